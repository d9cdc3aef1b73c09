/*
 * Shows the parties of one matter and lets the user add, modify or delete them through
 * frmABMPartes, or open the client or company record behind each party. Data moves between the
 * forms in the shared string Program.Variables.WArray. It is cleared before a dialog opens, filled
 * with the grid row's cells for a modification, and set to "B" for a delete. Grabo_Parte reads it
 * after a dialog closes, and an empty WArray means there is nothing to save. Every save and every
 * closed client dialog ends in Cargo_Partes, which rebuilds the grid from the database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace VelsaRa.CapaGestion
{
    public partial class frmPartes : Form
    {
        int WC_Asunto = 0;
        /// <summary>
        /// Notary of the matter, read in Load and passed to frmABMPartes. It stays 0 when ASUNTOS
        /// has no usable value.
        /// </summary>
        int WC_Notario = 0;
        /// <summary>
        /// Grid index of the row being modified or deleted. It is saved before a dialog opens so
        /// that Grabo_Parte knows which ID_PARTE to update or delete.
        /// </summary>
        int WRenglonParte = 0;

        public frmPartes(int C_Asunto)
        {
            InitializeComponent();
            WC_Asunto = C_Asunto;
            Text = "Partes del asunto N° " + WC_Asunto;
        }

        private void frmPartes_Load(object sender, EventArgs e)
        {
            SqlConnection Conn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Comando = new SqlCommand("SELECT C_NOTARIO FROM ASUNTOS WHERE C_ASUNTO = " + WC_Asunto, Conn);
            Conn.Open();
            object WNotario = Comando.ExecuteScalar();
            Conn.Close();
            // A missing row or a NULL notary leaves WC_Notario at 0.
            if (WNotario != null && WNotario != DBNull.Value) WC_Notario = Convert.ToInt32(WNotario);

            // Any non-zero result hides all three edit buttons, leaving the grid for viewing only.
            if (Clases.Varias.Control_Asunto_Usuario(WC_Asunto) != 0)
            {
                Agregar.Visible = false;
                Modificar.Visible = false;
                Borrar.Visible = false;
            }
            Cargo_Partes();
        }

        /// <summary>
        /// Called on load and after every save. It clears and refills the grid ordered by role code
        /// and then by ID_PARTE, running Control_Porcentaje first on each reload.
        /// </summary>
        private void Cargo_Partes()
        {
            Clases.ControlPartes.Control_Porcentaje(WC_Asunto);

            dgPartes.Rows.Clear();
            SqlConnection Conn = new SqlConnection(Program.Variables.WBaseMG);
            string Q = "SELECT PARTES.*, T_PARTES.DESCRIPCION, T_PARTES.CODIGO FROM PARTES LEFT JOIN T_PARTES ON PARTES.C_PARTE = T_PARTES.C_PARTE " +
                       " WHERE C_ASUNTO = " + WC_Asunto + " ORDER BY T_PARTES.CODIGO, PARTES.ID_PARTE";
            SqlDataAdapter G = new SqlDataAdapter(Q, Conn);
            DataTable W0 = new DataTable();
            G.Fill(W0);
            for (int i = 0; i < W0.Rows.Count; i++)
            {
                DataRow Row = W0.Rows[i];
                int Z = dgPartes.Rows.Add();
                dgPartes.Rows[Z].Cells["APELLIDO"].Value = Row["APELLIDO"].ToString().Trim();
                dgPartes.Rows[Z].Cells["NOMBRE"].Value = Row["NOMBRES"].ToString().Trim();
                dgPartes.Rows[Z].Cells["APYNOM"].Value = (Row["APELLIDO"].ToString().Trim() + " " + Row["NOMBRES"].ToString().Trim()).Trim();
                dgPartes.Rows[Z].Cells["PARTES"].Value = Row["DESCRIPCION"].ToString().Trim();
                // Documento runs one extra query for each party that has a client.
                dgPartes.Rows[Z].Cells["DOCUMENTO"].Value = Documento(Convert.ToInt32(Row["C_CLIENTE"]));
                dgPartes.Rows[Z].Cells["PORCENTAJE"].Value = Convert.ToDecimal(Row["PORCENTAJE"]).ToString("N2");
                dgPartes.Rows[Z].Cells["QUEBRADO"].Value = Row["NUMERADOR"].ToString() + "/" + Row["DENOMINADOR"].ToString();
                // A C_CLIENTE of 0 means the party has no client record. The AGENDAR text then
                // reads "Agendar", and the cell click passes the party's data on to the client
                // form.
                if (Convert.ToInt32(Row["C_CLIENTE"]) != 0)
                {
                    dgPartes.Rows[Z].Cells["FICHA"].Value = "Ingresada";
                    dgPartes.Rows[Z].Cells["AGENDAR"].Value = "Consulta";
                }
                else
                {
                    dgPartes.Rows[Z].Cells["FICHA"].Value = "No Ingresada";
                    dgPartes.Rows[Z].Cells["AGENDAR"].Value = "Agendar";
                }
                dgPartes.Rows[Z].Cells["C_PARTE"].Value = Row["C_PARTE"].ToString();
                dgPartes.Rows[Z].Cells["C_CLIENTE"].Value = Row["C_CLIENTE"].ToString();
                dgPartes.Rows[Z].Cells["SEXO"].Value = Row["SEXO"].ToString().Trim();
                // Natural persons get category 1 and all others get 2. dgPartes_CellClick uses
                // this value to choose between frmClientes and frmSociedades.
                if (Convert.ToBoolean(Row["PERSONA_FISICA"])) dgPartes.Rows[Z].Cells["CATEGORIA"].Value = "1"; else dgPartes.Rows[Z].Cells["CATEGORIA"].Value = "2";
                dgPartes.Rows[Z].Cells["NUMERADOR"].Value = Row["NUMERADOR"].ToString();
                dgPartes.Rows[Z].Cells["DENOMINADOR"].Value = Row["DENOMINADOR"].ToString();
                dgPartes.Rows[Z].Cells["ID_PARTE"].Value = Row["ID_PARTE"].ToString();
            }
            // With no rows, Modificar and Borrar are disabled, while Agregar stays available.
            Modificar.Enabled = dgPartes.Rows.Count > 0;
            Borrar.Enabled = dgPartes.Rows.Count > 0;
        }

        /// <summary>
        /// Returns the first document as "type number", ordering by T_DOCUMENTOS.DGI and then by
        /// document code descending. It returns an empty string when the client is 0 or has no
        /// documents.
        /// </summary>
        private string Documento(int C_Cliente)
        {
            if (C_Cliente == 0) return "";
            string WDocumento = "";
            SqlConnection Conn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Comando = new SqlCommand("SELECT T_DOCUMENTOS.DESCRIPCION AS TIPO, CLIENTES_DOCUMENTOS.DESCRIPCION FROM CLIENTES_DOCUMENTOS, T_DOCUMENTOS " +
                " WHERE T_DOCUMENTOS.C_DOCUMENTO = CLIENTES_DOCUMENTOS.C_DOCUMENTO AND C_CLIENTE = " + C_Cliente + " ORDER BY T_DOCUMENTOS.DGI, CLIENTES_DOCUMENTOS.C_DOCUMENTO DESC", Conn);
            Conn.Open();
            SqlDataReader Lector = Comando.ExecuteReader();
            if (Lector.Read()) WDocumento = Lector["TIPO"].ToString().Trim() + " " + Lector["DESCRIPCION"].ToString().Trim();
            Conn.Close();
            return WDocumento;
        }

        private void Agregar_Click(object sender, EventArgs e)
        {
            // Because WArray starts empty, Grabo_Parte saves nothing if the dialog closes without
            // filling it.
            Program.Variables.WArray = "";
            frmABMPartes Fo1 = new frmABMPartes(WC_Notario);
            Fo1.FormClosed += new FormClosedEventHandler(frmABMPartes_FormClosed);
            Fo1.ShowDialog();
        }

        private void Modificar_Click(object sender, EventArgs e)
        {
            if (dgPartes.CurrentRow == null) return;
            WRenglonParte = dgPartes.CurrentRow.Index;
            Program.Variables.WArray = "";
            // Joins every grid cell of the row, in column order, with '♫' and adds a trailing
            // separator, so frmABMPartes receives the whole row as one string. For example, cells
            // A, B and C give "A♫B♫C♫".
            for (int WCont = 0; WCont < dgPartes.Columns.Count; WCont++)
            {
                if (WCont == 0) Program.Variables.WArray = Convert.ToString(dgPartes.Rows[WRenglonParte].Cells[WCont].Value);
                else Program.Variables.WArray = Program.Variables.WArray + "♫" + dgPartes.Rows[WRenglonParte].Cells[WCont].Value;
            }
            Program.Variables.WArray = Program.Variables.WArray + "♫";
            frmABMPartes Fo1 = new frmABMPartes(WC_Notario);
            Fo1.FormClosed += new FormClosedEventHandler(frmABMPartes_FormClosed);
            Fo1.ShowDialog();
        }

        private void Borrar_Click(object sender, EventArgs e)
        {
            if (dgPartes.CurrentRow == null) return;
            WRenglonParte = dgPartes.CurrentRow.Index;
            if (MessageBox.Show("¿Borra la parte " + dgPartes.CurrentRow.Cells["APYNOM"].Value + "?", "Partes", MessageBoxButtons.YesNo) == DialogResult.No) return;
            // "B" marks a delete. Grabo_Parte is called directly because no dialog is involved.
            Program.Variables.WArray = "B";
            Grabo_Parte();
        }

        /// <summary>
        /// Runs whenever frmABMPartes closes, however it was closed. The contents of WArray decide
        /// whether anything is saved.
        /// </summary>
        private void frmABMPartes_FormClosed(object sender, FormClosedEventArgs e)
        {
            Grabo_Parte();
        }

        private void Grabo_Parte()
        {
            if (Program.Variables.WArray == "") return;
            SqlConnection Conn = new SqlConnection(Program.Variables.WBaseMG);
            if (Program.Variables.WArray == "B")
            {
                // Deletes by the ID_PARTE of the row remembered in WRenglonParte.
                SqlCommand Borro = new SqlCommand("DELETE FROM PARTES WHERE ID_PARTE = " + dgPartes.Rows[WRenglonParte].Cells["ID_PARTE"].Value, Conn);
                Conn.Open();
                Borro.ExecuteNonQuery();
                Conn.Close();
            }
            else
            {
                // [0]APELLIDO [1]NOMBRES [2]rol [3]PORCENTAJE [4]C_PARTE [5]C_CLIENTE [6]CATEGORIA [7]SEXO [8]DOCUMENTO [9]A/M
                string[] Parte = Program.Variables.WArray.Split('♫');
                SqlCommand Comando;
                // Parte[9] holds "A" for a new party, so the returned string needs at least ten
                // fields.
                if (Parte[9] == "A")
                {
                    // New parties go through the InsertarPartes procedure, with @ID_PARTE declared
                    // as an output parameter. The fraction starts at 0/0 and BAJA starts at 0.
                    Comando = new SqlCommand("InsertarPartes", Conn);
                    Comando.CommandType = CommandType.StoredProcedure;
                    Comando.Parameters.Add("@ID_PARTE", SqlDbType.Int).Direction = ParameterDirection.Output;
                    Comando.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
                    Comando.Parameters.AddWithValue("@NUMERADOR", 0);
                    Comando.Parameters.AddWithValue("@DENOMINADOR", 0);
                    Comando.Parameters.AddWithValue("@BAJA", 0);
                }
                else
                {
                    Comando = new SqlCommand("UPDATE PARTES SET APELLIDO = @APELLIDO, NOMBRES = @NOMBRES, C_PARTE = @C_PARTE, C_CLIENTE = @C_CLIENTE, " +
                        " PORCENTAJE = @PORCENTAJE, PERSONA_FISICA = @PERSONA_FISICA, SEXO = @SEXO WHERE ID_PARTE = @ID_PARTE", Conn);
                    // A modification targets the row remembered in WRenglonParte. Numerator and
                    // denominator keep their stored values.
                    Comando.Parameters.AddWithValue("@ID_PARTE", Convert.ToInt32(dgPartes.Rows[WRenglonParte].Cells["ID_PARTE"].Value));
                }
                // These parameters are shared by both commands. Fields 2 (role text) and 8
                // (document) are not stored.
                Comando.Parameters.AddWithValue("@APELLIDO", Parte[0]);
                Comando.Parameters.AddWithValue("@NOMBRES", Parte[1]);
                Comando.Parameters.AddWithValue("@C_PARTE", Convert.ToInt32(Parte[4]));
                Comando.Parameters.AddWithValue("@C_CLIENTE", Convert.ToInt32(Parte[5]));
                Comando.Parameters.AddWithValue("@PORCENTAJE", Convert.ToDecimal(Parte[3]));
                Comando.Parameters.AddWithValue("@PERSONA_FISICA", Parte[6] == "1");
                Comando.Parameters.AddWithValue("@SEXO", Parte[7]);
                Conn.Open();
                Comando.ExecuteNonQuery();
                Conn.Close();
            }
            // WArray is cleared so that a later dialog close cannot save the same data again.
            Program.Variables.WArray = "";
            Cargo_Partes();
        }

        private void dgPartes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in the AGENDAR column act, whether the cell reads "Agendar" or
            // "Consulta".
            if (e.RowIndex < 0 || dgPartes.Columns[e.ColumnIndex].Name != "AGENDAR") return;
            DataGridViewRow Fila = dgPartes.Rows[e.RowIndex];
            int WC_Cliente = Convert.ToInt32(Fila.Cells["C_CLIENTE"].Value);
            Program.Variables.WArray = "";
            if (Fila.Cells["CATEGORIA"].Value.ToString() == "1")
            {
                string Parametro = "";
                // For a party without a client, the matter, party id, name and sex are passed as
                // one '|'-separated string, for example "15|7|APELLIDO|NOMBRE|M". An existing
                // client gets an empty string.
                if (WC_Cliente == 0)
                    Parametro = WC_Asunto + "|" + Fila.Cells["ID_PARTE"].Value + "|" + Fila.Cells["APELLIDO"].Value + "|" + Fila.Cells["NOMBRE"].Value + "|" + Fila.Cells["SEXO"].Value;
                frmClientes Fo1 = new frmClientes(WC_Cliente, Parametro, 1, "PARTES");
                Fo1.FormClosed += new FormClosedEventHandler(frmClientes_FormClosed);
                Fo1.ShowDialog();
            }
            else
            {
                string Parametro = "";
                // Companies get only the matter, the party id and the surname.
                if (WC_Cliente == 0)
                    Parametro = WC_Asunto + "|" + Fila.Cells["ID_PARTE"].Value + "|" + Fila.Cells["APELLIDO"].Value;
                frmSociedades Fo1 = new frmSociedades(WC_Cliente, Parametro, 1);
                Fo1.FormClosed += new FormClosedEventHandler(frmClientes_FormClosed);
                Fo1.ShowDialog();
            }
        }

        /// <summary>
        /// Both client dialogs end here. WArray is cleared so nothing from them is saved as a
        /// party, and the grid reloads to show any new client link.
        /// </summary>
        private void frmClientes_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.Variables.WArray = "";
            Cargo_Partes();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
