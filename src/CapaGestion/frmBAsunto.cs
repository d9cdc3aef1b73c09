/*
 * Searches notarial matters ("asuntos") by the criterion chosen on the left toolstrip and shows
 * the matches a page at a time in an unbound grid. A toolstrip click goes through ControlBusqueda,
 * which records the button's Name in WBoton and shows only the inputs that criterion needs. Buscar
 * runs Cargo_Grilla, which sends WBoton to one of four loaders; each loader rebuilds the grid
 * columns, runs its SQL, copies the rows into DataTEncabezamiento, then either opens the single
 * match through Buscar_Asunto_Activo or calls numPaginas and paginar. The page size comes from the
 * user's USUARIOS row on Load and is written back when TextPaginado changes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using VelsaRa.Clases;

namespace VelsaRa.CapaGestion
{
    public partial class frmBAsunto : Form
    {
        /// <summary>
        /// Id of the asunto to open. Each loader overwrites it for every row it reads, so after a
        /// search it holds the last row's id, which is the only id when exactly one row matched. A
        /// grid cell click and btnAsu_Click also set it before Buscar_Asunto_Activo names and opens
        /// the window.
        /// </summary>
        private int WC_Asunto = 0; 
        /// <summary>
        /// Holds DataTEncabezamiento after Load; every loader calls Tables.Clear on it, which
        /// removes the table from this set, while the loaders and paginar keep working with the
        /// table through its own field.
        /// </summary>
        private DataSet DataSetEncabezamiento = new DataSet();
        /// <summary>
        /// In-memory buffer of the last search's results, with eight columns defined in Load.
        /// Loaders add rows by position, and paginar copies cells 0 to 7 by position, so the third
        /// and fourth slots hold whatever the current search put there (address, party name or
        /// partida), whatever the column names say.
        /// </summary>
        private DataTable DataTEncabezamiento = new DataTable();
        /// <summary>
        /// Name of the toolstrip button last passed to ControlBusqueda, such as "Asunto" or
        /// "Partidas"; Cargo_Grilla, CargarDataSet and paginar all switch on it. Load sets it to
        /// "Encabezamiento" before any search can run.
        /// </summary>
        private string WBoton;
        // Cantidad de filas por página.
        private int filasPagina = 0;
        /// <summary>
        /// Set to ini by paginar and incremented once for each row copied, so it equals fin when
        /// the loop ends.
        /// </summary>
        private int numeroRegistro;
        /// <summary>
        /// One-based current page. paginar reloads it from lblPaginaActual, so the label holds the
        /// real page number and the navigation buttons keep both values equal.
        /// </summary>
        private int nroPagina = 1;
        /// <summary>
        /// Together with fin, the half-open range [ini, fin) of buffer rows shown on the current
        /// page.
        /// </summary>
        private int ini = 0;
        private int fin = 0;
        /// <summary>
        /// Buffer row being copied into the grid by paginar.
        /// </summary>
        private DataRow fila;

        /// <summary>
        /// Only builds the designer controls; data loading waits for frmBAsunto_Load.
        /// </summary>
        public frmBAsunto()
        {
            InitializeComponent();            
        }
        /// <summary>
        /// Prepares the form. It reads the user's page size, fills the jurisdiction combo, selects
        /// the default criterion, and finally defines the buffer columns. None of these steps runs
        /// a search, so no step depends on the buffer columns already existing.
        /// </summary>
        private void frmBAsunto_Load(object sender, System.EventArgs e)
        {
            String Cadena;
            // The user code is passed as a parameter, never concatenated into the SQL.
            Cadena = "SELECT PAGINADO_ASUNTOS FROM USUARIOS WHERE C_USUARIO = @Usuario";
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand comando = new SqlCommand(Cadena, Conexion);
            comando.Parameters.AddWithValue("@Usuario", Program.Variables.WC_Usuario);
            SqlDataReader Registro = null;
            Conexion.Open();
            Registro = comando.ExecuteReader();
            // Requires a USUARIOS row for the current user: the result of Read is not checked, so
            // with no row the column access below throws InvalidOperationException.
            Registro.Read();
            // The text box and filasPagina start out equal; TextPaginado_Validated saves only when
            // the typed value differs from filasPagina.
            TextPaginado.Text  = Registro["PAGINADO_ASUNTOS"].ToString();
            // An empty or non-numeric stored value makes Convert.ToInt32 throw FormatException
            // here, before the combos are loaded.
            filasPagina = Convert.ToInt32(Registro["PAGINADO_ASUNTOS"].ToString());
            Conexion.Close();
            // Stops the year picker from going past today; Cargo_Grilla sets both bounds again
            // after each search.
            TextAño.MaxDate = DateTime.Now;

            // The query aliases its columns to C_ID and DESCRIPCION and lists only provinces with
            // JURISDICCION = 1.
            Varias.Cargo_Combo(comboJurisdiccion, "select C_PROVINCIA AS C_ID, DESCRIPCION_J AS DESCRIPCION from PROVINCIAS WHERE JURISDICCION = 1 ORDER BY DESCRIPCION", "Judiricciones");
            // Value 1 is the jurisdiction that CargarDataSetPartidas maps to the INMPBA tables
            // (case 1); value 2 maps to INMCABA.
            comboJurisdiccion.SelectedValue = 1;
            // Sets WBoton and the visible inputs, so that Buscar has a criterion even before the
            // user clicks the toolstrip.
            ControlBusqueda(Encabezamiento);

            // creo el DataTable con las columnas.
            DataSetEncabezamiento.Tables.Add(DataTEncabezamiento);
            // Positional layout shared with every Rows.Add call in the loaders and with paginar:
            // slot 0 is always C_ASUNTO, which dtAsuntos_CellClick later reads back from grid cell
            // 0.
            DataTEncabezamiento.Columns.Add("Asunto", typeof(System.Int32));
            DataTEncabezamiento.Columns.Add("Carpeta", typeof(System.Int32));
            DataTEncabezamiento.Columns.Add("Encabezamiento", typeof(System.String));
            DataTEncabezamiento.Columns.Add("Acto", typeof(System.String));
            DataTEncabezamiento.Columns.Add("Fecha", typeof(System.String));
            DataTEncabezamiento.Columns.Add("Escritura", typeof(System.Int32));
            DataTEncabezamiento.Columns.Add("Folio", typeof(System.Int32));
            DataTEncabezamiento.Columns.Add("Registro", typeof(System.String));

        }
 
        /// <summary>
        /// Runs the search for the current WBoton, then resets the inputs for the next search. The
        /// loaders read TextNro, comboBusco and the date pickers, so those inputs must be cleared
        /// and reset only after the dispatch below, never before it.
        /// </summary>
        private void Cargo_Grilla()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Hides the grid while it reloads; only the loader paths that find more than one row
            // show it again.
            dtAsuntos.Rows.Clear();
            dtAsuntos.Visible = false;

            // The ten labels match the ten buttons that the click handlers pass to
            // ControlBusqueda. The seven criteria that need only ASUNTOS and NOTARIOS share
            // CargarDataSet; the other three join extra tables and define their own grid columns.
            switch (WBoton)
            {
                case "Asunto":
                case "Carpeta":
                case "Encabezamiento":
                case "FechaEscritura":
                case "AñoFolio":
                case "ActoNotarial":
                case "Escritura":
                    CargarDataSet();
                    break;
                case "InmuebleCalle":
                    CargarDataSetInmuebles();
                    break;
                case "Parte":
                    CargarDataSetPartes();
                    break;
                case "Partidas":
                    CargarDataSetPartidas();
                    break;
            }
            // Inputs are emptied after every search, whether or not it found anything.
            TextNro.Text = "";
            comboBusco.Text = "";
            DateTime Maximo;
            DateTime Minimo;
            // Converting the short date string back gives today at midnight, so the maximum
            // carries no time of day. The minimum keeps the current time, one hundred years back.
            Maximo = Convert.ToDateTime(DateTime.Now.ToShortDateString());
            Minimo = DateTime.Now.AddYears(-100);
            // The bounds are set first and Value last, so today's date always falls inside the new
            // range.
            TextAño.MaxDate = Maximo;
            TextAño.MinDate = Minimo;
            TextAño.Value = Convert.ToDateTime(DateTime.Now.ToShortDateString());
            Cursor.Current = Cursors.Default;

            // The same bounds and reset for the full-date picker used by FechaEscritura.
            Maximo = Convert.ToDateTime(DateTime.Now.ToShortDateString());
            Minimo = DateTime.Now.AddYears(-100);
            TextFecha.MaxDate = Maximo;
            TextFecha.MinDate = Minimo;
            TextFecha.Value = Convert.ToDateTime(DateTime.Now.ToShortDateString());
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Switches the search panel to one criterion. It hides every input, the grid and the
        /// pager, unchecks Coincidir, stores Control.Name in WBoton, and then shows only the
        /// controls that the query for that criterion reads. The cases match on the button Name set
        /// in the designer, not on its caption.
        /// </summary>
        private void ControlBusqueda(ToolStripButton Control)
        {
            TextNro.Visible = false;
            TextFecha.Visible = false;
            TextAño.Visible = false;
            comboBusco.Visible = false;
            Buscar.Visible = false;
            comboJurisdiccion.Visible = false;
            comboPartida.Visible = false;
            // Uses the caption, so the Asunto button gives "Búsqueda por Número de Asunto".
            lBusqueda.Text = "Búsqueda por " + Control.Text;
            Coincidir.Visible = false;
            // Starts unchecked; the cases below that read an exact-or-range choice check it again.
            Coincidir.Checked = false;
            dtAsuntos.Visible = false;
            WBoton = Control.Name;
            PanelPaginado.Visible = false;
            switch (Control.Name)
            { 
                case "Encabezamiento":
                    comboBusco.Visible = true;
                    Buscar.Visible = true;
                    comboBusco.Items.Clear();
                    comboBusco.Focus();
                    break;
                // Coincidir is shown checked: checked gives C_ASUNTO = value, and unchecked gives
                // every asunto from that number upward.
                case "Asunto":
                    Coincidir.Visible = false;
                    TextNro.Visible = true;
                    Coincidir.Visible = true;
                    Coincidir.Checked = true;
                    Buscar.Visible = true;
                    TextNro.Focus();
                    break;
                // Coincidir is checked but left hidden; the Carpeta query always matches the
                // number exactly.
                case "Carpeta":
                    Coincidir.Visible = false;
                    TextNro.Visible = true;
                    Coincidir.Visible = false;
                    Coincidir.Checked = true;
                    Buscar.Visible = true;
                    TextNro.Focus();
                    break;
                // Coincidir is forced on and hidden, so the user cannot uncheck it and
                // CargarDataSet always takes its FECHA = date branch.
                case "FechaEscritura":
                    Coincidir.Visible = false;
                    TextFecha.Visible = true;
                    Coincidir.Checked = true;
                    Buscar.Visible = true;
                    TextFecha.Focus();
                    break;
                // As with FechaEscritura, the hidden checked box means the query always takes the
                // exact NUMERO = value branch. The year comes from TextAño and the number from
                // TextNro.
                case "Escritura":
                    TextAño.Visible = true;
                    TextNro.Visible = true;
                    Coincidir.Visible = false;
                    Coincidir.Checked = true;
                    Buscar.Visible = true;
                    TextNro.Focus();
                    break;
                // Shows the year picker and the number box and places them with explicit Left
                // values; the AñoFolio query always matches the folio exactly.
                case "AñoFolio":
                    TextNro.Left = TextAño.Width + 10;
                    Buscar.Left = TextNro.Left + TextNro.Width + 10;
                    TextAño.Visible = true;
                    TextNro.Visible = true;
                    TextFecha.Visible = false;
                    Buscar.Visible = true;
                    TextFecha.Focus();
                    break;
                // Free text street search; comboBusco is emptied of earlier items and
                // CargarDataSetInmuebles reads its Text.
                case "InmuebleCalle":
                    comboBusco.Visible = true;
                    Buscar.Visible = true;
                    comboBusco.Items.Clear();
                    comboBusco.Focus();
                    break;
                // Free text search on the party's surname and first names, read by
                // CargarDataSetPartes.
                case "Parte":
                    comboBusco.Visible = true;
                    Buscar.Visible = true;
                    comboBusco.Items.Clear();
                    comboBusco.Focus();
                    break;
                // Coincidir is shown checked here; the ActoNotarial query in CargarDataSet matches
                // ACTO with LIKE and does not read it.
                case "ActoNotarial":
                    comboBusco.Visible = true;
                    Buscar.Visible = true;
                    comboBusco.Items.Clear();
                    Coincidir.Checked = true;
                    Coincidir.Visible = true;
                    comboBusco.Focus();
                    break;
                // Needs three inputs: the jurisdiction (which picks the table set), the partida
                // type from comboPartida, and the description typed in comboBusco. Unchecked
                // Coincidir gives a prefix LIKE match; checked gives an exact match on the trimmed
                // description.
                case "Partidas":
                    comboBusco.Left = comboBusco.Width + 10;
                    comboBusco.Items.Clear();
                    comboBusco.Visible = true;
                    comboJurisdiccion.Visible = true;
                    comboPartida.Visible = true;
                    Coincidir.Visible = true;
                    Coincidir.Checked = false;
                    Buscar.Visible = true;
                    comboBusco.Focus();
                    break;
            }
        }

        /// <summary>
        /// Loads results for the seven criteria that need only ASUNTOS joined to NOTARIOS. It
        /// rebuilds the grid columns, empties the buffer, builds the SQL for WBoton, and copies
        /// every row read into the buffer. One row opens that asunto at once; several rows are
        /// paged into the grid; none shows a message. Invalid Asunto or Carpeta input returns
        /// before any connection is opened, leaving the grid hidden.
        /// </summary>
        private void CargarDataSet()
        {
            dtAsuntos.Rows.Clear();
            // The grid is unbound, so dropping every column lets each loader define its own
            // headers; the Rows.Clear above runs first.
            dtAsuntos.ColumnCount = 0; //primero quito todces las columnas
            //luego las agrego
            dtAsuntos.Columns.Add("Asunto", "N° Asunto");
            dtAsuntos.Columns.Add("Carpeta", "N° Carpeta");
            dtAsuntos.Columns.Add("Encabezamiento", "Encabezamiento/Membrete");
            dtAsuntos.Columns.Add("Acto", "Acto");
            dtAsuntos.Columns.Add("Fecha", "Fecha");
            dtAsuntos.Columns.Add("Escritura", "Escritura");
            dtAsuntos.Columns.Add("Folio", "Folio");
            dtAsuntos.Columns.Add("Registro", "Registro");

            // Formatear las columnas.
            dtAsuntos.Columns[0].ValueType = System.Type.GetType("System.Integer");
            // Number columns are right-aligned and sized to their content.
            dtAsuntos.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtAsuntos.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            dtAsuntos.Columns[1].ValueType = System.Type.GetType("System.Integer");
            dtAsuntos.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtAsuntos.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            // The header text column takes the leftover width, but never less than 200 pixels.
            dtAsuntos.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dtAsuntos.Columns[2].MinimumWidth = 200;


            dtAsuntos.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            dtAsuntos.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtAsuntos.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            dtAsuntos.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtAsuntos.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtAsuntos.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtAsuntos.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtAsuntos.Columns[7].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtAsuntos.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Only the rows are cleared; the buffer keeps the eight columns that Load defined.
            DataSetEncabezamiento.Tables.Clear();
            DataTEncabezamiento.Clear();

            string Cadena = "";
            // Stays null for FechaEscritura, whose date goes into the SQL text; the @Valor
            // parameter is then left off.
            string Valor = null;
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            switch (WBoton)
            {
                case "Asunto":
                    // With invalid input, it reports the error and returns before any SQL runs.
                    if (!Varias.EsEntero(TextNro.Text))
                    {
                        MessageBox.Show("Debe cargar un N° de Asunto", "Mensaje de Error");
                        TextNro.Focus();
                        return;
                    }
                    Valor = TextNro.Text;
                  
                    // Example with 150: checked finds asunto 150 only; unchecked lists 150, 151
                    // and up, ordered by number.
                    if (Coincidir.Checked)
                        Cadena = "SELECT ASUNTOS.*, NOTARIOS.C_REGISTRO FROM ASUNTOS, NOTARIOS " +
                            "WHERE ASUNTOS.C_NOTARIO = NOTARIOS.C_NOTARIO AND " +
                            "C_ASUNTO = @Valor " +
                            "ORDER BY C_ASUNTO";
                    else
                        Cadena = "SELECT ASUNTOS.*, NOTARIOS.C_REGISTRO FROM ASUNTOS, NOTARIOS  " + 
                            "WHERE ASUNTOS.C_NOTARIO = NOTARIOS.C_NOTARIO AND " +
                            "C_ASUNTO >= @Valor " +
                            "ORDER BY C_ASUNTO";
                    break;
                case "Carpeta":
                    if (!Varias.EsEntero(TextNro.Text))
                    {
                        MessageBox.Show("Debe cargar un N° de Carpeta", "Mensaje de Error");
                        TextNro.Focus();
                        return;
                    }
                    Valor = TextNro.Text;
                     // Exact carpeta match; the Coincidir state is ignored.
                     Cadena = "SELECT ASUNTOS.*, NOTARIOS.C_REGISTRO FROM ASUNTOS, NOTARIOS WHERE ASUNTOS.C_NOTARIO = NOTARIOS.C_NOTARIO AND " +
                         "CARPETA = @Valor " +
                         "ORDER BY CARPETA";
                    break;
                case "Encabezamiento":
                    // Substring match: the value is wrapped in % on the server, so an empty combo
                    // matches every non-null ENCAB.
                    Valor = comboBusco.Text;
                    Cadena = "SELECT ASUNTOS.*, NOTARIOS.C_REGISTRO FROM ASUNTOS, NOTARIOS WHERE ASUNTOS.C_NOTARIO = NOTARIOS.C_NOTARIO AND " +
                         "ENCAB LIKE '%' + @Valor + '%' " +
                         "ORDER BY ENCAB";
                    break;
                case "FechaEscritura":
                    DateTime Fecha;
                    // The date goes into the SQL as a yyyyMMdd literal, which SQL Server reads the
                    // same way under any language setting. The date comes from the picker, not
                    // from free text.
                    Fecha = Convert.ToDateTime(TextFecha.Value);                    
                    if (Coincidir.Checked)
                        Cadena = "SELECT ASUNTOS.*, NOTARIOS.C_REGISTRO FROM ASUNTOS, NOTARIOS WHERE ASUNTOS.C_NOTARIO = NOTARIOS.C_NOTARIO AND " +
                            "FECHA = '" + Fecha.ToString("yyyyMMdd") + "' " +
                            "ORDER BY FEC_ING_E, NUMERO";
                    else
                        Cadena = "SELECT ASUNTOS.*, NOTARIOS.C_REGISTRO FROM ASUNTOS, NOTARIOS WHERE ASUNTOS.C_NOTARIO = NOTARIOS.C_NOTARIO AND " +
                            "FECHA >= '" + Fecha.ToString("yyyyMMdd") + "' " +
                            "ORDER BY FEC_ING_E, NUMERO";
                    break;
                case "AñoFolio":
                    DateTime Fecha_A;
                    Fecha_A = Convert.ToDateTime(TextAño.Value);
                    // When Varias.EsNumero rejects the text, it is replaced by "0", so the search
                    // runs for folio 0 instead of stopping.
                    if (!Varias.EsNumero(TextNro.Text))
                        TextNro.Text = "0";

                    Valor = TextNro.Text;
                    // The year is written into the SQL as a plain integer; the folio goes through
                    // @Valor. This query has no ORDER BY.
                    Cadena = "SELECT ASUNTOS.*, NOTARIOS.C_REGISTRO FROM ASUNTOS, NOTARIOS WHERE ASUNTOS.C_NOTARIO = NOTARIOS.C_NOTARIO AND " +
                        "YEAR(FECHA) = " + Fecha_A.Year + "  and FOLIO = @Valor";
                    break;
                case "Escritura":
                    
                    // The same fallback to "0" as AñoFolio, applied before Valor is read.
                    if (!Varias.EsNumero(TextNro.Text))
                        TextNro.Text = "0";

                    DateTime Fecha_Esc;
                    Fecha_Esc = Convert.ToDateTime(TextAño.Value);
                    Valor = TextNro.Text;
                    // Unchecked would use NUMERO > value, which leaves out the typed number
                    // itself, unlike the Asunto search's >=. Because ControlBusqueda keeps
                    // Coincidir checked and hidden for this criterion, the exact branch is the one
                    // that runs.
                    if (Coincidir.Checked)
                        Cadena = "SELECT ASUNTOS.*, NOTARIOS.C_REGISTRO FROM ASUNTOS, NOTARIOS WHERE ASUNTOS.C_NOTARIO = NOTARIOS.C_NOTARIO AND " +
                            "YEAR(FECHA) = " + Fecha_Esc.Year + " and NUMERO = @Valor";
                    else
                        Cadena = "SELECT ASUNTOS.*, NOTARIOS.C_REGISTRO FROM ASUNTOS, NOTARIOS WHERE ASUNTOS.C_NOTARIO = NOTARIOS.C_NOTARIO AND " +
                            "YEAR(FECHA) = " + Fecha_Esc.Year + " and NUMERO > @Valor ORDER BY NUMERO, FOLIO";
                    break;
                case "ActoNotarial":
                    // Substring match on ACTO, ordered by act and then by asunto number.
                    Valor = comboBusco.Text;
                    Cadena = "SELECT ASUNTOS.*, NOTARIOS.C_REGISTRO FROM ASUNTOS, NOTARIOS WHERE ASUNTOS.C_NOTARIO = NOTARIOS.C_NOTARIO AND " +
                         "ACTO LIKE '%' + @Valor + '%' " +
                         "ORDER BY ACTO, C_ASUNTO";
                    break;
            }
            SqlCommand Consulta = new SqlCommand(Cadena, Conexion);
            // AddWithValue sends the string as text; the server converts it when the column is
            // numeric.
            if (Valor != null)
                Consulta.Parameters.AddWithValue("@Valor", Valor);
            SqlDataReader Registro = null;
            Conexion.Open();

            Registro = Consulta.ExecuteReader();
            int Contador = 0;
            if (Registro.HasRows)
            {
                // A typed text is cleared only when something was found; Cargo_Grilla clears it
                // afterwards in every case.
                comboBusco.Text = "";
                while (Registro.Read())
                {
                    // Overwritten on every row, so it ends as the last row's id; that is the id
                    // opened when exactly one row matched.
                    WC_Asunto = Convert.ToInt32(Registro["C_ASUNTO"].ToString());
                    // FECHA must not be NULL, because GetDateTime throws on a database NULL. Dates
                    // in year 1900 or earlier show an empty cell; for example, 1900-01-01 gives ""
                    // while 2015-03-04 gives "04/03/2015".
                    if (Registro.GetDateTime(Registro.GetOrdinal("FECHA")).Year > 1900)
                        DataTEncabezamiento.Rows.Add(Registro["C_ASUNTO"].ToString().Trim(), Registro["CARPETA"].ToString().Trim(), Registro["ENCAB"].ToString().Trim(),
                            Registro["ACTO"].ToString(), Registro.GetDateTime(Registro.GetOrdinal("FECHA")).ToString("dd/MM/yyyy"), Registro["NUMERO"].ToString(), Registro["FOLIO"].ToString(), Registro["C_REGISTRO"].ToString());
                    else
                        DataTEncabezamiento.Rows.Add(Registro["C_ASUNTO"].ToString().Trim(), Registro["CARPETA"].ToString().Trim(), Registro["ENCAB"].ToString().Trim(),
                            Registro["ACTO"].ToString(), "", Registro["NUMERO"].ToString(), Registro["FOLIO"].ToString(), Registro["C_REGISTRO"].ToString());
                    Contador += 1;
                }
            }
            Conexion.Close();
            // A single match skips the grid and opens the asunto window directly;
            // Buscar_Asunto_Activo clears and hides the grid.
            if (DataTEncabezamiento.Rows.Count == 1)
            {
                Buscar_Asunto_Activo();
            }
            else
            {             
                if (DataTEncabezamiento.Rows.Count > 0)
                {
                    // numPaginas must run first: it resets lblPaginaActual to "1", and paginar
                    // reads the page number from that label.
                    numPaginas();
                    paginar();
                    lblCantidadTotal.Text = DataTEncabezamiento.Rows.Count.ToString();
                    dtAsuntos.Select();
                    // The pager appears only when the rows exceed one page: with a page size of
                    // 20, 20 rows keep it hidden and 21 rows show it.
                    if (DataTEncabezamiento.Rows.Count <= Convert.ToInt32(TextPaginado.Text))
                        PanelPaginado.Visible = false;
                    else
                        PanelPaginado.Visible = true;
                    dtAsuntos.Visible = true;
                }
                else
                {
                    // No rows: the message is shown, the count label reads 0 and the grid stays
                    // hidden.
                    MessageBox.Show("No existen asuntos para las selección efectuada");
                    dtAsuntos.Rows.Clear();
                    lblCantidadTotal.Text = "0";
                    dtAsuntos.Visible = false;
                }
            }
        }

        /// <summary>
        /// Searches by street name in both property tables. Its columns differ from
        /// CargarDataSet's: the third holds the address with a jurisdiction suffix, the fourth the
        /// header text. The rest of the flow (buffer, single-row open, paging) matches
        /// CargarDataSet.
        /// </summary>
        private void CargarDataSetInmuebles()
        {
            dtAsuntos.Rows.Clear();
            dtAsuntos.ColumnCount = 0; //primero quito todces las columnas
            //luego las agrego
            dtAsuntos.Columns.Add("Asunto", "N° Asunto");
            dtAsuntos.Columns.Add("Carpeta", "Carpeta");
            dtAsuntos.Columns.Add("Direccion", "Dirección");
            dtAsuntos.Columns.Add("Encabezamiento", "Encabezamiento");
            dtAsuntos.Columns.Add("Fecha", "Fecha");
            dtAsuntos.Columns.Add("Escritura", "Escritura");
            dtAsuntos.Columns.Add("Folio", "Folio");
            dtAsuntos.Columns.Add("Registro", "Registro");

            // Formatear las columnas.
            dtAsuntos.Columns[0].ValueType = System.Type.GetType("System.Integer");
            dtAsuntos.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtAsuntos.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            // The carpeta column fills the remaining width in this layout.
            dtAsuntos.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            dtAsuntos.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            dtAsuntos.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtAsuntos.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            dtAsuntos.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtAsuntos.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtAsuntos.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtAsuntos.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtAsuntos.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtAsuntos.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataSetEncabezamiento.Tables.Clear();
            DataTEncabezamiento.Clear();

            string Cadena = "";
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            // The WHERE keeps only asuntos whose INMPBA or INMCABA street contains the text.
            // Because both property tables are joined, each combination of matching property rows
            // gives its own result row, so one asunto can be listed more than once.
            Cadena = "SELECT ASUNTOS.C_ASUNTO, ASUNTOS.ENCAB, ASUNTOS.FECHA, ASUNTOS.NUMERO, ASUNTOS.FOLIO, ASUNTOS.CARPETA, NOTARIOS.C_REGISTRO, INMPBA.CALLE + SPACE(1) + INMPBA.NRO AS PB, INMCABA.CALLE + SPACE(1) + INMCABA.NRO AS CF, ASUNTOS.C_JURISDICCION FROM (ASUNTOS LEFT JOIN " +
            "INMPBA ON ASUNTOS.C_ASUNTO = INMPBA.C_ASUNTO LEFT JOIN NOTARIOS ON NOTARIOS.C_NOTARIO = ASUNTOS.C_NOTARIO) LEFT JOIN INMCABA ON ASUNTOS.C_ASUNTO = INMCABA.C_ASUNTO " +
            "WHERE INMPBA.CALLE LIKE '%' + @Calle + '%' OR " +
            "INMCABA.CALLE LIKE '%' + @Calle + '%' ORDER BY C_ASUNTO " ;

            SqlCommand Consulta = new SqlCommand(Cadena, Conexion);
            // Both LIKE conditions use the same named parameter, so it is added once.
            Consulta.Parameters.AddWithValue("@Calle", comboBusco.Text);
            SqlDataReader Registro = null;
            Conexion.Open();

            Registro = Consulta.ExecuteReader();
            int Contador = 0;
            if (Registro.HasRows)
            {
                comboBusco.Text = "";
                while (Registro.Read())
                {
                    // Jurisdiction "1" shows the PB address with ", BS.AS."; any other value shows
                    // the CF address with ", CABA". The reader's name lookup falls back to a
                    // case-insensitive match, which lets "cf" find the CF alias.
                    if (Registro["C_JURISDICCION"].ToString() == "1")
                    {
                        if (Registro.GetDateTime(Registro.GetOrdinal("FECHA")).Year > 1900)
                            DataTEncabezamiento.Rows.Add(Registro["C_ASUNTO"].ToString().Trim(), Registro["CARPETA"].ToString().Trim(), Registro["PB"].ToString().Trim() + ", BS.AS.", Registro["ENCAB"].ToString(),
                                Registro.GetDateTime(Registro.GetOrdinal("FECHA")).ToString("dd/MM/yyyy"), Registro["NUMERO"].ToString(), Registro["FOLIO"].ToString(), Registro["C_REGISTRO"].ToString());
                        else
                            DataTEncabezamiento.Rows.Add(Registro["C_ASUNTO"].ToString().Trim(), Registro["CARPETA"].ToString().Trim(), Registro["PB"].ToString().Trim() + ", BS.AS.", Registro["ENCAB"].ToString(),
                                "", Registro["NUMERO"].ToString(), Registro["FOLIO"].ToString(), Registro["C_REGISTRO"].ToString());
                    }
                    else
                    {
                        if (Registro.GetDateTime(Registro.GetOrdinal("FECHA")).Year > 1900)
                            DataTEncabezamiento.Rows.Add(Registro["C_ASUNTO"].ToString().Trim(), Registro["CARPETA"].ToString().Trim(), Registro["cf"].ToString().Trim() + ", CABA", Registro["ENCAB"].ToString(),
                                Registro.GetDateTime(Registro.GetOrdinal("FECHA")).ToString("dd/MM/yyyy"), Registro["NUMERO"].ToString(), Registro["FOLIO"].ToString(), Registro["C_REGISTRO"].ToString());
                        else
                            DataTEncabezamiento.Rows.Add(Registro["C_ASUNTO"].ToString().Trim(), Registro["CARPETA"].ToString().Trim(), Registro["cf"].ToString().Trim() + ", CABA", Registro["ENCAB"].ToString(),
                                "", Registro["NUMERO"].ToString(), Registro["FOLIO"].ToString(), Registro["C_REGISTRO"].ToString());
                    }
                    // As in CargarDataSet, it ends as the last row's id and is used only when
                    // there was one row.
                    WC_Asunto = Convert.ToInt32(Registro["C_ASUNTO"].ToString());
                    Contador += 1;
                }
            }
            Conexion.Close();
            // One row opens directly, as in CargarDataSet.
            if (DataTEncabezamiento.Rows.Count == 1)
            {
                Buscar_Asunto_Activo();
            }
            else
            {
                if (DataTEncabezamiento.Rows.Count > 0)
                {
                    // Same order as in CargarDataSet: numPaginas resets the page label before
                    // paginar reads it.
                    numPaginas();
                    paginar();

                    lblCantidadTotal.Text = DataTEncabezamiento.Rows.Count.ToString();
                    dtAsuntos.Select();
                    dtAsuntos.Visible = true;
                }
                else
                {
                    // On no rows, the grid stays hidden because Cargo_Grilla hid it.
                    MessageBox.Show("No existen asuntos para las selección efectuada");
                    dtAsuntos.Rows.Clear();
                    lblCantidadTotal.Text = "0";
                }
            }
        }

        /// <summary>
        /// Searches by party name and lists one row per matching party, with the name in the third
        /// column. A party row joins its asunto and notary; an asunto with several matching parties
        /// appears once for each.
        /// </summary>
        private void CargarDataSetPartes()
        {
            dtAsuntos.Rows.Clear();
            dtAsuntos.ColumnCount = 0; //primero quito todces las columnas
            //luego las agrego
            dtAsuntos.Columns.Add("Asunto", "N° Asunto");
            dtAsuntos.Columns.Add("Carpeta", "N° Carpeta");
            dtAsuntos.Columns.Add("Parte", "Parte");
            dtAsuntos.Columns.Add("Encabezamiento", "Encabezamiento");
            dtAsuntos.Columns.Add("Fecha", "Fecha");
            dtAsuntos.Columns.Add("Escritura", "Escritura");
            dtAsuntos.Columns.Add("Folio", "Folio");
            dtAsuntos.Columns.Add("Registro", "Registro");

            // Formatear las columnas.
            dtAsuntos.Columns[0].ValueType = System.Type.GetType("System.Integer");
            dtAsuntos.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtAsuntos.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            dtAsuntos.Columns[1].ValueType = System.Type.GetType("System.Integer");
            dtAsuntos.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtAsuntos.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            dtAsuntos.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            // The header text column takes the leftover width here, while the party name column is
            // sized to its content.
            dtAsuntos.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            dtAsuntos.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtAsuntos.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            dtAsuntos.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtAsuntos.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtAsuntos.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtAsuntos.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtAsuntos.Columns[7].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtAsuntos.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataSetEncabezamiento.Tables.Clear();
            DataTEncabezamiento.Clear();

            string Cadena = "";
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            // NOTARIOS.C_REGISTRO is selected twice; reading "C_REGISTRO" by name returns the
            // first one.
            Cadena = "SELECT  ASUNTOS.C_ASUNTO, CARPETA, ASUNTOS.FECHA, ASUNTOS.NUMERO, ASUNTOS.FOLIO, NOTARIOS.C_REGISTRO, PARTES.APELLIDO + SPACE(1) + PARTES.NOMBRES AS APYNOM, ENCAB, NOTARIOS.C_REGISTRO FROM PARTES, ASUNTOS, NOTARIOS WHERE PARTES.C_ASUNTO = ASUNTOS.C_ASUNTO " + 
            "AND NOTARIOS.C_NOTARIO = ASUNTOS.C_NOTARIO " +
            "AND PARTES.APELLIDO + SPACE(1) + PARTES.NOMBRES LIKE '%' + @Nombre + '%' ORDER BY ASUNTOS.C_ASUNTO ";

            SqlCommand Consulta = new SqlCommand(Cadena, Conexion);
            Consulta.Parameters.AddWithValue("@Nombre", comboBusco.Text);
            SqlDataReader Registro = null;
            Conexion.Open();

            Registro = Consulta.ExecuteReader();
            int Contador = 0;
            if (Registro.HasRows)
            {
                comboBusco.Text = "";
                while (Registro.Read())
                {
                    WC_Asunto = Convert.ToInt32(Registro["C_ASUNTO"].ToString());
                    if (Registro.GetDateTime(Registro.GetOrdinal("FECHA")).Year > 1900)
                        DataTEncabezamiento.Rows.Add(Registro["C_ASUNTO"].ToString().Trim(), Registro["CARPETA"].ToString().Trim(), Registro["APYNOM"].ToString().Trim(), Registro["ENCAB"].ToString(),
                            Registro.GetDateTime(Registro.GetOrdinal("FECHA")).ToString("dd/MM/yyyy"), Registro["NUMERO"].ToString(), Registro["FOLIO"].ToString(), Registro["C_REGISTRO"].ToString());
                    else
                        DataTEncabezamiento.Rows.Add(Registro["C_ASUNTO"].ToString().Trim(), Registro["CARPETA"].ToString().Trim(), Registro["APYNOM"].ToString().Trim(), Registro["ENCAB"].ToString(),
                            "", Registro["NUMERO"].ToString(), Registro["FOLIO"].ToString(), Registro["C_REGISTRO"].ToString());
                    Contador += 1;
                }
            }
            Conexion.Close();
            if (DataTEncabezamiento.Rows.Count == 1)
            {
                Buscar_Asunto_Activo();
            }
            else
            {
                if (DataTEncabezamiento.Rows.Count > 0)
                {
                    // Same paging order as in the other loaders.
                    numPaginas();
                    paginar();
                    lblCantidadTotal.Text = DataTEncabezamiento.Rows.Count.ToString();
                    dtAsuntos.Select();
                    // Here the pager is shown for any result with more than one row, even when all
                    // rows fit on one page.
                    PanelPaginado.Visible = true;
                }
                else
                {
                    MessageBox.Show("No existen asuntos para las selección efectuada");
                    dtAsuntos.Rows.Clear();
                    lblCantidadTotal.Text = "0";
                }
                // On both the empty and the multi-row paths the grid is made visible, so an empty
                // search leaves an empty grid showing.
                dtAsuntos.Visible = true;
            }
        }
        /// <summary>
        /// Searches by partida: the jurisdiction picks the INMPBA or INMCABA tables, comboPartida
        /// gives the partida type and comboBusco the description. DESCRIP joins the trimmed type
        /// name and the description for the third column. Only jurisdiction values 1 and 2 build a
        /// query.
        /// </summary>
        private void CargarDataSetPartidas()
        {
            dtAsuntos.Rows.Clear();
            dtAsuntos.ColumnCount = 0; //primero quito todces las columnas
            //luego las agrego
            dtAsuntos.Columns.Add("Asunto", "N° Asunto");
            dtAsuntos.Columns.Add("Carpeta", "Carpeta");
            dtAsuntos.Columns.Add("Partida", "Partida");
            dtAsuntos.Columns.Add("Encabezamiento", "Encabezamiento");
            dtAsuntos.Columns.Add("Fecha", "Fecha");
            dtAsuntos.Columns.Add("Escritura", "Escritura");
            dtAsuntos.Columns.Add("Folio", "Folio");
            dtAsuntos.Columns.Add("Registro", "Registro");

            // Formatear las columnas.
            dtAsuntos.Columns[0].ValueType = System.Type.GetType("System.Integer");
            dtAsuntos.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtAsuntos.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            dtAsuntos.Columns[1].ValueType = System.Type.GetType("System.Integer");
            dtAsuntos.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The carpeta column is sized to its header here, while the partida column takes the
            // leftover width.
            dtAsuntos.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader ;

            dtAsuntos.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            dtAsuntos.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            dtAsuntos.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtAsuntos.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            dtAsuntos.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtAsuntos.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtAsuntos.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtAsuntos.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtAsuntos.Columns[7].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtAsuntos.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataSetEncabezamiento.Tables.Clear();
            DataTEncabezamiento.Clear();

            string Cadena = "";
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            // Value 1 uses the INMPBA tables and value 2 the INMCABA tables; any other value
            // leaves Cadena empty.
            switch (Convert.ToInt16(comboJurisdiccion.SelectedValue)) 
            {
                case 1:
                    // Checked compares the trimmed stored description exactly; unchecked treats
                    // the typed text as a prefix, since only a trailing % is added.
                    if (Coincidir.Checked)
                        Cadena = "SELECT CARPETA, ASUNTOS.FECHA, ASUNTOS.NUMERO, ASUNTOS.FOLIO, NOTARIOS.C_REGISTRO, INMPBA.C_ASUNTO, RTRIM(LTRIM(T_PARTIDAS.DESCRIPCION)) + SPACE(1) + INMPBA_PARTIDAS.DESCRIPCION AS DESCRIP, ENCAB " +
                                  "FROM INMPBA, INMPBA_PARTIDAS, T_PARTIDAS, ASUNTOS, NOTARIOS WHERE INMPBA.C_ASUNTO = ASUNTOS.C_ASUNTO AND NOTARIOS.C_NOTARIO = ASUNTOS.C_NOTARIO " +
                                  "AND INMPBA.C_INMUEBLE = INMPBA_PARTIDAS.C_INMUEBLE AND INMPBA_PARTIDAS.C_PARTIDA =  T_PARTIDAS .C_PARTIDA AND RTRIM(LTRIM(INMPBA_PARTIDAS.DESCRIPCION)) = " +
                                  "@Descripcion AND INMPBA_PARTIDAS.C_PARTIDA = @Partida ORDER BY C_ASUNTO ";
                    else
                        Cadena = "SELECT CARPETA, ASUNTOS.FECHA, ASUNTOS.NUMERO, ASUNTOS.FOLIO, NOTARIOS.C_REGISTRO, INMPBA.C_ASUNTO, RTRIM(LTRIM(T_PARTIDAS.DESCRIPCION)) + SPACE(1) + INMPBA_PARTIDAS.DESCRIPCION AS DESCRIP, ENCAB " +
                                 "FROM INMPBA, INMPBA_PARTIDAS, T_PARTIDAS, ASUNTOS, NOTARIOS WHERE INMPBA.C_ASUNTO = ASUNTOS.C_ASUNTO AND NOTARIOS.C_NOTARIO = ASUNTOS.C_NOTARIO " +
                                 "AND INMPBA.C_INMUEBLE = INMPBA_PARTIDAS.C_INMUEBLE AND INMPBA_PARTIDAS.C_PARTIDA =  T_PARTIDAS .C_PARTIDA AND RTRIM(LTRIM(INMPBA_PARTIDAS.DESCRIPCION)) like '%' + " +
                                 "@Descripcion + '%' AND INMPBA_PARTIDAS.C_PARTIDA = @Partida ORDER BY C_ASUNTO ";
                    break;
                case 2:
                    if (Coincidir.Checked)
                        Cadena = "SELECT CARPETA, ASUNTOS.FECHA, ASUNTOS.NUMERO, ASUNTOS.FOLIO, NOTARIOS.C_REGISTRO, INMCABA.C_ASUNTO, RTRIM(LTRIM(T_PARTIDAS.DESCRIPCION)) + SPACE(1) + INMCABA_PARTIDAS.DESCRIPCION AS DESCRIP, ENCAB " +
                                  "FROM INMCABA, INMCABA_PARTIDAS, T_PARTIDAS, ASUNTOS, NOTARIOS WHERE INMCABA.C_ASUNTO = ASUNTOS.C_ASUNTO AND NOTARIOS.C_NOTARIO = ASUNTOS.C_NOTARIO " +
                                  "AND INMCABA.C_INMUEBLE = INMCABA_PARTIDAS.C_INMUEBLE AND INMCABA_PARTIDAS.C_PARTIDA =  T_PARTIDAS .C_PARTIDA AND RTRIM(LTRIM(INMCABA_PARTIDAS.DESCRIPCION)) = " +
                                  "@Descripcion AND INMCABA_PARTIDAS.C_PARTIDA = @Partida ORDER BY C_ASUNTO ";
                    else
                        Cadena = "SELECT CARPETA, ASUNTOS.FECHA, ASUNTOS.NUMERO, ASUNTOS.FOLIO, NOTARIOS.C_REGISTRO, INMCABA.C_ASUNTO, RTRIM(LTRIM(T_PARTIDAS.DESCRIPCION)) + SPACE(1) + INMCABA_PARTIDAS.DESCRIPCION AS DESCRIP, ENCAB " +
                                 "FROM INMCABA, INMCABA_PARTIDAS, T_PARTIDAS, ASUNTOS, NOTARIOS WHERE INMCABA.C_ASUNTO = ASUNTOS.C_ASUNTO AND NOTARIOS.C_NOTARIO = ASUNTOS.C_NOTARIO " +
                                 "AND INMCABA.C_INMUEBLE = INMCABA_PARTIDAS.C_INMUEBLE AND INMCABA_PARTIDAS.C_PARTIDA =  T_PARTIDAS .C_PARTIDA AND RTRIM(LTRIM(INMCABA_PARTIDAS.DESCRIPCION)) like '%' + " +
                                 "@Descripcion + '%' AND INMCABA_PARTIDAS.C_PARTIDA = @Partida ORDER BY C_ASUNTO ";
                    break;
            }
            SqlCommand Consulta = new SqlCommand(Cadena, Conexion);
            Consulta.Parameters.AddWithValue("@Descripcion", comboBusco.Text);
            // With no partida selected it sends DBNull; "C_PARTIDA = NULL" is never true under
            // standard SQL null rules, so the search then finds nothing.
            Consulta.Parameters.AddWithValue("@Partida", comboPartida.SelectedValue ?? DBNull.Value);
            SqlDataReader Registro = null;
            Conexion.Open();

            Registro = Consulta.ExecuteReader();
            int Contador = 0;
            if (Registro.HasRows)
            {
                comboBusco.Text = "";
                while (Registro.Read())
                {
                    // Same FECHA rule as the other loaders: NULL throws, and years up to 1900 show
                    // blank.
                    if (Registro.GetDateTime(Registro.GetOrdinal("FECHA")).Year > 1900)
                        DataTEncabezamiento.Rows.Add(Registro["C_ASUNTO"].ToString().Trim(), Registro["CARPETA"].ToString().Trim(), Registro["DESCRIP"].ToString().Trim(), Registro["ENCAB"].ToString(),
                            Registro.GetDateTime(Registro.GetOrdinal("FECHA")).ToString("dd/MM/yyyy"), Registro["NUMERO"].ToString(), Registro["FOLIO"].ToString(), Registro["C_REGISTRO"].ToString());
                    else
                        DataTEncabezamiento.Rows.Add(Registro["C_ASUNTO"].ToString().Trim(), Registro["CARPETA"].ToString().Trim(), Registro["DESCRIP"].ToString().Trim(), Registro["ENCAB"].ToString(),
                            "", Registro["NUMERO"].ToString(), Registro["FOLIO"].ToString(), Registro["C_REGISTRO"].ToString());
                    // Last row's id, opened when it is the only match.
                    WC_Asunto = Convert.ToInt32(Registro["C_ASUNTO"].ToString());
                    Contador += 1;
                }
            }
            Conexion.Close();
            if (DataTEncabezamiento.Rows.Count == 1)
            {
                Buscar_Asunto_Activo();
            }
            else
            {
                if (DataTEncabezamiento.Rows.Count > 0)
                {
                    // Same paging order as the other loaders, and the pager is shown for any
                    // multi-row result.
                    numPaginas();
                    paginar();
                    lblCantidadTotal.Text = DataTEncabezamiento.Rows.Count.ToString();
                    dtAsuntos.Select();
                    PanelPaginado.Visible = true;
                    dtAsuntos.Visible = true;
                }
                else
                {
                    // On no rows, the grid stays hidden because Cargo_Grilla hid it.
                    MessageBox.Show("No existen asuntos para las selección efectuada");
                    dtAsuntos.Rows.Clear();
                    lblCantidadTotal.Text = "0";
                }
            }
        }

        /// <summary>
        /// Works out the page count as rows divided by filasPagina, rounded up, and resets the
        /// current page to 1. Example with a page size of 20: 40 rows give exactly 2 pages; 45 rows
        /// leave a remainder of 5, so 45 / 20 = 2 plus one gives 3.
        /// </summary>
        private void numPaginas()
        {
            if (DataTEncabezamiento.Rows.Count % filasPagina == 0)
            {
                lblTotalPagina.Text = (DataTEncabezamiento.Rows.Count / filasPagina).ToString();
            }
            else
            {
                // The division is between integers and truncates before the result reaches the
                // double, so aux is already whole and the conversion changes nothing.
                double aux = DataTEncabezamiento.Rows.Count / filasPagina;
                lblTotalPagina.Text = (Convert.ToInt32(aux) + 1).ToString();
            }
            // paginar reads this label, so every new search starts on page 1.
            lblPaginaActual.Text = "1"; //Página actual.
        }

        /// <summary>
        /// Shows one page of the buffer in the grid. It takes the page number from lblPaginaActual,
        /// works out the half-open row range, clears the grid and copies those buffer rows in.
        /// Example with a page size of 20 and 45 rows: page 3 gives ini 40 and fin 60, clamped to
        /// 45, so rows 40 to 44 are shown.
        /// </summary>
        private void paginar()
        {
            nroPagina = Convert.ToInt32(lblPaginaActual.Text);
            if (DataTEncabezamiento.Rows.Count > filasPagina)
            {
                // Página actual
                ini = (nroPagina * filasPagina) - filasPagina;
                fin = nroPagina * filasPagina;
                if (fin > DataTEncabezamiento.Rows.Count)
                    fin = DataTEncabezamiento.Rows.Count;
            }
            else
            {
                // When everything fits on one page, the page label is ignored and the whole buffer
                // is shown.
                ini = 0;
                fin = DataTEncabezamiento.Rows.Count;
            }

            dtAsuntos.Rows.Clear();
            numeroRegistro = ini;

            for (int c = ini; c < fin; c++)
            {
                fila = DataTEncabezamiento.Rows[c];
                numeroRegistro += 1;
                // Adds an empty row; its index is the grid's row count minus one, and its cells
                // are filled below.
                dtAsuntos.Rows.Add(); //Agrego fila.
                int UltimoReg = dtAsuntos.Rows.Count - 1; // Las filas usan indice 0
                // All ten criteria copy the same eight slots by position, so the loader's buffer
                // layout must match the grid columns it created; any other WBoton would leave the
                // added row empty.
                switch (WBoton)
                {
                    case "Encabezamiento":
                    case "Asunto":
                    case "Carpeta":
                    case "FechaEscritura":
                    case "AñoFolio":
                    case "Escritura":
                    case "ActoNotarial":
                    case "InmuebleCalle":
                    case "Partidas":
                    case "Parte":
                        dtAsuntos.Rows[UltimoReg].Cells[0].Value = fila[0];
                        dtAsuntos.Rows[UltimoReg].Cells[1].Value = fila[1];
                        dtAsuntos.Rows[UltimoReg].Cells[2].Value = fila[2];
                        dtAsuntos.Rows[UltimoReg].Cells[3].Value = fila[3];
                        dtAsuntos.Rows[UltimoReg].Cells[4].Value = fila[4];
                        dtAsuntos.Rows[UltimoReg].Cells[5].Value = fila[5];
                        dtAsuntos.Rows[UltimoReg].Cells[6].Value = fila[6];
                        dtAsuntos.Rows[UltimoReg].Cells[7].Value = fila[7];
                        break;
                }
            }
        }

        /// <summary>
        /// Hides the pager first; only the loader paths with several rows show it again.
        /// </summary>
        private void Buscar_Click(object sender, System.EventArgs e)
        {
            PanelPaginado.Visible = false;
            Cargo_Grilla();
        }
        /// <summary>
        /// Fills a combo from a query that must return columns named ID and DESCRIPCION, binding
        /// them only when rows come back. The command runs once through ExecuteNonQuery and again
        /// through ExecuteReader. The finally block closes the reader and then the connection even
        /// when the query throws.
        /// </summary>
        private void Cargo_ComboD(ComboBox ComboB, String SQL, String DescTabla)
        {
            ComboB.Items.Clear();

            DataTable TablaCombo = new DataTable();
            SqlConnection ComboConexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader ComboDataReader = null;
            try
            {
                ComboConexion.Open();
                SqlCommand ComboComando = new SqlCommand(SQL, ComboConexion);
                ComboComando.ExecuteNonQuery();

                ComboDataReader = ComboComando.ExecuteReader();

                if (ComboDataReader.HasRows)
                {
                    TablaCombo.Load(ComboDataReader);

                    ComboB.DataSource = (TablaCombo);
                    ComboB.DisplayMember = ("DESCRIPCION");
                    ComboB.ValueMember = ("ID");
                }
            }
            finally
            {
                if (ComboDataReader != null)
                {
                    ComboDataReader.Close();
                }
                if (ComboConexion != null)
                {
                    ComboConexion.Close();
                }
            }

        }

        /// <summary>
        /// Enter only moves focus to the search button; the search runs when that button is
        /// activated.
        /// </summary>
        private void comboBusco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Buscar.Focus();
            }
        }


        /// <summary>
        /// Same Enter handling for the year picker.
        /// </summary>
        private void TextAño_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Buscar.Focus();
        }

        /// <summary>
        /// Enter is swallowed and nothing else happens, so the focus stays on the date picker.
        /// </summary>
        private void TextFecha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                return;
            }
        }

        private void Ingresar_A_Asunto()
        {
            Buscar_Asunto_Activo();
        }

        /// <summary>
        /// Reads the asunto number from the sender's text. A button's ToString ends with its Text,
        /// and the number is taken from three characters after the start of "N°", which skips "N°"
        /// and one separator. Example: a button with Text "Asunto N° 1234" yields "1234", which
        /// becomes WC_Asunto.
        /// </summary>
        private void btnAsu_Click(object sender, EventArgs e)
        {
            String var;
            var = sender.ToString();
            int Posi = var.IndexOf("N°");
            var = var.Substring(Posi + 3, var.Length - Posi - 3);
            WC_Asunto = Convert.ToInt32(var);
            Buscar_Asunto_Activo();
        }

        /// <summary>
        /// Opens the detail window for WC_Asunto, reusing an open one. The window is named "Asunto"
        /// plus the id, for example "Asunto1234". When an open form already has that name, it is
        /// restored and brought to the front; otherwise a new frmAsuntos is created, given that
        /// name and shown without blocking this form.
        /// </summary>
        private void Buscar_Asunto_Activo()
        {
            dtAsuntos.Rows.Clear();
            dtAsuntos.Visible = false;
            string NomForm = "Asunto" + WC_Asunto;
            int Num;
            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                string NomFormExiste;
                NomFormExiste = Application.OpenForms[i].Name;
                Num = NomFormExiste.IndexOf(NomForm);
                // The equality test decides; IndexOf is always 0 when the names are equal, so a
                // longer name such as "Asunto12345" never matches "Asunto1234".
                if (Num >= 0 && NomFormExiste == NomForm)
                {
                    NomFormExiste = Application.OpenForms[i].Name;
                    // SingleOrDefault throws InvalidOperationException if more than one open form
                    // has this name.
                    Form CambiarForm = Application.OpenForms.OfType<Form>().SingleOrDefault(pre => pre.Name == NomFormExiste);
                    if (CambiarForm != null)
                    {
                        // Setting Normal restores a minimized window before it is brought forward.
                        CambiarForm.WindowState = FormWindowState.Normal;
                        CambiarForm.BringToFront();
                        return;
                    }
                }
            }
            frmAsuntos Asunto = new frmAsuntos(WC_Asunto);
            Asunto.Name = NomForm;
            Asunto.WindowState = FormWindowState.Normal;
            Asunto.Show();
        }

        /// <summary>
        /// Opens whatever id WC_Asunto currently holds.
        /// </summary>
        private void dtAsuntos_DoubleClick(object sender, EventArgs e)
        {
           Ingresar_A_Asunto();
        }

        /// <summary>
        /// Spaces pass this filter too, so the text can still fail the Varias.EsEntero or EsNumero
        /// checks that CargarDataSet applies before querying.
        /// </summary>
        private void TextNro_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Esto es para que en el txtcodigo no se pueda escribir signos de exclamación pesos, etc
            if (Char.IsDigit(e.KeyChar)) //solo se permiten numeros
            {
                e.Handled = false;
            }
            else if (Char.IsControl(e.KeyChar))  //Permite borrar en el TXT si necesidad de teclas
            {
                e.Handled = false; // permite el evento
            }
            else if (Char.IsSeparator(e.KeyChar))  //Permite espacio
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true; // no permite el evento
            }
        }

        /// <summary>
        /// Enter is marked handled and moves focus to the search button without running the search.
        /// </summary>
        private void TextNro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                Buscar.Focus();
                return;
            }
        }

        private void SalirBAsunto_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The column header row has index -1 and is ignored. Every loader puts C_ASUNTO in cell 0,
        /// so a single click on any cell opens that row's asunto.
        /// </summary>
        private void dtAsuntos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            WC_Asunto = Convert.ToInt32(dtAsuntos.Rows[e.RowIndex].Cells[0].Value);
            Buscar_Asunto_Activo();
        }

        /// <summary>
        /// Each toolstrip button handler passes its own button to ControlBusqueda, whose switch
        /// reads the button's Name. A button Name changed in the designer must also be changed in
        /// the case labels of ControlBusqueda, Cargo_Grilla, CargarDataSet and paginar.
        /// </summary>
        private void Encabezamiento_Click(object sender, EventArgs e)
        {
            ControlBusqueda(Encabezamiento);
        }

        private void Asunto_Click(object sender, EventArgs e)
        {
            ControlBusqueda(Asunto);
        }
        private void InmuebleCalle_Click(object sender, EventArgs e)
        {
            ControlBusqueda(InmuebleCalle);
        }
        private void FechaEscritura_Click(object sender, EventArgs e)
        {
            ControlBusqueda(FechaEscritura);
        }

        private void AñoFolio_Click(object sender, EventArgs e)
        {
            ControlBusqueda(AñoFolio);
        }

        private void Escritura_Click(object sender, EventArgs e)
        {
            ControlBusqueda(Escritura);
        }

        private void Parte_Click(object sender, EventArgs e)
        {
            ControlBusqueda(Parte);
        }

        private void Partidas_Click(object sender, EventArgs e)
        {
            ControlBusqueda(Partidas);
        }
        private void ActoNotarial_Click(object sender, EventArgs e)
        {
            ControlBusqueda(ActoNotarial);
        }

        /// <summary>
        /// Enter is swallowed in the jurisdiction list.
        /// </summary>
        private void comboJurisdiccion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Reloads the partida types for the chosen province. While the combo is being bound,
        /// SelectedValue can be the whole row, whose text is "System.Data.DataRowView", and that
        /// case is skipped. SelectedValue must not be null, since ToString is called on it; the id
        /// is written straight into the SQL text.
        /// </summary>
        private void comboJurisdiccion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboJurisdiccion.SelectedValue.ToString() != "System.Data.DataRowView")
                Varias.Cargo_Combo(comboPartida, "select C_PARTIDA AS C_ID, DESCRIPCION from T_PARTIDAS WHERE C_PROVINCIA = " + comboJurisdiccion.SelectedValue + " ORDER BY DESCRIPCION", "Patidas");
        }

        private void dtAsuntos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// The button captioned "Agenda" closes this form.
        /// </summary>
        private void Salida_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Acts only when there is more than one page; it sets the label, which paginar reads.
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
                // Jumps to the page count computed by numPaginas, for example page 3 of 45 rows at
                // 20 per page.
                nroPagina = Convert.ToInt32(lblTotalPagina.Text);
                lblPaginaActual.Text = nroPagina.ToString();
                paginar();
            }
        }

        private void picAnterior_Click(object sender, EventArgs e)
        {
            // Checked against the label; nroPagina already equals it from the last paginar call,
            // so the decrement stays in step.
            if (Convert.ToInt32(lblPaginaActual.Text) > 1)
            {
                nroPagina -= 1;
                lblPaginaActual.Text = nroPagina.ToString();
                paginar();
            }
        }

        private void picSiguiente_Click(object sender, EventArgs e)
        {
            // Stops at the last page; for example, on page 3 of 3 nothing happens.
            if (Convert.ToInt32(lblPaginaActual.Text) < Convert.ToInt32(lblTotalPagina.Text))
            {
                nroPagina += 1;
                lblPaginaActual.Text = nroPagina.ToString();
                paginar();
            }
        }

        /// <summary>
        /// Checks and saves a new page size when the box loses focus. Non-integer text, or a value
        /// outside 1 to 100, puts back the current filasPagina; a valid, different value updates
        /// filasPagina and writes it to the user's USUARIOS row. The grid is not repaged here; the
        /// new size takes effect on the next search.
        /// </summary>
        private void TextPaginado_Validated(object sender, EventArgs e)
        {
            if (!Varias.EsEntero(TextPaginado.Text))
            {
                TextPaginado.Text = Convert.ToString(filasPagina);
                return;
            }
            else if ((Convert.ToInt32(TextPaginado.Text) > 100) || (Convert.ToInt32(TextPaginado.Text) < 1))
            {
                MessageBox.Show("Paginado debe ser mayor a 0(Cero) y menor o igual a 100(Doscientos)." + Environment.NewLine + "Ya que de no ser así tardaría su respesta." ,"Paginado");
                TextPaginado.Text = Convert.ToString(filasPagina);
                return;
            }
            else if (Convert.ToInt32(TextPaginado.Text) != filasPagina)
            {
                filasPagina = Convert.ToInt32(TextPaginado.Text);
                //Grabo el Paginado
                SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
                // The finally block closes the connection even when the update throws; the
                // exception still reaches the caller.
                try
                {
                    string Cadena = "UPDATE USUARIOS SET PAGINADO_ASUNTOS = @Paginado WHERE C_USUARIO = @Usuario";
                    Conexion.Open();
                    SqlCommand comando = new SqlCommand(Cadena, Conexion);
                    comando.Parameters.AddWithValue("@Paginado", filasPagina);
                    comando.Parameters.AddWithValue("@Usuario", Program.Variables.WC_Usuario);
                    comando.ExecuteNonQuery();
                }
                finally
                {
                    Conexion.Close();
                }
            }
        }

        private void TextPaginado_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every non-digit, control keys included, is blocked first; the next check lets
            // backspace (character 8) through again, so the order of the two checks matters.
            if (!char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
            if (e.KeyChar == 8) // Si es una tecla de borrado, la deja pasar.
            {
                e.Handled = false;
            }
        }

        private void dtAsuntos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Runs each time a cell is formatted and sets the same hint on it, matching the
            // single-click behavior of dtAsuntos_CellClick.
            DataGridViewCell cell = dtAsuntos.Rows[e.RowIndex].Cells[e.ColumnIndex];
            cell.ToolTipText = ("Seleccione asunto haciendo click");
        }

        private void Carpeta_Click(object sender, EventArgs e)
        {
            ControlBusqueda(Carpeta);
        }

        /// <summary>
        /// Left empty; each toolstrip button has its own Click handler that does the work.
        /// </summary>
        private void MAsunto_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
    }
}
