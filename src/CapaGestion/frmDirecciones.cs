/*
 * Edits one address held in memory as a '♫'-separated row, without touching the database. The
 * caller passes the row to the constructor, or "" for a new address. After the form closes, the
 * caller reads Program.Variables.WArray: it holds the new row, "B" for delete, or "" when the user
 * leaves without confirming. The postal code can be picked in frmCPostal, which also reports its
 * choice through WArray.
 */
using System;
using System.Windows.Forms;
using VelsaRa.Clases;

namespace VelsaRa.CapaGestion
{
    public partial class frmDirecciones : Form
    {
        /// <summary>
        /// Incoming row; "" selects add mode.
        /// </summary>
        private string WFila = "";
        /// <summary>
        /// Only Confirmar or Borrar sets this. Otherwise it stays "" and FormClosing copies it to
        /// WArray.
        /// </summary>
        private string WResultado = "";

        public frmDirecciones(string fila)
        {
            InitializeComponent();
            WFila = fila;
        }

        private void frmDirecciones_Load(object sender, EventArgs e)
        {
            Varias.Cargo_Combo(comboTipo, "select C_DIRECCION AS C_ID, DESCRIPCION from T_DIRECCIONES ORDER BY C_DIRECCION", "Tipo de Dirección");
            // Both combos start on code 1 and keep it when the incoming row carries no codes.
            comboTipo.SelectedValue = 1;
            Varias.Cargo_Combo(comboProvincia, "select C_PROVINCIA AS C_ID, DESCRIPCION from PROVINCIAS ORDER BY DESCRIPCION", "PROVINCIAS");
            comboProvincia.SelectedValue = 1;

            if (WFila == "")
            {
                Borrar.Visible = false;
                Confirmar.Text = "Confirmar alta";
                return;
            }

            //Separo la fila: TIPO, CALLE, NUMERO, PISO_DEP, C_POSTAL, LOCALIDAD, PARTIDO, PROVINCIA, C_DIRECCION, C_PROVINCIA
            Confirmar.Text = "Confirmar modificar";
            // Fields 0 and 7 hold the type and province texts and are not read; the combos are set
            // from the codes at 8 and 9. A row with fewer than 7 fields throws here.
            string[] campos = WFila.Split('♫');
            textCalle.Text = campos[1];
            textNumero.Text = campos[2];
            textPiso.Text = campos[3];
            textCP.Text = campos[4];
            textLocalidad.Text = campos[5];
            textPartido.Text = campos[6];
            // Codes are applied only when there are at least ten fields, as Confirmar always
            // produces; shorter rows keep the defaults.
            if (campos.Length > 9)
            {
                if (campos[8] != "") comboTipo.SelectedValue = Convert.ToInt32(campos[8]);
                if (campos[9] != "") comboProvincia.SelectedValue = Convert.ToInt32(campos[9]);
            }
        }

        private void Confirmar_Click(object sender, EventArgs e)
        {
            if (textCalle.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar la Calle", "Validación Dirección");
                textCalle.Focus();
                return;
            }
            if (textLocalidad.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar la Localidad", "Validación Dirección");
                textLocalidad.Focus();
                return;
            }

            // The layout must match what Load reads: each combo's text goes at 0 and 7 and its
            // code at 8 and 9, e.g. "Casa♫Calle♫12♫♫1000♫Loc♫♫Prov♫1♫2". Number, floor and postal
            // code are free text.
            WResultado = comboTipo.Text + "♫" + textCalle.Text.Trim() + "♫" + textNumero.Text.Trim() + "♫" + textPiso.Text.Trim() + "♫" +
                         textCP.Text.Trim() + "♫" + textLocalidad.Text.Trim() + "♫" + textPartido.Text.Trim() + "♫" + comboProvincia.Text + "♫" +
                         Convert.ToString(comboTipo.SelectedValue) + "♫" + Convert.ToString(comboProvincia.SelectedValue);
            Close();
        }

        private void Borrar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Confirma el borrado de la dirección?", "Borrar Dirección", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            // "B" tells the caller to remove the row; this button is hidden in add mode.
            WResultado = "B";
            Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BuscarCP_Click(object sender, EventArgs e)
        {
            // Sends province code, partido, localidad and calle joined by '|' so the postal code
            // search can start from them.
            frmCPostal f1 = new frmCPostal(Convert.ToString(comboProvincia.SelectedValue) + "|" + textPartido.Text.Trim() + "|" + textLocalidad.Text.Trim() + "|" + textCalle.Text.Trim());
            f1.FormClosed += new FormClosedEventHandler(frmCPostal_FormClosed);
            f1.ShowDialog();
        }

        private void frmCPostal_FormClosed(object sender, FormClosedEventArgs e)
        {
            // An empty WArray means no code was chosen. FormClosing later overwrites WArray, so
            // the postal code never reaches the caller through it.
            if (Program.Variables.WArray != "")
                textCP.Text = Program.Variables.WArray;
        }

        /// <summary>
        /// Runs on every close path, including the window's close box.
        /// </summary>
        private void frmDirecciones_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Devuelvo la fila, "B" para borrarla o "" si no hay cambios
            Program.Variables.WArray = WResultado;
        }
    }
}
