namespace VelsaRa.CapaFacturación
{
    partial class frmLibroIVA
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLibroIVA));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Contenedor = new System.Windows.Forms.SplitContainer();
            this.ExportarTXT = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.LTotal = new System.Windows.Forms.Label();
            this.Fecha = new System.Windows.Forms.DateTimePicker();
            this.Consulta = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dgPartes = new System.Windows.Forms.DataGridView();
            this.ID_FACTURA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DIA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NUMERO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RAZON_SOCIAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOCUMENTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NETO_NO_GRAVADO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EXENTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NETO_GRAVADO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IVA27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IVA21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IVA105 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IVA5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IVA25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IVA0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OTROS_TRIBUTOS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TOTAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Impresion = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Contenedor)).BeginInit();
            this.Contenedor.Panel1.SuspendLayout();
            this.Contenedor.Panel2.SuspendLayout();
            this.Contenedor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartes)).BeginInit();
            this.SuspendLayout();
            // 
            // Contenedor
            // 
            this.Contenedor.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.Contenedor.IsSplitterFixed = true;
            this.Contenedor.Location = new System.Drawing.Point(0, 0);
            this.Contenedor.Name = "Contenedor";
            this.Contenedor.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // Contenedor.Panel1
            // 
            this.Contenedor.Panel1.Controls.Add(this.ExportarTXT);
            this.Contenedor.Panel1.Controls.Add(this.button1);
            this.Contenedor.Panel1.Controls.Add(this.LTotal);
            this.Contenedor.Panel1.Controls.Add(this.Fecha);
            this.Contenedor.Panel1.Controls.Add(this.Consulta);
            this.Contenedor.Panel1.Controls.Add(this.label1);
            // 
            // Contenedor.Panel2
            // 
            this.Contenedor.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.Contenedor.Panel2.Controls.Add(this.dgPartes);
            this.Contenedor.Size = new System.Drawing.Size(1071, 437);
            this.Contenedor.SplitterDistance = 49;
            this.Contenedor.TabIndex = 4;
            // 
            // ExportarTXT
            // 
            this.ExportarTXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExportarTXT.Image = ((System.Drawing.Image)(resources.GetObject("ExportarTXT.Image")));
            this.ExportarTXT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ExportarTXT.Location = new System.Drawing.Point(410, 9);
            this.ExportarTXT.Name = "ExportarTXT";
            this.ExportarTXT.Size = new System.Drawing.Size(139, 37);
            this.ExportarTXT.TabIndex = 64;
            this.ExportarTXT.Text = "Exportar City";
            this.ExportarTXT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ExportarTXT.UseVisualStyleBackColor = true;
            this.ExportarTXT.Visible = false;
            this.ExportarTXT.Click += new System.EventHandler(this.ExportarTXT_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(265, 9);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(139, 37);
            this.button1.TabIndex = 63;
            this.button1.Text = "Imprimir";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // LTotal
            // 
            this.LTotal.AutoSize = true;
            this.LTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LTotal.Location = new System.Drawing.Point(770, 25);
            this.LTotal.Name = "LTotal";
            this.LTotal.Size = new System.Drawing.Size(123, 16);
            this.LTotal.TabIndex = 62;
            this.LTotal.Text = "Total Facturardo";
            this.LTotal.Visible = false;
            // 
            // Fecha
            // 
            this.Fecha.CustomFormat = "MM/yyyy";
            this.Fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fecha.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Fecha.Location = new System.Drawing.Point(9, 21);
            this.Fecha.Name = "Fecha";
            this.Fecha.Size = new System.Drawing.Size(68, 22);
            this.Fecha.TabIndex = 60;
            this.Fecha.ValueChanged += new System.EventHandler(this.Fecha_ValueChanged);
            // 
            // Consulta
            // 
            this.Consulta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Consulta.Image = ((System.Drawing.Image)(resources.GetObject("Consulta.Image")));
            this.Consulta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Consulta.Location = new System.Drawing.Point(120, 9);
            this.Consulta.Name = "Consulta";
            this.Consulta.Size = new System.Drawing.Size(139, 37);
            this.Consulta.TabIndex = 4;
            this.Consulta.Text = "Consultar";
            this.Consulta.UseVisualStyleBackColor = true;
            this.Consulta.Click += new System.EventHandler(this.Consulta_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Fecha desde";
            // 
            // dgPartes
            // 
            this.dgPartes.AllowUserToAddRows = false;
            this.dgPartes.AllowUserToDeleteRows = false;
            this.dgPartes.AllowUserToResizeColumns = false;
            this.dgPartes.AllowUserToResizeRows = false;
            this.dgPartes.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgPartes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.MenuText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPartes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgPartes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPartes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_FACTURA,
            this.DIA,
            this.NUMERO,
            this.RAZON_SOCIAL,
            this.DOCUMENTO,
            this.NETO_NO_GRAVADO,
            this.EXENTO,
            this.NETO_GRAVADO,
            this.IVA27,
            this.IVA21,
            this.IVA105,
            this.IVA5,
            this.IVA25,
            this.IVA0,
            this.OTROS_TRIBUTOS,
            this.TOTAL});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.MenuText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPartes.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgPartes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPartes.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.dgPartes.Location = new System.Drawing.Point(0, 0);
            this.dgPartes.MultiSelect = false;
            this.dgPartes.Name = "dgPartes";
            this.dgPartes.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.WindowFrame;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.WindowFrame;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPartes.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgPartes.RowHeadersVisible = false;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Window;
            this.dgPartes.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgPartes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPartes.Size = new System.Drawing.Size(1071, 384);
            this.dgPartes.TabIndex = 2;
            this.dgPartes.Visible = false;
            // 
            // ID_FACTURA
            // 
            this.ID_FACTURA.HeaderText = "ID_FACTURA";
            this.ID_FACTURA.Name = "ID_FACTURA";
            this.ID_FACTURA.ReadOnly = true;
            this.ID_FACTURA.Visible = false;
            // 
            // DIA
            // 
            this.DIA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DIA.DefaultCellStyle = dataGridViewCellStyle5;
            this.DIA.HeaderText = "Día";
            this.DIA.Name = "DIA";
            this.DIA.ReadOnly = true;
            this.DIA.Width = 54;
            // 
            // NUMERO
            // 
            this.NUMERO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NUMERO.HeaderText = "N°";
            this.NUMERO.Name = "NUMERO";
            this.NUMERO.ReadOnly = true;
            this.NUMERO.Width = 47;
            // 
            // RAZON_SOCIAL
            // 
            this.RAZON_SOCIAL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.NullValue = "\'\'";
            this.RAZON_SOCIAL.DefaultCellStyle = dataGridViewCellStyle6;
            this.RAZON_SOCIAL.FillWeight = 280F;
            this.RAZON_SOCIAL.HeaderText = "Razón Social";
            this.RAZON_SOCIAL.Name = "RAZON_SOCIAL";
            this.RAZON_SOCIAL.ReadOnly = true;
            // 
            // DOCUMENTO
            // 
            this.DOCUMENTO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DOCUMENTO.HeaderText = "Documento";
            this.DOCUMENTO.Name = "DOCUMENTO";
            this.DOCUMENTO.ReadOnly = true;
            this.DOCUMENTO.Width = 102;
            // 
            // NETO_NO_GRAVADO
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.NETO_NO_GRAVADO.DefaultCellStyle = dataGridViewCellStyle7;
            this.NETO_NO_GRAVADO.HeaderText = "Neto no Gravado";
            this.NETO_NO_GRAVADO.Name = "NETO_NO_GRAVADO";
            this.NETO_NO_GRAVADO.ReadOnly = true;
            this.NETO_NO_GRAVADO.Visible = false;
            // 
            // EXENTO
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.EXENTO.DefaultCellStyle = dataGridViewCellStyle8;
            this.EXENTO.HeaderText = "Exento";
            this.EXENTO.Name = "EXENTO";
            this.EXENTO.ReadOnly = true;
            this.EXENTO.Visible = false;
            // 
            // NETO_GRAVADO
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.NETO_GRAVADO.DefaultCellStyle = dataGridViewCellStyle9;
            this.NETO_GRAVADO.HeaderText = "Neto Gravado";
            this.NETO_GRAVADO.Name = "NETO_GRAVADO";
            this.NETO_GRAVADO.ReadOnly = true;
            this.NETO_GRAVADO.Visible = false;
            // 
            // IVA27
            // 
            this.IVA27.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.IVA27.DefaultCellStyle = dataGridViewCellStyle10;
            this.IVA27.HeaderText = "IVA 27%";
            this.IVA27.Name = "IVA27";
            this.IVA27.ReadOnly = true;
            this.IVA27.Visible = false;
            // 
            // IVA21
            // 
            this.IVA21.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.IVA21.DefaultCellStyle = dataGridViewCellStyle11;
            this.IVA21.HeaderText = "IVA 21%";
            this.IVA21.Name = "IVA21";
            this.IVA21.ReadOnly = true;
            this.IVA21.Visible = false;
            // 
            // IVA105
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.IVA105.DefaultCellStyle = dataGridViewCellStyle12;
            this.IVA105.HeaderText = "IVA 10,5%";
            this.IVA105.Name = "IVA105";
            this.IVA105.ReadOnly = true;
            this.IVA105.Visible = false;
            // 
            // IVA5
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.IVA5.DefaultCellStyle = dataGridViewCellStyle13;
            this.IVA5.HeaderText = "IVA 5%";
            this.IVA5.Name = "IVA5";
            this.IVA5.ReadOnly = true;
            this.IVA5.Visible = false;
            // 
            // IVA25
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.IVA25.DefaultCellStyle = dataGridViewCellStyle14;
            this.IVA25.HeaderText = "IVA 2,5%";
            this.IVA25.Name = "IVA25";
            this.IVA25.ReadOnly = true;
            this.IVA25.Visible = false;
            // 
            // IVA0
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.IVA0.DefaultCellStyle = dataGridViewCellStyle15;
            this.IVA0.HeaderText = "IVA 0%";
            this.IVA0.Name = "IVA0";
            this.IVA0.ReadOnly = true;
            this.IVA0.Visible = false;
            // 
            // OTROS_TRIBUTOS
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.OTROS_TRIBUTOS.DefaultCellStyle = dataGridViewCellStyle16;
            this.OTROS_TRIBUTOS.HeaderText = "Otros tributos";
            this.OTROS_TRIBUTOS.Name = "OTROS_TRIBUTOS";
            this.OTROS_TRIBUTOS.ReadOnly = true;
            this.OTROS_TRIBUTOS.Visible = false;
            // 
            // TOTAL
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TOTAL.DefaultCellStyle = dataGridViewCellStyle17;
            this.TOTAL.HeaderText = "Total";
            this.TOTAL.Name = "TOTAL";
            this.TOTAL.ReadOnly = true;
            // 
            // Impresion
            // 
            this.Impresion.Name = "Impresion";
            this.Impresion.Size = new System.Drawing.Size(61, 4);
            // 
            // frmLibroIVA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1071, 437);
            this.Controls.Add(this.Contenedor);
            this.Name = "frmLibroIVA";
            this.Text = "Libro de IVA";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmLibroIVA_Load);
            this.Contenedor.Panel1.ResumeLayout(false);
            this.Contenedor.Panel1.PerformLayout();
            this.Contenedor.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Contenedor)).EndInit();
            this.Contenedor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPartes)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer Contenedor;
        private System.Windows.Forms.DateTimePicker Fecha;
        private System.Windows.Forms.Button Consulta;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgPartes;
        private System.Windows.Forms.Label LTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_FACTURA;
        private System.Windows.Forms.DataGridViewTextBoxColumn DIA;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUMERO;
        private System.Windows.Forms.DataGridViewTextBoxColumn RAZON_SOCIAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOCUMENTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn NETO_NO_GRAVADO;
        private System.Windows.Forms.DataGridViewTextBoxColumn EXENTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn NETO_GRAVADO;
        private System.Windows.Forms.DataGridViewTextBoxColumn IVA27;
        private System.Windows.Forms.DataGridViewTextBoxColumn IVA21;
        private System.Windows.Forms.DataGridViewTextBoxColumn IVA105;
        private System.Windows.Forms.DataGridViewTextBoxColumn IVA5;
        private System.Windows.Forms.DataGridViewTextBoxColumn IVA25;
        private System.Windows.Forms.DataGridViewTextBoxColumn IVA0;
        private System.Windows.Forms.DataGridViewTextBoxColumn OTROS_TRIBUTOS;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOTAL;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ContextMenuStrip Impresion;
        private System.Windows.Forms.Button ExportarTXT;
    }
}
