namespace VelsaRa.CapaGestion
{
    partial class frmSeguimiento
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
            this.lFEC_ING_R = new System.Windows.Forms.Label();
            this.FEC_ING_R = new System.Windows.Forms.TextBox();
            this.lFEC_DEV = new System.Windows.Forms.Label();
            this.FEC_DEV = new System.Windows.Forms.TextBox();
            this.lMOTIVO = new System.Windows.Forms.Label();
            this.MOTIVO = new System.Windows.Forms.TextBox();
            this.lFEC_REINGR = new System.Windows.Forms.Label();
            this.FEC_REINGR = new System.Windows.Forms.TextBox();
            this.lFEC_INSCRI = new System.Windows.Forms.Label();
            this.FEC_INSCRI = new System.Windows.Forms.TextBox();
            this.lFECHA_ENTREGA = new System.Windows.Forms.Label();
            this.FECHA_ENTREGA = new System.Windows.Forms.TextBox();
            this.ESCRITURADO = new System.Windows.Forms.CheckBox();
            this.INSCRIPTO = new System.Windows.Forms.CheckBox();
            this.PARA_ENTREGAR = new System.Windows.Forms.CheckBox();
            this.ENTREGADO = new System.Windows.Forms.CheckBox();
            this.lOBSERVACION = new System.Windows.Forms.Label();
            this.OBSERVACION = new System.Windows.Forms.TextBox();
            this.Confirmar = new System.Windows.Forms.Button();
            this.Salir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lFEC_ING_R.AutoSize = true;
            this.lFEC_ING_R.Location = new System.Drawing.Point(12, 15);
            this.lFEC_ING_R.Name = "lFEC_ING_R";
            this.lFEC_ING_R.Text = "Ingreso de registro";
            this.FEC_ING_R.Location = new System.Drawing.Point(150, 12);
            this.FEC_ING_R.Name = "FEC_ING_R";
            this.FEC_ING_R.Size = new System.Drawing.Size(90, 20);
            this.FEC_ING_R.TabIndex = 1;
            this.lFEC_DEV.AutoSize = true;
            this.lFEC_DEV.Location = new System.Drawing.Point(12, 43);
            this.lFEC_DEV.Name = "lFEC_DEV";
            this.lFEC_DEV.Text = "Fecha de devolución";
            this.FEC_DEV.Location = new System.Drawing.Point(150, 40);
            this.FEC_DEV.Name = "FEC_DEV";
            this.FEC_DEV.Size = new System.Drawing.Size(90, 20);
            this.FEC_DEV.TabIndex = 2;
            this.lMOTIVO.AutoSize = true;
            this.lMOTIVO.Location = new System.Drawing.Point(12, 71);
            this.lMOTIVO.Name = "lMOTIVO";
            this.lMOTIVO.Text = "Motivo de devolución";
            this.MOTIVO.Location = new System.Drawing.Point(150, 68);
            this.MOTIVO.Name = "MOTIVO";
            this.MOTIVO.Size = new System.Drawing.Size(330, 20);
            this.MOTIVO.TabIndex = 3;
            this.lFEC_REINGR.AutoSize = true;
            this.lFEC_REINGR.Location = new System.Drawing.Point(12, 99);
            this.lFEC_REINGR.Name = "lFEC_REINGR";
            this.lFEC_REINGR.Text = "Fecha de reingreso";
            this.FEC_REINGR.Location = new System.Drawing.Point(150, 96);
            this.FEC_REINGR.Name = "FEC_REINGR";
            this.FEC_REINGR.Size = new System.Drawing.Size(90, 20);
            this.FEC_REINGR.TabIndex = 4;
            this.lFEC_INSCRI.AutoSize = true;
            this.lFEC_INSCRI.Location = new System.Drawing.Point(12, 127);
            this.lFEC_INSCRI.Name = "lFEC_INSCRI";
            this.lFEC_INSCRI.Text = "Fecha de inscripción";
            this.FEC_INSCRI.Location = new System.Drawing.Point(150, 124);
            this.FEC_INSCRI.Name = "FEC_INSCRI";
            this.FEC_INSCRI.Size = new System.Drawing.Size(90, 20);
            this.FEC_INSCRI.TabIndex = 5;
            this.lFECHA_ENTREGA.AutoSize = true;
            this.lFECHA_ENTREGA.Location = new System.Drawing.Point(12, 155);
            this.lFECHA_ENTREGA.Name = "lFECHA_ENTREGA";
            this.lFECHA_ENTREGA.Text = "Fecha de entrega";
            this.FECHA_ENTREGA.Location = new System.Drawing.Point(150, 152);
            this.FECHA_ENTREGA.Name = "FECHA_ENTREGA";
            this.FECHA_ENTREGA.Size = new System.Drawing.Size(90, 20);
            this.FECHA_ENTREGA.TabIndex = 6;
            this.ESCRITURADO.AutoSize = true;
            this.ESCRITURADO.Location = new System.Drawing.Point(12, 180);
            this.ESCRITURADO.Name = "ESCRITURADO";
            this.ESCRITURADO.TabIndex = 7;
            this.ESCRITURADO.Text = "Escriturado";
            this.INSCRIPTO.AutoSize = true;
            this.INSCRIPTO.Location = new System.Drawing.Point(127, 180);
            this.INSCRIPTO.Name = "INSCRIPTO";
            this.INSCRIPTO.TabIndex = 8;
            this.INSCRIPTO.Text = "Inscripto";
            this.PARA_ENTREGAR.AutoSize = true;
            this.PARA_ENTREGAR.Location = new System.Drawing.Point(242, 180);
            this.PARA_ENTREGAR.Name = "PARA_ENTREGAR";
            this.PARA_ENTREGAR.TabIndex = 9;
            this.PARA_ENTREGAR.Text = "Para entregar";
            this.ENTREGADO.AutoSize = true;
            this.ENTREGADO.Location = new System.Drawing.Point(357, 180);
            this.ENTREGADO.Name = "ENTREGADO";
            this.ENTREGADO.TabIndex = 10;
            this.ENTREGADO.Text = "Entregado";
            this.lOBSERVACION.AutoSize = true;
            this.lOBSERVACION.Location = new System.Drawing.Point(12, 213);
            this.lOBSERVACION.Name = "lOBSERVACION";
            this.lOBSERVACION.Text = "Observaciones";
            this.OBSERVACION.Location = new System.Drawing.Point(150, 210);
            this.OBSERVACION.Multiline = true;
            this.OBSERVACION.Name = "OBSERVACION";
            this.OBSERVACION.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.OBSERVACION.Size = new System.Drawing.Size(330, 90);
            this.OBSERVACION.TabIndex = 11;
            this.Confirmar.Location = new System.Drawing.Point(300, 310);
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(85, 26);
            this.Confirmar.TabIndex = 12;
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            this.Salir.Location = new System.Drawing.Point(395, 310);
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(85, 26);
            this.Salir.TabIndex = 13;
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            //
            // frmSeguimiento
            //
            this.ClientSize = new System.Drawing.Size(496, 348);
            this.Controls.Add(this.lFEC_ING_R);
            this.Controls.Add(this.FEC_ING_R);
            this.Controls.Add(this.lFEC_DEV);
            this.Controls.Add(this.FEC_DEV);
            this.Controls.Add(this.lMOTIVO);
            this.Controls.Add(this.MOTIVO);
            this.Controls.Add(this.lFEC_REINGR);
            this.Controls.Add(this.FEC_REINGR);
            this.Controls.Add(this.lFEC_INSCRI);
            this.Controls.Add(this.FEC_INSCRI);
            this.Controls.Add(this.lFECHA_ENTREGA);
            this.Controls.Add(this.FECHA_ENTREGA);
            this.Controls.Add(this.ESCRITURADO);
            this.Controls.Add(this.INSCRIPTO);
            this.Controls.Add(this.PARA_ENTREGAR);
            this.Controls.Add(this.ENTREGADO);
            this.Controls.Add(this.lOBSERVACION);
            this.Controls.Add(this.OBSERVACION);
            this.Controls.Add(this.Confirmar);
            this.Controls.Add(this.Salir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmSeguimiento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Seguimiento del asunto";
            this.Load += new System.EventHandler(this.frmSeguimiento_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lFEC_ING_R;
        private System.Windows.Forms.TextBox FEC_ING_R;
        private System.Windows.Forms.Label lFEC_DEV;
        private System.Windows.Forms.TextBox FEC_DEV;
        private System.Windows.Forms.Label lMOTIVO;
        private System.Windows.Forms.TextBox MOTIVO;
        private System.Windows.Forms.Label lFEC_REINGR;
        private System.Windows.Forms.TextBox FEC_REINGR;
        private System.Windows.Forms.Label lFEC_INSCRI;
        private System.Windows.Forms.TextBox FEC_INSCRI;
        private System.Windows.Forms.Label lFECHA_ENTREGA;
        private System.Windows.Forms.TextBox FECHA_ENTREGA;
        private System.Windows.Forms.CheckBox ESCRITURADO;
        private System.Windows.Forms.CheckBox INSCRIPTO;
        private System.Windows.Forms.CheckBox PARA_ENTREGAR;
        private System.Windows.Forms.CheckBox ENTREGADO;
        private System.Windows.Forms.Label lOBSERVACION;
        private System.Windows.Forms.TextBox OBSERVACION;
        private System.Windows.Forms.Button Confirmar;
        private System.Windows.Forms.Button Salir;
    }
}
