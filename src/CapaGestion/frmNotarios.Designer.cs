namespace VelsaRa.CapaGestion
{
    partial class frmNotarios
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Confirmar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.panelDatos = new System.Windows.Forms.Panel();
            this.lApellido = new System.Windows.Forms.Label();
            this.textApellido = new System.Windows.Forms.TextBox();
            this.lNombres = new System.Windows.Forms.Label();
            this.textNombres = new System.Windows.Forms.TextBox();
            this.lPrefijo = new System.Windows.Forms.Label();
            this.textPrefijo = new System.Windows.Forms.TextBox();
            this.lRegistro = new System.Windows.Forms.Label();
            this.textRegistro = new System.Windows.Forms.TextBox();
            this.lCarnet = new System.Windows.Forms.Label();
            this.textCarnet = new System.Windows.Forms.TextBox();
            this.lJurisdiccion = new System.Windows.Forms.Label();
            this.comboJurisdiccion = new System.Windows.Forms.ComboBox();
            this.lCondicion = new System.Windows.Forms.Label();
            this.comboCondicion = new System.Windows.Forms.ComboBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Confirmar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(460, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // Confirmar
            // 
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Text = "&Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // Salir
            // 
            this.Salir.Name = "Salir";
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // panelDatos
            // 
            this.panelDatos.Location = new System.Drawing.Point(0, 28);
            this.panelDatos.Name = "panelDatos";
            this.panelDatos.Size = new System.Drawing.Size(460, 230);
            this.panelDatos.TabIndex = 1;
            this.panelDatos.Controls.Add(this.lApellido);
            this.panelDatos.Controls.Add(this.textApellido);
            this.panelDatos.Controls.Add(this.lNombres);
            this.panelDatos.Controls.Add(this.textNombres);
            this.panelDatos.Controls.Add(this.lPrefijo);
            this.panelDatos.Controls.Add(this.textPrefijo);
            this.panelDatos.Controls.Add(this.lRegistro);
            this.panelDatos.Controls.Add(this.textRegistro);
            this.panelDatos.Controls.Add(this.lCarnet);
            this.panelDatos.Controls.Add(this.textCarnet);
            this.panelDatos.Controls.Add(this.lJurisdiccion);
            this.panelDatos.Controls.Add(this.comboJurisdiccion);
            this.panelDatos.Controls.Add(this.lCondicion);
            this.panelDatos.Controls.Add(this.comboCondicion);
            // 
            // lApellido
            // 
            this.lApellido.AutoSize = true;
            this.lApellido.Location = new System.Drawing.Point(10, 10);
            this.lApellido.Name = "lApellido";
            this.lApellido.Text = "Apellido";
            // 
            // textApellido
            // 
            this.textApellido.Location = new System.Drawing.Point(120, 7);
            this.textApellido.Name = "textApellido";
            this.textApellido.Size = new System.Drawing.Size(300, 20);
            this.textApellido.TabIndex = 2;
            // 
            // lNombres
            // 
            this.lNombres.AutoSize = true;
            this.lNombres.Location = new System.Drawing.Point(10, 40);
            this.lNombres.Name = "lNombres";
            this.lNombres.Text = "Nombres";
            // 
            // textNombres
            // 
            this.textNombres.Location = new System.Drawing.Point(120, 37);
            this.textNombres.Name = "textNombres";
            this.textNombres.Size = new System.Drawing.Size(300, 20);
            this.textNombres.TabIndex = 3;
            // 
            // lPrefijo
            // 
            this.lPrefijo.AutoSize = true;
            this.lPrefijo.Location = new System.Drawing.Point(10, 70);
            this.lPrefijo.Name = "lPrefijo";
            this.lPrefijo.Text = "Nombre con prefijo";
            // 
            // textPrefijo
            // 
            this.textPrefijo.Location = new System.Drawing.Point(120, 67);
            this.textPrefijo.Name = "textPrefijo";
            this.textPrefijo.Size = new System.Drawing.Size(300, 20);
            this.textPrefijo.TabIndex = 4;
            // 
            // lRegistro
            // 
            this.lRegistro.AutoSize = true;
            this.lRegistro.Location = new System.Drawing.Point(10, 100);
            this.lRegistro.Name = "lRegistro";
            this.lRegistro.Text = "Registro";
            // 
            // textRegistro
            // 
            this.textRegistro.Location = new System.Drawing.Point(120, 97);
            this.textRegistro.Name = "textRegistro";
            this.textRegistro.Size = new System.Drawing.Size(80, 20);
            this.textRegistro.TabIndex = 5;
            // 
            // lCarnet
            // 
            this.lCarnet.AutoSize = true;
            this.lCarnet.Location = new System.Drawing.Point(10, 130);
            this.lCarnet.Name = "lCarnet";
            this.lCarnet.Text = "Carnet";
            // 
            // textCarnet
            // 
            this.textCarnet.Location = new System.Drawing.Point(120, 127);
            this.textCarnet.Name = "textCarnet";
            this.textCarnet.Size = new System.Drawing.Size(80, 20);
            this.textCarnet.TabIndex = 6;
            // 
            // lJurisdiccion
            // 
            this.lJurisdiccion.AutoSize = true;
            this.lJurisdiccion.Location = new System.Drawing.Point(10, 160);
            this.lJurisdiccion.Name = "lJurisdiccion";
            this.lJurisdiccion.Text = "Jurisdicción";
            // 
            // comboJurisdiccion
            // 
            this.comboJurisdiccion.Location = new System.Drawing.Point(120, 157);
            this.comboJurisdiccion.Name = "comboJurisdiccion";
            this.comboJurisdiccion.Size = new System.Drawing.Size(300, 21);
            this.comboJurisdiccion.TabIndex = 7;
            this.comboJurisdiccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lCondicion
            // 
            this.lCondicion.AutoSize = true;
            this.lCondicion.Location = new System.Drawing.Point(10, 190);
            this.lCondicion.Name = "lCondicion";
            this.lCondicion.Text = "Carácter";
            // 
            // comboCondicion
            // 
            this.comboCondicion.Location = new System.Drawing.Point(120, 187);
            this.comboCondicion.Name = "comboCondicion";
            this.comboCondicion.Size = new System.Drawing.Size(200, 21);
            this.comboCondicion.TabIndex = 8;
            this.comboCondicion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // frmNotarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 260);
            this.Controls.Add(this.panelDatos);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmNotarios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Notario";
            this.Load += new System.EventHandler(this.frmNotarios_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Confirmar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Panel panelDatos;
        private System.Windows.Forms.Label lApellido;
        private System.Windows.Forms.TextBox textApellido;
        private System.Windows.Forms.Label lNombres;
        private System.Windows.Forms.TextBox textNombres;
        private System.Windows.Forms.Label lPrefijo;
        private System.Windows.Forms.TextBox textPrefijo;
        private System.Windows.Forms.Label lRegistro;
        private System.Windows.Forms.TextBox textRegistro;
        private System.Windows.Forms.Label lCarnet;
        private System.Windows.Forms.TextBox textCarnet;
        private System.Windows.Forms.Label lJurisdiccion;
        private System.Windows.Forms.ComboBox comboJurisdiccion;
        private System.Windows.Forms.Label lCondicion;
        private System.Windows.Forms.ComboBox comboCondicion;
    }
}
