/*
 * Shows every active billing concept with an editable amount and hands the non-zero amounts back
 * to the caller through the shared static Program.Variables.WCodigoF. Load clears that value
 * first, so closing the window by any path other than Aceptar leaves it as "". CellValidating
 * keeps each amount a non-negative decimal, so Aceptar can convert every cell without failing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaFacturación
{
    // "Tomar modelo": importes por concepto de facturación; al aceptar deja en
    // Program.Variables.WCodigoF "C;importe;ID_CONCEPTO_FACTURACION|…" ("" si se sale).
    public partial class frmImportes : Form
    {
        public frmImportes()
        {
            InitializeComponent();
        }

        private void frmImportes_Load(object sender, EventArgs e)
        {
            Program.Variables.WCodigoF = "";
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            // Only concepts flagged FACTURA = 1 and not BORRADO are offered, sorted by
            // description.
            string WSQL = "SELECT ID_CONCEPTO_FACTURACION, C_CONCEPTO_FACTURACION, DESCRIPCION FROM T_CONCEPTOS_FACTURACION WHERE FACTURA = 1 AND BORRADO = 0 ORDER BY DESCRIPCION";
            SqlCommand CMD = new SqlCommand(WSQL, Conexion);
            Conexion.Open();
            SqlDataReader DR = CMD.ExecuteReader();
            while (DR.Read())
            {
                int i = dtImportes.Rows.Add();
                dtImportes.Rows[i].Cells["ID_CONCEPTO_FACTURACION"].Value = DR["ID_CONCEPTO_FACTURACION"].ToString();
                dtImportes.Rows[i].Cells["C_CONCEPTO_FACTURACION"].Value = DR["C_CONCEPTO_FACTURACION"].ToString();
                dtImportes.Rows[i].Cells["DESCRIPCION"].Value = DR["DESCRIPCION"].ToString();
                // Every row starts at zero, so rows the user leaves untouched are dropped in
                // Aceptar.
                dtImportes.Rows[i].Cells["IMPORTE"].Value = "0,00";
            }
            Conexion.Close();
        }

        private void dtImportes_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dtImportes.Columns[e.ColumnIndex].Name != "IMPORTE") return;
            decimal WImporte;
            // A dot is turned into a comma before parsing, and negative or unparsable text is
            // rejected; e.Cancel keeps the focus in the cell until it is corrected.
            if (!decimal.TryParse(e.FormattedValue.ToString().Replace(".", ","), out WImporte) || WImporte < 0)
            {
                MessageBox.Show("Importe inválido");
                e.Cancel = true;
            }
        }

        private void Aceptar_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell that is still being edited, so its value is the one read
            // below.
            dtImportes.EndEdit();
            List<string> WLineas = new List<string>();
            foreach (DataGridViewRow Row in dtImportes.Rows)
            {
                decimal WImporte = Convert.ToDecimal(Row.Cells["IMPORTE"].Value.ToString().Replace(".", ","));
                // Zero amounts are skipped. ToString("0.00") uses the current culture, so ID 7
                // with an amount of 150 gives "C;150,00;7" or "C;150.00;7" depending on that
                // culture.
                if (WImporte != 0)
                    WLineas.Add("C;" + WImporte.ToString("0.00") + ";" + Row.Cells["ID_CONCEPTO_FACTURACION"].Value.ToString());
            }
            // With no non-zero rows the join yields "", the same result as Salir.
            Program.Variables.WCodigoF = string.Join("|", WLineas);
            Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Program.Variables.WCodigoF = "";
            Close();
        }
    }
}
