namespace VelsaRa.CapaGestion
{
    partial class frmAFIPAsunto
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
            this.Ingreso = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Ingreso
            // 
            this.Ingreso.Location = new System.Drawing.Point(658, 102);
            this.Ingreso.Name = "Ingreso";
            this.Ingreso.Size = new System.Drawing.Size(149, 59);
            this.Ingreso.TabIndex = 0;
            this.Ingreso.Text = "Probar";
            this.Ingreso.UseVisualStyleBackColor = true;
            this.Ingreso.Click += new System.EventHandler(this.Ingreso_Click);
            // 
            // frmAFIPAsunto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(923, 261);
            this.Controls.Add(this.Ingreso);
            this.Name = "frmAFIPAsunto";
            this.Text = "frmAFIPAsunto";
            this.Load += new System.EventHandler(this.frmAFIPAsunto_Load);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Button Ingreso;
    }
}
