namespace VelsaRa.CapaGestion
{
    partial class frmPartidosNot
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Agregar = new System.Windows.Forms.ToolStripButton();
            this.Borrar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.dgNotarial = new System.Windows.Forms.DataGridView();
            this.C_PARTIDO_NOTARIAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESCRIPCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgPartidos = new System.Windows.Forms.DataGridView();
            this.C_PARTIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INCLUIDO = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PARTIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgNotarial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartidos)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Agregar,
            this.Borrar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(684, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // Agregar
            // 
            this.Agregar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Agregar.Name = "Agregar";
            this.Agregar.Text = "&Agregar";
            this.Agregar.Click += new System.EventHandler(this.Agregar_Click);
            // 
            // Borrar
            // 
            this.Borrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Borrar.Name = "Borrar";
            this.Borrar.Text = "&Borrar";
            this.Borrar.Click += new System.EventHandler(this.Borrar_Click);
            // 
            // Salir
            // 
            this.Salir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Salir.Name = "Salir";
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // dgNotarial
            // 
            this.dgNotarial.AllowUserToAddRows = false;
            this.dgNotarial.AllowUserToDeleteRows = false;
            this.dgNotarial.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgNotarial.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgNotarial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgNotarial.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_PARTIDO_NOTARIAL,
            this.DESCRIPCION});
            this.dgNotarial.Location = new System.Drawing.Point(12, 35);
            this.dgNotarial.MultiSelect = false;
            this.dgNotarial.Name = "dgNotarial";
            this.dgNotarial.RowHeadersVisible = false;
            this.dgNotarial.Size = new System.Drawing.Size(320, 360);
            this.dgNotarial.TabIndex = 1;
            this.dgNotarial.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgNotarial_CellClick);
            this.dgNotarial.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgNotarial_CellEndEdit);
            // 
            // C_PARTIDO_NOTARIAL
            // 
            this.C_PARTIDO_NOTARIAL.HeaderText = "Código";
            this.C_PARTIDO_NOTARIAL.Name = "C_PARTIDO_NOTARIAL";
            this.C_PARTIDO_NOTARIAL.ReadOnly = true;
            this.C_PARTIDO_NOTARIAL.FillWeight = 30F;
            // 
            // DESCRIPCION
            // 
            this.DESCRIPCION.HeaderText = "Partido notarial";
            this.DESCRIPCION.Name = "DESCRIPCION";
            // 
            // dgPartidos
            // 
            this.dgPartidos.AllowUserToAddRows = false;
            this.dgPartidos.AllowUserToDeleteRows = false;
            this.dgPartidos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgPartidos.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgPartidos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPartidos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_PARTIDO,
            this.INCLUIDO,
            this.PARTIDO});
            this.dgPartidos.Location = new System.Drawing.Point(344, 35);
            this.dgPartidos.Name = "dgPartidos";
            this.dgPartidos.RowHeadersVisible = false;
            this.dgPartidos.Size = new System.Drawing.Size(328, 360);
            this.dgPartidos.TabIndex = 2;
            this.dgPartidos.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPartidos_CellValueChanged);
            this.dgPartidos.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgPartidos_CurrentCellDirtyStateChanged);
            // 
            // C_PARTIDO
            // 
            this.C_PARTIDO.HeaderText = "C_PARTIDO";
            this.C_PARTIDO.Name = "C_PARTIDO";
            this.C_PARTIDO.Visible = false;
            // 
            // INCLUIDO
            // 
            this.INCLUIDO.HeaderText = "Incluido";
            this.INCLUIDO.Name = "INCLUIDO";
            this.INCLUIDO.FillWeight = 30F;
            // 
            // PARTIDO
            // 
            this.PARTIDO.HeaderText = "Partido";
            this.PARTIDO.Name = "PARTIDO";
            this.PARTIDO.ReadOnly = true;
            // 
            // frmPartidosNot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 407);
            this.Controls.Add(this.dgPartidos);
            this.Controls.Add(this.dgNotarial);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmPartidosNot";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Partidos notariales";
            this.Load += new System.EventHandler(this.frmPartidosNot_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgNotarial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartidos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Agregar;
        private System.Windows.Forms.ToolStripButton Borrar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.DataGridView dgNotarial;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PARTIDO_NOTARIAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIPCION;
        private System.Windows.Forms.DataGridView dgPartidos;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PARTIDO;
        private System.Windows.Forms.DataGridViewCheckBoxColumn INCLUIDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARTIDO;
    }
}
