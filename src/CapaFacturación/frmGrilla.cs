/*
 * Lists the vouchers of one billing entity in a grid and lets the user fix them or request their
 * CAE. Load reads DATOS_FACTURACION once to choose between the FACTURAS and FACTURAS_C table sets
 * and to set the title. Cargo_Grilla then fills the grid from the chosen table. WTabla is shared
 * state set in Load and read by Cargo_Grilla and the double-click handler, so Load has to run
 * before either of them. Both the CAE button and the double-click open a modal form and reload the
 * grid once it closes.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaFacturación
{
    // Comprobantes del punto de venta; con Tipo "SC" los que no tienen CAE, con el error que dejó AFIP.
    // Se pueden corregir (doble clic) y volver a pedir el CAE.
    public partial class frmGrilla : Form
    {
        /// <summary>
        /// "SC" narrows the grid to rows with an empty or null CAE and changes the window title;
        /// any other value lists every voucher.
        /// </summary>
        private string WTipo = "";
        private int WC_DATOS_FACTURACION = 0;
        /// <summary>
        /// Starts as FACTURAS and switches to FACTURAS_C in Load; it decides the error table joined
        /// and which edit form a double-click opens.
        /// </summary>
        private string WTabla = "FACTURAS";

        public frmGrilla(string Tipo, int C_DATOS_FACTURACION)
        {
            InitializeComponent();
            WTipo = Tipo;
            WC_DATOS_FACTURACION = C_DATOS_FACTURACION;
        }

        private void frmGrilla_Load(object sender, EventArgs e)
        {
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand CMD = new SqlCommand("SELECT * FROM DATOS_FACTURACION WHERE C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION, Conexion);
            Conexion.Open();
            SqlDataReader DR = CMD.ExecuteReader();
            if (DR.Read())
            {
                // Any condition code other than 1 uses the FACTURAS_C tables. If no
                // DATOS_FACTURACION row is found, WTabla stays FACTURAS and the title is left
                // unchanged.
                if (Convert.ToInt32(DR["C_CONDICION_DGI"].ToString()) != 1) WTabla = "FACTURAS_C";
                Text = (WTipo == "SC" ? "Comprobantes sin CAE de " : "Comprobantes de ") + DR["RAZON_SOCIAL"].ToString();
            }
            Conexion.Close();
            Cargo_Grilla();
        }

        private void Cargo_Grilla()
        {
            dtComprobantes.Rows.Clear();
            // Each invoice table has its own error table, and the join below must use the matching
            // pair.
            string WError = WTabla == "FACTURAS" ? "FACTURAS_ERROR" : "FACTURAS_ERROR_C";
            // The LEFT JOIN keeps invoices that have no error row; for those, ERROR_AFIP comes
            // back as null.
            string WSQL = "SELECT " + WTabla + ".*, " + WError + ".ERROR AS ERROR_AFIP FROM " + WTabla + " LEFT JOIN " + WError + " ON " + WError + ".C_FACTURA = " + WTabla + ".ID_FACTURA " +
                "WHERE C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION;
            // An empty string and a null CAE both count as missing.
            if (WTipo == "SC") WSQL += " AND (CAE = '' OR CAE IS NULL)";
            WSQL += " ORDER BY FECHA, ID_FACTURA";
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand CMD = new SqlCommand(WSQL, Conexion);
            Conexion.Open();
            SqlDataReader DR = CMD.ExecuteReader();
            while (DR.Read())
            {
                int i = dtComprobantes.Rows.Add();
                dtComprobantes.Rows[i].Cells["ID_FACTURA"].Value = DR["ID_FACTURA"].ToString();
                dtComprobantes.Rows[i].Cells["C_TIPO_AFIP"].Value = DR["C_TIPO_AFIP"].ToString();
                // Punto de venta and number are zero-padded; for example, PV 3 and number 125 give
                // "0003-00000125".
                dtComprobantes.Rows[i].Cells["NUMERO"].Value = Convert.ToInt32(DR["PUNTO_VENTA"].ToString()).ToString("D4") + "-" + Convert.ToInt32(DR["NRO_COMPROBANTE"].ToString()).ToString("D8");
                dtComprobantes.Rows[i].Cells["FECHA"].Value = Convert.ToDateTime(DR["FECHA"].ToString()).ToShortDateString();
                dtComprobantes.Rows[i].Cells["RAZON_SOCIAL"].Value = DR["RAZON_SOCIAL"].ToString();
                dtComprobantes.Rows[i].Cells["TOTAL"].Value = Convert.ToDecimal(DR["TOTAL"].ToString()).ToString("N2");
                // A null joined error becomes "" through ToString, so the row falls back to the
                // invoice's own ERROR column.
                dtComprobantes.Rows[i].Cells["ERROR"].Value = DR["ERROR_AFIP"].ToString() != "" ? DR["ERROR_AFIP"].ToString() : DR["ERROR"].ToString();
            }
            Conexion.Close();
            // The CAE button stays disabled while the grid is empty, and it is re-evaluated on
            // every reload.
            PedirCAE.Enabled = dtComprobantes.Rows.Count > 0;
        }

        private void PedirCAE_Click(object sender, EventArgs e)
        {
            frmFacturaElectronica FACE = new frmFacturaElectronica(WC_DATOS_FACTURACION);
            FACE.ShowDialog();
            // Reloading after the dialog shows whatever it changed, for example rows that no
            // longer match the "SC" filter.
            Cargo_Grilla();
        }

        private void dtComprobantes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            int WID = Convert.ToInt32(dtComprobantes.Rows[e.RowIndex].Cells["ID_FACTURA"].Value.ToString());
            int WC_TIPO_AFIP = Convert.ToInt32(dtComprobantes.Rows[e.RowIndex].Cells["C_TIPO_AFIP"].Value.ToString());
            // The edit form must match the table chosen in Load, because the ID refers to a row in
            // that table.
            if (WTabla == "FACTURAS_C")
            {
                frmFacturacionC ff = new frmFacturacionC(WC_DATOS_FACTURACION, WC_TIPO_AFIP, WID, 0, 0, "INGRESO", 0, 0);
                ff.ShowDialog();
            }
            else
            {
                frmFacturacion ff = new frmFacturacion(WC_DATOS_FACTURACION, WC_TIPO_AFIP, WID, 0, 0, "INGRESO", 0, 0);
                ff.ShowDialog();
            }
            Cargo_Grilla();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
