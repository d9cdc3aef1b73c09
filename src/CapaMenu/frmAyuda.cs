using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaMenu
{
    // Ayuda de un tema ("ASUNTOS", "CCARBA"…): el texto del tema en la tabla AYUDA.
    public partial class frmAyuda : Form
    {
        private string WTema = "";

        public frmAyuda(string Tema)
        {
            InitializeComponent();
            WTema = Tema;
        }

        private void frmAyuda_Load(object sender, EventArgs e)
        {
            this.Text = "Ayuda - " + WTema;
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Comando = new SqlCommand("SELECT TITULO, TEXTO FROM AYUDA WHERE TEMA = @TEMA", Conexion);
            Comando.Parameters.AddWithValue("@TEMA", WTema);
            Conexion.Open();
            SqlDataReader Lector = Comando.ExecuteReader();
            if (Lector.Read())
            {
                this.Text = "Ayuda - " + Lector["TITULO"].ToString().Trim();
                textAyuda.Text = Lector["TEXTO"].ToString().Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            }
            else
                textAyuda.Text = "No hay ayuda cargada para el tema " + WTema + ".";
            Conexion.Close();
            textAyuda.SelectionStart = 0;
            textAyuda.SelectionLength = 0;
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
