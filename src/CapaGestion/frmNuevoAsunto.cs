/*
 * Creates a new matter record. On load it fills every lookup combo from the database and
 * preselects the notary, the operator and the ARBA defaults. Picking a notary pulls that notary's
 * jurisdiction and suggested folder number through Traer_Notario. Confirmar_Click checks the
 * header and folder number, resolves the act code by matching the act and summary texts in ACTOS,
 * and warns when the folder number is already in use. It then inserts through the InsertarASUNTOS
 * stored procedure and opens frmAsuntos on the new record's C_ASUNTO. The jurisdiction combo and
 * the RPI checkbox show or hide the ARBA groups and reset their combos.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using VelsaRa.Clases;

namespace VelsaRa.CapaGestion
{
    public partial class frmNuevoAsunto : Form
    {
        /// <summary>
        /// True until the last line of frmNuevoAsunto_Load; comboNotario_SelectedIndexChanged reads
        /// it to skip Traer_Notario while the combos are still being filled.
        /// </summary>
        bool es_primero = true;
        /// <summary>
        /// Name of the control whose add picture was last shown; comboActo_Enter sets it and
        /// PAgregar_Click switches on it, handling only "comboActo".
        /// </summary>
        private string WControl;

        public frmNuevoAsunto()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: comboJurisdiccion is filled before the notary is chosen so Traer_Notario
        /// can select the notary's jurisdiction in it.
        /// </summary>
        private void frmNuevoAsunto_Load(object sender, EventArgs e)
        {
            Varias.Cargo_Combo(comboJurisdiccion, "select C_PROVINCIA AS C_ID, DESCRIPCION_J as DESCRIPCION from PROVINCIAS WHERE JURISDICCION = 1 ORDER BY DESCRIPCION", "JURISDICCION");

            // Every act row gets C_ID 0, so acts are told apart only by their text;
            // Confirmar_Click later matches ACTOS rows on comboActo.Text for this reason.
            Varias.Cargo_Combo(comboActo, "select 0 AS C_ID, ACTO as DESCRIPCION from ACTOS GROUP BY ACTO ORDER BY DESCRIPCION", "ACTOS");
            // Needs at least one act row, because index 0 must exist; comboResumido is filled for
            // the chosen act by comboActo_SelectedIndexChanged.
            comboActo.SelectedIndex = 0;

            Varias.Cargo_Combo(comboNotario, "select C_NOTARIO AS C_ID, APELLIDO + SPACE(1) + NOMBRES AS DESCRIPCION from NOTARIOS WHERE BAJA = 0 ORDER BY DESCRIPCION", "Notarios");
            // Preselects the notary whose C_NOTARIO is 1, if that row is in the list.
            comboNotario.SelectedValue = 1; //C_NOTARIO
            Traer_Notario(); // Mono no avisa SelectedValueChanged al fijar ValueMember
            Varias.Cargo_Combo(comboOperador, "select C_USUARIO AS C_ID, APYNOM AS DESCRIPCION from USUARIOS ORDER BY DESCRIPCION", "Operadores");
            // Preselects the operator whose C_USUARIO equals Program.Variables.WC_Usuario.
            comboOperador.SelectedValue = Program.Variables.WC_Usuario;

            // The IIF shows the row with C_ARBA_ACTO 0 as a blank entry and every other row as
            // "code-description", so a SelectedValue of 0 selects the blank entry; the five
            // certificate combos list only acts flagged CERTIFICADOS.
            Varias.Cargo_Combo(comboARBA1, "select C_ARBA_ACTO AS C_ID, IIF(C_ARBA_ACTO = 0, '', CAST(C_ARBA_ACTO AS NVARCHAR) + '-' + DESCRIPCION) as DESCRIPCION from T_ARBA_ACTOS WHERE CERTIFICADOS = 1 ORDER BY DESCRIPCION", "ARBA ACTOS");
            Varias.Cargo_Combo(comboARBA2, "select C_ARBA_ACTO AS C_ID, IIF(C_ARBA_ACTO = 0, '', CAST(C_ARBA_ACTO AS NVARCHAR) + '-' + DESCRIPCION) as DESCRIPCION from T_ARBA_ACTOS WHERE CERTIFICADOS = 1 ORDER BY DESCRIPCION", "ARBA ACTOS");
            Varias.Cargo_Combo(comboARBA3, "select C_ARBA_ACTO AS C_ID, IIF(C_ARBA_ACTO = 0, '', CAST(C_ARBA_ACTO AS NVARCHAR) + '-' + DESCRIPCION) as DESCRIPCION from T_ARBA_ACTOS WHERE CERTIFICADOS = 1 ORDER BY DESCRIPCION", "ARBA ACTOS");
            Varias.Cargo_Combo(comboARBA4, "select C_ARBA_ACTO AS C_ID, IIF(C_ARBA_ACTO = 0, '', CAST(C_ARBA_ACTO AS NVARCHAR) + '-' + DESCRIPCION) as DESCRIPCION from T_ARBA_ACTOS WHERE CERTIFICADOS = 1 ORDER BY DESCRIPCION", "ARBA ACTOS");
            Varias.Cargo_Combo(comboARBA5, "select C_ARBA_ACTO AS C_ID, IIF(C_ARBA_ACTO = 0, '', CAST(C_ARBA_ACTO AS NVARCHAR) + '-' + DESCRIPCION) as DESCRIPCION from T_ARBA_ACTOS WHERE CERTIFICADOS = 1 ORDER BY DESCRIPCION", "ARBA ACTOS");

            // The report combo uses the same display rule but lists only acts flagged INFORMES.
            Varias.Cargo_Combo(comboARBA_INFORME, "select C_ARBA_ACTO AS C_ID, IIF(C_ARBA_ACTO = 0, '', CAST(C_ARBA_ACTO AS NVARCHAR) + '-' + DESCRIPCION) as DESCRIPCION from T_ARBA_ACTOS WHERE INFORMES = 1 ORDER BY DESCRIPCION", "ARBA ACTOS");

            Varias.Cargo_Combo(comboMotivoCatastro, "select C_MOTIVO_ARBA_CATASTRO AS C_ID, DESCRIPCION as DESCRIPCION from MOTIVOS_ARBA_CATASTRO ORDER BY DESCRIPCION", "MOTIVO ARBA CATASTRO");

            // These run after Traer_Notario has already changed the jurisdiction, so Load always
            // ends with every ARBA combo on 0 and the catastro motive on 28, whatever the
            // jurisdiction handler set earlier.
            comboARBA1.SelectedValue = 0;
            comboARBA2.SelectedValue = 0;
            comboARBA3.SelectedValue = 0;
            comboARBA4.SelectedValue = 0;
            comboARBA5.SelectedValue = 0;
            comboARBA_INFORME.SelectedValue = 0;
            comboMotivoCatastro.SelectedValue = 28;

            es_primero = false;
        }

        /// <summary>
        /// Reads the selected notary through TraerNotarios, selects that notary's jurisdiction
        /// (which fires comboJurisdiccion_SelectedValueChanged) and fills textBox2 with a suggested
        /// folder number. When TIPO_CARPETA is 1, it suggests one more than the notary's highest
        /// CARPETA in ASUNTOS; for example, a highest folder of 57 gives "58". Otherwise it
        /// suggests "0".
        /// </summary>
        private void Traer_Notario()
        {
            // SelectedValue is null before the list is bound, and during binding it can be the
            // DataRowView row itself instead of the id; either case would fail as an Int
            // parameter, so both return early.
            if (comboNotario.SelectedValue == null)
                return;
            if (comboNotario.SelectedValue.ToString() == "System.Data.DataRowView")
                return;
            try
            {
                SqlConnection conexion = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand comando = new SqlCommand("TraerNotarios", conexion);
                SqlDataReader WRegistro = null;
                comando.CommandType = CommandType.StoredProcedure;
                comando.Parameters.Add("@C_NOTARIO", SqlDbType.Int).Value = comboNotario.SelectedValue;
                conexion.Open();
                WRegistro = comando.ExecuteReader();
                if (WRegistro.HasRows)
                {
                    WRegistro.Read();
                    comboJurisdiccion.SelectedValue = WRegistro.GetInt32(WRegistro.GetOrdinal("JURISDICCION")); 
                    // TIPO_CARPETA is compared as text, so only an integer value of exactly 1
                    // takes the numbering branch.
                    if (WRegistro.GetInt32(WRegistro.GetOrdinal("TIPO_CARPETA")).ToString() == "1")
                    {
                        // The first reader still holds the connection open, so the connection is
                        // closed before a second reader is run on it.
                        conexion.Close();
                        string WSql = "SELECT MAX(CARPETA) + 1 as CARPETA FROM ASUNTOS WHERE C_NOTARIO = " + comboNotario.SelectedValue;
                        comando = new SqlCommand(WSql, conexion);
                        WRegistro = null;
                        conexion.Open();
                        WRegistro = comando.ExecuteReader();
                        if (WRegistro.HasRows == true)
                        {
                            WRegistro.Read();
                            // MAX over a notary with no matters yields one row with NULL, which
                            // becomes folder "1".
                            if (WRegistro["CARPETA"] == DBNull.Value)
                                textBox2.Text = "1";
                            else
                                textBox2.Text = WRegistro["CARPETA"].ToString();
                            conexion.Close();
                        }
                        else
                        {
                            textBox2.Text = "1";
                        }
                    }
                    else
                        textBox2.Text = "0";
                }
                conexion.Close();
            }
            catch (Exception ex)
            {
                // Any failure, from the connection or the procedure, is shown as the full
                // exception text; the combo and textBox2 keep whatever values they already had.
                MessageBox.Show(ex.ToString());
            }
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Steps run in order: header check, folder number check, act lookup, duplicate folder
        /// warning, insert, then open the new matter. Any failed check returns before anything is
        /// written.
        /// </summary>
        private void Confirmar_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar un Encabezamiento/Membrete");
                textBox1.Focus();
                return;
            }
            // Pasted text gets past the KeyPress filter, so a non-numeric value is turned back
            // into 0 before it is converted.
            if(!Varias.EsNumero(textBox2.Text))
                textBox2.Text = "0";
            // The matter is not saved when Varias.Control_Asuntos_Nuevo rejects the folder number;
            // the folder number is reset to 0 for another try.
            if (!Varias.Control_Asuntos_Nuevo(Convert.ToInt32(textBox2.Text), 0, 0, DateTime.Now))
            {
                textBox2.Text = "0";
                textBox2.Focus();
                return;
            }

            // These defaults are sent as they are when no ACTOS row matches both texts, for
            // example when comboResumido is empty.
            string WC_ACTO = "0";
            string WACTO = "";
            SqlConnection conexion2 = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader WRegisL = null;
            string WSql3 = "SELECT * FROM ACTOS WHERE ACTO = @ACTO AND RESUMIDO = @RESUMIDO";
            SqlCommand comando2 = new SqlCommand(WSql3, conexion2);
            comando2.Parameters.Add("@ACTO", SqlDbType.NVarChar).Value = comboActo.Text;
            comando2.Parameters.Add("@RESUMIDO", SqlDbType.NVarChar).Value = comboResumido.Text;
            conexion2.Open();
            WRegisL = comando2.ExecuteReader();
            if (WRegisL.HasRows == true)
            {
                WRegisL.Read();
                WC_ACTO = WRegisL["C_ACTO"].ToString();
                // The stored act label is the act and its summary joined by one space, such as
                // "ACT SUMMARY".
                WACTO = WRegisL["ACTO"].ToString() + " " + WRegisL["RESUMIDO"].ToString();
            }
            conexion2.Close();
            // The duplicate check runs only for a folder number above 0. It looks through every
            // row in ASUNTOS, not just the chosen notary's. If folder 58 already belongs to matter
            // 1203, the user sees its ENCAB and matter number, and answering No stops without
            // saving.
            if (Convert.ToInt64(textBox2.Text) > 0)
            {
                string WMensaje = "";
                WSql3 = "SELECT * FROM ASUNTOS WHERE CARPETA = " + Convert.ToInt64(textBox2.Text);
                comando2 = new SqlCommand(WSql3, conexion2);
                conexion2.Open();
                WRegisL = comando2.ExecuteReader();
                if (WRegisL.HasRows == true)
                {
                    WRegisL.Read();
                    WMensaje = "La CARPETA N° " + textBox2.Text + " pertence a: " + Environment.NewLine + WRegisL["ENCAB"].ToString() + " del ASUNTO N° " + WRegisL["C_ASUNTO"].ToString();
                    conexion2.Close();
                }
                conexion2.Close();
                if (WMensaje != "")
                {
                    if (MessageBox.Show(WMensaje + Environment.NewLine + "¿Continúa con la CARPETA N° " + textBox2.Text + "?", "Control N° de CARPETA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                }
            }
            // The finally block closes wcon even when the insert or the follow-up query throws; no
            // exception is caught here.
            SqlConnection wcon = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                SqlCommand comando = new SqlCommand("InsertarASUNTOS", wcon);
                // The procedure fills this output parameter with the new row's ID_ASUNTO, which is
                // read once ExecuteNonQuery returns.
                comando.Parameters.Add("@ID_ASUNTO", SqlDbType.Int).Direction = ParameterDirection.Output;
                comando.Parameters.Add("@C_ACTO", SqlDbType.NVarChar).Value = WC_ACTO;
                comando.Parameters.Add("@ACTO", SqlDbType.NVarChar).Value = WACTO;
                // Only the entry date comes from the date picker; every other date parameter gets
                // the same fixed 1800-01-01 value.
                DateTime WFECHA = Convert.ToDateTime(tFecha.Text);
                comando.Parameters.Add("@FECHA", SqlDbType.DateTime).Value = Convert.ToDateTime("1800-01-01");
                comando.Parameters.Add("@FOLIO", SqlDbType.Int).Value = 0;
                comando.Parameters.Add("@NUMERO", SqlDbType.Int).Value = 0;
                comando.Parameters.Add("@ENCAB", SqlDbType.NVarChar).Value = textBox1.Text.Trim(); 
                comando.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = 0;
                // The folder number is passed as text to an Int parameter; SqlClient converts it
                // when the command runs, and the earlier checks leave it numeric.
                comando.Parameters.Add("@CARPETA", SqlDbType.Int).Value = textBox2.Text;
                comando.Parameters.Add("@NICINM", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@INDICE", SqlDbType.Bit).Value = 0;
                comando.Parameters.Add("@C_JURISDICCION", SqlDbType.Int).Value = comboJurisdiccion.SelectedValue;
                comando.Parameters.Add("@C_NOTARIO", SqlDbType.Int).Value = comboNotario.SelectedValue;
                comando.Parameters.Add("@C_OPERADOR", SqlDbType.Int).Value = comboOperador.SelectedValue;
                comando.Parameters.Add("@FEC_ING_E", SqlDbType.DateTime).Value = WFECHA;
                comando.Parameters.Add("@FEC_ING_R", SqlDbType.DateTime).Value = Convert.ToDateTime("1800-01-01");
                comando.Parameters.Add("@C_ESTADO", SqlDbType.Int).Value = 15;
                comando.Parameters.Add("@FEC_DEV", SqlDbType.DateTime).Value = Convert.ToDateTime("1800-01-01");
                comando.Parameters.Add("@MOTIVO", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@FEC_REINGR", SqlDbType.DateTime).Value = Convert.ToDateTime("1800-01-01");
                comando.Parameters.Add("@FEC_INSCRI", SqlDbType.DateTime).Value = Convert.ToDateTime("1800-01-01");
                comando.Parameters.Add("@FEC_INHIB", SqlDbType.DateTime).Value = Convert.ToDateTime("1800-01-01");
                comando.Parameters.Add("@INHIB_NRO", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@FEC_DOMIN", SqlDbType.DateTime).Value = Convert.ToDateTime("1800-01-01");
                comando.Parameters.Add("@DOMIN_NRO", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@FEC_SECION", SqlDbType.DateTime).Value = Convert.ToDateTime("1800-01-01");
                comando.Parameters.Add("@SECION_NRO", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@EST_PLANO", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@ULTIMO_ORDEN", SqlDbType.Int).Value = 0;
                comando.Parameters.Add("@CANT_TEXTOS", SqlDbType.Int).Value = 0;
                comando.Parameters.Add("@BAJA", SqlDbType.Bit).Value = 0;
                comando.Parameters.Add("@FECHA_ENTREGA", SqlDbType.DateTime).Value = Convert.ToDateTime("1800-01-01");
                comando.Parameters.Add("@PARA_ENTREGAR", SqlDbType.Bit).Value = 0;
                comando.Parameters.Add("@LEGAJO", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@ESCRITURADO", SqlDbType.Bit).Value = 0;
                comando.Parameters.Add("@INSCRIPTO", SqlDbType.Bit).Value = 0;
                comando.Parameters.Add("@ENTREGADO", SqlDbType.Bit).Value = 0;
                comando.Parameters.Add("@VALUACIONTOTAL", SqlDbType.Money).Value = 0;
                comando.Parameters.Add("@MONTOTOTAL", SqlDbType.Money).Value = 0;
                comando.Parameters.Add("@INHIBICIONES", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@DOMINIO", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@OBSERVACION", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@COTIZADOLAR", SqlDbType.Money).Value = 0;
                // A combo with no selected item gives a null SelectedValue, so 0 is sent in its
                // place; the report and motive combos below have no such fallback.
                if (comboARBA1.SelectedValue != null)
                    comando.Parameters.Add("@ARBA1", SqlDbType.Int).Value = comboARBA1.SelectedValue;
                else
                    comando.Parameters.Add("@ARBA1", SqlDbType.Int).Value = 0;
                if (comboARBA2.SelectedValue != null)
                    comando.Parameters.Add("@ARBA2", SqlDbType.Int).Value = comboARBA2.SelectedValue;
                else
                    comando.Parameters.Add("@ARBA2", SqlDbType.Int).Value = 0;
                if (comboARBA3.SelectedValue != null)
                    comando.Parameters.Add("@ARBA3", SqlDbType.Int).Value = comboARBA3.SelectedValue;
                else
                    comando.Parameters.Add("@ARBA3", SqlDbType.Int).Value = 0;
                if (comboARBA4.SelectedValue != null)
                    comando.Parameters.Add("@ARBA4", SqlDbType.Int).Value = comboARBA4.SelectedValue;
                else
                    comando.Parameters.Add("@ARBA4", SqlDbType.Int).Value = 0;
                if (comboARBA5.SelectedValue != null)
                    comando.Parameters.Add("@ARBA5", SqlDbType.Int).Value = comboARBA5.SelectedValue;
                else
                    comando.Parameters.Add("@ARBA5", SqlDbType.Int).Value = 0;
                comando.Parameters.Add("@C_PAGO", SqlDbType.Int).Value = 1;
                comando.Parameters.Add("@ARBA_INFORME", SqlDbType.Int).Value = comboARBA_INFORME.SelectedValue;
                comando.Parameters.Add("@C_MOTIVO_ARBA_CATASTRO", SqlDbType.Int).Value = comboMotivoCatastro.SelectedValue;
                comando.Parameters.Add("@FECHA_COTIZACION", SqlDbType.DateTime).Value = Convert.ToDateTime("1800-01-01");
                wcon.Open();
                comando.CommandType = CommandType.StoredProcedure;
                comando.ExecuteNonQuery();
                // ID_ASUNTO is mapped to C_ASUNTO with a second query, and frmAsuntos is opened
                // with that C_ASUNTO value.
                int WID_ASUNTO = Convert.ToInt32(comando.Parameters["@ID_ASUNTO"].Value);
                wcon.Close();
                comando = new SqlCommand("SELECT C_ASUNTO FROM ASUNTOS WHERE ID_ASUNTO = " + WID_ASUNTO, wcon);
                wcon.Open();
                WRegisL = comando.ExecuteReader();
                WRegisL.Read();
                WID_ASUNTO = Convert.ToInt32(WRegisL["C_ASUNTO"].ToString());
                wcon.Close();
                // ShowDialog blocks until the matter form is closed, and only then does this form
                // close.
                frmAsuntos fAsunto = new frmAsuntos(WID_ASUNTO);
                fAsunto.ShowDialog();
                Close();
            }
            finally
            {
                wcon.Close();
            }
        }

        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void comboNotario_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!es_primero)
                Traer_Notario();
        }

        /// <summary>
        /// Lets only digits reach the folder box. Enter is swallowed, and every other key,
        /// Backspace included, is blocked.
        /// </summary>
        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ((char)13))
            {
                e.Handled = true;
            }
            else if (char.IsNumber(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Wired to the notary combo, so it runs on every change of notary, including the ones
        /// raised while Load binds the list; Traer_Notario's guards cover those.
        /// </summary>
        private void comboNotario_SelectedValueChanged(object sender, EventArgs e)
        {
            Traer_Notario();
        }

        /// <summary>
        /// Opens frmActos modally when the picture was shown for comboActo; its FormClosed handler
        /// reloads the act list.
        /// </summary>
        private void PAgregar_Click(object sender, EventArgs e)
        {
            switch (WControl)
            {
                case "comboActo":
                    frmActos vActos = new frmActos();
                    vActos.FormClosed += frmActos_FormClosed;
                    vActos.ShowDialog();
                    break;
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            frmActos vActos = new frmActos();
            vActos.FormClosed += frmActos_FormClosed;
            vActos.ShowDialog();
        }

        /// <summary>
        /// Reloads only comboActo; comboResumido is filled again when the act selection changes.
        /// </summary>
        void frmActos_FormClosed(object sender, FormClosedEventArgs e)
        {
            Varias.Cargo_Combo(comboActo, "select 0 AS C_ID, ACTO as DESCRIPCION from ACTOS GROUP BY ACTO ORDER BY DESCRIPCION", "ACTOS");
        }

        /// <summary>
        /// Lists the summaries for the selected act. An apostrophe in the act text is doubled so
        /// the quoted literal stays intact.
        /// </summary>
        private void comboActo_SelectedIndexChanged(object sender, EventArgs e)
        {
            Varias.Cargo_Combo(comboResumido, "select 0 AS C_ID, RESUMIDO as DESCRIPCION from ACTOS WHERE ACTO = '" + comboActo.Text.Replace("'", "''") + "' ORDER BY RESUMIDO", "ACTOS");
        }

        /// <summary>
        /// Puts the add picture just right of comboActo as a square the combo's height; with the
        /// designer values this is x 157+389=546, top 218, 21 by 21. It then records the combo in
        /// WControl for PAgregar_Click.
        /// </summary>
        private void comboActo_Enter(object sender, EventArgs e)
        {
            PAgregar.Left = comboActo.Left + comboActo.Width;
            PAgregar.Width = comboActo.Height;
            PAgregar.Height = comboActo.Height;
            PAgregar.Top = comboActo.Top;
            PAgregar.Visible = true;
            WControl = comboActo.Name;
        }

        /// <summary>
        /// Jurisdiction id 1 shows the RPI checkbox and the ARBA reports group and preselects ARBA
        /// act 100 in the first combo. Any other id hides both and sets every ARBA combo to 0.
        /// </summary>
        private void comboJurisdiccion_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(comboJurisdiccion.SelectedValue) == 1)
                {
                    checkActosArba.Visible = true;
                    comboARBA1.SelectedValue = 100;
                    comboARBA2.SelectedValue = 0;
                    comboARBA3.SelectedValue = 0;
                    comboARBA4.SelectedValue = 0;
                    comboARBA5.SelectedValue = 0;
                    comboARBA_INFORME.SelectedValue = 0;
                    GARBAI.Visible = true;
                }
                else
                {
                    checkActosArba.Visible = false;
                    comboARBA1.SelectedValue = 0;
                    comboARBA2.SelectedValue = 0;
                    comboARBA3.SelectedValue = 0;
                    comboARBA4.SelectedValue = 0;
                    comboARBA5.SelectedValue = 0;
                    comboARBA_INFORME.SelectedValue = 0;
                    GARBAI.Visible = false;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Checking shows all three ARBA groups. Unchecking hides the certificates and reports
        /// groups, even for jurisdiction 1, where the jurisdiction handler had shown the reports
        /// group. The two branches reset the combos the same way, except that ARBA1 gets 100 when
        /// checked and 0 when unchecked.
        /// </summary>
        private void checkActosArba_CheckedChanged(object sender, EventArgs e)
        {
            if (checkActosArba.Checked)
            {
                GARBA.Visible = true;
                GARBAI.Visible = true;
                GARBAMC.Visible = true;
                comboARBA1.SelectedValue = 100;
                comboARBA2.SelectedValue = 0;
                comboARBA3.SelectedValue = 0;
                comboARBA4.SelectedValue = 0;
                comboARBA5.SelectedValue = 0;
                comboARBA_INFORME.SelectedValue = 0;
                comboMotivoCatastro.SelectedValue = 28;
            }
            else
            {
                GARBA.Visible = false;
                GARBAI.Visible = false;
                comboARBA1.SelectedValue = 0;
                comboARBA2.SelectedValue = 0;
                comboARBA3.SelectedValue = 0;
                comboARBA4.SelectedValue = 0;
                comboARBA5.SelectedValue = 0;
                comboARBA_INFORME.SelectedValue = 0;
                comboMotivoCatastro.SelectedValue = 28;
            }
        }
    }
}
