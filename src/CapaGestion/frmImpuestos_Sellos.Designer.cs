namespace VelsaRa.CapaGestion
{
    partial class frmImpuestos_Sellos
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Calcular = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.LJurisdiccion = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textMonto = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textValuacion = new System.Windows.Forms.TextBox();
            this.checkViviendaUnica = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBase = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textImpuesto = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textMitad = new System.Windows.Forms.TextBox();
            this.LValores = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Calcular,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(600, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // Calcular
            // 
            this.Calcular.Name = "Calcular";
            this.Calcular.Text = "Calcular impuesto";
            this.Calcular.Click += new System.EventHandler(this.Calcular_Click);
            // 
            // Salir
            // 
            this.Salir.Name = "Salir";
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // LJurisdiccion
            // 
            this.LJurisdiccion.AutoSize = true;
            this.LJurisdiccion.Location = new System.Drawing.Point(12, 36);
            this.LJurisdiccion.Name = "LJurisdiccion";
            this.LJurisdiccion.Text = "Jurisdicción:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 68);
            this.label1.Name = "label1";
            this.label1.Text = "Monto de la operación";
            // 
            // textMonto
            // 
            this.textMonto.Location = new System.Drawing.Point(200, 65);
            this.textMonto.Name = "textMonto";
            this.textMonto.Size = new System.Drawing.Size(150, 20);
            this.textMonto.TabIndex = 1;
            this.textMonto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 98);
            this.label2.Name = "label2";
            this.label2.Text = "Valuación fiscal";
            // 
            // textValuacion
            // 
            this.textValuacion.Location = new System.Drawing.Point(200, 95);
            this.textValuacion.Name = "textValuacion";
            this.textValuacion.Size = new System.Drawing.Size(150, 20);
            this.textValuacion.TabIndex = 2;
            this.textValuacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // checkViviendaUnica
            // 
            this.checkViviendaUnica.AutoSize = true;
            this.checkViviendaUnica.Location = new System.Drawing.Point(200, 125);
            this.checkViviendaUnica.Name = "checkViviendaUnica";
            this.checkViviendaUnica.TabIndex = 3;
            this.checkViviendaUnica.Text = "Vivienda única";
            this.checkViviendaUnica.CheckedChanged += new System.EventHandler(this.checkViviendaUnica_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 158);
            this.label3.Name = "label3";
            this.label3.Text = "Base imponible";
            // 
            // textBase
            // 
            this.textBase.Location = new System.Drawing.Point(200, 155);
            this.textBase.Name = "textBase";
            this.textBase.ReadOnly = true;
            this.textBase.Size = new System.Drawing.Size(150, 20);
            this.textBase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 188);
            this.label4.Name = "label4";
            this.label4.Text = "Impuesto a los Sellos";
            // 
            // textImpuesto
            // 
            this.textImpuesto.Location = new System.Drawing.Point(200, 185);
            this.textImpuesto.Name = "textImpuesto";
            this.textImpuesto.ReadOnly = true;
            this.textImpuesto.Size = new System.Drawing.Size(150, 20);
            this.textImpuesto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 218);
            this.label5.Name = "label5";
            this.label5.Text = "A cargo de cada parte (50%)";
            // 
            // textMitad
            // 
            this.textMitad.Location = new System.Drawing.Point(200, 215);
            this.textMitad.Name = "textMitad";
            this.textMitad.ReadOnly = true;
            this.textMitad.Size = new System.Drawing.Size(150, 20);
            this.textMitad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LValores
            // 
            this.LValores.Location = new System.Drawing.Point(12, 250);
            this.LValores.Name = "LValores";
            this.LValores.Size = new System.Drawing.Size(576, 45);
            // 
            // frmImpuestos_Sellos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 305);
            this.Controls.Add(this.LValores);
            this.Controls.Add(this.textMitad);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textImpuesto);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBase);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.checkViviendaUnica);
            this.Controls.Add(this.textValuacion);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textMonto);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LJurisdiccion);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmImpuestos_Sellos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Impuesto a los Sellos";
            this.Load += new System.EventHandler(this.frmImpuestos_Sellos_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Calcular;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Label LJurisdiccion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textMonto;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textValuacion;
        private System.Windows.Forms.CheckBox checkViviendaUnica;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBase;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textImpuesto;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textMitad;
        private System.Windows.Forms.Label LValores;
    }
}
