/*
 * A Windows Forms dialog for editing one record, the asunto whose key is passed to the
 * constructor, read from and written to the SQL Server database named by
 * Program.Variables.WBaseMG. On Load, every lookup combo is filled and given defaults, and then
 * Cargar_Asunto overwrites those defaults with the stored record. Event handlers tie the controls
 * together: picking a notary sets the jurisdiction, jurisdiction 1 reveals the ARBA section, and
 * picking an acto refills its resumido list. Confirmar_Click validates the input, checks for
 * duplicate carpeta numbers, resolves the acto key and saves everything through the
 * UpdateEncabezamiento stored procedure.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace VelsaRa.CapaGestion
{
    public partial class frmEncabezamiento : Form
    {
        /// <summary>
        /// Remembers which combo last gained focus ("comboActo" or "comboIntermediario"), so that
        /// PAgregar_Click knows which maintenance dialog to open.
        /// </summary>
        private string WControl;
        /// <summary>
        /// Key of the asunto being edited; it feeds every query and the final update.
        /// </summary>
        private Int32 WC_Asunto = 0;
        /// <summary>
        /// The stored registration date loaded from TRAMITES. Its initial year of 1800 acts as a
        /// "not loaded" marker that Confirmar_Click tests with Year &gt; 1900. Day and month are
        /// both 01, so the parse gives the same date under day-first and month-first cultures.
        /// </summary>
        private DateTime WFECHA_DOMINIO = Convert.ToDateTime("01-01-1800");

        /// <summary>
        /// Only stores the key; all database work waits for Load, after InitializeComponent has
        /// created the controls.
        /// </summary>
        public frmEncabezamiento(Int32 C_Asunto)
        {
            InitializeComponent();
            WC_Asunto = C_Asunto;
           
        }

        /// <summary>
        /// Every combo must be filled before any SelectedValue is assigned, because a value with no
        /// matching item selects nothing. Cargar_Asunto therefore runs last, so stored values
        /// replace the defaults set here.
        /// </summary>
        private void frmEncabezamiento_Load(object sender, EventArgs e)
        {
            // When this check returns nonzero, the save button is hidden, so the form can still be
            // viewed but nothing can be saved.
            if (Clases.Varias.Control_Asunto_Usuario(WC_Asunto) != 0)
            {
                Confirmar.Visible = false;
            
            }

            Clases.Varias.Cargo_Combo(comboIntermediario, "select CLIENTES.C_CLIENTE AS C_ID, LTRIM(RTRIM(PREFIJO)) AS DESCRIPCION from CLIENTES WHERE PERSONA_FISICA = 1 ORDER BY DESCRIPCION", "INTERMEDIARIOS");
            Clases.Varias.Cargo_Combo(comboOperador, "select C_USUARIO AS C_ID, APYNOM as DESCRIPCION from USUARIOS ORDER BY DESCRIPCION", "OPERADORES");
            Clases.Varias.Cargo_Combo(comboJurisdiccion, "select C_PROVINCIA AS C_ID, DESCRIPCION_J as DESCRIPCION from PROVINCIAS WHERE JURISDICCION = 1 ORDER BY DESCRIPCION", "JURISDICCION");
            Clases.Varias.Cargo_Combo(comboActo, "select 0 AS C_ID, ACTO as DESCRIPCION from ACTOS GROUP BY ACTO ORDER BY DESCRIPCION", "ACTOS");
            Clases.Varias.Cargo_Combo(comboARBA1, "select C_ARBA_ACTO AS C_ID, IIF(C_ARBA_ACTO = 0, '', CAST(C_ARBA_ACTO AS NVARCHAR) + '-' + DESCRIPCION) as DESCRIPCION from T_ARBA_ACTOS WHERE CERTIFICADOS = 1 ORDER BY DESCRIPCION", "ARBA ACTOS");
            Clases.Varias.Cargo_Combo(comboARBA2, "select C_ARBA_ACTO AS C_ID, IIF(C_ARBA_ACTO = 0, '', CAST(C_ARBA_ACTO AS NVARCHAR) + '-' + DESCRIPCION) as DESCRIPCION from T_ARBA_ACTOS WHERE CERTIFICADOS = 1 ORDER BY DESCRIPCION", "ARBA ACTOS");
            Clases.Varias.Cargo_Combo(comboARBA3, "select C_ARBA_ACTO AS C_ID, IIF(C_ARBA_ACTO = 0, '', CAST(C_ARBA_ACTO AS NVARCHAR) + '-' + DESCRIPCION) as DESCRIPCION from T_ARBA_ACTOS WHERE CERTIFICADOS = 1 ORDER BY DESCRIPCION", "ARBA ACTOS");
            Clases.Varias.Cargo_Combo(comboARBA4, "select C_ARBA_ACTO AS C_ID, IIF(C_ARBA_ACTO = 0, '', CAST(C_ARBA_ACTO AS NVARCHAR) + '-' + DESCRIPCION) as DESCRIPCION from T_ARBA_ACTOS WHERE CERTIFICADOS = 1 ORDER BY DESCRIPCION", "ARBA ACTOS");
            Clases.Varias.Cargo_Combo(comboARBA5, "select C_ARBA_ACTO AS C_ID, IIF(C_ARBA_ACTO = 0, '', CAST(C_ARBA_ACTO AS NVARCHAR) + '-' + DESCRIPCION) as DESCRIPCION from T_ARBA_ACTOS WHERE CERTIFICADOS = 1 ORDER BY DESCRIPCION", "ARBA ACTOS");
            Clases.Varias.Cargo_Combo(comboARBA_INFORME, "select C_ARBA_ACTO AS C_ID, IIF(C_ARBA_ACTO = 0, '', CAST(C_ARBA_ACTO AS NVARCHAR) + '-' + DESCRIPCION) as DESCRIPCION from T_ARBA_ACTOS WHERE INFORMES = 1 ORDER BY DESCRIPCION", "ARBA ACTOS");
            Clases.Varias.Cargo_Combo(comboMotivoCatastro, "select C_MOTIVO_ARBA_CATASTRO AS C_ID, DESCRIPCION as DESCRIPCION from MOTIVOS_ARBA_CATASTRO ORDER BY DESCRIPCION", "MOTIVO ARBA CATASTRO");


            // Defaults for a record without ARBA data; Cargar_Asunto overwrites them when the
            // stored ARBA1 is nonzero.
            comboARBA1.SelectedValue = 0;
            comboARBA2.SelectedValue = 0;
            comboARBA3.SelectedValue = 0;
            comboARBA4.SelectedValue = 0;
            comboARBA5.SelectedValue = 0;
            comboMotivoCatastro.SelectedValue = 28;
            comboARBA_INFORME.SelectedValue = 0;

            // Pre-selects the logged-in user as operator; a stored C_OPERADOR replaces it later in
            // Cargar_Asunto.
            comboOperador.SelectedValue = Program.Variables.WC_Usuario;

            if (comboIntermediario.Items.Count > 0) comboIntermediario.SelectedIndex = 0;
            Cargar_Asunto();

        }

        /// <summary>
        /// Refills the intermediary list with PERSONA_FISICA = 0 and no ordering, which is a
        /// different row set from the one Load uses (PERSONA_FISICA = 1).
        /// </summary>
        public void Actualizar()
        {
            Clases.Varias.Cargo_Combo(comboIntermediario, "select CLIENTES.C_CLIENTE AS C_ID, LTRIM(RTRIM(PREFIJO)) AS DESCRIPCION from CLIENTES WHERE PERSONA_FISICA = 0", "INTERMEDIARIOS");
          
        }

        /// <summary>
        /// Loads the asunto through TraerAsuntos and copies its columns into the controls. The
        /// order of assignments matters because some assignments fire handlers. Setting comboActo
        /// reloads comboResumido. Setting comboNotario runs Traer_Notario, which changes the
        /// jurisdiction. Setting comboJurisdiccion resets the ARBA combos. Each dependent value is
        /// therefore assigned after the control that would reset it. If no row comes back, the
        /// controls keep their Load defaults.
        /// </summary>
        private void Cargar_Asunto()
        {
            SqlConnection cnn;
            cnn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand oSql;
            SqlDataReader oDr = null;

            oSql = new SqlCommand("TraerAsuntos", cnn);
            oSql.CommandType = CommandType.StoredProcedure;
            oSql.Parameters.Add("@C_ASUNTO", SqlDbType.Int).Value = WC_Asunto;
            cnn.Open();
            oDr = oSql.ExecuteReader();

            if (oDr.HasRows == true)
            {
                oDr.Read();
                SqlConnection oCnn2 = new SqlConnection(Program.Variables.WBaseMG);
                SqlDataReader oDr2 = null;

                // When the stored notary has BAJA = 1, the full notary list is loaded so that
                // notary can still be shown and selected; otherwise only rows with BAJA = 0 are
                // offered.
                String cTSource = "SELECT * FROM NOTARIOS WHERE C_NOTARIO = " + oDr["C_NOTARIO"].ToString()+ " AND BAJA = 1";
                SqlCommand oCmd = new SqlCommand(cTSource, oCnn2);
                oCnn2.Open();
                oDr2 = oCmd.ExecuteReader();
                if (oDr2.HasRows == true)
                    Clases.Varias.Cargo_Combo(comboNotario, "select C_NOTARIO AS C_ID, APELLIDO + SPACE(1) + NOMBRES as DESCRIPCION from NOTARIOS", "NOTARIOS");
                else Clases.Varias.Cargo_Combo(comboNotario, "select C_NOTARIO AS C_ID, APELLIDO + SPACE(1) + NOMBRES as DESCRIPCION from NOTARIOS WHERE BAJA = 0", "NOTARIOS");
                oCnn2.Close();
                
                textBox1.Text = oDr["ENCAB"].ToString();

                 oDr2 = null;
                 // The acto is stored as a key, but the combos hold text. The ACTOS row gives back
                 // the ACTO and RESUMIDO strings to search for.
                 cTSource = "SELECT * FROM ACTOS WHERE C_ACTO = " + oDr["C_ACTO"].ToString();
                 oCmd = new SqlCommand(cTSource, oCnn2);
                 oCnn2.Open();
                 oDr2 = oCmd.ExecuteReader();
                 if (oDr2.HasRows == true)
                 {
                     oDr2.Read();
                     // FindString matches the first item whose text starts with the given string
                     // and returns -1 when nothing matches, and index -1 clears the selection.
                     // This assignment also fires comboActo_SelectedIndexChanged, which refills
                     // comboResumido, so the resumido lookup must come after it.
                     Int32 Indice = comboActo.FindString(oDr2["ACTO"].ToString());
                     comboActo.SelectedIndex = Indice;
                     Indice = comboResumido.FindString(oDr2["RESUMIDO"].ToString());
                     comboResumido.SelectedIndex = Indice;
                 }
                 oCnn2.Close();

                 // A nonzero C_CLIENTE selects that intermediary. Checking checkBox1 makes the
                 // combo visible through checkBox1_CheckedChanged.
                 if (Convert.ToInt32(oDr["C_CLIENTE"].ToString()) != 0)
                 {
                     comboIntermediario.SelectedValue = Convert.ToInt32(oDr["C_CLIENTE"].ToString());
                     checkBox1.Checked = true;
                 }
                 else

                     comboIntermediario.Visible = false;
                 
                // These run after the acto lookup, and notary comes before jurisdiction on
                // purpose. Selecting the notary makes Traer_Notario set the notary's own
                // jurisdiction, and the next line then restores the jurisdiction stored on the
                // asunto.
                comboOperador.SelectedValue = Convert.ToInt32(oDr["C_OPERADOR"].ToString());
                comboNotario.SelectedValue = Convert.ToInt32(oDr["C_NOTARIO"].ToString());
                comboJurisdiccion.SelectedValue = Convert.ToInt32(oDr["C_JURISDICCION"].ToString());
                txtFecha_Ingreso.Value = Convert.ToDateTime(oDr["FEC_ING_E"].ToString());
                textBox3.Text = oDr["CARPETA"].ToString();

                // Only the row with C_TRAMITE = 1 is read. Its FECHA_REGISTRO becomes
                // WFECHA_DOMINIO, which Confirmar_Click later compares with the intake date.
                cTSource = "SELECT * FROM TRAMITES WHERE C_ASUNTO = " + WC_Asunto + " AND C_TRAMITE = 1";
                oCmd = new SqlCommand(cTSource, oCnn2);
                oCnn2.Open();
                oDr2 = oCmd.ExecuteReader();
                if (oDr2.HasRows == true)
                {
                    oDr2.Read();
                    WFECHA_DOMINIO = Convert.ToDateTime(oDr2["FECHA_REGISTRO"].ToString());
                }
                oCnn2.Close();

                // The comboJurisdiccion assignment above has already fired its handler and reset
                // the ARBA combos, so the stored ARBA values set here are the ones that remain.
                // Checking checkActosArba shows all three ARBA groups through its handler.
                if (Convert.ToInt32(oDr["C_JURISDICCION"].ToString()) == 1)
                {
                    checkActosArba.Visible = true;
                    if (Convert.ToInt32(oDr["ARBA1"].ToString()) != 0)
                    {
                        checkActosArba.Checked = true;
                        comboARBA1.SelectedValue = Convert.ToInt32(oDr["ARBA1"].ToString());
                        comboARBA2.SelectedValue = Convert.ToInt32(oDr["ARBA2"].ToString());
                        comboARBA3.SelectedValue = Convert.ToInt32(oDr["ARBA3"].ToString());
                        comboARBA4.SelectedValue = Convert.ToInt32(oDr["ARBA4"].ToString());
                        comboARBA5.SelectedValue = Convert.ToInt32(oDr["ARBA5"].ToString());
                        comboARBA_INFORME.SelectedValue = Convert.ToInt32(oDr["ARBA_INFORME"].ToString());
                        comboMotivoCatastro.SelectedValue = Convert.ToInt32(oDr["C_MOTIVO_ARBA_CATASTRO"].ToString());
                    }
                    else
                    {
                        // With no stored ARBA1, the three groups are hidden explicitly. The
                        // jurisdiction handler made GARBAI and GARBAMC visible, and the check box
                        // was already unchecked, so its handler would not fire.
                        checkActosArba.Checked = false;
                        comboARBA_INFORME.SelectedValue = 0;
                        comboMotivoCatastro.SelectedValue = 28;
                        GARBA.Visible = false;
                        GARBAI.Visible = false;
                        GARBAMC.Visible = false;
                    }
                }
                oDr.Close();
            }

            cnn.Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close(); 
        }

        /// <summary>
        /// Saves the header. Validation failures return early and leave the form open. The form
        /// closes only after the stored procedure succeeds; if ExecuteNonQuery throws, the finally
        /// block still closes the connection and the exception skips Close().
        /// </summary>
        private void Confirmar_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("Debe cargar un encabezamiento");
                textBox1.Focus();
                return;
            }

            if (comboOperador.SelectedValue == null)
            {
                MessageBox.Show("Debe seleccionar un operador");
                comboOperador.Focus();
                return;
            }
            // This only applies when Cargar_Asunto found a TRAMITES row. Example: a registration
            // date of 2020-03-01 with an intake date of 2020-03-10 is blocked, because 03-01 <
            // 03-10.
            if(WFECHA_DOMINIO.Year > 1900)
            {
                if (WFECHA_DOMINIO < Convert.ToDateTime(txtFecha_Ingreso.Value))
                {
                    MessageBox.Show("La fecha de dominio es menor a la fecha de ingreso a escribanía" + Environment.NewLine + "Ingrese al seguimiento y modifique la fecha de dominio");
                    comboOperador.Focus();
                    return;
                }

            }
            

            // A non-integer carpeta is replaced with "0", so the Convert.ToInt64 below cannot
            // fail, and the duplicate check is skipped for zero.
            if (!Clases.Varias.EsEntero(textBox3.Text)) textBox3.Text = "0";

            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand oSql = null;

            // Looks for another asunto (C_ASUNTO != this one) that uses the same carpeta number.
            // Only the first such row is reported. Example: carpeta 15 already used by asunto 42
            // produces a message naming asunto 42, and answering No returns without saving.
            if (Convert.ToInt64(textBox3.Text) > 0)
            {
                string WMSG = "";
                string WSQL = "SELECT * FROM ASUNTOS WHERE CARPETA = " + Convert.ToInt64(textBox3.Text) + " AND C_ASUNTO != " + WC_Asunto;
                SqlDataReader oDr = null;
                oSql = new SqlCommand(WSQL, cnn);
                cnn.Open();
                oDr = oSql.ExecuteReader();
                if (oDr.HasRows == true)
                {
                    oDr.Read();
                    WMSG = "La CARPETA N° " + textBox3.Text + " pertence a: " + Environment.NewLine + oDr["ENCAB"].ToString() + " del ASUNTO N° " + oDr["C_ASUNTO"].ToString();
                    cnn.Close();
                }

                cnn.Close();

                if (WMSG != "")
                {
                    if (MessageBox.Show(WMSG + Environment.NewLine + "¿Continúa con la CARPETA N° " + textBox3.Text + "?", "Control N° de CARPETA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                }
            }

            // The acto key is found from the displayed ACTO and RESUMIDO texts. When no ACTOS row
            // matches both, WC_Acto stays "0" and WACTO stays empty, and those values are saved.
            string WC_Acto = "0";
            string WACTO = "";
            SqlDataReader oDr2 = null;
            string WSQL2 = "SELECT * FROM ACTOS WHERE ACTO = @ACTO AND RESUMIDO = @RESUMIDO";
            SqlCommand oSql2 = new SqlCommand(WSQL2, cnn);
            oSql2.Parameters.Add("@ACTO", SqlDbType.NVarChar).Value = comboActo.Text;
            oSql2.Parameters.Add("@RESUMIDO", SqlDbType.NVarChar).Value = comboResumido.Text;
            cnn.Open();
            oDr2 = oSql2.ExecuteReader();
            if (oDr2.HasRows == true)
            {
                oDr2.Read();
                WC_Acto = oDr2["C_ACTO"].ToString();
                // The saved description joins the two texts with one space, for example "X" and
                // "Y" give "X Y".
                WACTO = oDr2["ACTO"].ToString() + " " + oDr2["RESUMIDO"].ToString(); 
            }

            cnn.Close();
            SqlConnection oCnn;


            oCnn = new SqlConnection(Program.Variables.WBaseMG);

            
                oSql = new SqlCommand("UpdateEncabezamiento", oCnn);
                oSql.Parameters.Add("@C_ASUNTO", SqlDbType.Int).Value = WC_Asunto;
                oSql.Parameters.Add("@ENCAB", SqlDbType.NVarChar).Value = textBox1.Text.Trim();
                oSql.Parameters.Add("@FEC_ING_E", SqlDbType.NVarChar).Value = Convert.ToDateTime(this.txtFecha_Ingreso.Value);
                oSql.Parameters.Add("@C_OPERADOR", SqlDbType.Int).Value = comboOperador.SelectedValue;
                oSql.Parameters.Add("@C_NOTARIO", SqlDbType.Int).Value = comboNotario.SelectedValue;
                oSql.Parameters.Add("@C_JURISDICCION", SqlDbType.Int).Value = comboJurisdiccion.SelectedValue;
                oSql.Parameters.Add("@CARPETA", SqlDbType.NVarChar).Value = textBox3.Text.Trim();
                // With the intermediary box unchecked, the client is saved as 0 whatever the
                // hidden combo still shows. Cargar_Asunto reads 0 back as "no intermediary".
                if (checkBox1.Checked)
                {
                    oSql.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = comboIntermediario.SelectedValue;
                }
                else
                {
                    oSql.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = 0;
                }
                oSql.Parameters.Add("@C_ACTO", SqlDbType.Int).Value = WC_Acto;
                oSql.Parameters.Add("@ACTO", SqlDbType.NVarChar).Value = WACTO;

                // An empty ARBA combo, where SelectedValue is null, is sent as 0. Unchecked, the
                // same zeros are used, together with the motive value that Load and Cargar_Asunto
                // also use as their default.
                if (checkActosArba.Checked)
                {
                    if (comboARBA1.SelectedValue == null)  oSql.Parameters.Add("@ARBA1", SqlDbType.Int).Value = 0;
                    else oSql.Parameters.Add("@ARBA1", SqlDbType.Int).Value = comboARBA1.SelectedValue;

                    if (comboARBA2.SelectedValue == null) oSql.Parameters.Add("@ARBA2", SqlDbType.Int).Value = 0;
                    else oSql.Parameters.Add("@ARBA2", SqlDbType.Int).Value = comboARBA2.SelectedValue;

                    if (comboARBA3.SelectedValue == null) oSql.Parameters.Add("@ARBA3", SqlDbType.Int).Value = 0;
                    else oSql.Parameters.Add("@ARBA3", SqlDbType.Int).Value = comboARBA3.SelectedValue;

                    if (comboARBA4.SelectedValue == null) oSql.Parameters.Add("@ARBA4", SqlDbType.Int).Value = 0;
                    else oSql.Parameters.Add("@ARBA4", SqlDbType.Int).Value = comboARBA4.SelectedValue;

                    if (comboARBA5.SelectedValue == null) oSql.Parameters.Add("@ARBA5", SqlDbType.Int).Value = 0;
                    else oSql.Parameters.Add("@ARBA5", SqlDbType.Int).Value = comboARBA5.SelectedValue;

                    if (comboARBA_INFORME.SelectedValue == null) oSql.Parameters.Add("@ARBA_INFORME", SqlDbType.Int).Value = 0;
                    else oSql.Parameters.Add("@ARBA_INFORME", SqlDbType.Int).Value = comboARBA_INFORME.SelectedValue;

                    oSql.Parameters.Add("@C_MOTIVO_ARBA_CATASTRO", SqlDbType.Int).Value = comboMotivoCatastro.SelectedValue;

                }
                else
                {
                    oSql.Parameters.Add("@ARBA1", SqlDbType.Int).Value = 0;
                    oSql.Parameters.Add("@ARBA2", SqlDbType.Int).Value = 0;
                    oSql.Parameters.Add("@ARBA3", SqlDbType.Int).Value = 0;
                    oSql.Parameters.Add("@ARBA4", SqlDbType.Int).Value = 0;
                    oSql.Parameters.Add("@ARBA5", SqlDbType.Int).Value = 0;
                    oSql.Parameters.Add("@ARBA_INFORME", SqlDbType.Int).Value = 0;
                    oSql.Parameters.Add("@C_MOTIVO_ARBA_CATASTRO", SqlDbType.Int).Value = 28;
                }

            try
            {
                oCnn.Open();
                oSql.CommandType = CommandType.StoredProcedure;
                oSql.ExecuteNonQuery();
            }
            finally
            {
                oCnn.Close();

             }

            Close(); 
        }

        /// <summary>
        /// Fills a combo with autocomplete from a query that returns a DESCRIPCION column. Each
        /// row's text goes into a custom suggestion list. DataSource and DisplayMember are set
        /// inside the loop, so with zero rows the combo is left with no data source and an empty
        /// suggestion list.
        /// </summary>
        private void Cargo_ComboSID(ComboBox ComboB, string SQL, string DescTabla)
        {
            ComboB.DataSource = null;
            ComboB.Items.Clear();

            ComboB.AutoCompleteSource = AutoCompleteSource.CustomSource;
            ComboB.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

            AutoCompleteStringCollection source = new AutoCompleteStringCollection();

            SqlConnection cnn;

            cnn = new SqlConnection(Program.Variables.WBaseMG);
            
            SqlDataAdapter oAdapter = new SqlDataAdapter(SQL, cnn);
            DataTable oTable = new DataTable();
            oAdapter.Fill(oTable);

            for (int i = 0; i < oTable.Rows.Count; ++i)
            {
                DataRow row = oTable.Rows[i];
                source.Add(row["DESCRIPCION"].ToString());
                ComboB.DataSource = oTable;
                ComboB.DisplayMember = "DESCRIPCION";
            }
           
            ComboB.AutoCompleteCustomSource = source;
            cnn.Close();
        }

        /// <summary>
        /// Refills the resumido list with the rows for the selected acto text. Doubling the
        /// apostrophes keeps the text inside the SQL literal, so a text such as ab'c is sent as
        /// ab''c.
        /// </summary>
        private void comboActo_SelectedIndexChanged(object sender, EventArgs e)
        {
            Clases.Varias.Cargo_Combo(comboResumido, "select 0 AS C_ID, RESUMIDO as DESCRIPCION from ACTOS WHERE ACTO = '"+ comboActo.Text.Replace("'", "''") + "' ORDER BY RESUMIDO", "ACTOS");
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Runs when the client dialog opened from PAgregar closes. It refills intermediaries from
        /// clients joined to CLIENTES_CATEGORIAS with C_CATEGORIA = 4, so newly added clients
        /// appear.
        /// </summary>
        private void frmClientes_FormClosed(object sender, FormClosedEventArgs e)
        {
            Clases.Varias.Cargo_Combo(comboIntermediario, "select CLIENTES.C_CLIENTE AS C_ID, LTRIM(RTRIM(PREFIJO)) AS DESCRIPCION from CLIENTES, CLIENTES_CATEGORIAS WHERE CLIENTES.C_CLIENTE = CLIENTES_CATEGORIAS.C_CLIENTE AND C_CATEGORIA = 4", "INTERMEDIARIOS");
        }
        /// <summary>
        /// Refills the acto list after the acto maintenance dialog closes, using the same grouped
        /// query as Load, so each ACTO appears once.
        /// </summary>
        private void frmActos_FormClosed(object sender, FormClosedEventArgs e)
        {
            Clases.Varias.Cargo_Combo(comboActo, "select 0 AS C_ID, ACTO as DESCRIPCION from ACTOS GROUP BY ACTO ORDER BY DESCRIPCION", "ACTOS");
        }

        /// <summary>
        /// Places PAgregar as a square, the same size as the combo's height, just to the right of
        /// the combo. It also records the combo in WControl so the click opens the matching dialog.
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
        /// Hides the add button as focus leaves the acto combo.
        /// </summary>
        private void comboActo_Validating(object sender, CancelEventArgs e)
        {
            PAgregar.Visible = false;
        }
        /// <summary>
        /// Same placement as for the acto combo. Nothing here hides it again when focus leaves the
        /// intermediary combo.
        /// </summary>
        private void comboIntermediario_Enter(object sender, EventArgs e)
        {
            PAgregar.Left = comboIntermediario.Left + comboIntermediario.Width;
            PAgregar.Top = comboIntermediario.Top;
            PAgregar.Width = comboIntermediario.Height;
            PAgregar.Height = comboIntermediario.Height;
            PAgregar.Visible = true;
            WControl = "comboIntermediario";
        }

        /// <summary>
        /// Makes Enter behave like Tab by sending a TAB keystroke, so focus follows TabIndex:
        /// notary 0, jurisdiction 1, header text 2, acto 3, resumido 4, operator 5, and so on.
        /// Handled stops the combo from processing Enter itself. The KeyDown handlers below work
        /// the same way for their own controls.
        /// </summary>
        private void comboNotario_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
                return;
            }
        }

        private void comboJurisdiccion_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
                return;
            }
        }

        private void comboActo_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
                return;
            }
        }

        private void comboResumido_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
                return;
            }
        }

        private void comboOperador_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
                return;
            }
        }

        private void comboIntermediario_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
                return;
            }
        }

        private void txtFecha_Ingreso_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
                return;
            }
        }

        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Runs on every selection change, including the ones made while the list is being bound
        /// and the ones made by Cargar_Asunto.
        /// </summary>
        private void comboNotario_SelectedValueChanged(object sender, EventArgs e)
        {
            Traer_Notario();
        }

        private void Traer_Notario()
        {
            // While the combo is being bound, SelectedValue can be the row object itself, which
            // converts to this type name. The method returns so that text is not sent as a notary
            // key.
            if (comboNotario.SelectedValue.ToString() == "System.Data.DataRowView") return;

            try
            {
                SqlConnection cnn;
                cnn = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand oSql;
                SqlDataReader oDr = null;

                oSql = new SqlCommand("TraerNotarios", cnn);
                oSql.CommandType = CommandType.StoredProcedure;
                oSql.Parameters.Add("@C_NOTARIO", SqlDbType.Int).Value = comboNotario.SelectedValue;
                cnn.Open();
                oDr = oSql.ExecuteReader();

                if (oDr.HasRows == true)
                {
                    oDr.Read();
                    // Copies the notary's JURISDICCION into the jurisdiction combo, which in turn
                    // fires comboJurisdiccion_SelectedValueChanged. Any database error is shown in
                    // full in a message box rather than thrown.
                    comboJurisdiccion.SelectedValue = Convert.ToInt32(oDr["JURISDICCION"]);
                }
                cnn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }    

        }

        /// <summary>
        /// The intermediary combo's visibility mirrors the check box. Its value is saved only while
        /// the box is checked.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked) comboIntermediario.Visible = true;
            else comboIntermediario.Visible = false;
        }

        /// <summary>
        /// Opens the maintenance dialog for whichever combo last had focus. The FormClosed handlers
        /// refill that combo once the modal dialog closes. When WControl is still null, no case
        /// matches and nothing happens.
        /// </summary>
        private void PAgregar_Click(object sender, EventArgs e)
        {
            switch (WControl)
            {
                case "comboActo":
                    frmActos oFormActos = new frmActos();
                    oFormActos.FormClosed += new FormClosedEventHandler(frmActos_FormClosed);
                    oFormActos.ShowDialog();
                    break;
                case "comboIntermediario":
                    // Opens the clients form with these fixed arguments. frmClientes_FormClosed
                    // then reloads the intermediary list.
                    frmClientes oFormClie = new frmClientes(0, "", 4, "");
                    oFormClie.FormClosed += new FormClosedEventHandler(frmClientes_FormClosed);
                    oFormClie.ShowDialog();
                    break;

            }
        }

        /// <summary>
        /// The toolbar buttons act through their own Click handlers; this strip-level handler does
        /// nothing.
        /// </summary>
        private void toolStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

       

        /// <summary>
        /// Shows the help window for the "ASUNTOS" key as a modal dialog.
        /// </summary>
        private void Ayuda_Click(object sender, EventArgs e)
        {
            CapaMenu.frmAyuda oFormAyuda = new CapaMenu.frmAyuda("ASUNTOS");
            oFormAyuda.ShowDialog();
        }

      

        private void axWindowsMediaPlayer1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Jurisdiction 1 shows the ARBA check box and the informe and catastro groups, and resets
        /// the ARBA combos, with ARBA1 set to 100. Any other jurisdiction hides them and zeroes the
        /// combos. During binding, SelectedValue can be a non-numeric row object; Convert.ToInt32
        /// then throws, and the empty catch leaves everything unchanged.
        /// </summary>
        private void comboJurisdiccion_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(comboJurisdiccion.SelectedValue) == 1)
                {
                    this.checkActosArba.Visible = true;

                    comboARBA1.SelectedValue = 100;
                    comboARBA2.SelectedValue = 0;
                    comboARBA3.SelectedValue = 0;
                    comboARBA4.SelectedValue = 0;
                    comboARBA5.SelectedValue = 0;
                    comboARBA_INFORME.SelectedValue = 0;
                    GARBAMC.Visible = true;
                    GARBAI.Visible = true;


                }
                else
                {
                    this.checkActosArba.Visible = false;
                    comboARBA1.SelectedValue = 0;
                    comboARBA2.SelectedValue = 0;
                    comboARBA3.SelectedValue = 0;
                    comboARBA4.SelectedValue = 0;
                    comboARBA5.SelectedValue = 0;
                    comboARBA_INFORME.SelectedValue = 0;
                    GARBAMC.Visible = false;
                    GARBAI.Visible = false;
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The certificate, informe and catastro groups are shown or hidden together with the check
        /// box. Cargar_Asunto relies on this to reveal the groups for stored ARBA data.
        /// </summary>
        private void checkActosArba_CheckedChanged(object sender, EventArgs e)
        {
            if(checkActosArba.Checked)
            {
                GARBA.Visible = true;
                GARBAI.Visible = true;
                GARBAMC.Visible = true;
            }
            else
            {
                GARBA.Visible = false;
                GARBAI.Visible = false;
                GARBAMC.Visible = false;
            }
        }
    }
}
