/*
 * Adds one act to ACTOS with its name, short name and four yes/no flags, then closes. The new
 * C_ACTO is computed inside the INSERT itself.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    public partial class frmActo : Form
    {
        public frmActo()
        {
            InitializeComponent();
        }

        private void Confirmar_Click(object sender, EventArgs e)
        {
            // The act name is required; the short name may be empty.
            if (txtActo.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar el acto", "Alta de ACTOS");
                txtActo.Focus();
                return;
            }
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            // IIF turns the NULL maximum of an empty table into 0, so the first act gets 1; if
            // codes reach 57 the next is 58.
            string consulta = "INSERT INTO ACTOS (C_ACTO, ACTO, RESUMIDO, INSCRIBE, REGISTRO, RET_ITI, RET_GAN) VALUES " +
                              "((SELECT IIF(MAX(C_ACTO) IS NULL, 0, MAX(C_ACTO)) + 1 FROM ACTOS), @ACTO, @RESUMIDO, @INSCRIBE, @REGISTRO, @RET_ITI, @RET_GAN)";
            SqlCommand myCommand = new SqlCommand(consulta, cnn);
            myCommand.Parameters.AddWithValue("@ACTO", txtActo.Text.Trim());
            myCommand.Parameters.AddWithValue("@RESUMIDO", txtResumido.Text.Trim());
            // Convert.ToInt16 of a bool gives 1 for checked and 0 for unchecked.
            myCommand.Parameters.AddWithValue("@INSCRIBE", Convert.ToInt16(chkInscribe.Checked));
            myCommand.Parameters.AddWithValue("@REGISTRO", Convert.ToInt16(chkRegistro.Checked));
            myCommand.Parameters.AddWithValue("@RET_ITI", Convert.ToInt16(chkRetITI.Checked));
            myCommand.Parameters.AddWithValue("@RET_GAN", Convert.ToInt16(chkRetGAN.Checked));
            cnn.Open();
            myCommand.ExecuteNonQuery();
            cnn.Close();
            this.Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
