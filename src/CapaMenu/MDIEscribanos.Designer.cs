namespace VelsaRa.CapaMenu
{
    partial class MDIEscribanos
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuMDI;
        private System.Windows.Forms.ToolStripMenuItem mFacturacion;
        private System.Windows.Forms.ToolStripMenuItem mPuntoVentaNuevo;
        private System.Windows.Forms.ToolStripMenuItem mTablas;
        private System.Windows.Forms.ToolStripMenuItem mFeriados;
        private System.Windows.Forms.ToolStripMenuItem mNotarios;
        private System.Windows.Forms.ToolStripMenuItem mNotariosBaja;
        private System.Windows.Forms.ToolStripMenuItem mNotariosModificacion;
        private System.Windows.Forms.ToolStripMenuItem mNotariosRestauracion;
        private System.Windows.Forms.ToolStripMenuItem mConsultas;
        private System.Windows.Forms.ToolStripMenuItem mTramites;
        private System.Windows.Forms.ToolStripMenuItem mSROUIF;
        private System.Windows.Forms.ToolStripMenuItem mComparecencia;
        private System.Windows.Forms.ToolStripMenuItem mAsunto;
        private System.Windows.Forms.ToolStripMenuItem mARBACatastro;
        private System.Windows.Forms.ToolStripMenuItem mAReducido;
        private System.Windows.Forms.ToolStripMenuItem mConsultaPartes;
        private System.Windows.Forms.ToolStripMenuItem mConsultaInmuebles;
        private System.Windows.Forms.ToolStripMenuItem mEscritosPreexistentes;
        private System.Windows.Forms.ToolStripMenuItem mSalir;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private System.Windows.Forms.ToolStripMenuItem Item(string Nombre, string Texto, System.EventHandler Click)
        {
            System.Windows.Forms.ToolStripMenuItem WItem = new System.Windows.Forms.ToolStripMenuItem(Texto);
            WItem.Name = Nombre;
            if (Click != null)
                WItem.Click += Click;
            return WItem;
        }

        private void InitializeComponent()
        {
            this.menuMDI = new System.Windows.Forms.MenuStrip();
            this.mFacturacion = Item("mFacturacion", "Facturación", null);
            this.mPuntoVentaNuevo = Item("mPuntoVentaNuevo", "Nuevo punto de venta", this.mPuntoVentaNuevo_Click);
            this.mTablas = Item("mTablas", "Tablas", null);
            this.mFeriados = Item("mFeriados", "Feriados", this.mFeriados_Click);
            this.mNotarios = Item("mNotarios", "Notarios", null);
            this.mNotariosBaja = Item("mNotariosBaja", "Baja", this.mNotarios_Click);
            this.mNotariosBaja.Tag = "B";
            this.mNotariosModificacion = Item("mNotariosModificacion", "Modificación", this.mNotarios_Click);
            this.mNotariosModificacion.Tag = "M";
            this.mNotariosRestauracion = Item("mNotariosRestauracion", "Restauración", this.mNotarios_Click);
            this.mNotariosRestauracion.Tag = "R";
            this.mConsultas = Item("mConsultas", "Consultas", null);
            this.mTramites = Item("mTramites", "Trámites", this.mTramites_Click);
            this.mSROUIF = Item("mSROUIF", "SRO UIF", this.mSROUIF_Click);
            this.mComparecencia = Item("mComparecencia", "Comparecencia de un cliente", this.mComparecencia_Click);
            this.mAsunto = Item("mAsunto", "Asunto", null);
            this.mARBACatastro = Item("mARBACatastro", "Solicitud catastral ARBA", this.mAsunto_Click);
            this.mAReducido = Item("mAReducido", "Edición reducida", this.mAsunto_Click);
            this.mConsultaPartes = Item("mConsultaPartes", "Consulta de partes", this.mAsunto_Click);
            this.mConsultaInmuebles = Item("mConsultaInmuebles", "Consulta de inmuebles", this.mAsunto_Click);
            this.mEscritosPreexistentes = Item("mEscritosPreexistentes", "Escritos preexistentes", this.mAsunto_Click);
            this.mSalir = Item("mSalir", "Salir", this.mSalir_Click);
            this.mFacturacion.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mPuntoVentaNuevo, new System.Windows.Forms.ToolStripSeparator() });
            this.mNotarios.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mNotariosBaja, this.mNotariosModificacion, this.mNotariosRestauracion });
            this.mTablas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mFeriados, this.mNotarios });
            this.mConsultas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mTramites, this.mSROUIF, this.mComparecencia });
            this.mAsunto.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mARBACatastro, this.mAReducido, this.mConsultaPartes, this.mConsultaInmuebles, this.mEscritosPreexistentes });
            this.menuMDI.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mFacturacion, this.mTablas, this.mConsultas, this.mAsunto, this.mSalir });
            this.menuMDI.Name = "menuMDI";
            this.ClientSize = new System.Drawing.Size(1280, 900);
            this.Controls.Add(this.menuMDI);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuMDI;
            this.Name = "MDIEscribanos";
            this.Text = "VelsaRa";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MDIEscribanos_Load);
        }
    }
}
