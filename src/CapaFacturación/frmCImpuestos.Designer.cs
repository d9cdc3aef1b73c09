namespace VelsaRa.CapaFacturación
{
    partial class frmCImpuestos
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
            this.LAsunto = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboJurisdiccion = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textMonto = new System.Windows.Forms.TextBox();
            this.checkViviendaUnica = new System.Windows.Forms.CheckBox();
            this.dtImp = new System.Windows.Forms.DataGridView();
            this.IMPUESTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BASE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IMPORTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OBSERVACION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtImp)).BeginInit();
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
            this.toolStrip1.Size = new System.Drawing.Size(760, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // Calcular
            // 
            this.Calcular.Name = "Calcular";
            this.Calcular.Text = "Calcular";
            this.Calcular.Click += new System.EventHandler(this.Calcular_Click);
            // 
            // Salir
            // 
            this.Salir.Name = "Salir";
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // LAsunto
            // 
            this.LAsunto.AutoSize = true;
            this.LAsunto.Location = new System.Drawing.Point(12, 34);
            this.LAsunto.Name = "LAsunto";
            this.LAsunto.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 62);
            this.label1.Name = "label1";
            this.label1.Text = "Jurisdicción";
            // 
            // comboJurisdiccion
            // 
            this.comboJurisdiccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboJurisdiccion.Location = new System.Drawing.Point(100, 59);
            this.comboJurisdiccion.Name = "comboJurisdiccion";
            this.comboJurisdiccion.Size = new System.Drawing.Size(260, 21);
            this.comboJurisdiccion.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(380, 62);
            this.label2.Name = "label2";
            this.label2.Text = "Monto";
            // 
            // textMonto
            // 
            this.textMonto.Location = new System.Drawing.Point(430, 59);
            this.textMonto.Name = "textMonto";
            this.textMonto.Size = new System.Drawing.Size(140, 20);
            this.textMonto.TabIndex = 2;
            this.textMonto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // checkViviendaUnica
            // 
            this.checkViviendaUnica.AutoSize = true;
            this.checkViviendaUnica.Location = new System.Drawing.Point(590, 61);
            this.checkViviendaUnica.Name = "checkViviendaUnica";
            this.checkViviendaUnica.TabIndex = 3;
            this.checkViviendaUnica.Text = "Vivienda única";
            // 
            // dtImp
            // 
            this.dtImp.AllowUserToAddRows = false;
            this.dtImp.AllowUserToDeleteRows = false;
            this.dtImp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtImp.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtImp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IMPUESTO,
            this.BASE,
            this.IMPORTE,
            this.OBSERVACION});
            this.dtImp.Location = new System.Drawing.Point(12, 92);
            this.dtImp.Name = "dtImp";
            this.dtImp.ReadOnly = true;
            this.dtImp.RowHeadersVisible = false;
            this.dtImp.Size = new System.Drawing.Size(736, 190);
            this.dtImp.TabIndex = 4;
            // 
            // IMPUESTO
            // 
            this.IMPUESTO.HeaderText = "Impuesto";
            this.IMPUESTO.Name = "IMPUESTO";
            this.IMPUESTO.Width = 220;
            // 
            // BASE
            // 
            this.BASE.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.BASE.HeaderText = "Base";
            this.BASE.Name = "BASE";
            this.BASE.Width = 110;
            // 
            // IMPORTE
            // 
            this.IMPORTE.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.IMPORTE.HeaderText = "Importe";
            this.IMPORTE.Name = "IMPORTE";
            this.IMPORTE.Width = 100;
            // 
            // OBSERVACION
            // 
            this.OBSERVACION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.OBSERVACION.HeaderText = "Observación";
            this.OBSERVACION.Name = "OBSERVACION";
            // 
            // frmCImpuestos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 294);
            this.Controls.Add(this.dtImp);
            this.Controls.Add(this.checkViviendaUnica);
            this.Controls.Add(this.textMonto);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboJurisdiccion);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LAsunto);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmCImpuestos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cálculo de Impuestos";
            this.Load += new System.EventHandler(this.frmCImpuestos_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtImp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Calcular;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Label LAsunto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboJurisdiccion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textMonto;
        private System.Windows.Forms.CheckBox checkViviendaUnica;
        private System.Windows.Forms.DataGridView dtImp;
        private System.Windows.Forms.DataGridViewTextBoxColumn IMPUESTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn BASE;
        private System.Windows.Forms.DataGridViewTextBoxColumn IMPORTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn OBSERVACION;
    }
}
