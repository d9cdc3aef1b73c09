/*
 * Adds one link for the current user to VINCULOS and closes; both fields are required.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    // Alta de un vínculo (VINCULOS) del usuario para el menú Vínculos de la ventana principal
    public partial class frmVinculos : Form
    {
        public frmVinculos()
        {
            InitializeComponent();
        }

        private void Confirmar_Click(object sender, EventArgs e)
        {
            if (Descripcion.Text.Trim() == "" || Vinculo.Text.Trim() == "")
            {
                MessageBox.Show("Ingrese la descripción y la dirección del vínculo", "Vínculos");
                return;
            }
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand("INSERT INTO VINCULOS (C_USUARIO, DESCRIPCION, VINCULO) VALUES (@C_USUARIO, @DESCRIPCION, @VINCULO)", cnn);
            // The link belongs to the logged-in user.
            cmd.Parameters.AddWithValue("@C_USUARIO", Program.Variables.WC_Usuario);
            cmd.Parameters.AddWithValue("@DESCRIPCION", Descripcion.Text.Trim());
            cmd.Parameters.AddWithValue("@VINCULO", Vinculo.Text.Trim());
            cnn.Open();
            cmd.ExecuteNonQuery();
            cnn.Close();
            // The form closes only after a successful insert; validation failures keep it open.
            Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
