/*
 * Replaces the ESCRIBANOS table with the rows of a semicolon-separated text file kept in an
 * Importar folder beside the executable. On load, the form shows the file path and disables the
 * import button when the file is missing. The import handler reads every line and treats the first
 * one as a header. After the user confirms, it deletes all rows and inserts one row per valid
 * line, all inside a single transaction. The progress bar follows the line index, and the number
 * of inserted rows is reported at the end.
 */
using System;
using System.IO;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    // Importación del padrón de escribanos: <exe>\Importar\ESCRIBANOS.txt, una línea por escribano,
    // campos separados por ';' en este orden (la primera línea son los títulos):
    // APELLIDO;NOMBRES;REGISTRO;PARTIDO;CARACTER;DIRECCION;LOCALIDAD;TELEFONO;EMAIL
    // El padrón reemplaza al anterior en ESCRIBANOS.
    public partial class frmImportar : Form
    {
        /// <summary>
        /// Built once per form instance from the executable's folder; both the Load and
        /// Importar_Click handlers read this same path.
        /// </summary>
        private string WArchivo = Path.GetDirectoryName(Application.ExecutablePath) + "\\Importar\\ESCRIBANOS.txt";

        public frmImportar()
        {
            InitializeComponent();
        }

        private void frmImportar_Load(object sender, EventArgs e)
        {
            lArchivo.Text = "Archivo: " + WArchivo;
            // Nothing in this form turns Importar back on, so a missing file disables the import
            // for the life of the form.
            if (!File.Exists(WArchivo))
            {
                lEstado.Text = "No se encuentra el archivo a importar";
                Importar.Enabled = false;
            }
        }

        private void Importar_Click(object sender, EventArgs e)
        {
            string[] WLineas = File.ReadAllLines(WArchivo);
            // Index 0 is the header, so fewer than two lines means there is no data; a file with
            // only the title row stops here before the database is touched.
            if (WLineas.Length < 2)
            {
                MessageBox.Show("El archivo no tiene escribanos para importar", "Importación de escribanos");
                return;
            }
            if (MessageBox.Show("Se reemplazará el padrón de escribanos por las " + (WLineas.Length - 1) + " líneas del archivo. ¿Confirma?", "Importación de escribanos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            int WImportados = 0;
            // Maximum excludes the header: with 11 lines it is 10, and the loop's last index (i =
            // 10) fills the bar exactly without exceeding it.
            PB.Maximum = WLineas.Length - 1;
            PB.Value = 0;
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                Conexion.Open();
                SqlTransaction WTransaccion = Conexion.BeginTransaction();
                // The delete runs inside the same transaction as the inserts, so the old list
                // persists unless the Commit below is reached.
                new SqlCommand("DELETE FROM ESCRIBANOS", Conexion, WTransaccion).ExecuteNonQuery();
                for (int i = 1; i < WLineas.Length; i++)
                {
                    PB.Value = i;
                    // Blank lines are skipped silently and are not counted as imported.
                    if (WLineas[i].Trim() == "") continue;
                    // Appending eight separators guarantees at least nine fields, so indexes 0 to
                    // 8 always exist. For example, "A;B;12" splits into 11 items, with the missing
                    // ones empty. Any fields after the ninth are ignored.
                    string[] WCampos = (WLineas[i] + ";;;;;;;;").Split(';');
                    int WRegistro;
                    if (!int.TryParse(WCampos[2].Trim(), out WRegistro))
                    {
                        // i + 1 is the 1-based line number in the file, header included. A row
                        // rejected here is skipped without stopping the import.
                        MessageBox.Show("Línea " + (i + 1) + ": el registro '" + WCampos[2] + "' no es un número; no se importa", "Importación de escribanos");
                        continue;
                    }
                    SqlCommand Comando = new SqlCommand("INSERT INTO ESCRIBANOS (APELLIDO, NOMBRES, REGISTRO, PARTIDO, CARACTER, DIRECCION, LOCALIDAD, TELEFONO, EMAIL) " +
                                                        "VALUES (@APELLIDO, @NOMBRES, @REGISTRO, @PARTIDO, @CARACTER, @DIRECCION, @LOCALIDAD, @TELEFONO, @EMAIL)", Conexion, WTransaccion);
                    Comando.Parameters.AddWithValue("@APELLIDO", WCampos[0].Trim());
                    Comando.Parameters.AddWithValue("@NOMBRES", WCampos[1].Trim());
                    Comando.Parameters.AddWithValue("@REGISTRO", WRegistro);
                    Comando.Parameters.AddWithValue("@PARTIDO", WCampos[3].Trim());
                    Comando.Parameters.AddWithValue("@CARACTER", WCampos[4].Trim());
                    Comando.Parameters.AddWithValue("@DIRECCION", WCampos[5].Trim());
                    Comando.Parameters.AddWithValue("@LOCALIDAD", WCampos[6].Trim());
                    Comando.Parameters.AddWithValue("@TELEFONO", WCampos[7].Trim());
                    Comando.Parameters.AddWithValue("@EMAIL", WCampos[8].Trim());
                    Comando.ExecuteNonQuery();
                    WImportados++;
                }
                // This is reached only after every line has been processed. If an insert throws,
                // the transaction is never committed, and finally closes the connection.
                WTransaccion.Commit();
            }
            finally
            {
                Conexion.Close();
            }
            // The count excludes blank and rejected lines.
            lEstado.Text = "Escribanos importados: " + WImportados;
            MessageBox.Show("Se importaron " + WImportados + " escribanos", "Importación de escribanos");
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
