/*
 * Edits one asunto and its list of parties against the WBaseMG SQL Server database. Load fills the
 * notary, jurisdiction and act combos and binds the role column of the grid, then Cargar_Asunto
 * reads the asunto through TraerAsuntos and Cargo_Partes fills the grid. Confirmar_Click validates
 * the header fields and each visible party row, resolves the act code from the chosen Acto and
 * Resumido texts, updates ASUNTOS, then Grabar_Parte writes the parties. Rows removed through the
 * context menu are only hidden, so until saving the grid holds both live rows and pending
 * deletions. The date picker's Checked state decides whether the deed has a date at all.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using VelsaRa.Clases;


namespace VelsaRa.CapaGestion
{
    public partial class frmAReducido : Form
    {
        /// <summary>
        /// Name of the control that last showed the PAgregar icon; pictureBox1_Click switches on
        /// it, and only "comboActo" opens a dialog.
        /// </summary>
        string WControl;
        /// <summary>
        /// Key of the ASUNTOS row being edited, set once by the constructor and used by every read
        /// and write of the asunto and its parties.
        /// </summary>
        int WC_Asunto = 0;
        public frmAReducido(int C_Asunto)
        {
            InitializeComponent();
            WC_Asunto = C_Asunto;
        }

        /// <summary>
        /// Order matters: the combos are filled before Cargar_Asunto, which selects items by
        /// FindString and SelectedValue and would find nothing in empty lists, and the role column
        /// is bound before Cargo_Partes writes C_PARTE values into its cells.
        /// </summary>
        private void frmAReducido_Load(object sender, EventArgs e)
        {
            // A custom format of a single space shows the picker blank, so the form opens with no
            // visible date until one is loaded or checked.
            FECHA.Format = DateTimePickerFormat.Custom;
            FECHA.CustomFormat = " ";
            FECHA.Checked = false;
            FECHA.MouseUp += FECHA_ValueChanged;   // Mono: marcar la casilla no avisa ValueChanged

            Varias.Cargo_Combo(comboNotario, "select C_NOTARIO AS C_ID, APELLIDO + SPACE(1) + NOMBRES as DESCRIPCION from NOTARIOS", "NOTARIOS");
            Varias.Cargo_Combo(comboJurisdiccion, "select C_PROVINCIA AS C_ID, DESCRIPCION_J as DESCRIPCION from PROVINCIAS WHERE JURISDICCION = 1 ORDER BY DESCRIPCION", "JURISDICCION");
            // Every act gets C_ID 0 because ACTO is grouped over several rows; the real C_ACTO is
            // looked up later from the Acto plus Resumido texts.
            Varias.Cargo_Combo(comboActo, "select 0 AS C_ID, ACTO as DESCRIPCION from ACTOS GROUP BY ACTO ORDER BY DESCRIPCION", "ACTOS");

            // The column is cleared before binding so it cannot hold both a list of items and a
            // data source.
            DataGridViewComboBoxColumn columnCombo = (DataGridViewComboBoxColumn)dgPartes.Columns["PARTES"];
            columnCombo.DataSource = null;
            columnCombo.Items.Clear();

            AutoCompleteStringCollection col = new AutoCompleteStringCollection();
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter da = new SqlDataAdapter("select C_PARTE AS C_ID, LTRIM(RTRIM(DESCRIPCION)) AS DESCRIPCION from T_PARTES ORDER BY DESCRIPCION", Conexion);
            DataTable dt = new DataTable();
            da.Fill(dt);
            // The binding is assigned inside the loop with the same values on each pass, so if
            // T_PARTES returns no rows the column is left unbound.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                col.Add(dr["DESCRIPCION"].ToString());
                columnCombo.DataSource = dt;
                columnCombo.DisplayMember = "DESCRIPCION";
                columnCombo.ValueMember = "C_ID";
            }
            Conexion.Close();

            Cargar_Asunto();
        }

        /// <summary>
        /// When TraerAsuntos returns no row the header fields keep their defaults and only the
        /// party grid is loaded.
        /// </summary>
        private void Cargar_Asunto()
        {
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cm = new SqlCommand("TraerAsuntos", Conexion);
            SqlDataReader dr = null;
            cm.CommandType = CommandType.StoredProcedure;
            cm.Parameters.Add("@C_ASUNTO", SqlDbType.Int).Value = WC_Asunto;
            Conexion.Open();
            dr = cm.ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                textBox1.Text = dr["ENCAB"].ToString();
                SqlConnection Conex = new SqlConnection(Program.Variables.WBaseMG);
                SqlDataReader drAC = null;
                // The asunto stores only C_ACTO, while the two combos show texts, so the ACTOS row
                // is read and each combo is matched by text; FindString returns -1 on no match,
                // which leaves that combo without a selection.
                String SqlAC = "SELECT * FROM ACTOS WHERE C_ACTO = " + dr["C_ACTO"].ToString();
                SqlCommand cmAC = new SqlCommand(SqlAC, Conex);
                Conex.Open();
                drAC = cmAC.ExecuteReader();
                if (drAC.HasRows)
                {
                    drAC.Read();
                    int index = comboActo.FindString(drAC["ACTO"].ToString());
                    // Setting this index fires comboActo_SelectedIndexChanged, which refills
                    // comboResumido for this act, so the following FindString searches the
                    // refilled list.
                    comboActo.SelectedIndex = index;
                    index = comboResumido.FindString(drAC["RESUMIDO"].ToString());
                    comboResumido.SelectedIndex = index;
                }
                Conex.Close();
                // This fires comboNotario_SelectedValueChanged, which reloads comboJurisdiccion
                // with only the notary's province; the jurisdiction is set afterwards so it is
                // picked from that reloaded list.
                comboNotario.SelectedValue = Convert.ToInt32(dr["C_NOTARIO"].ToString());
                comboJurisdiccion.SelectedValue = Convert.ToInt32(dr["C_JURISDICCION"].ToString());
                // Number and folio are only loaded when the stored date passes Varias.EsFecha;
                // otherwise the picker stays blank and both text boxes keep their designer value
                // "0".
                if (Varias.EsFecha(Convert.ToString(Convert.ToDateTime(dr["FECHA"].ToString()))))
                {
                    FECHA.Value = Convert.ToDateTime(dr["FECHA"].ToString());
                    textBox4.Text = dr["NUMERO"].ToString();
                    textBox5.Text = dr["FOLIO"].ToString();
                    FECHA.Checked = true;
                    // Called directly so the picker switches from the blank custom format to the
                    // short date display.
                    FECHA_ValueChanged(FECHA, EventArgs.Empty);
                }
                else
                {
                    FECHA.Format = DateTimePickerFormat.Custom;
                    FECHA.CustomFormat = " ";
                    FECHA.Checked = false;
                }
                dr.Close();
            }
            Conexion.Close();

            // Parties are loaded even when no asunto row was found.
            Cargo_Partes();

        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks run in a fixed order (heading, number and folio, date rules, then each visible
        /// party); any failure shows a message, moves focus and returns before anything is written.
        /// </summary>
        private void Confirmar_Click(object sender, EventArgs e)
        {
            
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("Debe cargar un encabezamiento");
                textBox1.Focus();
                return;
            }

            // A non-integer number or folio is silently reset to "0" so the Convert.ToInt32 calls
            // below cannot fail; for example "12a" becomes "0".
            if (!Varias.EsEntero(textBox5.Text))
            {
                textBox5.Text = "0";
            }
            if (!Varias.EsEntero(textBox4.Text))
            {
                textBox4.Text = "0";
            }

            // With a date, Varias.Validar_Escritura receives date, number, folio and the asunto
            // key and saving stops if it returns false; without a date both number and folio must
            // be 0, so number 15 with no date is rejected.
            if (FECHA.Checked == true)
            {
                if (!Varias.Validar_Escritura(Convert.ToDateTime(FECHA.Text), Convert.ToInt32(textBox4.Text), Convert.ToInt32(textBox5.Text), WC_Asunto))
                {
                    FECHA.Focus();
                    return;
                }
            }
            else
            {
                if (Convert.ToInt32(textBox4.Text) != 0)
                {
                    MessageBox.Show("Si el Número de Escritura es mayor a 0(Cero) debe ingresar la fecha de escritura");
                    FECHA.Focus();
                    return;
                }
                if (Convert.ToInt32(textBox5.Text) != 0)
                {
                    MessageBox.Show("Si el Número de Folio es mayor a 0(Cero) debe ingresar la fecha de escritura");
                    FECHA.Focus();
                    return;
                }
            }

            // Hidden rows are pending deletions and skip validation; the null checks come before
            // the ToString calls that would otherwise throw on a never-edited cell.
            for (int i = 0; i < dgPartes.Rows.Count; i++)
            {
                if (dgPartes.Rows[i].Visible == false)
                {
                    continue;
                }
                if (dgPartes.Rows[i].Cells["APELLIDO"].Value == null)
                {
                    System.Windows.Forms.MessageBox.Show("Debe cargar un APELLIDO");
                    dgPartes.Focus();
                    return;
                }
                if (dgPartes.Rows[i].Cells["NOMBRE"].Value == null)
                {
                    System.Windows.Forms.MessageBox.Show("Debe cargar un NOMBRE");
                    dgPartes.Focus();
                    return;
                }
                if (dgPartes.Rows[i].Cells["APELLIDO"].Value.ToString().Trim() == "")
                {
                    System.Windows.Forms.MessageBox.Show("Debe cargar un APELLIDO");
                    dgPartes.Focus();
                    return;
                }
                if (dgPartes.Rows[i].Cells["NOMBRE"].Value.ToString().Trim() == "")
                {
                    System.Windows.Forms.MessageBox.Show("Debe cargar un NOMBRE");
                    dgPartes.Focus();
                    return;
                }
                if (dgPartes.Rows[i].Cells["PARTES"].Value == null)
                {
                    System.Windows.Forms.MessageBox.Show("Debe seleccionar un tipo de parte");
                    dgPartes.Focus();
                    return;
                }
            }

            // If no ACTOS row matches both texts, the asunto is saved with C_ACTO "0" and an empty
            // ACTO; on a match ACTO is the two texts joined by a space, e.g. "Compraventa" and
            // "Inmueble" give "Compraventa Inmueble".
            string wC_Acto = "0";
            string wActo = "";
            SqlConnection CAC = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader drAC = null;
            String SqlAC = "SELECT * FROM ACTOS WHERE ACTO = @ACTO AND RESUMIDO = @RESUMIDO";
            SqlCommand cmAC = new SqlCommand(SqlAC, CAC);
            cmAC.Parameters.AddWithValue("@ACTO", comboActo.Text);
            cmAC.Parameters.AddWithValue("@RESUMIDO", comboResumido.Text);
            CAC.Open();
            drAC = cmAC.ExecuteReader();
            if (drAC.HasRows)
            {
                drAC.Read();
                wC_Acto = drAC["C_ACTO"].ToString();
                wActo = drAC["ACTO"].ToString() + " "+ drAC["RESUMIDO"].ToString();
            }
            CAC.Close();

            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            
            String Sql1;
            try
            {
                Sql1 = "UPDATE ASUNTOS SET ENCAB = @ENCAB, C_NOTARIO  = @C_NOTARIO, C_JURISDICCION  = @C_JURISDICCION , C_ACTO = @C_ACTO , ACTO = @ACTO , FECHA = @FECHA , FOLIO = @FOLIO , NUMERO = @NUMERO WHERE C_ASUNTO = @C_ASUNTO";
                SqlCommand cm1 = new SqlCommand(Sql1, Conexion);
                cm1.Parameters.AddWithValue("@ENCAB", textBox1.Text.Trim());
                cm1.Parameters.AddWithValue("@C_NOTARIO", Convert.ToString(comboNotario.SelectedValue));
                cm1.Parameters.AddWithValue("@C_JURISDICCION", Convert.ToString(comboJurisdiccion.SelectedValue));
                cm1.Parameters.AddWithValue("@C_ACTO", wC_Acto);
                cm1.Parameters.AddWithValue("@ACTO", wActo);
                // An unchecked picker is stored as 1800-01-01; dates go out as yyyyMMdd text, e.g.
                // 5 March 2021 becomes "20210305".
                cm1.Parameters.AddWithValue("@FECHA", (FECHA.Checked ? Convert.ToDateTime(FECHA.Text) : Convert.ToDateTime("1800-01-01")).ToString("yyyyMMdd"));
                cm1.Parameters.AddWithValue("@FOLIO", textBox5.Text);
                cm1.Parameters.AddWithValue("@NUMERO", textBox4.Text);
                cm1.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
                Conexion.Open();
                // The finally closes the connection, but an exception still propagates, so
                // Grabar_Parte is not reached and the form stays open.
                cm1.ExecuteNonQuery();
            }
            finally
            {
                Conexion.Close();
            }

            // Parties are written after the asunto, each statement opening and closing the
            // connection itself, so a failure partway leaves the asunto update and earlier party
            // writes already stored.
            Grabar_Parte();
            this.Close();

        }

        /// <summary>
        /// Fills a combo from any query with a DESCRIPCION column, showing that column and offering
        /// its values as append-style suggestions; it sets no ValueMember, so SelectedValue is the
        /// whole row.
        /// </summary>
        private void Cargo_ComboSID(ComboBox ComboB, string SQL, string DescTabla)
        {
            ComboB.DataSource = null;
            ComboB.Items.Clear();
            ComboB.AutoCompleteSource = AutoCompleteSource.CustomSource;
            ComboB.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteStringCollection col = new AutoCompleteStringCollection();
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter da = new SqlDataAdapter(SQL, Conexion);
            DataTable dt = new DataTable();
            da.Fill(dt);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                col.Add(dr["DESCRIPCION"].ToString());
                ComboB.DataSource = dt;
                ComboB.DisplayMember = "DESCRIPCION";
            }
            ComboB.AutoCompleteCustomSource = col;

            Conexion.Close();
        }

        /// <summary>
        /// Lists the summaries of the selected act; single quotes are doubled so an act name
        /// containing an apostrophe stays inside the string literal.
        /// </summary>
        private void comboActo_SelectedIndexChanged(object sender, EventArgs e)
        {
            Varias.Cargo_Combo(comboResumido, "select 0 AS C_ID, RESUMIDO as DESCRIPCION from ACTOS WHERE ACTO = '" + comboActo.Text.Replace("'", "''") + "' ORDER BY RESUMIDO", "ACTOS");
        }

        /// <summary>
        /// Opens the act maintenance dialog modally when the icon was shown for comboActo; any
        /// other WControl value does nothing.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            frmActos ActoF;
            switch (WControl)
            {
                case "comboActo":
                    ActoF = new frmActos();
                    ActoF.FormClosed += new FormClosedEventHandler(frmActos_FormClosed);
                    ActoF.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// Reloads the act list after the dialog closes so acts added there become selectable.
        /// </summary>
        void frmActos_FormClosed(object sender, FormClosedEventArgs e)
        {
            Varias.Cargo_Combo(comboActo, "select 0 AS C_ID, ACTO as DESCRIPCION from ACTOS GROUP BY ACTO ORDER BY DESCRIPCION", "ACTOS");
        }

        /// <summary>
        /// Places the icon just right of comboActo as a square sized to the combo's height, shows
        /// it and records which combo it belongs to.
        /// </summary>
        private void comboActo_Enter(object sender, EventArgs e)
        {
            PAgregar.Left = comboActo.Left + comboActo.Width;
            PAgregar.Width = comboActo.Height;
            PAgregar.Height = comboActo.Height;
            PAgregar.Top = comboActo.Top;
            PAgregar.Visible = true;
            WControl = "comboActo";
        }

        /// <summary>
        /// Hides the icon when focus leaves the act combo.
        /// </summary>
        private void comboActo_Validating(object sender, CancelEventArgs e)
        {
            PAgregar.Visible = false;
        }

        /// <summary>
        /// Return acts like Tab: SendKeys moves focus to the next control in tab order and Handled
        /// stops the combo from processing the key itself; the other KeyDown handlers below repeat
        /// this.
        /// </summary>
        private void comboNotario_KeyDown(object sender, KeyEventArgs e)
        {
            if (System.Windows.Forms.Keys.Return == e.KeyCode)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void comboJurisdiccion_KeyDown(object sender, KeyEventArgs e)
        {
            if (System.Windows.Forms.Keys.Return == e.KeyCode)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void comboActo_KeyDown(object sender, KeyEventArgs e)
        {
            if (System.Windows.Forms.Keys.Return == e.KeyCode)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void comboResumido_KeyDown(object sender, KeyEventArgs e)
        {
            if (System.Windows.Forms.Keys.Return == e.KeyCode)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void comboOperador_KeyDown(object sender, KeyEventArgs e)
        {
            if (System.Windows.Forms.Keys.Return == e.KeyCode)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void comboIntermediario_KeyDown(object sender, KeyEventArgs e)
        {
            if (System.Windows.Forms.Keys.Return == e.KeyCode)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void txtFecha_Ingreso_KeyDown(object sender, KeyEventArgs e)
        {
            if (System.Windows.Forms.Keys.Return == e.KeyCode)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void comboNotario_SelectedValueChanged(object sender, EventArgs e)
        {
            Traer_Notario();
        }

        /// <summary>
        /// While the combo is being bound, SelectedValue can be the DataRowView itself instead of
        /// the key, and the string test skips the lookup then; otherwise TraerNotarios supplies the
        /// notary's JURISDICCION and comboJurisdiccion is reloaded with that single province.
        /// </summary>
        private void Traer_Notario()
        {
            if (comboNotario.SelectedValue.ToString() == "System.Data.DataRowView")
            {

            }
            else
            {
                try
                {
                    SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
                    SqlCommand cm = new SqlCommand("TraerNotarios", Conexion);
                    SqlDataReader dr = null;
                    cm.CommandType = CommandType.StoredProcedure;
                    cm.Parameters.Add("@C_NOTARIO", SqlDbType.Int).Value = comboNotario.SelectedValue;
                    Conexion.Open();
                    dr = cm.ExecuteReader();
                    if (dr.HasRows)
                    {
                        dr.Read();
                        Varias.Cargo_Combo(comboJurisdiccion, "select C_PROVINCIA AS C_ID, DESCRIPCION_J as DESCRIPCION from PROVINCIAS WHERE C_PROVINCIA = " + dr["JURISDICCION"] + " ORDER BY DESCRIPCION", "JURISDICCION");
                    }
                    Conexion.Close();
                }
                catch (Exception e)
                {
                    // Any failure is shown with the full exception text and the jurisdiction list
                    // is left as it was.
                    MessageBox.Show(e.ToString());
                }
            }
        }

        private void comboResumido_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label11_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows a blank field while unchecked and the short date once checked; it also runs on
        /// MouseUp and from Cargar_Asunto.
        /// </summary>
        private void FECHA_ValueChanged(object sender, EventArgs e)
        {
            if (FECHA.Checked == false)
            {
                FECHA.CustomFormat = " ";
                FECHA.Format = DateTimePickerFormat.Custom;
            }
            else
            {
                FECHA.CustomFormat = null;
                FECHA.Format = DateTimePickerFormat.Short;
            }
        }

        private void FECHA_KeyDown(object sender, KeyEventArgs e)
        {
            if (System.Windows.Forms.Keys.Return == e.KeyCode)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (System.Windows.Forms.Keys.Return == e.KeyCode)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void textBox5_KeyDown(object sender, KeyEventArgs e)
        {
            if (System.Windows.Forms.Keys.Return == e.KeyCode)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Adds a grid row for each PARTES row of the asunto joined to its role description.
        /// </summary>
        private void Cargo_Partes()
        {
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader dr = null;
            String Sql = "SELECT PARTES.*, T_PARTES.DESCRIPCION FROM PARTES, T_PARTES WHERE PARTES.C_PARTE = T_PARTES.C_PARTE AND C_ASUNTO = " + WC_Asunto;
            SqlCommand cm = new SqlCommand(Sql, Conexion);
            Conexion.Open();
            dr = cm.ExecuteReader();
            while (dr.Read())
            {
                int n = dgPartes.Rows.Add();
                // A non-null ID_PARTE marks the row as already stored, which Grabar_Parte uses to
                // choose UPDATE or DELETE instead of INSERT.
                dgPartes.Rows[n].Cells["ID_PARTE"].Value = dr.GetInt32(dr.GetOrdinal("ID_PARTE")).ToString();
                dgPartes.Rows[n].Cells["APELLIDO"].Value = dr.GetString(dr.GetOrdinal("APELLIDO")).ToString();
                dgPartes.Rows[n].Cells["NOMBRE"].Value = dr.GetString(dr.GetOrdinal("NOMBRES")).ToString();
                // Stored as an int so it matches the C_ID ValueMember of the bound role column.
                dgPartes.Rows[n].Cells["PARTES"].Value = Convert.ToInt32(dr["C_PARTE"].ToString());

                // A nonzero C_CLIENTE means the party is linked to a client; the AGENDA cell is
                // only written when the grid has such a column.
                if (Convert.ToInt32(dr["C_CLIENTE"].ToString()) != 0 && dgPartes.Columns.Contains("AGENDA"))
                {
                    dgPartes.Rows[n].Cells["AGENDA"].Value = "Agendado";
                }
                dgPartes.Rows[n].Cells["C_CLIENTE"].Value = Convert.ToInt32(dr["C_CLIENTE"].ToString());
            }
            dr.Close();
            Conexion.Close();
        }


        /// <summary>
        /// Walks every row: a hidden row with an ID is deleted, a hidden row without one was never
        /// stored and is simply dropped, and a visible row is inserted when it has no ID or updated
        /// when it has one.
        /// </summary>
        private void Grabar_Parte()
        {

            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);

            for (int i = 0; i < dgPartes.Rows.Count; i++)
            {
                string wSql;
                wSql = "";
                //borro
                if (dgPartes.Rows[i].Visible == false)
                {
                    if (dgPartes.Rows[i].Cells["ID_PARTE"].Value != null)
                    {
                        wSql = "DELETE FROM PARTES WHERE ID_PARTE = @ID_PARTE";
                        SqlCommand Comando1 = new SqlCommand(wSql, Conexion);
                        Comando1.Parameters.AddWithValue("@ID_PARTE", dgPartes.Rows[i].Cells["ID_PARTE"].Value.ToString());
                        Conexion.Open();
                        Comando1.ExecuteNonQuery();
                        Conexion.Close();
                    }
                }
                else
                {
                    // Confirmar_Click already required both names non-blank on visible rows, so
                    // this test passes for every visible row that reaches here.
                    if (dgPartes.Rows[i].Cells["APELLIDO"].Value.ToString().Trim() != "" || dgPartes.Rows[i].Cells["NOMBRE"].Value.ToString().Trim() != "")
                    {
                        if (dgPartes.Rows[i].Cells["ID_PARTE"].Value == null)
                        {
                            // New parties get fixed values: client 0, percentage 0, sex 'M' and
                            // BAJA 0.
                            wSql = "INSERT INTO PARTES (C_ASUNTO, APELLIDO, NOMBRES, C_PARTE, C_CLIENTE, PORCENTAJE, SEXO, BAJA) VALUES (@C_ASUNTO, @APELLIDO, @NOMBRES, @C_PARTE, '0', '0', 'M', 0)";
                        }
                        else
                        {
                            wSql = "UPDATE PARTES SET C_ASUNTO = @C_ASUNTO, APELLIDO = @APELLIDO, NOMBRES = @NOMBRES, C_PARTE = @C_PARTE WHERE ID_PARTE = @ID_PARTE";
                        }
                        SqlCommand Comando = new SqlCommand(wSql, Conexion);
                        Comando.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
                        Comando.Parameters.AddWithValue("@APELLIDO", dgPartes.Rows[i].Cells["APELLIDO"].Value.ToString());
                        Comando.Parameters.AddWithValue("@NOMBRES", dgPartes.Rows[i].Cells["NOMBRE"].Value.ToString());
                        Comando.Parameters.AddWithValue("@C_PARTE", dgPartes.Rows[i].Cells["PARTES"].Value.ToString());
                        if (dgPartes.Rows[i].Cells["ID_PARTE"].Value != null)
                        {
                            Comando.Parameters.AddWithValue("@ID_PARTE", dgPartes.Rows[i].Cells["ID_PARTE"].Value.ToString());
                        }
                        Conexion.Open();
                        Comando.ExecuteNonQuery();
                        Conexion.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Clears only the heading text; the other fields keep their values.
        /// </summary>
        private void Limpiar_Variables()
        {
            textBox1.Text = "";
        }

        private void Cancelar_Click(object sender, EventArgs e)
        {
            Limpiar_Variables();
        }

        /// <summary>
        /// Committing at once puts a role chosen in a combo cell into Value immediately instead of
        /// when the cell is left, so Confirmar_Click reads the current choice.
        /// </summary>
        private void dgPartes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgPartes.IsCurrentCellDirty)
            {
                dgPartes.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dgPartes_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgPartes.IsCurrentCellDirty)
            {
                dgPartes.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// A right click on a data row shows the menu at the cursor; clicks on the header or empty
        /// area give RowIndex -1 and show nothing.
        /// </summary>
        private void dgPartes_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgPartes.Rows.Count == 0)
                return;
            if (e.Button == MouseButtons.Right)
            {
                int currentMouseOverRow = dgPartes.HitTest(e.X, e.Y).RowIndex;
                if (currentMouseOverRow >= 0)
                {
                    this.ContextMenuStrip = PopupMenu;
                    PopupMenu.Show(dgPartes, new Point(e.X, e.Y));
                    // Convert.ToInt32 of a null cell gives 0, so rows added by hand also offer
                    // "Ingresar a agenda"; rows already linked to a client hide the item.
                    if (Convert.ToInt32 (dgPartes.Rows[currentMouseOverRow].Cells["C_CLIENTE"].Value) == 0)
                    {
                        Agendado.Text = "Ingresar a agenda";
                        Agendado.Visible = true;
                    }
                    else
                    {
                        Agendado.Visible = false;
                    }
                } 
            }
        }

        /// <summary>
        /// The new row has every cell null, so it must be filled before Confirmar_Click accepts it
        /// and is saved by INSERT.
        /// </summary>
        private void altaDeParteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgPartes.Rows.Add();
            dgPartes.Focus();
        }

        /// <summary>
        /// The row is hidden rather than removed so Grabar_Parte can still read its ID_PARTE and
        /// delete the stored record.
        /// </summary>
        private void BorrarP_Click(object sender, EventArgs e)
        {
            dgPartes.Rows[dgPartes.CurrentRow.Index].Visible = false;
        }

        private void dgPartes_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void Agendado_Click(object sender, EventArgs e)
        {
            // Passes the current row's C_CLIENTE, 0 for parties not yet linked, together with
            // fixed arguments, and waits for the dialog to close.
            frmClientes CF = new frmClientes(Convert.ToInt32(dgPartes.CurrentRow.Cells["C_CLIENTE"].Value),"", 1, "");
            CF.ShowDialog();
        }

        private void dgPartes_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

    }
}
