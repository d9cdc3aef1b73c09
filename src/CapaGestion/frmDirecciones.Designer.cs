namespace VelsaRa.CapaGestion
{
    partial class frmDirecciones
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
            this.Confirmar = new System.Windows.Forms.ToolStripButton();
            this.Borrar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.BuscarCP = new System.Windows.Forms.Button();
            this.lTipo = new System.Windows.Forms.Label();
            this.comboTipo = new System.Windows.Forms.ComboBox();
            this.lCalle = new System.Windows.Forms.Label();
            this.textCalle = new System.Windows.Forms.TextBox();
            this.lNumero = new System.Windows.Forms.Label();
            this.textNumero = new System.Windows.Forms.TextBox();
            this.lPiso = new System.Windows.Forms.Label();
            this.textPiso = new System.Windows.Forms.TextBox();
            this.lLocalidad = new System.Windows.Forms.Label();
            this.textLocalidad = new System.Windows.Forms.TextBox();
            this.lPartido = new System.Windows.Forms.Label();
            this.textPartido = new System.Windows.Forms.TextBox();
            this.lProvincia = new System.Windows.Forms.Label();
            this.comboProvincia = new System.Windows.Forms.ComboBox();
            this.lCP = new System.Windows.Forms.Label();
            this.textCP = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Confirmar,
            this.Borrar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(440, 25);
            // 
            // Confirmar
            // 
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // Borrar
            // 
            this.Borrar.Name = "Borrar";
            this.Borrar.Text = "Borrar";
            this.Borrar.Click += new System.EventHandler(this.Borrar_Click);
            // 
            // Salir
            // 
            this.Salir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Salir.Name = "Salir";
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // lTipo
            // 
            this.lTipo.Location = new System.Drawing.Point(12, 43);
            this.lTipo.Name = "lTipo";
            this.lTipo.Size = new System.Drawing.Size(100, 20);
            this.lTipo.Text = "Tipo";
            // 
            // comboTipo
            // 
            this.comboTipo.Location = new System.Drawing.Point(115, 40);
            this.comboTipo.Name = "comboTipo";
            this.comboTipo.Size = new System.Drawing.Size(300, 20);
            this.comboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lCalle
            // 
            this.lCalle.Location = new System.Drawing.Point(12, 73);
            this.lCalle.Name = "lCalle";
            this.lCalle.Size = new System.Drawing.Size(100, 20);
            this.lCalle.Text = "Calle";
            // 
            // textCalle
            // 
            this.textCalle.Location = new System.Drawing.Point(115, 70);
            this.textCalle.Name = "textCalle";
            this.textCalle.Size = new System.Drawing.Size(300, 20);
            // 
            // lNumero
            // 
            this.lNumero.Location = new System.Drawing.Point(12, 103);
            this.lNumero.Name = "lNumero";
            this.lNumero.Size = new System.Drawing.Size(100, 20);
            this.lNumero.Text = "Número";
            // 
            // textNumero
            // 
            this.textNumero.Location = new System.Drawing.Point(115, 100);
            this.textNumero.Name = "textNumero";
            this.textNumero.Size = new System.Drawing.Size(300, 20);
            // 
            // lPiso
            // 
            this.lPiso.Location = new System.Drawing.Point(12, 133);
            this.lPiso.Name = "lPiso";
            this.lPiso.Size = new System.Drawing.Size(100, 20);
            this.lPiso.Text = "Piso / Dto.";
            // 
            // textPiso
            // 
            this.textPiso.Location = new System.Drawing.Point(115, 130);
            this.textPiso.Name = "textPiso";
            this.textPiso.Size = new System.Drawing.Size(300, 20);
            // 
            // lLocalidad
            // 
            this.lLocalidad.Location = new System.Drawing.Point(12, 163);
            this.lLocalidad.Name = "lLocalidad";
            this.lLocalidad.Size = new System.Drawing.Size(100, 20);
            this.lLocalidad.Text = "Localidad";
            // 
            // textLocalidad
            // 
            this.textLocalidad.Location = new System.Drawing.Point(115, 160);
            this.textLocalidad.Name = "textLocalidad";
            this.textLocalidad.Size = new System.Drawing.Size(300, 20);
            // 
            // lPartido
            // 
            this.lPartido.Location = new System.Drawing.Point(12, 193);
            this.lPartido.Name = "lPartido";
            this.lPartido.Size = new System.Drawing.Size(100, 20);
            this.lPartido.Text = "Partido";
            // 
            // textPartido
            // 
            this.textPartido.Location = new System.Drawing.Point(115, 190);
            this.textPartido.Name = "textPartido";
            this.textPartido.Size = new System.Drawing.Size(300, 20);
            // 
            // lProvincia
            // 
            this.lProvincia.Location = new System.Drawing.Point(12, 223);
            this.lProvincia.Name = "lProvincia";
            this.lProvincia.Size = new System.Drawing.Size(100, 20);
            this.lProvincia.Text = "Provincia";
            // 
            // comboProvincia
            // 
            this.comboProvincia.Location = new System.Drawing.Point(115, 220);
            this.comboProvincia.Name = "comboProvincia";
            this.comboProvincia.Size = new System.Drawing.Size(300, 20);
            this.comboProvincia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lCP
            // 
            this.lCP.Location = new System.Drawing.Point(12, 253);
            this.lCP.Name = "lCP";
            this.lCP.Size = new System.Drawing.Size(100, 20);
            this.lCP.Text = "Código Postal";
            // 
            // textCP
            // 
            this.textCP.Location = new System.Drawing.Point(115, 250);
            this.textCP.Name = "textCP";
            this.textCP.Size = new System.Drawing.Size(120, 20);
            // 
            // BuscarCP
            // 
            this.BuscarCP.Location = new System.Drawing.Point(245, 249);
            this.BuscarCP.Name = "BuscarCP";
            this.BuscarCP.Size = new System.Drawing.Size(170, 23);
            this.BuscarCP.Text = "Buscar Código Postal";
            this.BuscarCP.Click += new System.EventHandler(this.BuscarCP_Click);
            // 
            // frmDirecciones
            // 
            this.ClientSize = new System.Drawing.Size(440, 295);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lTipo);
            this.Controls.Add(this.comboTipo);
            this.Controls.Add(this.lCalle);
            this.Controls.Add(this.textCalle);
            this.Controls.Add(this.lNumero);
            this.Controls.Add(this.textNumero);
            this.Controls.Add(this.lPiso);
            this.Controls.Add(this.textPiso);
            this.Controls.Add(this.lLocalidad);
            this.Controls.Add(this.textLocalidad);
            this.Controls.Add(this.lPartido);
            this.Controls.Add(this.textPartido);
            this.Controls.Add(this.lProvincia);
            this.Controls.Add(this.comboProvincia);
            this.Controls.Add(this.lCP);
            this.Controls.Add(this.textCP);
            this.Controls.Add(this.BuscarCP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmDirecciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dirección";
            this.Load += new System.EventHandler(this.frmDirecciones_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDirecciones_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Confirmar;
        private System.Windows.Forms.ToolStripButton Borrar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Button BuscarCP;
        private System.Windows.Forms.Label lTipo;
        private System.Windows.Forms.ComboBox comboTipo;
        private System.Windows.Forms.Label lCalle;
        private System.Windows.Forms.TextBox textCalle;
        private System.Windows.Forms.Label lNumero;
        private System.Windows.Forms.TextBox textNumero;
        private System.Windows.Forms.Label lPiso;
        private System.Windows.Forms.TextBox textPiso;
        private System.Windows.Forms.Label lLocalidad;
        private System.Windows.Forms.TextBox textLocalidad;
        private System.Windows.Forms.Label lPartido;
        private System.Windows.Forms.TextBox textPartido;
        private System.Windows.Forms.Label lProvincia;
        private System.Windows.Forms.ComboBox comboProvincia;
        private System.Windows.Forms.Label lCP;
        private System.Windows.Forms.TextBox textCP;
    }
}
