/*
 * Lets the user enter or edit one property unit and hands it back through Program.Variables.WArray
 * as a single '♫'-delimited string. The constructor loads two lookup combos and clears WArray. On
 * Load, Agregar_Partidas fills the grid with one row per record for the jurisdiction. An empty
 * WValor is then treated as a new entry, while any other value is split by Modificacion into the
 * controls and grid. On exit, WArray is left empty by Salir, set to "B" by Borrar, or rebuilt by
 * Confirmar in the same field order that Modificacion reads, so both methods must change together.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
using VelsaRa.Clases;


namespace VelsaRa.CapaGestion
{
    public partial class frmUFUC : Form
    {
        /// <summary>
        /// Jurisdiction code passed by the caller; 1 and 2 select the grid validation rules in
        /// Confirmar, and 2 also hides the polygon and cadastre fields on Load.
        /// </summary>
        private int WC_Jurisdiccion = 0;
        /// <summary>
        /// Empty for a new entry; otherwise the '♫'-delimited string in the layout that Confirmar
        /// builds, which Modificacion parses back into the form.
        /// </summary>
        private string WValor = "";
        /// <summary>
        /// Built by Modificacion from every field after the eleventh, re-joined with '♫', so it
        /// holds flat triples of code, description and number.
        /// </summary>
        private string WPartida = "";
        /// <summary>
        /// Grid row index set by Busco_Partida and then used by Modificacion to place the next
        /// number it reads.
        /// </summary>
        private int WFilaPartida = 0;
        /// <summary>
        /// Valor is the encoded unit, or empty for a new one; C_Jurisdiccion filters the grid rows
        /// and picks the validation rules.
        /// </summary>
        public frmUFUC(string Valor, int C_Jurisdiccion)
        {
            InitializeComponent();
            WValor = Valor;
            WC_Jurisdiccion = C_Jurisdiccion;
            // WArray is cleared first, so closing with Salir or the window box leaves it empty.
            // Only Confirmar and Borrar write a result into it.
            Program.Variables.WArray = "";
            // The combos are filled here, before Load, so that Modificacion can set SelectedValue
            // on them. Setting comboUF_UC also fires its SelectedValueChanged handler, which loads
            // comboTipo.
            Clases.Varias.Cargo_Combo(comboUF_UC, "select C_UF_UC AS C_ID, DESCRIPCION from T_UF_UC", "TIPOS INMUEBLES");
            Clases.Varias.Cargo_Combo(comboTPropiedad, "select C_T_PROPIEDAD AS C_ID, DESCRIPCION from T_PROPIEDADES", "TIPOS PROPIEDADES");
        }
        private void frmUFUC_Load(object sender, EventArgs e)
        {
            // For jurisdiction 2 the polygon and cadastre inputs are hidden. Their text is still
            // sent back in WArray by Confirmar.
            if (WC_Jurisdiccion == 2)
            {
                label7.Visible = false;
                label2.Visible = false;
                textPLOIGONO.Visible = false;
                textCATASTRO.Visible = false;
            }
            // The grid must be filled before Modificacion runs, because Busco_Partida searches
            // these rows by code to know where each stored number goes.
            Agregar_Partidas();
            // The numeric fields start as a formatted zero, for example "0.00" or "0,0000"
            // depending on the current culture. In edit mode Modificacion overwrites them with the
            // stored text.
            decimal l_VF = 0; ;
            textVF.Text = Convert.ToString(l_VF.ToString("N2"));
            textVE.Text = Convert.ToString(l_VF.ToString("N2"));
            textPORC.Text = Convert.ToString(l_VF.ToString("N4"));
            textSUP.Text = Convert.ToString(l_VF.ToString("N2"));

            textUF.Text = "0";
            textPLANO.Text = "";
            textPLOIGONO.Text = "";


            // An empty WValor means a new unit. Any other value is parsed as an existing one.
            switch (WValor)
            {
                case "":     //  Alta
                    // A new unit defaults to type 1. In the SelectedValueChanged handler, type 1
                    // hides the property combo and the unit number; the lines below apply the same
                    // state and load comboTipo explicitly.
                    comboUF_UC.SelectedValue = 1;
                    comboTPropiedad.Visible = false;
                    Clases.Varias.Cargo_Combo(comboTipo, "select C_TIPO_UC AS C_ID, LTRIM(RTRIM(DESCRIPCION)) AS DESCRIPCION" +
                        " from T_UC WHERE C_UF_UC = " + Convert.ToInt32(comboUF_UC.SelectedValue) + " ORDER BY DESCRIPCION", "TIPOS DE UNIDADES COMPLEMENTARIAS");
                    textUF.Visible = false;
                    lUF.Visible = false;
                    // Delete is offered only when editing an existing unit.
                    Borrar.Visible = false;
                    break;
                default:     //  Modificacion
                    Modificacion();
                    break;
            }
        }
        /// <summary>
        /// Reads WValor in two passes. The first pass maps positions 0–10 onto the combos and text
        /// boxes and collects everything after them into WPartida. The second pass walks WPartida
        /// in triples of code, description and number. For example, a tail of "7♫Desc♫12345♫" finds
        /// the grid row whose code is "7" and writes "12345" into its NUMERO cell.
        /// </summary>
        private void Modificacion()
        {
            int l_sw = 0;
            Char delimiter = '♫';
            string[] substrings = WValor.Split(delimiter);
            foreach (var substring in substrings)
            {

                // l_sw is the field position. The order matters: position 0 sets comboUF_UC, whose
                // change handler reloads comboTipo, so comboTipo has its items before position 2
                // selects one.
                switch (l_sw)
                {
                    case 0: comboUF_UC.SelectedValue = Convert.ToInt32(substring.Trim());
                        break;
                    case 1: comboTPropiedad.SelectedValue = Convert.ToInt32(substring.Trim());
                        break;
                    case 2:
                        // A stored tipo of "0" is replaced by a default. It becomes 4 when the
                        // inmueble type is 1, and 3 for any other type.
                        if (substring.Trim() == "0")
                        {
                            if (Convert.ToInt32(comboUF_UC.SelectedValue) == 1)
                                comboTipo.SelectedValue = 4;
                            else
                                comboTipo.SelectedValue = 3;

                        }
                        else
                        {
                            // Passing an int when the text is an integer lets SelectedValue match
                            // a combo bound to integer keys. Other text is passed through as a
                            // string.
                            comboTipo.SelectedValue = Varias.EsEntero(substring.Trim()) ? (object)Convert.ToInt32(substring.Trim()) : substring.Trim();
                            
                        }
                        break;
                    case 3: textUF.Text = substring.Trim();
                        break;
                    case 4: textVF.Text = substring.Trim();
                        break;
                    case 5: textVE.Text = substring.Trim();
                        break;
                    case 6: textPORC.Text = substring.Trim();
                        break;
                    case 7: textSUP.Text = substring.Trim();
                        break;
                    case 8: textPLOIGONO.Text = substring.Trim();
                        break;
                    case 9: textPLANO.Text = substring.Trim();
                        break;
                    case 10: textCATASTRO.Text = substring.Trim();
                        break;
                    default: // Partidas
                        // Every field from position 11 on is kept, including the empty one
                        // produced by the trailing '♫', and re-joined with the same delimiter.
                        WPartida = WPartida + substring + "♫";
                        break;
                }
                l_sw++;
            }
            l_sw = 0;
            delimiter = '♫';
            substrings = WPartida.Split(delimiter);
            foreach (var substring in substrings)
            {

                // l_sw cycles 0, 1, 2. Position 0 locates the row, position 1 (the description) is
                // skipped because the grid already has it from the database, and position 2 writes
                // the number and restarts the cycle.
                switch (l_sw)
                {
                    case 0: // Buco indice
                        Busco_Partida(substring);
                        l_sw++;
                        break;
                    case 1: // Descripcion
                        l_sw++;
                        break;
                    case 2:
                        dgPartida.Rows[WFilaPartida].Cells["NUMERO"].Value = substring;
                        l_sw = 0;
                        break;
                }
            }
        }
        /// <summary>
        /// Compares the first (hidden C_PARTIDA) cell as text and stops at the first match. If
        /// nothing matches, WFilaPartida keeps its previous value.
        /// </summary>
        private void Busco_Partida(string Partida)
        {
            foreach (DataGridViewRow rw in dgPartida.Rows)
            {
                if (Convert.ToString(rw.Cells[0].Value) == Partida)
                {
                    WFilaPartida = rw.Cells[0].RowIndex;
                    return;
                }
            }
        }
        /// <summary>
        /// Validates the grid numbers and the percentage, then serializes the form into WArray and
        /// closes. Any failed check shows a message and returns, leaving WArray as it was and the
        /// form open.
        /// </summary>
        private void Confirmar_Click(object sender, EventArgs e)
        {
            int l_sw = 0;
            for (; l_sw < dgPartida.Rows.Count; l_sw++)
            {
                // Only rows with a non-blank number are checked. Empty rows pass and are still
                // serialized.
                if (Convert.ToString(dgPartida.Rows[l_sw].Cells["NUMERO"].Value).Trim() !="")
                {
                    switch (WC_Jurisdiccion)
                    {
                        case 1:  // CABA
                            // In jurisdiction 1, the row with code 3 must hold exactly 9
                            // characters after trimming. For example, "123456789" passes and
                            // "12345" stops the confirmation. Only the length is tested.
                            if (Convert.ToInt16(dgPartida.Rows[l_sw].Cells["C_PARTIDA"].Value) == 3 && Convert.ToString(dgPartida.Rows[l_sw].Cells["NUMERO"].Value).Trim().Length != 9)
                            {
                                MessageBox.Show("N° de OSN mal cargado. El mismo debe ser:" + Environment.NewLine +
                                                          "PREFIJO: 3 posiciones numéricas" + Environment.NewLine +
                                                           "N° EXPEDIENTE: 6 posiciones numéricas", "N° de OSN ERRONEO");
                                return;
                            }
                            break;
                        case 2: // Pcia
                            // In jurisdiction 2, the row with code 5 is held to the same
                            // 9-character length.
                            if (Convert.ToInt16(dgPartida.Rows[l_sw].Cells["C_PARTIDA"].Value) == 5 && Convert.ToString(dgPartida.Rows[l_sw].Cells["NUMERO"].Value).Trim().Length != 9)
                            {
                                MessageBox.Show("N° de OSN mal cargado. El mismo debe ser:" + Environment.NewLine +
                                                "N° EXPEDIENTE: 6 posiciones numéricas", "N° de OSN ERRONEO");
                                return;
                            }
                            break;
                    }
                }
            }
            // This re-checks the range at submit time, in case the Validated handler was bypassed.
            // The check applies only when Varias.EsNumero accepts the text.
            if (Varias.EsNumero(textPORC.Text) && (Convert.ToDecimal(textPORC.Text) < 0 || Convert.ToDecimal(textPORC.Text) > 100))
            {
                MessageBox.Show("Porcentaje debe ser mayor o igual a 0(Cero) o menor o igual que 100(Cien)");
                return;
            }
            int l_TPropiedad = 0;
            // A hidden property combo (inmueble type 1) is sent as 0 rather than its last
            // selection.
            if (comboTPropiedad.Visible == true) l_TPropiedad = Convert.ToInt32(comboTPropiedad.SelectedValue);
            // There are 11 fixed fields, each followed by '♫', in the exact positions Modificacion
            // reads as cases 0–10.
            Program.Variables.WArray = comboUF_UC.SelectedValue + "♫" + l_TPropiedad + "♫" + comboTipo.SelectedValue + "♫" + textUF.Text + "♫" + textVF.Text + "♫" + textVE.Text + "♫" + textPORC.Text + "♫" +
                                    textSUP.Text + "♫" + textPLOIGONO.Text + "♫" + textPLANO.Text + "♫" + textCATASTRO.Text + "♫" ;
            l_sw = 0;
            // Each grid row appends code, description and number, so two rows make 17 fields in
            // total. The final '♫' leaves an empty last element when the string is split.
            for (; l_sw < dgPartida.Rows.Count; l_sw++)
            {
                Program.Variables.WArray = Program.Variables.WArray + dgPartida.Rows[l_sw].Cells["C_PARTIDA"].Value + "♫" +
                                                                       dgPartida.Rows[l_sw].Cells["DESCRIPCION"].Value + "♫" +                                                                      
                                                                       dgPartida.Rows[l_sw].Cells["NUMERO"].Value + "♫";
            }
            Close();
        }
        private void Borrar_Click(object sender, EventArgs e)
        {
            // "B" is the result Borrar leaves in WArray, distinct from the empty result of Salir
            // and the '♫' string from Confirmar.
            Program.Variables.WArray = "B";
            Close();
        }
        /// <summary>
        /// Adds one grid row per T_PARTIDAS record for the jurisdiction. Each row holds the code
        /// and the trimmed description, with NUMERO left blank for the user to fill.
        /// </summary>
        private void Agregar_Partidas()
        {
            SqlConnection cn;
            cn = new SqlConnection(Program.Variables.WBaseMG);

            string SQLp = "select * from T_PARTIDAS WHERE C_PROVINCIA = " + WC_Jurisdiccion + "ORDER BY C_PARTIDA";

            SqlDataAdapter da = new SqlDataAdapter(SQLp, cn);
            DataTable dt = new DataTable();
            // SqlDataAdapter.Fill opens the closed connection itself and closes it again when
            // done.
            da.Fill(dt);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                int rowIndex = dgPartida.Rows.Add();
                dgPartida.Rows[rowIndex].Cells["C_PARTIDA"].Value = dr["C_PARTIDA"].ToString();
                dgPartida.Rows[rowIndex].Cells["DESCRIPCION"].Value = dr["DESCRIPCION"].ToString().Trim();
            }
            cn.Close();
        }
        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Commits the cell edit as soon as it becomes dirty, so the typed number reaches the
        /// cell's Value that Confirmar reads.
        /// </summary>
        private void dgPartida_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgPartida.IsCurrentCellDirty)
            {
                dgPartida.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
        /// <summary>
        /// Performs the same immediate commit when cell content is clicked.
        /// </summary>
        private void dgPartida_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgPartida.IsCurrentCellDirty)
            {
                dgPartida.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
        /// <summary>
        /// Runs after focus leaves the box. Non-numeric or negative input shows a message and
        /// returns focus. Valid input is reformatted to two decimals, so 1234.5 is shown as
        /// "1,234.50" or "1.234,50" depending on the culture.
        /// </summary>
        private void textSUP_Validated(object sender, EventArgs e)
        {
            if (Varias.EsNumero(textSUP.Text) == false)
            {
                MessageBox.Show("Superficie debe ser numerico");
                textSUP.Focus();
                return;
            }
            else
            {
                decimal l_SUP = Convert.ToDecimal(textSUP.Text);
                if (l_SUP < 0)
                {
                    MessageBox.Show("Superficie debe ser mayor o igual a 0(Cero)");
                    textSUP.Focus();
                    return;
                }
                else
                {
                    l_SUP = Convert.ToDecimal(textSUP.Text);
                    textSUP.Text = Convert.ToString(l_SUP.ToString("N2"));
                }
            }
        }
        /// <summary>
        /// Enter jumps to the polygon field, and Backspace is always allowed. A typed '.' becomes
        /// ','; that comma, or any digit, is accepted only if it matches the current culture's
        /// decimal separator, and every other key is discarded.
        /// </summary>
        private void textSUP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                textPLOIGONO.Focus();
            }

            if (e.KeyChar == (char)8)
            {
                e.Handled = false;
                return;
            }

            //  Separador decimalky
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
                e.Handled = false;
            }

            //  Acepto Separador decimal y numeros
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;
            if (char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == ci.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;
        }
        /// <summary>
        /// Uses the same checks and two-decimal reformatting as the superficie box, for the fiscal
        /// valuation.
        /// </summary>
        private void textVF_Validated(object sender, EventArgs e)
        {
            if (Varias.EsNumero(textVF.Text) == false)
            {
                MessageBox.Show("Valuación fiscal debe ser numerico");
                textVF.Focus();
                return;
            }
            else
            {
                decimal l_VF = Convert.ToDecimal(textVF.Text);
                if (l_VF < 0)
                {
                    MessageBox.Show("Valuación fiscal debe ser mayor o igual a 0(Cero)");
                    textVF.Focus();
                    return;
                }
                else
                {
                    l_VF = Convert.ToDecimal(textVF.Text);
                    textVF.Text = Convert.ToString(l_VF.ToString("N2"));
                }
            }
        }
        /// <summary>
        /// Uses the same key filter as the superficie box; Enter moves on to the special valuation
        /// field.
        /// </summary>
        private void textVF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                textVE.Focus();
            }


            if (e.KeyChar == (char)8)
            {
                e.Handled = false;
                return;
            }

            //  Separador decimalky
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
                e.Handled = false;
            }

            //  Acepto Separador decimal y numeros
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;
            if (char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == ci.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;
        }
        /// <summary>
        /// Uses the same checks and two-decimal reformatting, for the special valuation.
        /// </summary>
        private void textVE_Validated(object sender, EventArgs e)
        {
            if (Varias.EsNumero(textVE.Text) == false)
            {
                MessageBox.Show("Valuación especial del acto debe ser numerico");
                textVE.Focus();
                return;
            }
            else
            {
                decimal l_VF = Convert.ToDecimal(textVE.Text);
                if (l_VF < 0)
                {
                    MessageBox.Show("Valuación especial del acto debe ser mayor o igual a 0(Cero)");
                    textVE.Focus();
                    return;
                }
                else
                {
                    l_VF = Convert.ToDecimal(textVE.Text);
                    textVE.Text = Convert.ToString(l_VF.ToString("N2"));
                }
            }
        }
        /// <summary>
        /// Enter moves focus to the percentage field; other keys are filtered as in the other
        /// numeric boxes.
        /// </summary>
        private void textVE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                textPORC.Focus();
            }


            if (e.KeyChar == (char)8)
            {
                e.Handled = false;
                return;
            }

            //  Separador decimalky
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
                e.Handled = false;
            }

            //  Acepto Separador decimal y numeros
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;
            if (char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == ci.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;
        }
        /// <summary>
        /// Any '.' is turned into ',' before parsing. Values outside 0–100 are rejected, and valid
        /// ones are shown with four decimals, so "12,5" becomes "12,5000" under a comma-decimal
        /// culture.
        /// </summary>
        private void textPORC_Validated(object sender, EventArgs e)
        {
            if (Varias.EsNumero(textPORC.Text) == false)
            {
                MessageBox.Show("Porcentaje debe ser numerico");
                textPORC.Focus();
                return;
            }
            else
            {
                decimal l_PORC = Convert.ToDecimal(textPORC.Text.Replace(".", ","));
                if (l_PORC < 0 || l_PORC > 100)
                {
                    MessageBox.Show("Porcentaje debe ser mayor o igual a 0(Cero) o menor o igual que 100(Cien)");
                    textPORC.Focus();
                    return;
                }
                else
                    textPORC.Text = Convert.ToString(l_PORC.ToString("N4"));
            }
        }
        /// <summary>
        /// Enter moves focus to the superficie field; the digit and separator filter matches the
        /// other numeric boxes.
        /// </summary>
        private void textPORC_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                textSUP.Focus();
            }


            if (e.KeyChar == (char)8)
            {
                e.Handled = false;
                return;
            }

            //  Separador decimalky
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
                e.Handled = false;
            }

            //  Acepto Separador decimal y numeros
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;
            if (char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == ci.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;
        }
        /// <summary>
        /// Enter moves polygon → plano → catastro → tipo combo, ending the chain that begins at the
        /// unit number.
        /// </summary>
        private void textPLOIGONO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                textPLANO.Focus();
            }
        }
        private void textPLANO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                textCATASTRO.Focus();
            }
        }
        private void textCATASTRO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                comboTipo.Focus();
            }
        }
        /// <summary>
        /// The chain starts here: unit number → fiscal valuation → special valuation → percentage →
        /// superficie.
        /// </summary>
        private void textUF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                textVF.Focus();
            }
        }
        /// <summary>
        /// Selecting the whole text on entry makes the first keystroke replace it. For example, the
        /// preset "0.00" is overwritten instead of being appended to.
        /// </summary>
        private void textVF_Enter(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(textVF.Text))
            {
                textVF.SelectionStart = 0; // you are selecting from first char
                textVF.SelectionLength = textVF.Text.Length; // to last char
                // this way the all text is selected
            }
        }
        private void textVE_Enter(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(textVE.Text))
            {
                textVE.SelectionStart = 0; // you are selecting from first char
                textVE.SelectionLength = textVE.Text.Length; // to last char
                                                             // this way the all text is selected
            }
        }
        private void textPORC_Enter(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(textPORC.Text))
            {
                textPORC.SelectionStart = 0; // you are selecting from first char
                textPORC.SelectionLength = textPORC.Text.Length; // to last char
                                                             // this way the all text is selected
            }
        }
        private void textSUP_Enter(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(textSUP.Text))
            {
                textSUP.SelectionStart = 0; // you are selecting from first char
                textSUP.SelectionLength = textSUP.Text.Length; // to last char
                                                                 // this way the all text is selected
            }
        }
        private void comboUF_UC_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Leaves the handler while SelectedValue is still a whole DataRowView rather than a key,
        /// as can happen while the combo is being bound.
        /// </summary>
        private void comboUF_UC_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(comboUF_UC.SelectedValue) == "System.Data.DataRowView") return;
            // Type 1 hides the property combo and the unit number; any other type shows them.
            if (Convert.ToInt32(comboUF_UC.SelectedValue) == 1)
            {
                comboTPropiedad.Visible = false;
                textUF.Visible = false;
                lUF.Visible = false;
            }
            else
            {
                textUF.Visible = true;
                lUF.Visible = true;
                comboTPropiedad.Visible = true;
            }
            // comboTipo is reloaded to list only the entries whose C_UF_UC equals the chosen type,
            // which clears any earlier tipo choice.
            Clases.Varias.Cargo_Combo(comboTipo, "select C_TIPO_UC AS C_ID, LTRIM(RTRIM(DESCRIPCION)) AS DESCRIPCION" +
                  " from T_UC WHERE C_UF_UC= " + Convert.ToInt32(comboUF_UC.SelectedValue) +
                  " ORDER BY DESCRIPCION", "TIPOS DE UNIDADES COMPLEMENTARIAS");
        }
    }
}
