/*
 * Adds, edits, deletes or shows one ETIQUETAS row of an asunto, as chosen by the mode letter given
 * to the constructor: "A", "M" or "B", with any other value treated as a consultation that hides
 * Confirmar. Load sets the caption and field locking from the mode and, when an ID is given, reads
 * the stored label and content. Confirmar_Click picks the matching INSERT, UPDATE or DELETE, runs
 * it and closes the form.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    public partial class frmEtiqueta : Form
    {
        public int WC_Asunto;
        public int WID_Etiqueta;
        public string WModo;

        public frmEtiqueta(int C_Asunto, int ID_Etiqueta, string Modo)
        {
            InitializeComponent();
            WC_Asunto = C_Asunto;
            WID_Etiqueta = ID_Etiqueta;
            WModo = Modo;
        }

        private void frmEtiqueta_Load(object sender, EventArgs e)
        {
            switch (WModo)
            {
                case "A":
                    this.Text = "Alta de etiqueta del asunto N° " + WC_Asunto;
                    break;
                case "M":
                    this.Text = "Modificación de etiqueta del asunto N° " + WC_Asunto;
                    break;
                case "B":
                    this.Text = "Baja de etiqueta del asunto N° " + WC_Asunto;
                    Confirmar.Text = "Borrar";
                    break;
                default:
                    this.Text = "Consulta de etiqueta del asunto N° " + WC_Asunto;
                    Confirmar.Visible = false;
                    break;
            }
            // Only "B" and "C" lock the text boxes; every other mode leaves them editable.
            if (WModo == "B" || WModo == "C")
            {
                txtEtiqueta.ReadOnly = true;
                txtContenido.ReadOnly = true;
            }
            // An ID of 0 means a new label with no stored row, so the fields stay empty.
            if (WID_Etiqueta == 0) return;

            SqlConnection oConnection = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand("SELECT * FROM ETIQUETAS WHERE ID_ETIQUETA = @ID_ETIQUETA", oConnection);
            cmd.Parameters.AddWithValue("@ID_ETIQUETA", WID_Etiqueta);
            oConnection.Open();
            SqlDataReader oDataReader = cmd.ExecuteReader();
            if (oDataReader.Read())
            {
                txtEtiqueta.Text = oDataReader["ETIQUETA"].ToString().Trim();
                txtContenido.Text = oDataReader["CONTENIDO"].ToString().Trim();
            }
            oConnection.Close();
        }

        private void Confirmar_Click(object sender, EventArgs e)
        {
            string WSql;
            if (WModo == "B")
            {
                // Deletion asks first; answering No leaves the table untouched and the form open.
                if (MessageBox.Show("¿Confirma la eliminación de la etiqueta " + txtEtiqueta.Text + "?", "Baja de etiqueta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                WSql = "DELETE FROM ETIQUETAS WHERE ID_ETIQUETA = @ID_ETIQUETA";
            }
            else
            {
                // For add and edit, a blank or whitespace-only label is rejected and focus returns
                // to it; the content may be empty.
                if (txtEtiqueta.Text.Trim() == "")
                {
                    MessageBox.Show("Debe ingresar la etiqueta", "Etiquetas");
                    txtEtiqueta.Focus();
                    return;
                }
                if (WModo == "A")
                    WSql = "INSERT INTO ETIQUETAS (C_ASUNTO, ETIQUETA, CONTENIDO) VALUES (@C_ASUNTO, @ETIQUETA, @CONTENIDO)";
                else
                    WSql = "UPDATE ETIQUETAS SET ETIQUETA = @ETIQUETA, CONTENIDO = @CONTENIDO WHERE ID_ETIQUETA = @ID_ETIQUETA";
            }
            SqlConnection oConnection = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand(WSql, oConnection);
            // All four parameters are added for every statement, and each SQL text uses only the
            // ones it names. For example, DELETE uses only @ID_ETIQUETA and INSERT never reads it.
            cmd.Parameters.AddWithValue("@ID_ETIQUETA", WID_Etiqueta);
            cmd.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
            cmd.Parameters.AddWithValue("@ETIQUETA", txtEtiqueta.Text.Trim());
            cmd.Parameters.AddWithValue("@CONTENIDO", txtContenido.Text.Trim());
            oConnection.Open();
            cmd.ExecuteNonQuery();
            oConnection.Close();
            // The form closes only after the statement has run, so an exception from the database
            // leaves it open.
            this.Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
