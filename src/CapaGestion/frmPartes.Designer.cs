namespace VelsaRa.CapaGestion
{
    partial class frmPartes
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
            this.Agregar = new System.Windows.Forms.ToolStripButton();
            this.Modificar = new System.Windows.Forms.ToolStripButton();
            this.Borrar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.dgPartes = new System.Windows.Forms.DataGridView();
            this.APELLIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOMBRE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APYNOM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FICHA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOCUMENTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PORCENTAJE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QUEBRADO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AGENDAR = new System.Windows.Forms.DataGridViewButtonColumn();
            this.C_PARTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_CLIENTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEXO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CATEGORIA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NUMERADOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DENOMINADOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_PARTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartes)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Agregar,
            this.Modificar,
            this.Borrar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(884, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Agregar
            // 
            this.Agregar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Agregar.Name = "Agregar";
            this.Agregar.Size = new System.Drawing.Size(53, 22);
            this.Agregar.Text = "&Agregar";
            this.Agregar.Click += new System.EventHandler(this.Agregar_Click);
            // 
            // Modificar
            // 
            this.Modificar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Modificar.Name = "Modificar";
            this.Modificar.Size = new System.Drawing.Size(62, 22);
            this.Modificar.Text = "&Modificar";
            this.Modificar.Click += new System.EventHandler(this.Modificar_Click);
            // 
            // Borrar
            // 
            this.Borrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Borrar.Name = "Borrar";
            this.Borrar.Size = new System.Drawing.Size(43, 22);
            this.Borrar.Text = "&Borrar";
            this.Borrar.Click += new System.EventHandler(this.Borrar_Click);
            // 
            // Salir
            // 
            this.Salir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(33, 22);
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // dgPartes
            // 
            this.dgPartes.AllowUserToAddRows = false;
            this.dgPartes.AllowUserToDeleteRows = false;
            this.dgPartes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgPartes.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgPartes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPartes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.APELLIDO,
            this.NOMBRE,
            this.APYNOM,
            this.PARTES,
            this.FICHA,
            this.DOCUMENTO,
            this.PORCENTAJE,
            this.QUEBRADO,
            this.AGENDAR,
            this.C_PARTE,
            this.C_CLIENTE,
            this.SEXO,
            this.CATEGORIA,
            this.NUMERADOR,
            this.DENOMINADOR,
            this.ID_PARTE});
            this.dgPartes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPartes.Location = new System.Drawing.Point(0, 25);
            this.dgPartes.MultiSelect = false;
            this.dgPartes.Name = "dgPartes";
            this.dgPartes.ReadOnly = true;
            this.dgPartes.RowHeadersVisible = false;
            this.dgPartes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPartes.Size = new System.Drawing.Size(884, 336);
            this.dgPartes.TabIndex = 1;
            this.dgPartes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPartes_CellClick);
            // 
            // APELLIDO
            // 
            this.APELLIDO.HeaderText = "Apellido";
            this.APELLIDO.Name = "APELLIDO";
            this.APELLIDO.ReadOnly = true;
            this.APELLIDO.Visible = false;
            // 
            // NOMBRE
            // 
            this.NOMBRE.HeaderText = "Nombres";
            this.NOMBRE.Name = "NOMBRE";
            this.NOMBRE.ReadOnly = true;
            this.NOMBRE.Visible = false;
            // 
            // APYNOM
            // 
            this.APYNOM.HeaderText = "Apellido y nombres";
            this.APYNOM.Name = "APYNOM";
            this.APYNOM.ReadOnly = true;
            // 
            // PARTES
            // 
            this.PARTES.HeaderText = "Parte";
            this.PARTES.Name = "PARTES";
            this.PARTES.ReadOnly = true;
            // 
            // FICHA
            // 
            this.FICHA.HeaderText = "Ficha";
            this.FICHA.Name = "FICHA";
            this.FICHA.ReadOnly = true;
            // 
            // DOCUMENTO
            // 
            this.DOCUMENTO.HeaderText = "Documento";
            this.DOCUMENTO.Name = "DOCUMENTO";
            this.DOCUMENTO.ReadOnly = true;
            // 
            // PORCENTAJE
            // 
            this.PORCENTAJE.HeaderText = "Porcentaje";
            this.PORCENTAJE.Name = "PORCENTAJE";
            this.PORCENTAJE.ReadOnly = true;
            // 
            // QUEBRADO
            // 
            this.QUEBRADO.HeaderText = "Fracción";
            this.QUEBRADO.Name = "QUEBRADO";
            this.QUEBRADO.ReadOnly = true;
            // 
            // AGENDAR
            // 
            this.AGENDAR.HeaderText = "Cliente";
            this.AGENDAR.Name = "AGENDAR";
            this.AGENDAR.ReadOnly = true;
            // 
            // C_PARTE
            // 
            this.C_PARTE.HeaderText = "C_PARTE";
            this.C_PARTE.Name = "C_PARTE";
            this.C_PARTE.ReadOnly = true;
            this.C_PARTE.Visible = false;
            // 
            // C_CLIENTE
            // 
            this.C_CLIENTE.HeaderText = "C_CLIENTE";
            this.C_CLIENTE.Name = "C_CLIENTE";
            this.C_CLIENTE.ReadOnly = true;
            this.C_CLIENTE.Visible = false;
            // 
            // SEXO
            // 
            this.SEXO.HeaderText = "Sexo";
            this.SEXO.Name = "SEXO";
            this.SEXO.ReadOnly = true;
            this.SEXO.Visible = false;
            // 
            // CATEGORIA
            // 
            this.CATEGORIA.HeaderText = "CATEGORIA";
            this.CATEGORIA.Name = "CATEGORIA";
            this.CATEGORIA.ReadOnly = true;
            this.CATEGORIA.Visible = false;
            // 
            // NUMERADOR
            // 
            this.NUMERADOR.HeaderText = "NUMERADOR";
            this.NUMERADOR.Name = "NUMERADOR";
            this.NUMERADOR.ReadOnly = true;
            this.NUMERADOR.Visible = false;
            // 
            // DENOMINADOR
            // 
            this.DENOMINADOR.HeaderText = "DENOMINADOR";
            this.DENOMINADOR.Name = "DENOMINADOR";
            this.DENOMINADOR.ReadOnly = true;
            this.DENOMINADOR.Visible = false;
            // 
            // ID_PARTE
            // 
            this.ID_PARTE.HeaderText = "ID_PARTE";
            this.ID_PARTE.Name = "ID_PARTE";
            this.ID_PARTE.ReadOnly = true;
            this.ID_PARTE.Visible = false;
            // 
            // frmPartes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 361);
            this.Controls.Add(this.dgPartes);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmPartes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Partes";
            this.Load += new System.EventHandler(this.frmPartes_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Agregar;
        private System.Windows.Forms.ToolStripButton Modificar;
        private System.Windows.Forms.ToolStripButton Borrar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.DataGridView dgPartes;
        private System.Windows.Forms.DataGridViewTextBoxColumn APELLIDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOMBRE;
        private System.Windows.Forms.DataGridViewTextBoxColumn APYNOM;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARTES;
        private System.Windows.Forms.DataGridViewTextBoxColumn FICHA;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOCUMENTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn PORCENTAJE;
        private System.Windows.Forms.DataGridViewTextBoxColumn QUEBRADO;
        private System.Windows.Forms.DataGridViewButtonColumn AGENDAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PARTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_CLIENTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn SEXO;
        private System.Windows.Forms.DataGridViewTextBoxColumn CATEGORIA;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUMERADOR;
        private System.Windows.Forms.DataGridViewTextBoxColumn DENOMINADOR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_PARTE;
    }
}
