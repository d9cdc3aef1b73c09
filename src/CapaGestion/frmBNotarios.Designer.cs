namespace VelsaRa.CapaGestion
{
    partial class frmBNotarios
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBNotarios));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.dtNotarios = new System.Windows.Forms.DataGridView();
            this.C_NOTARIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Notario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JURISDICCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_REGISTRO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CARNET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CONDICION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtNotarios)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(972, 39);
            this.toolStrip1.TabIndex = 31;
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
            // dtNotarios
            // 
            this.dtNotarios.AllowUserToAddRows = false;
            this.dtNotarios.AllowUserToDeleteRows = false;
            this.dtNotarios.AllowUserToResizeColumns = false;
            this.dtNotarios.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            this.dtNotarios.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dtNotarios.BackgroundColor = System.Drawing.Color.White;
            this.dtNotarios.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtNotarios.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DarkBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DarkBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtNotarios.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dtNotarios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_NOTARIO,
            this.Notario,
            this.JURISDICCION,
            this.C_REGISTRO,
            this.CARNET,
            this.CONDICION});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtNotarios.DefaultCellStyle = dataGridViewCellStyle9;
            this.dtNotarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtNotarios.EnableHeadersVisualStyles = false;
            this.dtNotarios.GridColor = System.Drawing.SystemColors.Control;
            this.dtNotarios.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtNotarios.Location = new System.Drawing.Point(0, 39);
            this.dtNotarios.MultiSelect = false;
            this.dtNotarios.Name = "dtNotarios";
            this.dtNotarios.ReadOnly = true;
            this.dtNotarios.RowHeadersVisible = false;
            this.dtNotarios.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dtNotarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtNotarios.Size = new System.Drawing.Size(972, 222);
            this.dtNotarios.TabIndex = 32;
            this.dtNotarios.Visible = false;
            this.dtNotarios.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtNotarios_CellClick);
            // 
            // C_NOTARIO
            // 
            this.C_NOTARIO.HeaderText = "C_NOTARIO";
            this.C_NOTARIO.Name = "C_NOTARIO";
            this.C_NOTARIO.ReadOnly = true;
            this.C_NOTARIO.Visible = false;
            // 
            // Notario
            // 
            this.Notario.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Notario.HeaderText = "Notario";
            this.Notario.Name = "Notario";
            this.Notario.ReadOnly = true;
            // 
            // JURISDICCION
            // 
            this.JURISDICCION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.JURISDICCION.HeaderText = "Jurisdicción";
            this.JURISDICCION.Name = "JURISDICCION";
            this.JURISDICCION.ReadOnly = true;
            this.JURISDICCION.Width = 122;
            // 
            // C_REGISTRO
            // 
            this.C_REGISTRO.HeaderText = "Registro";
            this.C_REGISTRO.Name = "C_REGISTRO";
            this.C_REGISTRO.ReadOnly = true;
            // 
            // CARNET
            // 
            this.CARNET.HeaderText = "Carnet";
            this.CARNET.Name = "CARNET";
            this.CARNET.ReadOnly = true;
            // 
            // CONDICION
            // 
            this.CONDICION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CONDICION.HeaderText = "Caracter";
            this.CONDICION.Name = "CONDICION";
            this.CONDICION.ReadOnly = true;
            this.CONDICION.Width = 96;
            // 
            // frmBNotarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(972, 261);
            this.Controls.Add(this.dtNotarios);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmBNotarios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Notarios";
            this.Load += new System.EventHandler(this.frmBNotarios_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtNotarios)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.DataGridView dtNotarios;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_NOTARIO;
        private System.Windows.Forms.DataGridViewTextBoxColumn Notario;
        private System.Windows.Forms.DataGridViewTextBoxColumn JURISDICCION;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_REGISTRO;
        private System.Windows.Forms.DataGridViewTextBoxColumn CARNET;
        private System.Windows.Forms.DataGridViewTextBoxColumn CONDICION;
    }
}
