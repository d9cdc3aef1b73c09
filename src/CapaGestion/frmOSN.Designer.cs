namespace VelsaRa.CapaGestion
{
    partial class frmOSN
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
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.lMensaje = new System.Windows.Forms.Label();
            this.dgOSN = new System.Windows.Forms.DataGridView();
            this.INMUEBLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOMENCLATURA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UNIDAD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTIDA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PREFIJO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EXPEDIENTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOSN)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(784, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // Salir
            // 
            this.Salir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Salir.Name = "Salir";
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // lMensaje
            // 
            this.lMensaje.Dock = System.Windows.Forms.DockStyle.Top;
            this.lMensaje.Location = new System.Drawing.Point(0, 25);
            this.lMensaje.Name = "lMensaje";
            this.lMensaje.Size = new System.Drawing.Size(784, 20);
            this.lMensaje.TabIndex = 1;
            // 
            // dgOSN
            // 
            this.dgOSN.AllowUserToAddRows = false;
            this.dgOSN.AllowUserToDeleteRows = false;
            this.dgOSN.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgOSN.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgOSN.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgOSN.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.INMUEBLE,
            this.NOMENCLATURA,
            this.UNIDAD,
            this.PARTIDA,
            this.PREFIJO,
            this.EXPEDIENTE});
            this.dgOSN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgOSN.Location = new System.Drawing.Point(0, 45);
            this.dgOSN.Name = "dgOSN";
            this.dgOSN.ReadOnly = true;
            this.dgOSN.RowHeadersVisible = false;
            this.dgOSN.Size = new System.Drawing.Size(784, 216);
            this.dgOSN.TabIndex = 2;
            this.dgOSN.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgOSN_CellClick);
            // 
            // INMUEBLE
            // 
            this.INMUEBLE.HeaderText = "Inmueble";
            this.INMUEBLE.Name = "INMUEBLE";
            this.INMUEBLE.ReadOnly = true;
            // 
            // NOMENCLATURA
            // 
            this.NOMENCLATURA.HeaderText = "Nomenclatura";
            this.NOMENCLATURA.Name = "NOMENCLATURA";
            this.NOMENCLATURA.ReadOnly = true;
            // 
            // UNIDAD
            // 
            this.UNIDAD.HeaderText = "Unidad";
            this.UNIDAD.Name = "UNIDAD";
            this.UNIDAD.ReadOnly = true;
            // 
            // PARTIDA
            // 
            this.PARTIDA.HeaderText = "Partida OSN";
            this.PARTIDA.Name = "PARTIDA";
            this.PARTIDA.ReadOnly = true;
            // 
            // PREFIJO
            // 
            this.PREFIJO.HeaderText = "Prefijo";
            this.PREFIJO.Name = "PREFIJO";
            this.PREFIJO.ReadOnly = true;
            // 
            // EXPEDIENTE
            // 
            this.EXPEDIENTE.HeaderText = "N° expediente";
            this.EXPEDIENTE.Name = "EXPEDIENTE";
            this.EXPEDIENTE.ReadOnly = true;
            // 
            // frmOSN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 261);
            this.Controls.Add(this.dgOSN);
            this.Controls.Add(this.lMensaje);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmOSN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OSN";
            this.Load += new System.EventHandler(this.frmOSN_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOSN)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Label lMensaje;
        private System.Windows.Forms.DataGridView dgOSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn INMUEBLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOMENCLATURA;
        private System.Windows.Forms.DataGridViewTextBoxColumn UNIDAD;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARTIDA;
        private System.Windows.Forms.DataGridViewTextBoxColumn PREFIJO;
        private System.Windows.Forms.DataGridViewTextBoxColumn EXPEDIENTE;
    }
}
