/*
 * Edits one partner or officer of a company, given as a row of fields separated by '♫'; an empty
 * row means a new entry. On close, the result goes back through Program.Variables.WArray. It is
 * the rebuilt row after Confirmar, "B" after Borrar, or "" when the form closes any other way.
 * Agendar links the person to a client record through frmClientes, which reports the new client
 * code in Program.Variables.WC_Entero.
 */
using System;
using System.Windows.Forms;
using VelsaRa.Clases;

namespace VelsaRa.CapaGestion
{
    public partial class frmSocPartes : Form
    {
        /// <summary>
        /// Incoming row. An empty string puts the form in add mode and any other value in edit
        /// mode.
        /// </summary>
        private string WFila = "";
        /// <summary>
        /// True when the caller already has a holder. Load then leaves role 1 out of the combo.
        /// </summary>
        private bool WTitular = false;
        /// <summary>
        /// Stays "" unless Confirmar or Borrar set it, so closing with Salir or the window button
        /// hands back "".
        /// </summary>
        private string WResultado = "";
        /// <summary>
        /// Client code of the person, 0 while not linked. Mostrar_Agenda and Agendar_Click both
        /// branch on it.
        /// </summary>
        private int WC_Cliente_Parte = 0;
        /// <summary>
        /// Stays an empty array in add mode, so Campo returns "" for every index.
        /// </summary>
        private string[] WCampos = new string[0];

        public frmSocPartes(string fila, bool Titular)
        {
            InitializeComponent();
            WFila = fila;
            WTitular = Titular;
        }

        /// <summary>
        /// Both combos are filled before the row's values are assigned, so SelectedValue and
        /// SelectedIndex have items to match.
        /// </summary>
        private void frmSocPartes_Load(object sender, EventArgs e)
        {
            //Si ya hay Titular no se ofrece el rol 1
            if (WTitular)
                Varias.Cargo_Combo(comboRol, "select C_ROL_SOCIEDADES AS C_ID, DESCRIPCION from T_ROLES_SOCIEDADES WHERE C_ROL_SOCIEDADES <> 1 ORDER BY DESCRIPCION", "Roles Societarios");
            else
                Varias.Cargo_Combo(comboRol, "select C_ROL_SOCIEDADES AS C_ID, DESCRIPCION from T_ROLES_SOCIEDADES ORDER BY DESCRIPCION", "Roles Societarios");
            comboSexo.Items.Add("M");
            comboSexo.Items.Add("F");
            comboSexo.SelectedIndex = 0;
            FechaVto.Format = DateTimePickerFormat.Custom;
            FechaVto.CustomFormat = "dd/MM/yyyy";
            // An unchecked picker means no expiry date; Confirmar turns that into "" or
            // "01/01/1800".
            FechaVto.Checked = false;

            if (WFila == "")
            {
                Borrar.Visible = false;
                Confirmar.Text = "Confirmar alta";
                Mostrar_Agenda();
                return;
            }

            //C_ROL_SOCIEDAD, CARGO, FEC_VTO_CARGO, APELLIDO, NOMBRES, SEXO, C_CLIENTE_PARTE, C_CLIENTE, AGENDA, IngresarP, NOTAS
            Confirmar.Text = "Confirmar modificar";
            WCampos = WFila.Split('♫');
            if (WCampos[0] != "") comboRol.SelectedValue = Convert.ToInt32(WCampos[0]);
            // Dates in 1900 or earlier count as empty. The 01/01/1800 that Confirmar writes for a
            // cleared date therefore reloads as an unchecked picker.
            if (WCampos[2] != "" && Convert.ToDateTime(WCampos[2]).Year > 1900)
            {
                FechaVto.Value = Convert.ToDateTime(WCampos[2]);
                FechaVto.Checked = true;
            }
            textApellido.Text = WCampos[3];
            textNombres.Text = WCampos[4];
            // Any value other than "F", including "", keeps index 0 ("M").
            if (WCampos[5] == "F") comboSexo.SelectedIndex = 1;
            if (WCampos[6] != "") WC_Cliente_Parte = Convert.ToInt32(WCampos[6]);
            Mostrar_Agenda();
        }

