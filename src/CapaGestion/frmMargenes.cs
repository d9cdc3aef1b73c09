/*
 * Edits the X and Y offset stored in FORMULARIO_IMPRESORA for one pair of form code and printer
 * name. Load titles the window from T_FORMULARIOS and shows the stored offsets, or 0 when the pair
 * has no row. Confirmar accepts only integers and writes them with an update, inserting when no
 * row matched.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using VelsaRa.Clases;

namespace VelsaRa.CapaGestion
{
    // Desfase en milímetros (X, Y) con que un formulario preimpreso sale por una impresora: FORMULARIO_IMPRESORA.
    public partial class frmMargenes : Form
    {
        /// <summary>
        /// The form code and printer name, both from the constructor, together identify the row.
        /// </summary>
        private int WC_formulario = 0;
        private string WImpresora = "";

        public frmMargenes(int C_FORMULARIO, string impresora)
        {
            InitializeComponent();
            WC_formulario = C_FORMULARIO;
            WImpresora = impresora;
        }

        private void frmMargenes_Load(object sender, EventArgs e)
        {
            lImpresora.Text = WImpresora;
            // Defaults shown when the pair has no stored row yet.
            textX.Text = "0";
            textY.Text = "0";
            SqlConnection con = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand("SELECT * FROM T_FORMULARIOS WHERE C_FORMULARIO = " + WC_formulario, con);
            con.Open();
            SqlDataReader reg = cmd.ExecuteReader();
            if (reg.Read()) this.Text = "Márgenes de " + reg["DESCRIPCION"].ToString().Trim();
            // The first reader is closed before the second command runs on the same open
            // connection.
            reg.Close();
            cmd = new SqlCommand("SELECT * FROM FORMULARIO_IMPRESORA WHERE C_FORMULARIO = " + WC_formulario + " AND IMPRESORA = @IMPRESORA", con);
            cmd.Parameters.AddWithValue("@IMPRESORA", WImpresora);
            reg = cmd.ExecuteReader();
            if (reg.Read())
            {
                textX.Text = reg["X"].ToString();
                textY.Text = reg["Y"].ToString();
            }
            con.Close();
        }

        private void Confirmar_Click(object sender, EventArgs e)
        {
            // Both values must pass Varias.EsEntero before Convert.ToInt32 is applied.
            if (!Varias.EsEntero(textX.Text) || !Varias.EsEntero(textY.Text))
            {
                MessageBox.Show("Los valores X e Y deben ser numéricos y enteros");
                return;
            }
            SqlConnection con = new SqlConnection(Program.Variables.WBaseMG);
            con.Open();
            SqlCommand cmd = new SqlCommand("UPDATE FORMULARIO_IMPRESORA SET X = @X, Y = @Y WHERE C_FORMULARIO = @C_FORMULARIO AND IMPRESORA = @IMPRESORA", con);
            cmd.Parameters.AddWithValue("@X", Convert.ToInt32(textX.Text));
            cmd.Parameters.AddWithValue("@Y", Convert.ToInt32(textY.Text));
            cmd.Parameters.AddWithValue("@C_FORMULARIO", WC_formulario);
            cmd.Parameters.AddWithValue("@IMPRESORA", WImpresora);
            // No affected rows means the pair is new, for example the first time this printer is
            // used. The same command and parameters then insert it.
            if (cmd.ExecuteNonQuery() == 0)
            {
                cmd.CommandText = "INSERT INTO FORMULARIO_IMPRESORA (C_FORMULARIO, IMPRESORA, X, Y) VALUES (@C_FORMULARIO, @IMPRESORA, @X, @Y)";
                cmd.ExecuteNonQuery();
            }
            con.Close();
            this.Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
