/*
 * Shows and edits the tax entries stored in T_TRIBUTOS for one billing-data record, whose integer
 * key is passed to the constructor. On load it reads the user's permissions to decide which edit
 * actions appear, binds the combo column to the tax types in T_TRIBUTOS_AFIP, and then fills the
 * grid with that record's rows. Edits stay in the grid: the right-click menu adds, removes or
 * unlocks rows, and ALICUOTA cells are filtered as keys are typed and checked after each edit.
 * Nothing reaches the database until Confirmar, which deletes all of the record's stored rows and
 * reinserts the grid's rows in one transaction. CMax, set while loading, supplies the C_TRIBUTO
 * value for each added row.
 */
using VelsaRa.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
namespace VelsaRa.CapaFacturación
{
    public class frmTributos : Form
    {
        private DataGridView dtDesc;
        private ContextMenuStrip PopupMenu;
        private ToolStripMenuItem MAlta;
        private ToolStrip toolStrip1;
        private ToolStripButton Confirmar;
        private ToolStripButton Salir;
        private ToolStripMenuItem MBorrar;
        private DataGridViewComboBoxColumn C_TRIBUTO_AFIP;
        private DataGridViewTextBoxColumn DESCRIPCION;
        private DataGridViewTextBoxColumn ALICUOTA;
        private DataGridViewTextBoxColumn ID_TRIBUTO;
        private ToolStripMenuItem MModificar;
        /// <summary>
        /// Key of the billing-data record. It is set once in the constructor and used by the
        /// SELECT, the DELETE and every INSERT.
        /// </summary>
        private int WC_DATOS_FACTURACION = 0;
        /// <summary>
        /// Highest C_TRIBUTO found by the last load, reset to 0 before each load. MAlta
        /// pre-increments it, so with loaded ids 3 and 7 the next added row gets 8, and with no
        /// rows it gets 1.
        /// </summary>
        private int CMax = 0;
        private IContainer components = null;
        public frmTributos(int C_DATOS_FACTURACION)
        {
            InitializeComponent();
            WC_DATOS_FACTURACION = C_DATOS_FACTURACION;
        }
        private void frmTributos_Load(object sender, EventArgs e)
        {
            Salir.Visible = true;
            // Permissions 100, 101 and 102 unlock Alta, Borrar and Modificar respectively. Holding
            // any one of them shows Confirmar, and holding none leaves the grid read-only.
            if (Varias.Permiso(Program.Variables.WC_Usuario, 100) || Varias.Permiso(Program.Variables.WC_Usuario, 101) || Varias.Permiso(Program.Variables.WC_Usuario, 102))
            {
                Confirmar.Visible = true;
                if (Varias.Permiso(Program.Variables.WC_Usuario, 102)) MModificar.Visible = true;
                if (Varias.Permiso(Program.Variables.WC_Usuario, 100)) MAlta.Visible = true;
                if (Varias.Permiso(Program.Variables.WC_Usuario, 101)) MBorrar.Visible = true;
            }
            else
            {
                dtDesc.ReadOnly = true;
            }
            // The combo column is found by name. Its cells hold the C_ID value while showing
            // DESCRIPCION.
            DataGridViewComboBoxColumn comboBox1 = (DataGridViewComboBoxColumn)dtDesc.Columns["C_TRIBUTO_AFIP"];
            // Drops any earlier binding and items so that the column's list comes only from the
            // query below.
            comboBox1.DataSource = null;
            comboBox1.Items.Clear();
            AutoCompleteStringCollection col = new AutoCompleteStringCollection();
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            string str = "select T_TRIBUTOS_AFIP.C_TRIBUTO_AFIP AS C_ID" + ", LTRIM(RTRIM(DESCRIPCION)) AS DESCRIPCION" +
                        " from T_TRIBUTOS_AFIP ORDER BY DESCRIPCION";
            SqlDataAdapter SqlDA = new SqlDataAdapter(str, conn);
            DataTable DtTr = new DataTable();
            SqlDA.Fill(DtTr);
            // The binding is set inside the loop, so the column only gets a data source when the
            // query returns at least one row.
            for (int i = 0; i < DtTr.Rows.Count; i++)
            {
                DataRow dr = DtTr.Rows[i];
                col.Add(dr["DESCRIPCION"].ToString());
                comboBox1.DataSource = DtTr;
                comboBox1.DisplayMember = "DESCRIPCION";
                comboBox1.ValueMember = "C_ID";
            }
            conn.Close();
            // Rows are loaded after the combo is bound, so the integer codes written into the
            // combo cells can be matched against ValueMember.
            Cargo_Descripcion();
        }
        private void Cargo_Descripcion()
        {
            // By column order these are DESCRIPCION, ALICUOTA and the hidden C_TRIBUTO. Column 0,
            // the combo, keeps its designer read-only setting until Alta or Modificar unlocks it.
            dtDesc.Columns[1].ReadOnly = true;
            dtDesc.Columns[2].ReadOnly = true;
            dtDesc.Columns[3].ReadOnly = true;
            string sql = "";
            CMax = 0;
            // The integer key is concatenated straight into the SQL text.
            sql = "SELECT * from T_TRIBUTOS WHERE C_DATOS_FACTURACION = "
                + WC_DATOS_FACTURACION + " ORDER BY DESCRIPCION";
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter SqlDA = new SqlDataAdapter(sql, conn);
            DataTable DtTr = new DataTable();
            SqlDA.Fill(DtTr);
            // Clearing first keeps a reload from appending duplicate rows.
            dtDesc.Rows.Clear();
            for (int i = 0; i < DtTr.Rows.Count; i++)
            {
                DataRow dr = DtTr.Rows[i];
                Int32 n = dtDesc.Rows.Add();
                dtDesc.Rows[n].Cells["C_TRIBUTO"].Value = dr["C_TRIBUTO"].ToString();
                dtDesc.Rows[n].Cells["DESCRIPCION"].Value = dr["DESCRIPCION"].ToString();
                // The code is stored as an int so the combo cell can match it with the bound C_ID
                // values.
                dtDesc.Rows[n].Cells["C_TRIBUTO_AFIP"].Value = Convert.ToInt32(dr["C_TRIBUTO_AFIP"].ToString());
                // N2 uses the current culture, so a stored 10.5 shows as "10,50" where the decimal
                // separator is a comma.
                dtDesc.Rows[n].Cells["ALICUOTA"].Value = Convert.ToDecimal(dr["ALICUOTA"].ToString()).ToString("N2");
                if (CMax < Convert.ToInt32(dr["C_TRIBUTO"])) CMax = Convert.ToInt32(dr["C_TRIBUTO"]);
            }
            conn.Close();
        }
        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void dtDesc_MouseClick(object sender, MouseEventArgs e)
        {
            // Nothing happens on an empty grid. Otherwise the menu is only opened here when the
            // click hits a row (RowIndex >= 0), not a header or empty space.
            if (dtDesc.Rows.Count == 0) return;
            if (e.Button == MouseButtons.Right)
            {
                ContextMenuStrip m = new ContextMenuStrip();
                int currentMouseOverRow = dtDesc.HitTest(e.X, e.Y).RowIndex;
                if (currentMouseOverRow >= 0)
                {
                    this.ContextMenuStrip = PopupMenu;
                    PopupMenu.Show(dtDesc, new Point(e.X, e.Y));
                }
            }
        }
        /// <summary>
        /// Saves by replacing rather than updating: all stored rows for the record are deleted and
        /// the grid's rows are inserted again. On any failure the transaction is rolled back, so
        /// the previous rows survive, and the exception is rethrown with the form still open. On
        /// success the form closes.
        /// </summary>
        private void Confirmar_Click(object sender, EventArgs e)
        {
            this.Text = "Otros tributos";
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            string str = "DELETE FROM T_TRIBUTOS WHERE C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION;
            // The connection must be open before BeginTransaction. Every command on it must then
            // carry tran, which is why each command below is created with it.
            conn.Open();
            SqlTransaction tran = conn.BeginTransaction();
            SqlCommand command = new SqlCommand(str, conn, tran);
            try
            {
            // The DELETE runs inside try, so a failure here is rolled back like a failed insert.
            command.ExecuteNonQuery();
            // Los vuelvo a insertar correctos
            for (int i = 0; i < dtDesc.Rows.Count; i++)
            {
                command = null;
                str = "INSERT INTO T_TRIBUTOS (C_DATOS_FACTURACION,C_TRIBUTO, DESCRIPCION, C_TRIBUTO_AFIP, ALICUOTA) VALUES (@C_DATOS_FACTURACION, @C_TRIBUTO, @DESCRIPCION, @C_TRIBUTO_AFIP, @ALICUOTA)";
                command = new SqlCommand(str, conn, tran);
                command.Parameters.Add("@C_DATOS_FACTURACION", SqlDbType.Int);
                command.Parameters.Add("@C_TRIBUTO", SqlDbType.Int);
                command.Parameters.Add("@DESCRIPCION", SqlDbType.Text);
                command.Parameters.Add("@C_TRIBUTO_AFIP", SqlDbType.Int);
                command.Parameters.Add("@ALICUOTA", SqlDbType.Decimal);
                command.Parameters["@C_DATOS_FACTURACION"].Value = WC_DATOS_FACTURACION;
                // C_TRIBUTO comes from the hidden column, filled either by the load or by CMax in
                // MAlta.
                command.Parameters["@C_TRIBUTO"].Value = Convert.ToInt32(dtDesc.Rows[i].Cells["C_TRIBUTO"].Value);
                // A null description cell throws here, and that rolls back the whole save.
                command.Parameters["@DESCRIPCION"].Value = dtDesc.Rows[i].Cells["DESCRIPCION"].Value.ToString();
                command.Parameters["@C_TRIBUTO_AFIP"].Value = Convert.ToInt32(dtDesc.Rows[i].Cells["C_TRIBUTO_AFIP"].Value);
                // The cell holds culture-formatted text such as "10,50", and Convert.ToDecimal
                // parses it with the same current culture.
                command.Parameters["@ALICUOTA"].Value = Convert.ToDecimal(dtDesc.Rows[i].Cells["ALICUOTA"].Value);
                command.ExecuteNonQuery();
            }
            tran.Commit();
            }
            catch
            {
                tran.Rollback();
                conn.Close();
                throw;
            }
            conn.Close();
            Close();
        }
        private void dtDesc_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dtDesc.IsCurrentCellDirty)
            {
                // Confirms the value of the current cell.
                dtDesc.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
        /// <summary>
        /// Commits the edit as soon as the cell becomes dirty, so a combo selection reaches the
        /// cell's Value at once instead of when the cell is left.
        /// </summary>
        private void dtDesc_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dtDesc.IsCurrentCellDirty)
            {
                // Confirms the value of the current cell.
                dtDesc.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
        /// <summary>
        /// Runs after a cell edit is accepted. For ALICUOTA, non-numeric text or a value outside 0
        /// to 100 inclusive is reset to "0", so 100 is kept and 100.01 becomes "0". A valid value
        /// is rewritten in N2. Exceptions, such as from a null Value, are swallowed and the cell is
        /// left as it was.
        /// </summary>
        private void dtDesc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string columna = dtDesc.Columns[e.ColumnIndex].Name;
                switch (columna)
                {
                    case "ALICUOTA":
                        if (!Varias.EsNumero(dtDesc.Rows[e.RowIndex].Cells["ALICUOTA"].Value.ToString()))
                        {
                            MessageBox.Show("Alicuota debe ser numérico");
                            dtDesc.Rows[e.RowIndex].Cells["ALICUOTA"].Value = "0";
                        }
                        else
                        {
                            decimal W_Alicuota = Convert.ToDecimal(dtDesc.Rows[e.RowIndex].Cells["ALICUOTA"].Value.ToString());
                            if (W_Alicuota > 100 || W_Alicuota < 0)
                            {
                                MessageBox.Show("Alicuota debe ser  o igual a 0(Cero) y menor a 100(cien)");
                                dtDesc.Rows[e.RowIndex].Cells["ALICUOTA"].Value = "0";
                            }
                            else
                            {
                                dtDesc.Rows[e.RowIndex].Cells["ALICUOTA"].Value = W_Alicuota.ToString("N2");
                            }
                        }
                        break;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Hooks the key filter onto the TextBox that the grid uses to edit ALICUOTA cells.
        /// </summary>
        private void dtDesc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            string columna = dtDesc.Columns[dtDesc.CurrentCell.ColumnIndex].Name;
            switch (columna)
            {
                case "ALICUOTA":
                    TextBox textBox = e.Control as TextBox;
                    if (textBox != null)
                    {
                        textBox.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
                    }
                    break;
            }
        }
        /// <summary>
        /// Lets through backspace, digits and the current culture's decimal separator, and rejects
        /// everything else. A typed '.' is first rewritten to ',', so in a comma-separator culture
        /// either key produces the separator.
        /// </summary>
        private void txtbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            string columna = dtDesc.Columns[dtDesc.CurrentCell.ColumnIndex].Name;
            switch (columna)
            {
                case "ALICUOTA":
                    if (e.KeyChar == (Char)8)
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        if (e.KeyChar == '.')
                        {
                            e.KeyChar = ',';
                            e.Handled = false;
                        }
                        System.Globalization.CultureInfo oCI = System.Threading.Thread.CurrentThread.CurrentCulture;
                        if (char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == oCI.NumberFormat.NumberDecimalSeparator)
                            e.Handled = false;
                        else
                            e.Handled = true;
                    }
                    break;
            }
        }
        /// <summary>
        /// Appends a row with combo code 1, an empty description, 0,00 alícuota and the next
        /// C_TRIBUTO from CMax. Columns 1 and 2 are marked in blue, and the grid and columns 0 to 2
        /// are unlocked for editing. The hidden id column stays read-only.
        /// </summary>
        private void MAlta_Click(object sender, EventArgs e)
        {
            dtDesc.Rows.Add();
            dtDesc.Rows[dtDesc.Rows.Count - 1].Cells["C_TRIBUTO_AFIP"].Value = 1;
            dtDesc.Rows[dtDesc.Rows.Count - 1].Cells[1].Style.ForeColor = Color.Blue;
            dtDesc.Rows[dtDesc.Rows.Count - 1].Cells[2].Style.ForeColor = Color.Blue;
            dtDesc.Rows[dtDesc.Rows.Count - 1].Cells["DESCRIPCION"].Value = "";
            dtDesc.Rows[dtDesc.Rows.Count - 1].Cells["ALICUOTA"].Value = Convert.ToDecimal("0").ToString("N2");
            dtDesc.Rows[dtDesc.Rows.Count - 1].Cells["C_TRIBUTO"].Value = ++CMax;
            dtDesc.Focus();
            dtDesc.ReadOnly = false;
            dtDesc.Columns[1].ReadOnly = false;
            dtDesc.Columns[2].ReadOnly = false;
            dtDesc.Columns[0].ReadOnly = false;
        }
        /// <summary>
        /// Removes the current row from the grid only; the database changes on Confirmar. The
        /// menu's visibility is computed from the row count before this removal and is hidden
        /// without permission 101.
        /// </summary>
        private void MBorrar_Click(object sender, EventArgs e)
        {
            dtDesc.Refresh();
            if (dtDesc.Rows.Count > 0) MBorrar.Visible = true; else MBorrar.Visible = false;
            if (!Varias.Permiso(Program.Variables.WC_Usuario, 101)) MBorrar.Visible = false;
            if (dtDesc.CurrentRow != null)
                dtDesc.Rows.RemoveAt(dtDesc.CurrentRow.Index);
        }
        /// <summary>
        /// Unlocks the grid and columns 0 to 2 for editing, leaving the hidden C_TRIBUTO column
        /// read-only so row ids keep their values.
        /// </summary>
        private void MModificar_Click(object sender, EventArgs e)
        {
            dtDesc.ReadOnly = false;
            dtDesc.Columns[1].ReadOnly = false;
            dtDesc.Columns[2].ReadOnly = false;
            dtDesc.Columns[0].ReadOnly = false;
            dtDesc.Focus();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTributos));
            this.dtDesc = new System.Windows.Forms.DataGridView();
            this.C_TRIBUTO_AFIP = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DESCRIPCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ALICUOTA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_TRIBUTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MAlta = new System.Windows.Forms.ToolStripMenuItem();
            this.MBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.MModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Confirmar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtDesc)).BeginInit();
            this.PopupMenu.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtDesc
            // 
            this.dtDesc.AllowUserToAddRows = false;
            this.dtDesc.AllowUserToDeleteRows = false;
            this.dtDesc.AllowUserToResizeColumns = false;
            this.dtDesc.AllowUserToResizeRows = false;
            this.dtDesc.BackgroundColor = System.Drawing.Color.White;
            this.dtDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtDesc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtDesc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtDesc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtDesc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_TRIBUTO_AFIP,
            this.DESCRIPCION,
            this.ALICUOTA,
            this.ID_TRIBUTO});
            this.dtDesc.ContextMenuStrip = this.PopupMenu;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.OrangeRed;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtDesc.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtDesc.GridColor = System.Drawing.Color.LightGray;
            this.dtDesc.Location = new System.Drawing.Point(0, 39);
            this.dtDesc.MultiSelect = false;
            this.dtDesc.Name = "dtDesc";
            this.dtDesc.ReadOnly = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.dtDesc.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dtDesc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtDesc.Size = new System.Drawing.Size(810, 484);
            this.dtDesc.TabIndex = 1;
            this.dtDesc.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtDesc_CellValidated);
            this.dtDesc.CurrentCellDirtyStateChanged += new System.EventHandler(this.dtDesc_CurrentCellDirtyStateChanged);
            this.dtDesc.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dtDesc_EditingControlShowing);
            this.dtDesc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtDesc_MouseClick);
            // 
            // C_TRIBUTO_AFIP
            // 
            this.C_TRIBUTO_AFIP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.C_TRIBUTO_AFIP.HeaderText = "Tributos";
            this.C_TRIBUTO_AFIP.Name = "C_TRIBUTO_AFIP";
            this.C_TRIBUTO_AFIP.ReadOnly = true;
            this.C_TRIBUTO_AFIP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.C_TRIBUTO_AFIP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.C_TRIBUTO_AFIP.Width = 82;
            // 
            // DESCRIPCION
            // 
            this.DESCRIPCION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DESCRIPCION.DefaultCellStyle = dataGridViewCellStyle3;
            this.DESCRIPCION.HeaderText = "Descripción";
            this.DESCRIPCION.Name = "DESCRIPCION";
            this.DESCRIPCION.ReadOnly = true;
            // 
            // ALICUOTA
            // 
            this.ALICUOTA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = "0";
            this.ALICUOTA.DefaultCellStyle = dataGridViewCellStyle4;
            this.ALICUOTA.HeaderText = "Alicuota";
            this.ALICUOTA.MinimumWidth = 50;
            this.ALICUOTA.Name = "ALICUOTA";
            this.ALICUOTA.ReadOnly = true;
            this.ALICUOTA.Width = 81;
            // 
            // ID_TRIBUTO
            // 
            this.ID_TRIBUTO.HeaderText = "C_ID";
            this.ID_TRIBUTO.Name = "C_TRIBUTO";
            this.ID_TRIBUTO.ReadOnly = true;
            this.ID_TRIBUTO.Visible = false;
            // 
            // PopupMenu
            // 
            this.PopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MAlta,
            this.MBorrar,
            this.MModificar});
            this.PopupMenu.Name = "PopupMenu";
            this.PopupMenu.Size = new System.Drawing.Size(167, 70);
            // 
            // MAlta
            // 
            this.MAlta.Name = "MAlta";
            this.MAlta.Size = new System.Drawing.Size(166, 22);
            this.MAlta.Text = "Alta de Tributo";
            this.MAlta.Visible = false;
            this.MAlta.Click += new System.EventHandler(this.MAlta_Click);
            // 
            // MBorrar
            // 
            this.MBorrar.Name = "MBorrar";
            this.MBorrar.Size = new System.Drawing.Size(166, 22);
            this.MBorrar.Text = "Borrar Tributo";
            this.MBorrar.Visible = false;
            this.MBorrar.Click += new System.EventHandler(this.MBorrar_Click);
            // 
            // MModificar
            // 
            this.MModificar.Name = "MModificar";
            this.MModificar.Size = new System.Drawing.Size(166, 22);
            this.MModificar.Text = "Modificar Tributo";
            this.MModificar.Visible = false;
            this.MModificar.Click += new System.EventHandler(this.MModificar_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Confirmar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(810, 39);
            this.toolStrip1.TabIndex = 85;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Confirmar
            // 
            this.Confirmar.Image = ((System.Drawing.Image)(resources.GetObject("Confirmar.Image")));
            this.Confirmar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Confirmar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(97, 36);
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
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
            // frmTributos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 523);
            this.Controls.Add(this.dtDesc);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmTributos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tributos";
            this.Load += new System.EventHandler(this.frmTributos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtDesc)).EndInit();
            this.PopupMenu.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
