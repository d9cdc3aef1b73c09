namespace VelsaRa.CapaGestion
{
    partial class frmActo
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtActo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtResumido = new System.Windows.Forms.TextBox();
            this.chkInscribe = new System.Windows.Forms.CheckBox();
            this.chkRegistro = new System.Windows.Forms.CheckBox();
            this.chkRetITI = new System.Windows.Forms.CheckBox();
            this.chkRetGAN = new System.Windows.Forms.CheckBox();
            this.Confirmar = new System.Windows.Forms.Button();
            this.Salir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Acto";
            //
            // txtActo
            //
            this.txtActo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtActo.Location = new System.Drawing.Point(90, 12);
            this.txtActo.MaxLength = 100;
            this.txtActo.Name = "txtActo";
            this.txtActo.Size = new System.Drawing.Size(330, 20);
            this.txtActo.TabIndex = 0;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Text = "Resumido";
            //
            // txtResumido
            //
            this.txtResumido.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtResumido.Location = new System.Drawing.Point(90, 40);
            this.txtResumido.MaxLength = 100;
            this.txtResumido.Name = "txtResumido";
            this.txtResumido.Size = new System.Drawing.Size(330, 20);
            this.txtResumido.TabIndex = 1;
            //
            // chkInscribe
            //
            this.chkInscribe.AutoSize = true;
            this.chkInscribe.Location = new System.Drawing.Point(90, 70);
            this.chkInscribe.Name = "chkInscribe";
            this.chkInscribe.TabIndex = 2;
            this.chkInscribe.Text = "Inscribe";
            //
            // chkRegistro
            //
            this.chkRegistro.AutoSize = true;
            this.chkRegistro.Location = new System.Drawing.Point(180, 70);
            this.chkRegistro.Name = "chkRegistro";
            this.chkRegistro.TabIndex = 3;
            this.chkRegistro.Text = "Registro";
            //
            // chkRetITI
            //
            this.chkRetITI.AutoSize = true;
            this.chkRetITI.Location = new System.Drawing.Point(270, 70);
            this.chkRetITI.Name = "chkRetITI";
            this.chkRetITI.TabIndex = 4;
            this.chkRetITI.Text = "Ret. ITI";
            //
            // chkRetGAN
            //
            this.chkRetGAN.AutoSize = true;
            this.chkRetGAN.Location = new System.Drawing.Point(350, 70);
            this.chkRetGAN.Name = "chkRetGAN";
            this.chkRetGAN.TabIndex = 5;
            this.chkRetGAN.Text = "Ret. Gan.";
            //
            // Confirmar
            //
            this.Confirmar.Location = new System.Drawing.Point(240, 105);
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(85, 26);
            this.Confirmar.TabIndex = 6;
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            //
            // Salir
            //
            this.Salir.Location = new System.Drawing.Point(335, 105);
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(85, 26);
            this.Salir.TabIndex = 7;
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            //
            // frmActo
            //
            this.ClientSize = new System.Drawing.Size(434, 142);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtActo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtResumido);
            this.Controls.Add(this.chkInscribe);
            this.Controls.Add(this.chkRegistro);
            this.Controls.Add(this.chkRetITI);
            this.Controls.Add(this.chkRetGAN);
            this.Controls.Add(this.Confirmar);
            this.Controls.Add(this.Salir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmActo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alta de acto notarial";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtActo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtResumido;
        private System.Windows.Forms.CheckBox chkInscribe;
        private System.Windows.Forms.CheckBox chkRegistro;
        private System.Windows.Forms.CheckBox chkRetITI;
        private System.Windows.Forms.CheckBox chkRetGAN;
        private System.Windows.Forms.Button Confirmar;
        private System.Windows.Forms.Button Salir;
    }
}
