namespace VelsaRa.CapaGestion
{
    partial class frmMensaje
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker FechaMensaje;
        private System.Windows.Forms.TextBox Texto;
        private System.Windows.Forms.CheckBox Alarma;
        private System.Windows.Forms.CheckBox EMail;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox Usuarios;
        private System.Windows.Forms.Button Confirmar;
        private System.Windows.Forms.Button Borrar;
        private System.Windows.Forms.Button Salir;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.FechaMensaje = new System.Windows.Forms.DateTimePicker();
            this.Texto = new System.Windows.Forms.TextBox();
            this.Alarma = new System.Windows.Forms.CheckBox();
            this.EMail = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Usuarios = new System.Windows.Forms.CheckedListBox();
            this.Confirmar = new System.Windows.Forms.Button();
            this.Borrar = new System.Windows.Forms.Button();
            this.Salir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.Text = "Fecha y hora";
            this.FechaMensaje.CustomFormat = "dd/MM/yyyy HH:mm";
            this.FechaMensaje.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.FechaMensaje.Location = new System.Drawing.Point(100, 12);
            this.FechaMensaje.Name = "FechaMensaje";
            this.FechaMensaje.Size = new System.Drawing.Size(150, 20);
            this.Texto.Location = new System.Drawing.Point(12, 45);
            this.Texto.Multiline = true;
            this.Texto.Name = "Texto";
            this.Texto.Size = new System.Drawing.Size(420, 120);
            this.Alarma.Location = new System.Drawing.Point(12, 175);
            this.Alarma.Name = "Alarma";
            this.Alarma.Size = new System.Drawing.Size(120, 20);
            this.Alarma.Text = "Alarma";
            this.EMail.Location = new System.Drawing.Point(140, 175);
            this.EMail.Name = "EMail";
            this.EMail.Size = new System.Drawing.Size(200, 20);
            this.EMail.Text = "Avisar por correo electrónico";
            this.label2.Location = new System.Drawing.Point(12, 205);
            this.label2.Size = new System.Drawing.Size(200, 20);
            this.label2.Text = "Recordar también a";
            this.Usuarios.CheckOnClick = true;
            this.Usuarios.Location = new System.Drawing.Point(12, 228);
            this.Usuarios.Name = "Usuarios";
            this.Usuarios.Size = new System.Drawing.Size(420, 94);
            this.Confirmar.Location = new System.Drawing.Point(195, 335);
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(75, 25);
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            this.Borrar.Location = new System.Drawing.Point(276, 335);
            this.Borrar.Name = "Borrar";
            this.Borrar.Size = new System.Drawing.Size(75, 25);
            this.Borrar.Text = "Borrar";
            this.Borrar.Click += new System.EventHandler(this.Borrar_Click);
            this.Salir.Location = new System.Drawing.Point(357, 335);
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(75, 25);
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            this.ClientSize = new System.Drawing.Size(444, 372);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.FechaMensaje, this.Texto, this.Alarma, this.EMail, this.label2, this.Usuarios, this.Confirmar, this.Borrar, this.Salir });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmMensaje";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mensaje";
            this.Load += new System.EventHandler(this.frmMensaje_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
