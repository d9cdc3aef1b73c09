namespace VelsaRa.CapaGestion
{
    partial class frmInmuebles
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInmuebles));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolSalir = new System.Windows.Forms.ToolStrip();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.Agregar = new System.Windows.Forms.Button();
            this.Modificar = new System.Windows.Forms.Button();
            this.Borrar = new System.Windows.Forms.Button();
            this.CopiaInmueble = new System.Windows.Forms.Button();
            this.CopiaMismoInmueble = new System.Windows.Forms.Button();
            this.Consulta = new System.Windows.Forms.Button();
            this.dSeleccion = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESCRIPCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DETALLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgInmueble = new System.Windows.Forms.DataGridView();
            this.C_INMUEBLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CALLE_N_DEP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LOCALIDAD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Partido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOMENCLATURA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTIDA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolSalir.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dSeleccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgInmueble)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainer1.Panel1.Controls.Add(this.toolSalir);
            this.splitContainer1.Panel1.Controls.Add(this.flowLayoutPanel2);
            this.splitContainer1.Panel1.Controls.Add(this.dSeleccion);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgInmueble);
            this.splitContainer1.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel2_Paint);
            this.splitContainer1.Size = new System.Drawing.Size(994, 477);
            this.splitContainer1.SplitterDistance = 263;
            this.splitContainer1.TabIndex = 0;
            // 
            // toolSalir
            // 
            this.toolSalir.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolSalir.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Salir});
            this.toolSalir.Location = new System.Drawing.Point(0, 0);
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolSalir.Size = new System.Drawing.Size(994, 39);
            this.toolSalir.TabIndex = 71;
            this.toolSalir.Text = "toolStrip1";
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
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.Agregar);
            this.flowLayoutPanel2.Controls.Add(this.Modificar);
            this.flowLayoutPanel2.Controls.Add(this.Borrar);
            this.flowLayoutPanel2.Controls.Add(this.CopiaInmueble);
            this.flowLayoutPanel2.Controls.Add(this.CopiaMismoInmueble);
            this.flowLayoutPanel2.Controls.Add(this.Consulta);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(766, 42);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(225, 208);
            this.flowLayoutPanel2.TabIndex = 16;
            // 
            // Agregar
            // 
            this.Agregar.Image = ((System.Drawing.Image)(resources.GetObject("Agregar.Image")));
            this.Agregar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Agregar.Location = new System.Drawing.Point(3, 3);
            this.Agregar.Name = "Agregar";
            this.Agregar.Size = new System.Drawing.Size(213, 28);
            this.Agregar.TabIndex = 0;
            this.Agregar.Text = "Agregar inmueble";
            this.Agregar.UseVisualStyleBackColor = true;
            this.Agregar.Visible = false;
            this.Agregar.Click += new System.EventHandler(this.Agregar_Click);
            // 
            // Modificar
            // 
            this.Modificar.Image = ((System.Drawing.Image)(resources.GetObject("Modificar.Image")));
            this.Modificar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Modificar.Location = new System.Drawing.Point(3, 37);
            this.Modificar.Name = "Modificar";
            this.Modificar.Size = new System.Drawing.Size(213, 28);
            this.Modificar.TabIndex = 7;
            this.Modificar.Text = "Modificar inmueble";
            this.Modificar.UseVisualStyleBackColor = true;
            this.Modificar.Visible = false;
            this.Modificar.Click += new System.EventHandler(this.Modificar_Click);
            // 
            // Borrar
            // 
            this.Borrar.Image = ((System.Drawing.Image)(resources.GetObject("Borrar.Image")));
            this.Borrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Borrar.Location = new System.Drawing.Point(3, 71);
            this.Borrar.Name = "Borrar";
            this.Borrar.Size = new System.Drawing.Size(213, 28);
            this.Borrar.TabIndex = 2;
            this.Borrar.Text = "Borrar inmueble";
            this.Borrar.UseVisualStyleBackColor = true;
            this.Borrar.Visible = false;
            this.Borrar.Click += new System.EventHandler(this.Borrar_Click);
            // 
            // CopiaInmueble
            // 
            this.CopiaInmueble.Image = ((System.Drawing.Image)(resources.GetObject("CopiaInmueble.Image")));
            this.CopiaInmueble.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CopiaInmueble.Location = new System.Drawing.Point(3, 105);
            this.CopiaInmueble.Name = "CopiaInmueble";
            this.CopiaInmueble.Size = new System.Drawing.Size(213, 28);
            this.CopiaInmueble.TabIndex = 8;
            this.CopiaInmueble.Text = "Copiar de otro asunto";
            this.CopiaInmueble.UseVisualStyleBackColor = true;
            this.CopiaInmueble.Click += new System.EventHandler(this.CopiaInmueble_Click);
            // 
            // CopiaMismoInmueble
            // 
            this.CopiaMismoInmueble.Image = ((System.Drawing.Image)(resources.GetObject("CopiaMismoInmueble.Image")));
            this.CopiaMismoInmueble.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CopiaMismoInmueble.Location = new System.Drawing.Point(3, 139);
            this.CopiaMismoInmueble.Name = "CopiaMismoInmueble";
            this.CopiaMismoInmueble.Size = new System.Drawing.Size(213, 28);
            this.CopiaMismoInmueble.TabIndex = 9;
            this.CopiaMismoInmueble.Text = "Copiar de este asunto";
            this.CopiaMismoInmueble.UseVisualStyleBackColor = true;
            this.CopiaMismoInmueble.Visible = false;
            this.CopiaMismoInmueble.Click += new System.EventHandler(this.CopiaMismoInmueble_Click);
            // 
            // Consulta
            // 
            this.Consulta.Image = ((System.Drawing.Image)(resources.GetObject("Consulta.Image")));
            this.Consulta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Consulta.Location = new System.Drawing.Point(3, 173);
            this.Consulta.Name = "Consulta";
            this.Consulta.Size = new System.Drawing.Size(213, 28);
            this.Consulta.TabIndex = 6;
            this.Consulta.Text = "Consulta de inmueble";
            this.Consulta.UseVisualStyleBackColor = true;
            this.Consulta.Visible = false;
            this.Consulta.Click += new System.EventHandler(this.Consulta_Click);
            // 
            // dSeleccion
            // 
            this.dSeleccion.AllowUserToAddRows = false;
            this.dSeleccion.AllowUserToDeleteRows = false;
            this.dSeleccion.AllowUserToResizeColumns = false;
            this.dSeleccion.AllowUserToResizeRows = false;
            this.dSeleccion.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dSeleccion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dSeleccion.CausesValidation = false;
            this.dSeleccion.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dSeleccion.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dSeleccion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dSeleccion.ColumnHeadersVisible = false;
            this.dSeleccion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.DESCRIPCION,
            this.DETALLE});
            this.dSeleccion.GridColor = System.Drawing.SystemColors.Window;
            this.dSeleccion.Location = new System.Drawing.Point(3, 42);
            this.dSeleccion.Name = "dSeleccion";
            this.dSeleccion.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dSeleccion.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dSeleccion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dSeleccion.Size = new System.Drawing.Size(760, 218);
            this.dSeleccion.TabIndex = 15;
            this.dSeleccion.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dSeleccion_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "C_INMUEBLE";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // DESCRIPCION
            // 
            this.DESCRIPCION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DESCRIPCION.DefaultCellStyle = dataGridViewCellStyle3;
            this.DESCRIPCION.HeaderText = "DESCRIPCION";
            this.DESCRIPCION.Name = "DESCRIPCION";
            this.DESCRIPCION.ReadOnly = true;
            this.DESCRIPCION.Width = 5;
            // 
            // DETALLE
            // 
            this.DETALLE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DETALLE.DefaultCellStyle = dataGridViewCellStyle4;
            this.DETALLE.HeaderText = "DETALLE";
            this.DETALLE.Name = "DETALLE";
            this.DETALLE.ReadOnly = true;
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgInmueble.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgInmueble.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgInmueble.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_INMUEBLE,
            this.CALLE_N_DEP,
            this.LOCALIDAD,
            this.Partido,
            this.NOMENCLATURA,
            this.PARTIDA});
            this.dgInmueble.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgInmueble.GridColor = System.Drawing.SystemColors.Control;
            this.dgInmueble.Location = new System.Drawing.Point(0, 0);
            this.dgInmueble.Name = "dgInmueble";
            this.dgInmueble.ReadOnly = true;
            this.dgInmueble.RowHeadersVisible = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Green;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            this.dgInmueble.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgInmueble.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgInmueble.Size = new System.Drawing.Size(994, 210);
            this.dgInmueble.TabIndex = 1;
            this.dgInmueble.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgInmueble_CellClick);
            // 
            // C_INMUEBLE
            // 
            this.C_INMUEBLE.HeaderText = "C_INMUEBLE";
            this.C_INMUEBLE.Name = "C_INMUEBLE";
            this.C_INMUEBLE.ReadOnly = true;
            this.C_INMUEBLE.Visible = false;
            // 
            // CALLE_N_DEP
            // 
            this.CALLE_N_DEP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CALLE_N_DEP.HeaderText = "Calle N° y piso";
            this.CALLE_N_DEP.Name = "CALLE_N_DEP";
            this.CALLE_N_DEP.ReadOnly = true;
            // 
            // LOCALIDAD
            // 
            this.LOCALIDAD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LOCALIDAD.HeaderText = "Localidad";
            this.LOCALIDAD.Name = "LOCALIDAD";
            this.LOCALIDAD.ReadOnly = true;
            this.LOCALIDAD.Width = 86;
            // 
            // Partido
            // 
            this.Partido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Partido.HeaderText = "Partido";
            this.Partido.Name = "Partido";
            this.Partido.ReadOnly = true;
            this.Partido.Width = 71;
            // 
            // NOMENCLATURA
            // 
            this.NOMENCLATURA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NOMENCLATURA.FillWeight = 130F;
            this.NOMENCLATURA.HeaderText = "Nomenclatura catastral";
            this.NOMENCLATURA.Name = "NOMENCLATURA";
            this.NOMENCLATURA.ReadOnly = true;
            this.NOMENCLATURA.Width = 145;
            // 
            // PARTIDA
            // 
            this.PARTIDA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PARTIDA.FillWeight = 130F;
            this.PARTIDA.HeaderText = "Partida";
            this.PARTIDA.Name = "PARTIDA";
            this.PARTIDA.ReadOnly = true;
            this.PARTIDA.Width = 71;
            // 
            // frmInmuebles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 477);
            this.Controls.Add(this.splitContainer1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInmuebles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inmuebles";
            this.Load += new System.EventHandler(this.frmInmuebles_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.toolSalir.ResumeLayout(false);
            this.toolSalir.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dSeleccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgInmueble)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button Borrar;
        private System.Windows.Forms.Button Agregar;
        private System.Windows.Forms.DataGridView dgInmueble;
        private System.Windows.Forms.DataGridView dSeleccion;
        private System.Windows.Forms.Button Consulta;
        private System.Windows.Forms.Button Modificar;
        private System.Windows.Forms.Button CopiaInmueble;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.ToolStrip toolSalir;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Button CopiaMismoInmueble;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIPCION;
        private System.Windows.Forms.DataGridViewTextBoxColumn DETALLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_INMUEBLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn CALLE_N_DEP;
        private System.Windows.Forms.DataGridViewTextBoxColumn LOCALIDAD;
        private System.Windows.Forms.DataGridViewTextBoxColumn Partido;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOMENCLATURA;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARTIDA;


    }
}
