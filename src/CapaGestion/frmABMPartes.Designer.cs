namespace VelsaRa.CapaGestion
{
    partial class frmABMPartes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Confirmar = new System.Windows.Forms.ToolStripButton();
            this.Borrar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.dgClientes = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.comboParte = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboCategoria = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textApellido = new System.Windows.Forms.TextBox();
            this.BuscarCliente = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.textNombres = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboSexo = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textDocumento = new System.Windows.Forms.TextBox();
            this.lCliente = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textNumerador = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textDenominador = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textPorcentaje = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.CC_CLIENTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CAPELLIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CNOMBRES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CSEXO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CFISICA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgClientes)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Confirmar,
            this.Borrar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(584, 25);
            this.toolStrip1.TabIndex = 100;
            // 
            // Confirmar
            // 
            this.Confirmar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Text = "&Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // Borrar
            // 
            this.Borrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Borrar.Name = "Borrar";
            this.Borrar.Text = "&Borrar";
            this.Borrar.Click += new System.EventHandler(this.Borrar_Click);
            // 
            // Salir
            // 
            this.Salir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Salir.Name = "Salir";
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // dgClientes
            // 
            this.dgClientes.AllowUserToAddRows = false;
            this.dgClientes.AllowUserToDeleteRows = false;
            this.dgClientes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgClientes.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgClientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgClientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CC_CLIENTE,
            this.CAPELLIDO,
            this.CNOMBRES,
            this.CSEXO,
            this.CFISICA});
            this.dgClientes.Location = new System.Drawing.Point(12, 205);
            this.dgClientes.MultiSelect = false;
            this.dgClientes.Name = "dgClientes";
            this.dgClientes.ReadOnly = true;
            this.dgClientes.RowHeadersVisible = false;
            this.dgClientes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgClientes.Size = new System.Drawing.Size(560, 140);
            this.dgClientes.TabIndex = 50;
            this.dgClientes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgClientes_CellDoubleClick);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 38);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "Parte";
            // 
            // comboParte
            // 
            this.comboParte.Location = new System.Drawing.Point(130, 35);
            this.comboParte.Name = "comboParte";
            this.comboParte.Size = new System.Drawing.Size(180, 20);
            this.comboParte.TabIndex = 1;
            this.comboParte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(330, 38);
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "Categoría";
            // 
            // comboCategoria
            // 
            this.comboCategoria.Location = new System.Drawing.Point(400, 35);
            this.comboCategoria.Name = "comboCategoria";
            this.comboCategoria.Size = new System.Drawing.Size(160, 20);
            this.comboCategoria.TabIndex = 3;
            this.comboCategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 68);
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Text = "Apellido / Razón social";
            // 
            // textApellido
            // 
            this.textApellido.Location = new System.Drawing.Point(130, 65);
            this.textApellido.Name = "textApellido";
            this.textApellido.Size = new System.Drawing.Size(300, 20);
            this.textApellido.TabIndex = 5;
            // 
            // BuscarCliente
            // 
            this.BuscarCliente.Location = new System.Drawing.Point(440, 63);
            this.BuscarCliente.Name = "BuscarCliente";
            this.BuscarCliente.Size = new System.Drawing.Size(120, 23);
            this.BuscarCliente.TabIndex = 6;
            this.BuscarCliente.Text = "Buscar cliente";
            this.BuscarCliente.UseVisualStyleBackColor = true;
            this.BuscarCliente.Click += new System.EventHandler(this.BuscarCliente_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 98);
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label4.Text = "Nombres";
            // 
            // textNombres
            // 
            this.textNombres.Location = new System.Drawing.Point(130, 95);
            this.textNombres.Name = "textNombres";
            this.textNombres.Size = new System.Drawing.Size(300, 20);
            this.textNombres.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(440, 98);
            this.label5.Name = "label5";
            this.label5.AutoSize = true;
            this.label5.Text = "Sexo";
            // 
            // comboSexo
            // 
            this.comboSexo.Location = new System.Drawing.Point(480, 95);
            this.comboSexo.Name = "comboSexo";
            this.comboSexo.Size = new System.Drawing.Size(80, 20);
            this.comboSexo.TabIndex = 10;
            this.comboSexo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 128);
            this.label6.Name = "label6";
            this.label6.AutoSize = true;
            this.label6.Text = "Documento";
            // 
            // textDocumento
            // 
            this.textDocumento.Location = new System.Drawing.Point(130, 125);
            this.textDocumento.Name = "textDocumento";
            this.textDocumento.Size = new System.Drawing.Size(180, 20);
            this.textDocumento.TabIndex = 12;
            // 
            // lCliente
            // 
            this.lCliente.Location = new System.Drawing.Point(330, 128);
            this.lCliente.Name = "lCliente";
            this.lCliente.AutoSize = true;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 158);
            this.label7.Name = "label7";
            this.label7.AutoSize = true;
            this.label7.Text = "Porción (fracción)";
            // 
            // textNumerador
            // 
            this.textNumerador.Location = new System.Drawing.Point(130, 155);
            this.textNumerador.Name = "textNumerador";
            this.textNumerador.Size = new System.Drawing.Size(50, 20);
            this.textNumerador.TabIndex = 15;
            this.textNumerador.Validated += new System.EventHandler(this.Fraccion_Validated);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(185, 158);
            this.label8.Name = "label8";
            this.label8.AutoSize = true;
            this.label8.Text = "/";
            // 
            // textDenominador
            // 
            this.textDenominador.Location = new System.Drawing.Point(200, 155);
            this.textDenominador.Name = "textDenominador";
            this.textDenominador.Size = new System.Drawing.Size(50, 20);
            this.textDenominador.TabIndex = 17;
            this.textDenominador.Validated += new System.EventHandler(this.Fraccion_Validated);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(330, 158);
            this.label9.Name = "label9";
            this.label9.AutoSize = true;
            this.label9.Text = "Porcentaje";
            // 
            // textPorcentaje
            // 
            this.textPorcentaje.Location = new System.Drawing.Point(400, 155);
            this.textPorcentaje.Name = "textPorcentaje";
            this.textPorcentaje.Size = new System.Drawing.Size(80, 20);
            this.textPorcentaje.TabIndex = 19;
            this.textPorcentaje.Validated += new System.EventHandler(this.textPorcentaje_Validated);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 188);
            this.label10.Name = "label10";
            this.label10.AutoSize = true;
            this.label10.Text = "Clientes (doble clic para tomar la ficha)";
            // 
            // CC_CLIENTE
            // 
            this.CC_CLIENTE.HeaderText = "N°";
            this.CC_CLIENTE.Name = "CC_CLIENTE";
            this.CC_CLIENTE.ReadOnly = true;
            // 
            // CAPELLIDO
            // 
            this.CAPELLIDO.HeaderText = "Apellido";
            this.CAPELLIDO.Name = "CAPELLIDO";
            this.CAPELLIDO.ReadOnly = true;
            // 
            // CNOMBRES
            // 
            this.CNOMBRES.HeaderText = "Nombres";
            this.CNOMBRES.Name = "CNOMBRES";
            this.CNOMBRES.ReadOnly = true;
            // 
            // CSEXO
            // 
            this.CSEXO.HeaderText = "Sexo";
            this.CSEXO.Name = "CSEXO";
            this.CSEXO.ReadOnly = true;
            this.CSEXO.Visible = false;
            // 
            // CFISICA
            // 
            this.CFISICA.HeaderText = "CFISICA";
            this.CFISICA.Name = "CFISICA";
            this.CFISICA.ReadOnly = true;
            this.CFISICA.Visible = false;
            // 
            // frmABMPartes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 357);
            this.Controls.Add(this.dgClientes);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboParte);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboCategoria);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textApellido);
            this.Controls.Add(this.BuscarCliente);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textNombres);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboSexo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textDocumento);
            this.Controls.Add(this.lCliente);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textNumerador);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textDenominador);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textPorcentaje);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmABMPartes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parte";
            this.Load += new System.EventHandler(this.frmABMPartes_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgClientes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Confirmar;
        private System.Windows.Forms.ToolStripButton Borrar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.DataGridView dgClientes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboParte;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboCategoria;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textApellido;
        private System.Windows.Forms.Button BuscarCliente;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textNombres;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboSexo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textDocumento;
        private System.Windows.Forms.Label lCliente;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textNumerador;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textDenominador;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textPorcentaje;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridViewTextBoxColumn CC_CLIENTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn CAPELLIDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn CNOMBRES;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSEXO;
        private System.Windows.Forms.DataGridViewTextBoxColumn CFISICA;
    }
}
