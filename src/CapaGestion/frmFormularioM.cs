/*
 * Edits, for one PDF form, the table and column each of its T_FORMULARIOS_CAMPOS fields takes its
 * value from. Load reads the form's description, which serves as both the caption and the PDF file
 * name, and then fills the grid. CamposPDF_Click opens frmPdf when the file exists and reloads the
 * grid afterwards. Confirmar_Click writes every grid row back, matched by form and field name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    // Relación de los campos de un formulario PDF (T_FORMULARIOS_CAMPOS) con la tabla y columna de donde toman su dato.
    public partial class frmFormularioM : Form
    {
        private int WC_formulario = 0;
        private int WC_Jurisdiccion = 0;
        /// <summary>
        /// Set on load. It stays "" if the form code has no row, which makes the file name just
        /// ".pdf".
        /// </summary>
        private string WDescripcion = "";

        public frmFormularioM(int C_FORMULARIO, int C_Jurisdiccion)
        {
            InitializeComponent();
            WC_formulario = C_FORMULARIO;
            WC_Jurisdiccion = C_Jurisdiccion;
        }

        private void frmFormularioM_Load(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand("SELECT * FROM T_FORMULARIOS WHERE C_FORMULARIO = " + WC_formulario, con);
            con.Open();
            SqlDataReader reg = cmd.ExecuteReader();
            if (reg.Read()) WDescripcion = reg["DESCRIPCION"].ToString().Trim();
            this.Text = "Campos de " + WDescripcion;
            con.Close();
            Cargo_Grilla();
        }

        private void Cargo_Grilla()
        {
            dtCampos.Rows.Clear();
            SqlConnection con = new SqlConnection(Program.Variables.WBaseMG);
            // Rows come ordered by SECUENCIA. CAMPOS holds the field name inside the PDF and
            // serves as the key when saving.
            SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM T_FORMULARIOS_CAMPOS WHERE C_FORMULARIO = @C_FORMULARIO ORDER BY SECUENCIA", con);
            da.SelectCommand.Parameters.AddWithValue("@C_FORMULARIO", WC_formulario);
            DataTable tabla = new DataTable();
            da.Fill(tabla);
            for (int t = 0; t < tabla.Rows.Count; t++)
            {
                var dr = tabla.Rows[t];
                int i = dtCampos.Rows.Add();
                dtCampos.Rows[i].Cells["SECUENCIA"].Value = dr["SECUENCIA"].ToString();
                dtCampos.Rows[i].Cells["CAMPOS"].Value = dr["CAMPOS"].ToString().Trim();
                dtCampos.Rows[i].Cells["DESCRIPCION"].Value = dr["DESCRIPCION"].ToString().Trim();
                dtCampos.Rows[i].Cells["TABLA"].Value = dr["TABLA"].ToString().Trim();
                dtCampos.Rows[i].Cells["CAMPO"].Value = dr["CAMPO"].ToString().Trim();
            }
        }

        private void CamposPDF_Click(object sender, EventArgs e)
        {
            // Jurisdiction 1 selects the BsAs folder, and any other value selects the Capital
            // folder. Example: jurisdiction 1 with description "F01" looks for
            // StartupPath\Certificados RPI BsAs\F01.pdf.
            string WCarpeta = WC_Jurisdiccion == 1 ? "\\Certificados RPI BsAs\\" : "\\Certificados RPI Capital\\";
            string WNombre = Application.StartupPath + WCarpeta + WDescripcion + ".pdf";
            if (!File.Exists(WNombre))
            {
                MessageBox.Show("No se encuentra el formulario " + WNombre);
                return;
            }
            frmPdf f = new frmPdf(WC_formulario, WC_Jurisdiccion);
            f.ShowDialog(this);
            // The grid is reloaded after the dialog closes, so it shows what T_FORMULARIOS_CAMPOS
            // holds at that moment.
            Cargo_Grilla();
        }

        private void Confirmar_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell still being edited so its value is saved.
            dtCampos.EndEdit();
            SqlConnection con = new SqlConnection(Program.Variables.WBaseMG);
            con.Open();
            // Each row only updates an existing record with the same form and CAMPOS; a row with
            // no stored match changes nothing. TABLA and CAMPO are stored in uppercase, and
            // DESCRIPCION only without outer spaces.
            foreach (DataGridViewRow row in dtCampos.Rows)
            {
                SqlCommand cmd = new SqlCommand("UPDATE T_FORMULARIOS_CAMPOS SET DESCRIPCION = @DESCRIPCION, TABLA = @TABLA, CAMPO = @CAMPO " +
                                                "WHERE C_FORMULARIO = @C_FORMULARIO AND CAMPOS = @CAMPOS", con);
                cmd.Parameters.AddWithValue("@DESCRIPCION", Convert.ToString(row.Cells["DESCRIPCION"].Value).Trim());
                cmd.Parameters.AddWithValue("@TABLA", Convert.ToString(row.Cells["TABLA"].Value).Trim().ToUpper());
                cmd.Parameters.AddWithValue("@CAMPO", Convert.ToString(row.Cells["CAMPO"].Value).Trim().ToUpper());
                cmd.Parameters.AddWithValue("@C_FORMULARIO", WC_formulario);
                cmd.Parameters.AddWithValue("@CAMPOS", Convert.ToString(row.Cells["CAMPOS"].Value));
                cmd.ExecuteNonQuery();
            }
            con.Close();
            MessageBox.Show("Se grabaron los campos del formulario");
            Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
