/*
 * Searches CLIENTES by name, identity document or tax id, fills a grid and acts on a double click
 * according to the mode. Mode F clears Program.Variables.WC_Entero on load and sets it to the
 * chosen client before closing, so 0 there means none was picked. In other modes a double click
 * opens the person or company form for that client, and the grid is reloaded whenever such a form
 * closes. Mode A also shows the buttons to create persons and companies, and inactive clients
 * appear only when checkBaja is ticked.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    //Búsqueda de clientes por nombre, documento o CUIT. Modo "A": con alta de clientes; "": consulta; "F": elige el cliente para facturar (WC_Entero)
    public partial class frmBClientes : Form
    {
        private string WModo = "";

        public frmBClientes(string modo)
        {
            InitializeComponent();
            WModo = modo;
        }

        private void frmBClientes_Load(object sender, EventArgs e)
        {
            if (WModo == "F")
            {
                Program.Variables.WC_Entero = 0;
                lBusqueda.Text = "Seleccione el cliente a facturar";
            }
            NuevoC.Visible = WModo == "A";
            NuevoS.Visible = WModo == "A";
            RNombre.Checked = true;
            textBusco.Focus();
        }

        private void Buscar_Click(object sender, EventArgs e)
        {
            Cargo_Grilla();
        }

        private void textBusco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Cargo_Grilla();
                e.Handled = true;
            }
        }

        private void Cargo_Grilla()
        {
            dtClientes.Rows.Clear();
            // Hyphens are removed here for document and tax id searches; a name search replaces
            // this value further down.
            string Busco = textBusco.Text.Trim().Replace("-", "");
            // An empty name search is allowed and lists every client; document and tax id searches
            // need a value.
            if (Busco == "" && !RNombre.Checked)
            {
                MessageBox.Show("Debe ingresar el dato a buscar", "Búsqueda de Clientes");
                textBusco.Focus();
                return;
            }

            // MAX keeps one identity document and one tax id per client when several of a type are
            // stored.
            string Q = "SELECT CLIENTES.C_CLIENTE, CLIENTES.PREFIJO, CLIENTES.PERSONA_FISICA, CLIENTES.BAJA, " +
                       " (SELECT MAX(CLIENTES_DOCUMENTOS.DESCRIPCION) FROM CLIENTES_DOCUMENTOS, T_DOCUMENTOS WHERE CLIENTES_DOCUMENTOS.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO AND T_DOCUMENTOS.DOCUMENTO = 1 AND CLIENTES_DOCUMENTOS.C_CLIENTE = CLIENTES.C_CLIENTE) AS DOCUMENTO, " +
                       " (SELECT MAX(CLIENTES_DOCUMENTOS.DESCRIPCION) FROM CLIENTES_DOCUMENTOS, T_DOCUMENTOS WHERE CLIENTES_DOCUMENTOS.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO AND T_DOCUMENTOS.DGI = 1 AND CLIENTES_DOCUMENTOS.C_CLIENTE = CLIENTES.C_CLIENTE) AS CUIT " +
                       " FROM CLIENTES WHERE ";
            // A name search matches the prefix, surname, names or company.
            if (RNombre.Checked)
                Q = Q + "(CLIENTES.PREFIJO LIKE @BUSCO OR CLIENTES.APELLIDO LIKE @BUSCO OR CLIENTES.NOMBRES LIKE @BUSCO OR CLIENTES.EMPRESA LIKE @BUSCO)";
            else if (RDocumento.Checked)
                Q = Q + "CLIENTES.C_CLIENTE IN (SELECT CLIENTES_DOCUMENTOS.C_CLIENTE FROM CLIENTES_DOCUMENTOS, T_DOCUMENTOS WHERE CLIENTES_DOCUMENTOS.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO AND T_DOCUMENTOS.DOCUMENTO = 1 AND REPLACE(CLIENTES_DOCUMENTOS.DESCRIPCION, '.', '') LIKE @BUSCO)";
            else
                Q = Q + "CLIENTES.C_CLIENTE IN (SELECT CLIENTES_DOCUMENTOS.C_CLIENTE FROM CLIENTES_DOCUMENTOS, T_DOCUMENTOS WHERE CLIENTES_DOCUMENTOS.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO AND T_DOCUMENTOS.DGI = 1 AND REPLACE(CLIENTES_DOCUMENTOS.DESCRIPCION, '-', '') LIKE @BUSCO)";
            if (!checkBaja.Checked)
                Q = Q + " AND CLIENTES.BAJA = 0";
            Q = Q + " ORDER BY CLIENTES.PREFIJO";

            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter da = new SqlDataAdapter(Q, conector);
            // The value is wrapped in % for a contains match with hyphens and dots removed:
            // "20-12.345-6" becomes "%20123456%".
            da.SelectCommand.Parameters.AddWithValue("@BUSCO", "%" + Busco.Replace(".", "") + "%");
            if (RNombre.Checked)
                da.SelectCommand.Parameters["@BUSCO"].Value = "%" + textBusco.Text.Trim() + "%";
            DataTable oDT = new DataTable();
            da.Fill(oDT);

            for (int i = 0; i < oDT.Rows.Count; i++)
            {
                DataRow registro = oDT.Rows[i];
                int Row = dtClientes.Rows.Add();
                dtClientes.Rows[Row].Cells["C_CLIENTE"].Value = registro["C_CLIENTE"].ToString();
                dtClientes.Rows[Row].Cells["CLIENTE"].Value = registro["PREFIJO"].ToString().Trim();
                // PERSONA_FISICA sets the type label and is also stored in its own column to
                // choose the edit form on double click.
                dtClientes.Rows[Row].Cells["TIPO"].Value = Convert.ToBoolean(registro["PERSONA_FISICA"]) ? "Persona" : "Sociedad";
                dtClientes.Rows[Row].Cells["DOCUMENTO"].Value = registro["DOCUMENTO"].ToString();
                dtClientes.Rows[Row].Cells["CUIT"].Value = registro["CUIT"].ToString();
                dtClientes.Rows[Row].Cells["BAJA"].Value = Convert.ToBoolean(registro["BAJA"]) ? "Baja" : "";
                dtClientes.Rows[Row].Cells["PERSONA_FISICA"].Value = registro["PERSONA_FISICA"].ToString();
            }
            lCantidad.Text = oDT.Rows.Count + " clientes";
        }

        private void dtClientes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            int C_Cliente = Convert.ToInt32(dtClientes.Rows[e.RowIndex].Cells["C_CLIENTE"].Value);

            //Facturación: devuelvo el cliente elegido
            if (WModo == "F")
            {
                Program.Variables.WC_Entero = C_Cliente;
                Close();
                return;
            }

            // Persons open frmClientes and companies frmSociedades; the FormClosed handler reloads
            // the grid so changes appear.
            if (Convert.ToBoolean(dtClientes.Rows[e.RowIndex].Cells["PERSONA_FISICA"].Value))
            {
                frmClientes f1 = new frmClientes(C_Cliente, "", 1, "");
                f1.FormClosed += new FormClosedEventHandler(frmCliente_FormClosed);
                f1.ShowDialog();
            }
            else
            {
                frmSociedades f1 = new frmSociedades(C_Cliente, "", 1);
                f1.FormClosed += new FormClosedEventHandler(frmCliente_FormClosed);
                f1.ShowDialog();
            }
        }

        private void frmCliente_FormClosed(object sender, FormClosedEventArgs e)
        {
            Cargo_Grilla();
        }

        private void NuevoC_Click(object sender, EventArgs e)
        {
            frmClientes f1 = new frmClientes(0, "", 1, "");
            f1.FormClosed += new FormClosedEventHandler(frmCliente_FormClosed);
            f1.ShowDialog();
        }

        private void NuevoS_Click(object sender, EventArgs e)
        {
            frmSociedades f1 = new frmSociedades(0, "", 1);
            f1.FormClosed += new FormClosedEventHandler(frmCliente_FormClosed);
            f1.ShowDialog();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

    //Búsqueda de clientes desde facturación: al cerrar deja el cliente elegido en Program.Variables.WC_Entero
    public class frmBClientesF : frmBClientes
    {
        /// <summary>
        /// Fixes the search to mode F and gives this form its own Name.
        /// </summary>
        public frmBClientesF() : base("F")
        {
            Name = "frmBClientesF";
        }
    }
}
