/*
 * Loads the first worksheet of the workbook into a DataTable through OLE DB and closes Excel
 * before any database work begins. It then opens one SQL Server connection for all rows. Each row
 * whose first cell is an integer code updates that code's description in T_ARBA_ACTOS. When the
 * update matches no row, the code is inserted with CERTIFICADOS and INFORMES set to 1.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    // Importa los actos de ARBA para sellos de <exe>\Importar\ACTOS_ARBA_SELLOS.xlsx (primera hoja,
    // columnas código y descripción, con títulos) a T_ARBA_ACTOS, por OLE DB (proveedor ACE de Excel).
    public partial class frmImpExcel : Form
    {
        /// <summary>
        /// The path is fixed relative to the executable's folder and is built once per form
        /// instance. The Load handler only displays it, and the import reads from it.
        /// </summary>
        private string WArchivo = Path.GetDirectoryName(Application.ExecutablePath) + "\\Importar\\ACTOS_ARBA_SELLOS.xlsx";

        public frmImpExcel()
        {
            InitializeComponent();
        }

        private void frmImpExcel_Load(object sender, EventArgs e)
        {
            lArchivo.Text = "Archivo: " + WArchivo;
        }

        private void Importar_Click(object sender, EventArgs e)
        {
            DataTable WHoja = new DataTable();
            try
            {
                OleDbConnection Excel = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + WArchivo + ";Extended Properties=\"Excel 12.0 Xml;HDR=YES\"");
                Excel.Open();
                DataTable WHojas = Excel.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                // Only the first table listed in the provider's schema is read. Its name is placed
                // in brackets in the SELECT.
                string WNombreHoja = WHojas.Rows[0]["TABLE_NAME"].ToString();
                OleDbDataAdapter Adaptador = new OleDbDataAdapter("SELECT * FROM [" + WNombreHoja + "]", Excel);
                Adaptador.Fill(WHoja);
                Excel.Close();
            }
            catch (Exception ex)
            {
                // Any failure while opening or reading the workbook ends the import here, before
                // the database is touched. No rows are written in that case.
                MessageBox.Show("No se pudo leer " + WArchivo + Environment.NewLine + ex.Message, "Importación de actos ARBA");
                return;
            }

            int WImportados = 0;
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                Conexion.Open();
                foreach (DataRow WFila in WHoja.Rows)
                {
                    int WCodigo;
                    // Blank rows and rows whose first cell is not an integer are skipped and are
                    // not counted.
                    if (!int.TryParse(WFila[0].ToString().Trim(), out WCodigo)) continue;
                    SqlCommand Comando = new SqlCommand("UPDATE T_ARBA_ACTOS SET DESCRIPCION = @DESCRIPCION WHERE C_ARBA_ACTO = @C_ARBA_ACTO", Conexion);
                    Comando.Parameters.AddWithValue("@C_ARBA_ACTO", WCodigo);
                    Comando.Parameters.AddWithValue("@DESCRIPCION", WFila[1].ToString().Trim());
                    // ExecuteNonQuery returns 0 when no row has this code. The same command and
                    // parameters are then reused as an INSERT. A code repeated in the sheet
                    // updates the row inserted earlier, and both occurrences are counted.
                    if (Comando.ExecuteNonQuery() == 0)
                    {
                        Comando.CommandText = "INSERT INTO T_ARBA_ACTOS (C_ARBA_ACTO, DESCRIPCION, CERTIFICADOS, INFORMES) VALUES (@C_ARBA_ACTO, @DESCRIPCION, 1, 1)";
                        Comando.ExecuteNonQuery();
                    }
                    WImportados++;
                }
            }
            finally
            {
                // The connection is closed even if a SQL command throws. The exception still
                // propagates, so the summary message is not shown.
                Conexion.Close();
            }
            MessageBox.Show("Se importaron " + WImportados + " actos de ARBA", "Importación de actos ARBA");
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
