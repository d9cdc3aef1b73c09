namespace VelsaRa.CapaGestion
{
    partial class frmITIExport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmITIExport));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolSalir = new System.Windows.Forms.ToolStrip();
            this.Exportacion = new System.Windows.Forms.ToolStripButton();
            this.ImpExcel = new System.Windows.Forms.ToolStripButton();
            this.PB = new System.Windows.Forms.ToolStripProgressBar();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.dgPartes = new System.Windows.Forms.DataGridView();
            this.CODIGO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FECHA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NUMERO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IMPORTE_ESCRITURA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CODIGO_IMPUESTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CODIGO_REGIMEN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CODIGO_OPERACION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BASE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FECHA_EMISION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CODIGO_CONDICION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RETENCION_P = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IMPORTE_RET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PORCENTAJE_EXCLUSION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FECHA_BOLETIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RAZON_SOCIAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TIPO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOCUMENTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOMICILIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LOCALIDAD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Provincia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_POSTAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_PROVINCIA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolSalir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartes)).BeginInit();
            this.SuspendLayout();
            // 
            // toolSalir
            // 
            this.toolSalir.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolSalir.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Exportacion,
            this.ImpExcel,
            this.PB,
            this.Salir});
            this.toolSalir.Location = new System.Drawing.Point(0, 0);
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolSalir.Size = new System.Drawing.Size(1187, 39);
            this.toolSalir.TabIndex = 72;
            this.toolSalir.Text = "toolStrip1";
            // 
            // Exportacion
            // 
            this.Exportacion.Image = ((System.Drawing.Image)(resources.GetObject("Exportacion.Image")));
            this.Exportacion.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Exportacion.ImageTransparentColor = System.Drawing.Color.White;
            this.Exportacion.Name = "Exportacion";
            this.Exportacion.Size = new System.Drawing.Size(119, 36);
            this.Exportacion.Text = "Exportar a TXT";
            this.Exportacion.Click += new System.EventHandler(this.Exportacion_Click);
            // 
            // ImpExcel
            // 
            this.ImpExcel.Image = ((System.Drawing.Image)(resources.GetObject("ImpExcel.Image")));
            this.ImpExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ImpExcel.ImageTransparentColor = System.Drawing.Color.White;
            this.ImpExcel.Name = "ImpExcel";
            this.ImpExcel.Size = new System.Drawing.Size(123, 36);
            this.ImpExcel.Text = "Exportar a Excel";
            this.ImpExcel.Click += new System.EventHandler(this.ImpExcel_Click);
            // 
            // PB
            // 
            this.PB.Name = "PB";
            this.PB.Size = new System.Drawing.Size(300, 36);
            this.PB.Visible = false;
            // 
            // Salir
            // 
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(65, 36);
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // dgPartes
            // 
            this.dgPartes.AllowUserToAddRows = false;
            this.dgPartes.AllowUserToDeleteRows = false;
            this.dgPartes.AllowUserToResizeRows = false;
            this.dgPartes.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgPartes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgPartes.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPartes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgPartes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPartes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CODIGO,
            this.FECHA,
            this.NUMERO,
            this.IMPORTE_ESCRITURA,
            this.CODIGO_IMPUESTO,
            this.CODIGO_REGIMEN,
            this.CODIGO_OPERACION,
            this.BASE,
            this.FECHA_EMISION,
            this.CODIGO_CONDICION,
            this.RETENCION_P,
            this.IMPORTE_RET,
            this.PORCENTAJE_EXCLUSION,
            this.FECHA_BOLETIN,
            this.RAZON_SOCIAL,
            this.TIPO,
            this.DOCUMENTO,
            this.DOMICILIO,
            this.LOCALIDAD,
            this.Provincia,
            this.C_POSTAL,
            this.C_PROVINCIA});
            this.dgPartes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPartes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgPartes.GridColor = System.Drawing.Color.Black;
            this.dgPartes.Location = new System.Drawing.Point(0, 39);
            this.dgPartes.MultiSelect = false;
            this.dgPartes.Name = "dgPartes";
            this.dgPartes.RowHeadersVisible = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.dgPartes.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgPartes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgPartes.Size = new System.Drawing.Size(1187, 481);
            this.dgPartes.TabIndex = 90;
            // 
            // CODIGO
            // 
            this.CODIGO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.CODIGO.HeaderText = "Cód.";
            this.CODIGO.MinimumWidth = 30;
            this.CODIGO.Name = "CODIGO";
            this.CODIGO.Width = 30;
            // 
            // FECHA
            // 
            this.FECHA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.FECHA.HeaderText = "Fecha";
            this.FECHA.MinimumWidth = 80;
            this.FECHA.Name = "FECHA";
            this.FECHA.Width = 80;
            // 
            // NUMERO
            // 
            this.NUMERO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.NUMERO.HeaderText = "N° Escritura";
            this.NUMERO.MinimumWidth = 80;
            this.NUMERO.Name = "NUMERO";
            this.NUMERO.Width = 80;
            // 
            // IMPORTE_ESCRITURA
            // 
            this.IMPORTE_ESCRITURA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            this.IMPORTE_ESCRITURA.DefaultCellStyle = dataGridViewCellStyle7;
            this.IMPORTE_ESCRITURA.HeaderText = "Imp. Comprobante";
            this.IMPORTE_ESCRITURA.MinimumWidth = 100;
            this.IMPORTE_ESCRITURA.Name = "IMPORTE_ESCRITURA";
            // 
            // CODIGO_IMPUESTO
            // 
            this.CODIGO_IMPUESTO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.CODIGO_IMPUESTO.HeaderText = "Cód. Impuesto.";
            this.CODIGO_IMPUESTO.MinimumWidth = 50;
            this.CODIGO_IMPUESTO.Name = "CODIGO_IMPUESTO";
            this.CODIGO_IMPUESTO.Width = 50;
            // 
            // CODIGO_REGIMEN
            // 
            this.CODIGO_REGIMEN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.CODIGO_REGIMEN.HeaderText = "Cód. Regimen";
            this.CODIGO_REGIMEN.MinimumWidth = 50;
            this.CODIGO_REGIMEN.Name = "CODIGO_REGIMEN";
            this.CODIGO_REGIMEN.Width = 50;
            // 
            // CODIGO_OPERACION
            // 
            this.CODIGO_OPERACION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.CODIGO_OPERACION.HeaderText = "Cód. Operación";
            this.CODIGO_OPERACION.MinimumWidth = 60;
            this.CODIGO_OPERACION.Name = "CODIGO_OPERACION";
            this.CODIGO_OPERACION.Width = 60;
            // 
            // BASE
            // 
            this.BASE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.BASE.DefaultCellStyle = dataGridViewCellStyle8;
            this.BASE.HeaderText = "Base Calculo";
            this.BASE.MinimumWidth = 100;
            this.BASE.Name = "BASE";
            // 
            // FECHA_EMISION
            // 
            this.FECHA_EMISION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.FECHA_EMISION.HeaderText = "Fecha Emisón";
            this.FECHA_EMISION.MinimumWidth = 80;
            this.FECHA_EMISION.Name = "FECHA_EMISION";
            this.FECHA_EMISION.Width = 80;
            // 
            // CODIGO_CONDICION
            // 
            this.CODIGO_CONDICION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.CODIGO_CONDICION.HeaderText = "Condición";
            this.CODIGO_CONDICION.MinimumWidth = 60;
            this.CODIGO_CONDICION.Name = "CODIGO_CONDICION";
            this.CODIGO_CONDICION.Width = 60;
            // 
            // RETENCION_P
            // 
            this.RETENCION_P.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.RETENCION_P.DefaultCellStyle = dataGridViewCellStyle9;
            this.RETENCION_P.HeaderText = "Ret. Practicada";
            this.RETENCION_P.MinimumWidth = 60;
            this.RETENCION_P.Name = "RETENCION_P";
            this.RETENCION_P.Width = 60;
            // 
            // IMPORTE_RET
            // 
            this.IMPORTE_RET.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.IMPORTE_RET.DefaultCellStyle = dataGridViewCellStyle10;
            this.IMPORTE_RET.HeaderText = "Imp. Retención";
            this.IMPORTE_RET.MinimumWidth = 100;
            this.IMPORTE_RET.Name = "IMPORTE_RET";
            // 
            // PORCENTAJE_EXCLUSION
            // 
            this.PORCENTAJE_EXCLUSION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.PORCENTAJE_EXCLUSION.HeaderText = "% Exclusión";
            this.PORCENTAJE_EXCLUSION.MinimumWidth = 60;
            this.PORCENTAJE_EXCLUSION.Name = "PORCENTAJE_EXCLUSION";
            this.PORCENTAJE_EXCLUSION.Width = 60;
            // 
            // FECHA_BOLETIN
            // 
            this.FECHA_BOLETIN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.FECHA_BOLETIN.HeaderText = "Fecha Boletín";
            this.FECHA_BOLETIN.MinimumWidth = 80;
            this.FECHA_BOLETIN.Name = "FECHA_BOLETIN";
            this.FECHA_BOLETIN.Width = 80;
            // 
            // RAZON_SOCIAL
            // 
            this.RAZON_SOCIAL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.RAZON_SOCIAL.HeaderText = "Apellido y nombres / Razón Social";
            this.RAZON_SOCIAL.MinimumWidth = 100;
            this.RAZON_SOCIAL.Name = "RAZON_SOCIAL";
            this.RAZON_SOCIAL.ReadOnly = true;
            this.RAZON_SOCIAL.ToolTipText = "Botón Derecho para borrar o modificar";
            // 
            // TIPO
            // 
            this.TIPO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.TIPO.FillWeight = 150F;
            this.TIPO.HeaderText = "T. Documento";
            this.TIPO.MinimumWidth = 60;
            this.TIPO.Name = "TIPO";
            this.TIPO.ReadOnly = true;
            this.TIPO.Width = 60;
            // 
            // DOCUMENTO
            // 
            this.DOCUMENTO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.DOCUMENTO.HeaderText = "Documento";
            this.DOCUMENTO.MinimumWidth = 50;
            this.DOCUMENTO.Name = "DOCUMENTO";
            this.DOCUMENTO.ReadOnly = true;
            this.DOCUMENTO.Width = 50;
            // 
            // DOMICILIO
            // 
            this.DOMICILIO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.DOMICILIO.HeaderText = "Domicilio fiscal";
            this.DOMICILIO.MinimumWidth = 100;
            this.DOMICILIO.Name = "DOMICILIO";
            this.DOMICILIO.ReadOnly = true;
            // 
            // LOCALIDAD
            // 
            this.LOCALIDAD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.LOCALIDAD.HeaderText = "Localidad";
            this.LOCALIDAD.MinimumWidth = 100;
            this.LOCALIDAD.Name = "LOCALIDAD";
            this.LOCALIDAD.ReadOnly = true;
            // 
            // Provincia
            // 
            this.Provincia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Provincia.HeaderText = "Provincia";
            this.Provincia.MinimumWidth = 100;
            this.Provincia.Name = "Provincia";
            this.Provincia.ReadOnly = true;
            // 
            // C_POSTAL
            // 
            this.C_POSTAL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.C_POSTAL.HeaderText = "C.Postal";
            this.C_POSTAL.MinimumWidth = 50;
            this.C_POSTAL.Name = "C_POSTAL";
            this.C_POSTAL.ReadOnly = true;
            this.C_POSTAL.Width = 50;
            // 
            // C_PROVINCIA
            // 
            this.C_PROVINCIA.HeaderText = "C_PROVINCIA";
            this.C_PROVINCIA.Name = "C_PROVINCIA";
            this.C_PROVINCIA.Visible = false;
            // 
            // frmITIExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1187, 520);
            this.Controls.Add(this.dgPartes);
            this.Controls.Add(this.toolSalir);
            this.Name = "frmITIExport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Exportación Sistema ITI/Ganancias";
            this.Load += new System.EventHandler(this.frmITIExport_Load);
            this.toolSalir.ResumeLayout(false);
            this.toolSalir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolSalir;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.DataGridView dgPartes;
        private System.Windows.Forms.ToolStripButton Exportacion;
        private System.Windows.Forms.ToolStripButton ImpExcel;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODIGO;
        private System.Windows.Forms.DataGridViewTextBoxColumn FECHA;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUMERO;
        private System.Windows.Forms.DataGridViewTextBoxColumn IMPORTE_ESCRITURA;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODIGO_IMPUESTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODIGO_REGIMEN;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODIGO_OPERACION;
        private System.Windows.Forms.DataGridViewTextBoxColumn BASE;
        private System.Windows.Forms.DataGridViewTextBoxColumn FECHA_EMISION;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODIGO_CONDICION;
        private System.Windows.Forms.DataGridViewTextBoxColumn RETENCION_P;
        private System.Windows.Forms.DataGridViewTextBoxColumn IMPORTE_RET;
        private System.Windows.Forms.DataGridViewTextBoxColumn PORCENTAJE_EXCLUSION;
        private System.Windows.Forms.DataGridViewTextBoxColumn FECHA_BOLETIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn RAZON_SOCIAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn TIPO;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOCUMENTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOMICILIO;
        private System.Windows.Forms.DataGridViewTextBoxColumn LOCALIDAD;
        private System.Windows.Forms.DataGridViewTextBoxColumn Provincia;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_POSTAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PROVINCIA;
        private System.Windows.Forms.ToolStripProgressBar PB;
    }
}
