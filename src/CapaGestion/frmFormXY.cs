/*
 * Shows the printed X and Y positions of the fields of one form and saves each edited position
 * back to the database. The constructor stores the form code, and Load then fills the window title
 * from T_FORMULARIOS and the grid from T_FORMULARIOS_PRINT. The grid commits edits at once, and
 * CellValidated checks that the value is an integer before it issues a single-column UPDATE. That
 * UPDATE is keyed by the hidden C_CAMPO cell of the row and the stored form code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    public class frmFormXY : Form
    {
        private DataGridView dtFormulario;
        private PrintDocument printDocument1;
        private SplitContainer splitContainer1;
        private ToolStrip toolStrip1;
        private ToolStripButton Salir;
        private PrintDialog printDialog1;
        private FontDialog fontDialog1;
        private DataGridViewTextBoxColumn C_FORMULARIO;
        private DataGridViewTextBoxColumn DESCRIPCION;
        private DataGridViewTextBoxColumn X;
        private DataGridViewTextBoxColumn Y;
        private DataGridViewTextBoxColumn C_CAMPO;
        /// <summary>
        /// Form code given to the constructor; every query and UPDATE in this form filters on it.
        /// </summary>
        private int WC_formulario = 0;
        private int WRow = 0;
        private IContainer components = null;

        public frmFormXY(int C_FORMULARIO)
        {
            this.InitializeComponent();
            this.WC_formulario = C_FORMULARIO;
        }

        private void frmFormXY_Load(object sender, EventArgs e)
        {
            this.Cargo_Titulo();
            // Rows come sorted by Y, then by X within equal Y, so fields appear in vertical order
            // with ties left to right.
            string SQL = "SELECT * FROM T_FORMULARIOS_PRINT WHERE C_FORMULARIO = " + (object) this.WC_formulario + " ORDER BY Y, X";
            this.Cargo_Grilla(SQL);
        }

        private void Cargo_Titulo()
        {
            SqlConnection sqlConnection = new SqlConnection(Program.Variables.WBaseMG);
            string cmdText = "SELECT * FROM T_FORMULARIOS WHERE C_FORMULARIO = " + (object) this.WC_formulario;
            SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection);
            SqlDataReader sqlDataReader = (SqlDataReader) null;
            sqlConnection.Open();
            sqlDataReader = sqlCommand.ExecuteReader();
            // With no matching row the title stays as set by the designer; otherwise only the
            // first row's DESCRIPCION is used.
            if (sqlDataReader.HasRows)
            {
                sqlDataReader.Read();
                this.Text = sqlDataReader["DESCRIPCION"].ToString().Trim();
            }
            sqlConnection.Close();
        }

        private void MenuItemClickHandler(object sender, EventArgs e)
        {
            // Opens frmMargenes modally, passing the form code and the sender's string text.
            frmMargenes frmMargenes = new frmMargenes(this.WC_formulario, sender.ToString());
            frmMargenes.ShowDialog();
        }

        private void Cargo_Grilla(string SQL)
        {
            // Rows are appended without clearing, so the grid must be empty on entry or rows would
            // repeat.
            this.dtFormulario.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            SqlConnection sqlConnection = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand sqlCommand = new SqlCommand(SQL, sqlConnection);
            SqlDataReader sqlDataReader = (SqlDataReader) null;
            sqlConnection.Open();
            sqlDataReader = sqlCommand.ExecuteReader();
            while (sqlDataReader.Read())
            {
                int index = this.dtFormulario.Rows.Add();
                this.dtFormulario.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                // Each value is stored as trimmed text, so X and Y cells hold strings. The UPDATE
                // parameters built from them are therefore strings; for example, an entry of "12"
                // is sent as "12".
                this.dtFormulario.Rows[index].Cells["C_FORMULARIO"].Value = (object) sqlDataReader["C_FORMULARIO"].ToString().Trim();
                this.dtFormulario.Rows[index].Cells["DESCRIPCION"].Value = (object) sqlDataReader["DESCRIPCION"].ToString().Trim();
                this.dtFormulario.Rows[index].Cells["C_CAMPO"].Value = (object) sqlDataReader["C_CAMPO"].ToString().Trim();
                this.dtFormulario.Rows[index].Cells["X"].Value = (object) sqlDataReader["X"].ToString().Trim();
                this.dtFormulario.Rows[index].Cells["Y"].Value = (object) sqlDataReader["Y"].ToString().Trim();
            }
            sqlConnection.Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dtFormulario_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Only the X and Y columns trigger a save; edits in other columns are ignored here.
            switch (this.dtFormulario.Columns[e.ColumnIndex].Name)
            {
                case "X":
                    // A non-integer value only shows a message; no UPDATE runs and the text stays
                    // in the grid.
                    if (!Clases.Varias.EsEntero(this.dtFormulario.Rows[e.RowIndex].Cells["X"].Value.ToString()))
                    {
                        int num1 = (int) MessageBox.Show("El valor X debe ser numérico y entero");
                        break;
                    }
                    SqlConnection sqlConnection1 = new SqlConnection(Program.Variables.WBaseMG);
                    sqlConnection1.Open();
                    // The row is found by its field code plus the form code; every database row
                    // matching both gets the new X.
                    SqlCommand sqlCommand1 = new SqlCommand("UPDATE T_FORMULARIOS_PRINT SET X = @X WHERE C_CAMPO = @C_CAMPO AND C_FORMULARIO = " + (object) this.WC_formulario, sqlConnection1);
                    sqlCommand1.Parameters.AddWithValue("@X", this.dtFormulario.Rows[e.RowIndex].Cells["X"].Value);
                    sqlCommand1.Parameters.AddWithValue("@C_CAMPO", this.dtFormulario.Rows[e.RowIndex].Cells["C_CAMPO"].Value);
                    int num2 = sqlCommand1.ExecuteNonQuery();
                    sqlConnection1.Close();
                    break;
                case "Y":
                    // DataGridView column lookup by name ignores case, so "y" reaches the Y
                    // column.
                    if (!Clases.Varias.EsEntero(this.dtFormulario.Rows[e.RowIndex].Cells["y"].Value.ToString()))
                    {
                        int num = (int) MessageBox.Show("El valor Y debe ser numérico y entero");
                        break;
                    }
                    SqlConnection sqlConnection2 = new SqlConnection(Program.Variables.WBaseMG);
                    sqlConnection2.Open();
                    SqlCommand sqlCommand2 = new SqlCommand("UPDATE T_FORMULARIOS_PRINT SET Y = @Y WHERE C_CAMPO = @C_CAMPO AND C_FORMULARIO = " + (object) this.WC_formulario, sqlConnection2);
                    sqlCommand2.Parameters.AddWithValue("@Y", this.dtFormulario.Rows[e.RowIndex].Cells["Y"].Value);
                    sqlCommand2.Parameters.AddWithValue("@C_CAMPO", this.dtFormulario.Rows[e.RowIndex].Cells["C_CAMPO"].Value);
                    int num3 = sqlCommand2.ExecuteNonQuery();
                    sqlConnection2.Close();
                    break;
            }
        }

        private void dtFormulario_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            this.dtFormulario.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Committing as soon as the cell turns dirty puts the typed text into Value before
        /// CellValidated reads it for the UPDATE.
        /// </summary>
        private void dtFormulario_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (!this.dtFormulario.IsCurrentCellDirty)
                return;
            this.dtFormulario.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

		/// <summary>
		/// The column Name values set here must match the strings used by Cargo_Grilla and
		/// CellValidated. C_FORMULARIO and C_CAMPO are hidden key columns, and DESCRIPCION is
		/// read-only. AllowUserToAddRows is false, so every grid row corresponds to a loaded
		/// database row.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmFormXY));
			this.dtFormulario = new DataGridView();
			this.C_FORMULARIO = new DataGridViewTextBoxColumn();
			this.DESCRIPCION = new DataGridViewTextBoxColumn();
			this.X = new DataGridViewTextBoxColumn();
			this.Y = new DataGridViewTextBoxColumn();
			this.C_CAMPO = new DataGridViewTextBoxColumn();
			this.printDocument1 = new PrintDocument();
			this.splitContainer1 = new SplitContainer();
			this.toolStrip1 = new ToolStrip();
			this.Salir = new ToolStripButton();
			this.printDialog1 = new PrintDialog();
			this.fontDialog1 = new FontDialog();
			((ISupportInitialize)this.dtFormulario).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.splitContainer1).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			base.SuspendLayout();
			this.dtFormulario.AllowUserToAddRows = false;
			this.dtFormulario.BackgroundColor = SystemColors.Control;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = SystemColors.Control;
			dataGridViewCellStyle.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this.dtFormulario.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.dtFormulario.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dtFormulario.Columns.AddRange(new DataGridViewColumn[]
			{
				this.C_FORMULARIO,
				this.DESCRIPCION,
				this.X,
				this.Y,
				this.C_CAMPO
			});
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.dtFormulario.DefaultCellStyle = dataGridViewCellStyle2;
			this.dtFormulario.Dock = DockStyle.Fill;
			this.dtFormulario.GridColor = SystemColors.Control;
			this.dtFormulario.Location = new Point(0, 0);
			this.dtFormulario.Name = "dtFormulario";
			this.dtFormulario.RowHeadersVisible = false;
			this.dtFormulario.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.dtFormulario.Size = new Size(461, 455);
			this.dtFormulario.TabIndex = 0;
			this.dtFormulario.CellValidated += new DataGridViewCellEventHandler(this.dtFormulario_CellValidated);
			this.dtFormulario.CurrentCellDirtyStateChanged += new EventHandler(this.dtFormulario_CurrentCellDirtyStateChanged);
			this.C_FORMULARIO.HeaderText = "C_FORMILARIO";
			this.C_FORMULARIO.Name = "C_FORMULARIO";
			this.C_FORMULARIO.Visible = false;
			this.DESCRIPCION.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.DESCRIPCION.FillWeight = 200f;
			this.DESCRIPCION.HeaderText = "Descripción";
			this.DESCRIPCION.Name = "DESCRIPCION";
			this.DESCRIPCION.ReadOnly = true;
			this.X.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.X.DefaultCellStyle = dataGridViewCellStyle3;
			this.X.FillWeight = 50f;
			this.X.HeaderText = "X";
			this.X.Name = "X";
			this.X.Width = 41;
			this.Y.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.Y.DefaultCellStyle = dataGridViewCellStyle4;
			this.Y.HeaderText = "Y";
			this.Y.Name = "Y";
			this.Y.Width = 42;
			this.C_CAMPO.HeaderText = "C_CAMPO";
			this.C_CAMPO.Name = "C_CAMPO";
			this.C_CAMPO.Visible = false;
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.FixedPanel = FixedPanel.Panel1;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = Orientation.Horizontal;
			this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
			this.splitContainer1.Panel2.Controls.Add(this.dtFormulario);
			this.splitContainer1.Size = new Size(461, 503);
			this.splitContainer1.SplitterDistance = 44;
			this.splitContainer1.TabIndex = 1;
			this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.Salir
			});
			this.toolStrip1.Location = new Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = ToolStripRenderMode.Professional;
			this.toolStrip1.Size = new Size(461, 39);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			this.Salir.Image = (Image)componentResourceManager.GetObject("Salir.Image");
			this.Salir.ImageScaling = ToolStripItemImageScaling.None;
			this.Salir.ImageTransparentColor = Color.Magenta;
			this.Salir.Name = "Salir";
			this.Salir.Size = new Size(65, 36);
			this.Salir.Text = "Salir";
			this.Salir.Click += new EventHandler(this.Salir_Click);
			this.printDialog1.UseEXDialog = true;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(461, 503);
			base.Controls.Add(this.splitContainer1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			base.Name = "frmFormXY";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "frmFormXY";
			base.Load += new EventHandler(this.frmFormXY_Load);
			((ISupportInitialize)this.dtFormulario).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.splitContainer1).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			base.ResumeLayout(false);
		}
    }
}
