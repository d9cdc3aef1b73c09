/*
 * Edits one property row of INMPBA, or of INMCABA when built through the protected constructor,
 * together with its partida numbers and its functional or complementary units. On load, the
 * partida grid gets every partida type of the province. Unless the form is adding, the property
 * row, its own partida numbers and its units are then read. Each unit lives in its dgUFUC row as
 * one ♫-separated string, which Muestro_UFUC renders and frmUFUC receives for editing.
 * Confirmar_Click deletes, inserts or updates the main row, then deletes and rewrites every
 * partida and unit row from the two grids. Unit edits come back through Program.Variables.WArray,
 * which frmUFUC_FormClosed reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using VelsaRa.Clases;

namespace VelsaRa.CapaGestion
{
    public partial class frmInmBSAS : Form
    {
        /// <summary>
        /// Asunto the property belongs to; used in the add-mode title and in the INSERT.
        /// </summary>
        int WC_Asunto = 0;
        /// <summary>
        /// Property key; in add mode it stays as passed until Confirmar_Click replaces it with
        /// MAX(C_INMUEBLE)+1 just before the insert.
        /// </summary>
        int WC_Inmueble = 0;
        string WModo = "";
        /// <summary>
        /// dgUFUC row being edited in frmUFUC; -1 means a new unit, so frmUFUC_FormClosed appends a
        /// row instead of replacing one.
        /// </summary>
        int WRenglonUFUC = -1;

        // Provincia de Buenos Aires (INMPBA) o, en frmInmCABA, Ciudad de Buenos Aires (INMCABA)
        protected string WTabla = "INMPBA";
        /// <summary>
        /// Filters T_PARTIDAS by C_PROVINCIA and is passed on to frmUFUC.
        /// </summary>
        protected int WProvincia = 1;
        protected string WPartido = "PARTIDO";

        // Modo: "A" alta, "M" modificación, "B" baja, "C" consulta de un inmueble de INMPBA
        public frmInmBSAS(int C_Asunto, int C_Inmueble, string Modo)
        {
            InitializeComponent();
            WC_Asunto = C_Asunto;
            WC_Inmueble = C_Inmueble;
            WModo = Modo;

            // Fixed lists: both combos hold 1 or 2 in SelectedValue, which Load sets from
            // C_T_INMUEBLE and C_SEGUN and Confirmar_Click writes back.
            List<Item> Tipos = new List<Item>();
            Tipos.Add(new Item("Parcela", 1));
            Tipos.Add(new Item("Propiedad horizontal", 2));
            comboTInmueble.DisplayMember = "Name";
            comboTInmueble.ValueMember = "Value";
            comboTInmueble.DataSource = Tipos;
            List<Item> Segun = new List<Item>();
            Segun.Add(new Item("Según título", 1));
            Segun.Add(new Item("Según plano", 2));
            comboSegun.DisplayMember = "Name";
            comboSegun.ValueMember = "Value";
            comboSegun.DataSource = Segun;
            // Estado ARBA and inscripción options come from their lookup tables through
            // Varias.Cargo_Combo.
            Varias.Cargo_Combo(comboEstadoArba, "select C_ESTADO_ARBA AS C_ID, DESCRIPCION from T_ESTADOS_ARBA ORDER BY C_ESTADO_ARBA", "ESTADOS");
            Varias.Cargo_Combo(comboInscripcion, "select C_INSCRIPCION AS C_ID, DESCRIPCION from T_INSCRIPCION ORDER BY C_INSCRIPCION", "INSCRIPCIONES");
        }

        // frmInmCABA: el mismo formulario sobre INMCABA
        protected frmInmBSAS(int C_Asunto, int C_Inmueble, string Modo, int Provincia) : this(C_Asunto, C_Inmueble, Modo)
        {
            // Runs after the public constructor, so the combos are already bound; only the table,
            // province, partido column and labels change before Load uses them.
            WTabla = "INMCABA";
            WProvincia = Provincia;
            WPartido = "COMUNA";
            label6.Text = "Barrio";
            label7.Text = "Comuna";
            Name = "frmInmCABA";
            Text = "Inmueble Ciudad de Buenos Aires";
        }

        private void frmInmBSAS_Load(object sender, EventArgs e)
        {
            SqlConnection Conn = new SqlConnection(Program.Variables.WBaseMG);
            // One row per partida type of the province with an empty NUMERO; in add mode they stay
            // empty, otherwise the saved numbers are filled in further down.
            SqlDataAdapter G = new SqlDataAdapter("select * from T_PARTIDAS WHERE C_PROVINCIA = " + WProvincia + " ORDER BY C_PARTIDA", Conn);
            DataTable WPartidas = new DataTable();
            G.Fill(WPartidas);
            foreach (DataRow Row in WPartidas.Rows)
            {
                int i = dgPartida.Rows.Add();
                dgPartida.Rows[i].Cells["C_PARTIDA"].Value = Row["C_PARTIDA"].ToString();
                dgPartida.Rows[i].Cells["DESCRIPCION"].Value = Row["DESCRIPCION"].ToString().Trim();
                dgPartida.Rows[i].Cells["NUMERO"].Value = "";
            }

            switch (WModo)
            {
                case "A":
                    Text = "Alta de inmueble del asunto N° " + WC_Asunto;
                    textSuperficie.Text = "0,0000";
                    // Nothing to read yet: surface starts at zero in four-decimal form, and the
                    // key is assigned at save time.
                    return;
                case "M":
                    Text = "Modificación del inmueble N° " + WC_Inmueble;
                    break;
                // Delete shows the data read-only and turns the button into the delete action; the
                // default branch covers "C" and any other mode.
                case "B":
                    Text = "Baja del inmueble N° " + WC_Inmueble;
                    Confirmar.Text = "&Borrar";
                    panelDatos.Enabled = false;
                    break;
                default:
                    Text = "Consulta del inmueble N° " + WC_Inmueble;
                    Confirmar.Visible = false;
                    panelDatos.Enabled = false;
                    break;
            }

            G = new SqlDataAdapter("select * from " + WTabla + " WHERE C_INMUEBLE = " + WC_Inmueble, Conn);
            DataTable W0 = new DataTable();
            G.Fill(W0);
            // Missing row: the form stays open, but it can't be confirmed.
            if (W0.Rows.Count == 0)
            {
                MessageBox.Show("No se encuentra el inmueble N° " + WC_Inmueble);
                Confirmar.Visible = false;
                return;
            }
            // If more than one row matched, the last one read is shown.
            DataRow Inm = W0.Rows[W0.Rows.Count - 1];
            textCalle.Text = Inm["CALLE"].ToString().Trim();
            textNro.Text = Inm["NRO"].ToString().Trim();
            textPiso.Text = Inm["PISO"].ToString().Trim();
            textEntre1.Text = Inm["ENTREC1"].ToString().Trim();
            textEntre2.Text = Inm["ENTREC2"].ToString().Trim();
            textLocalidad.Text = Inm["LOCALIDAD"].ToString().Trim();
            textPartido.Text = Inm[WPartido].ToString().Trim();
            textCodigo.Text = Inm["CODIGO"].ToString().Trim();
            textZona.Text = Inm["ZONA"].ToString().Trim();
            textDestino.Text = Inm["DESTINO"].ToString().Trim();
            textCirc.Text = Inm["CCIRC"].ToString().Trim();
            textSecc.Text = Inm["CSECC"].ToString().Trim();
            textChacra.Text = Inm["CHACRA"].ToString().Trim();
            textQuinta.Text = Inm["QUINTA"].ToString().Trim();
            textFracc.Text = Inm["FRACC"].ToString().Trim();
            textManz.Text = Inm["CMANZ"].ToString().Trim();
            textParc.Text = Inm["CPARC"].ToString().Trim();
            textSubparcela.Text = Inm["SUBPARCELA"].ToString().Trim();
            comboTInmueble.SelectedValue = Convert.ToInt32(Inm["C_T_INMUEBLE"]);
            // A null C_ESTADO_ARBA leaves the combo on its current selection.
            if (Inm["C_ESTADO_ARBA"] != DBNull.Value) comboEstadoArba.SelectedValue = Convert.ToInt32(Inm["C_ESTADO_ARBA"]);
            comboSegun.SelectedValue = Convert.ToInt32(Inm["C_SEGUN"]);
            textDeAcuerdo.Text = Inm["DE_ACUERDO_A"].ToString().Trim();
            textSerie.Text = Inm["SERIE"].ToString().Trim();
            textManzana.Text = Inm["MANZANA"].ToString().Trim();
            textLote.Text = Inm["LOTE"].ToString().Trim();
            textPlano.Text = Inm["PLANO"].ToString().Trim();
            textMatricula.Text = Inm["MATRICULA"].ToString().Trim();
            comboInscripcion.SelectedValue = Convert.ToInt32(Inm["C_INSCRIPCION"]);
            textInscripcion.Text = Inm["INSCRIPCION"].ToString().Trim();
            // N4 gives four decimals with group separators in the current culture, e.g. 1234.5
            // shows as 1.234,5000 where the comma is the decimal separator.
            textSuperficie.Text = Convert.ToDecimal(Inm["SUPERFICIE"]).ToString("N4");
            textUbicacion.Text = Inm["UBICACION"].ToString();
            textUbicacionEscritos.Text = Inm["UBICACION_ESCRITOS"].ToString();
            textMedlin.Text = Inm["MEDLIN"].ToString();
            textMedlinEscritos.Text = Inm["MEDLIN_ESCRITOS"].ToString();

            // partidas del inmueble (sin unidad)
            G = new SqlDataAdapter("select * from " + WTabla + "_PARTIDAS WHERE C_" + WTabla + "_UF_UC = 0 AND C_INMUEBLE = " + WC_Inmueble, Conn);
            // Unit 0 holds the property's own partidas. Each saved number is copied into the grid
            // row with the same C_PARTIDA, so a code missing from the province list is not shown.
            DataTable W1 = new DataTable();
            G.Fill(W1);
            foreach (DataRow Row in W1.Rows)
                foreach (DataGridViewRow Fila in dgPartida.Rows)
                    if (Fila.Cells["C_PARTIDA"].Value.ToString() == Row["C_PARTIDA"].ToString()) Fila.Cells["NUMERO"].Value = Row["DESCRIPCION"].ToString().Trim();

            // unidades funcionales / complementarias, con el formato de frmUFUC
            G = new SqlDataAdapter("select " + WTabla + "_UF_UC.*, T_UF_UC.DESCRIPCION AS DUF_UC from " + WTabla + "_UF_UC LEFT JOIN T_UF_UC ON T_UF_UC.C_UF_UC = " + WTabla + "_UF_UC.C_UF_UC " +
                " WHERE C_INMUEBLE = " + WC_Inmueble + " ORDER BY C_" + WTabla + "_UF_UC", Conn);
            DataTable W2 = new DataTable();
            G.Fill(W2);
            foreach (DataRow Row in W2.Rows)
            {
                // Eleven fixed fields, each followed by ♫, at indexes 0–10 as listed in
                // Muestro_UFUC; money values use N2 and the percentage N4.
                string WValor = Row["C_UF_UC"] + "♫" + Row["C_T_PROPIEDAD"] + "♫" + Row["C_TIPO_UC"] + "♫" + Row["NUMERO"].ToString().Trim() + "♫" +
                    Convert.ToDecimal(Row["VALUACION"]).ToString("N2") + "♫" + Convert.ToDecimal(Row["VALUACION_ESPECIAL"]).ToString("N2") + "♫" +
                    Convert.ToDecimal(Row["PORCENTAJE"]).ToString("N4") + "♫" + Convert.ToDecimal(Row["SUPERFICIE"]).ToString("N2") + "♫" +
                    Row["POLIGONO"].ToString().Trim() + "♫" + Row["PLANO"].ToString().Trim() + "♫" + Row["CATASTRO"].ToString().Trim() + "♫";
                // Then one code/description/number triple per grid partida, in dgPartida order
                // (C_PARTIDA ascending), with an empty number where the unit has none; e.g. two
                // partidas give 11+6 fields plus the empty string after the final ♫.
                foreach (DataGridViewRow Fila in dgPartida.Rows)
                {
                    // Looked up by the unit key C_<table>_UF_UC and partida code, opening and
                    // closing the connection for each query.
                    SqlCommand Comando = new SqlCommand("select DESCRIPCION from " + WTabla + "_PARTIDAS WHERE C_INMUEBLE = " + WC_Inmueble +
                        " AND C_" + WTabla + "_UF_UC = " + Row["C_" + WTabla + "_UF_UC"] + " AND C_PARTIDA = " + Fila.Cells["C_PARTIDA"].Value, Conn);
                    Conn.Open();
                    object WNumero = Comando.ExecuteScalar();
                    Conn.Close();
                    WValor = WValor + Fila.Cells["C_PARTIDA"].Value + "♫" + Fila.Cells["DESCRIPCION"].Value + "♫" + (WNumero == null ? "" : WNumero.ToString().Trim()) + "♫";
                }
                // Rows.Add returns the new row index, which Muestro_UFUC then fills.
                Muestro_UFUC(dgUFUC.Rows.Add(), WValor);
            }
        }

        /// <summary>
        /// Shows a packed unit string in one dgUFUC row and keeps the whole string in the VALOR
        /// cell, which Confirmar_Click and the edit dialog read back later.
        /// </summary>
        private void Muestro_UFUC(int Renglon, string WValor)
        {
            // C_UF_UC♫C_T_PROPIEDAD♫C_TIPO_UC♫NUMERO♫VF♫VE♫PORCENTAJE♫SUPERFICIE♫POLIGONO♫PLANO♫CATASTRO♫(C_PARTIDA♫DESCRIPCION♫NUMERO♫)...
            string[] Valor = WValor.Split('♫');
            dgUFUC.Rows[Renglon].Cells["VALOR"].Value = WValor;
            // C_UF_UC above 2 is labelled functional, so 3 shows "Unidad Funcional" and 1 or 2
            // shows "Unidad Complementaria"; Valor[0] must be an integer.
            dgUFUC.Rows[Renglon].Cells["TIPO_UF"].Value = Convert.ToInt32(Valor[0]) > 2 ? "Unidad Funcional" : "Unidad Complementaria";
            dgUFUC.Rows[Renglon].Cells["NUMERO_UF"].Value = Valor[3];
            dgUFUC.Rows[Renglon].Cells["SUPERFICIE_UF"].Value = Valor[7];
            dgUFUC.Rows[Renglon].Cells["PORCENTAJE_UF"].Value = Valor[6];
            string WPartidas = "";
            // Triples start at index 11; the i + 2 < Length test stops before the empty tail after
            // the last ♫, e.g. length 18 visits i = 11 and 14. Only partidas with a number are
            // listed, as "description number".
            for (int i = 11; i + 2 < Valor.Length; i += 3)
                if (Valor[i + 2].Trim() != "") WPartidas = WPartidas + Valor[i + 1] + " " + Valor[i + 2] + " ";
            dgUFUC.Rows[Renglon].Cells["PARTIDAS_UF"].Value = WPartidas.Trim();
        }

        private void AgregarUF_Click(object sender, EventArgs e)
        {
            // Opens frmUFUC empty for a new unit.
            WRenglonUFUC = -1;
            frmUFUC Fo1 = new frmUFUC("", WProvincia);
            Fo1.FormClosed += new FormClosedEventHandler(frmUFUC_FormClosed);
            Fo1.ShowDialog();
        }

        private void dgUFUC_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) and the read-only modes (delete, query) open nothing.
            if (e.RowIndex < 0 || !panelDatos.Enabled) return;
            WRenglonUFUC = e.RowIndex;
            // Passes the row's packed string so the dialog starts from the current values.
            frmUFUC Fo1 = new frmUFUC(dgUFUC.Rows[e.RowIndex].Cells["VALOR"].Value.ToString(), WProvincia);
            Fo1.FormClosed += new FormClosedEventHandler(frmUFUC_FormClosed);
            Fo1.ShowDialog();
        }

        private void frmUFUC_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The result comes back in Program.Variables.WArray. An empty value leaves the grid
            // unchanged. "B" removes the edited row, or does nothing when adding. Anything else is
            // a packed string, shown in the edited row or in a new one.
            if (Program.Variables.WArray == "") return;
            if (Program.Variables.WArray == "B")
            {
                if (WRenglonUFUC >= 0) dgUFUC.Rows.RemoveAt(WRenglonUFUC);
            }
            else
            {
                if (WRenglonUFUC < 0) WRenglonUFUC = dgUFUC.Rows.Add();
                Muestro_UFUC(WRenglonUFUC, Program.Variables.WArray);
            }
            // Cleared so that a later close without a result is not mistaken for this one.
            Program.Variables.WArray = "";
        }

        private void ConvertirUbicacion_Click(object sender, EventArgs e)
        {
            // Both convert buttons hand an escritos box and its plain counterpart to
            // Inmuebles.Conversor_Esctritos.
            Inmuebles.Conversor_Esctritos(textUbicacionEscritos, textUbicacion);
        }

        private void ConvertirMedlin_Click(object sender, EventArgs e)
        {
            Inmuebles.Conversor_Esctritos(textMedlinEscritos, textMedlin);
        }

        private void textSuperficie_Validated(object sender, EventArgs e)
        {
            // Runs when focus leaves the box; on bad input, focus returns there and the text stays
            // as typed.
            if (!Varias.EsNumero(textSuperficie.Text))
            {
                MessageBox.Show("Superficie debe ser numerico");
                textSuperficie.Focus();
                return;
            }
            // Text without a comma has its dots turned into commas before parsing, so "12.5"
            // becomes "12,5". It is then reformatted with four decimals, e.g. "12,5000" where the
            // comma is the decimal separator. Text that already has a comma is parsed as is.
            textSuperficie.Text = Convert.ToDecimal(textSuperficie.Text.Contains(",") ? textSuperficie.Text : textSuperficie.Text.Replace(".", ",")).ToString("N4");
        }

        private void Confirmar_Click(object sender, EventArgs e)
        {
            SqlConnection Conn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Comando;
            if (WModo == "B")
            {
                if (MessageBox.Show("¿Borra el inmueble " + textCalle.Text + " " + textNro.Text + "?", "Baja de inmueble", MessageBoxButtons.YesNo) == DialogResult.No) return;
                // Partidas and units go first, then taxes, then the main row, all matched by
                // C_INMUEBLE; the form closes afterwards.
                Borro_Detalle(Conn);
                Comando = new SqlCommand("DELETE FROM " + WTabla + "_IMPUESTOS WHERE C_INMUEBLE = " + WC_Inmueble, Conn);
                Conn.Open();
                Comando.ExecuteNonQuery();
                Comando = new SqlCommand("DELETE FROM " + WTabla + " WHERE C_INMUEBLE = " + WC_Inmueble, Conn);
                Comando.ExecuteNonQuery();
                Conn.Close();
                Close();
                return;
            }

            // Street and a numeric surface are required for add and modify; nothing is written if
            // either check fails.
            if (textCalle.Text.Trim() == "")
            {
                MessageBox.Show("Falta la calle del inmueble");
                return;
            }
            if (!Varias.EsNumero(textSuperficie.Text))
            {
                MessageBox.Show("Superficie debe ser numerico");
                return;
            }

            string Q = "";
            if (WModo == "A")
            {
                // The new key is MAX+1, or 1 when the table is empty (MAX gives DBNull); e.g. a
                // max of 41 gives 42. WC_Inmueble is set here so that the main insert and every
                // detail insert below use it.
                Comando = new SqlCommand("SELECT MAX(C_INMUEBLE) FROM " + WTabla, Conn);
                Conn.Open();
                object WMaximo = Comando.ExecuteScalar();
                Conn.Close();
                WC_Inmueble = (WMaximo == null || WMaximo == DBNull.Value) ? 1 : Convert.ToInt32(WMaximo) + 1;
                Q = "INSERT INTO " + WTabla + " (C_INMUEBLE, C_ASUNTO, CALLE, NRO, PISO, ENTREC1, ENTREC2, LOCALIDAD, " + WPartido + ", CODIGO, ZONA, DESTINO, CCIRC, CSECC, CHACRA, QUINTA, FRACC, CMANZ, CPARC, SUBPARCELA, " +
                    " C_T_INMUEBLE, C_ESTADO_ARBA, C_SEGUN, DE_ACUERDO_A, SERIE, MANZANA, LOTE, PLANO, MATRICULA, C_INSCRIPCION, INSCRIPCION, SUPERFICIE, UBICACION, UBICACION_ESCRITOS, MEDLIN, MEDLIN_ESCRITOS) " +
                    " VALUES (@C_INMUEBLE, @C_ASUNTO, @CALLE, @NRO, @PISO, @ENTREC1, @ENTREC2, @LOCALIDAD, @PARTIDO, @CODIGO, @ZONA, @DESTINO, @CCIRC, @CSECC, @CHACRA, @QUINTA, @FRACC, @CMANZ, @CPARC, @SUBPARCELA, " +
                    " @C_T_INMUEBLE, @C_ESTADO_ARBA, @C_SEGUN, @DE_ACUERDO_A, @SERIE, @MANZANA, @LOTE, @PLANO, @MATRICULA, @C_INSCRIPCION, @INSCRIPCION, @SUPERFICIE, @UBICACION, @UBICACION_ESCRITOS, @MEDLIN, @MEDLIN_ESCRITOS)";
            }
            else
            {
                // The update rewrites every column except C_ASUNTO, matching on C_INMUEBLE.
                Q = "UPDATE " + WTabla + " SET CALLE = @CALLE, NRO = @NRO, PISO = @PISO, ENTREC1 = @ENTREC1, ENTREC2 = @ENTREC2, LOCALIDAD = @LOCALIDAD, " + WPartido + " = @PARTIDO, CODIGO = @CODIGO, ZONA = @ZONA, " +
                    " DESTINO = @DESTINO, CCIRC = @CCIRC, CSECC = @CSECC, CHACRA = @CHACRA, QUINTA = @QUINTA, FRACC = @FRACC, CMANZ = @CMANZ, CPARC = @CPARC, SUBPARCELA = @SUBPARCELA, " +
                    " C_T_INMUEBLE = @C_T_INMUEBLE, C_ESTADO_ARBA = @C_ESTADO_ARBA, C_SEGUN = @C_SEGUN, DE_ACUERDO_A = @DE_ACUERDO_A, SERIE = @SERIE, MANZANA = @MANZANA, LOTE = @LOTE, PLANO = @PLANO, " +
                    " MATRICULA = @MATRICULA, C_INSCRIPCION = @C_INSCRIPCION, INSCRIPCION = @INSCRIPCION, SUPERFICIE = @SUPERFICIE, UBICACION = @UBICACION, UBICACION_ESCRITOS = @UBICACION_ESCRITOS, " +
                    " MEDLIN = @MEDLIN, MEDLIN_ESCRITOS = @MEDLIN_ESCRITOS WHERE C_INMUEBLE = @C_INMUEBLE";
            }
            Comando = new SqlCommand(Q, Conn);
            // One parameter set serves both statements.
            Comando.Parameters.AddWithValue("@C_INMUEBLE", WC_Inmueble);
            Comando.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
            Comando.Parameters.AddWithValue("@CALLE", textCalle.Text.Trim());
            Comando.Parameters.AddWithValue("@NRO", textNro.Text.Trim());
            Comando.Parameters.AddWithValue("@PISO", textPiso.Text.Trim());
            Comando.Parameters.AddWithValue("@ENTREC1", textEntre1.Text.Trim());
            Comando.Parameters.AddWithValue("@ENTREC2", textEntre2.Text.Trim());
            Comando.Parameters.AddWithValue("@LOCALIDAD", textLocalidad.Text.Trim());
            Comando.Parameters.AddWithValue("@PARTIDO", textPartido.Text.Trim());
            Comando.Parameters.AddWithValue("@CODIGO", textCodigo.Text.Trim());
            Comando.Parameters.AddWithValue("@ZONA", textZona.Text.Trim());
            Comando.Parameters.AddWithValue("@DESTINO", textDestino.Text.Trim());
            Comando.Parameters.AddWithValue("@CCIRC", textCirc.Text.Trim());
            Comando.Parameters.AddWithValue("@CSECC", textSecc.Text.Trim());
            Comando.Parameters.AddWithValue("@CHACRA", textChacra.Text.Trim());
            Comando.Parameters.AddWithValue("@QUINTA", textQuinta.Text.Trim());
            Comando.Parameters.AddWithValue("@FRACC", textFracc.Text.Trim());
            Comando.Parameters.AddWithValue("@CMANZ", textManz.Text.Trim());
            Comando.Parameters.AddWithValue("@CPARC", textParc.Text.Trim());
            Comando.Parameters.AddWithValue("@SUBPARCELA", textSubparcela.Text.Trim());
            Comando.Parameters.AddWithValue("@C_T_INMUEBLE", Convert.ToInt32(comboTInmueble.SelectedValue));
            // No state selected is stored as NULL; below, no inscription selected is stored as 1.
            Comando.Parameters.AddWithValue("@C_ESTADO_ARBA", comboEstadoArba.SelectedValue == null ? (object)DBNull.Value : Convert.ToInt32(comboEstadoArba.SelectedValue));
            Comando.Parameters.AddWithValue("@C_SEGUN", Convert.ToInt32(comboSegun.SelectedValue));
            Comando.Parameters.AddWithValue("@DE_ACUERDO_A", textDeAcuerdo.Text.Trim());
            Comando.Parameters.AddWithValue("@SERIE", textSerie.Text.Trim());
            Comando.Parameters.AddWithValue("@MANZANA", textManzana.Text.Trim());
            Comando.Parameters.AddWithValue("@LOTE", textLote.Text.Trim());
            Comando.Parameters.AddWithValue("@PLANO", textPlano.Text.Trim());
            Comando.Parameters.AddWithValue("@MATRICULA", textMatricula.Text.Trim());
            Comando.Parameters.AddWithValue("@C_INSCRIPCION", comboInscripcion.SelectedValue == null ? 1 : Convert.ToInt32(comboInscripcion.SelectedValue));
            Comando.Parameters.AddWithValue("@INSCRIPCION", textInscripcion.Text.Trim());
            // Already passed the numeric check above; converted in the current culture.
            Comando.Parameters.AddWithValue("@SUPERFICIE", Convert.ToDecimal(textSuperficie.Text));
            Comando.Parameters.AddWithValue("@UBICACION", textUbicacion.Text);
            Comando.Parameters.AddWithValue("@UBICACION_ESCRITOS", textUbicacionEscritos.Text);
            Comando.Parameters.AddWithValue("@MEDLIN", textMedlin.Text);
            Comando.Parameters.AddWithValue("@MEDLIN_ESCRITOS", textMedlinEscritos.Text);
            Conn.Open();
            Comando.ExecuteNonQuery();
            Conn.Close();

            // partidas y unidades: se graban de nuevo
            Borro_Detalle(Conn);
            // Property-level partidas go under unit 0; Convert.ToString turns a null cell into an
            // empty string, which Grabo_Partida skips.
            foreach (DataGridViewRow Fila in dgPartida.Rows)
                Grabo_Partida(Conn, 0, Fila.Cells["C_PARTIDA"].Value.ToString(), Convert.ToString(Fila.Cells["NUMERO"].Value));

            // Units are renumbered 1, 2, 3… in grid order on every save, so after the second of
            // three units is removed, the third is stored as 2.
            int WUnidad = 0;
            foreach (DataGridViewRow Fila in dgUFUC.Rows)
            {
                WUnidad++;
                string[] Valor = Fila.Cells["VALOR"].Value.ToString().Split('♫');
                Comando = new SqlCommand("INSERT INTO " + WTabla + "_UF_UC (C_INMUEBLE, C_" + WTabla + "_UF_UC, C_UF_UC, C_T_PROPIEDAD, C_TIPO_UC, NUMERO, VALUACION, VALUACION_ESPECIAL, PORCENTAJE, SUPERFICIE, POLIGONO, PLANO, CATASTRO) " +
                    " VALUES (@C_INMUEBLE, @UNIDAD, @C_UF_UC, @C_T_PROPIEDAD, @C_TIPO_UC, @NUMERO, @VALUACION, @VALUACION_ESPECIAL, @PORCENTAJE, @SUPERFICIE, @POLIGONO, @PLANO, @CATASTRO)", Conn);
                Comando.Parameters.AddWithValue("@C_INMUEBLE", WC_Inmueble);
                Comando.Parameters.AddWithValue("@UNIDAD", WUnidad);
                Comando.Parameters.AddWithValue("@C_UF_UC", Convert.ToInt32(Valor[0]));
                // Non-numeric fields fall back to 0 instead of failing; C_UF_UC has no fallback.
                Comando.Parameters.AddWithValue("@C_T_PROPIEDAD", Varias.EsEntero(Valor[1]) ? Convert.ToInt32(Valor[1]) : 0);
                Comando.Parameters.AddWithValue("@C_TIPO_UC", Varias.EsEntero(Valor[2]) ? Convert.ToInt32(Valor[2]) : 0);
                Comando.Parameters.AddWithValue("@NUMERO", Valor[3]);
                Comando.Parameters.AddWithValue("@VALUACION", Varias.EsNumero(Valor[4]) ? Convert.ToDecimal(Valor[4]) : 0);
                Comando.Parameters.AddWithValue("@VALUACION_ESPECIAL", Varias.EsNumero(Valor[5]) ? Convert.ToDecimal(Valor[5]) : 0);
                Comando.Parameters.AddWithValue("@PORCENTAJE", Varias.EsNumero(Valor[6]) ? Convert.ToDecimal(Valor[6]) : 0);
                Comando.Parameters.AddWithValue("@SUPERFICIE", Varias.EsNumero(Valor[7]) ? Convert.ToDecimal(Valor[7]) : 0);
                Comando.Parameters.AddWithValue("@POLIGONO", Valor[8]);
                Comando.Parameters.AddWithValue("@PLANO", Valor[9]);
                Comando.Parameters.AddWithValue("@CATASTRO", Valor[10]);
                Conn.Open();
                Comando.ExecuteNonQuery();
                Conn.Close();
                // Writes each triple's code (i) and number (i + 2) under this unit's number; the
                // description at i + 1 is only for display.
                for (int i = 11; i + 2 < Valor.Length; i += 3)
                    Grabo_Partida(Conn, WUnidad, Valor[i], Valor[i + 2]);
            }
            Close();
        }

        /// <summary>
        /// Deletes every partida row (unit 0 and units) and every unit row of the current
        /// WC_Inmueble on one open of the connection.
        /// </summary>
        private void Borro_Detalle(SqlConnection Conn)
        {
            SqlCommand Comando = new SqlCommand("DELETE FROM " + WTabla + "_PARTIDAS WHERE C_INMUEBLE = " + WC_Inmueble, Conn);
            Conn.Open();
            Comando.ExecuteNonQuery();
            Comando = new SqlCommand("DELETE FROM " + WTabla + "_UF_UC WHERE C_INMUEBLE = " + WC_Inmueble, Conn);
            Comando.ExecuteNonQuery();
            Conn.Close();
        }

        private void Grabo_Partida(SqlConnection Conn, int Unidad, string C_Partida, string Numero)
        {
            // A blank number produces no row, so clearing a cell in the grid removes that partida
            // on save.
            if (Numero.Trim() == "") return;
            SqlCommand Comando = new SqlCommand("INSERT INTO " + WTabla + "_PARTIDAS (C_INMUEBLE, C_" + WTabla + "_UF_UC, C_PARTIDA, DESCRIPCION) VALUES (@C_INMUEBLE, @UNIDAD, @C_PARTIDA, @DESCRIPCION)", Conn);
            Comando.Parameters.AddWithValue("@C_INMUEBLE", WC_Inmueble);
            Comando.Parameters.AddWithValue("@UNIDAD", Unidad);
            // C_Partida must hold an integer.
            Comando.Parameters.AddWithValue("@C_PARTIDA", Convert.ToInt32(C_Partida));
            Comando.Parameters.AddWithValue("@DESCRIPCION", Numero.Trim());
            Conn.Open();
            Comando.ExecuteNonQuery();
            Conn.Close();
        }

        private void dgPartida_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits each change at once, so the typed number is already in Cell.Value when
            // Confirmar reads the grid, even if the cell is still being edited.
            if (dgPartida.IsCurrentCellDirty) dgPartida.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
