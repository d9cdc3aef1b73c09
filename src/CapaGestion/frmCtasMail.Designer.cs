namespace VelsaRa.CapaGestion
{
    partial class frmCtasMail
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
            this.label1 = new System.Windows.Forms.Label();
            this.textNombre = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textEmail = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textSmtp = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textPuerto = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.checkSSL = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textUsuario = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textClave = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.checkPrioritario = new System.Windows.Forms.CheckBox();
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
            this.toolStrip1.Size = new System.Drawing.Size(420, 25);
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
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 20);
            this.label1.Text = "Nombre";
            // 
            // textNombre
            // 
            this.textNombre.Location = new System.Drawing.Point(125, 40);
            this.textNombre.Name = "textNombre";
            this.textNombre.Size = new System.Drawing.Size(280, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 20);
            this.label2.Text = "E-Mail";
            // 
            // textEmail
            // 
            this.textEmail.Location = new System.Drawing.Point(125, 68);
            this.textEmail.Name = "textEmail";
            this.textEmail.Size = new System.Drawing.Size(280, 20);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 20);
            this.label3.Text = "Servidor SMTP";
            // 
            // textSmtp
            // 
            this.textSmtp.Location = new System.Drawing.Point(125, 96);
            this.textSmtp.Name = "textSmtp";
            this.textSmtp.Size = new System.Drawing.Size(280, 20);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 127);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 20);
            this.label4.Text = "Puerto";
            // 
            // textPuerto
            // 
            this.textPuerto.Location = new System.Drawing.Point(125, 124);
            this.textPuerto.Name = "textPuerto";
            this.textPuerto.Size = new System.Drawing.Size(280, 20);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 155);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 20);
            this.label5.Text = "";
            // 
            // checkSSL
            // 
            this.checkSSL.Location = new System.Drawing.Point(125, 152);
            this.checkSSL.Name = "checkSSL";
            this.checkSSL.Size = new System.Drawing.Size(200, 20);
            this.checkSSL.Text = "Usa SSL";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 183);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 20);
            this.label6.Text = "Usuario";
            // 
            // textUsuario
            // 
            this.textUsuario.Location = new System.Drawing.Point(125, 180);
            this.textUsuario.Name = "textUsuario";
            this.textUsuario.Size = new System.Drawing.Size(280, 20);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 211);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 20);
            this.label7.Text = "Clave";
            // 
            // textClave
            // 
            this.textClave.Location = new System.Drawing.Point(125, 208);
            this.textClave.Name = "textClave";
            this.textClave.Size = new System.Drawing.Size(280, 20);
            this.textClave.UseSystemPasswordChar = true;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 239);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 20);
            this.label8.Text = "";
            // 
            // checkPrioritario
            // 
            this.checkPrioritario.Location = new System.Drawing.Point(125, 236);
            this.checkPrioritario.Name = "checkPrioritario";
            this.checkPrioritario.Size = new System.Drawing.Size(200, 20);
            this.checkPrioritario.Text = "Cuenta prioritaria";
            // 
            // frmCtasMail
            // 
            this.ClientSize = new System.Drawing.Size(420, 274);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textNombre);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textEmail);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textSmtp);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textPuerto);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.checkSSL);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textUsuario);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textClave);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.checkPrioritario);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmCtasMail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cuenta de correo";
            this.Load += new System.EventHandler(this.frmCtasMail_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Confirmar;
        private System.Windows.Forms.ToolStripButton Borrar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textNombre;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textEmail;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textSmtp;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textPuerto;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkSSL;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textUsuario;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textClave;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkPrioritario;
    }
}
