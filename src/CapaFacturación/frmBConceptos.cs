/*
 * Lists the billing concepts whose code or description contains the typed text and hands the
 * chosen row's id to the caller through a shared static variable that the caller reads after the
 * form closes. Load clears that value and runs the first search. Pressing Enter in the search box
 * runs the search again. Double-clicking a row or pressing Aceptar picks the current row, and
 * Salir clears the value before closing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaFacturación
{
    // Búsqueda de conceptos de facturación (T_CONCEPTOS_FACTURACION) por código o descripción;
    // el elegido queda en Program.Variables.WC_Entero (0 si no se elige ninguno).
    public partial class frmBConceptos : Form
    {
        /// <summary>
        /// The incoming text seeds the search box, so the first query at Load is already filtered
        /// by it.
        /// </summary>
        public frmBConceptos(string Texto)
        {
            InitializeComponent();
            textBUSCAR.Text = Texto;
        }

        private void frmBConceptos_Load(object sender, EventArgs e)
        {
            // Clearing the value here means that closing with the window's close box also leaves
            // 0, not a choice left over from an earlier use of the shared variable.
            Program.Variables.WC_Entero = 0;
            Cargo_Grilla();
        }

        private void Cargo_Grilla()
        {
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            // With empty text both LIKE patterns become '%%', which matches every concept that is
            // billable and not deleted.
            string WSQL = "SELECT ID_CONCEPTO_FACTURACION, C_CONCEPTO_FACTURACION, DESCRIPCION FROM T_CONCEPTOS_FACTURACION " +
                "WHERE FACTURA = 1 AND BORRADO = 0 AND (C_CONCEPTO_FACTURACION LIKE '%' + @TEXTO + '%' OR DESCRIPCION LIKE '%' + @TEXTO + '%') ORDER BY DESCRIPCION";
            SqlCommand CMD = new SqlCommand(WSQL, Conexion);
            CMD.Parameters.AddWithValue("@TEXTO", textBUSCAR.Text.Trim());
            // The rows are cleared before reading, so each new search replaces the list instead of
            // adding to it.
            dtConceptos.Rows.Clear();
            Conexion.Open();
            SqlDataReader DR = CMD.ExecuteReader();
            while (DR.Read())
            {
                int i = dtConceptos.Rows.Add();
                dtConceptos.Rows[i].Cells["ID_CONCEPTO_FACTURACION"].Value = DR["ID_CONCEPTO_FACTURACION"].ToString();
                dtConceptos.Rows[i].Cells["C_CONCEPTO_FACTURACION"].Value = DR["C_CONCEPTO_FACTURACION"].ToString();
                dtConceptos.Rows[i].Cells["DESCRIPCION"].Value = DR["DESCRIPCION"].ToString();
            }
            Conexion.Close();
        }

        private void textBUSCAR_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) Cargo_Grilla();
        }

        private void Elegir()
        {
            // An empty result has no current row, so nothing is chosen and the form stays open.
            if (dtConceptos.CurrentRow == null) return;
            Program.Variables.WC_Entero = Convert.ToInt32(dtConceptos.CurrentRow.Cells["ID_CONCEPTO_FACTURACION"].Value.ToString());
            Close();
        }

        private void dtConceptos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header reports RowIndex -1 and is ignored.
            if (e.RowIndex >= 0) Elegir();
        }

        private void Aceptar_Click(object sender, EventArgs e)
        {
            Elegir();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Program.Variables.WC_Entero = 0;
            Close();
        }
    }
}
