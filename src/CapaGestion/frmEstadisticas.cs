#region

using System;
using System.Data;
using System.Windows.Forms;
using VelsaRa.Clases;

#endregion

namespace VelsaRa.CapaGestion
{
    public partial class frmEstadisticas : Form
    {
        /// <summary>
        /// DataTEncabezamiento holds every row the grid shows; its columns are added once in Load
        /// and kept across refreshes.
        /// </summary>
        DataSet DataSetEncabezamiento = new DataSet();
        DataTable DataTEncabezamiento = new DataTable();
        private string WAño = "";

        private string WCRegistro = "";
        /// <summary>
        /// WTipo picks the query in Consultas: "0" to "3". Any other value leaves the SQL text
        /// empty.
        /// </summary>
        private string WTipo = "";

        /// <summary>
        /// Only stores the arguments; no query runs until the Load event.
        /// </summary>
        public frmEstadisticas(string Tipo, string Año, string CRegistro)
        {
            InitializeComponent();
            WTipo = Tipo;
            WAño = Año;
            WCRegistro = CRegistro;
        }

        /// <summary>
        /// Column order matters: Consultas adds row values by position and addresses grid columns
        /// by index 0 to 9 in this same order.
        /// </summary>
        private void frmEstadisticas_Load(object sender, EventArgs e)
        {
            DataSetEncabezamiento.Tables.Add(DataTEncabezamiento);
            DataTEncabezamiento.Columns.Add("N° Asunto", typeof (int));
            DataTEncabezamiento.Columns.Add("Encabezado", typeof (string));
            DataTEncabezamiento.Columns.Add("Objeto del Acto", typeof (string));
            DataTEncabezamiento.Columns.Add("Fecha", typeof (string));
            DataTEncabezamiento.Columns.Add("Escritura", typeof (int));
            DataTEncabezamiento.Columns.Add("Folio", typeof (int));
            DataTEncabezamiento.Columns.Add("Ingreso Registro", typeof (string));
            DataTEncabezamiento.Columns.Add("Fecha Inscripción", typeof (string));
            DataTEncabezamiento.Columns.Add("Carpeta", typeof (string));
            DataTEncabezamiento.Columns.Add("Reg.", typeof (string));
            Consultas();
        }

