namespace VelsaRa.CapaFacturación
{
    partial class frmActosFact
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VelsaRa.CapaFacturación.frmActosFact));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dtActo = new System.Windows.Forms.DataGridView();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.dtConc = new System.Windows.Forms.DataGridView();
            this.dtConcT = new System.Windows.Forms.DataGridView();
            this.LTipoActo = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtActo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtConc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtConcT)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Salir,
            this.LTipoActo});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(996, 39);
            this.toolStrip1.TabIndex = 86;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Salir
            // 
            this.Salir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Salir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(69, 36);
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 39);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.dtActo);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(996, 487);
            this.splitContainer2.SplitterDistance = 484;
            this.splitContainer2.TabIndex = 0;
            // 
            // dtActo
            // 
            this.dtActo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtActo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtActo.Location = new System.Drawing.Point(0, 0);
            this.dtActo.Name = "dtActo";
            this.dtActo.Size = new System.Drawing.Size(484, 487);
            this.dtActo.TabIndex = 0;
            this.dtActo.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtActo_RowEnter);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.dtConc);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.dtConcT);
            this.splitContainer3.Size = new System.Drawing.Size(508, 487);
            this.splitContainer3.SplitterDistance = 310;
            this.splitContainer3.TabIndex = 1;
            // 
            // dtConc
            // 
            this.dtConc.AllowUserToAddRows = false;
            this.dtConc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtConc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtConc.Location = new System.Drawing.Point(0, 0);
            this.dtConc.Name = "dtConc";
            this.dtConc.Size = new System.Drawing.Size(508, 310);
            this.dtConc.TabIndex = 0;
            this.dtConc.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtConc_CellValueChanged);
            this.dtConc.CurrentCellDirtyStateChanged += new System.EventHandler(this.dtConc_CurrentCellDirtyStateChanged);
            // 
            // dtConcT
            // 
            this.dtConcT.AllowUserToAddRows = false;
            this.dtConcT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtConcT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtConcT.Location = new System.Drawing.Point(0, 0);
            this.dtConcT.Name = "dtConcT";
            this.dtConcT.Size = new System.Drawing.Size(508, 173);
            this.dtConcT.TabIndex = 0;
            this.dtConcT.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtConcT_CellValueChanged);
            this.dtConcT.CurrentCellDirtyStateChanged += new System.EventHandler(this.dtConcT_CurrentCellDirtyStateChanged);
            // 
            // LTipoActo
            // 
            this.LTipoActo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LTipoActo.Name = "LTipoActo";
            this.LTipoActo.Size = new System.Drawing.Size(87, 36);
            this.LTipoActo.Text = "TIPOACTO";
            // 
            // frmActosFact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(996, 526);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmActosFact";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Datos a pedir en factura";
            this.Load += new System.EventHandler(this.frmActosFact_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtActo)).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtConc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtConcT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView dtActo;
        private System.Windows.Forms.DataGridView dtConc;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.DataGridView dtConcT;
        private System.Windows.Forms.ToolStripLabel LTipoActo;
    }
}
