/*
 * Dialog that adds or edits one party of a notarial deed and exchanges data with its caller
 * through the shared string Program.Variables.WArray. The constructor fills the party-type,
 * category and sex combos and puts the notary's prefix in the title; Load then reads an incoming
 * grid row, if any, and switches to edit mode. The percentage and fraction boxes rewrite each
 * other when either is validated. A surname search lists active clients, and a double-click links
 * one. Confirmar, Borrar or Salir writes the result string and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using VelsaRa.Clases;

namespace VelsaRa.CapaGestion
{
    public partial class frmABMPartes : Form
    {
        int WC_Notario = 0;
        /// <summary>
        /// 0 means no client record is linked; it is set from field 10 of the incoming row or by
        /// double-clicking a found client, and returned as the sixth output field.
        /// </summary>
        int WC_Cliente = 0;
        /// <summary>
        /// "A" for a new party; Load sets "M" when a row arrives, and the value is returned as the
        /// last output field.
        /// </summary>
        string WModo = "A";

        // Program.Variables.WArray trae la fila de la grilla de partes (vacío = alta) y devuelve
        // APELLIDO♫NOMBRES♫rol♫PORCENTAJE♫C_PARTE♫C_CLIENTE♫CATEGORIA♫SEXO♫DOCUMENTO♫A|M, "B" para borrar o "" si sale.
        public frmABMPartes(int C_Notario)
        {
            InitializeComponent();
            WC_Notario = C_Notario;

            // Combo values are C_PARTE codes, so Load can select the party by assigning Fila[9] to
            // SelectedValue.
            Varias.Cargo_Combo(comboParte, "select C_PARTE AS C_ID, DESCRIPCION from T_PARTES ORDER BY CODIGO", "PARTES");
            // Value 1 is a natural person and 2 a legal entity, the same codes the client grid
            // builds from PERSONA_FISICA.
            List<Item> Categorias = new List<Item>();
            Categorias.Add(new Item("Persona física", 1));
            Categorias.Add(new Item("Persona jurídica", 2));
            comboCategoria.DisplayMember = "Name";
            comboCategoria.ValueMember = "Value";
            comboCategoria.DataSource = Categorias;
            comboSexo.Items.AddRange(new object[] { "M", "F" });
            comboSexo.SelectedIndex = 0;

            SqlConnection Conn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Comando = new SqlCommand("SELECT PREFIJO FROM NOTARIOS WHERE C_NOTARIO = " + WC_Notario, Conn);
            Conn.Open();
            // If no notary matches, ExecuteScalar returns null and the title is left unchanged.
            object WPrefijo = Comando.ExecuteScalar();
            Conn.Close();
            if (WPrefijo != null) Text = "Parte - " + WPrefijo.ToString().Trim();
        }

        private void frmABMPartes_Load(object sender, EventArgs e)
        {
            Borrar.Visible = false;
            // Load runs after the constructor, so the combos are already filled when SelectedValue
            // is assigned below.
            if (Program.Variables.WArray != "")
            {
                // [0]APELLIDO [1]NOMBRE [2]APYNOM [3]PARTES [4]FICHA [5]DOCUMENTO [6]PORCENTAJE [7]QUEBRADO [8]AGENDAR
                // [9]C_PARTE [10]C_CLIENTE [11]SEXO [12]CATEGORIA [13]NUMERADOR [14]DENOMINADOR
                string[] Fila = Program.Variables.WArray.Split('♫');
                WModo = "M";
                Borrar.Visible = true;
                textApellido.Text = Fila[0];
                textNombres.Text = Fila[1];
                textDocumento.Text = Fila[5];
                comboParte.SelectedValue = Convert.ToInt32(Fila[9]);
                WC_Cliente = Convert.ToInt32(Fila[10]);
                // Any sex other than "F" is shown as "M".
                comboSexo.Text = Fila[11] == "F" ? "F" : "M";
                // "2" selects a legal entity; any other value selects a natural person.
                comboCategoria.SelectedValue = Fila[12] == "2" ? 2 : 1;
                textPorcentaje.Text = Convert.ToDecimal(Fila[6]).ToString("N2");
                textNumerador.Text = Fila[13];
                textDenominador.Text = Fila[14];
            }
            // Cleared so that closing with the window button leaves "", which the caller reads the
            // same as Salir.
            Program.Variables.WArray = "";
            lCliente.Text = WC_Cliente == 0 ? "Sin ficha de cliente" : "Cliente N° " + WC_Cliente;
        }

        private void Fraccion_Validated(object sender, EventArgs e)
        {
            int WNumerador, WDenominador;
            // Non-integer input or a zero denominator leaves the percentage unchanged.
            if (!int.TryParse(textNumerador.Text, out WNumerador) || !int.TryParse(textDenominador.Text, out WDenominador) || WDenominador == 0) return;
            if (WNumerador > WDenominador)
            {
                MessageBox.Show("La fracción no puede superar el entero");
                return;
            }
            // Multiplying before dividing keeps decimal precision: 1/3 gives 33.333…, rounded to
            // 33.33, while 1/4 gives 25.00.
            textPorcentaje.Text = Math.Round((decimal)WNumerador * 100 / WDenominador, 2).ToString("N2");
        }

        private void textPorcentaje_Validated(object sender, EventArgs e)
        {
            // An invalid value only shows a message and stays in the box; Confirmar checks the
            // range again.
            if (!Varias.EsNumero(textPorcentaje.Text))
            {
                MessageBox.Show("Porcentaje debe ser numérico");
                return;
            }
            decimal WPorcentaje = Convert.ToDecimal(textPorcentaje.Text);
            if (WPorcentaje < 0 || WPorcentaje > 100)
            {
                MessageBox.Show("Porcentaje debe ser mayor o igual a 0(Cero) o menor o igual que 100(Cien)");
                return;
            }
            // The value is normalised to two decimals before Varias.Fraccion is called, for
            // example 12.5 becomes 12.50.
            textPorcentaje.Text = WPorcentaje.ToString("N2");
            string WFraccion = Varias.Fraccion(textPorcentaje.Text);
            // An empty result becomes 0/0, so both boxes still receive a part of the split.
            if (WFraccion == "") WFraccion = "0/0";
            textNumerador.Text = WFraccion.Split('/')[0];
            textDenominador.Text = WFraccion.Split('/')[1];
        }

        private void BuscarCliente_Click(object sender, EventArgs e)
        {
            // The grid is cleared so that results from earlier searches do not pile up.
            dgClientes.Rows.Clear();
            SqlConnection Conn = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter G = new SqlDataAdapter("SELECT C_CLIENTE, APELLIDO, NOMBRES, SEXO, PERSONA_FISICA FROM CLIENTES WHERE BAJA = 0 AND APELLIDO LIKE @APELLIDO ORDER BY APELLIDO, NOMBRES", Conn);
            // The search is a prefix match: "GAR" becomes LIKE 'GAR%', and an empty surname lists
            // every client with BAJA = 0.
            G.SelectCommand.Parameters.AddWithValue("@APELLIDO", textApellido.Text.Trim() + "%");
            DataTable W0 = new DataTable();
            G.Fill(W0);
            foreach (DataRow Row in W0.Rows)
            {
                int i = dgClientes.Rows.Add();
                dgClientes.Rows[i].Cells["CC_CLIENTE"].Value = Row["C_CLIENTE"].ToString();
                dgClientes.Rows[i].Cells["CAPELLIDO"].Value = Row["APELLIDO"].ToString().Trim();
                dgClientes.Rows[i].Cells["CNOMBRES"].Value = Row["NOMBRES"].ToString().Trim();
                dgClientes.Rows[i].Cells["CSEXO"].Value = Row["SEXO"].ToString().Trim();
                dgClientes.Rows[i].Cells["CFISICA"].Value = Convert.ToBoolean(Row["PERSONA_FISICA"]) ? 1 : 2;
            }
            if (W0.Rows.Count == 0) MessageBox.Show("No hay clientes con ese apellido");
        }

        private void dgClientes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking the column header gives RowIndex -1.
            if (e.RowIndex < 0) return;
            DataGridViewRow Fila = dgClientes.Rows[e.RowIndex];
            WC_Cliente = Convert.ToInt32(Fila.Cells["CC_CLIENTE"].Value);
            textApellido.Text = Fila.Cells["CAPELLIDO"].Value.ToString();
            textNombres.Text = Fila.Cells["CNOMBRES"].Value.ToString();
            comboSexo.Text = Fila.Cells["CSEXO"].Value.ToString() == "F" ? "F" : "M";
            comboCategoria.SelectedValue = Convert.ToInt32(Fila.Cells["CFISICA"].Value);
            lCliente.Text = "Cliente N° " + WC_Cliente;

            // The box is cleared first so that a previous client's document does not stay when the
            // new one has none.
            textDocumento.Text = "";
            SqlConnection Conn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Comando = new SqlCommand("SELECT T_DOCUMENTOS.DESCRIPCION AS TIPO, CLIENTES_DOCUMENTOS.DESCRIPCION FROM CLIENTES_DOCUMENTOS, T_DOCUMENTOS " +
                " WHERE T_DOCUMENTOS.C_DOCUMENTO = CLIENTES_DOCUMENTOS.C_DOCUMENTO AND C_CLIENTE = " + WC_Cliente + " ORDER BY T_DOCUMENTOS.DGI, CLIENTES_DOCUMENTOS.C_DOCUMENTO DESC", Conn);
            Conn.Open();
            SqlDataReader Lector = Comando.ExecuteReader();
            // Only the first row is read, so the ORDER BY (DGI, then the highest C_DOCUMENTO)
            // decides which document is shown.
            if (Lector.Read()) textDocumento.Text = Lector["TIPO"].ToString().Trim() + " " + Lector["DESCRIPCION"].ToString().Trim();
            Conn.Close();
        }

        private void Confirmar_Click(object sender, EventArgs e)
        {
            if (textApellido.Text.Trim() == "")
            {
                MessageBox.Show("Falta el apellido o la razón social");
                return;
            }
            if (comboParte.SelectedValue == null)
            {
                MessageBox.Show("Falta el tipo de parte");
                return;
            }
            // A non-numeric percentage is saved as 0 rather than rejected.
            if (!Varias.EsNumero(textPorcentaje.Text)) textPorcentaje.Text = "0";
            if (Convert.ToDecimal(textPorcentaje.Text) < 0 || Convert.ToDecimal(textPorcentaje.Text) > 100)
            {
                MessageBox.Show("Porcentaje debe ser mayor o igual a 0(Cero) o menor o igual que 100(Cien)");
                return;
            }
            // The output has 10 fields, not the 15 of the incoming row: field 3 is the party
            // description, field 5 its code, and field 7 the category value 1 or 2.
            Program.Variables.WArray = textApellido.Text.Trim() + "♫" + textNombres.Text.Trim() + "♫" + comboParte.Text + "♫" +
                Convert.ToDecimal(textPorcentaje.Text).ToString("N2") + "♫" + comboParte.SelectedValue + "♫" + WC_Cliente + "♫" +
                comboCategoria.SelectedValue + "♫" + comboSexo.Text + "♫" + textDocumento.Text.Trim() + "♫" + WModo;
            Close();
        }

        private void Borrar_Click(object sender, EventArgs e)
        {
            // "B" asks the caller to delete the row; the button is visible only in edit mode.
            Program.Variables.WArray = "B";
            Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Program.Variables.WArray = "";
            Close();
        }
    }
}