        /// <summary>
        /// Label and button text follow WC_Cliente_Parte: 0 shows "not listed" with Agendar,
        /// anything else shows the client number with Consultar.
        /// </summary>
        private void Mostrar_Agenda()
        {
            if (WC_Cliente_Parte == 0)
            {
                lAgenda.Text = "No agendado como cliente";
                Agendar.Text = "Agendar";
            }
            else
            {
                lAgenda.Text = "Cliente N° " + WC_Cliente_Parte;
                Agendar.Text = "Consultar";
            }
        }

        /// <summary>
        /// Reads fields 7 to 10, which the form does not edit, so they pass through unchanged; an
        /// index past the end yields "".
        /// </summary>
        private string Campo(int i)
        {
            if (WCampos.Length > i) return WCampos[i];
            return "";
        }

        private void Confirmar_Click(object sender, EventArgs e)
        {
            if (textApellido.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar el Apellido", "Validación Partes");
                textApellido.Focus();
                return;
            }
            if (comboRol.SelectedValue == null)
            {
                MessageBox.Show("Debe seleccionar el Cargo", "Validación Partes");
                return;
            }

            // Checked gives the short date. Unchecked gives "" for a new row and 01/01/1800 for an
            // existing one, the value Load reads back as no date.
            string Fecha;
            if (FechaVto.Checked)
                Fecha = FechaVto.Value.ToShortDateString();
            else if (WFila == "")
                Fecha = "";
            else
                Fecha = "01/01/1800";

            // Same field order as the list in Load, except that field 1 gets the role's display
            // text. Field 6 carries the client code, which Agendar may have just set. For a new
            // entry with role 3, no date and no client, the row starts "3♫<role text>♫♫" and has 0
            // in field 6.
            WResultado = Convert.ToString(comboRol.SelectedValue) + "♫" + comboRol.Text + "♫" + Fecha + "♫" + Varias.ControlTexto(textApellido.Text, "APELLIDO") + "♫" +
                         Varias.ControlTexto(textNombres.Text, "NOMBRES") + "♫" + comboSexo.Text + "♫" + WC_Cliente_Parte + "♫" + Campo(7) + "♫" + Campo(8) + "♫" + Campo(9) + "♫" + Campo(10);
            Close();
        }

        private void Borrar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Confirma el borrado de " + textApellido.Text + " " + textNombres.Text + "?", "Borrar Parte", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            // "B" tells the caller to delete the row instead of replacing it.
            WResultado = "B";
            Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Without a client, asks for the surname and creates a client prefilled with surname,
        /// names and sex in a '|'-separated string. With a client, just opens that client, and
        /// WC_Cliente_Parte does not change.
        /// </summary>
        private void Agendar_Click(object sender, EventArgs e)
        {
            if (WC_Cliente_Parte == 0)
            {
                if (textApellido.Text.Trim() == "")
                {
                    MessageBox.Show("Debe ingresar el Apellido", "Validación Partes");
                    textApellido.Focus();
                    return;
                }
                //Alta de la persona como cliente con los datos de la parte
                Program.Variables.WC_Entero = 0;
                frmClientes f1 = new frmClientes(0, "0|0|" + textApellido.Text.Trim() + "|" + textNombres.Text.Trim() + "|" + comboSexo.Text, 1, "SOCIEDAD");
                f1.ShowDialog();
                // WC_Entero was set to 0 just before the dialog, so only a code left by
                // frmClientes passes this test.
                if (Program.Variables.WC_Entero != 0)
                {
                    WC_Cliente_Parte = Program.Variables.WC_Entero;
                    Mostrar_Agenda();
                }
            }
            else
            {
                frmClientes f1 = new frmClientes(WC_Cliente_Parte, "", 1, "SOCIEDAD");
                f1.ShowDialog();
            }
        }

        /// <summary>
        /// Runs for every way of closing, so WArray is always overwritten, with "" when nothing was
        /// confirmed.
        /// </summary>
        private void frmSocPartes_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Devuelvo la fila, "B" para borrarla o "" si no hay cambios
            Program.Variables.WArray = WResultado;
        }
    }
}
