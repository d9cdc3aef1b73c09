/*
 * Builds a fixed-layout window with a toolbar exit button, an image, and two grids where users
 * cannot add or delete rows. One grid lists parties with a selection checkbox, and the other lists
 * properties with an operation dropdown and a red button column. Closing the window is the only
 * action wired here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    public class frmSROUIF_Ini : Form
    {
        private DataGridView dtPartes;
        private DataGridViewTextBoxColumn C_PARTE;
        private DataGridViewCheckBoxColumn SELECCION;
        private DataGridViewTextBoxColumn PARTE;
        private DataGridViewTextBoxColumn T_PARTE;
        private DataGridViewTextBoxColumn T_PERSONA;
        private DataGridView dtCert;
        private DataGridViewTextBoxColumn C_INMUEBLE;
        private DataGridViewTextBoxColumn INMUEBLE;
        private DataGridViewComboBoxColumn OPERACION;
        private DataGridViewButtonColumn SROUIF;
        private PictureBox pictureBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton Salir;
        private IContainer components = null;

        public frmSROUIF_Ini()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the toolbar's exit button, which the ampersand in its text also binds to Alt+S.
        /// </summary>
        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSROUIF_Ini));
            this.dtPartes = new DataGridView();
            this.C_PARTE = new DataGridViewTextBoxColumn();
            this.SELECCION = new DataGridViewCheckBoxColumn();
            this.PARTE = new DataGridViewTextBoxColumn();
            this.T_PARTE = new DataGridViewTextBoxColumn();
            this.T_PERSONA = new DataGridViewTextBoxColumn();
            this.dtCert = new DataGridView();
            this.C_INMUEBLE = new DataGridViewTextBoxColumn();
            this.INMUEBLE = new DataGridViewTextBoxColumn();
            this.OPERACION = new DataGridViewComboBoxColumn();
            this.SROUIF = new DataGridViewButtonColumn();
            this.pictureBox1 = new PictureBox();
            this.toolStrip1 = new ToolStrip();
            this.Salir = new ToolStripButton();
            ((ISupportInitialize)(this.dtPartes)).BeginInit();
            ((ISupportInitialize)(this.dtCert)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtPartes
            // 
            this.dtPartes.AllowUserToAddRows = false;
            this.dtPartes.AllowUserToDeleteRows = false;
            this.dtPartes.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dtPartes.BackgroundColor = SystemColors.Control;
            this.dtPartes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtPartes.Columns.AddRange(new DataGridViewColumn[] {
            this.C_PARTE,
            this.SELECCION,
            this.PARTE,
            this.T_PARTE,
            this.T_PERSONA});
            this.dtPartes.Location = new Point(0, 187);
            this.dtPartes.Name = "dtPartes";
            this.dtPartes.RowHeadersVisible = false;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dtPartes.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtPartes.Size = new Size(365, 90);
            this.dtPartes.TabIndex = 55;
            // 
            // C_PARTE
            // 
            this.C_PARTE.HeaderText = "C_PARTE";
            this.C_PARTE.Name = "C_PARTE";
            this.C_PARTE.Visible = false;
            // 
            // SELECCION
            // 
            this.SELECCION.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.NullValue = false;
            this.SELECCION.DefaultCellStyle = dataGridViewCellStyle2;
            this.SELECCION.HeaderText = "Selección";
            this.SELECCION.Name = "SELECCION";
            this.SELECCION.Resizable = DataGridViewTriState.True;
            this.SELECCION.SortMode = DataGridViewColumnSortMode.Automatic;
            this.SELECCION.Width = 79;
            // 
            // PARTE
            // 
            this.PARTE.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.PARTE.DefaultCellStyle = dataGridViewCellStyle3;
            this.PARTE.HeaderText = "Partes";
            this.PARTE.Name = "PARTE";
            this.PARTE.ToolTipText = "Ingreso a Partes";
            // 
            // T_PARTE
            // 
            this.T_PARTE.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.T_PARTE.DefaultCellStyle = dataGridViewCellStyle4;
            this.T_PARTE.HeaderText = "Tipo de parte";
            this.T_PARTE.Name = "T_PARTE";
            this.T_PARTE.Width = 87;
            // 
            // T_PERSONA
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.T_PERSONA.DefaultCellStyle = dataGridViewCellStyle5;
            this.T_PERSONA.HeaderText = "Física / Jurídica";
            this.T_PERSONA.Name = "T_PERSONA";
            // 
            // dtCert
            // 
            this.dtCert.AllowUserToAddRows = false;
            this.dtCert.AllowUserToDeleteRows = false;
            this.dtCert.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dtCert.BackgroundColor = SystemColors.Control;
            this.dtCert.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtCert.Columns.AddRange(new DataGridViewColumn[] {
            this.C_INMUEBLE,
            this.INMUEBLE,
            this.OPERACION,
            this.SROUIF});
            this.dtCert.Location = new Point(0, 298);
            this.dtCert.Name = "dtCert";
            this.dtCert.RowHeadersVisible = false;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dtCert.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dtCert.Size = new Size(1065, 213);
            this.dtCert.TabIndex = 54;
            // 
            // C_INMUEBLE
            // 
            this.C_INMUEBLE.HeaderText = "C_INMUEBLE";
            this.C_INMUEBLE.Name = "C_INMUEBLE";
            this.C_INMUEBLE.Visible = false;
            // 
            // INMUEBLE
            // 
            this.INMUEBLE.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.INMUEBLE.DefaultCellStyle = dataGridViewCellStyle7;
            this.INMUEBLE.HeaderText = "Inmueble";
            this.INMUEBLE.Name = "INMUEBLE";
            this.INMUEBLE.ToolTipText = "Ingreso a Inmueble";
            // 
            // OPERACION
            // 
            this.OPERACION.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.OPERACION.DefaultCellStyle = dataGridViewCellStyle8;
            this.OPERACION.HeaderText = "Operación";
            this.OPERACION.Name = "OPERACION";
            // 
            // SROUIF
            // 
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = Color.Red;
            dataGridViewCellStyle9.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = Color.White;
            this.SROUIF.DefaultCellStyle = dataGridViewCellStyle9;
            this.SROUIF.HeaderText = "SRO uif";
            this.SROUIF.Name = "SROUIF";
            this.SROUIF.ToolTipText = "Ingreso a WEB";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(0, 42);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(57, 32);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 53;
            this.pictureBox1.TabStop = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.Salir});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new Size(1068, 39);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Salir
            // 
            this.Salir.Image = ((Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new Size(65, 36);
            this.Salir.Text = "&Salir";
            this.Salir.Click += new EventHandler(this.Salir_Click);
            // 
            // frmSROUIF_Ini
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1068, 517);
            this.Controls.Add(this.dtPartes);
            this.Controls.Add(this.dtCert);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmSROUIF_Ini";
            this.Text = "frmSROUIF_Ini";
            ((ISupportInitialize)(this.dtPartes)).EndInit();
            ((ISupportInitialize)(this.dtCert)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
