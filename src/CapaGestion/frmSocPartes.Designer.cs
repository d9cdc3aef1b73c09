namespace VelsaRa.CapaGestion
{
    partial class frmSocPartes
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

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Confirmar = new System.Windows.Forms.ToolStripButton();
            this.Borrar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.lRol = new System.Windows.Forms.Label();
            this.comboRol = new System.Windows.Forms.ComboBox();
            this.lVto = new System.Windows.Forms.Label();
            this.FechaVto = new System.Windows.Forms.DateTimePicker();
            this.lApellido = new System.Windows.Forms.Label();
            this.textApellido = new System.Windows.Forms.TextBox();
            this.lNombres = new System.Windows.Forms.Label();
            this.textNombres = new System.Windows.Forms.TextBox();
            this.lSexo = new System.Windows.Forms.Label();
            this.comboSexo = new System.Windows.Forms.ComboBox();
            this.lAgenda = new System.Windows.Forms.Label();
            this.Agendar = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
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
            this.toolStrip1.Size = new System.Drawing.Size(440, 25);
            // 
            // Confirmar
            // 
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // Borrar
            // 
            this.Borrar.Name = "Borrar";
            this.Borrar.Text = "Borrar";
            this.Borrar.Click += new System.EventHandler(this.Borrar_Click);
            // 
            // Salir
            // 
            this.Salir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Salir.Name = "Salir";
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // lRol
            // 
            this.lRol.Location = new System.Drawing.Point(12, 43);
            this.lRol.Name = "lRol";
            this.lRol.Size = new System.Drawing.Size(110, 20);
            this.lRol.Text = "Cargo";
            // 
            // comboRol
            // 
            this.comboRol.Location = new System.Drawing.Point(125, 40);
            this.comboRol.Name = "comboRol";
            this.comboRol.Size = new System.Drawing.Size(300, 20);
            this.comboRol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lVto
            // 
            this.lVto.Location = new System.Drawing.Point(12, 73);
            this.lVto.Name = "lVto";
            this.lVto.Size = new System.Drawing.Size(110, 20);
            this.lVto.Text = "Vencimiento cargo";
            // 
            // FechaVto
            // 
            this.FechaVto.Location = new System.Drawing.Point(125, 70);
            this.FechaVto.Name = "FechaVto";
            this.FechaVto.Size = new System.Drawing.Size(130, 20);
            this.FechaVto.ShowCheckBox = true;
            // 
            // lApellido
            // 
            this.lApellido.Location = new System.Drawing.Point(12, 103);
            this.lApellido.Name = "lApellido";
            this.lApellido.Size = new System.Drawing.Size(110, 20);
            this.lApellido.Text = "Apellido";
            // 
            // textApellido
            // 
            this.textApellido.Location = new System.Drawing.Point(125, 100);
            this.textApellido.Name = "textApellido";
            this.textApellido.Size = new System.Drawing.Size(300, 20);
            // 
            // lNombres
            // 
            this.lNombres.Location = new System.Drawing.Point(12, 133);
            this.lNombres.Name = "lNombres";
            this.lNombres.Size = new System.Drawing.Size(110, 20);
            this.lNombres.Text = "Nombres";
            // 
            // textNombres
            // 
            this.textNombres.Location = new System.Drawing.Point(125, 130);
            this.textNombres.Name = "textNombres";
            this.textNombres.Size = new System.Drawing.Size(300, 20);
            // 
            // lSexo
            // 
            this.lSexo.Location = new System.Drawing.Point(12, 163);
            this.lSexo.Name = "lSexo";
            this.lSexo.Size = new System.Drawing.Size(110, 20);
            this.lSexo.Text = "Sexo";
            // 
            // comboSexo
            // 
            this.comboSexo.Location = new System.Drawing.Point(125, 160);
            this.comboSexo.Name = "comboSexo";
            this.comboSexo.Size = new System.Drawing.Size(60, 20);
            this.comboSexo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lAgenda
            // 
            this.lAgenda.Location = new System.Drawing.Point(12, 193);
            this.lAgenda.Name = "lAgenda";
            this.lAgenda.Size = new System.Drawing.Size(200, 20);
            this.lAgenda.Text = "";
            // 
            // Agendar
            // 
            this.Agendar.Location = new System.Drawing.Point(295, 190);
            this.Agendar.Name = "Agendar";
            this.Agendar.Size = new System.Drawing.Size(120, 23);
            this.Agendar.Click += new System.EventHandler(this.Agendar_Click);
            // 
            // frmSocPartes
            // 
            this.ClientSize = new System.Drawing.Size(440, 235);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lRol);
            this.Controls.Add(this.comboRol);
            this.Controls.Add(this.lVto);
            this.Controls.Add(this.FechaVto);
            this.Controls.Add(this.lApellido);
            this.Controls.Add(this.textApellido);
            this.Controls.Add(this.lNombres);
            this.Controls.Add(this.textNombres);
            this.Controls.Add(this.lSexo);
            this.Controls.Add(this.comboSexo);
            this.Controls.Add(this.lAgenda);
            this.Controls.Add(this.Agendar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmSocPartes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Partes de la Sociedad";
            this.Load += new System.EventHandler(this.frmSocPartes_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSocPartes_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Confirmar;
        private System.Windows.Forms.ToolStripButton Borrar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Label lRol;
        private System.Windows.Forms.ComboBox comboRol;
        private System.Windows.Forms.Label lVto;
        private System.Windows.Forms.DateTimePicker FechaVto;
        private System.Windows.Forms.Label lApellido;
        private System.Windows.Forms.TextBox textApellido;
        private System.Windows.Forms.Label lNombres;
        private System.Windows.Forms.TextBox textNombres;
        private System.Windows.Forms.Label lSexo;
        private System.Windows.Forms.ComboBox comboSexo;
        private System.Windows.Forms.Label lAgenda;
        private System.Windows.Forms.Button Agendar;
    }
}
