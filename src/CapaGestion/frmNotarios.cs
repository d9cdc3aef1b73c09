/*
 * Loads one NOTARIOS row by its code and, depending on the mode letter passed by the caller, shows
 * it read-only for a soft delete or a restore, or lets the user edit it. The constructor only
 * stores the mode and the code. Load fills both combos before it reads the row, then sets the
 * captions for the mode. Confirmar_Click picks one UPDATE for the mode, asks for confirmation or
 * checks the input, runs it and closes the form.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    // Baja ("B"), modificación ("M") o restauración ("R") de un notario (NOTARIOS), abierto desde frmBNotarios.
    public partial class frmNotarios : Form
    {
        /// <summary>
        /// Mode letter from the caller, read by both Load and Confirmar_Click to choose the
        /// captions and the UPDATE statement.
        /// </summary>
        private string WTipo = "";
        private int WC_Notario = 0;

        public frmNotarios(string Tipo, int C_Notario)
        {
            InitializeComponent();
            WTipo = Tipo;
            WC_Notario = C_Notario;
        }

        private void frmNotarios_Load(object sender, EventArgs e)
        {
            // The combos are filled first because setting SelectedValue below can only select an
            // item that is already in the list.
            VelsaRa.Clases.Varias.Cargo_Combo(comboJurisdiccion, "SELECT C_PROVINCIA AS C_ID, DESCRIPCION FROM PROVINCIAS ORDER BY DESCRIPCION", "PROVINCIAS");
            VelsaRa.Clases.Varias.Cargo_Combo(comboCondicion, "SELECT C_CONDICION AS C_ID, DESCRIPCION FROM T_CONDICION ORDER BY DESCRIPCION", "CONDICION");

            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Comando = new SqlCommand("SELECT * FROM NOTARIOS WHERE C_NOTARIO = @C_NOTARIO", Conexion);
            Comando.Parameters.AddWithValue("@C_NOTARIO", WC_Notario);
            Conexion.Open();
            SqlDataReader Lector = Comando.ExecuteReader();
            // If no row matches the code, the fields stay blank and the form still opens in the
            // requested mode.
            if (Lector.Read())
            {
                textApellido.Text = Lector["APELLIDO"].ToString().Trim();
                textNombres.Text = Lector["NOMBRES"].ToString().Trim();
                textPrefijo.Text = Lector["PREFIJO"].ToString().Trim();
                textRegistro.Text = Lector["C_REGISTRO"].ToString();
                textCarnet.Text = Lector["CARNET"].ToString();
                // Jurisdiction and condition are stored as province and T_CONDICION codes, and the
                // combos select by those codes.
                comboJurisdiccion.SelectedValue = Convert.ToInt32(Lector["JURISDICCION"]);
                comboCondicion.SelectedValue = Convert.ToInt32(Lector["C_CONDICION"]);
            }
            Conexion.Close();

            switch (WTipo)
            {
                case "B":
                    this.Text = "BAJA de Notario";
                    Confirmar.Text = "&Confirmar Baja";
                    // Delete and restore only change the BAJA flag, so the data panel is disabled
                    // to show the values without letting them be edited.
                    panelDatos.Enabled = false;
                    break;
                case "M":
                    this.Text = "MODIFICACIÓN de Notario";
                    Confirmar.Text = "&Confirmar Modificación";
                    break;
                case "R":
                    this.Text = "RESTAURACIÓN de Notario";
                    Confirmar.Text = "&Confirmar Restauración";
                    panelDatos.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Each branch either returns early, when the user answers No or validation fails, or
        /// leaves WSql holding one UPDATE. The shared code below runs that UPDATE and closes the
        /// form.
        /// </summary>
        private void Confirmar_Click(object sender, EventArgs e)
        {
            string WSql = "";
            switch (WTipo)
            {
                case "B":
                    if (MessageBox.Show("¿Confirma la BAJA del notario " + textPrefijo.Text + "?", "Baja de Notario", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                    // The delete is a soft delete: the row stays and BAJA is set to 1. A restore
                    // sets it back to 0.
                    WSql = "UPDATE NOTARIOS SET BAJA = 1 WHERE C_NOTARIO = @C_NOTARIO";
                    break;
                case "R":
                    if (MessageBox.Show("¿Confirma la RESTAURACIÓN del notario " + textPrefijo.Text + "?", "Restauración de Notario", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                    WSql = "UPDATE NOTARIOS SET BAJA = 0 WHERE C_NOTARIO = @C_NOTARIO";
                    break;
                case "M":
                    // Surname and prefix are required. NOMBRES may be left empty.
                    if (textApellido.Text.Trim() == "" || textPrefijo.Text.Trim() == "")
                    {
                        MessageBox.Show("Debe ingresar el APELLIDO y el nombre con PREFIJO del notario", "Modificación de Notario");
                        return;
                    }
                    // Both numeric fields are checked here so that the Convert.ToInt32 calls on
                    // them further down get digits.
                    if (!VelsaRa.Clases.Varias.EsEntero(textRegistro.Text) || !VelsaRa.Clases.Varias.EsEntero(textCarnet.Text))
                    {
                        MessageBox.Show("El Registro y el Carnet deben ser números", "Modificación de Notario");
                        return;
                    }
                    WSql = "UPDATE NOTARIOS SET APELLIDO = @APELLIDO, NOMBRES = @NOMBRES, PREFIJO = @PREFIJO, C_REGISTRO = @C_REGISTRO, CARNET = @CARNET, JURISDICCION = @JURISDICCION, C_CONDICION = @C_CONDICION WHERE C_NOTARIO = @C_NOTARIO";
                    break;
            }

            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            // The finally block closes the connection even when the UPDATE throws. In that case
            // the form stays open, because Close is reached only after a successful update.
            try
            {
                Conexion.Open();
                SqlCommand Comando = new SqlCommand(WSql, Conexion);
                Comando.Parameters.AddWithValue("@C_NOTARIO", WC_Notario);
                // Only the modification statement uses the field parameters. The delete and
                // restore statements reference only @C_NOTARIO.
                if (WTipo == "M")
                {
                    Comando.Parameters.AddWithValue("@APELLIDO", textApellido.Text.Trim());
                    Comando.Parameters.AddWithValue("@NOMBRES", textNombres.Text.Trim());
                    Comando.Parameters.AddWithValue("@PREFIJO", textPrefijo.Text.Trim());
                    Comando.Parameters.AddWithValue("@C_REGISTRO", Convert.ToInt32(textRegistro.Text));
                    Comando.Parameters.AddWithValue("@CARNET", Convert.ToInt32(textCarnet.Text));
                    Comando.Parameters.AddWithValue("@JURISDICCION", Convert.ToInt32(comboJurisdiccion.SelectedValue));
                    Comando.Parameters.AddWithValue("@C_CONDICION", Convert.ToInt32(comboCondicion.SelectedValue));
                }
                Comando.ExecuteNonQuery();
            }
            finally
            {
                Conexion.Close();
            }
            this.Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
