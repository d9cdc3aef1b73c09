namespace VelsaRa.CapaGestion
{
    partial class frmCOTIParametros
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
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.dgCOTI = new System.Windows.Forms.DataGridView();
            this.FECHA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MONTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.FECHA_VIGENCIA = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.textCOTI = new System.Windows.Forms.TextBox();
            this.Agregar = new System.Windows.Forms.Button();
            this.Borrar = new System.Windows.Forms.Button();
            this.Cancelar = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCOTI)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(344, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // Salir
            // 
            this.Salir.Name = "Salir";
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // dgCOTI
            // 
            this.dgCOTI.AllowUserToAddRows = false;
            this.dgCOTI.AllowUserToDeleteRows = false;
            this.dgCOTI.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgCOTI.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FECHA,
            this.MONTO});
            this.dgCOTI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCOTI.MultiSelect = false;
            this.dgCOTI.Name = "dgCOTI";
            this.dgCOTI.ReadOnly = true;
            this.dgCOTI.RowHeadersVisible = false;
            this.dgCOTI.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCOTI.TabIndex = 1;
            this.dgCOTI.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCOTI_CellClick);
            // 
            // FECHA
            // 
            this.FECHA.HeaderText = "Vigencia";
            this.FECHA.Name = "FECHA";
            this.FECHA.Width = 120;
            // 
            // MONTO
            // 
            this.MONTO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.MONTO.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MONTO.HeaderText = "Monto mínimo COTI";
            this.MONTO.Name = "MONTO";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.FECHA_VIGENCIA);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.textCOTI);
            this.panel1.Controls.Add(this.Agregar);
            this.panel1.Controls.Add(this.Borrar);
            this.panel1.Controls.Add(this.Cancelar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(344, 100);
            this.panel1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Vigencia";
            // 
            // FECHA_VIGENCIA
            // 
            this.FECHA_VIGENCIA.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FECHA_VIGENCIA.Location = new System.Drawing.Point(120, 8);
            this.FECHA_VIGENCIA.Name = "FECHA_VIGENCIA";
            this.FECHA_VIGENCIA.Size = new System.Drawing.Size(110, 20);
            this.FECHA_VIGENCIA.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 40);
            this.label2.Name = "label2";
            this.label2.Text = "Monto mínimo";
            // 
            // textCOTI
            // 
            this.textCOTI.Location = new System.Drawing.Point(120, 36);
            this.textCOTI.Name = "textCOTI";
            this.textCOTI.Size = new System.Drawing.Size(140, 20);
            this.textCOTI.TabIndex = 2;
            this.textCOTI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textCOTI.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textCOTI_KeyDown);
            this.textCOTI.Validated += new System.EventHandler(this.textCOTI_Validated);
            // 
            // Agregar
            // 
            this.Agregar.Location = new System.Drawing.Point(8, 66);
            this.Agregar.Name = "Agregar";
            this.Agregar.Size = new System.Drawing.Size(100, 26);
            this.Agregar.TabIndex = 3;
            this.Agregar.Text = "Confirmar";
            this.Agregar.Click += new System.EventHandler(this.Agregar_Click);
            // 
            // Borrar
            // 
            this.Borrar.Location = new System.Drawing.Point(118, 66);
            this.Borrar.Name = "Borrar";
            this.Borrar.Size = new System.Drawing.Size(100, 26);
            this.Borrar.TabIndex = 4;
            this.Borrar.Text = "Borrar";
            this.Borrar.Click += new System.EventHandler(this.Borrar_Click);
            // 
            // Cancelar
            // 
            this.Cancelar.Location = new System.Drawing.Point(228, 66);
            this.Cancelar.Name = "Cancelar";
            this.Cancelar.Size = new System.Drawing.Size(100, 26);
            this.Cancelar.TabIndex = 5;
            this.Cancelar.Text = "Cancelar";
            this.Cancelar.Click += new System.EventHandler(this.Cancelar_Click);
            // 
            // frmCOTIParametros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 400);
            this.Controls.Add(this.dgCOTI);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmCOTIParametros";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parámetros COTI";
            this.Load += new System.EventHandler(this.frmCOTIParametros_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCOTI)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.DataGridView dgCOTI;
        private System.Windows.Forms.DataGridViewTextBoxColumn FECHA;
        private System.Windows.Forms.DataGridViewTextBoxColumn MONTO;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker FECHA_VIGENCIA;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textCOTI;
        private System.Windows.Forms.Button Agregar;
        private System.Windows.Forms.Button Borrar;
        private System.Windows.Forms.Button Cancelar;
    }
}
