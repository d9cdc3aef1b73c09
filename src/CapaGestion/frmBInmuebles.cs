/*
 * Searches the properties of one jurisdiction by address, partido, localidad, partida, asunto
 * number or heading, shows the matches in a paged grid, and copies a chosen property into the
 * asunto the form was opened for. A toolbar button stores the search kind in WBoton. Buscar or
 * Enter then runs Cargo_Grilla and CargarDataSet, which build a query against INMPBA or INMCABA,
 * load every match into DataTClientes, and let numPaginas and paginar copy one page into
 * dtClientes. The page buttons change lblPaginaActual and call paginar again. The page size is
 * read from the user's USUARIOS row at load and written back when edited. Clicking the image
 * column copies that property and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    public partial class frmBInmuebles : Form
    {
        /// <summary>
        /// Target asunto for the copy made in dtClientes_CellClick. It is set once by the
        /// constructor and never changed.
        /// </summary>
        private int WC_Asunto = 0;                          //  numero de Asunto
        private int WC_Inmueble = 0;
        /// <summary>
        /// Selects the table set used by every query: 1 uses the INMPBA tables, and any other value
        /// falls to the INMCABA branches. Load also uses it to pick the title suffix and image for
        /// 1 and 2.
        /// </summary>
        private int WJurisdiccion = 0;
        private int numeroRegistro;

        /// <summary>
        /// DataTClientes holds every row of the last search, and the grid shows only one page of it
        /// at a time.
        /// </summary>
        DataSet DataSetClientes = new DataSet();
        DataTable DataTClientes = new DataTable();
        DataRow fila;

        /// <summary>
        /// Rows per page. 0 turns paging off, because numPaginas reports one page and paginar shows
        /// all rows.
        /// </summary>
        private int filasPagina = 0;
        /// <summary>
        /// Current page, 1-based. paginar reloads it from lblPaginaActual, so the label is the
        /// value that counts.
        /// </summary>
        private int nroPagina = 1;
        /// <summary>
        /// Half-open row range [ini, fin) of DataTClientes shown on the current page.
        /// </summary>
        private int ini = 0;
        private int fin = 0;

        /// <summary>
        /// Search kind chosen by the toolbar. CargarDataSet switches on this exact string to pick
        /// the WHERE clause.
        /// </summary>
        private string WBoton ="";

        /// <summary>
        /// Stores the asunto and jurisdiction. Load reads them after InitializeComponent has
        /// created the controls.
        /// </summary>
        public frmBInmuebles(int C_Asunto, int Jurisdiccion)
        {
            InitializeComponent();
            WC_Asunto = C_Asunto;
            WJurisdiccion = Jurisdiccion;
        }

        /// <summary>
        /// Sets the jurisdiction title and image, loads the user's page size and the partida list,
        /// selects address search by default, and defines the result table's columns.
        /// </summary>
        private void frmBInmuebles_Load(object sender, EventArgs e)
        {
            // Only 1 and 2 are handled; any other value keeps the designer's title and image.
            switch (WJurisdiccion)
            {
                case 1:
                    this.Text = this.Text + " Provincia de Buenos Aires";
                    PJurisdiccion.Image = VelsaRa.Properties.Resources.BuenosAires;
                    break;
                case 2:
                    PJurisdiccion.Image = VelsaRa.Properties.Resources.CABA;
                    this.Text = this.Text + " Ciudad Autónoma de Buenos Aires";
                    break;

            }

            // Reads this user's stored rows per page. The value must convert to an int for Load to
            // finish, and it fills both the edit box and filasPagina.
            System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
            string sql1 = "SELECT PAGINADO_INMUEBLES FROM USUARIOS WHERE C_USUARIO = @C_USUARIO";
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql1, myConnection);
            cmd.Parameters.AddWithValue("@C_USUARIO", Program.Variables.WC_Usuario);
            System.Data.SqlClient.SqlDataReader reader = null;
            myConnection.Open();
            reader = cmd.ExecuteReader();
            reader.Read();
            TextPaginado.Text = reader["PAGINADO_INMUEBLES"].ToString();
            filasPagina = Convert.ToInt32(reader["PAGINADO_INMUEBLES"].ToString());
            myConnection.Close();

            // Passes the partidas of the current jurisdiction, sorted by description, to
            // Cargo_Combo for comboPartida. Their C_ID values later become @C_PARTIDA.
            VelsaRa.Clases.Varias.Cargo_Combo(comboPartida, "select C_PARTIDA AS C_ID, DESCRIPCION from T_PARTIDAS WHERE C_PROVINCIA = " + WJurisdiccion + " ORDER BY DESCRIPCION", "Patidas");

            dtClientes.AutoGenerateColumns = false;
            // Address search is preselected, so Enter works before any toolbar button is pressed.
            bDireccion.Checked = true;
            WBoton = "bDireccion";
            textBusco.Focus();

            // The result table is created once here and refilled by each search.
            DataSetClientes.Tables.Add(DataTClientes);

            // CargarDataSet adds rows and paginar reads cells by position, not by name. The order
            // of these six columns must therefore stay in step with the Rows.Add call and the
            // fila[0..5] copies.
            DataTClientes.Columns.Add("C_INMUEBLE", typeof(int));
            DataTClientes.Columns.Add("DIRECCION", typeof(string));
            DataTClientes.Columns.Add("LOCALIDAD", typeof(string));
            DataTClientes.Columns.Add("PARTIDO", typeof(string));
            DataTClientes.Columns.Add("ASUNTO", typeof(int));
            DataTClientes.Columns.Add("ENABEZADO", typeof(string));

        }

        private void ControlBusqueda(ToolStripButton Control)
        {
            comboPartida.Visible = false;
            textBusco.Visible = false;
            lBusqueda.Text = "Búsqueda por " + Control.Text;
            Coincidir.Visible = false;
            WBoton = Control.Name;
            PanelPaginado.Visible = false;
            switch (Control.Name)
            {
                case "bLocalidad":
                case "bDirección":
                case "bPartido":
                case "bAsunto":
                case "bEncabezado":
                    textBusco.Visible = false;
                    Buscar.Visible = true;
                    textBusco.Focus();
                    break;

                case "bPartidas":
                    comboPartida.Visible = true;
                    Buscar.Visible = true;
                    comboPartida.Focus();
                    break;


            }

        }

        /// <summary>
        /// Runs the search: rebuilds the grid columns, builds the SQL for WBoton and the
        /// jurisdiction, reads every match into DataTClientes, and then shows the first page with
        /// paging controls when needed.
        /// </summary>
        private void CargarDataSet()
        {
            Cursor.Current = Cursors.WaitCursor;

            string sql = "";

            // Setting ColumnCount to 0 drops all grid columns, including the designer's COPIAR.
            // They are recreated below on each search.
            dtClientes.Rows.Clear();
            dtClientes.ColumnCount = 0;

            // Column 0 is the copy image that dtClientes_CellClick reacts to, and column 1 holds
            // the hidden C_INMUEBLE used as the copy key. The name "DIRECCION" is used there to
            // read the address for the prompt.
            DataGridViewImageColumn Img = new DataGridViewImageColumn();
            Img.Name = "";
            dtClientes.Columns.Add(Img);
            dtClientes.Columns.Add("C_INMUEBLE", "C_INMUEBLE");
            dtClientes.Columns.Add("DIRECCION", "Dirección");
            dtClientes.Columns.Add("PARTIDO", "Partido");
            dtClientes.Columns.Add("LOCALIDAD", "Localidad");
            dtClientes.Columns.Add("C_ASUNTO", "Asunto");
            dtClientes.Columns.Add("ENCABEZADO", "Encabezado");

            dtClientes.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtClientes.Columns[1].Visible = false;
            dtClientes.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dtClientes.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtClientes.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtClientes.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtClientes.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            DataSetClientes.Tables.Clear();
            DataTClientes.Clear();

            // Base query without a WHERE. The join to ASUNTOS is written as a condition in each
            // WHERE added below. DIRECCION is street plus a space plus number.
            if (WJurisdiccion == 1)
                sql = "SELECT INMPBA.C_INMUEBLE, INMPBA.CALLE + SPACE(1) + INMPBA.NRO AS DIRECCION, PARTIDO, LOCALIDAD, ASUNTOS.C_ASUNTO, ENCAB FROM INMPBA, ASUNTOS ";
            else
                sql = "SELECT INMCABA.C_INMUEBLE, INMCABA.CALLE + SPACE(1) + INMCABA.NRO AS DIRECCION, PARTIDO, LOCALIDAD, ASUNTOS.C_ASUNTO, ENCAB FROM INMCABA, ASUNTOS ";

            System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
            switch (WBoton)
            {
                // Asunto search compares C_ASUNTO for equality, which is why BAsunto_Click hides
                // Coincidir.
                case "bAsunto":
                    if (WJurisdiccion == 1)
                        sql = sql + "WHERE INMPBA.C_ASUNTO = ASUNTOS.C_ASUNTO AND INMPBA.C_ASUNTO = @BUSCO ORDER BY DIRECCION";
                    else
                        sql = sql + "WHERE INMCABA.C_ASUNTO = ASUNTOS.C_ASUNTO AND INMCABA.C_ASUNTO = @BUSCO  ORDER BY DIRECCION";
                    break;
                case "bEncabezado":
                    if (WJurisdiccion == 1)
                    {
                        // With Coincidir checked, the text goes to LIKE as typed, so "Mitre"
                        // matches only "Mitre". Unchecked, it is wrapped in %, so "Mitre" also
                        // matches "Bartolomé Mitre 1".
                        if (Coincidir.Checked)
                            sql = sql + "WHERE ENCAB LIKE @BUSCO AND INMPBA.C_ASUNTO = ASUNTOS.C_ASUNTO ORDER BY DIRECCION";
                        else
                            sql = sql + "WHERE ENCAB LIKE '%' + @BUSCO + '%' AND INMPBA.C_ASUNTO = ASUNTOS.C_ASUNTO ORDER BY DIRECCION";
                    }
                    else
                    {
                        if (Coincidir.Checked)
                            sql = sql + "WHERE ENCAB LIKE @BUSCO AND INMCABA.C_ASUNTO = ASUNTOS.C_ASUNTO ORDER BY DIRECCION";
                        else
                            sql = sql + "WHERE ENCAB LIKE '%' + @BUSCO + '%' AND INMCABA.C_ASUNTO = ASUNTOS.C_ASUNTO ORDER BY DIRECCION";
                    }
                    break;
                // Address search filters on CALLE only; the number is not part of the match.
                case "bDireccion":
                    if (WJurisdiccion == 1)
                    {
                        if (Coincidir.Checked)
                            sql = sql + "WHERE INMPBA.CALLE LIKE @BUSCO AND INMPBA.C_ASUNTO = ASUNTOS.C_ASUNTO ORDER BY DIRECCION";
                        else
                            sql = sql + "WHERE INMPBA.CALLE LIKE '%' + @BUSCO + '%' AND INMPBA.C_ASUNTO = ASUNTOS.C_ASUNTO ORDER BY DIRECCION";
                    }
                    else
                    {
                        if (Coincidir.Checked)
                            sql = sql + "WHERE INMCABA.CALLE LIKE @BUSCO AND INMCABA.C_ASUNTO = ASUNTOS.C_ASUNTO ORDER BY DIRECCION";
                        else
                            sql = sql + "WHERE INMCABA.CALLE LIKE '%' + @BUSCO + '%' AND INMCABA.C_ASUNTO = ASUNTOS.C_ASUNTO ORDER BY DIRECCION";
                    }
                    break;
                // Partida search replaces the whole query. It joins the partidas table, keeps only
                // the partida type chosen in comboPartida (@C_PARTIDA), matches the trimmed
                // description against the text, and appends " (" + partida name + description +
                // ")" to DIRECCION.
                case "bPartidas":
                    if (WJurisdiccion == 1)
                    {
                        // Checked means exact equality on the trimmed description, not LIKE.
                        if (Coincidir.Checked)
                            sql = "SELECT INMPBA.C_INMUEBLE, INMPBA.CALLE + SPACE(1) + INMPBA.NRO  + '  (' + @PARTIDA + RTRIM(LTRIM(INMPBA_PARTIDAS.DESCRIPCION)) + ')' AS DIRECCION, PARTIDO, LOCALIDAD, ASUNTOS.C_ASUNTO, ENCAB FROM INMPBA, INMPBA_PARTIDAS, ASUNTOS "
                                + " WHERE INMPBA.C_INMUEBLE = INMPBA_PARTIDAS.C_INMUEBLE AND RTRIM(LTRIM(INMPBA_PARTIDAS.DESCRIPCION)) = @BUSCO AND INMPBA_PARTIDAS.C_PARTIDA = @C_PARTIDA AND INMPBA.C_ASUNTO = ASUNTOS.C_ASUNTO ORDER BY DIRECCION";
                        else
                            sql = "SELECT INMPBA.C_INMUEBLE, INMPBA.CALLE + SPACE(1) + INMPBA.NRO + '  (' + @PARTIDA + RTRIM(LTRIM(INMPBA_PARTIDAS.DESCRIPCION)) + ')' AS DIRECCION, PARTIDO, LOCALIDAD, ASUNTOS.C_ASUNTO, ENCAB FROM INMPBA, INMPBA_PARTIDAS, ASUNTOS"
                                + " WHERE INMPBA.C_INMUEBLE = INMPBA_PARTIDAS.C_INMUEBLE AND RTRIM(LTRIM(INMPBA_PARTIDAS.DESCRIPCION)) LIKE '%' + @BUSCO + '%' AND INMPBA_PARTIDAS.C_PARTIDA = @C_PARTIDA AND INMPBA.C_ASUNTO = ASUNTOS.C_ASUNTO ORDER BY DIRECCION";
                    }
                    else
                        if (WJurisdiccion == 2)
                        {
                            if (Coincidir.Checked)
                                sql = "SELECT INMCABA.C_INMUEBLE, INMCABA.CALLE + SPACE(1) + INMCABA.NRO  + '  (' + @PARTIDA + RTRIM(LTRIM(INMCABA_PARTIDAS.DESCRIPCION)) + ')' AS DIRECCION, PARTIDO, LOCALIDAD, ASUNTOS.C_ASUNTO, ENCAB FROM INMCABA, INMCABA_PARTIDAS, ASUNTOS "
                                   + " WHERE INMCABA.C_INMUEBLE = INMCABA_PARTIDAS.C_INMUEBLE AND RTRIM(LTRIM(INMCABA_PARTIDAS.DESCRIPCION)) = @BUSCO AND INMCABA_PARTIDAS.C_PARTIDA = @C_PARTIDA AND INMCABA.C_ASUNTO = ASUNTOS.C_ASUNTO ORDER BY DIRECCION";
                            else
                                sql = "SELECT INMCABA.C_INMUEBLE, INMCABA.CALLE + SPACE(1) + INMCABA.NRO + '  (' + @PARTIDA + RTRIM(LTRIM(INMCABA_PARTIDAS.DESCRIPCION)) + ')' AS DIRECCION, PARTIDO, LOCALIDAD, ASUNTOS.C_ASUNTO, ENCAB FROM INMCABA, INMCABA_PARTIDAS, ASUNTOS"
                                    + " WHERE INMCABA.C_INMUEBLE = INMCABA_PARTIDAS.C_INMUEBLE AND RTRIM(LTRIM(INMCABA_PARTIDAS.DESCRIPCION)) LIKE '%' + @BUSCO + '%' AND INMCABA_PARTIDAS.C_PARTIDA = @C_PARTIDA AND INMCABA.C_ASUNTO = ASUNTOS.C_ASUNTO ORDER BY DIRECCION";
                        }
                    break;
                // Localidad and Partido searches follow the same exact-or-contains rule as address
                // search, on their own columns.
                case "bLocalidad":
                    if (WJurisdiccion == 1)
                    {
                        if (Coincidir.Checked)
                            sql = sql + "WHERE INMPBA.LOCALIDAD LIKE @BUSCO AND INMPBA.C_ASUNTO = ASUNTOS.C_ASUNTO ORDER BY DIRECCION";
                        else
                            sql = sql + "WHERE INMPBA.LOCALIDAD LIKE '%' + @BUSCO + '%' AND INMPBA.C_ASUNTO = ASUNTOS.C_ASUNTO ORDER BY DIRECCION";
                    }
                    else
                    {
                        if (Coincidir.Checked)
                            sql = sql + "WHERE INMCABA.LOCALIDAD LIKE @BUSCO AND INMCABA.C_ASUNTO = ASUNTOS.C_ASUNTO ORDER BY DIRECCION";
                        else
                            sql = sql + "WHERE INMCABA.LOCALIDAD LIKE '%' + @BUSCO + '%' AND INMCABA.C_ASUNTO = ASUNTOS.C_ASUNTO ORDER BY DIRECCION";
                    }
                    break;
                case "bPartido":
                    if (WJurisdiccion == 1)
                    {
                        if (Coincidir.Checked)
                            sql = sql + "WHERE INMPBA.PARTIDO LIKE @BUSCO AND INMPBA.C_ASUNTO = ASUNTOS.C_ASUNTO ORDER BY DIRECCION";
                        else
                            sql = sql + "WHERE INMPBA.PARTIDO LIKE '%' + @BUSCO + '%' AND INMPBA.C_ASUNTO = ASUNTOS.C_ASUNTO ORDER BY DIRECCION";
                    }
                    else
                    {
                        if (Coincidir.Checked)
                            sql = sql + "WHERE INMCABA.PARTIDO LIKE @BUSCO AND INMCABA.C_ASUNTO = ASUNTOS.C_ASUNTO ORDER BY DIRECCION";
                        else
                            sql = sql + "WHERE INMCABA.PARTIDO LIKE '%' + @BUSCO + '%' AND INMCABA.C_ASUNTO = ASUNTOS.C_ASUNTO ORDER BY DIRECCION";
                    }
                    break;

            }
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, myConnection);
            // All three parameters are always added; a query that does not use @PARTIDA or
            // @C_PARTIDA ignores them. Partida search passes the text with each quote doubled.
            cmd.Parameters.AddWithValue("@BUSCO", WBoton == "bPartidas" ? textBusco.Text.Replace("'", "''") : textBusco.Text);
            cmd.Parameters.AddWithValue("@PARTIDA", comboPartida.Text.Trim());
            // A null SelectedValue is turned into DBNull, because a parameter whose value is null
            // is not sent at all, while DBNull sends SQL NULL.
            cmd.Parameters.AddWithValue("@C_PARTIDA", comboPartida.SelectedValue ?? DBNull.Value);
            System.Data.SqlClient.SqlDataReader reader = null;
            myConnection.Open();
            reader = cmd.ExecuteReader();
            int cont = 0;
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    WC_Inmueble = Convert.ToInt32(reader["C_INMUEBLE"].ToString());
                    // Values go into the table by position: id, address, partido, localidad,
                    // asunto, heading.
                    DataTClientes.Rows.Add(reader["C_INMUEBLE"].ToString().Trim(), reader["DIRECCION"].ToString().Replace("'", "''").Trim(), reader["PARTIDO"].ToString().Trim(), reader["LOCALIDAD"].ToString().Trim(), reader["C_ASUNTO"].ToString(), reader["ENCAB"].ToString());

                    cont++;
                }

            }
            myConnection.Close();
            // Page count and page 1 are computed only when something was found. The paging panel
            // shows only when the rows exceed the size in TextPaginado. With 8 per page, 8 rows
            // hide it and 9 rows show it.
            if (DataTClientes.Rows.Count > 0)
            {
                numPaginas();
                paginar();
                lblCantidadTotal.Text = DataTClientes.Rows.Count.ToString();                                          //totaliza la cantidad de registros
                dtClientes.Select();
                if (DataTClientes.Rows.Count > Convert.ToInt32(TextPaginado.Text))
                    PanelPaginado.Visible = true;
                else
                    PanelPaginado.Visible = false;
            }
            else
            {
                // No rows: the grid is emptied and the total shows 0. The paging labels keep their
                // old values.
                dtClientes.Rows.Clear();
                lblCantidadTotal.Text = "0";
            }

            Cursor.Current = Cursors.Default;
            // The grid starts hidden in the designer and is hidden by Cargo_Grilla, so the first
            // search is what reveals it.
            dtClientes.Visible = true;

        }

        /// <summary>
        /// Sets lblTotalPagina to the page count, rounded up, and resets lblPaginaActual to 1.
        /// Example: 17 rows at 8 per page gives 17 % 8 = 1, so 17 / 8 = 2 and 3 pages. 16 rows
        /// gives exactly 2.
        /// </summary>
        private void numPaginas()
        {
            double p;

            if (filasPagina == 0)
            {
                lblTotalPagina.Text = "1";
            }
            else if ((DataTClientes.Rows.Count % filasPagina) == 0)
            {
                lblTotalPagina.Text = (DataTClientes.Rows.Count / filasPagina).ToString();
            }
            else
            {
                // Count and filasPagina are both int, so this is integer division. The +1 turns it
                // into a ceiling.
                p = DataTClientes.Rows.Count / filasPagina;
                lblTotalPagina.Text = (Convert.ToInt32(p) + 1).ToString();
            }
            lblPaginaActual.Text = "1";
        }

        /// <summary>
        /// Fills dtClientes with the rows of the page named in lblPaginaActual. Every caller sets
        /// that label first, or numPaginas resets it to 1.
        /// </summary>
        private void paginar()
        {
            nroPagina = Convert.ToInt32(lblPaginaActual.Text);       // PAGINA A MOVERSE 
            // Paging applies only when a size is set and the rows do not fit on one page;
            // otherwise all rows are shown.
            if (filasPagina > 0 && DataTClientes.Rows.Count > filasPagina)
            {
                // Example: page 3 at 8 per page gives ini 16 and fin 24. With 17 rows, fin is
                // clamped to 17, so only row 16 is shown.
                ini = (nroPagina * filasPagina) - filasPagina;
                fin = (nroPagina * filasPagina);
                if (fin > DataTClientes.Rows.Count) //Si el número de registro superar la cantidad de filas totales (8*1, 8*2, 8*3) la variable 'fin' se ajusta al máximo del registro. 
                    fin = DataTClientes.Rows.Count;
            }
            else
            {
                ini = 0;
                fin = DataTClientes.Rows.Count;
            }

            dtClientes.Rows.Clear();  // Limpio el dataGridView 
            numeroRegistro = ini;
            for (int i = ini; i < fin; i++)
            {
                fila = DataTClientes.Rows[i];
                numeroRegistro = numeroRegistro + 1;
                dtClientes.Rows.Add();                           //Agrega un registro 
                int rowIndex = dtClientes.Rows.Count - 1;                     //almacena la posición que tiene en la grilla 

                // Cells are written by index to match the column order built in CargarDataSet:
                // image, hidden id, address, partido, localidad, asunto, heading.
                dtClientes.Rows[rowIndex].Cells[0].Value = VelsaRa.Properties.Resources.Copy_6524;
                dtClientes.Rows[rowIndex].Cells[1].Value = fila[0];
                dtClientes.Rows[rowIndex].Cells[2].Value = fila[1];
                dtClientes.Rows[rowIndex].Cells[3].Value = fila[2];
                dtClientes.Rows[rowIndex].Cells[4].Value = fila[3];
                dtClientes.Rows[rowIndex].Cells[5].Value = fila[4];
                dtClientes.Rows[rowIndex].Cells[6].Value = fila[5];

            }

        }

        /// <summary>
        /// Hides paging before the search; CargarDataSet shows it again if the results need more
        /// than one page.
        /// </summary>
        private void Buscar_Click(object sender, EventArgs e)
        {
            PanelPaginado.Visible = false;
            Cargo_Grilla();
        }

        /// <summary>
        /// Hides and clears the grid while CargarDataSet runs. Afterwards it empties the search
        /// box, so each search starts from a blank field.
        /// </summary>
        private void Cargo_Grilla()
        {

            Cursor.Current = Cursors.WaitCursor;
            dtClientes.Rows.Clear();
            dtClientes.Visible = false;

            CargarDataSet();

            textBusco.Text = "";
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Autocomplete list for localidad search: every LOCALIDAD in INMPBA, duplicates included,
        /// whatever the current jurisdiction.
        /// </summary>
        private List<string> LLocalidad()
        {
            List<string> autocompletado = new List<string>();

            System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
            string sql = "select LOCALIDAD from INMPBA ORDER BY LOCALIDAD";
            System.Data.SqlClient.SqlDataAdapter myAdapter = new System.Data.SqlClient.SqlDataAdapter(sql, myConnection);
            DataTable TablaLocalidad = new DataTable();
            myAdapter.Fill(TablaLocalidad);
            if (TablaLocalidad.Rows.Count > 0)
            {
                for (int j = 0; j < TablaLocalidad.Rows.Count; j++)
                {
                    DataRow filaLocalidad = TablaLocalidad.Rows[j];
                    autocompletado.Add(filaLocalidad["LOCALIDAD"].ToString());
                }
            }
            myConnection.Close();
            return autocompletado;
        }
        /// <summary>
        /// Autocomplete list for partido search: every PARTIDO in INMPBA, ordered by LOCALIDAD
        /// rather than by PARTIDO, duplicates included.
        /// </summary>
        private List<string> LPartido()
        {
            List<string> autocompletado = new List<string>();

            System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
            string sql = "select PARTIDO from INMPBA ORDER BY LOCALIDAD";
            System.Data.SqlClient.SqlDataAdapter myAdapter = new System.Data.SqlClient.SqlDataAdapter(sql, myConnection);
            DataTable TablaLocalidad = new DataTable();
            myAdapter.Fill(TablaLocalidad);
            if (TablaLocalidad.Rows.Count > 0)
            {
                for (int j = 0; j < TablaLocalidad.Rows.Count; j++)
                {
                    DataRow filaPartido = TablaLocalidad.Rows[j];
                    autocompletado.Add(filaPartido["PARTIDO"].ToString());
                }
            }
            myConnection.Close();
            return autocompletado;
        }
        /// <summary>
        /// Enter in the search box runs the same search as the Buscar button. Handled keeps the key
        /// from being processed further.
        /// </summary>
        private void textBusco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                Cargo_Grilla();
            }
        }

        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Blanks any cell whose value equals the cell directly above it, so repeated values in a
        /// column appear only once per run. Example: two consecutive rows with partido "Quilmes"
        /// show it only on the first. Column 0 is skipped so every row keeps its copy image, and
        /// row 0 has no row above to compare.
        /// </summary>
        private void dtClientes_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex == 0) return;             // First row can't be duplicate..

            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                if (e.ColumnIndex != 0)
                {
                    e.Value = "";
                    e.FormattingApplied = true;
                }
            }
        }

        /// <summary>
        /// Compares the raw cell values as strings, not the formatted text. A null on either side
        /// counts as different.
        /// </summary>
        private bool IsTheSameCellValue(int column, int row)
        {
            DataGridViewCell cell1 = dtClientes[column, row];
            DataGridViewCell cell2 = dtClientes[column, row - 1];
            if (cell1.Value == null || cell2.Value == null)
            {
                return false;
            }
            return cell1.Value.ToString() == cell2.Value.ToString();
        }

        private void SalirBAsunto_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows the partida combo next to the search box; CargarDataSet reads the typed text and
        /// the selected partida together.
        /// </summary>
        private void bPartidas_Click(object sender, EventArgs e)
        {
            Coincidir.Visible = true;
            lBusqueda.Text = bPartidas.Text;
            textBusco.Text = "";
            comboPartida.Visible = true;
            WBoton = "bPartidas";
            comboPartida.Focus();
        }

        /// <summary>
        /// Rebuilds the autocomplete list from the database on each click, then points the search
        /// box at it.
        /// </summary>
        private void bPartido_Click(object sender, EventArgs e)
        {
            Coincidir.Visible = true;
            lBusqueda.Text = bPartido.Text;
            textBusco.Visible = true;
            comboPartida.Visible = false;
            textBusco.Text = "";
            WBoton = "bPartido";
            List<string> autocompletado = LPartido();
            textBusco.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteStringCollection TextboxCollection = new AutoCompleteStringCollection();
            TextboxCollection.AddRange(autocompletado.ToArray());
            textBusco.AutoCompleteCustomSource = TextboxCollection;
            textBusco.AutoCompleteSource = AutoCompleteSource.CustomSource;
            textBusco.Focus();
        }

        private void bLocalidad_Click(object sender, EventArgs e)
        {
            Coincidir.Visible = true;
            lBusqueda.Text = bLocalidad.Text;
            textBusco.Visible = true;
            comboPartida.Visible = false;
            textBusco.Text = "";
            WBoton = "bLocalidad";
            List<string> autocompletado = LLocalidad();
            textBusco.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteStringCollection TextboxCollection = new AutoCompleteStringCollection();
            TextboxCollection.AddRange(autocompletado.ToArray());
            textBusco.AutoCompleteCustomSource = TextboxCollection;
            textBusco.AutoCompleteSource = AutoCompleteSource.CustomSource;
            textBusco.Focus();
        }

        /// <summary>
        /// Address search has no autocomplete list of its own.
        /// </summary>
        private void bDireccion_Click(object sender, EventArgs e)
        {
            Coincidir.Visible = true;
            lBusqueda.Text = bDireccion.Text;
            textBusco.Visible = true;
            comboPartida.Visible = false;
            textBusco.Text = "";
            WBoton = "bDireccion";

            textBusco.Focus();

        }

        private void Salida_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// First and last only act when there is more than one page. They set the label and the
        /// field, and paginar reloads the page number from the label.
        /// </summary>
        private void picPrimero_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(lblTotalPagina.Text) > 1)
            {
                nroPagina = 1;
                lblPaginaActual.Text = nroPagina.ToString();
                paginar();
            }
        }

        private void picUltimo_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(lblTotalPagina.Text) > 1)
            {
                nroPagina = Convert.ToInt32(lblTotalPagina.Text);
                lblPaginaActual.Text = nroPagina.ToString();
                paginar();
            }
        }

        /// <summary>
        /// Moves back one page only from page 2 or later; the label bound keeps paginar from
        /// getting a page below 1.
        /// </summary>
        private void picAnterior_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(lblPaginaActual.Text) > 1)
            {
                nroPagina = nroPagina - 1;
                lblPaginaActual.Text = nroPagina.ToString();
                paginar();
            }
        }

        /// <summary>
        /// Moves forward only while the current page is below the total in lblTotalPagina.
        /// </summary>
        private void picSiguiente_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(lblPaginaActual.Text) < Convert.ToInt32(lblTotalPagina.Text))
            {
                nroPagina = nroPagina + 1;
                lblPaginaActual.Text = nroPagina.ToString();
                paginar();
            }
        }

        /// <summary>
        /// Lets only digits and Backspace (char 8) into the page-size box. Backspace must be
        /// allowed again after the digit check has blocked it.
        /// </summary>
        private void TextPaginado_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar))                                     //Valido Q sean números
            {
                e.Handled = true;
            }
            //dejo pasar la tecla de borrado
            if (e.KeyChar == (char)8)
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Restores the last good size when the text is not an integer. Otherwise, when the size
        /// changed, it updates filasPagina and saves it to the user's USUARIOS row. The shown page
        /// is not redrawn here; the new size applies the next time numPaginas or paginar runs.
        /// </summary>
        private void TextPaginado_Validated(object sender, EventArgs e)
        {
            if (!Clases.Varias.EsEntero(TextPaginado.Text))
            {
                TextPaginado.Text = Convert.ToString(filasPagina);      // Si el campo NO es válido le ingreso lo que tenia anteriormente (variavle númerica)
            }
            else
            {
                if (Convert.ToInt32(TextPaginado.Text) != filasPagina)
                {
                    filasPagina = Convert.ToInt32(TextPaginado.Text);

                    System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
                    try
                    {
                        String sql1 = "UPDATE USUARIOS SET PAGINADO_INMUEBLES = @PAGINADO WHERE C_USUARIO = @C_USUARIO";

                        myConnection.Open();
                        System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand(sql1, myConnection);
                        myCommand.Parameters.AddWithValue("@PAGINADO", filasPagina);
                        myCommand.Parameters.AddWithValue("@C_USUARIO", Program.Variables.WC_Usuario);
                        myCommand.ExecuteNonQuery();
                    }
                    finally
                    {
                        myConnection.Close();
                    }
                }
            }

        }

        private void dtClientes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the image column of a data row act; the header row has index -1.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                //Pregunto si desea copiar el inmueble.
                DialogResult result;
                result = MessageBox.Show("Está por copiar el inmueble con dirección:" + Environment.NewLine + dtClientes.CurrentRow.Cells["DIRECCION"].Value.ToString() + Environment.NewLine + "¿Desea continuar?", "Copiado de Inmueble", MessageBoxButtons.YesNo);

                if (result == DialogResult.No)
                    return;
                // Copies the property whose id sits in the hidden column 1 into the asunto and
                // jurisdiction the form was opened with. It then closes, so only one copy is made
                // per opening.
                Clases.Inmuebles.CopioInmueble(Convert.ToInt32(dtClientes.CurrentRow.Cells[1].Value.ToString()), WC_Asunto, WJurisdiccion);
                this.Close();
            }
        }

        /// <summary>
        /// Coincidir is hidden because asunto search always matches exactly.
        /// </summary>
        private void BAsunto_Click(object sender, EventArgs e)
        {
            Coincidir.Visible = false;
            lBusqueda.Text = BAsunto.Text;
            textBusco.Visible = true;
            comboPartida.Visible = false;
            textBusco.Text = "";
            WBoton = "bAsunto";

            textBusco.Focus();
        }

        private void BEncabezado_Click(object sender, EventArgs e)
        {
            Coincidir.Visible = true;
            lBusqueda.Text = BEncabezado.Text;
            textBusco.Visible = true;
            comboPartida.Visible = false;
            textBusco.Text = "";
            WBoton = "bEncabezado";

            textBusco.Focus();
        }

        private void dtClientes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }



    }
}