        private void Consultas()
        {
            // Removing all rows keeps the columns, so a refresh after frmAsuntos closes replaces
            // the rows instead of adding duplicates.
            DataSetEncabezamiento.Tables.Clear();
            DataTEncabezamiento.Clear();

            string WSql = "";
            var Conexion = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
            string WStrSql;
            if (WCRegistro == "Todos")
                WStrSql = "SELECT C_NOTARIO From NOTARIOS";
            else
                WStrSql = "SELECT C_NOTARIO From NOTARIOS WHERE C_REGISTRO = @CRegistro";

            var Comando = new System.Data.SqlClient.SqlCommand(WStrSql, Conexion);
            if (WCRegistro != "Todos")
                Comando.Parameters.AddWithValue("@CRegistro", WCRegistro);
            System.Data.SqlClient.SqlDataReader Registro = null;

            Conexion.Open();
            Registro = Comando.ExecuteReader();
            if (Registro.HasRows)
            {
                while (Registro.Read())
                {
                    // Codes 5 and 8 would give "ASUNTOS.C_NOTARIO = 5 OR ASUNTOS.C_NOTARIO = 8",
                    // which is later wrapped in parentheses inside the main query.
                    if (WSql == "")
                        WSql = "ASUNTOS.C_NOTARIO = " + Registro["C_NOTARIO"];
                    else
                        WSql = WSql + " OR ASUNTOS.C_NOTARIO = " + Registro["C_NOTARIO"];
                }
            }
            Conexion.Close();
            // With no matching notaries, "1 = 0" keeps the WHERE clause valid and makes the main
            // query return no rows.
            if (WSql == "")
                WSql = "1 = 0";

            string StrSql = "";


            Conexion = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
            // Categories 0 and 1 both need ACTOS.INSCRIBE = 1 and the FECHA year. They differ only
            // in whether the FEC_INSCRI year is at least 1900 or below it. Category 2 needs
            // INSCRIBE = 0. Category 3 filters on the FEC_ING_E year with a FECHA year of at most
            // 1900, and sorts by entry date.
            switch (WTipo)
            {
                case "0": //iNSCRIPTOS:
                    Text = "Ecriturados Inscriptos en el año " + WAño;
                    StrSql =
                        "SELECT ASUNTOS.*, NOTARIOS.C_REGISTRO From ASUNTOS, ACTOS, NOTARIOS WHERE ASUNTOS.C_NOTARIO = NOTARIOS.C_NOTARIO AND ASUNTOS.C_ACTO = ACTOS.C_ACTO AND ACTOS.INSCRIBE = 1 AND YEAR(FEC_INSCRI) >= 1900 AND YEAR(FECHA) = " +
                        "@Anio" + " AND (" + WSql + ") ORDER BY FECHA DESC, NUMERO DESC, FOLIO DESC";
                    break;
                case "1": //No InscriptoS:
                    Text = "Ecriturados No Inscriptos en el año " + WAño;
                    StrSql =
                        "SELECT ASUNTOS.*, NOTARIOS.C_REGISTRO From ASUNTOS, ACTOS, NOTARIOS WHERE ASUNTOS.C_NOTARIO = NOTARIOS.C_NOTARIO AND ASUNTOS.C_ACTO = ACTOS.C_ACTO AND ACTOS.INSCRIBE = 1 AND  YEAR(FECHA) = " +
                        "@Anio" + " AND YEAR(FEC_INSCRI) < 1900 AND (" + WSql +
                        ") ORDER BY FECHA DESC, NUMERO DESC, FOLIO DESC";
                    break;
                case "2": //No Inscribibles:
                    Text = "Ecriturados No Inscibibles " + WAño;
                    StrSql =
                        "SELECT ASUNTOS.*, NOTARIOS.C_REGISTRO From ASUNTOS, ACTOS, NOTARIOS WHERE ASUNTOS.C_NOTARIO = NOTARIOS.C_NOTARIO AND ASUNTOS.C_ACTO = ACTOS.C_ACTO AND ACTOS.INSCRIBE = 0  AND YEAR(FECHA) = " +
                        "@Anio" + " AND (" + WSql + ") ORDER BY FECHA DESC, NUMERO DESC, FOLIO DESC";
                    break;
                case "3": //Sin escriturar
                    Text = "Sin escriturar en el año " + WAño;
                    StrSql =
                        "SELECT ASUNTOS.*, NOTARIOS.C_REGISTRO From ASUNTOS, ACTOS, NOTARIOS WHERE ASUNTOS.C_NOTARIO = NOTARIOS.C_NOTARIO AND  YEAR(FEC_ING_E) = " +
                        "@Anio" + " AND YEAR(FECHA) <= 1900 AND (" + WSql +
                        ")  AND ASUNTOS.C_ACTO = ACTOS.C_ACTO ORDER BY FEC_ING_E DESC, C_ASUNTO DESC";
                    break;
            }

            Comando = new System.Data.SqlClient.SqlCommand(StrSql, Conexion);
            // The year goes in as the raw string from the constructor; SQL Server converts it when
            // comparing with YEAR(...).
            Comando.Parameters.AddWithValue("@Anio", (object) WAño ?? DBNull.Value);
            Registro = null;

            Conexion.Open();
            Registro = Comando.ExecuteReader();

            // Each of the three dates is read as a DateTime, formatted as dd/MM/yyyy, and kept
            // only if Varias.EsFecha accepts the text. Otherwise the cell stays an empty string.
            while (Registro.Read())
            {
                var FeFecha = "";
                var FeIngrReg = "";
                var FeFecInscri = "";
                string Fecha = Registro.GetDateTime(Registro.GetOrdinal("FECHA")).ToString("dd/MM/yyyy");
                if (Varias.EsFecha(Fecha)) FeFecha = Fecha.Trim();
                Fecha = Registro.GetDateTime(Registro.GetOrdinal("FEC_ING_R")).ToString("dd/MM/yyyy");
                if (Varias.EsFecha(Fecha)) FeIngrReg = Fecha.Trim();
                Fecha = Registro.GetDateTime(Registro.GetOrdinal("FEC_INSCRI")).ToString("dd/MM/yyyy");
                if (Varias.EsFecha(Fecha)) FeFecInscri = Fecha.Trim();
                // The values follow the Load column order. String values such as C_ASUNTO and
                // NUMERO are converted by the DataTable to its int columns.
                DataTEncabezamiento.Rows.Add(new object[]
                {
                    Registro["C_ASUNTO"].ToString().Trim(), Registro["ENCAB"].ToString().Trim(),
                    Registro["ACTO"].ToString(), FeFecha, Registro["NUMERO"].ToString(),
                    Registro["FOLIO"].ToString(), FeIngrReg, FeFecInscri, Registro["CARPETA"].ToString(),
                    Registro["C_REGISTRO"].ToString()
                });
            }

            // Binding creates the grid columns from the table, so the index-based settings below
            // work only after this line.
            dtConsulta.DataSource= DataTEncabezamiento;
            dtConsulta.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtConsulta.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtConsulta.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtConsulta.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtConsulta.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtConsulta.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtConsulta.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtConsulta.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtConsulta.Columns[0].ValueType = Type.GetType("System.Integer");
            dtConsulta.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dtConsulta.Columns[1].MinimumWidth = 200;
            dtConsulta.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[3].ValueType = Type.GetType("System.Date");
            dtConsulta.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[6].ValueType = Type.GetType("System.Date");
            dtConsulta.Columns[6].Width = 80;
            dtConsulta.Columns[7].ValueType = Type.GetType("System.Date");
            dtConsulta.Columns[7].Width = 80;
            dtConsulta.Columns[8].Width = 60;
            dtConsulta.Columns[8].Width = 60;
            dtConsulta.Columns[9].Width = 40;
            dtConsulta.Columns[9].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            // Category 0 shows every column. The others hide the date and number columns their
            // query does not filter on meaningfully.
            switch (WTipo)
            {
                case "1": //No InscriptoS:
                    dtConsulta.Columns[7].Visible = false;
                    break;
                case "2": //No Inscribibles:
                    dtConsulta.Columns[6].Visible = false;
                    dtConsulta.Columns[7].Visible = false;
                    break;
                case "3": //Sin escriturar
                    dtConsulta.Columns[3].Visible = false;
                    dtConsulta.Columns[4].Visible = false;
                    dtConsulta.Columns[5].Visible = false;
                    dtConsulta.Columns[6].Visible = false;
                    dtConsulta.Columns[7].Visible = false;
                    break;
            }
            // The designer starts the grid hidden, so it appears only after the first binding and
            // column setup.
            dtConsulta.Visible = true;


            Conexion.Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Attached to each frmAsuntos opened by a double-click; it re-runs Consultas so edits made
        /// there show up in the grid.
        /// </summary>
        private void Formularios_FormClosed(object sender, FormClosedEventArgs e)
        {
            Consultas();
        }

        /// <summary>
        /// Gives every cell that is formatted the same hint about double-clicking.
        /// </summary>
        private void dtConsulta_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var Celda = dtConsulta.Rows[e.RowIndex].Cells[e.ColumnIndex];
            Celda.ToolTipText = "Seleccione asunto haciendo doble click";
        }

        private void dtConsulta_DoubleClick(object sender, EventArgs e)
        {
            // With no rows there is no current row, so the handler returns before reading cell 0.
            if (dtConsulta.Rows.Count == 0) return;
            // Cell 0 holds the "N° Asunto" value, which is passed to frmAsuntos as the matter
            // number.
            int Wasunto = Convert.ToInt32(dtConsulta.CurrentRow.Cells[0].Value.ToString());
            var Asuntos = new frmAsuntos(Wasunto);
            // The handler is subscribed before ShowDialog, so the refresh runs once the modal form
            // closes.
            Asuntos.FormClosed += Formularios_FormClosed;
            Asuntos.ShowDialog();
        }
    }
}
