namespace VelsaRa.CapaFacturación
{
    partial class frmConceptos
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConceptos));
            this.dtDesc = new System.Windows.Forms.DataGridView();
            this.C_CONCEPTO_FACTURACION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESCRIPCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FACTURA = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DEBITO = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IVA = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Borrado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.C_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AltaC = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.AConcepto = new System.Windows.Forms.ToolStripButton();
            this.ABorrar = new System.Windows.Forms.ToolStripButton();
            this.AModificar = new System.Windows.Forms.ToolStripButton();
            this.Confirmar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtDesc)).BeginInit();
            this.PopupMenu.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtDesc
            // 
            this.dtDesc.AllowUserToAddRows = false;
            this.dtDesc.AllowUserToDeleteRows = false;
            this.dtDesc.AllowUserToResizeColumns = false;
            this.dtDesc.AllowUserToResizeRows = false;
            this.dtDesc.BackgroundColor = System.Drawing.Color.White;
            this.dtDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtDesc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtDesc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtDesc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtDesc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_CONCEPTO_FACTURACION,
            this.DESCRIPCION,
            this.FACTURA,
            this.DEBITO,
            this.IVA,
            this.Borrado,
            this.C_ID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.OrangeRed;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtDesc.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtDesc.GridColor = System.Drawing.Color.LightGray;
            this.dtDesc.Location = new System.Drawing.Point(0, 39);
            this.dtDesc.MultiSelect = false;
            this.dtDesc.Name = "dtDesc";
            this.dtDesc.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.dtDesc.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dtDesc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtDesc.Size = new System.Drawing.Size(810, 484);
            this.dtDesc.TabIndex = 1;
            this.dtDesc.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtDesc_CellContentClick);
            this.dtDesc.CurrentCellDirtyStateChanged += new System.EventHandler(this.dtDesc_CurrentCellDirtyStateChanged);
            this.dtDesc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtDesc_MouseClick);
            // 
            // C_CONCEPTO_FACTURACION
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C_CONCEPTO_FACTURACION.DefaultCellStyle = dataGridViewCellStyle4;
            this.C_CONCEPTO_FACTURACION.HeaderText = "Código";
            this.C_CONCEPTO_FACTURACION.Name = "C_CONCEPTO_FACTURACION";
            // 
            // DESCRIPCION
            // 
            this.DESCRIPCION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DESCRIPCION.DefaultCellStyle = dataGridViewCellStyle5;
            this.DESCRIPCION.HeaderText = "Descripción";
            this.DESCRIPCION.Name = "DESCRIPCION";
            // 
            // FACTURA
            // 
            this.FACTURA.HeaderText = "Factura";
            this.FACTURA.Name = "FACTURA";
            this.FACTURA.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FACTURA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DEBITO
            // 
            this.DEBITO.HeaderText = "Débito";
            this.DEBITO.Name = "DEBITO";
            // 
            // IVA
            // 
            this.IVA.HeaderText = "IVA";
            this.IVA.Name = "IVA";
            this.IVA.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IVA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Borrado
            // 
            this.Borrado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Borrado.HeaderText = "Borrar";
            this.Borrado.Name = "Borrado";
            this.Borrado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Borrado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Borrado.Width = 60;
            // 
            // C_ID
            // 
            this.C_ID.HeaderText = "C_ID";
            this.C_ID.Name = "C_ID";
            this.C_ID.Visible = false;
            // 
            // PopupMenu
            // 
            this.PopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AltaC});
            this.PopupMenu.Name = "PopupMenu";
            this.PopupMenu.Size = new System.Drawing.Size(165, 26);
            // 
            // AltaC
            // 
            this.AltaC.Name = "AltaC";
            this.AltaC.Size = new System.Drawing.Size(164, 22);
            this.AltaC.Text = "Alta de concepto";
            this.AltaC.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AConcepto,
            this.ABorrar,
            this.AModificar,
            this.Confirmar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(810, 39);
            this.toolStrip1.TabIndex = 85;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // AConcepto
            // 
            this.AConcepto.Image = ((System.Drawing.Image)(resources.GetObject("AConcepto.Image")));
            this.AConcepto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.AConcepto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AConcepto.Name = "AConcepto";
            this.AConcepto.Size = new System.Drawing.Size(56, 36);
            this.AConcepto.Text = "Alta";
            this.AConcepto.Visible = false;
            this.AConcepto.Click += new System.EventHandler(this.AConcepto_Click);
            // 
            // ABorrar
            // 
            this.ABorrar.Image = ((System.Drawing.Image)(resources.GetObject("ABorrar.Image")));
            this.ABorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ABorrar.ImageTransparentColor = System.Drawing.Color.White;
            this.ABorrar.Name = "ABorrar";
            this.ABorrar.Size = new System.Drawing.Size(75, 36);
            this.ABorrar.Text = "Borrar";
            this.ABorrar.Visible = false;
            this.ABorrar.Click += new System.EventHandler(this.ABorrar_Click);
            // 
            // AModificar
            // 
            this.AModificar.Image = ((System.Drawing.Image)(resources.GetObject("AModificar.Image")));
            this.AModificar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.AModificar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AModificar.Name = "AModificar";
            this.AModificar.Size = new System.Drawing.Size(94, 36);
            this.AModificar.Text = "Modificar";
            this.AModificar.Visible = false;
            this.AModificar.Click += new System.EventHandler(this.Modificar_Click);
            // 
            // Confirmar
            // 
            this.Confirmar.Image = ((System.Drawing.Image)(resources.GetObject("Confirmar.Image")));
            this.Confirmar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Confirmar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(97, 36);
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.Visible = false;
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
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
            // frmConceptos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 523);
            this.Controls.Add(this.dtDesc);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmConceptos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Conceptos de facturación";
            this.Load += new System.EventHandler(this.frmConceptos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtDesc)).EndInit();
            this.PopupMenu.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dtDesc;
        private System.Windows.Forms.ContextMenuStrip PopupMenu;
        private System.Windows.Forms.ToolStripMenuItem AltaC;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton AConcepto;
        private System.Windows.Forms.ToolStripButton ABorrar;
        private System.Windows.Forms.ToolStripButton AModificar;
        private System.Windows.Forms.ToolStripButton Confirmar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_CONCEPTO_FACTURACION;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIPCION;
        private System.Windows.Forms.DataGridViewCheckBoxColumn FACTURA;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DEBITO;
        private System.Windows.Forms.DataGridViewComboBoxColumn IVA;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Borrado;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ID;
    }
}
