namespace VelsaRa.CapaGestion
{
    partial class frmConsultaInmueble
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaInmueble));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Copiar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.dgInmueble = new System.Windows.Forms.DataGridView();
            this.PopupMenu.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgInmueble)).BeginInit();
            this.SuspendLayout();
            // 
            // PopupMenu
            // 
            this.PopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Copiar});
            this.PopupMenu.Name = "PopupMenu";
            this.PopupMenu.Size = new System.Drawing.Size(110, 26);
            // 
            // Copiar
            // 
            this.Copiar.Name = "Copiar";
            this.Copiar.Size = new System.Drawing.Size(109, 22);
            this.Copiar.Text = "Copiar";
            this.Copiar.Click += new System.EventHandler(this.Copiar_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(591, 39);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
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
            // dgInmueble
            // 
            this.dgInmueble.AllowUserToAddRows = false;
            this.dgInmueble.AllowUserToDeleteRows = false;
            this.dgInmueble.AllowUserToResizeColumns = false;
            this.dgInmueble.AllowUserToResizeRows = false;
            this.dgInmueble.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgInmueble.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgInmueble.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgInmueble.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgInmueble.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgInmueble.ColumnHeadersVisible = false;
            this.dgInmueble.ContextMenuStrip = this.PopupMenu;
            this.dgInmueble.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgInmueble.GridColor = System.Drawing.Color.Black;
            this.dgInmueble.Location = new System.Drawing.Point(0, 39);
            this.dgInmueble.MultiSelect = false;
            this.dgInmueble.Name = "dgInmueble";
            this.dgInmueble.ReadOnly = true;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.Green;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.White;
            this.dgInmueble.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dgInmueble.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgInmueble.Size = new System.Drawing.Size(591, 561);
            this.dgInmueble.TabIndex = 4;
            this.dgInmueble.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgInmueble_CellClick);
            // 
            // frmConsultaInmueble
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 600);
            this.Controls.Add(this.dgInmueble);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmConsultaInmueble";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Consultas de Inmuebles";
            this.Load += new System.EventHandler(this.frmConsultaInmueble_Load);
            this.PopupMenu.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgInmueble)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.ContextMenuStrip PopupMenu;
        private System.Windows.Forms.ToolStripMenuItem Copiar;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.DataGridView dgInmueble;
    }
}
