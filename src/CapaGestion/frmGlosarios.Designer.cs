namespace VelsaRa.CapaGestion
{
    partial class frmGlosarios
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Alta = new System.Windows.Forms.ToolStripButton();
            this.Modificar = new System.Windows.Forms.ToolStripButton();
            this.Borrar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.lBuscar = new System.Windows.Forms.Label();
            this.textBuscar = new System.Windows.Forms.TextBox();
            this.dtGlosario = new System.Windows.Forms.DataGridView();
            this.ID_GLOSARIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TERMINO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CONTENIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGlosario)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Alta,
            this.Modificar,
            this.Borrar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(700, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // Alta
            // 
            this.Alta.Name = "Alta";
            this.Alta.Text = "&Alta";
            this.Alta.Click += new System.EventHandler(this.Alta_Click);
            // 
            // Modificar
            // 
            this.Modificar.Name = "Modificar";
            this.Modificar.Text = "&Modificar";
            this.Modificar.Click += new System.EventHandler(this.Modificar_Click);
            // 
            // Borrar
            // 
            this.Borrar.Name = "Borrar";
            this.Borrar.Text = "&Borrar";
            this.Borrar.Click += new System.EventHandler(this.Borrar_Click);
            // 
            // Salir
            // 
            this.Salir.Name = "Salir";
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // lBuscar
            // 
            this.lBuscar.AutoSize = true;
            this.lBuscar.Location = new System.Drawing.Point(8, 34);
            this.lBuscar.Name = "lBuscar";
            this.lBuscar.Text = "Término";
            // 
            // textBuscar
            // 
            this.textBuscar.Location = new System.Drawing.Point(70, 31);
            this.textBuscar.Name = "textBuscar";
            this.textBuscar.Size = new System.Drawing.Size(250, 20);
            this.textBuscar.TabIndex = 1;
            this.textBuscar.TextChanged += new System.EventHandler(this.textBuscar_TextChanged);
            // 
            // dtGlosario
            // 
            this.dtGlosario.AllowUserToAddRows = false;
            this.dtGlosario.AllowUserToDeleteRows = false;
            this.dtGlosario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtGlosario.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_GLOSARIO,
            this.TERMINO,
            this.CONTENIDO});
            this.dtGlosario.Location = new System.Drawing.Point(0, 58);
            this.dtGlosario.MultiSelect = false;
            this.dtGlosario.Name = "dtGlosario";
            this.dtGlosario.ReadOnly = true;
            this.dtGlosario.RowHeadersVisible = false;
            this.dtGlosario.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtGlosario.Size = new System.Drawing.Size(700, 342);
            this.dtGlosario.TabIndex = 2;
            this.dtGlosario.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtGlosario_CellDoubleClick);
            // 
            // ID_GLOSARIO
            // 
            this.ID_GLOSARIO.HeaderText = "ID_GLOSARIO";
            this.ID_GLOSARIO.Name = "ID_GLOSARIO";
            this.ID_GLOSARIO.Visible = false;
            // 
            // TERMINO
            // 
            this.TERMINO.HeaderText = "Término";
            this.TERMINO.Name = "TERMINO";
            this.TERMINO.Width = 200;
            // 
            // CONTENIDO
            // 
            this.CONTENIDO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CONTENIDO.HeaderText = "Contenido";
            this.CONTENIDO.Name = "CONTENIDO";
            // 
            // frmGlosarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Controls.Add(this.dtGlosario);
            this.Controls.Add(this.textBuscar);
            this.Controls.Add(this.lBuscar);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmGlosarios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Notas rápidas";
            this.Load += new System.EventHandler(this.frmGlosarios_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGlosario)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Alta;
        private System.Windows.Forms.ToolStripButton Modificar;
        private System.Windows.Forms.ToolStripButton Borrar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Label lBuscar;
        private System.Windows.Forms.TextBox textBuscar;
        private System.Windows.Forms.DataGridView dtGlosario;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_GLOSARIO;
        private System.Windows.Forms.DataGridViewTextBoxColumn TERMINO;
        private System.Windows.Forms.DataGridViewTextBoxColumn CONTENIDO;
    }
}
