namespace VelsaRa.CapaGestion
{
    partial class frmActosEscritos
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
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.dtActos = new System.Windows.Forms.DataGridView();
            this.C_ACTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lActo = new System.Windows.Forms.Label();
            this.listEscritos = new System.Windows.Forms.CheckedListBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtActos)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(680, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // Salir
            // 
            this.Salir.Name = "Salir";
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // dtActos
            // 
            this.dtActos.AllowUserToAddRows = false;
            this.dtActos.AllowUserToDeleteRows = false;
            this.dtActos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtActos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_ACTO,
            this.ACTO});
            this.dtActos.MultiSelect = false;
            this.dtActos.ReadOnly = true;
            this.dtActos.RowHeadersVisible = false;
            this.dtActos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtActos.Location = new System.Drawing.Point(0, 28);
            this.dtActos.Name = "dtActos";
            this.dtActos.Size = new System.Drawing.Size(330, 400);
            this.dtActos.TabIndex = 1;
            this.dtActos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.dtActos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtActos_CellClick);
            // 
            // C_ACTO
            // 
            this.C_ACTO.HeaderText = "Código";
            this.C_ACTO.Name = "C_ACTO";
            this.C_ACTO.Visible = false;
            // 
            // ACTO
            // 
            this.ACTO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ACTO.HeaderText = "Acto";
            this.ACTO.Name = "ACTO";
            // 
            // lActo
            // 
            this.lActo.AutoSize = true;
            this.lActo.Location = new System.Drawing.Point(340, 32);
            this.lActo.Name = "lActo";
            this.lActo.Text = "Escritos de:";
            // 
            // listEscritos
            // 
            this.listEscritos.Location = new System.Drawing.Point(340, 50);
            this.listEscritos.Name = "listEscritos";
            this.listEscritos.Size = new System.Drawing.Size(330, 375);
            this.listEscritos.TabIndex = 2;
            this.listEscritos.CheckOnClick = true;
            this.listEscritos.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listEscritos_ItemCheck);
            // 
            // frmActosEscritos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 430);
            this.Controls.Add(this.listEscritos);
            this.Controls.Add(this.lActo);
            this.Controls.Add(this.dtActos);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmActosEscritos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Escritos de los actos";
            this.Load += new System.EventHandler(this.frmActosEscritos_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtActos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.DataGridView dtActos;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ACTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACTO;
        private System.Windows.Forms.Label lActo;
        private System.Windows.Forms.CheckedListBox listEscritos;
    }
}
