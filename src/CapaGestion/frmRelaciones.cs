/*
 * Lets the user of one asunto group its parties into pairs, generate the comparecencia text for
 * each party type, and save both. Loading fills the lookup combos, reads the notary's template
 * texts into arrays indexed by tipo de comparecencia, and builds dtPartesC either from saved
 * relations or from PARTES and PARTICIPANTES. ParteV then copies every numbered dtPartesC row into
 * a two-sided dtPartesV row and hides it, so the NUMERO cell is the shared link: equal numbers
 * mark a pair, an empty string means unpaired. GeneroComparecencia walks both grids for one party
 * code and fills templates through the Tomar_Campos* scanners, which return their text in the
 * CompaX field. Confirmar_Click rewrites ASUNTOS_RELACIONES and ASUNTOS_COMPARECENCIA in one
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using VelsaRa.Clases;

namespace VelsaRa.CapaGestion
{
    public partial class frmRelaciones : Form
    {
        DataSet DataSetValor = new DataSet();
        DataTable DataTValor = new DataTable();

        /// <summary>
        /// Key of the asunto this form edits. It is set once by the constructor and concatenated
        /// into the queries that load and save this form's data, so every read and write here is
        /// scoped to that one asunto.
        /// </summary>
        int WC_Asunto = 0;
        string[] CamposT = new string[1000];
        /// <summary>
        /// Template texts indexed by C_TIPO_COMPARECENCIA and filled in frmRelaciones_Load; with
        /// five slots, only tipo values 0 to 4 fit. GeneroComparecencia uses slot 0 for single
        /// parties and for pairs whose TIPO1 is neither 0 nor 3. It uses slots 1 and 2 for pairs
        /// whose TIPO1 is 0 or 3, choosing between them by whether both sides have the same
        /// nupcias.
        /// </summary>
        string[] TextoCompa = new string[5];
        /// <summary>
        /// Abbreviated counterpart of TextoCompa, with the same indexing; its filled text ends up
        /// in the CompaAbreviada column of dgCompa.
        /// </summary>
        string[] TextoCompaAbrev = new string[5];
        /// <summary>
        /// Act-level templates with the same indexing. Only slot 0 is read, by
        /// Abrevio_Comparecencia, and its [ACTO], [NROESCRI] and escribano tokens are filled by
        /// Tomar_CamposActos.
        /// </summary>
        string[] TextoActos = new string[5];
        /// <summary>
        /// Token being handled by a scanner: the text between one '[' and the next ']'. Because it
        /// is a field, every scan overwrites it, and the date branches compare against it to pick a
        /// format.
        /// </summary>
        string Campo = "";
        int CantCampos = 0;
        /// <summary>
        /// Output register of the three Tomar_Campos* scanners. Callers clear it, call a scanner,
        /// then read the filled text from here right away; calling another scanner in between would
        /// overwrite it.
        /// </summary>
        string CompaX = "";
        /// <summary>
        /// Index into dgCompa of the row whose text was sent to frmAmpliaTxt;
        /// frmAmpliaTxt_FormClosed writes the edited text back to this row.
        /// </summary>
        int RowActual = 0;
        /// <summary>
        /// In/out buffer for Abrevio_Comparecencia. GeneroComparecencia puts the abbreviated text
        /// here, the method appends to it and rewrites it, and the caller copies the result back
        /// into the cell.
        /// </summary>
        string WWTexto = "";
        /// <summary>
        /// Tells frmAmpliaTxt_FormClosed which dgCompa column to update: true for CompaTexto, false
        /// for CompaAbreviada. It is set right before each frmAmpliaTxt dialog opens.
        /// </summary>
        bool Completa = true;

        /// <summary>
        /// Stores only the asunto key. No query runs until the Load event, so the grids stay empty
        /// until then.
        /// </summary>
        public frmRelaciones(int C_ASUNTO)
        {
            InitializeComponent();
            WC_Asunto = C_ASUNTO;

        }

        /// <summary>
        /// Runs once when the form loads, in this order: bind the lookup combos, read the template
        /// texts, call ParteC and then ParteV, and finally generate text for any dgCompa row that
        /// is still empty. The order matters because ParteC's rows use the combo values bound here,
        /// and the generation step reads rows that ParteC and ParteV have just built.
        /// </summary>
        private void frmRelaciones_Load(object sender, EventArgs e)
        {
            // The NUPCIAS columns of both grids receive one shared DataTable. Each lookup query
            // renames its key to C_ID and its text to DESCRIPCION, so DisplayMember and
            // ValueMember stay the same for every table and TextoCombo can search any of them by
            // C_ID.
            DataGridViewComboBoxColumn column = (DataGridViewComboBoxColumn)dtPartesC.Columns["NUPCIAS"];
            DataGridViewComboBoxColumn column1 = (DataGridViewComboBoxColumn)dtPartesV.Columns["NUPCIAS1"];
            DataGridViewComboBoxColumn column2 = (DataGridViewComboBoxColumn)dtPartesV.Columns["NUPCIAS2"];
            column.DataSource = null;
            column.Items.Clear();
            AutoCompleteStringCollection stringCollection = new AutoCompleteStringCollection();

            // The connection is never opened explicitly for these lookups. SqlDataAdapter.Fill
            // opens a closed connection and closes it again, so the Close calls below find it
            // already closed.
            SqlConnection conecta = new SqlConnection(Program.Variables.WBaseMG);
            // The description is trimmed in SQL, so the text shown in the combos and returned by
            // TextoCombo has no padding.
            SqlDataAdapter adapter = new SqlDataAdapter("select C_NUPCIAS AS C_ID, LTRIM(RTRIM(DESCRIPCION)) AS DESCRIPCION from T_NUPCIAS", conecta);
            DataTable tabla = new DataTable();
            adapter.Fill(tabla);
            column.DataSource = tabla;
            column.DisplayMember = "DESCRIPCION";
            column.ValueMember = "C_ID";
            column1.DataSource = tabla;
            column1.DisplayMember = "DESCRIPCION";
            column1.ValueMember = "C_ID";
            column2.DataSource = tabla;
            column2.DisplayMember = "DESCRIPCION";
            column2.ValueMember = "C_ID";
            conecta.Close();

            column = (DataGridViewComboBoxColumn)dtPartesC.Columns["REGIMEN"];
            column1 = (DataGridViewComboBoxColumn)dtPartesV.Columns["REGIMEN1"];
            column2 = (DataGridViewComboBoxColumn)dtPartesV.Columns["REGIMEN2"];
            column.DataSource = null;
            column.Items.Clear();
            stringCollection = new AutoCompleteStringCollection();

            // Régimen matrimonial lookup. It is bound the same way as nupcias and shared by the
            // REGIMEN, REGIMEN1 and REGIMEN2 columns.
            adapter = new SqlDataAdapter("select C_MATRIMONIAL AS C_ID, DESCRIPCION from T_MATRIMONIAL", conecta);
            tabla = new DataTable();
            adapter.Fill(tabla);
            column.DataSource = tabla;
            column.DisplayMember = "DESCRIPCION";
            column.ValueMember = "C_ID";
            column1.DataSource = tabla;
            column1.DisplayMember = "DESCRIPCION";
            column1.ValueMember = "C_ID";
            column2.DataSource = tabla;
            column2.DisplayMember = "DESCRIPCION";
            column2.ValueMember = "C_ID";
            conecta.Close();

            column = (DataGridViewComboBoxColumn)dtPartesC.Columns["ESTADO_CIVIL"];
            column1 = (DataGridViewComboBoxColumn)dtPartesV.Columns["ESTADO_CIVIL1"];
            column2 = (DataGridViewComboBoxColumn)dtPartesV.Columns["ESTADO_CIVIL2"];
            column.DataSource = null;
            column.Items.Clear();
            stringCollection = new AutoCompleteStringCollection();

            // Estado civil shows the masculine description (DESCRIPCION_MASC) for every row,
            // whatever the party's sex. The feminine or neutral wording in the generated text
            // comes from T_COMPARECENCIA legends instead.
            adapter = new SqlDataAdapter("select C_ESTADOCIVIL AS C_ID, DESCRIPCION_MASC AS DESCRIPCION from T_ESTADO_CIVIL", conecta);
            tabla = new DataTable();
            adapter.Fill(tabla);
            column.DataSource = tabla;
            column.DisplayMember = "DESCRIPCION";
            column.ValueMember = "C_ID";
            column1.DataSource = tabla;
            column1.DisplayMember = "DESCRIPCION";
            column1.ValueMember = "C_ID";
            column2.DataSource = tabla;
            column2.DisplayMember = "DESCRIPCION";
            column2.ValueMember = "C_ID";
            conecta.Close();

            // Relation kinds for the Tipo columns, as Name/Value pairs of the Item type. The
            // values matter elsewhere: ParteC sets 1 on a holder and 2 on a spouse found in
            // PARTICIPANTES, and GeneroComparecencia treats a TIPO1 of 0 or 3 as a joint pair.
            List<Item> source = new List<Item>();
            source.Add(new Item("", 0));
            source.Add(new Item("Adquiere Solo/Transmite Solo", 1));
            source.Add(new Item("Asiente/Manifiesta", 2));
            source.Add(new Item("Adquiere con su Cónyuge/Transmite con su Cónyuge", 3));

            column = (DataGridViewComboBoxColumn)dtPartesC.Columns["Tipo"];
            column1 = (DataGridViewComboBoxColumn)dtPartesV.Columns["Tipo1"];
            column2 = (DataGridViewComboBoxColumn)dtPartesV.Columns["Tipo2"];
            column.DataSource = null;
            column.Items.Clear();
            column.DisplayMember = "Name";
            column.ValueMember = "Value";
            // The same List instance backs the Tipo column of dtPartesC and both Tipo columns of
            // dtPartesV, so their cells hold the int Value while showing the Name.
            column.DataSource = source;
            column1.DisplayMember = "Name";
            column1.ValueMember = "Value";
            column1.DataSource = source;
            column2.DisplayMember = "Name";
            column2.ValueMember = "Value";
            column2.DataSource = source;


            // Sex codes: 1 is Masculino and 2 is Femenino. The database stores M or F. ParteC
            // turns M into 1 and anything else into 2, Confirmar_Click turns 1 back into M and
            // anything else into F, and the scanners choose the a/o endings by testing for 2.
            List<Item> source1 = new List<Item>();
            source1.Add(new Item("Masculino", 1));
            source1.Add(new Item("Femenino", 2));

            column = (DataGridViewComboBoxColumn)dtPartesC.Columns["SEXO"];
            column1 = (DataGridViewComboBoxColumn)dtPartesV.Columns["SEXO1"];
            column2 = (DataGridViewComboBoxColumn)dtPartesV.Columns["SEXO2"];
            column.DataSource = null;
            column.Items.Clear();
            column.DisplayMember = "Name";
            column.ValueMember = "Value";
            column.DataSource = source1;
            column1.DisplayMember = "Name";
            column1.ValueMember = "Value";
            column1.DataSource = source1;
            column2.DisplayMember = "Name";
            column2.ValueMember = "Value";
            column2.DataSource = source1;

            // Loads the notary's template set. The asunto's notary points to a
            // C_VERSION_COMPARECENCIA, and each T_COMPARECENCIA_TEXTO row of that version fills
            // one slot of the three arrays by its C_TIPO_COMPARECENCIA. If a tipo appears twice,
            // the last row read wins; a tipo with no row leaves its slot null.
            conecta = new SqlConnection(Program.Variables.WBaseMG);
            string WStrSql = "SELECT T_COMPARECENCIA_TEXTO.* FROM T_COMPARECENCIA_TEXTO,NOTARIOS,ASUNTOS WHERE " +
                " T_COMPARECENCIA_TEXTO.C_COMPARECENCIA=NOTARIOS.C_VERSION_COMPARECENCIA AND " +
                " NOTARIOS.C_NOTARIO=ASUNTOS.C_NOTARIO AND C_ASUNTO=" + WC_Asunto + " ORDER BY C_TIPO_COMPARECENCIA";
            SqlCommand comando = new SqlCommand(WStrSql, conecta);
            SqlDataReader reader = null;
            conecta.Open();
            reader = comando.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    TextoCompa[Convert.ToInt32(reader["C_TIPO_COMPARECENCIA"])] = reader["TEXTO_COMPARECENCIA"].ToString().Trim();
                    TextoCompaAbrev[Convert.ToInt32(reader["C_TIPO_COMPARECENCIA"])] = reader["TEXTO_COMPA_ABREVIADA"].ToString().Trim();
                    TextoActos[Convert.ToInt32(reader["C_TIPO_COMPARECENCIA"])] = reader["TEXTO_ACTO"].ToString().Trim();
                }
            }

            conecta.Close();

            // ParteC already calls ParteV in its saved-relations branch. This second call rebuilds
            // dtPartesV after ParteC's final pairing pass has numbered the rows, which matters for
            // the fresh branch, where numbers are assigned only at the very end of ParteC.
            ParteC();
            ParteV();
            // Generates text only for comparecencia rows that are still empty. Saved texts
            // restored by ParteC are kept, and GeneroComparecencia's overwrite prompt does not
            // appear during loading.
            for (int i = 0; i < dgCompa.Rows.Count; i++)
            {
                if (dgCompa.Rows[i].Cells["CompaTexto"].Value.ToString().Trim() == "")
                {
                    // Column lookup by name in a DataGridView ignores case, so CODIGOC finds the
                    // CodigoC column; the same holds for TIPO and Tipo elsewhere in this form.
                    int CantCompa = Convert.ToInt32(dgCompa.Rows[i].Cells["CODIGOC"].Value);
                    GeneroComparecencia(CantCompa);
                }
            }

        }

        /// <summary>
        /// Fills dtPartesC for the asunto and rebuilds dgCompa. If ASUNTOS_RELACIONES already has
        /// rows for the asunto, they are restored as saved, NUMERO included. Otherwise the parties
        /// are read from PARTES, with civil data from CLIENTES, and spouses from PARTICIPANTES are
        /// added as extra rows. Both paths end with the coloring and pairing pass at the bottom.
        /// </summary>
        private void ParteC()
        {
            int i = 0;
            // Clearing first means a repeat call does not duplicate parties.
            dtPartesC.Rows.Clear();
            SqlConnection conecta = new SqlConnection(Program.Variables.WBaseMG);
            // The LEFT JOIN keeps saved rows whose C_PARTE has no T_PARTES entry; their PARTE cell
            // then gets an empty string from the null DESCRI1.
            string WStrSql = "SELECT T1.DESCRIPCION AS DESCRI1, ASUNTOS_RELACIONES.* from ASUNTOS_RELACIONES " +
                 " LEFT JOIN T_PARTES T1 ON T1.C_PARTE = ASUNTOS_RELACIONES.C_PARTE " +
                " WHERE C_ASUNTO = " + WC_Asunto + " ORDER BY C_PARTE";
            SqlCommand comando = new SqlCommand(WStrSql, conecta);
            SqlDataReader reader = null;
            conecta.Open();
            reader = comando.ExecuteReader();
            // HasRows decides the branch: any saved relation row means the asunto went through
            // Confirmar before, so the stored pairing is used instead of rebuilding it.
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // Rows.Add returns the index of the new row, and every cell write below goes
                    // through that index.
                    i = dtPartesC.Rows.Add();
                    dtPartesC.Rows[i].Cells["C_PARTE"].Value = reader["C_PARTE"].ToString().Trim();
                    dtPartesC.Rows[i].Cells["CODIGO"].Value = reader["CODIGO"].ToString().Trim();
                    dtPartesC.Rows[i].Cells["C_COD_PARTE"].Value = reader["C_COD_PARTE"].ToString().Trim();
                    dtPartesC.Rows[i].Cells["PARTE"].Value = reader["DESCRI1"].ToString().Trim();
                    // Combo cells get int values, so they match the int C_ID and Value members of
                    // their data sources and display the matching description.
                    dtPartesC.Rows[i].Cells["NUPCIAS"].Value = Convert.ToInt32(reader["C_NUPCIAS"].ToString().Trim());
                    dtPartesC.Rows[i].Cells["TIPO"].Value = Convert.ToInt32(reader["TIPO"].ToString().Trim());
                    dtPartesC.Rows[i].Cells["REGIMEN"].Value = Convert.ToInt32(reader["C_REGIMEN"].ToString().Trim());
                    dtPartesC.Rows[i].Cells["ESTADO_CIVIL"].Value = Convert.ToInt32(reader["C_ESTADO_CIVIL"].ToString().Trim());
                    dtPartesC.Rows[i].Cells["APELLIDO"].Value = reader["APELLIDO"].ToString().Trim();
                    dtPartesC.Rows[i].Cells["NOMBRES"].Value = reader["NOMBRES"].ToString().Trim();
                    // M becomes 1; anything else, including an empty value, becomes 2.
                    if (reader["SEXO"].ToString().Trim() == "M") dtPartesC.Rows[i].Cells["SEXO"].Value = 1; else dtPartesC.Rows[i].Cells["SEXO"].Value = 2;
                    dtPartesC.Rows[i].Cells["ID_PARTE"].Value = Convert.ToInt32(reader["ID_PARTE"].ToString());
                    dtPartesC.Rows[i].Cells["C_CLIENTE"].Value = Convert.ToInt32(reader["C_CLIENTE"].ToString());
                    // A saved NUMERO of 0 means unpaired and is shown as an empty string, the
                    // form's marker for no pair. Any other value re-creates the pair: for example,
                    // two saved rows with NUMERO 3 end up together in one dtPartesV row.
                    if (Convert.ToInt32(reader["NUMERO"].ToString()) == 0) dtPartesC.Rows[i].Cells["NUMERO"].Value = ""; else dtPartesC.Rows[i].Cells["NUMERO"].Value = reader["NUMERO"].ToString();
                    dtPartesC.Rows[i].Cells["CASADO_CON"].Value = reader["CASADO_CON"].ToString().Trim();
                }
                conecta.Close();
                // Builds dtPartesV from the restored numbers right away; Load rebuilds it once
                // more after ParteC returns.
                ParteV();
                conecta = new SqlConnection(Program.Variables.WBaseMG);
                // One dgCompa row per distinct party type present in the asunto, ordered by
                // T_PARTES.CODIGO. GROUP BY collapses the many PARTES rows of the same type into
                // one.
                WStrSql = "SELECT T_PARTES.CODIGO,T_PARTES.DESCRIPCION,T_PARTES.C_PARTE FROM PARTES, T_PARTES WHERE T_PARTES.C_PARTE = PARTES.C_PARTE AND C_ASUNTO = " + WC_Asunto + "  GROUP BY T_PARTES.CODIGO,T_PARTES.DESCRIPCION, T_PARTES.C_PARTE " +
                    " ORDER BY T_PARTES.CODIGO";
                comando = new SqlCommand(WStrSql, conecta);
                reader = null;
                conecta.Open();
                reader = comando.ExecuteReader();
                if (reader.HasRows)
                {
                    dgCompa.Rows.Clear();
                    while (reader.Read())
                    {
                        i = dgCompa.Rows.Add();
                        dgCompa.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                        dgCompa.Rows[i].Cells["CodigoC"].Value = reader["CODIGO"].ToString().Trim();
                        dgCompa.Rows[i].Cells["C_PARTEC"].Value = reader["C_PARTE"].ToString().Trim();
                        dgCompa.Rows[i].Cells["TipoParte"].Value = reader["DESCRIPCION"].ToString().Trim();
                        // A button cell shows its Value as the caption, so each row's buttons read
                        // 'Ver' plus the type name, and 'Comp.Abreviada'. CompaTexto and
                        // CompaAbreviada start as empty strings rather than null because later
                        // code calls ToString and Trim on them.
                        dgCompa.Rows[i].Cells["VerComparecencia"].Value = "Ver " + reader["DESCRIPCION"].ToString().Trim();
                        dgCompa.Rows[i].Cells["VerCompaAbreviada"].Value = "Comp.Abreviada";
                        dgCompa.Rows[i].Cells["CompaTexto"].Value = "";
                        dgCompa.Rows[i].Cells["CompaAbreviada"].Value = "";
                    }
                }
                // Restores saved comparecencia texts. Each ASUNTOS_COMPARECENCIA row goes into the
                // first dgCompa row with the same code, and the loop stops there; a saved code
                // that no longer has a matching party type is dropped.
                conecta = new SqlConnection(Program.Variables.WBaseMG);
                WStrSql = "SELECT * FROM ASUNTOS_COMPARECENCIA WHERE C_ASUNTO = " + WC_Asunto;
                comando = new SqlCommand(WStrSql, conecta);
                reader = null;
                conecta.Open();
                reader = comando.ExecuteReader();
                if (reader.HasRows)
                {

                    while (reader.Read())
                    {
                        foreach (DataGridViewRow row in dgCompa.Rows)
                        {
                            // The codes are compared as strings: CodigoC holds the trimmed code,
                            // while the reader value is used untrimmed.
                            if (row.Cells["CodigoC"].Value.ToString() == reader["CODIGO"].ToString())
                            {
                                row.Cells["CompaTexto"].Value = reader["COMPARECENCIA"].ToString().Trim();
                                row.Cells["CompaAbreviada"].Value = reader["COMPARECENCIA_ABREVIADA"].ToString().Trim();
                                break;
                            }
                        }
                    }
                }
                conecta.Close();
            }
            else
            {

                // No saved relations, so parties come from PARTES, joined to CLIENTES for civil
                // data and to T_PARTES for the type description. SQL builds CASADO_CON as names, a
                // space, then surname, the same order the pairing pass at the end compares
                // against.
                conecta = new SqlConnection(Program.Variables.WBaseMG);
                WStrSql = "SELECT PARTES.ID_PARTE, PARTES.SEXO, PARTES.APELLIDO, PARTES.NOMBRES, PARTES.C_PARTE, T_PARTES.CODIGO, PARTES.C_CLIENTE, ltrim(rtrim(NOMBRES_CONYUGE)) + ' ' + ltrim(rtrim(APELLIDO_CONYUGE)) AS CASADO_CON, " +
                                        " PARTES.C_COD_PARTE, CLIENTES.C_NUPCIAS, CLIENTES.C_MATRIMONIAL, T_PARTES.DESCRIPCION AS DESCRIPCION_PARTE, CLIENTES.C_ESTADO_CIVIL" +
                                        " from PARTES LEFT JOIN CLIENTES ON CLIENTES.C_CLIENTE = PARTES.C_CLIENTE " +
                                        " LEFT JOIN T_PARTES ON T_PARTES.C_PARTE = PARTES.C_PARTE  " +
                                        " WHERE PARTES.C_ASUNTO = " + WC_Asunto + " ORDER BY C_PARTE";
                comando = new SqlCommand(WStrSql, conecta);
                reader = null;
                conecta.Open();
                reader = comando.ExecuteReader();
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        i = dtPartesC.Rows.Add();
                        // Keeps this holder row's index, because i is reused for each spouse row
                        // added in the PARTICIPANTES loop below, and those rows must update the
                        // holder row.
                        int MiI = i;
                        dtPartesC.Rows[i].Cells["C_PARTE"].Value = reader["C_PARTE"].ToString().Trim();
                        dtPartesC.Rows[i].Cells["CODIGO"].Value = reader["CODIGO"].ToString().Trim();
                        dtPartesC.Rows[i].Cells["C_COD_PARTE"].Value = reader["C_COD_PARTE"].ToString().Trim();
                        dtPartesC.Rows[i].Cells["PARTE"].Value = reader["DESCRIPCION_PARTE"].ToString().Trim();
                        // Zero defaults for the combo cells. They stay 0 when the party has no
                        // client record (C_CLIENTE 0).
                        dtPartesC.Rows[i].Cells["NUPCIAS"].Value = 0;
                        dtPartesC.Rows[i].Cells["TIPO"].Value = 0;
                        dtPartesC.Rows[i].Cells["REGIMEN"].Value = 0;
                        dtPartesC.Rows[i].Cells["ESTADO_CIVIL"].Value = 0;
                        dtPartesC.Rows[i].Cells["APELLIDO"].Value = reader["APELLIDO"].ToString().Trim();
                        dtPartesC.Rows[i].Cells["NOMBRES"].Value = reader["NOMBRES"].ToString().Trim();
                        if (reader["SEXO"].ToString().Trim() == "M") dtPartesC.Rows[i].Cells["SEXO"].Value = 1; else dtPartesC.Rows[i].Cells["SEXO"].Value = 2;
                        dtPartesC.Rows[i].Cells["ID_PARTE"].Value = reader["ID_PARTE"].ToString();
                        dtPartesC.Rows[i].Cells["C_CLIENTE"].Value = Convert.ToInt32(reader["C_CLIENTE"].ToString());
                        dtPartesC.Rows[i].Cells["NUMERO"].Value = "";
                        dtPartesC.Rows[i].Cells["CASADO_CON"].Value = reader["CASADO_CON"].ToString().Trim();
                        // Only a party linked to a client (C_CLIENTE not 0) takes nupcias,
                        // régimen, estado civil and spouse name from CLIENTES. Otherwise
                        // CASADO_CON is blanked, so the pairing pass skips this row unless a
                        // PARTICIPANTES spouse sets it below.
                        if (Convert.ToInt32(reader["C_CLIENTE"].ToString()) != 0)
                        {
                            dtPartesC.Rows[i].Cells["NUPCIAS"].Value = Convert.ToInt32(reader["C_NUPCIAS"].ToString());
                            dtPartesC.Rows[i].Cells["CASADO_CON"].Value = reader["CASADO_CON"].ToString().Trim();
                            dtPartesC.Rows[i].Cells["REGIMEN"].Value = Convert.ToInt32(reader["C_MATRIMONIAL"].ToString());
                            dtPartesC.Rows[i].Cells["ESTADO_CIVIL"].Value = Convert.ToInt32(reader["C_ESTADO_CIVIL"].ToString());
                            // Looks the party up in CLIENTES by upper-cased surname and names.
                            // When any client matches, the first row's C_CLIENTE replaces the cell
                            // as a trimmed string. This query is parameterized, so names
                            // containing quotes pass through unchanged.
                            SqlConnection conecta2 = new SqlConnection(Program.Variables.WBaseMG);
                            WStrSql = "SELECT C_CLIENTE, APELLIDO_CONYUGE, NOMBRES_CONYUGE, SEXO, C_NUPCIAS, ltrim(rtrim(NOMBRES_CONYUGE)) + ' ' + ltrim(rtrim(APELLIDO_CONYUGE)) AS CASADO_CON, C_MATRIMONIAL from CLIENTES WHERE " +
                                            "UPPER(APELLIDO) = @APELLIDO AND UPPER(NOMBRES) = @NOMBRES";
                            SqlCommand comando2 = new SqlCommand(WStrSql, conecta2);
                            comando2.Parameters.AddWithValue("@APELLIDO", reader["APELLIDO"].ToString().Trim().ToUpper());
                            comando2.Parameters.AddWithValue("@NOMBRES", reader["NOMBRES"].ToString().Trim().ToUpper());
                            SqlDataReader reader2 = null;
                            conecta2.Open();
                            reader2 = comando2.ExecuteReader();
                            if (reader2.HasRows)
                            {
                                reader2.Read();
                                dtPartesC.Rows[i].Cells["C_CLIENTE"].Value = reader2["C_CLIENTE"].ToString().Trim();
                            }
                            conecta2.Close();
                        }
                        else
                        {
                            dtPartesC.Rows[i].Cells["CASADO_CON"].Value = "";
                        }

                        // Spouses recorded as participants of type 1 under the same C_COD_PARTE
                        // are added as extra rows of the same party type. Each one marks the
                        // holder row (MiI) with TIPO 1, ESTADO_CIVIL 5 and the spouse's own name
                        // in CASADO_CON. The spouse row gets TIPO 2 and the holder's upper-cased
                        // names and surname in CASADO_CON, so the pairing pass finds the two as
                        // each other's spouses.
                        conecta = new SqlConnection(Program.Variables.WBaseMG);
                        WStrSql = "SELECT * FROM PARTICIPANTES " +
                            " LEFT JOIN CLIENTES ON CLIENTES.C_CLIENTE = PARTICIPANTES.C_CLIENTE " +
                             " WHERE C_TIPO_PARTICIPANTE = 1 AND C_COD_PARTE = " + reader["C_COD_PARTE"].ToString().Trim() + " AND C_ASUNTO = " + WC_Asunto;
                        comando = new SqlCommand(WStrSql, conecta);
                        SqlDataReader reader1 = null;
                        conecta.Open();
                        reader1 = comando.ExecuteReader();
                        if (reader1.HasRows)
                        {
                            while (reader1.Read())
                            {
                                i = dtPartesC.Rows.Add();
                                dtPartesC.Rows[i].Cells["C_PARTE"].Value = reader["C_PARTE"].ToString().Trim();
                                dtPartesC.Rows[i].Cells["CODIGO"].Value = reader["CODIGO"].ToString().Trim();
                                dtPartesC.Rows[i].Cells["C_COD_PARTE"].Value = reader["C_COD_PARTE"].ToString().Trim();
                                dtPartesC.Rows[i].Cells["PARTE"].Value = reader["DESCRIPCION_PARTE"].ToString().Trim();
                                dtPartesC.Rows[i].Cells["NUPCIAS"].Value = 0;
                                dtPartesC.Rows[i].Cells["TIPO"].Value = 2;
                                dtPartesC.Rows[MiI].Cells["TIPO"].Value = 1;
                                dtPartesC.Rows[MiI].Cells["ESTADO_CIVIL"].Value = 5;
                                dtPartesC.Rows[MiI].Cells["CASADO_CON"].Value = reader1["NOMBRES"].ToString().Trim() + " " + reader1["APELLIDO"].ToString().Trim();
                                dtPartesC.Rows[i].Cells["REGIMEN"].Value = 0;
                                dtPartesC.Rows[i].Cells["ESTADO_CIVIL"].Value = 0;
                                dtPartesC.Rows[i].Cells["APELLIDO"].Value = reader1["APELLIDO"].ToString().Trim();
                                dtPartesC.Rows[i].Cells["NOMBRES"].Value = reader1["NOMBRES"].ToString().Trim();
                                if (reader1["SEXO"].ToString().Trim() == "M") dtPartesC.Rows[i].Cells["SEXO"].Value = 1; else dtPartesC.Rows[i].Cells["SEXO"].Value = 2;
                                // Participant rows have no PARTES row, so their ID_PARTE is "0".
                                // Confirmar_Click saves them with ID_PARTE 0, and the scanners'
                                // lookups keyed by PARTES.ID_PARTE use 0 for them.
                                dtPartesC.Rows[i].Cells["ID_PARTE"].Value = "0";
                                dtPartesC.Rows[i].Cells["C_CLIENTE"].Value = Convert.ToInt32(reader1["C_CLIENTE"].ToString());
                                dtPartesC.Rows[i].Cells["NUMERO"].Value = "";
                                dtPartesC.Rows[i].Cells["CASADO_CON"].Value = reader["NOMBRES"].ToString().Trim().ToUpper() + " " + reader["APELLIDO"].ToString().Trim().ToUpper();
                                if (Convert.ToInt32(reader1["C_CLIENTE"].ToString()) != 0)
                                {
                                    dtPartesC.Rows[i].Cells["NUPCIAS"].Value = Convert.ToInt32(reader1["C_NUPCIAS"].ToString());
                                    dtPartesC.Rows[i].Cells["REGIMEN"].Value = Convert.ToInt32(reader1["C_MATRIMONIAL"].ToString());
                                    dtPartesC.Rows[i].Cells["ESTADO_CIVIL"].Value = Convert.ToInt32(reader1["C_ESTADO_CIVIL"].ToString());
                                }
                            }
                        }
                    }
                }
                conecta.Close();
                conecta = new SqlConnection(Program.Variables.WBaseMG);
                // Same per-type rows as in the saved branch. This branch restores no saved texts,
                // so every CompaTexto stays empty and Load generates them all.
                WStrSql = "SELECT T_PARTES.CODIGO,T_PARTES.DESCRIPCION, T_PARTES.C_PARTE FROM PARTES, T_PARTES WHERE T_PARTES.C_PARTE = PARTES.C_PARTE AND C_ASUNTO = " + WC_Asunto + "  GROUP BY T_PARTES.CODIGO,T_PARTES.DESCRIPCION, T_PARTES.C_PARTE" +
                     " ORDER BY T_PARTES.CODIGO";
                comando = new SqlCommand(WStrSql, conecta);
                reader = null;
                conecta.Open();
                reader = comando.ExecuteReader();
                if (reader.HasRows)
                {
                    dgCompa.Rows.Clear();
                    while (reader.Read())
                    {
                        i = dgCompa.Rows.Add();
                        dgCompa.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                        dgCompa.Rows[i].Cells["CodigoC"].Value = reader["CODIGO"].ToString().Trim();
                        dgCompa.Rows[i].Cells["C_PARTEC"].Value = reader["C_PARTE"].ToString().Trim();
                        dgCompa.Rows[i].Cells["TipoParte"].Value = reader["DESCRIPCION"].ToString().Trim();
                        dgCompa.Rows[i].Cells["VerComparecencia"].Value = "Ver " + reader["DESCRIPCION"].ToString().Trim();
                        dgCompa.Rows[i].Cells["VerCompaAbreviada"].Value = "Comp.Abreviada";
                        dgCompa.Rows[i].Cells["CompaTexto"].Value = "";
                        dgCompa.Rows[i].Cells["CompaAbreviada"].Value = "";
                    }
                }
            }
            // Final pass over all rows, reached from either branch: it colors each row by its
            // party code and numbers spouse pairs. WtheNummero counts up from 1 on each call.
            string wNombre = "";
            int WtheNummero = 0;
            foreach (DataGridViewRow Fila in dtPartesC.Rows)
            {
                // Codes 1 to 5 get green, red, blue, violet and black text, with a selection
                // background of the same color; any other code keeps the grid's default style.
                // Convert.ToInt16 needs CODIGO to hold a number.
                switch (Convert.ToInt16(Fila.Cells["CODIGO"].Value.ToString()))
                {
                    case 1:
                        Fila.DefaultCellStyle.ForeColor = Color.Green;
                        Fila.DefaultCellStyle.SelectionBackColor = Color.Green;
                        Fila.DefaultCellStyle.SelectionForeColor = Color.White;
                        break;
                    case 2:
                        Fila.DefaultCellStyle.ForeColor = Color.Red;
                        Fila.DefaultCellStyle.SelectionBackColor = Color.Red;
                        Fila.DefaultCellStyle.SelectionForeColor = Color.White;
                        break;
                    case 3:
                        Fila.DefaultCellStyle.ForeColor = Color.Blue;
                        Fila.DefaultCellStyle.SelectionBackColor = Color.Blue;
                        Fila.DefaultCellStyle.SelectionForeColor = Color.White;
                        break;
                    case 4:
                        Fila.DefaultCellStyle.ForeColor = Color.Violet;
                        Fila.DefaultCellStyle.SelectionBackColor = Color.Violet;
                        Fila.DefaultCellStyle.SelectionForeColor = Color.White;
                        break;
                    case 5:
                        Fila.DefaultCellStyle.ForeColor = Color.Black;
                        Fila.DefaultCellStyle.SelectionBackColor = Color.Black;
                        Fila.DefaultCellStyle.SelectionForeColor = Color.White;
                        break;
                }
                // For a row with a spouse name, wNombre is the row's own names and surname. Every
                // row whose CASADO_CON equals that, ignoring case, gets the same new number as
                // this row, but only while this row is still unnumbered. Example: row A is N1 A1
                // with CASADO_CON 'N2 A2', row B is N2 A2 with CASADO_CON 'N1 A1'. Visiting A
                // finds B, and both get 1; visiting B finds A, but B already has 1, so nothing
                // changes.
                if (Fila.Cells["CASADO_CON"].Value.ToString().ToUpper() != "")
                {
                    wNombre = Fila.Cells["NOMBRES"].Value.ToString().Trim() + " " + Fila.Cells["APELLIDO"].Value.ToString().Trim();
                    foreach (DataGridViewRow Fila1 in dtPartesC.Rows)
                    {
                        if (Fila1.Cells["CASADO_CON"].Value.ToString().ToUpper() == wNombre.ToUpper() && Fila.Cells["NUMERO"].Value.ToString() == "")
                        {
                            WtheNummero++;
                            Fila.Cells["NUMERO"].Value = WtheNummero;
                            Fila1.Cells["NUMERO"].Value = WtheNummero;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Rebuilds dtPartesV from the NUMERO cells of dtPartesC. Each numbered row is hidden in
        /// dtPartesC. The first row of a number, in dtPartesC order, creates a dtPartesV row and
        /// fills the columns ending in 1; the next row with that number fills the columns ending in
        /// 2. A further row with the same number would overwrite side 2. Unnumbered rows are left
        /// untouched.
        /// </summary>
        private void ParteV()
        {
            int i = 0;
            dtPartesV.Rows.Clear();
            bool Esta;
            foreach (DataGridViewRow Fila in dtPartesC.Rows)
            {
                Esta = false;
                if (Fila.Cells["NUMERO"].Value.ToString() != "")
                {
                    Fila.Visible = false;
                    if (Fila.Cells["NUMERO"].Value.ToString() != "")
                    {
                        // Linear search for a dtPartesV row that already carries this number; if
                        // one is found, i points at it.
                        foreach (DataGridViewRow Fila1 in dtPartesV.Rows)
                        {
                            if (Fila.Cells["NUMERO"].Value.ToString() == Fila1.Cells["NUMEROV"].Value.ToString())
                            {
                                i = Fila1.Index;
                                Esta = true;
                                break;
                            }
                        }
                        if (!Esta)
                        {
                            // Values are copied, not bound. Later edits in dtPartesV, such as
                            // combo changes, do not flow back to dtPartesC, and Confirmar_Click
                            // saves paired parties from dtPartesV alone.
                            i = dtPartesV.Rows.Add();
                            dtPartesV.Rows[i].Cells["NUMEROV"].Value = Fila.Cells["NUMERO"].Value;
                            dtPartesV.Rows[i].Cells["C_PARTE1"].Value = Fila.Cells["C_PARTE"].Value;
                            dtPartesV.Rows[i].Cells["CODIGO1"].Value = Fila.Cells["CODIGO"].Value;
                            dtPartesV.Rows[i].Cells["C_COD_PARTE1"].Value = Fila.Cells["C_COD_PARTE"].Value;
                            dtPartesV.Rows[i].Cells["PARTE1"].Value = Fila.Cells["PARTE"].Value;
                            dtPartesV.Rows[i].Cells["TIPO1"].Value = Fila.Cells["TIPO"].Value;
                            dtPartesV.Rows[i].Cells["APELLIDO1"].Value = Fila.Cells["APELLIDO"].Value;
                            dtPartesV.Rows[i].Cells["NOMBRES1"].Value = Fila.Cells["NOMBRES"].Value;
                            dtPartesV.Rows[i].Cells["ID_PARTE1"].Value = Fila.Cells["ID_PARTE"].Value;
                            dtPartesV.Rows[i].Cells["C_CLIENTE1"].Value = Fila.Cells["C_CLIENTE"].Value;
                            dtPartesV.Rows[i].Cells["CASADO_CON1"].Value = Fila.Cells["CASADO_CON"].Value.ToString();
                            dtPartesV.Rows[i].Cells["SEXO1"].Value = Fila.Cells["SEXO"].Value;
                            dtPartesV.Rows[i].Cells["NUPCIAS1"].Value = Fila.Cells["NUPCIAS"].Value;
                            dtPartesV.Rows[i].Cells["ESTADO_CIVIL1"].Value = Fila.Cells["ESTADO_CIVIL"].Value;
                            dtPartesV.Rows[i].Cells["REGIMEN1"].Value = Fila.Cells["REGIMEN"].Value;
                        }
                        else
                        {
                            dtPartesV.Rows[i].Cells["C_PARTE2"].Value = Fila.Cells["C_PARTE"].Value;
                            dtPartesV.Rows[i].Cells["CODIGO2"].Value = Fila.Cells["CODIGO"].Value;
                            dtPartesV.Rows[i].Cells["C_COD_PARTE2"].Value = Fila.Cells["C_COD_PARTE"].Value;
                            dtPartesV.Rows[i].Cells["PARTE2"].Value = Fila.Cells["PARTE"].Value;
                            dtPartesV.Rows[i].Cells["TIPO2"].Value = Fila.Cells["TIPO"].Value;
                            dtPartesV.Rows[i].Cells["APELLIDO2"].Value = Fila.Cells["APELLIDO"].Value;
                            dtPartesV.Rows[i].Cells["NOMBRES2"].Value = Fila.Cells["NOMBRES"].Value;
                            dtPartesV.Rows[i].Cells["ID_PARTE2"].Value = Fila.Cells["ID_PARTE"].Value;
                            dtPartesV.Rows[i].Cells["C_CLIENTE2"].Value = Fila.Cells["C_CLIENTE"].Value;
                            dtPartesV.Rows[i].Cells["CASADO_CON2"].Value = Fila.Cells["CASADO_CON"].Value.ToString();
                            dtPartesV.Rows[i].Cells["SEXO2"].Value = Fila.Cells["SEXO"].Value;
                            dtPartesV.Rows[i].Cells["NUPCIAS2"].Value = Fila.Cells["NUPCIAS"].Value;
                            dtPartesV.Rows[i].Cells["ESTADO_CIVIL2"].Value = Fila.Cells["ESTADO_CIVIL"].Value;
                            dtPartesV.Rows[i].Cells["REGIMEN2"].Value = Fila.Cells["REGIMEN"].Value;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Closes without saving; nothing is written to the database unless Confirmar is used.
        /// </summary>
        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Prepares the dtPartesC context-menu entry MAgendaC for the clicked row: 'Consulta de'
        /// when the C_CLIENTE cell is non-empty, 'Agendar' otherwise. MAgendaC_Click repeats the
        /// same test, so the label matches the action taken.
        /// </summary>
        private void dtPartesC_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dtPartesC.Rows.Count == 0)
            {
                MenuCasados.Visible = false;
            }
            else
            {
                MAgendaC.Visible = true;
                if (dtPartesC.CurrentRow.Cells["C_CLIENTE"].Value.ToString() != "")
                    MAgendaC.Text = "Consulta de " + dtPartesC.CurrentRow.Cells["APELLIDO"].Value.ToString() + " " + dtPartesC.CurrentRow.Cells["NOMBRES"].Value.ToString();
                else MAgendaC.Text = "Agendar " + dtPartesC.CurrentRow.Cells["APELLIDO"].Value.ToString() + " " + dtPartesC.CurrentRow.Cells["NOMBRES"].Value.ToString();
            }
        }

        /// <summary>
        /// Dissolves the pair in the current dtPartesV row. Every dtPartesC row carrying that
        /// number gets an empty NUMERO and is shown again, then the dtPartesV row is removed.
        /// Nothing is stored until Confirmar, which then writes those rows as unpaired with NUMERO
        /// 0.
        /// </summary>
        private void MBorrar_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow Fila in dtPartesC.Rows)
            {
                if (Fila.Cells["NUMERO"].Value.ToString() == dtPartesV.CurrentRow.Cells["NUMEROV"].Value.ToString())
                {
                    Fila.Cells["NUMERO"].Value = "";
                    Fila.Visible = true;
                }
            }
            // The row is removed only after the loop, because the loop reads the pair number from
            // this very row.
            dtPartesV.Rows.RemoveAt(dtPartesV.CurrentRow.Index);
        }

        /// <summary>
        /// Pairs the two rows selected in dtPartesC under a new number, then rebuilds dtPartesV.
        /// </summary>
        private void Relacionar_Click(object sender, EventArgs e)
        {
            int W = 0;
            // Finds the highest NUMERO across all dtPartesC rows, hidden ones included, because W
            // takes every number that is not below it. Example: with numbers 1 and 3 present, W
            // ends at 3 and the new pair gets 4; with no numbered rows, W stays 0 and the new pair
            // gets 1.
            foreach (DataGridViewRow Fila in dtPartesC.Rows)
            {
                if (Fila.Cells["NUMERO"].Value.ToString() != "")
                {
                    if (!(W > Convert.ToInt16(Fila.Cells["NUMERO"].Value.ToString())))
                    {
                        W = Convert.ToInt16(Fila.Cells["NUMERO"].Value.ToString());
                    }
                }
            }

            W = W + 1;

            // Exactly two rows must be selected. dtPartesC uses FullRowSelect, so the selection is
            // counted in whole rows.
            int SelectedRowCount = dtPartesC.Rows.GetRowCount(DataGridViewElementStates.Selected);
            if (SelectedRowCount != 2)
            {
                MessageBox.Show("Debe relacionar 2(dos) partes");
            }
            else
            {
                if (SelectedRowCount > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    // Both rows must have the same party code (CODIGO); otherwise the pair is
                    // refused and nothing changes. This rule lets GeneroComparecencia match pairs
                    // by side 1's code alone.
                    if (dtPartesC.Rows[dtPartesC.SelectedRows[0].Index].Cells["CODIGO"].Value.ToString() != dtPartesC.Rows[dtPartesC.SelectedRows[1].Index].Cells["CODIGO"].Value.ToString())
                    {
                        MessageBox.Show("La relación no es posible");
                        return;
                    }
                    // Both rows get the new number; ParteV then rebuilds dtPartesV from scratch,
                    // hiding the two rows and showing the new pair.
                    dtPartesC.Rows[dtPartesC.SelectedRows[0].Index].Cells["NUMERO"].Value = W;
                    dtPartesC.Rows[dtPartesC.SelectedRows[1].Index].Cells["NUMERO"].Value = W;
                }
                ParteV();
            }
        }

        /// <summary>
        /// Opens the client form for side 1 of the current pair. With a client code, it opens that
        /// client. Without one, it clears Program.Variables.WArray and passes a pipe-separated key
        /// made of asunto, ID_PARTE, APELLIDO, NOMBRES and M or F; for example, asunto 120, party
        /// 45 and sex code 2 give '120|45|&lt;surname&gt;|&lt;names&gt;|F'. The dialog is modal.
        /// </summary>
        private void MAgendaV1_Click(object sender, EventArgs e)
        {
            if (dtPartesV.CurrentRow.Cells["C_CLIENTE1"].Value.ToString() != "")
            {
                int xC_CLIENTE = System.Convert.ToInt32(dtPartesV.CurrentRow.Cells["C_CLIENTE1"].Value.ToString());
                frmClientes miFormValoresA = new frmClientes(xC_CLIENTE, "", 1, "PARTES");
                miFormValoresA.ShowDialog();
            }
            else
            {
                Program.Variables.WArray = "";
                string Sexo = "M";
                // Sex code 2 maps to F; anything else maps to M.
                if (dtPartesV.CurrentRow.Cells["SEXO1"].Value.ToString() == "2") Sexo = "F";
                string xClaveSeleccionada = Convert.ToString(WC_Asunto) + "|" + dtPartesV.CurrentRow.Cells["ID_PARTE1"].Value.ToString() + "|" + dtPartesV.CurrentRow.Cells["APELLIDO1"].Value.ToString()
                    + "|" + dtPartesV.CurrentRow.Cells["NOMBRES1"].Value.ToString() + "|" + Sexo;
                frmClientes miFormValores = new frmClientes(0, xClaveSeleccionada, 1, "PARTES");
                miFormValores.ShowDialog();
            }
        }

        /// <summary>
        /// Same flow as MAgendaV1_Click, for side 2 of the current pair, using the columns ending
        /// in 2.
        /// </summary>
        private void MAgendaV2_Click(object sender, EventArgs e)
        {
            if (dtPartesV.CurrentRow.Cells["C_CLIENTE2"].Value.ToString() != "")
            {
                int xC_CLIENTE = System.Convert.ToInt32(dtPartesV.CurrentRow.Cells["C_CLIENTE2"].Value.ToString());
                frmClientes miFormValoresA = new frmClientes(xC_CLIENTE, "", 1, "PARTES");
                miFormValoresA.ShowDialog();
            }
            else
            {
                Program.Variables.WArray = "";
                string Sexo = "M";
                if (dtPartesV.CurrentRow.Cells["SEXO2"].Value.ToString() == "2") Sexo = "F";
                string xClaveSeleccionada = Convert.ToString(WC_Asunto) + "|" + dtPartesV.CurrentRow.Cells["ID_PARTE2"].Value.ToString() + "|" + dtPartesV.CurrentRow.Cells["APELLIDO2"].Value.ToString()
                    + "|" + dtPartesV.CurrentRow.Cells["NOMBRES2"].Value.ToString() + "|" + Sexo;
                frmClientes miFormValores = new frmClientes(0, xClaveSeleccionada, 1, "PARTES");
                miFormValores.ShowDialog();
            }
        }

        /// <summary>
        /// Makes both pair entries of MenuCasados visible and labels each side 'Consulta de' or
        /// 'Agendar' by whether its C_CLIENTE cell is non-empty. This matches the test in
        /// MAgendaV1_Click and MAgendaV2_Click.
        /// </summary>
        private void dtPartesV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dtPartesV.Rows.Count == 0)
            {
                Seleccion.Visible = false;
            }
            else
            {
                MAgendaV1.Visible = true;
                MAgendaV2.Visible = true;
                if (dtPartesV.CurrentRow.Cells["C_CLIENTE1"].Value.ToString() != "")
                    MAgendaV1.Text = "Consulta de " + dtPartesV.CurrentRow.Cells["APELLIDO1"].Value.ToString() + " " + dtPartesV.CurrentRow.Cells["NOMBRES1"].Value.ToString();
                else MAgendaV1.Text = "Agendar " + dtPartesV.CurrentRow.Cells["APELLIDO1"].Value.ToString() + " " + dtPartesV.CurrentRow.Cells["NOMBRES1"].Value.ToString();
                if (dtPartesV.CurrentRow.Cells["C_CLIENTE2"].Value.ToString() != "")
                    MAgendaV2.Text = "Consulta de " + dtPartesV.CurrentRow.Cells["APELLIDO2"].Value.ToString() + " " + dtPartesV.CurrentRow.Cells["NOMBRES2"].Value.ToString();
                else MAgendaV2.Text = "Agendar " + dtPartesV.CurrentRow.Cells["APELLIDO2"].Value.ToString() + " " + dtPartesV.CurrentRow.Cells["NOMBRES2"].Value.ToString();
            }
        }

        /// <summary>
        /// Same flow as MAgendaV1_Click, for the current dtPartesC row.
        /// </summary>
        private void MAgendaC_Click(object sender, EventArgs e)
        {
            if (dtPartesC.CurrentRow.Cells["C_CLIENTE"].Value.ToString() != "")
            {
                int xC_CLIENTE = System.Convert.ToInt32(dtPartesC.CurrentRow.Cells["C_CLIENTE"].Value.ToString());
                frmClientes miFormValoresA = new frmClientes(xC_CLIENTE, "", 1, "PARTES");
                miFormValoresA.ShowDialog();
            }
            else
            {
                Program.Variables.WArray = "";
                string Sexo = "M";
                if (dtPartesC.CurrentRow.Cells["SEXO"].Value.ToString() == "2") Sexo = "F";
                string xClaveSeleccionada = Convert.ToString(WC_Asunto) + "|" + dtPartesC.CurrentRow.Cells["ID_PARTE"].Value.ToString() + "|" + dtPartesC.CurrentRow.Cells["APELLIDO"].Value.ToString()
                    + "|" + dtPartesC.CurrentRow.Cells["NOMBRES"].Value.ToString() + "|" + Sexo;
                frmClientes miFormValores = new frmClientes(0, xClaveSeleccionada, 1, "PARTES");
                miFormValores.ShowDialog();
            }
        }

        /// <summary>
        /// Saves the form's state for the asunto, replacing what was stored. It deletes and
        /// reinserts ASUNTOS_RELACIONES, then does the same for ASUNTOS_COMPARECENCIA, all in one
        /// transaction on one connection. On any exception the transaction is rolled back and the
        /// exception rethrown, so the form stays open with its edits; on success the form closes.
        /// </summary>
        private void Confirmar_Click(object sender, EventArgs e)
        {
            SqlConnection conecta = new SqlConnection(Program.Variables.WBaseMG);
            string WStrSql = "DELETE FROM ASUNTOS_RELACIONES WHERE C_ASUNTO = " + WC_Asunto;
            conecta.Open();
            // Every command below is given trans, because SqlClient refuses to run a command on a
            // connection with a pending local transaction unless the command carries that
            // transaction.
            SqlTransaction trans = conecta.BeginTransaction();
            SqlCommand comando = new SqlCommand(WStrSql, conecta, trans);
            try
            {
            comando.ExecuteNonQuery();

            // One command with typed parameters serves every dtPartesV row; only the parameter
            // values change between executions.
            WStrSql = "INSERT INTO ASUNTOS_RELACIONES (C_ASUNTO, NUMERO, C_PARTE, CODIGO,C_COD_PARTE, ID_PARTE, C_CLIENTE, TIPO, APELLIDO, NOMBRES, SEXO, CASADO_CON, C_NUPCIAS, C_REGIMEN,C_ESTADO_CIVIL ) " +
                                          "VALUES (@C_ASUNTO, @NUMERO, @C_PARTE, @CODIGO,@C_COD_PARTE, @ID_PARTE, @C_CLIENTE, @TIPO, @APELLIDO, @NOMBRES, @SEXO, @CASADO_CON, @C_NUPCIAS, @C_REGIMEN, @C_ESTADO_CIVIL)";
            comando = new SqlCommand(WStrSql, conecta, trans);

            comando.Parameters.Add("@C_ASUNTO", SqlDbType.Int);
            comando.Parameters.Add("@NUMERO", SqlDbType.Int);
            comando.Parameters.Add("@C_PARTE", SqlDbType.Int);
            comando.Parameters.Add("@CODIGO", SqlDbType.Int);
            comando.Parameters.Add("@C_COD_PARTE", SqlDbType.Int);
            comando.Parameters.Add("@ID_PARTE", SqlDbType.Int);
            comando.Parameters.Add("@C_CLIENTE", SqlDbType.Int);
            comando.Parameters.Add("@TIPO", SqlDbType.NVarChar);
            comando.Parameters.Add("@APELLIDO", SqlDbType.NVarChar);
            comando.Parameters.Add("@NOMBRES", SqlDbType.NVarChar);
            comando.Parameters.Add("@SEXO", SqlDbType.NVarChar);
            comando.Parameters.Add("@CASADO_CON", SqlDbType.NVarChar);
            comando.Parameters.Add("@C_NUPCIAS", SqlDbType.Int);
            comando.Parameters.Add("@C_REGIMEN", SqlDbType.Int);
            comando.Parameters.Add("@C_ESTADO_CIVIL", SqlDbType.Int);
            // Each pair becomes two rows sharing NUMEROV, side 1 first and then side 2. ParteC
            // later restores them as two dtPartesC rows with the same number, which ParteV pairs
            // again; side 1 becomes whichever row the ORDER BY C_PARTE query returns first.
            foreach (DataGridViewRow Fila in dtPartesV.Rows)
            {
                comando.Parameters["@C_ASUNTO"].Value = WC_Asunto;
                comando.Parameters["@NUMERO"].Value = Convert.ToInt32(Fila.Cells["NUMEROV"].Value);
                comando.Parameters["@C_PARTE"].Value = Convert.ToInt32(Fila.Cells["C_PARTE1"].Value);
                comando.Parameters["@CODIGO"].Value = Convert.ToInt32(Fila.Cells["CODIGO1"].Value);
                comando.Parameters["@C_COD_PARTE"].Value = Convert.ToInt32(Fila.Cells["C_COD_PARTE1"].Value);
                comando.Parameters["@ID_PARTE"].Value = Convert.ToInt32(Fila.Cells["ID_PARTE1"].Value);
                comando.Parameters["@C_CLIENTE"].Value = Convert.ToInt32(Fila.Cells["C_CLIENTE1"].Value);
                // TIPO is sent as NVarChar, so the combo's int value travels as text; ParteC reads
                // it back with Convert.ToInt32.
                comando.Parameters["@TIPO"].Value = Fila.Cells["TIPO1"].Value;
                comando.Parameters["@APELLIDO"].Value = Fila.Cells["APELLIDO1"].Value;
                comando.Parameters["@NOMBRES"].Value = Fila.Cells["NOMBRES1"].Value;
                // Sex code 1 is stored as M, anything else as F.
                if (Fila.Cells["SEXO1"].Value.ToString() == "1") comando.Parameters["@SEXO"].Value = "M"; else comando.Parameters["@SEXO"].Value = "F";
                comando.Parameters["@CASADO_CON"].Value = Fila.Cells["CASADO_CON1"].Value;
                comando.Parameters["@C_NUPCIAS"].Value = Convert.ToInt32(Fila.Cells["NUPCIAS1"].Value);
                comando.Parameters["@C_REGIMEN"].Value = Convert.ToInt32(Fila.Cells["REGIMEN1"].Value);
                comando.Parameters["@C_ESTADO_CIVIL"].Value = Convert.ToInt32(Fila.Cells["ESTADO_CIVIL1"].Value);

                // This execution writes side 1; the same command and parameters are then refilled
                // for side 2.
                comando.ExecuteNonQuery();

                comando.Parameters["@C_ASUNTO"].Value = WC_Asunto;
                comando.Parameters["@NUMERO"].Value = Convert.ToInt32(Fila.Cells["NUMEROV"].Value);
                comando.Parameters["@C_PARTE"].Value = Convert.ToInt32(Fila.Cells["C_PARTE2"].Value);
                comando.Parameters["@CODIGO"].Value = Convert.ToInt32(Fila.Cells["CODIGO2"].Value);
                comando.Parameters["@C_COD_PARTE"].Value = Convert.ToInt32(Fila.Cells["C_COD_PARTE2"].Value);
                comando.Parameters["@ID_PARTE"].Value = Convert.ToInt32(Fila.Cells["ID_PARTE2"].Value);
                comando.Parameters["@C_CLIENTE"].Value = Convert.ToInt32(Fila.Cells["C_CLIENTE2"].Value);
                comando.Parameters["@TIPO"].Value = Fila.Cells["TIPO2"].Value.ToString();
                comando.Parameters["@APELLIDO"].Value = Fila.Cells["APELLIDO2"].Value;
                comando.Parameters["@NOMBRES"].Value = Fila.Cells["NOMBRES2"].Value;
                if (Fila.Cells["SEXO2"].Value.ToString() == "1") comando.Parameters["@SEXO"].Value = "M"; else comando.Parameters["@SEXO"].Value = "F";
                comando.Parameters["@CASADO_CON"].Value = Fila.Cells["CASADO_CON2"].Value;
                comando.Parameters["@C_NUPCIAS"].Value = Convert.ToInt32(Fila.Cells["NUPCIAS2"].Value);
                comando.Parameters["@C_REGIMEN"].Value = Convert.ToInt32(Fila.Cells["REGIMEN2"].Value);
                comando.Parameters["@C_ESTADO_CIVIL"].Value = Convert.ToInt32(Fila.Cells["ESTADO_CIVIL2"].Value);

                comando.ExecuteNonQuery();

            }
            // Visible rows of dtPartesC are the unpaired ones, since ParteV hides paired rows.
            // Each is stored with NUMERO 0, which ParteC reads back as an empty number.
            foreach (DataGridViewRow Fila in dtPartesC.Rows)
            {
                if (Fila.Visible)
                {
                    WStrSql = "INSERT INTO ASUNTOS_RELACIONES (C_ASUNTO, NUMERO, C_PARTE, CODIGO,C_COD_PARTE, ID_PARTE, C_CLIENTE, TIPO, APELLIDO, NOMBRES, SEXO, CASADO_CON, C_NUPCIAS, C_REGIMEN,C_ESTADO_CIVIL ) " +
                                              "VALUES (@C_ASUNTO, @NUMERO, @C_PARTE, @CODIGO,@C_COD_PARTE, @ID_PARTE, @C_CLIENTE, @TIPO, @APELLIDO, @NOMBRES, @SEXO, @CASADO_CON, @C_NUPCIAS, @C_REGIMEN,@C_ESTADO_CIVIL)";
                    comando = new SqlCommand(WStrSql, conecta, trans);

                    comando.Parameters.Add("@C_ASUNTO", SqlDbType.Int);
                    comando.Parameters.Add("@NUMERO", SqlDbType.Int);
                    comando.Parameters.Add("@C_PARTE", SqlDbType.Int);
                    comando.Parameters.Add("@CODIGO", SqlDbType.Int);
                    comando.Parameters.Add("@C_COD_PARTE", SqlDbType.Int);
                    comando.Parameters.Add("@ID_PARTE", SqlDbType.Int);
                    comando.Parameters.Add("@C_CLIENTE", SqlDbType.Int);
                    comando.Parameters.Add("@TIPO", SqlDbType.NVarChar);
                    comando.Parameters.Add("@APELLIDO", SqlDbType.NVarChar);
                    comando.Parameters.Add("@NOMBRES", SqlDbType.NVarChar);
                    comando.Parameters.Add("@SEXO", SqlDbType.NVarChar);
                    comando.Parameters.Add("@CASADO_CON", SqlDbType.NVarChar);
                    comando.Parameters.Add("@C_NUPCIAS", SqlDbType.Int);
                    comando.Parameters.Add("@C_REGIMEN", SqlDbType.Int);
                    comando.Parameters.Add("@C_ESTADO_CIVIL", SqlDbType.Int);

                    comando.Parameters["@C_ASUNTO"].Value = WC_Asunto;
                    comando.Parameters["@NUMERO"].Value = "0";
                    comando.Parameters["@C_PARTE"].Value = Convert.ToInt32(Fila.Cells["C_PARTE"].Value);
                    comando.Parameters["@CODIGO"].Value = Convert.ToInt32(Fila.Cells["CODIGO"].Value);
                    comando.Parameters["@C_COD_PARTE"].Value = Convert.ToInt32(Fila.Cells["C_COD_PARTE"].Value);
                    comando.Parameters["@ID_PARTE"].Value = Convert.ToInt32(Fila.Cells["ID_PARTE"].Value);
                    comando.Parameters["@C_CLIENTE"].Value = Convert.ToInt32(Fila.Cells["C_CLIENTE"].Value);
                    comando.Parameters["@TIPO"].Value = Fila.Cells["TIPO"].Value;
                    comando.Parameters["@APELLIDO"].Value = Fila.Cells["APELLIDO"].Value;
                    comando.Parameters["@NOMBRES"].Value = Fila.Cells["NOMBRES"].Value;
                    if (Fila.Cells["SEXO"].Value.ToString() == "1") comando.Parameters["@SEXO"].Value = "M"; else comando.Parameters["@SEXO"].Value = "F";
                    comando.Parameters["@CASADO_CON"].Value = Fila.Cells["CASADO_CON"].Value;
                    comando.Parameters["@C_NUPCIAS"].Value = Convert.ToInt32(Fila.Cells["NUPCIAS"].Value);
                    comando.Parameters["@C_REGIMEN"].Value = Convert.ToInt32(Fila.Cells["REGIMEN"].Value);
                    comando.Parameters["@C_ESTADO_CIVIL"].Value = Convert.ToInt32(Fila.Cells["ESTADO_CIVIL"].Value);

                    comando.ExecuteNonQuery();

                }
            }


            // Comparecencia texts are replaced the same way: delete everything for the asunto,
            // then insert one row per dgCompa row with its code, party code, full text and
            // abbreviated text.
            WStrSql = "DELETE FROM ASUNTOS_COMPARECENCIA WHERE C_ASUNTO = " + WC_Asunto;
            comando = new SqlCommand(WStrSql, conecta, trans);
            comando.ExecuteNonQuery();
            foreach (DataGridViewRow Fila in dgCompa.Rows)
            {
                WStrSql = "INSERT INTO ASUNTOS_COMPARECENCIA (C_ASUNTO,  CODIGO, C_PARTE,  COMPARECENCIA,COMPARECENCIA_ABREVIADA) " +
                                           "VALUES (@C_ASUNTO, @CODIGO,@C_PARTE, @COMPARECENCIA,@COMPARECENCIA_ABREVIADA)";
                comando = new SqlCommand(WStrSql, conecta, trans);

                comando.Parameters.Add("@C_ASUNTO", SqlDbType.Int);
                comando.Parameters.Add("@CODIGO", SqlDbType.Int);
                comando.Parameters.Add("@C_PARTE", SqlDbType.Int);
                comando.Parameters.Add("@COMPARECENCIA", SqlDbType.NVarChar);
                comando.Parameters.Add("@COMPARECENCIA_ABREVIADA", SqlDbType.NVarChar);


                comando.Parameters["@C_ASUNTO"].Value = WC_Asunto;
                comando.Parameters["@CODIGO"].Value = Convert.ToInt32(Fila.Cells["CodigoC"].Value);
                comando.Parameters["@C_PARTE"].Value = Convert.ToInt32(Fila.Cells["C_PARTEC"].Value);
                comando.Parameters["@COMPARECENCIA"].Value = Fila.Cells["CompaTexto"].Value;
                comando.Parameters["@COMPARECENCIA_ABREVIADA"].Value = Fila.Cells["CompaAbreviada"].Value.ToString();

                comando.ExecuteNonQuery();

            }

            // Commits only after every delete and insert has succeeded; the catch below undoes the
            // deletes if any step failed.
            trans.Commit();
            }
            catch
            {
                // Rolls back, closes the connection and rethrows, so the caller sees the failure
                // and this.Close below is skipped.
                trans.Rollback();
                conecta.Close();
                throw;
            }
            conecta.Close();
            this.Close();

        }

        /// <summary>
        /// Rebuilds CompaTexto and CompaAbreviada for the dgCompa row whose code is TipoCompa.
        /// Unpaired, visible dtPartesC rows of that code are filled from template slot 0, then
        /// dtPartesV pairs of that code from slot 0, 1 or 2. Each filled text is appended,
        /// comma-separated in CompaTexto and as numbered lines in CompaAbreviada, and the
        /// abbreviated text then goes through Abrevio_Comparecencia. Answering No to the overwrite
        /// question leaves the row untouched.
        /// </summary>
        private void GeneroComparecencia(int TipoCompa)
        {
            foreach (DataGridViewRow Fila in dgCompa.Rows)
            {
                if (Convert.ToInt32(Fila.Cells["CodigoC"].Value) == TipoCompa) // TIPO COMPARECENCIA
                {
                    if (Fila.Cells["CompaTexto"].Value.ToString().Trim() != "")
                    {
                        // Asks only when the row already has text. Load calls this method only for
                        // empty rows, so the prompt appears only on regeneration that the user
                        // starts.
                        if (MessageBox.Show("La Comparecencia ya tiene contenido, si continúa se SOBREESCRIBIRÁ." + Environment.NewLine + "¿Continúa?", "COMPARECENCIA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                    }
                    Fila.Cells["CompaTexto"].Value = "";
                    Fila.Cells["CompaAbreviada"].Value = "";

                    // W numbers the parts of the abbreviated text and keeps counting across both
                    // loops, so singles come first: two singles and one pair give the prefixes
                    // 1.1, 1.2 and 1.3.
                    int W = 0;
                    for (int i = 0; i < dtPartesC.Rows.Count; i++)
                    {
                        int Y = i;
                        // Hidden rows are skipped because they are paired and handled by the
                        // dtPartesV loop below, so no person is written twice. CODIGO is compared
                        // as text with the requested code.
                        if ((dtPartesC.Rows[i].Cells["CODIGO"].Value.ToString() == TipoCompa.ToString()) && dtPartesC.Rows[i].Visible)
                        {
                            string TextoE = "", TextoT = "", TextoAE = "", TextoAT = "";
                            SqlConnection conex = new SqlConnection(Program.Variables.WBaseMG);
                            // Estado civil legend for this person. It is taken first from the
                            // T_COMPARECENCIA rows of the notary's comparecencia version with this
                            // C_ESTADOCIVIL; if that version has none, from version 1. If neither
                            // has one, TextoE and TextoAE stay empty and the placeholder becomes
                            // empty text.
                            string WSelecT = "SELECT T_COMPARECENCIA.* FROM T_COMPARECENCIA,NOTARIOS,ASUNTOS WHERE " +
                                " T_COMPARECENCIA.C_COMPARECENCIA=NOTARIOS.C_VERSION_COMPARECENCIA AND " +
                                " NOTARIOS.C_NOTARIO=ASUNTOS.C_NOTARIO AND C_ASUNTO=" + WC_Asunto + " AND C_ESTADOCIVIL = " + dtPartesC.Rows[Y].Cells["ESTADO_CIVIL"].Value.ToString();
                            // SqlDataAdapter.Fill opens and closes conex itself, so no explicit
                            // Open or Close is needed around these lookups.
                            SqlDataAdapter aW = new SqlDataAdapter(WSelecT, conex);
                            DataTable ValW = new DataTable();
                            aW.Fill(ValW);
                            if (ValW.Rows.Count > 0)
                            {
                                DataRow CampoW = ValW.Rows[0];
                                TextoE = CampoW["LEYENDA_ESTADO_CIVIL"].ToString().Trim();
                                TextoAE = CampoW["LEYENDA_EST_CIVIL_ABREVIADA"].ToString().Trim();
                            }
                            else
                            {
                                conex = new SqlConnection(Program.Variables.WBaseMG);
                                WSelecT = "SELECT T_COMPARECENCIA.* FROM T_COMPARECENCIA WHERE C_COMPARECENCIA=1 AND C_ESTADOCIVIL = " + dtPartesC.Rows[Y].Cells["ESTADO_CIVIL"].Value.ToString();
                                aW = new SqlDataAdapter(WSelecT, conex);
                                ValW = new DataTable();
                                aW.Fill(ValW);
                                if (ValW.Rows.Count > 0)
                                {
                                    DataRow CampoW = ValW.Rows[0];
                                    TextoE = CampoW["LEYENDA_ESTADO_CIVIL"].ToString().Trim();
                                    TextoAE = CampoW["LEYENDA_EST_CIVIL_ABREVIADA"].ToString().Trim();
                                }
                            }

                            // Single persons always use template slot 0.
                            TextoT = TextoCompa[0];
                            TextoAT = TextoCompaAbrev[0];

                            string hCUIT = dtPartesC.Rows[Y].Cells["ID_PARTE"].Value.ToString();
                            int hWC_PARTE = Convert.ToInt32(dtPartesC.Rows[Y].Cells["C_PARTE"].Value);

                            // The legend is inserted before scanning, so any [CAMPOS...] tokens it
                            // contains are filled by the scanner as well.
                            TextoT = TextoT.Replace("TEXTOESTADOCIVIL", TextoE);
                            TextoAT = TextoAT.Replace("TEXTOESTADOCIVIL", TextoAE);

                            // CompaX is cleared, the scanner writes the filled text into it, and
                            // the text is read right after; the same sequence then repeats for the
                            // abbreviated template.
                            CompaX = "";
                            Tomar_CamposComparecencia(TextoT, Y);
                            // The first part starts the cell; each later part is joined with a
                            // comma.
                            if (Fila.Cells["CompaTexto"].Value.ToString().Trim() != "") Fila.Cells["CompaTexto"].Value = Fila.Cells["CompaTexto"].Value.ToString() + "," + CompaX; else Fila.Cells["CompaTexto"].Value = CompaX;

                            CompaX = "";
                            Tomar_CamposComparecencia(TextoAT, Y);
                            W++;
                            // The first abbreviated part has no leading line break; each further
                            // part is preceded by Environment.NewLine and its own '1.' plus W
                            // prefix.
                            if (Fila.Cells["CompaAbreviada"].Value.ToString().Trim() != "") Fila.Cells["CompaAbreviada"].Value = Fila.Cells["CompaAbreviada"].Value.ToString() + Environment.NewLine + "1." + W.ToString() + CompaX; else Fila.Cells["CompaAbreviada"].Value = "1." + W.ToString() + CompaX;
                        }
                    }

                    // All dtPartesV rows are considered, and a pair is matched by side 1's code
                    // only; Relacionar_Click and the PARTICIPANTES rows in ParteC both give the
                    // two sides the same code.
                    for (int i = 0; i < dtPartesV.Rows.Count; i++)
                    {
                        int Y = i;
                        if (dtPartesV.Rows[i].Cells["CODIGO1"].Value.ToString() == TipoCompa.ToString())
                        {
                            string TextoCorto = "";
                            string TextoT = "";
                            string TextoAT = "";
                            string TextoE = "";
                            string TextoAE = "";

                            // Pairs whose side-1 Tipo is 0 (empty) or 3 (acquires or transmits
                            // with spouse) use a joint template: slot 1 when both sides have the
                            // same nupcias value, slot 2 when the values differ. Any other Tipo
                            // uses the single-person slot 0 with side 1's estado civil legend, as
                            // in the loop above.
                            if (dtPartesV.Rows[i].Cells["TIPO1"].Value.ToString() == "3" || dtPartesV.Rows[i].Cells["TIPO1"].Value.ToString() == "0")
                            {
                                // Compared as the text of the combo values: for example, 1 and 1
                                // select slot 1, while 1 and 2 select slot 2.
                                if (dtPartesV.Rows[i].Cells["NUPCIAS1"].Value.ToString() == dtPartesV.Rows[i].Cells["NUPCIAS2"].Value.ToString())
                                {
                                    TextoT = TextoCompa[1];
                                    TextoAT = TextoCompaAbrev[1];
                                }
                                else
                                {
                                    TextoT = TextoCompa[2];
                                    TextoAT = TextoCompaAbrev[2];
                                }
                            }
                            else
                            {
                                SqlConnection conex = new SqlConnection(Program.Variables.WBaseMG);
                                string WSelecT = "SELECT T_COMPARECENCIA.* FROM T_COMPARECENCIA,NOTARIOS,ASUNTOS WHERE " +
                                    " T_COMPARECENCIA.C_COMPARECENCIA=NOTARIOS.C_VERSION_COMPARECENCIA AND " +
                                    " NOTARIOS.C_NOTARIO=ASUNTOS.C_NOTARIO AND C_ASUNTO=" + WC_Asunto + " AND C_ESTADOCIVIL = " + dtPartesV.Rows[Y].Cells["ESTADO_CIVIL1"].Value.ToString();
                                SqlDataAdapter aW = new SqlDataAdapter(WSelecT, conex);
                                DataTable ValW = new DataTable();
                                aW.Fill(ValW);
                                if (ValW.Rows.Count > 0)
                                {
                                    DataRow CampoW = ValW.Rows[0];
                                    TextoE = CampoW["LEYENDA_ESTADO_CIVIL"].ToString().Trim();
                                    TextoAE = CampoW["LEYENDA_EST_CIVIL_ABREVIADA"].ToString().Trim();
                                }
                                else
                                {
                                    conex = new SqlConnection(Program.Variables.WBaseMG);
                                    WSelecT = "SELECT T_COMPARECENCIA.* FROM T_COMPARECENCIA WHERE C_COMPARECENCIA=1 AND C_ESTADOCIVIL = " + dtPartesV.Rows[Y].Cells["ESTADO_CIVIL1"].Value.ToString();
                                    aW = new SqlDataAdapter(WSelecT, conex);
                                    ValW = new DataTable();
                                    aW.Fill(ValW);
                                    if (ValW.Rows.Count > 0)
                                    {
                                        DataRow CampoW = ValW.Rows[0];
                                        TextoE = CampoW["LEYENDA_ESTADO_CIVIL"].ToString().Trim();
                                        TextoAE = CampoW["LEYENDA_EST_CIVIL_ABREVIADA"].ToString().Trim();
                                    }
                                }
                                TextoT = TextoCompa[0];
                                TextoAT = TextoCompaAbrev[0];
                            }
                            string hCUIT = dtPartesC.Rows[Y].Cells["ID_PARTE"].Value.ToString();
                            int hWC_PARTE = Convert.ToInt32(dtPartesC.Rows[Y].Cells["C_PARTE"].Value);
                            CompaX = "";
                            // W is incremented before either text is built, so both the full and
                            // the abbreviated text of this pair belong to the same number.
                            W++;
                            TextoT = TextoT.Replace("TEXTOESTADOCIVIL", TextoE);
                            TextoAT = TextoAT.Replace("TEXTOESTADOCIVIL", TextoAE);
                            // Pairs go through the Y scanner. It reads plain tokens from side 1
                            // and Y-suffixed tokens from side 2 of the same dtPartesV row.
                            Tomar_CamposComparecenciaY(TextoT, Y);
                            if (Fila.Cells["CompaTexto"].Value.ToString().Trim() != "") Fila.Cells["CompaTexto"].Value = Fila.Cells["CompaTexto"].Value.ToString() + "," + CompaX; else Fila.Cells["CompaTexto"].Value = CompaX;

                            CompaX = "";
                            Tomar_CamposComparecenciaY(TextoAT, Y);
                            if (Fila.Cells["CompaAbreviada"].Value.ToString().Trim() != "") Fila.Cells["CompaAbreviada"].Value = Fila.Cells["CompaAbreviada"].Value.ToString() + Environment.NewLine + "1." + W.ToString() + CompaX; else Fila.Cells["CompaAbreviada"].Value = "1." + W.ToString() + CompaX;
                        }


                    }
                    // The finished abbreviated text passes through WWTexto because
                    // Abrevio_Comparecencia reads and writes that field instead of taking a
                    // parameter.
                    WWTexto = Fila.Cells["CompaAbreviada"].Value.ToString();
                    Abrevio_Comparecencia();
                    Fila.Cells["CompaAbreviada"].Value = WWTexto;
                }
            }
        }

        /// <summary>
        /// Appends the filled act template (slot 0 of TextoActos) on a new line and turns every
        /// apostrophe into a space. It then applies the word substitutions of the DICCIONARIO rows
        /// with numero 0, replacing each PALABRA found in the text with its CLAVE. Substitutions
        /// run in the order the rows are read and are case-sensitive, so a later row can change the
        /// output of an earlier one.
        /// </summary>
        private void Abrevio_Comparecencia()
        {
            CompaX = "";
            // Tomar_CamposActos leaves its result in CompaX, which was cleared just above.
            Tomar_CamposActos(TextoActos[0]);

            WWTexto = WWTexto + Environment.NewLine + CompaX;
            WWTexto = WWTexto.Replace("'", " ");
            SqlConnection conecta = new SqlConnection(Program.Variables.WBaseMG);
            string WStrSql = "select * from DICCIONARIO where numero=0";
            SqlCommand comando = new SqlCommand(WStrSql, conecta);
            conecta.Open();
            comando.ExecuteNonQuery();
            SqlDataReader reader = comando.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // String.Replace replaces every occurrence of PALABRA, including occurrences
                    // inside longer words.
                    WWTexto = WWTexto.Replace(reader["PALABRA"].ToString(), reader["CLAVE"].ToString());
                }
            }
            conecta.Close();
        }

        /// <summary>
        /// Fills the [CAMPOS...] tokens of a template for dtPartesC row WRow and leaves the result
        /// in CompaX. Tokens are located in My_Doc, an unchanged copy, while replacements go into
        /// DocRtf; scanning the copy keeps the positions valid even though replacements change
        /// DocRtf's length. Known tokens are replaced with data from the grid row or from a query
        /// keyed by the row's ID_PARTE. Unknown tokens, and bracketed text not starting with
        /// CAMPOS, are left in place.
        /// </summary>
        private void Tomar_CamposComparecencia(string DocRtf, int WRow)
        {
            int j = 0;
            int k = DocRtf.IndexOf("[", 0);
            int Longitud = DocRtf.Length;
            string My_Doc = DocRtf;
            int NroCampo = 1;
            Array.Clear(CamposT, 0, 999);
            // In each pass, k is the next '[' at or after j and ki the next ']' at or after j; the
            // text between them is the token, and j then moves past ki. The loop ends when no
            // further '[' is found.
            while (j != -1 && k != -1)
            {
                k = My_Doc.IndexOf("[", j);
                int ki = My_Doc.IndexOf("]", j);
                if (k != -1)
                {
                    // Takes the text strictly between the brackets: '[CAMPOS0160]' yields
                    // 'CAMPOS0160'.
                    Campo = My_Doc.Substring(k + 1, ki - k - 1);
                    if (Campo.Substring(0, 6) == "CAMPOS")
                    {
                        switch (Campo)
                        {
                            // The three birth-date tokens share one FEC_NAC query and are all
                            // replaced on the first hit, so later hits of any of them find nothing
                            // left to replace.
                            case "CAMPOS0021":
                            case "CAMPOS0157":
                            case "CAMPOS0335":
                                SqlConnection conecta = new SqlConnection(Program.Variables.WBaseMG);
                                string WSelecT = "SELECT FEC_NAC  AS CAMPO FROM PARTES,CLIENTES WHERE  CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND  PARTES.ID_PARTE= " + dtPartesC.Rows[WRow].Cells["ID_PARTE"].Value.ToString();
                                SqlDataAdapter a = new SqlDataAdapter(WSelecT, conecta);
                                DataTable Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    string WCAMPO = "";
                                    string WCAMPOW = "";
                                    // When Clases.Varias.EsFecha accepts the value, it is
                                    // converted to a date; otherwise the stored text is used
                                    // unchanged for both forms.
                                    if (Clases.Varias.EsFecha(Campo1["CAMPO"].ToString().Trim()))
                                    {
                                        DateTime WFechaAux = Convert.ToDateTime(Campo1["CAMPO"].ToString().Trim());
                                        if (WFechaAux == Convert.ToDateTime("01/01/1800"))
                                        {
                                            WCAMPO = "**/**/**";
                                            WCAMPOW = "**/**/**";
                                        }
                                        else
                                        {
                                            // CAMPOS0335 passes the day and the year through
                                            // Numalet.ToCardinal. The other two tokens get digits
                                            // joined by ' de ', with the month name taken from the
                                            // current culture, and CAMPOS0157 gets the culture's
                                            // short date.
                                            if (Campo == "CAMPOS0335")
                                            {
                                                WCAMPO = Numalet.ToCardinal(WFechaAux.Day) + " de " + WFechaAux.ToString("MMMM") + " de " + Numalet.ToCardinal(WFechaAux.Year);
                                            }
                                            else
                                            {
                                                WCAMPO = WFechaAux.Day + " de " + WFechaAux.ToString("MMMM") + " de " + WFechaAux.Year;
                                                WCAMPOW = WFechaAux.ToShortDateString();
                                            }

                                        }
                                    }
                                    else
                                    {
                                        WCAMPO = Campo1["CAMPO"].ToString().Trim();
                                        WCAMPOW = WCAMPO;
                                    }
                                    DocRtf = DocRtf.Replace("[CAMPOS0021]", WCAMPO);
                                    DocRtf = DocRtf.Replace("[CAMPOS0335]", WCAMPO);
                                    DocRtf = DocRtf.Replace("[CAMPOS0157]", WCAMPOW);

                                }
                                else
                                {
                                    DocRtf = DocRtf.Replace("[CAMPOS0021]", "**/**/**");
                                    DocRtf = DocRtf.Replace("[CAMPOS0335]", "**/**/**");
                                    DocRtf = DocRtf.Replace("[CAMPOS0157]", "**/**/**");
                                }
                                conecta.Close();
                                break;
                            case "CAMPOS0022":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                // Description of the client's document with C_DOCUMENTO 96; the
                                // text 'DNI' is used when the client has no such document.
                                WSelecT = "SELECT DESCRIPCION  AS CAMPO FROM CLIENTES_DOCUMENTOS,PARTES,CLIENTES WHERE CLIENTES_DOCUMENTOS.C_DOCUMENTO=96 AND CLIENTES_DOCUMENTOS.C_CLIENTE=CLIENTES.C_CLIENTE AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND  PARTES.ID_PARTE= " + dtPartesC.Rows[WRow].Cells["ID_PARTE"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0022]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0022]", "DNI");
                                conecta.Close();
                                break;
                            case "CAMPOS0023":
                                // TextoCombo is used so the nupcias description, not its numeric
                                // code, goes into the text.
                                DocRtf = DocRtf.Replace("[CAMPOS0023]", TextoCombo(dtPartesC.Rows[WRow].Cells["NUPCIAS"]));
                                break;
                            case "CAMPOS0024":
                                // Spouse-name tokens are replaced only as an adjacent pair, in
                                // either order with one space between, by the whole CASADO_CON
                                // text; a lone [CAMPOS0024] or [CAMPOS0025] stays in the text.
                                DocRtf = DocRtf.Replace("[CAMPOS0025] [CAMPOS0024]", dtPartesC.Rows[WRow].Cells["CASADO_CON"].Value.ToString());
                                DocRtf = DocRtf.Replace("[CAMPOS0024] [CAMPOS0025]", dtPartesC.Rows[WRow].Cells["CASADO_CON"].Value.ToString());
                                break;
                            case "CAMPOS0025":
                                DocRtf = DocRtf.Replace("[CAMPOS0025] [CAMPOS0024]", dtPartesC.Rows[WRow].Cells["CASADO_CON"].Value.ToString());
                                DocRtf = DocRtf.Replace("[CAMPOS0024] [CAMPOS0025]", dtPartesC.Rows[WRow].Cells["CASADO_CON"].Value.ToString());
                                break;
                            case "CAMPOS0026":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                // Street, number and floor are concatenated in SQL from the
                                // client's address with C_DIRECCION 1. The fallback here is four
                                // asterisks; the other fallbacks use three.
                                WSelecT = "SELECT CALLE_N_DEP +' ' + NUMERO + ' ' + PISO_DEP AS CAMPO FROM CLIENTES_DIRECCION,PARTES,CLIENTES WHERE CLIENTES_DIRECCION.C_DIRECCION=1 AND CLIENTES_DIRECCION.C_CLIENTE=CLIENTES.C_CLIENTE AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE  AND PARTES.ID_PARTE= " + dtPartesC.Rows[WRow].Cells["ID_PARTE"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0026]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0026]", "****");
                                conecta.Close();
                                break;
                            case "CAMPOS0027":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                // Locality of the same address 1. If the client has none, the
                                // token becomes ***.
                                WSelecT = "SELECT LOCALIDAD AS CAMPO FROM CLIENTES_DIRECCION,PARTES,CLIENTES WHERE CLIENTES_DIRECCION.C_DIRECCION=1 AND CLIENTES_DIRECCION.C_CLIENTE=CLIENTES.C_CLIENTE AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE  AND PARTES.ID_PARTE= " + dtPartesC.Rows[WRow].Cells["ID_PARTE"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0027]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0027]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0028":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                WSelecT = "SELECT PARTIDO AS CAMPO FROM CLIENTES_DIRECCION,PARTES,CLIENTES WHERE CLIENTES_DIRECCION.C_DIRECCION=1 AND CLIENTES_DIRECCION.C_CLIENTE=CLIENTES.C_CLIENTE AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND PARTES.ID_PARTE= " + dtPartesC.Rows[WRow].Cells["ID_PARTE"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0028]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0028]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0029":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                // Province name, reached through the C_PROVINCIA of address 1.
                                WSelecT = "SELECT DESCRIPCION AS CAMPO FROM PROVINCIAS,CLIENTES_DIRECCION,PARTES,CLIENTES WHERE PROVINCIAS.C_PROVINCIA=CLIENTES_DIRECCION.C_PROVINCIA AND CLIENTES_DIRECCION.C_DIRECCION=1 AND CLIENTES_DIRECCION.C_CLIENTE=CLIENTES.C_CLIENTE AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND PARTES.ID_PARTE= " + dtPartesC.Rows[WRow].Cells["ID_PARTE"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0029]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0029]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0031":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                // T_DOCUMENTOS description of the client's document 80 or 86,
                                // which is the document type's name. CAMPOS0040 below reads the
                                // CLIENTES_DOCUMENTOS description of the same documents instead.
                                // If several documents match, the first row returned is used.
                                WSelecT = "SELECT T_DOCUMENTOS.DESCRIPCION  AS CAMPO FROM T_DOCUMENTOS,CLIENTES_DOCUMENTOS,PARTES,CLIENTES WHERE (CLIENTES_DOCUMENTOS.C_DOCUMENTO=80 OR CLIENTES_DOCUMENTOS.C_DOCUMENTO=86) AND CLIENTES_DOCUMENTOS.C_CLIENTE=CLIENTES.C_CLIENTE AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND T_DOCUMENTOS.C_DOCUMENTO=CLIENTES_DOCUMENTOS.C_DOCUMENTO AND PARTES.ID_PARTE= " + dtPartesC.Rows[WRow].Cells["ID_PARTE"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0031]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0031]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0040":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                WSelecT = "SELECT CLIENTES_DOCUMENTOS.DESCRIPCION  AS CAMPO FROM CLIENTES_DOCUMENTOS,PARTES,CLIENTES WHERE (CLIENTES_DOCUMENTOS.C_DOCUMENTO=80 OR CLIENTES_DOCUMENTOS.C_DOCUMENTO=86) AND CLIENTES_DOCUMENTOS.C_CLIENTE=CLIENTES.C_CLIENTE AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND PARTES.ID_PARTE=" + dtPartesC.Rows[WRow].Cells["ID_PARTE"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0040]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0040]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0159":
                                // Surname and names come straight from the grid row, not from the
                                // database, so edits made in the grid are reflected in the text.
                                DocRtf = DocRtf.Replace("[CAMPOS0159]", dtPartesC.Rows[WRow].Cells["APELLIDO"].Value.ToString());
                                break;
                            case "CAMPOS0160":
                                DocRtf = DocRtf.Replace("[CAMPOS0160]", dtPartesC.Rows[WRow].Cells["NOMBRES"].Value.ToString());
                                break;
                            case "CAMPOS0161":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                // The parents' names and surnames (0161 to 0164) each come from
                                // one CLIENTES column, with *** when no client row is found.
                                WSelecT = "SELECT NOMBRES_MADRE  AS CAMPO FROM PARTES,CLIENTES WHERE  CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND PARTES.ID_PARTE=  " + dtPartesC.Rows[WRow].Cells["ID_PARTE"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0161]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0161]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0162":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                WSelecT = "SELECT APELLIDO_MADRE  AS CAMPO FROM PARTES,CLIENTES WHERE  CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND PARTES.ID_PARTE=  " + dtPartesC.Rows[WRow].Cells["ID_PARTE"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0162]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0162]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0163":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                WSelecT = "SELECT NOMBRES_PADRE  AS CAMPO FROM PARTES,CLIENTES WHERE  CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND PARTES.ID_PARTE=  " + dtPartesC.Rows[WRow].Cells["ID_PARTE"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0163]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0163]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0164":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                WSelecT = "SELECT APELLIDO_PADRE  AS CAMPO FROM PARTES,CLIENTES WHERE  CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND PARTES.ID_PARTE=  " + dtPartesC.Rows[WRow].Cells["ID_PARTE"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0164]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0164]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0224":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                // The nationality word is chosen in SQL: DESCRIPCIONF when
                                // PARTES.SEXO is F, DESCRIPCION otherwise. CAMPOS0224XY below
                                // always takes DESCRIPCIONF.
                                WSelecT = "SELECT iif(partes.sexo ='F',DESCRIPCIONF,DESCRIPCION) AS CAMPO FROM T_NACIONALIDAD,PARTES,CLIENTES WHERE T_NACIONALIDAD.C_NACIONALIDAD=CLIENTES.C_NACIONALIDAD AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND PARTES.ID_PARTE= " + dtPartesC.Rows[WRow].Cells["ID_PARTE"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0224]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0224]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0224XY":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                WSelecT = "SELECT DESCRIPCIONF AS CAMPO FROM T_NACIONALIDAD,PARTES,CLIENTES WHERE T_NACIONALIDAD.C_NACIONALIDAD=CLIENTES.C_NACIONALIDAD AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND PARTES.ID_PARTE= " + dtPartesC.Rows[WRow].Cells["ID_PARTE"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0224XY]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0224XY]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0225":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                // Nationality abbreviation from T_NACIONALIDAD, independent of
                                // sex.
                                WSelecT = "SELECT ABREVIATURA AS CAMPO FROM T_NACIONALIDAD,PARTES,CLIENTES WHERE T_NACIONALIDAD.C_NACIONALIDAD=CLIENTES.C_NACIONALIDAD AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND PARTES.ID_PARTE= " + dtPartesC.Rows[WRow].Cells["ID_PARTE"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0225]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0225]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0229":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                // ESTADO_CIVIL field of the client's document 96; the text
                                // 'SENTENCIA DE DIVORCIO' is used when the client has no such
                                // document.
                                WSelecT = "SELECT ESTADO_CIVIL  AS CAMPO FROM CLIENTES_DOCUMENTOS,PARTES,CLIENTES WHERE CLIENTES_DOCUMENTOS.C_DOCUMENTO=96 AND CLIENTES_DOCUMENTOS.C_CLIENTE=CLIENTES.C_CLIENTE AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND  PARTES.ID_PARTE= " + dtPartesC.Rows[WRow].Cells["ID_PARTE"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0229]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0229]", "SENTENCIA DE DIVORCIO");
                                conecta.Close();
                                break;
                            default:
                                break;
                        }
                    }
                }
                // Moving past the closing bracket keeps the next search from finding the same
                // token again.
                j = ki + 1;
                NroCampo = NroCampo + 1;
            }

            // All replacements are done, and the result is handed back through CompaX.
            CompaX = DocRtf;

            // PARTESX endings follow the person's sex: 'a' for code 2 (Femenino), 'o' otherwise.
            if (Convert.ToString(dtPartesC.Rows[WRow].Cells["SEXO"].Value.ToString()) == "2") CompaX = CompaX.Replace("PARTESX", "a"); else CompaX = CompaX.Replace("PARTESX", "o");
        }

        // en Mono FormattedValue de una celda combo con DataSource devuelve el valor, no su descripción
        private string TextoCombo(DataGridViewCell Celda)
        {
            // Looks up the description of a combo cell's value in its column's DataTable source.
            // This works for the columns bound in Load, whose key column is named C_ID. For other
            // sources such as the Item lists, a null value, or a key not in the table, it falls
            // back to FormattedValue. Example: a NUPCIAS value of 2 with a row whose C_ID is 2
            // returns that row's trimmed DESCRIPCION.
            DataTable Tabla = ((DataGridViewComboBoxColumn)Celda.OwningColumn).DataSource as DataTable;
            if (Tabla == null || Celda.Value == null) return Celda.FormattedValue.ToString();
            // Builds a filter expression from the int value, such as 'C_ID = 2'; the combo cells
            // hold boxed ints, which Convert.ToInt32 accepts.
            DataRow[] Filas = Tabla.Select("C_ID = " + Convert.ToInt32(Celda.Value));
            return Filas.Length > 0 ? Filas[0]["DESCRIPCION"].ToString().Trim() : Celda.FormattedValue.ToString();
        }

        /// <summary>
        /// Same scan as Tomar_CamposComparecencia, but for dtPartesV row WRow. Plain tokens
        /// describe side 1 (ID_PARTE1 and the columns ending in 1), and Y-suffixed tokens describe
        /// side 2 (ID_PARTE2 and the columns ending in 2). CAMPOS0229 reads side 2 even though it
        /// has no suffix, and the spouse-name tokens use CASADO_CON1. The result goes to CompaX.
        /// </summary>
        private void Tomar_CamposComparecenciaY(string DocRtf, int WRow)
        {
            int j = 0;
            int k = DocRtf.IndexOf("[", 0);
            int Longitud = DocRtf.Length;
            string My_Doc = DocRtf;
            int NroCampo = 1;
            Array.Clear(CamposT, 0, 999);
            while (j != -1 && k != -1)
            {
                k = My_Doc.IndexOf("[", j);
                int ki = My_Doc.IndexOf("]", j);
                if (k != -1)
                {
                    Campo = My_Doc.Substring(k + 1, ki - k - 1);
                    if (Campo.Substring(0, 6) == "CAMPOS")
                    {
                        switch (Campo)
                        {
                            case "CAMPOS0021":
                            case "CAMPOS0157":
                            case "CAMPOS0335":
                                SqlConnection conecta = new SqlConnection(Program.Variables.WBaseMG);
                                string WSelecT = "SELECT FEC_NAC  AS CAMPO FROM PARTES,CLIENTES WHERE  CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND  PARTES.ID_PARTE= " + dtPartesV.Rows[WRow].Cells["ID_PARTE1"].Value.ToString();
                                SqlDataAdapter a = new SqlDataAdapter(WSelecT, conecta);
                                DataTable Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    string WCAMPO = "";
                                    string WCAMPOW = "";
                                    if (Clases.Varias.EsFecha(Campo1["CAMPO"].ToString().Trim()))
                                    {
                                        DateTime WFechaAux = Convert.ToDateTime(Campo1["CAMPO"].ToString().Trim());
                                        if (WFechaAux == Convert.ToDateTime("01/01/1800"))
                                        {
                                            WCAMPO = "**/**/**";
                                            WCAMPOW = "**/**/**";
                                        }
                                        else
                                        {
                                            if (Campo == "CAMPOS0335")
                                            {
                                                WCAMPO = Numalet.ToCardinal(WFechaAux.Day) + " de " + WFechaAux.ToString("MMMM") + " de " + Numalet.ToCardinal(WFechaAux.Year);
                                            }
                                            else
                                            {
                                                WCAMPO = WFechaAux.Day + " de " + WFechaAux.ToString("MMMM") + " de " + WFechaAux.Year;
                                                WCAMPOW = WFechaAux.ToShortDateString();
                                            }

                                        }
                                    }
                                    else
                                    {
                                        WCAMPO = Campo1["CAMPO"].ToString().Trim();
                                        WCAMPOW = WCAMPO;
                                    }
                                    DocRtf = DocRtf.Replace("[CAMPOS0021]", WCAMPO);
                                    DocRtf = DocRtf.Replace("[CAMPOS0335]", WCAMPO);
                                    DocRtf = DocRtf.Replace("[CAMPOS0157]", WCAMPOW);
                                }
                                else
                                {
                                    DocRtf = DocRtf.Replace("[CAMPOS0021]", "**/**/**");
                                    DocRtf = DocRtf.Replace("[CAMPOS0335]", "**/**/**");
                                    DocRtf = DocRtf.Replace("[CAMPOS0157]", "**/**/**");
                                }
                                conecta.Close();
                                break;
                            // Side-2 birth date: CAMPOS0021Y gets digits, and CAMPOS0335Y passes
                            // day and year through Numalet.ToCardinal. Both tokens are replaced on
                            // the first hit, using the format of whichever one was met first.
                            case "CAMPOS0021Y":
                            case "CAMPOS0335Y":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                WSelecT = "SELECT FEC_NAC  AS CAMPO FROM PARTES,CLIENTES WHERE  CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND  PARTES.ID_PARTE= " + dtPartesV.Rows[WRow].Cells["ID_PARTE2"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    string WCAMPO = "";
                                    if (Clases.Varias.EsFecha(Campo1["CAMPO"].ToString().Trim()))
                                    {
                                        DateTime WFechaAux = Convert.ToDateTime(Campo1["CAMPO"].ToString().Trim());
                                        if (WFechaAux == Convert.ToDateTime("01/01/1800")) WCAMPO = "**/**/**";
                                        else
                                        {
                                            if (Campo == "CAMPOS0021Y")
                                            {
                                                WCAMPO = WFechaAux.Day + " de " + WFechaAux.ToString("MMMM") + " de " + WFechaAux.Year;
                                            }
                                            else
                                            {
                                                WCAMPO = Numalet.ToCardinal(WFechaAux.Day) + " de " + WFechaAux.ToString("MMMM") + " de " + Numalet.ToCardinal(WFechaAux.Year);
                                            }
                                        }
                                    }
                                    else WCAMPO = Campo1["CAMPO"].ToString().Trim();
                                    DocRtf = DocRtf.Replace("[CAMPOS0021Y]", WCAMPO);
                                    DocRtf = DocRtf.Replace("[CAMPOS0335Y]", WCAMPO);
                                }
                                else
                                {
                                    DocRtf = DocRtf.Replace("[CAMPOS0021Y]", "**/**/**");
                                    DocRtf = DocRtf.Replace("[CAMPOS0335Y]", "**/**/**");
                                }
                                conecta.Close();
                                break;
                            case "CAMPOS0022":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                // The fallback here is ***, not 'DNI' as in the dtPartesC scanner.
                                WSelecT = "SELECT DESCRIPCION  AS CAMPO FROM CLIENTES_DOCUMENTOS,PARTES,CLIENTES WHERE CLIENTES_DOCUMENTOS.C_DOCUMENTO=96 AND CLIENTES_DOCUMENTOS.C_CLIENTE=CLIENTES.C_CLIENTE AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND  PARTES.ID_PARTE= " + dtPartesV.Rows[WRow].Cells["ID_PARTE1"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0022]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0022]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0022Y":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                WSelecT = "SELECT DESCRIPCION  AS CAMPO FROM CLIENTES_DOCUMENTOS,PARTES,CLIENTES WHERE CLIENTES_DOCUMENTOS.C_DOCUMENTO=96 AND CLIENTES_DOCUMENTOS.C_CLIENTE=CLIENTES.C_CLIENTE AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND  PARTES.ID_PARTE= " + dtPartesV.Rows[WRow].Cells["ID_PARTE2"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0022Y]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0022Y]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0023":
                                // Each side's nupcias description comes from its own combo cell
                                // through TextoCombo.
                                DocRtf = DocRtf.Replace("[CAMPOS0023]", TextoCombo(dtPartesV.Rows[WRow].Cells["NUPCIAS1"]));
                                break;
                            case "CAMPOS0023Y":
                                DocRtf = DocRtf.Replace("[CAMPOS0023Y]", TextoCombo(dtPartesV.Rows[WRow].Cells["NUPCIAS2"]));
                                break;
                            case "CAMPOS0024":
                                // Both spouse-name token orders take side 1's CASADO_CON1; side 2
                                // has no spouse-name token.
                                DocRtf = DocRtf.Replace("[CAMPOS0025] [CAMPOS0024]", dtPartesV.Rows[WRow].Cells["CASADO_CON1"].Value.ToString());
                                DocRtf = DocRtf.Replace("[CAMPOS0024] [CAMPOS0025]", dtPartesV.Rows[WRow].Cells["CASADO_CON1"].Value.ToString());
                                break;
                            case "CAMPOS0025":
                                DocRtf = DocRtf.Replace("[CAMPOS0025] [CAMPOS0024]", dtPartesV.Rows[WRow].Cells["CASADO_CON1"].Value.ToString());
                                DocRtf = DocRtf.Replace("[CAMPOS0024] [CAMPOS0025]", dtPartesV.Rows[WRow].Cells["CASADO_CON1"].Value.ToString());
                                break;
                            case "CAMPOS0026":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                WSelecT = "SELECT CALLE_N_DEP +' ' + NUMERO + ' ' + PISO_DEP AS CAMPO FROM CLIENTES_DIRECCION,PARTES,CLIENTES WHERE CLIENTES_DIRECCION.C_DIRECCION=1 AND CLIENTES_DIRECCION.C_CLIENTE=CLIENTES.C_CLIENTE AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE  AND PARTES.ID_PARTE= " + dtPartesV.Rows[WRow].Cells["ID_PARTE1"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0026]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0026]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0027":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                WSelecT = "SELECT LOCALIDAD AS CAMPO FROM CLIENTES_DIRECCION,PARTES,CLIENTES WHERE CLIENTES_DIRECCION.C_DIRECCION=1 AND CLIENTES_DIRECCION.C_CLIENTE=CLIENTES.C_CLIENTE AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE  AND PARTES.ID_PARTE= " + dtPartesV.Rows[WRow].Cells["ID_PARTE1"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0027]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0027]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0028":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                WSelecT = "SELECT PARTIDO AS CAMPO FROM CLIENTES_DIRECCION,PARTES,CLIENTES WHERE CLIENTES_DIRECCION.C_DIRECCION=1 AND CLIENTES_DIRECCION.C_CLIENTE=CLIENTES.C_CLIENTE AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND PARTES.ID_PARTE= " + dtPartesV.Rows[WRow].Cells["ID_PARTE1"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0028]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0028]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0029":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                WSelecT = "SELECT DESCRIPCION AS CAMPO FROM PROVINCIAS,CLIENTES_DIRECCION,PARTES,CLIENTES WHERE PROVINCIAS.C_PROVINCIA=CLIENTES_DIRECCION.C_PROVINCIA AND CLIENTES_DIRECCION.C_DIRECCION=1 AND CLIENTES_DIRECCION.C_CLIENTE=CLIENTES.C_CLIENTE AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND PARTES.ID_PARTE= " + dtPartesV.Rows[WRow].Cells["ID_PARTE1"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0029]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0029]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0031":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                WSelecT = "SELECT T_DOCUMENTOS.DESCRIPCION  AS CAMPO FROM T_DOCUMENTOS,CLIENTES_DOCUMENTOS,PARTES,CLIENTES WHERE (CLIENTES_DOCUMENTOS.C_DOCUMENTO=80 OR CLIENTES_DOCUMENTOS.C_DOCUMENTO=86) AND CLIENTES_DOCUMENTOS.C_CLIENTE=CLIENTES.C_CLIENTE AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND T_DOCUMENTOS.C_DOCUMENTO=CLIENTES_DOCUMENTOS.C_DOCUMENTO AND PARTES.ID_PARTE= " + dtPartesV.Rows[WRow].Cells["ID_PARTE1"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0031]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0031]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0031Y":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                WSelecT = "SELECT T_DOCUMENTOS.DESCRIPCION  AS CAMPO FROM T_DOCUMENTOS,CLIENTES_DOCUMENTOS,PARTES,CLIENTES WHERE (CLIENTES_DOCUMENTOS.C_DOCUMENTO=80 OR CLIENTES_DOCUMENTOS.C_DOCUMENTO=86) AND CLIENTES_DOCUMENTOS.C_CLIENTE=CLIENTES.C_CLIENTE AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND T_DOCUMENTOS.C_DOCUMENTO=CLIENTES_DOCUMENTOS.C_DOCUMENTO AND PARTES.ID_PARTE= " + dtPartesV.Rows[WRow].Cells["ID_PARTE2"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0031Y]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0031Y]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0040":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                WSelecT = "SELECT CLIENTES_DOCUMENTOS.DESCRIPCION  AS CAMPO FROM CLIENTES_DOCUMENTOS,PARTES,CLIENTES WHERE (CLIENTES_DOCUMENTOS.C_DOCUMENTO=80 OR CLIENTES_DOCUMENTOS.C_DOCUMENTO=86) AND CLIENTES_DOCUMENTOS.C_CLIENTE=CLIENTES.C_CLIENTE AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND PARTES.ID_PARTE=" + dtPartesV.Rows[WRow].Cells["ID_PARTE1"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0040]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0040]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0040Y":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                WSelecT = "SELECT CLIENTES_DOCUMENTOS.DESCRIPCION  AS CAMPO FROM CLIENTES_DOCUMENTOS,PARTES,CLIENTES WHERE (CLIENTES_DOCUMENTOS.C_DOCUMENTO=80 OR CLIENTES_DOCUMENTOS.C_DOCUMENTO=86) AND CLIENTES_DOCUMENTOS.C_CLIENTE=CLIENTES.C_CLIENTE AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND PARTES.ID_PARTE=" + dtPartesV.Rows[WRow].Cells["ID_PARTE2"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0040Y]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0040Y]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0159":
                                DocRtf = DocRtf.Replace("[CAMPOS0159]", dtPartesV.Rows[WRow].Cells["APELLIDO1"].Value.ToString());
                                break;
                            case "CAMPOS0159Y":
                                DocRtf = DocRtf.Replace("[CAMPOS0159Y]", dtPartesV.Rows[WRow].Cells["APELLIDO2"].Value.ToString());
                                break;
                            case "CAMPOS0160":
                                DocRtf = DocRtf.Replace("[CAMPOS0160]", dtPartesV.Rows[WRow].Cells["NOMBRES1"].Value.ToString());
                                break;
                            case "CAMPOS0160Y":
                                DocRtf = DocRtf.Replace("[CAMPOS0160Y]", dtPartesV.Rows[WRow].Cells["NOMBRES2"].Value.ToString());
                                break;
                            case "CAMPOS0224":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                // Side 1 nationality, gendered in SQL by PARTES.SEXO; CAMPOS0224Y
                                // below does the same for side 2.
                                WSelecT = "SELECT iif(partes.sexo ='F',DESCRIPCIONF,DESCRIPCION) AS CAMPO FROM T_NACIONALIDAD,PARTES,CLIENTES WHERE T_NACIONALIDAD.C_NACIONALIDAD=CLIENTES.C_NACIONALIDAD AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND PARTES.ID_PARTE= " + dtPartesV.Rows[WRow].Cells["ID_PARTE1"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0224]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0224]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0224XY":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                WSelecT = "SELECT DESCRIPCIONF AS CAMPO FROM T_NACIONALIDAD,PARTES,CLIENTES WHERE T_NACIONALIDAD.C_NACIONALIDAD=CLIENTES.C_NACIONALIDAD AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND PARTES.ID_PARTE= " + dtPartesV.Rows[WRow].Cells["ID_PARTE1"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0224XY]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0224XY]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0224Y":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                WSelecT = "SELECT iif(partes.sexo ='F',DESCRIPCIONF,DESCRIPCION) AS CAMPO FROM T_NACIONALIDAD,PARTES,CLIENTES WHERE T_NACIONALIDAD.C_NACIONALIDAD=CLIENTES.C_NACIONALIDAD AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND PARTES.ID_PARTE= " + dtPartesV.Rows[WRow].Cells["ID_PARTE2"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0224Y]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0224Y]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0224XYY":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                WSelecT = "SELECT DESCRIPCIONF AS CAMPO FROM T_NACIONALIDAD,PARTES,CLIENTES WHERE T_NACIONALIDAD.C_NACIONALIDAD=CLIENTES.C_NACIONALIDAD AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND PARTES.ID_PARTE= " + dtPartesV.Rows[WRow].Cells["ID_PARTE2"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0224XYY]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0224XYY]", "***");
                                conecta.Close();
                                break;
                            case "CAMPOS0229":
                                conecta = new SqlConnection(Program.Variables.WBaseMG);
                                // Unlike the other unsuffixed tokens, CAMPOS0229 is looked up with
                                // ID_PARTE2.
                                WSelecT = "SELECT ESTADO_CIVIL  AS CAMPO FROM CLIENTES_DOCUMENTOS,PARTES,CLIENTES WHERE CLIENTES_DOCUMENTOS.C_DOCUMENTO=96 AND CLIENTES_DOCUMENTOS.C_CLIENTE=CLIENTES.C_CLIENTE AND CLIENTES.C_CLIENTE=PARTES.C_CLIENTE AND  PARTES.ID_PARTE= " + dtPartesV.Rows[WRow].Cells["ID_PARTE2"].Value.ToString();
                                a = new SqlDataAdapter(WSelecT, conecta);
                                Valores = new DataTable();
                                a.Fill(Valores);
                                if (Valores.Rows.Count > 0)
                                {
                                    DataRow Campo1 = Valores.Rows[0];
                                    DocRtf = DocRtf.Replace("[CAMPOS0229]", Campo1["CAMPO"].ToString().Trim());
                                }
                                else DocRtf = DocRtf.Replace("[CAMPOS0229]", "SENTENCIA DE DIVORCIO");
                                conecta.Close();
                                break;
                            default:
                                break;
                        }
                    }
                }
                j = ki + 1;
                NroCampo = NroCampo + 1;
            }

            CompaX = DocRtf;

            // Sex endings per side: PARTESX follows SEXO1 and PARTESY follows SEXO2, giving 'a'
            // for code 2 and 'o' otherwise.
            if (Convert.ToString(dtPartesV.Rows[WRow].Cells["SEXO1"].Value.ToString()) == "2") CompaX = CompaX.Replace("PARTESX", "a"); else CompaX = CompaX.Replace("PARTESX", "o");
            if (Convert.ToString(dtPartesV.Rows[WRow].Cells["SEXO2"].Value.ToString()) == "2") CompaX = CompaX.Replace("PARTESY", "a"); else CompaX = CompaX.Replace("PARTESY", "o");
        }

        /// <summary>
        /// Fills act-level tokens with data about the asunto itself and leaves the result in
        /// CompaX. It uses the same bracket scan as the comparecencia scanners but without the
        /// CAMPOS prefix test. [ACTO] becomes the act abbreviation, [NROESCRI] and [FECHAESCRI] the
        /// asunto's number and date, and the three ESCRIBANO tokens the notary's data; each has a
        /// fixed placeholder when the row is not found.
        /// </summary>
        private void Tomar_CamposActos(string DocRtf)
        {
            int j = 0;
            int k = DocRtf.IndexOf("[", 0);
            int Longitud = DocRtf.Length;
            string My_Doc = DocRtf;
            int NroCampo = 1;
            Array.Clear(CamposT, 0, 999);
            while (j != -1 && k != -1)
            {
                k = My_Doc.IndexOf("[", j);
                int ki = My_Doc.IndexOf("]", j);
                if (k != -1)
                {
                    // Any bracketed text becomes a candidate token here; names not in the switch
                    // stay as they are.
                    Campo = My_Doc.Substring(k + 1, ki - k - 1);
                    switch (Campo)
                    {
                        case "ACTO":
                            SqlConnection conecta = new SqlConnection(Program.Variables.WBaseMG);
                            // The act abbreviation is reached through the asunto's C_ACTO; 'ACTO'
                            // is used when no row joins.
                            string WSelecT = "SELECT ABREVIATURA  AS CAMPO FROM ASUNTOS,ACTOS WHERE ASUNTOS.C_ACTO=ACTOS.C_ACTO AND C_ASUNTO=" + WC_Asunto;
                            SqlDataAdapter a = new SqlDataAdapter(WSelecT, conecta);
                            DataTable Valores = new DataTable();
                            a.Fill(Valores);
                            if (Valores.Rows.Count > 0)
                            {
                                DataRow Campo1 = Valores.Rows[0];
                                DocRtf = DocRtf.Replace("[ACTO]", Campo1["CAMPO"].ToString().Trim());
                            }
                            else DocRtf = DocRtf.Replace("[ACTO]", "ACTO");
                            conecta.Close();
                            break;
                        case "NROESCRI":
                        case "FECHAESCRI":
                            conecta = new SqlConnection(Program.Variables.WBaseMG);
                            // Both tokens are replaced on the first hit of either one, so the
                            // second token re-queries but finds nothing left to replace.
                            WSelecT = "SELECT * FROM ASUNTOS WHERE C_ASUNTO=" + WC_Asunto;
                            a = new SqlDataAdapter(WSelecT, conecta);
                            Valores = new DataTable();
                            a.Fill(Valores);
                            if (Valores.Rows.Count > 0)
                            {
                                DataRow Campo1 = Valores.Rows[0];
                                DocRtf = DocRtf.Replace("[NROESCRI]", Campo1["NUMERO"].ToString().Trim());
                                // The date is written with the fixed pattern dd/MM/yyyy, whatever
                                // the current culture.
                                DocRtf = DocRtf.Replace("[FECHAESCRI]", Convert.ToDateTime(Campo1["FECHA"]).ToString("dd/MM/yyyy").Trim());
                            }
                            else
                            {
                                DocRtf = DocRtf.Replace("[NROESCRI]", "NRO.ESCRI");
                                DocRtf = DocRtf.Replace("[FECHAESCRI]", "FEC.ESCRI");
                            }
                            conecta.Close();
                            break;
                        case "NOMBREESCRIBANO":
                        case "REGISTROESCRIBANO":
                        case "PARTIDOESCRIBANO":
                            conecta = new SqlConnection(Program.Variables.WBaseMG);
                            // [NOMBREESCRIBANO] takes the notary's PREFIJO column; registry and
                            // notarial partido come from C_REGISTRO and C_PARTIDO_NOTARIAL.
                            WSelecT = "SELECT * FROM NOTARIOS,ASUNTOS WHERE NOTARIOS.C_NOTARIO=ASUNTOS.C_NOTARIO AND C_ASUNTO=" + WC_Asunto;
                            a = new SqlDataAdapter(WSelecT, conecta);
                            Valores = new DataTable();
                            a.Fill(Valores);
                            if (Valores.Rows.Count > 0)
                            {
                                DataRow Campo1 = Valores.Rows[0];
                                DocRtf = DocRtf.Replace("[NOMBREESCRIBANO]", Campo1["PREFIJO"].ToString().Trim());
                                DocRtf = DocRtf.Replace("[REGISTROESCRIBANO]", Campo1["C_REGISTRO"].ToString().Trim());
                                DocRtf = DocRtf.Replace("[PARTIDOESCRIBANO]", Campo1["C_PARTIDO_NOTARIAL"].ToString().Trim());
                            }
                            else
                            {
                                DocRtf = DocRtf.Replace("[NOMBREESCRIBANO]", "NOM.ESCRIBANO");
                                DocRtf = DocRtf.Replace("[REGISTROESCRIBANO]", "REG.ESCRIBANO");
                                DocRtf = DocRtf.Replace("[PARTIDOESCRIBANO]", "PAR.ESCRIBANO");
                            }
                            conecta.Close();
                            break;
                        default:
                            break;
                    }
                }
                j = ki + 1;
                NroCampo = NroCampo + 1;
            }

            CompaX = DocRtf;
        }

        /// <summary>
        /// Commits a combo or other edit as soon as the cell turns dirty, so Cell.Value already
        /// holds the new choice when other handlers or Confirmar_Click read it, without the user
        /// having to leave the cell.
        /// </summary>
        private void dtPartesC_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dtPartesC.IsCurrentCellDirty)
                dtPartesC.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Same immediate commit on a content click.
        /// </summary>
        private void dtPartesC_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dtPartesC.IsCurrentCellDirty)
                dtPartesC.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Same immediate commit for dtPartesV, whose combo edits are what Confirmar_Click saves
        /// for paired parties.
        /// </summary>
        private void dtPartesV_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dtPartesV.IsCurrentCellDirty)
                dtPartesV.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dtPartesV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dtPartesV.IsCurrentCellDirty)
                dtPartesV.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Regenerates the comparecencia for the current dgCompa row's code; GeneroComparecencia
        /// asks before overwriting existing text.
        /// </summary>
        private void MGenerarComparecencia_Click(object sender, EventArgs e)
        {
            int x = Convert.ToInt32(dgCompa.CurrentRow.Cells["CODIGOC"].Value);
            GeneroComparecencia(x);
        }

        private void dgCompa_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Opens the current row's full text in frmAmpliaTxt, modal to this form. RowActual and
        /// Completa are set first because frmAmpliaTxt_FormClosed uses them to write
        /// Program.Variables.WArray back into CompaTexto.
        /// </summary>
        private void MAgrandarComparecencia_Click(object sender, EventArgs e)
        {
            RowActual = dgCompa.CurrentRow.Index;
            Completa = true;
            frmAmpliaTxt miFormA = new frmAmpliaTxt(dgCompa.CurrentRow.Cells["CompaTexto"].Value.ToString(), dgCompa.CurrentRow.Cells["TipoParte"].Value.ToString());
            miFormA.FormClosed += new FormClosedEventHandler(frmAmpliaTxt_FormClosed);
            miFormA.ShowDialog(this);
        }

        /// <summary>
        /// Copies Program.Variables.WArray into the row saved in RowActual, in CompaTexto or
        /// CompaAbreviada as chosen by Completa. It runs on every close, so whatever WArray holds
        /// at that moment replaces the cell.
        /// </summary>
        private void frmAmpliaTxt_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Completa) dgCompa.Rows[RowActual].Cells["CompaTexto"].Value = Program.Variables.WArray; else dgCompa.Rows[RowActual].Cells["CompaAbreviada"].Value = Program.Variables.WArray;
        }

        /// <summary>
        /// Keeps the context-menu caption naming the party type of the clicked row.
        /// </summary>
        private void dgCompa_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgCompa.Rows.Count != 0)
            {
                MGenerarComparecencia.Text = "Generar Comparecencia " + dgCompa.CurrentRow.Cells["TipoParte"].Value;
            }
        }

        /// <summary>
        /// Opens frmPartes for the same asunto, modally.
        /// </summary>
        private void ConsultaPartes_Click(object sender, EventArgs e)
        {
            frmPartes miForm = new frmPartes(WC_Asunto);
            miForm.FormClosed += new FormClosedEventHandler(frmPartes_FormClosed);
            miForm.ShowDialog();
        }

        private void frmPartes_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Acts on dgCompa button columns by position: column 1 is TipoParte (regenerate), 4 is
        /// VerComparecencia (full text) and 6 is VerCompaAbreviada (abbreviated text). Reordering
        /// the designer's columns changes which click does what, and header clicks, with row index
        /// -1, are ignored.
        /// </summary>
        private void dgCompa_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex == 1)
            {
                int x = Convert.ToInt32(dgCompa.CurrentRow.Cells["CODIGOC"].Value);
                GeneroComparecencia(x);
            }
            if (e.ColumnIndex == 4)
            {
                RowActual = dgCompa.CurrentRow.Index;
                Completa = true;
                frmAmpliaTxt miFormA = new frmAmpliaTxt(dgCompa.CurrentRow.Cells["CompaTexto"].Value.ToString(), dgCompa.CurrentRow.Cells["TipoParte"].Value.ToString());
                miFormA.FormClosed += new FormClosedEventHandler(frmAmpliaTxt_FormClosed);
                miFormA.ShowDialog(this);
            }
            if (e.ColumnIndex == 6)
            {
                // Same hand-off as for the full text, but Completa is false, so the edited text
                // returns to CompaAbreviada.
                RowActual = dgCompa.CurrentRow.Index;
                Completa = false;
                frmAmpliaTxt miFormA = new frmAmpliaTxt(dgCompa.CurrentRow.Cells["CompaAbreviada"].Value.ToString(), dgCompa.CurrentRow.Cells["TipoParte"].Value.ToString());
                miFormA.FormClosed += new FormClosedEventHandler(frmAmpliaTxt_FormClosed);
                miFormA.ShowDialog(this);
            }
        }
    }
}
