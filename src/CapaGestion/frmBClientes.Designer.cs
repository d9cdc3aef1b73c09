namespace VelsaRa.CapaGestion
{
    partial class frmBClientes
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.NuevoC = new System.Windows.Forms.ToolStripButton();
            this.NuevoS = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lBusqueda = new System.Windows.Forms.Label();
            this.RNombre = new System.Windows.Forms.RadioButton();
            this.RDocumento = new System.Windows.Forms.RadioButton();
            this.RCuit = new System.Windows.Forms.RadioButton();
            this.textBusco = new System.Windows.Forms.TextBox();
            this.Buscar = new System.Windows.Forms.Button();
            this.checkBaja = new System.Windows.Forms.CheckBox();
            this.lCantidad = new System.Windows.Forms.Label();
            this.dtClientes = new System.Windows.Forms.DataGridView();
            this.C_CLIENTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLIENTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TIPO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOCUMENTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CUIT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BAJA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PERSONA_FISICA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtClientes)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NuevoC,
            this.NuevoS,
            this.Salir});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // NuevoC
            // 
            this.NuevoC.Name = "NuevoC";
            this.NuevoC.Text = "Nuevo cliente persona";
            this.NuevoC.Click += new System.EventHandler(this.NuevoC_Click);
            // 
            // NuevoS
            // 
            this.NuevoS.Name = "NuevoS";
            this.NuevoS.Text = "Nueva sociedad";
            this.NuevoS.Click += new System.EventHandler(this.NuevoS_Click);
            // 
            // Salir
            // 
            this.Salir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Salir.Name = "Salir";
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lBusqueda);
            this.panel1.Controls.Add(this.RNombre);
            this.panel1.Controls.Add(this.RDocumento);
            this.panel1.Controls.Add(this.RCuit);
            this.panel1.Controls.Add(this.textBusco);
            this.panel1.Controls.Add(this.Buscar);
            this.panel1.Controls.Add(this.checkBaja);
            this.panel1.Controls.Add(this.lCantidad);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 90);
            // 
            // lBusqueda
            // 
            this.lBusqueda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lBusqueda.Location = new System.Drawing.Point(10, 5);
            this.lBusqueda.Name = "lBusqueda";
            this.lBusqueda.Size = new System.Drawing.Size(400, 20);
            this.lBusqueda.Text = "Búsqueda de Clientes";
            // 
            // RNombre
            // 
            this.RNombre.Location = new System.Drawing.Point(10, 30);
            this.RNombre.Name = "RNombre";
            this.RNombre.Size = new System.Drawing.Size(150, 20);
            this.RNombre.Text = "Nombre / Razón social";
            // 
            // RDocumento
            // 
            this.RDocumento.Location = new System.Drawing.Point(165, 30);
            this.RDocumento.Name = "RDocumento";
            this.RDocumento.Size = new System.Drawing.Size(100, 20);
            this.RDocumento.Text = "Documento";
            // 
            // RCuit
            // 
            this.RCuit.Location = new System.Drawing.Point(270, 30);
            this.RCuit.Name = "RCuit";
            this.RCuit.Size = new System.Drawing.Size(100, 20);
            this.RCuit.Text = "CUIT / CUIL";
            // 
            // textBusco
            // 
            this.textBusco.Location = new System.Drawing.Point(10, 58);
            this.textBusco.Name = "textBusco";
            this.textBusco.Size = new System.Drawing.Size(300, 20);
            this.textBusco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBusco_KeyDown);
            // 
            // Buscar
            // 
            this.Buscar.Location = new System.Drawing.Point(320, 56);
            this.Buscar.Name = "Buscar";
            this.Buscar.Size = new System.Drawing.Size(80, 23);
            this.Buscar.Text = "Buscar";
            this.Buscar.Click += new System.EventHandler(this.Buscar_Click);
            // 
            // checkBaja
            // 
            this.checkBaja.Location = new System.Drawing.Point(410, 58);
            this.checkBaja.Name = "checkBaja";
            this.checkBaja.Size = new System.Drawing.Size(150, 20);
            this.checkBaja.Text = "Incluir dados de baja";
            // 
            // lCantidad
            // 
            this.lCantidad.Location = new System.Drawing.Point(570, 60);
            this.lCantidad.Name = "lCantidad";
            this.lCantidad.Size = new System.Drawing.Size(150, 20);
            // 
            // dtClientes
            // 
            this.dtClientes.AllowUserToAddRows = false;
            this.dtClientes.AllowUserToDeleteRows = false;
            this.dtClientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_CLIENTE,
            this.CLIENTE,
            this.TIPO,
            this.DOCUMENTO,
            this.CUIT,
            this.BAJA,
            this.PERSONA_FISICA});
            this.dtClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtClientes.Name = "dtClientes";
            this.dtClientes.ReadOnly = true;
            this.dtClientes.RowHeadersVisible = false;
            this.dtClientes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtClientes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtClientes_CellDoubleClick);
            // 
            // C_CLIENTE
            // 
            this.C_CLIENTE.HeaderText = "N°";
            this.C_CLIENTE.Name = "C_CLIENTE";
            this.C_CLIENTE.Width = 60;
            // 
            // CLIENTE
            // 
            this.CLIENTE.HeaderText = "Cliente";
            this.CLIENTE.Name = "CLIENTE";
            this.CLIENTE.Width = 300;
            // 
            // TIPO
            // 
            this.TIPO.HeaderText = "Tipo";
            this.TIPO.Name = "TIPO";
            this.TIPO.Width = 80;
            // 
            // DOCUMENTO
            // 
            this.DOCUMENTO.HeaderText = "Documento";
            this.DOCUMENTO.Name = "DOCUMENTO";
            this.DOCUMENTO.Width = 110;
            // 
            // CUIT
            // 
            this.CUIT.HeaderText = "CUIT / CUIL";
            this.CUIT.Name = "CUIT";
            this.CUIT.Width = 120;
            // 
            // BAJA
            // 
            this.BAJA.HeaderText = "";
            this.BAJA.Name = "BAJA";
            this.BAJA.Width = 50;
            // 
            // PERSONA_FISICA
            // 
            this.PERSONA_FISICA.Name = "PERSONA_FISICA";
            this.PERSONA_FISICA.Visible = false;
            // 
            // frmBClientes
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.dtClientes);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmBClientes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Búsqueda de Clientes";
            this.Load += new System.EventHandler(this.frmBClientes_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtClientes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton NuevoC;
        private System.Windows.Forms.ToolStripButton NuevoS;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lBusqueda;
        private System.Windows.Forms.RadioButton RNombre;
        private System.Windows.Forms.RadioButton RDocumento;
        private System.Windows.Forms.RadioButton RCuit;
        private System.Windows.Forms.TextBox textBusco;
        private System.Windows.Forms.Button Buscar;
        private System.Windows.Forms.CheckBox checkBaja;
        private System.Windows.Forms.Label lCantidad;
        private System.Windows.Forms.DataGridView dtClientes;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_CLIENTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLIENTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TIPO;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOCUMENTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn CUIT;
        private System.Windows.Forms.DataGridViewTextBoxColumn BAJA;
        private System.Windows.Forms.DataGridViewTextBoxColumn PERSONA_FISICA;
    }
}
