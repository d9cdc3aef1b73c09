/*
 * Windows Forms dialog that fills a chosen form template, as a PDF through iTextSharp or a Word
 * copy through Office Interop, with data from an asunto or from a jurisdiction alone. On load it
 * fills the notary and form combos, the gestores grid and, for an asunto, its property and party
 * grids. Generating a document first clears and refills per-user staging tables (NOTARIOS_PDF,
 * PARTES_PDF, INMPBA_PDF) keyed by Program.Variables.WC_Usuario, then walks the
 * T_FORMULARIOS_CAMPOS mappings for the chosen form. A mapping with empty TABLA carries literal
 * text; otherwise it names a staging table and column whose value goes into a PDF field or
 * replaces placeholder text in Word. The staging tables are the only link between loading and
 * filling, so Cargo_Archivos must run before either filler.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using iTextSharp;
using iTextSharp.text;
using iTextSharp.text.pdf;


namespace VelsaRa.CapaGestion
{
    public partial class frmFormulario : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Zero means the form was opened without an asunto; Load then only lists the
        /// jurisdiction's forms and Combos_Visibles leaves grid visibility as it is.
        /// </summary>
        private int WC_Asunto = 0;
        /// <summary>
        /// Only 1 and 2 are handled: 1 selects table INMPBA and folder "Certificados RPI BsAs", 2
        /// selects INMCABA and "Certificados RPI Capital". With an asunto, Load replaces the
        /// constructor value with the asunto's own C_JURISDICCION.
        /// </summary>
        private int WC_Jurisdiccion = 0;
        private string WActo = "";
        private string WTitulares = "";
        public string WEscritura = "";
        public string WProvincia = "";
        public string WFechaEscritura;
        private string WCalle = "";
        private string WPartes = "";
        /// <summary>
        /// Public; after Traer_Inmuebles it holds the C_INMUEBLE of the first grid row, although
        /// the loop overwrites it row by row on the way there.
        /// </summary>
        public int WC_Inmueble = 0;
        /// <summary>
        /// Binds the notary combo at once so Load can later select the asunto's notary by value.
        /// </summary>
        public frmFormulario(int C_Asunto, int Juridiccion)
        {
            InitializeComponent();
            WC_Asunto = C_Asunto;
            WC_Jurisdiccion = Juridiccion;
            Cargo_Combo(comboN, "SELECT C_NOTARIO AS C_ID, PREFIJO AS DESCRIPCION FROM NOTARIOS", "NOTARIOS");
        }

        /// <summary>
        /// Clears this user's staging rows before anything else, so rows staged in an earlier
        /// session cannot reach a new document.
        /// </summary>
        private void frmFormulario_Load(object sender, EventArgs e)
        {
            Borrar_Archivos();
            Traer_Gestores();
            if (WC_Asunto != 0)
            {
                var con = new SqlConnection(Program.Variables.WBaseMG);
                // Expects at least one row; Rows[0] throws when the asunto or its province is not
                // found.
                string SQL = "SELECT * FROM ASUNTOS, PROVINCIAS WHERE ASUNTOS.C_JURISDICCION = PROVINCIAS.C_PROVINCIA AND C_ASUNTO = @C_ASUNTO";
                SqlDataAdapter da = new SqlDataAdapter(SQL, con);
                da.SelectCommand.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
                DataTable tabla = new DataTable();
                da.Fill(tabla);
                con.Open();
                var dr = tabla.Rows[0];
                // From here on the form list and the property table follow the asunto's
                // jurisdiction rather than the constructor argument.
                WC_Jurisdiccion = Convert.ToInt32(dr["C_JURISDICCION"].ToString());
                WActo = (dr["ACTO"].ToString());
                WProvincia = dr["DESCRIPCION"].ToString();
                // Selecting by value works because the constructor bound comboN with C_NOTARIO as
                // ValueMember.
                comboN.SelectedValue = Convert.ToInt32(dr["C_NOTARIO"].ToString());

                // The jurisdiction code is concatenated into the query text, since Cargo_Combo
                // takes no parameters.
                Cargo_Combo(comboF, "SELECT C_FORMULARIO AS C_ID, DESCRIPCION FROM T_FORMULARIOS WHERE C_PROVINCIA = " + dr["C_JURISDICCION"].ToString() + " ORDER BY DESCRIPCION", "Formularios");
                con.Close();
                // The grids are filled only after WC_Jurisdiccion is set, because Traer_Inmuebles
                // picks its table from it.
                Cargo_Inmueble_Asunto();
                Cargo_Partes_Asunto();
            }
            else
            {
                Cargo_Combo(comboF, "SELECT C_FORMULARIO AS C_ID, DESCRIPCION FROM T_FORMULARIOS WHERE C_PROVINCIA = " + WC_Jurisdiccion + " ORDER BY  DESCRIPCION", "Formularios");
                var con = new SqlConnection(Program.Variables.WBaseMG);
                string SQL = "SELECT * FROM PROVINCIAS WHERE C_PROVINCIA = @C_PROVINCIA";
                SqlDataAdapter da = new SqlDataAdapter(SQL, con);
                da.SelectCommand.Parameters.AddWithValue("@C_PROVINCIA", WC_Jurisdiccion);
                DataTable tabla = new DataTable();
                da.Fill(tabla);
                con.Open();
                var dr = tabla.Rows[0];
                // Without an asunto the title is the only value read from the province row.
                this.Text = "Forumularios de " + dr["DESCRIPCION_J"].ToString();
                con.Close();
            }
            
            // Needs at least one form in the list; setting index 0 on an empty combo throws
            // ArgumentOutOfRangeException.
            comboF.SelectedIndex = 0;
            // The visibility set here later decides what Cargo_Archivos stages.
            Combos_Visibles();
        }
        private void Cargo_Inmueble_Asunto()
        {
            dgInmueble.Rows.Clear();
            Traer_Inmuebles();
          

        }
        /// <summary>
        /// Fills one grid row per property of the asunto, merging its partidas into a multi-line
        /// PARTIDA cell.
        /// </summary>
        private void Traer_Inmuebles()
        {
            dgInmueble.Rows.Clear();
            var con = new SqlConnection(Program.Variables.WBaseMG);
            string SQL = "";
            // Only codes 1 and 2 get a query; jurisdiction 1 also orders by SUBPARCELA.
            switch (WC_Jurisdiccion) 
            {
                case 1:
                    // The LEFT JOIN keeps properties without partidas as one row with blank
                    // partida columns; a property with several partidas comes back once per
                    // partida.
                    SQL = "select INMPBA.*, INMPBA_PARTIDAS.DESCRIPCION AS PARTIDA, T_PARTIDAS.DESCRIPCION AS DPARTIDA  from INMPBA LEFT JOIN (INMPBA_PARTIDAS INNER JOIN T_PARTIDAS on T_PARTIDAS.C_PARTIDA = INMPBA_PARTIDAS.C_PARTIDA) "+
                          "ON INMPBA_PARTIDAS.C_INMUEBLE = INMPBA.C_INMUEBLE  WHERE C_ASUNTO = @C_ASUNTO ORDER BY SUBPARCELA" ;
                    break;
                case 2:
                    SQL = "select INMCABA.*, INMCABA_PARTIDAS.DESCRIPCION AS PARTIDA, T_PARTIDAS.DESCRIPCION AS DPARTIDA  from INMCABA LEFT JOIN (INMCABA_PARTIDAS INNER JOIN T_PARTIDAS on T_PARTIDAS.C_PARTIDA = INMCABA_PARTIDAS.C_PARTIDA) " +
                          "ON INMCABA_PARTIDAS.C_INMUEBLE = INMCABA.C_INMUEBLE  WHERE C_ASUNTO = @C_ASUNTO";
                    break;
            }

            SqlDataAdapter da = new SqlDataAdapter(SQL, con);
            da.SelectCommand.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
            DataTable tabla = new DataTable();
            da.Fill(tabla);
            // With no properties the grid stays empty and WC_Inmueble keeps its previous value.
            if (tabla.Rows.Count == 0) return;
            int WInmueble = 0;
            int i = 0;

            // Wrapping plus row auto-size lets the newline-joined partidas show as separate lines.
            dgInmueble.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgInmueble.Columns["PARTIDA"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgInmueble.Columns["PARTIDA"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            for (int t = 0; t < tabla.Rows.Count; t++)
            {
                var dr = tabla.Rows[t];
                WC_Inmueble = Convert.ToInt32(dr["C_INMUEBLE"].ToString());
                
                // A new grid row opens only when C_INMUEBLE differs from the previous result row,
                // so rows of one property merge only when adjacent; ids 5, 5, 7 give two grid
                // rows.
                if (WInmueble != WC_Inmueble)
                {   
                    i = dgInmueble.Rows.Add();
                    dgInmueble.Rows[i].Cells["C_INMUEBLE"].Value = WC_Inmueble;
                    // CALLE, NRO and PISO joined by spaces; an empty PISO leaves a trailing space.
                    dgInmueble.Rows[i].Cells["CALLE_N_DEP"].Value = dr["CALLE"].ToString().Trim() + " " + dr["NRO"].ToString().Trim()+" "+
                                                                    dr["PISO"].ToString().Trim();

                    switch (WC_Jurisdiccion)
                    {
                        case 1:
                            dgInmueble.Rows[i].Cells["LOCALIDAD"].Value = dr["LOCALIDAD"].ToString().Trim();
                            dgInmueble.Rows[i].Cells["PARTIDO"].Value = dr["PARTIDO"].ToString().Trim();
                            // Dot-joined parcel codes, e.g. CCIRC "I", CSECC "A", CMANZ "12",
                            // CPARC "5", SUBPARCELA "3" give "I.A.12.5.3"; jurisdiction 2 omits
                            // the subparcel, giving "I.A.12.5".
                            dgInmueble.Rows[i].Cells["NOMENCLATURA"].Value = dr["CCIRC"].ToString().Trim() + "." + dr["CSECC"].ToString().Trim() + "." +
                                                                             dr["CMANZ"].ToString().Trim() + "." + dr["CPARC"].ToString().Trim() + "." +
                                                                             dr["SUBPARCELA"].ToString().Trim();
                            break;
                        case 2:
                            dgInmueble.Rows[i].Cells["LOCALIDAD"].Value = "";
                            dgInmueble.Rows[i].Cells["PARTIDO"].Value = "";
                            dgInmueble.Rows[i].Cells["NOMENCLATURA"].Value = dr["CCIRC"].ToString().Trim() + "." + dr["CSECC"].ToString().Trim() + "." +
                                                                             dr["CMANZ"].ToString().Trim() + "." + dr["CPARC"].ToString().Trim();
                            break;
                    }
                    // DPARTIDA then PARTIDA; for a property with no partidas this is a single
                    // space.
                    dgInmueble.Rows[i].Cells["PARTIDA"].Value = dr["DPARTIDA"].ToString().Trim()+" "+dr["PARTIDA"].ToString().Trim();
                    WInmueble = WC_Inmueble;
                }
                else
                {
                    // Later partidas of the same property append on new lines, so "X 100" and "Y
                    // 200" become "X 100\nY 200".
                    dgInmueble.Rows[i].Cells["PARTIDA"].Value = dgInmueble.Rows[i].Cells["PARTIDA"].Value+"\n"+
                                                                dr["DPARTIDA"].ToString().Trim()+" "+ dr["PARTIDA"].ToString().Trim();
                    
                }
            }
            // Focusing a cell of the first row makes it CurrentRow, from which WC_Inmueble is then
            // read.
            dgInmueble.CurrentCell = dgInmueble.Rows[0].Cells[1];
            WC_Inmueble = Convert.ToInt32(dgInmueble.CurrentRow.Cells["C_INMUEBLE"].Value.ToString());
        }
        /// <summary>
        /// One grid row per party of the asunto, ordered by party type code; PARTE joins untrimmed
        /// APELLIDO and NOMBRES with a space, and CANTIDAD starts at "1" on every row.
        /// </summary>
        private void Cargo_Partes_Asunto()
        {
            dtPartes.Rows.Clear();
            var con = new SqlConnection(Program.Variables.WBaseMG);
            string SQL = "SELECT PARTES.*, T_PARTES.DESCRIPCION from PARTES, T_PARTES WHERE PARTES.C_PARTE = T_PARTES.C_PARTE AND C_ASUNTO = @C_ASUNTO order by t_partes.c_parte";
            SqlDataAdapter da = new SqlDataAdapter(SQL, con);
            da.SelectCommand.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
            DataTable tabla = new DataTable();
            da.Fill(tabla);
            for (int t = 0; t < tabla.Rows.Count; t++)
            {
                var dr = tabla.Rows[t];
                int i = dtPartes.Rows.Add();
                dtPartes.Rows[i].Cells["C_PARTE"].Value = dr["C_PARTE"].ToString();
                dtPartes.Rows[i].Cells["TIPO"].Value = dr["DESCRIPCION"].ToString();
                dtPartes.Rows[i].Cells["PARTE"].Value = dr["APELLIDO"].ToString() + " " + dr["NOMBRES"].ToString();
                dtPartes.Rows[i].Cells["CANTIDAD"].Value = "1";
                dtPartes.Rows[i].Cells["ID_PARTE"].Value = dr["ID_PARTE"].ToString();
            }
            con.Close();
        }
        /// <summary>
        /// Lists clients in category 2 or 3 that hold a document with C_DOCUMENTO 96, showing that
        /// document's DESCRIPCION in the DNI column; a client matching both categories or holding
        /// several such documents appears once per matching pair.
        /// </summary>
        private void Traer_Gestores()
        {
            dtGestores.Rows.Clear();
            var con = new SqlConnection(Program.Variables.WBaseMG);
            string SQL = "SELECT CLIENTES.PREFIJO, CLIENTES.C_CLIENTE,CLIENTES.APELLIDO,CLIENTES.NOMBRES,CLIENTES_DOCUMENTOS.DESCRIPCION " +
                         " from CLIENTES, CLIENTES_CATEGORIAS, CLIENTES_DOCUMENTOS " +
                         " WHERE CLIENTES.C_CLIENTE = CLIENTES_CATEGORIAS.C_CLIENTE AND CLIENTES.C_CLIENTE=CLIENTES_DOCUMENTOS.C_CLIENTE " +
                         " AND (C_CATEGORIA = 2 OR C_CATEGORIA = 3) AND CLIENTES_DOCUMENTOS.C_DOCUMENTO=96";
            SqlDataAdapter da = new SqlDataAdapter(SQL, con);
            DataTable tabla = new DataTable();
            da.Fill(tabla);
            for (int t = 0; t < tabla.Rows.Count; t++)
            {
                var dr = tabla.Rows[t];
                int i = dtGestores.Rows.Add();
                dtGestores.Rows[i].Cells["C_CLIENTE"].Value = dr["C_CLIENTE"].ToString();
                dtGestores.Rows[i].Cells["GESTOR"].Value = dr["PREFIJO"].ToString();
                dtGestores.Rows[i].Cells["APELLIDONOMBRES"].Value = dr["APELLIDO"].ToString().Trim() + " " + dr["NOMBRES"].ToString().Trim();
                dtGestores.Rows[i].Cells["DNI"].Value = dr["DESCRIPCION"].ToString();
            }
            con.Close();
        }
        /// <summary>
        /// The query must return columns C_ID and DESCRIPCION; it runs exactly as passed, so
        /// callers build any filter into the text.
        /// </summary>
        private void Cargo_Combo(ComboBox ComboB, string SQL, string DescTabla)
        {
            // Unbinding first is required, because Items.Clear throws while a DataSource is set.
            ComboB.DataSource = null;
            ComboB.Items.Clear();
            ComboB.AutoCompleteSource = AutoCompleteSource.CustomSource;
            AutoCompleteStringCollection ACSC = new AutoCompleteStringCollection();
            var con = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter da = new SqlDataAdapter(SQL, con);
            DataTable tabla = new DataTable();
            da.Fill(tabla);
            // Binding happens inside the loop, so an empty result leaves the combo unbound and
            // empty.
            for (int t = 0; t < tabla.Rows.Count; t++)
            {
                var dr = tabla.Rows[t];
                ACSC.Add(dr["DESCRIPCION"].ToString());
                ComboB.DataSource = tabla;
                ComboB.DisplayMember = "DESCRIPCION";
                ComboB.ValueMember = "C_ID";
            }
            // Autocomplete offers every DESCRIPCION that was loaded.
            ComboB.AutoCompleteCustomSource = ACSC;
            con.Close();
        }
        /// <summary>
        /// Fills the chosen form's PDF template from the mappings and this user's staging rows,
        /// writes Copia_&lt;user&gt;.pdf beside it and opens it; the template name is the combo
        /// text, e.g. form "X" in jurisdiction 1 reads "Certificados RPI BsAs\X.pdf".
        /// </summary>
        private void Certificados()
        {
            string WRuta1 = "";
            string WDir = Application.StartupPath;
            string WArchivo = comboF.Text;

            // A failed delete, such as a copy still open in a viewer, is swallowed here; the later
            // FileMode.Create then fails into the outer catch.
            try
            {
                string WArchivoCopia = "";
                switch (WC_Jurisdiccion)
                {
                    case 1:
                        WArchivoCopia = WDir + "\\Certificados RPI BsAs\\Copia_" + Program.Variables.WC_Usuario + ".pdf";
                        break;
                    case 2:
                        WArchivoCopia = WDir + "\\Certificados RPI Capital\\Copia_" + Program.Variables.WC_Usuario + ".pdf";
                        break;
                }
                if (File.Exists(WArchivoCopia)) File.Delete(WArchivoCopia);
            }
            catch { }
            try
            {
                string WArchivoCopia = "";
                switch (WC_Jurisdiccion)
                {
                    case 1:
                        WRuta1 = WDir + "\\Certificados RPI BsAs\\" + WArchivo.Trim() + ".pdf";
                        WArchivoCopia = WDir + "\\Certificados RPI BsAs\\Copia_" + Program.Variables.WC_Usuario + ".pdf";
                        break;
                    case 2:
                        WRuta1 = WDir + "\\Certificados RPI Capital\\" + WArchivo.Trim() + ".pdf";
                        WArchivoCopia = WDir + "\\Certificados RPI Capital\\Copia_" + Program.Variables.WC_Usuario + ".pdf";
                        break;
                }


                // PdfStamper writes a copy of the template into the output stream, so fields are
                // set on the copy and the template file is left unchanged.
                PdfReader reader = new PdfReader(WRuta1);
                PdfStamper stamper = new PdfStamper(reader, new FileStream(
                WArchivoCopia, FileMode.Create));
                AcroFields AcroF = stamper.AcroFields;

                var con = new SqlConnection(Program.Variables.WBaseMG);
                // Each mapping gives the target field in CAMPOS and either literal text in
                // DESCRIPCION or, with TABLA set, a source column in CAMPO.
                string SQL = "SELECT * FROM T_FORMULARIOS_CAMPOS WHERE C_FORMULARIO = @C_FORMULARIO ORDER BY TABLA, SECUENCIA";
                SqlDataAdapter da = new SqlDataAdapter(SQL, con);
                da.SelectCommand.Parameters.AddWithValue("@C_FORMULARIO", comboF.SelectedValue);
                DataTable tabla = new DataTable();
                da.Fill(tabla);

                string SQLN = "SELECT * FROM NOTARIOS_PDF WHERE C_USUARIO = @C_USUARIO";
                SqlDataAdapter daN = new SqlDataAdapter(SQLN, con);
                daN.SelectCommand.Parameters.AddWithValue("@C_USUARIO", Program.Variables.WC_Usuario);
                DataTable tablaN = new DataTable();
                daN.Fill(tablaN);
                // At least one notary staging row for this user is needed; otherwise Rows[0]
                // throws and the outer catch shows its message, as happens when Cargo_Notario
                // found no notary.
                var drN = tablaN.Rows[0];

                string SQLI = "SELECT * FROM INMPBA_PDF WHERE C_USUARIO = @C_USUARIO";
                SqlDataAdapter daI = new SqlDataAdapter(SQLI, con);
                daI.SelectCommand.Parameters.AddWithValue("@C_USUARIO", Program.Variables.WC_Usuario);
                DataTable tablaI = new DataTable();
                daI.Fill(tablaI);

                string SQLP = "SELECT * FROM PARTES_PDF WHERE C_USUARIO = @C_USUARIO";
                SqlDataAdapter daP = new SqlDataAdapter(SQLP, con);
                daP.SelectCommand.Parameters.AddWithValue("@C_USUARIO", Program.Variables.WC_Usuario);
                DataTable tablaP = new DataTable();
                daP.Fill(tablaP);

                // Mappings whose TABLA matches none of the cases below are skipped.
                for (int n = 0; n < tabla.Rows.Count; n++)
                {
                    var dr = tabla.Rows[n];
                    string WTabla = dr["TABLA"].ToString().Trim();
                    switch (WTabla)
                    {

                        case "":
                            try
                            {
                                string WCampo = dr["CAMPOS"].ToString().Trim();
                                string WDato = dr["DESCRIPCION"].ToString().Trim();
                                // Each mapping has its own try, so one that names a column missing
                                // from its staged row is skipped and the remaining fields are
                                // still set.
                                AcroF.SetField(WCampo, WDato);
                            }
                            catch { }
                            break;
                        case "NOTARIOS_PDF":
                            try
                            {
                                string WCampo = dr["CAMPOS"].ToString().Trim();
                                string WCampoR = dr["CAMPO"].ToString().Trim();
                                DataColumn dc = new DataColumn();
                                // DataColumn.ToString returns ColumnName when no Expression is
                                // set, so WDato ends up as the staged value as text.
                                dc.ColumnName = drN[WCampoR].ToString();
                                var WDato = Convert.ToString(dc).Trim();
                                AcroF.SetField(WCampo, WDato);
                            }
                            catch { }
                            break;
                        case "PARTES_PDF":
                            try
                            {
                                string WCampo = dr["CAMPOS"].ToString().Trim();
                                string WCampoR = dr["CAMPO"].ToString().Trim();

                                string WDato = "";
                                DataColumn dcC = new DataColumn();

                                // Without a staged party row the field is still written, with an
                                // empty value; with several rows only the first is read.
                                if (tablaP.Rows.Count > 0)
                                {
                                    var drP = tablaP.Rows[0];
                                    dcC.ColumnName = drP[WCampoR].ToString();
                                    WDato = Convert.ToString(dcC).Trim();
                                }
                                AcroF.SetField(WCampo, WDato);


                            }
                            catch { }
                            break;
                        case "INMPBA_PDF":
                            try
                            {
                                string WCampo = dr["CAMPOS"].ToString().Trim();
                                string WCampoR = dr["CAMPO"].ToString().Trim();
                                DataColumn dcC = new DataColumn();
                                string WDato = "";
                                // Same rule as parties: only the first staged property row feeds
                                // the form, however many properties were staged.
                                if (tablaI.Rows.Count > 0)
                                {
                                    var drI = tablaI.Rows[0];
                                    dcC.ColumnName = drI[WCampoR].ToString();
                                    WDato = Convert.ToString(dcC).Trim();
                                }
                                AcroF.SetField(WCampo, WDato);


                            }
                            catch { }
                            break;
                        case "INMPBA_PARTIDAS":
                            try
                            {
                                string WCampo = dr["CAMPOS"].ToString().Trim();
                                string WCampoR = dr["CAMPO"].ToString().Trim();
                                DataColumn dcC = new DataColumn();
                                var WDato = Convert.ToString(dcC).Trim();
                                AcroF.SetField(WCampo, WDato);
                            }
                            catch { }
                            break;
                    }
                }
                con.Close();

                // False keeps the filled fields editable in the output; Close then writes the copy
                // and closes its FileStream, so the file is complete only after this.
                stamper.FormFlattening = false;
                stamper.Close();

                Process proceso = new Process();

                switch (WC_Jurisdiccion)
                {
                    case 1:
                        proceso.StartInfo.FileName = WDir + "\\Certificados RPI BsAs\\Copia_" + Program.Variables.WC_Usuario + ".pdf";
                        break;
                    case 2:
                        proceso.StartInfo.FileName = WDir + "\\Certificados RPI Capital\\Copia_" + Program.Variables.WC_Usuario + ".pdf";
                        break;
                }

                // On Unix the path is handed to xdg-open through bash instead of being started
                // directly.
                if (Environment.OSVersion.Platform == PlatformID.Unix) { proceso.StartInfo.Arguments = "/usr/bin/xdg-open \"" + proceso.StartInfo.FileName + "\""; proceso.StartInfo.FileName = "bash"; }
                proceso.Start();
                proceso.Close();
            }
            catch
            {
                // Every failure in the try block lands here with this same message, not only a
                // copy held open by another program.
                MessageBox.Show("Existe un formulario abierto, cierrelo y vuelva a intentar");
            }
        }
        /// <summary>
        /// Shows or hides the party and property grids from the selected form's PARTES and
        /// INMUEBLES flags, read from the text of each flag parsed back to bool; nothing changes
        /// without an asunto.
        /// </summary>
        private void Combos_Visibles()
        {
            try
            {
                if (WC_Asunto != 0)
                {
                    var con = new SqlConnection(Program.Variables.WBaseMG);
                    string SQL = "SELECT * FROM T_FORMULARIOS WHERE C_FORMULARIO = @C_FORMULARIO";
                    SqlDataAdapter da = new SqlDataAdapter(SQL, con);
                    // Uses the form selected at the moment of the call, which in Load is the first
                    // entry.
                    da.SelectCommand.Parameters.AddWithValue("@C_FORMULARIO", comboF.SelectedValue);
                    DataTable tabla = new DataTable();
                    da.Fill(tabla);
                    con.Open();
                    var dr = tabla.Rows[0];
                    if (Convert.ToBoolean(dr["PARTES"].ToString()))
                    {
                        dtPartes.Visible = true;
                    }
                    else
                    {
                        dtPartes.Visible = false;
                    }
                    if (Convert.ToBoolean(dr["INMUEBLES"].ToString()))
                    {
                        dgInmueble.Visible = true;
                    }
                    else
                    {
                        dgInmueble.Visible = false;
                    }
                    con.Close();
                }
            }
            finally
            {
              
            }
        }
        private void Confirmar_Click(object sender, EventArgs e)
        {
            Cargo_Archivos();
        }
        /// <summary>
        /// Order matters: staging rows are deleted, then refilled from the visible grids, and only
        /// then can Certificados read them.
        /// </summary>
        private void Cargo_Archivos()
        {
            Borrar_Archivos();
            Cargo_Notario();
            if (dtPartes.Visible) Cargo_Partes();
            if (dgInmueble.Visible) Cargo_Inmuebles();

            // When WHabilitaGestion is false, staged names, street, locality and notary data are
            // overwritten with "ESTO ES PRUEBA" (REGISTRO with "PRUEBA"). These UPDATEs carry no
            // C_USUARIO filter, so they rewrite these columns in every user's rows.
            if (!Program.Variables.WHabilitaGestion)
            {
                var con = new SqlConnection(Program.Variables.WBaseMG);
                con.Open();
                SqlCommand cmdI = new SqlCommand("UPDATE PARTES_PDF SET APELLIDO1 = 'ESTO ES PRUEBA', NOMBRES1 = 'ESTO ES PRUEBA' " +
                    ",  APELLIDO2 = 'ESTO ES PRUEBA', NOMBRES2 = 'ESTO ES PRUEBA', APELLIDO3 = 'ESTO ES PRUEBA', NOMBRES3 = 'ESTO ES PRUEBA' " +
                    ", APELLIDO4 = 'ESTO ES PRUEBA', NOMBRES4 = 'ESTO ES PRUEBA', APELLIDO5 = 'ESTO ES PRUEBA', NOMBRES5 = 'ESTO ES PRUEBA'", con);
                cmdI.ExecuteNonQuery();
                con.Close();

                con.Open();
                cmdI = new SqlCommand("UPDATE INMPBA_PDF SET CALLE = 'ESTO ES PRUEBA', LOCALIDAD = 'ESTO ES PRUEBA'", con);
                cmdI.ExecuteNonQuery();
                con.Close();

                con.Open();
                cmdI = new SqlCommand("UPDATE NOTARIOS_PDF SET SOLICITANTE = 'ESTO ES PRUEBA', DIRECCION_COMPLETA = 'ESTO ES PRUEBA', DIRECCION = 'ESTO ES PRUEBA'" +
                    ", REGISTRO = 'PRUEBA'", con);
                cmdI.ExecuteNonQuery();
                con.Close();
            }
            // Eight listed form ids get no PDF from this method; every other id goes to
            // Certificados. GenerarWord_Click also calls this method, so for those other ids it
            // produces a PDF as well as the Word copy.
            switch (Convert.ToInt32(comboF.SelectedValue))
            {
                case 17:
                case 18:
                case 25:
                case 42:
                case 43:
                case 55:  
                case 20:
                case 56:
                    break;
                default:
                    Certificados();
                    break;
            }
            
        }
        /// <summary>
        /// Deletes only the current user's rows from the four staging tables, so other users'
        /// staged data stays; each delete opens and closes the same connection.
        /// </summary>
        private void Borrar_Archivos()
        {
            var con = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand("DELETE FROM NOTARIOS_PDF WHERE C_USUARIO = @C_USUARIO", con);
            cmd.Parameters.AddWithValue("@C_USUARIO", Program.Variables.WC_Usuario);
            con.Open();
            cmd.ExecuteNonQuery();
            con.Close();

            cmd = new SqlCommand("DELETE FROM PARTES_PDF WHERE C_USUARIO = @C_USUARIO", con);
            cmd.Parameters.AddWithValue("@C_USUARIO", Program.Variables.WC_Usuario);
            con.Open();
            cmd.ExecuteNonQuery();
            con.Close();

            cmd = new SqlCommand("DELETE FROM INMPBA_PDF WHERE C_USUARIO = @C_USUARIO", con);
            cmd.Parameters.AddWithValue("@C_USUARIO", Program.Variables.WC_Usuario);
            con.Open();
            cmd.ExecuteNonQuery();
            con.Close();

            cmd = new SqlCommand("DELETE FROM GESTOR_PDF WHERE C_USUARIO = @C_USUARIO", con);
            cmd.Parameters.AddWithValue("@C_USUARIO", Program.Variables.WC_Usuario);
            con.Open();
            cmd.ExecuteNonQuery();
            con.Close();
        }
        /// <summary>
        /// Stages one NOTARIOS_PDF row for the notary selected in comboN; nothing is inserted when
        /// the notary is not found, and with several address rows only the first returned is used.
        /// </summary>
        private void Cargo_Notario()
        {
            var con = new SqlConnection(Program.Variables.WBaseMG);
            string SQL = "SELECT NOTARIOS.*, NOTARIOS_DIRECCION.DIRECCION, NOTARIOS_DIRECCION.LOCALIDAD, NOTARIOS_DIRECCION.C_POSTAL, PROVINCIAS.DESCRIPCION AS PROVINCIA " +
                         "FROM NOTARIOS LEFT JOIN NOTARIOS_DIRECCION ON NOTARIOS_DIRECCION.C_NOTARIO = NOTARIOS.C_NOTARIO " +
                         "LEFT JOIN PROVINCIAS ON PROVINCIAS.C_PROVINCIA = NOTARIOS_DIRECCION.C_PROVINCIA WHERE NOTARIOS.C_NOTARIO = @C_NOTARIO";
            SqlDataAdapter da = new SqlDataAdapter(SQL, con);
            da.SelectCommand.Parameters.AddWithValue("@C_NOTARIO", Convert.ToInt32(comboN.SelectedValue));
            DataTable tabla = new DataTable();
            da.Fill(tabla);
            if (tabla.Rows.Count == 0) return;
            var dr = tabla.Rows[0];
            string WDireccion = dr["DIRECCION"].ToString().Trim();
            // Empty parts are skipped: DIRECCION "D", LOCALIDAD "L", C_POSTAL "C", PROVINCIA "P"
            // give "D - L (C) - P"; with LOCALIDAD empty it is "D (C) - P".
            string WDireccionCompleta = WDireccion;
            if (dr["LOCALIDAD"].ToString().Trim() != "") WDireccionCompleta = WDireccionCompleta + " - " + dr["LOCALIDAD"].ToString().Trim();
            if (dr["C_POSTAL"].ToString().Trim() != "") WDireccionCompleta = WDireccionCompleta + " (" + dr["C_POSTAL"].ToString().Trim() + ")";
            if (dr["PROVINCIA"].ToString().Trim() != "") WDireccionCompleta = WDireccionCompleta + " - " + dr["PROVINCIA"].ToString().Trim();

            SqlCommand cmd = new SqlCommand("INSERT INTO NOTARIOS_PDF (C_USUARIO, SOLICITANTE, DIRECCION, DIRECCION_COMPLETA, LOCALIDAD, REGISTRO, CARNET) " +
                                            "VALUES (@C_USUARIO, @SOLICITANTE, @DIRECCION, @DIRECCION_COMPLETA, @LOCALIDAD, @REGISTRO, @CARNET)", con);
            cmd.Parameters.AddWithValue("@C_USUARIO", Program.Variables.WC_Usuario);
            // SOLICITANTE gets the notary's PREFIJO, the same text comboN displays.
            cmd.Parameters.AddWithValue("@SOLICITANTE", dr["PREFIJO"].ToString().Trim());
            cmd.Parameters.AddWithValue("@DIRECCION", WDireccion);
            cmd.Parameters.AddWithValue("@DIRECCION_COMPLETA", WDireccionCompleta);
            cmd.Parameters.AddWithValue("@LOCALIDAD", dr["LOCALIDAD"].ToString().Trim());
            cmd.Parameters.AddWithValue("@REGISTRO", dr["C_REGISTRO"].ToString().Trim());
            cmd.Parameters.AddWithValue("@CARNET", dr["CARNET"].ToString().Trim());
            con.Open();
            cmd.ExecuteNonQuery();
            con.Close();
        }
        /// <summary>
        /// Stages data, then builds a Word copy of the form's .doc template with each mapping's
        /// placeholder replaced, saves it as Copia_&lt;user&gt;.doc and shows it in Word.
        /// </summary>
        private void GenerarWord_Click(object sender, EventArgs e)
        {
            Cargo_Archivos();
            // Runs after Cargo_Archivos, whose Borrar_Archivos empties GESTOR_PDF; anything staged
            // there earlier would be removed.
            Cargo_Gestores();

            string WDir = Application.StartupPath;
            string WModelo = "";
            string WArchivoCopia = "";
            switch (WC_Jurisdiccion)
            {
                case 1:
                    WModelo = WDir + "\\Certificados RPI BsAs\\" + comboF.Text.Trim() + ".doc";
                    WArchivoCopia = WDir + "\\Certificados RPI BsAs\\Copia_" + Program.Variables.WC_Usuario + ".doc";
                    break;
                case 2:
                    WModelo = WDir + "\\Certificados RPI Capital\\" + comboF.Text.Trim() + ".doc";
                    WArchivoCopia = WDir + "\\Certificados RPI Capital\\Copia_" + Program.Variables.WC_Usuario + ".doc";
                    break;
            }
            // A missing template stops here with a message, before Word is started.
            if (!File.Exists(WModelo))
            {
                MessageBox.Show("No se encuentra el modelo " + WModelo);
                return;
            }
            try
            {
                // If the previous copy is still open, the delete throws into the catch below.
                if (File.Exists(WArchivoCopia)) File.Delete(WArchivoCopia);

                var con = new SqlConnection(Program.Variables.WBaseMG);
                string SQL = "SELECT * FROM T_FORMULARIOS_CAMPOS WHERE C_FORMULARIO = @C_FORMULARIO ORDER BY TABLA, SECUENCIA";
                SqlDataAdapter da = new SqlDataAdapter(SQL, con);
                da.SelectCommand.Parameters.AddWithValue("@C_FORMULARIO", comboF.SelectedValue);
                DataTable tabla = new DataTable();
                da.Fill(tabla);

                Microsoft.Office.Interop.Word.Application WApp = new Microsoft.Office.Interop.Word.Application();
                // Documents.Add creates a new document based on the template, so the template file
                // itself is not modified.
                Microsoft.Office.Interop.Word.Document WDoc = WApp.Documents.Add(WModelo);
                for (int n = 0; n < tabla.Rows.Count; n++)
                {
                    var dr = tabla.Rows[n];
                    string WTabla = dr["TABLA"].ToString().Trim();
                    string WCampo = dr["CAMPOS"].ToString().Trim();
                    string WDato = dr["DESCRIPCION"].ToString().Trim();
                    // Unlike the PDF path, any TABLA is accepted: its name goes into the query
                    // text, and the first row for this user supplies column CAMPO, or an empty
                    // value if there is none. The staging table is queried again for each mapping,
                    // and a missing column throws and ends the whole loop.
                    if (WTabla != "")
                    {
                        WDato = "";
                        SqlDataAdapter daT = new SqlDataAdapter("SELECT * FROM " + WTabla + " WHERE C_USUARIO = @C_USUARIO", con);
                        daT.SelectCommand.Parameters.AddWithValue("@C_USUARIO", Program.Variables.WC_Usuario);
                        DataTable tablaT = new DataTable();
                        daT.Fill(tablaT);
                        if (tablaT.Rows.Count > 0) WDato = tablaT.Rows[0][dr["CAMPO"].ToString().Trim()].ToString().Trim();
                    }
                    // Replaces every occurrence of the CAMPOS text in the main document text, e.g.
                    // with CAMPOS "P" and value "V" each "P" becomes "V".
                    WDoc.Content.Find.Execute(FindText: WCampo, ReplaceWith: WDato, Replace: Microsoft.Office.Interop.Word.WdReplace.wdReplaceAll);
                }
                // The copy is saved before Word is made visible, so the user sees the saved Copia
                // file.
                WDoc.SaveAs2(WArchivoCopia);
                WApp.Visible = true;
            }
            catch
            {
                MessageBox.Show("Existe un documento abierto, cierrelo y vuelva a intentar");
            }
        }
    }
}
