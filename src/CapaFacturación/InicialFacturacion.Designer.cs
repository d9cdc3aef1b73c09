namespace VelsaRa.CapaFacturación
{
    partial class InicialFacturacion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InicialFacturacion));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Menu = new System.Windows.Forms.ToolStrip();
            this.SPuntoVenta = new System.Windows.Forms.ToolStripLabel();
            this.Herramientas = new System.Windows.Forms.ToolStripDropDownButton();
            this.ConceptosF = new System.Windows.Forms.ToolStripMenuItem();
            this.Tributos = new System.Windows.Forms.ToolStripMenuItem();
            this.MImpuestos = new System.Windows.Forms.ToolStripMenuItem();
            this.MIMPSellos = new System.Windows.Forms.ToolStripMenuItem();
            this.MIMPInscrip = new System.Windows.Forms.ToolStripMenuItem();
            this.datosAPedirFactura = new System.Windows.Forms.ToolStripMenuItem();
            this.Facturacion = new System.Windows.Forms.ToolStripButton();
            this.MPresupuesto = new System.Windows.Forms.ToolStripButton();
            this.CRecibo = new System.Windows.Forms.ToolStripButton();
            this.FacturasMensuales = new System.Windows.Forms.ToolStripDropDownButton();
            this.consultaFacturaciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MCPresupuesto = new System.Windows.Forms.ToolStripMenuItem();
            this.libroDeIVAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BuscarCAE = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.Exportacion = new System.Windows.Forms.ToolStripDropDownButton();
            this.ventasCityComprasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // Menu
            // 
            this.Menu.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.Menu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SPuntoVenta,
            this.Herramientas,
            this.Facturacion,
            this.MPresupuesto,
            this.CRecibo,
            this.FacturasMensuales,
            this.BuscarCAE,
            this.Salir,
            this.Exportacion});
            this.Menu.Location = new System.Drawing.Point(0, 0);
            this.Menu.Name = "Menu";
            this.Menu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.Menu.Size = new System.Drawing.Size(1252, 57);
            this.Menu.TabIndex = 11;
            this.Menu.Text = "toolStrip1";
            // 
            // SPuntoVenta
            // 
            this.SPuntoVenta.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SPuntoVenta.ForeColor = System.Drawing.Color.Red;
            this.SPuntoVenta.Name = "SPuntoVenta";
            this.SPuntoVenta.Size = new System.Drawing.Size(0, 54);
            // 
            // Herramientas
            // 
            this.Herramientas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ConceptosF,
            this.Tributos,
            this.MImpuestos,
            this.datosAPedirFactura});
            this.Herramientas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Herramientas.ForeColor = System.Drawing.Color.White;
            this.Herramientas.Image = ((System.Drawing.Image)(resources.GetObject("Herramientas.Image")));
            this.Herramientas.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Herramientas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Herramientas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Herramientas.Name = "Herramientas";
            this.Herramientas.Size = new System.Drawing.Size(99, 54);
            this.Herramientas.Text = "Herramientas";
            this.Herramientas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Herramientas.Visible = false;
            // 
            // ConceptosF
            // 
            this.ConceptosF.Name = "ConceptosF";
            this.ConceptosF.Size = new System.Drawing.Size(225, 22);
            this.ConceptosF.Text = "Conceptos de facturación";
            this.ConceptosF.Click += new System.EventHandler(this.ConceptosF_Click);
            // 
            // Tributos
            // 
            this.Tributos.Name = "Tributos";
            this.Tributos.Size = new System.Drawing.Size(225, 22);
            this.Tributos.Text = "Tributos";
            this.Tributos.Click += new System.EventHandler(this.Tributos_Click);
            // 
            // MImpuestos
            // 
            this.MImpuestos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MIMPSellos,
            this.MIMPInscrip});
            this.MImpuestos.Name = "MImpuestos";
            this.MImpuestos.Size = new System.Drawing.Size(225, 22);
            this.MImpuestos.Text = "Impuestos";
            // 
            // MIMPSellos
            // 
            this.MIMPSellos.Name = "MIMPSellos";
            this.MIMPSellos.Size = new System.Drawing.Size(206, 22);
            this.MIMPSellos.Text = "Impuestos a los Sellos";
            this.MIMPSellos.Click += new System.EventHandler(this.MIMPSellos_Click);
            // 
            // MIMPInscrip
            // 
            this.MIMPInscrip.Name = "MIMPInscrip";
            this.MIMPInscrip.Size = new System.Drawing.Size(206, 22);
            this.MIMPInscrip.Text = "Impuestos Inscripción";
            this.MIMPInscrip.Click += new System.EventHandler(this.MIMPInscrip_Click);
            // 
            // datosAPedirFactura
            // 
            this.datosAPedirFactura.Name = "datosAPedirFactura";
            this.datosAPedirFactura.Size = new System.Drawing.Size(225, 22);
            this.datosAPedirFactura.Text = "Datos a pedir Factura";
            this.datosAPedirFactura.Click += new System.EventHandler(this.datosAPedirFactura_Click);
            // 
            // Facturacion
            // 
            this.Facturacion.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Facturacion.ForeColor = System.Drawing.Color.White;
            this.Facturacion.Image = ((System.Drawing.Image)(resources.GetObject("Facturacion.Image")));
            this.Facturacion.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Facturacion.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Facturacion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Facturacion.Name = "Facturacion";
            this.Facturacion.RightToLeftAutoMirrorImage = true;
            this.Facturacion.Size = new System.Drawing.Size(78, 54);
            this.Facturacion.Text = "Facturación";
            this.Facturacion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Facturacion.Visible = false;
            this.Facturacion.Click += new System.EventHandler(this.Facturacion_Click);
            // 
            // MPresupuesto
            // 
            this.MPresupuesto.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MPresupuesto.ForeColor = System.Drawing.Color.White;
            this.MPresupuesto.Image = ((System.Drawing.Image)(resources.GetObject("MPresupuesto.Image")));
            this.MPresupuesto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MPresupuesto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MPresupuesto.Name = "MPresupuesto";
            this.MPresupuesto.Size = new System.Drawing.Size(84, 54);
            this.MPresupuesto.Text = "Presupuesto";
            this.MPresupuesto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.MPresupuesto.Visible = false;
            this.MPresupuesto.Click += new System.EventHandler(this.MPresupuesto_Click);
            // 
            // CRecibo
            // 
            this.CRecibo.AutoSize = false;
            this.CRecibo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CRecibo.ForeColor = System.Drawing.Color.White;
            this.CRecibo.Image = ((System.Drawing.Image)(resources.GetObject("CRecibo.Image")));
            this.CRecibo.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.CRecibo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.CRecibo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CRecibo.Name = "CRecibo";
            this.CRecibo.Size = new System.Drawing.Size(100, 51);
            this.CRecibo.Text = "Recibo";
            this.CRecibo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.CRecibo.Visible = false;
            this.CRecibo.Click += new System.EventHandler(this.CRecibo_Click);
            // 
            // FacturasMensuales
            // 
            this.FacturasMensuales.AutoSize = false;
            this.FacturasMensuales.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.consultaFacturaciónToolStripMenuItem,
            this.MCPresupuesto,
            this.libroDeIVAToolStripMenuItem});
            this.FacturasMensuales.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FacturasMensuales.ForeColor = System.Drawing.Color.White;
            this.FacturasMensuales.Image = ((System.Drawing.Image)(resources.GetObject("FacturasMensuales.Image")));
            this.FacturasMensuales.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.FacturasMensuales.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.FacturasMensuales.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FacturasMensuales.Name = "FacturasMensuales";
            this.FacturasMensuales.Size = new System.Drawing.Size(100, 51);
            this.FacturasMensuales.Text = "Consulta";
            this.FacturasMensuales.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FacturasMensuales.Visible = false;
            this.FacturasMensuales.Click += new System.EventHandler(this.FacturasMensuales_Click);
            // 
            // consultaFacturaciónToolStripMenuItem
            // 
            this.consultaFacturaciónToolStripMenuItem.Name = "consultaFacturaciónToolStripMenuItem";
            this.consultaFacturaciónToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.consultaFacturaciónToolStripMenuItem.Text = "Consulta Facturación";
            this.consultaFacturaciónToolStripMenuItem.Click += new System.EventHandler(this.consultaFacturaciónToolStripMenuItem_Click);
            // 
            // MCPresupuesto
            // 
            this.MCPresupuesto.Name = "MCPresupuesto";
            this.MCPresupuesto.Size = new System.Drawing.Size(208, 22);
            this.MCPresupuesto.Text = "Consulta Presupuestos";
            this.MCPresupuesto.Click += new System.EventHandler(this.MCPresupuesto_Click);
            // 
            // libroDeIVAToolStripMenuItem
            // 
            this.libroDeIVAToolStripMenuItem.Name = "libroDeIVAToolStripMenuItem";
            this.libroDeIVAToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.libroDeIVAToolStripMenuItem.Text = "Libro de IVA";
            this.libroDeIVAToolStripMenuItem.Click += new System.EventHandler(this.libroDeIVAToolStripMenuItem_Click);
            // 
            // BuscarCAE
            // 
            this.BuscarCAE.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BuscarCAE.ForeColor = System.Drawing.Color.White;
            this.BuscarCAE.Image = ((System.Drawing.Image)(resources.GetObject("BuscarCAE.Image")));
            this.BuscarCAE.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BuscarCAE.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BuscarCAE.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BuscarCAE.Name = "BuscarCAE";
            this.BuscarCAE.Size = new System.Drawing.Size(146, 54);
            this.BuscarCAE.Text = "Comprobantes sin CAE";
            this.BuscarCAE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BuscarCAE.Visible = false;
            this.BuscarCAE.Click += new System.EventHandler(this.BuscarCAE_Click);
            // 
            // Salir
            // 
            this.Salir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Salir.AutoSize = false;
            this.Salir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Salir.ForeColor = System.Drawing.Color.White;
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(100, 51);
            this.Salir.Text = "Salir";
            this.Salir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // Exportacion
            // 
            this.Exportacion.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.Exportacion.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ventasCityComprasToolStripMenuItem});
            this.Exportacion.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Exportacion.ForeColor = System.Drawing.Color.White;
            this.Exportacion.Image = ((System.Drawing.Image)(resources.GetObject("Exportacion.Image")));
            this.Exportacion.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Exportacion.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.Exportacion.Name = "Exportacion";
            this.Exportacion.Size = new System.Drawing.Size(100, 54);
            this.Exportacion.Text = "Exportación";
            this.Exportacion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Exportacion.Visible = false;
            // 
            // ventasCityComprasToolStripMenuItem
            // 
            this.ventasCityComprasToolStripMenuItem.Name = "ventasCityComprasToolStripMenuItem";
            this.ventasCityComprasToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.ventasCityComprasToolStripMenuItem.Text = "Ventas CityCompras";
            this.ventasCityComprasToolStripMenuItem.Click += new System.EventHandler(this.ventasCityComprasToolStripMenuItem_Click);
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 57);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(1252, 396);
            this.Panel1.TabIndex = 13;
            // 
            // InicialFacturacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1252, 453);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.Menu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "InicialFacturacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "Sistema IAN - FACTURACIÓN";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.InicialFacturacion_Load);
            this.Menu.ResumeLayout(false);
            this.Menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolTip toolTip;
        private new System.Windows.Forms.ToolStrip Menu;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.ToolStripButton CRecibo;
        private System.Windows.Forms.ToolStripDropDownButton Herramientas;
        private System.Windows.Forms.ToolStripButton BuscarCAE;
        private System.Windows.Forms.ToolStripMenuItem ConceptosF;
        private System.Windows.Forms.Panel Panel1;
        private System.Windows.Forms.ToolStripMenuItem datosAPedirFactura;
        private System.Windows.Forms.ToolStripDropDownButton FacturasMensuales;
        private System.Windows.Forms.ToolStripMenuItem consultaFacturaciónToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem libroDeIVAToolStripMenuItem;
        private System.Windows.Forms.ToolStripLabel SPuntoVenta;
        private System.Windows.Forms.ToolStripMenuItem Tributos;
        private System.Windows.Forms.ToolStripButton Facturacion;
        private System.Windows.Forms.ToolStripMenuItem MImpuestos;
        private System.Windows.Forms.ToolStripMenuItem MIMPSellos;
        private System.Windows.Forms.ToolStripMenuItem MIMPInscrip;
        private System.Windows.Forms.ToolStripMenuItem MCPresupuesto;
        private System.Windows.Forms.ToolStripButton MPresupuesto;
        private System.Windows.Forms.ToolStripDropDownButton Exportacion;
        private System.Windows.Forms.ToolStripMenuItem ventasCityComprasToolStripMenuItem;
    }
}
