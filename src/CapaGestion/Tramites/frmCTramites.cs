/*
 * Lets the user pick a gestor, a group of trámite kinds and a state filter, then lists matching
 * trámites in a grid, drawn either from TRAMITES joined to asuntos or from TRAMITES_SA depending
 * on the "Con Asunto" box. Load fills the gestor combo and checks Tipo3, whose handler fills the
 * checked list of kinds and ticks every entry. The Consulta button calls Cargar_Grilla, which
 * builds a parameterized OR filter from the ticked kinds, adds a state condition from the radio
 * group, and fills the grid row by row from a data reader. Clicking a row opens a detail dialog;
 * closing it reruns the same query. The painting and formatting handlers blank a cell and drop its
 * top border when it repeats the value directly above it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;

namespace VelsaRa.CapaGestion.Tramites
{
    public partial class frmCTramites : Form
    {
        public frmCTramites()
        {
            InitializeComponent();
        }

        #region OTHER

        //BOTON SALIR

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmCTramites_Load(object sender, EventArgs e)
        {            
            // The query builds a temporary table of clients in category 3 and adds a row with C_ID
            // 0 and an empty description. Selecting value 0 below therefore starts the combo on
            // that blank entry.
            VelsaRa.Clases.Varias.Cargo_Combo(comboG, "select CLIENTES.C_CLIENTE AS C_ID, RTRIM(LTRIM(CLIENTES.APELLIDO + ' ' + CLIENTES.NOMBRES)) AS DESCRIPCION INTO #origen from CLIENTES, CLIENTES_CATEGORIAS WHERE CLIENTES.C_CLIENTE = CLIENTES_CATEGORIAS.C_CLIENTE AND C_CATEGORIA = 3 insert into #origen (C_ID,descripcion) values (0,'') select * from #origen drop table #origen", "Gestores");
            // Setting Tipo3 raises Tipo3_CheckedChanged, which loads every trámite kind into
            // ChekedTramites before the user acts.
            this.Tipo3.Checked = true;
            // Grid columns are defined in the designer and filled by name in Cargar_Grilla, so
            // automatic columns from a data source are turned off.
            dtTramites.AutoGenerateColumns = false;
            comboG.SelectedValue = 0;

        }

        //Cargo lista personalizada
        private void Cargo_Lista(CheckedListBox ComboB, string SQL, string DescTabla)
        {
            // Clearing the binding and the items first lets the same CheckedListBox be reloaded
            // each time the Tipo radio changes. If the query returns no rows, DataSource stays
            // null and the list is empty.
            ComboB.DataSource = null;
            ComboB.Items.Clear();
            System.Windows.Forms.AutoCompleteStringCollection col = new System.Windows.Forms.AutoCompleteStringCollection();
            SqlConnection cn = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter cmd = new SqlDataAdapter(SQL, cn);
            DataTable tmp = new DataTable();
            cmd.Fill(tmp);

            for (int X = 0; X < tmp.Rows.Count; X++)
            {
                DataRow oDataRow;
                oDataRow = tmp.Rows[X];
                col.Add(oDataRow["DESCRIPCION"].ToString());
                // DESCRIPCION is shown and C_ID is the value, which Cargar_Grilla later reads
                // through SelectedValue as the trámite code.
                ComboB.DataSource = tmp;
                ComboB.DisplayMember = "DESCRIPCION";
                ComboB.ValueMember = "C_ID";

            }
            cn.Close();
        }
              

        /// <summary>
        /// Switching between the Tipo radios raises CheckedChanged on both the old and the new
        /// button, so the list may be reloaded twice. Each reload reads whichever button is checked
        /// at that moment.
        /// </summary>
        private void Tipo2_CheckedChanged(object sender, EventArgs e)
        {
            Cargo_Listas_Tramites();
        }

        private void Cargo_Listas_Tramites()
        {

            // Tipo1 keeps kinds with CLASIFICACION 2 and Tipo2 keeps kinds with CLASIFICACION 1.
            // Any other state, such as Tipo3, loads all kinds with no CLASIFICACION condition.
            if (Tipo1.Checked == true)
                Cargo_Lista(ChekedTramites, "select T_TRAMITE.C_TRAMITE AS C_ID, LTRIM(RTRIM(DESCRIPCION)) AS DESCRIPCION from T_TRAMITE, TRAMITES WHERE T_TRAMITE.C_TRAMITE = TRAMITES.C_TRAMITE AND CLASIFICACION = 2 GROUP BY  T_TRAMITE.C_TRAMITE, DESCRIPCION ORDER BY  DESCRIPCION", "TRAMITES");
            else if (Tipo2.Checked == true)
                Cargo_Lista(ChekedTramites, "select T_TRAMITE.C_TRAMITE AS C_ID, LTRIM(RTRIM(DESCRIPCION)) AS DESCRIPCION from T_TRAMITE, TRAMITES WHERE T_TRAMITE.C_TRAMITE = TRAMITES.C_TRAMITE AND CLASIFICACION = 1 GROUP BY  T_TRAMITE.C_TRAMITE, DESCRIPCION ORDER BY  DESCRIPCION", "TRAMITES");
            else
                Cargo_Lista(ChekedTramites, "select T_TRAMITE.C_TRAMITE AS C_ID, LTRIM(RTRIM(DESCRIPCION)) AS DESCRIPCION from T_TRAMITE, TRAMITES WHERE T_TRAMITE.C_TRAMITE = TRAMITES.C_TRAMITE GROUP BY  T_TRAMITE.C_TRAMITE, DESCRIPCION ORDER BY  DESCRIPCION", "TRAMITES");

            // After each reload every kind starts ticked, so a query run without changes covers
            // the whole group.
            for (int f = 0; f <= ChekedTramites.Items.Count - 1; f++)
            {
                ChekedTramites.SetItemChecked(f, true);
            }
      
           
        }

        private void Tipo1_CheckedChanged(object sender, EventArgs e)
        {
            Cargo_Listas_Tramites();
        }

        private void Tipo3_CheckedChanged(object sender, EventArgs e)
        {
            Cargo_Listas_Tramites();
        }

        private void BtnConsulta_Click(object sender, EventArgs e)
        {
            Cargar_Grilla();
        }


        private void Cargar_Grilla()
        {

            // The grid stays hidden while rows are added. If no kind is ticked, the method returns
            // early and the grid is left hidden and empty.
            dtTramites.Visible = false;

            dtTramites.Rows.Clear();

            string filtroTramite = "";
            List<object> valoresTramite = new List<object>();
            for (int f = 0; f <= ChekedTramites.Items.Count - 1; f++)
            {
                if (ChekedTramites.GetItemChecked(f))
                {
                    // The value of a ticked item is read by selecting it and reading
                    // SelectedValue, so the list's selection moves as a side effect.
                    ChekedTramites.SelectedIndex = f;
                    // Parameter names follow the order of the values added: @t0, @t1 and so on.
                    // Example: items 0 and 2 ticked with Con Asunto on gives "(TRAMITES.C_TRAMITE
                    // = @t0 OR TRAMITES.C_TRAMITE = @t1".
                    string nombreParametro = "@t" + valoresTramite.Count;
                    valoresTramite.Add(ChekedTramites.SelectedValue);
                    if (filtroTramite == "")
                    {
                        if (ConAsunto.Checked == true)
                            filtroTramite = "(TRAMITES.C_TRAMITE = " + nombreParametro;
                        else
                            filtroTramite = "(TRAMITES_SA.C_TRAMITE = " + nombreParametro;
                    }
                    else
                    {
                        if (ConAsunto.Checked == true)
                            filtroTramite = filtroTramite + " OR TRAMITES.C_TRAMITE = " + nombreParametro;
                        else
                            filtroTramite = filtroTramite + " OR TRAMITES_SA.C_TRAMITE = " + nombreParametro;
                    }
                }
            }

            if (filtroTramite == "")
            {
                MessageBox.Show("Debe seleccionar al menos un trámite");
                return;
            }

            SqlConnection Conso = new SqlConnection(Program.Variables.WBaseMG);
            string SqlTramites = "";
            SqlCommand oCommand;
            SqlDataReader TRAMITES;
            int n;
  
            if (ConAsunto.Checked == true)
            {
                dtTramites.Columns["C_ASUNTO"].Visible = true;
                dtTramites.Columns["ENCABEZADO"].Visible = true;

                // The parenthesis opened here is closed by the text of exactly one of the four
                // state radios. PE, E and T close it inside filtroTramite. TramiteC adds no state
                // text here and closes it in its own WHERE tail after the date range.
                filtroTramite = filtroTramite + ") AND (";

                // The code treats a year above 1900 as a date that is set. Pendientes have neither
                // registro nor entrega set. Entregados have one of them set and no devolución.
                // Terminados have a devolución.
                if (TramitesPE.Checked == true)
                    filtroTramite = filtroTramite + " YEAR(TRAMITES.FECHA_REGISTRO) <= 1900 AND YEAR(TRAMITES.FECHA_ENTREGA) <= 1900)";
                else if (TramitesE.Checked == true)
                    filtroTramite = filtroTramite + " (YEAR(TRAMITES.FECHA_REGISTRO) > 1900 OR YEAR(TRAMITES.FECHA_ENTREGA) > 1900)  AND YEAR(TRAMITES.FECHA_DEVOLUCION) < 1900)";
                else if (TramitesT.Checked == true)
                    filtroTramite = filtroTramite + " YEAR(TRAMITES.FECHA_DEVOLUCION) > 1900)";

                SqlTramites = "SELECT TRAMITES.*, CLIENTES.PREFIJO AS GESTOR, CLIENTES.C_CLIENTE AS C_GESTOR, T_TRAMITE.DESCRIPCION AS TRAMITE, CLASIFICACION, INMPBA.CCIRC +'.' + INMPBA.CSECC  +'.' + INMPBA.CMANZ  +'.' + INMPBA.CPARC AS PARTIDA1, INMCABA.CCIRC +'.' + INMCABA.CSECC  +'.' + INMCABA.CMANZ  +'.' + INMCABA.CPARC AS PARTIDA2 ,PARTES.APELLIDO + ' ' + PARTES.NOMBRES AS APYNOM, ASUNTOS.ENCAB, ASUNTOS.FECHA FROM TRAMITES LEFT JOIN ASUNTOS ON TRAMITES.C_ASUNTO = ASUNTOS.C_ASUNTO LEFT JOIN CLIENTES ON TRAMITES.C_CLIENTE = CLIENTES.C_CLIENTE LEFT JOIN T_TRAMITE ON TRAMITES.C_TRAMITE = T_TRAMITE.C_TRAMITE LEFT JOIN INMPBA ON TRAMITES.C_INMUEBLE = INMPBA.C_INMUEBLE AND TRAMITES.C_ASUNTO = INMPBA.C_ASUNTO LEFT JOIN INMCABA ON TRAMITES.C_INMUEBLE = INMCABA.C_INMUEBLE AND TRAMITES.C_ASUNTO = INMCABA.C_ASUNTO LEFT JOIN PARTES ON TRAMITES.C_PARTE = PARTES.ID_PARTE ";

                // The gestor filter (@gestor) and the ASUNTOS.FECHA condition appear only in this
                // asunto branch. With the blank gestor selected, @gestor is 0.
                if (TramiteC.Checked != true)
                    SqlTramites = SqlTramites + " WHERE " + filtroTramite + " and YEAR(ASUNTOS.FECHA) <= 1900 AND TRAMITES.C_CLIENTE = @gestor ORDER BY C_ASUNTO DESC, CLASIFICACION, TRAMITES.C_TRAMITE";
                else
                    SqlTramites = SqlTramites + " WHERE " + filtroTramite + " YEAR(ASUNTOS.FECHA) <= 1900 AND ASUNTOS.FEC_ING_E >= @desde AND ASUNTOS.FEC_ING_E <= @hasta)  AND TRAMITES.C_CLIENTE = @gestor  ORDER BY C_ASUNTO DESC, CLASIFICACION, TRAMITES.C_TRAMITE";
            }
            else
            {
                dtTramites.Columns["C_ASUNTO"].Visible = false;
                dtTramites.Columns["ENCABEZADO"].Visible = false;

                filtroTramite = filtroTramite + ") AND (";

                if (TramitesPE.Checked == true)
                    filtroTramite = filtroTramite + " YEAR(TRAMITES_SA.FECHA_REGISTRO) <= 1900 AND YEAR(TRAMITES_SA.FECHA_ENTREGA) <= 1900)";
                else if (TramitesE.Checked == true)
                    filtroTramite = filtroTramite + " (YEAR(TRAMITES_SA.FECHA_REGISTRO) > 1900 OR YEAR(TRAMITES_SA.FECHA_ENTREGA) > 1900)  AND YEAR(TRAMITES_SA.FECHA_DEVOLUCION) < 1900)";
                else if (TramitesT.Checked == true)
                    filtroTramite = filtroTramite + " YEAR(TRAMITES_SA.FECHA_DEVOLUCION) > 1900)";

                // Without asunto, rows come from TRAMITES_SA with no gestor filter. The Consulta
                // general date range applies to FECHA_INGRESO.
                SqlTramites = "SELECT TRAMITES_SA.*, CLIENTES.PREFIJO AS GESTOR, CLIENTES.C_CLIENTE AS C_GESTOR, T_TRAMITE.DESCRIPCION AS TRAMITE, CLASIFICACION FROM TRAMITES_SA LEFT JOIN CLIENTES ON TRAMITES_SA.C_CLIENTE = CLIENTES.C_CLIENTE LEFT JOIN T_TRAMITE ON TRAMITES_SA.C_TRAMITE = T_TRAMITE.C_TRAMITE ";
                if (TramiteC.Checked != true)
                    SqlTramites = SqlTramites + " WHERE " + filtroTramite + " ORDER BY FECHA_INGRESO DESC";
                else
                    SqlTramites = SqlTramites + " WHERE " + filtroTramite + " FECHA_INGRESO >= @desde AND FECHA_INGRESO <= @hasta) ORDER BY FECHA_INGRESO DESC";
                
            }

            oCommand = new SqlCommand(SqlTramites, Conso);
            for (int p = 0; p < valoresTramite.Count; p++)
            {
                // Values are added in the same order as the @tN names were built, so index p
                // matches parameter @tp.
                oCommand.Parameters.AddWithValue("@t" + p, valoresTramite[p] ?? DBNull.Value);
            }
            oCommand.Parameters.AddWithValue("@gestor", comboG.SelectedValue ?? DBNull.Value);
            // Both dates are always added, whether or not the chosen query text refers to them.
            // Only the date part of each picker is passed.
            oCommand.Parameters.AddWithValue("@desde", FECHA_DESDE.Value.Date);
            oCommand.Parameters.AddWithValue("@hasta", FECHA_HASTA.Value.Date);
            TRAMITES = null;
            Conso.Open();

            TRAMITES = oCommand.ExecuteReader();
            n = 0;


            while (TRAMITES.Read())
            {

                n = dtTramites.Rows.Add();
                dtTramites.Rows[n].Cells["TRAMITE"].Value = TRAMITES["TRAMITE"].ToString();
                dtTramites.Rows[n].Cells["CLASIFICACION"].Value = TRAMITES["CLASIFICACION"].ToString();
                if (ConAsunto.Checked == true)
                {
                    dtTramites.Rows[n].HeaderCell.Value = TRAMITES["C_ASUNTO"].ToString();
                    dtTramites.Rows[n].Cells["C_ASUNTO"].Value = TRAMITES["C_ASUNTO"].ToString();
                    dtTramites.Rows[n].Cells["ENCABEZADO"].Value = TRAMITES["ENCAB"].ToString();
                    // For trámite codes 2 and 10 the reference is the joined party name. Other
                    // codes use the PBA partida, then the CABA partida, and an empty string if
                    // neither join matched.
                    if (TRAMITES["C_TRAMITE"].ToString() == "2" || TRAMITES["C_TRAMITE"].ToString() == "10")
                    {
                        dtTramites.Rows[n].Cells["REFERENCIA"].Value = TRAMITES["APYNOM"].ToString();
                    }
                    else
                    {
                        if (TRAMITES["PARTIDA1"].ToString() != "")
                            dtTramites.Rows[n].Cells["REFERENCIA"].Value = TRAMITES["PARTIDA1"].ToString();
                        else if (TRAMITES["PARTIDA2"].ToString() != "")
                            dtTramites.Rows[n].Cells["REFERENCIA"].Value = TRAMITES["PARTIDA2"].ToString();
                        else
                            dtTramites.Rows[n].Cells["REFERENCIA"].Value = "";
                    }
                }
                else
                {
                    // In no-asunto mode, the C_ASUNTO column holds ID_TRAMITE_SA, which
                    // dtTramites_CellClick reads back as the id passed to frmTramitesSA.
                    dtTramites.Rows[n].Cells["C_ASUNTO"].Value = TRAMITES["ID_TRAMITE_SA"].ToString();
                    dtTramites.Rows[n].Cells["REFERENCIA"].Value = TRAMITES["DESCRIPCION"].ToString();
                }
                
                   

                // Registro and entrega dates are shown in green only when their year is above
                // 1900; otherwise the cell stays empty.
                if (Convert.ToDateTime(TRAMITES["FECHA_REGISTRO"].ToString()).Year > 1900)
                {
                    dtTramites.Rows[n].Cells["FREGISTRO"].Value = Convert.ToDateTime(TRAMITES["FECHA_REGISTRO"].ToString()).ToShortDateString();
                    dtTramites.Rows[n].Cells["FREGISTRO"].Style.BackColor = Color.Green;
                    dtTramites.Rows[n].Cells["FREGISTRO"].Style.ForeColor = Color.White;
                }

                if (Convert.ToDateTime(TRAMITES["FECHA_ENTREGA"].ToString()).Year > 1900)
                {
                    dtTramites.Rows[n].Cells["FENTREGA"].Value = Convert.ToDateTime(TRAMITES["FECHA_ENTREGA"].ToString()).ToShortDateString();
                    dtTramites.Rows[n].Cells["FENTREGA"].Style.BackColor = Color.Green;
                    dtTramites.Rows[n].Cells["FENTREGA"].Style.ForeColor = Color.White;
                }

                dtTramites.Rows[n].Cells["GESTOR"].Value = TRAMITES["GESTOR"].ToString();

                
                string tramite="";
                tramite = "N" + TRAMITES["C_TRAMITE"].ToString();

                // Devolución shows the date in red when set. When only entrega is set it shows
                // "PENDIENTE" on light blue. When neither is set it stays empty.
                if (Convert.ToDateTime(TRAMITES["FECHA_DEVOLUCION"].ToString()).Year > 1900)
                {
                    dtTramites.Rows[n].Cells["FDEVOLUCION"].Value = Convert.ToDateTime(TRAMITES["FECHA_DEVOLUCION"].ToString()).ToShortDateString();
                    dtTramites.Rows[n].Cells["FDEVOLUCION"].Style.BackColor = Color.Red;
                    dtTramites.Rows[n].Cells["FDEVOLUCION"].Style.ForeColor = Color.White;
                }
                else if (Convert.ToDateTime(TRAMITES["FECHA_ENTREGA"].ToString()).Year > 1900)
                {
                    dtTramites.Rows[n].Cells["FDEVOLUCION"].Value = "PENDIENTE";
                    dtTramites.Rows[n].Cells["FDEVOLUCION"].Style.BackColor = Color.LightBlue;
                    dtTramites.Rows[n].Cells["FDEVOLUCION"].Style.ForeColor = Color.White;
                }
                
            }

             Conso.Close();

             dtTramites.Visible = true;

        }

        private void TramiteC_CheckedChanged(object sender, EventArgs e)
        {
            Control_Fechas();
        }

        private void Control_Fechas()
        {
            // Every state radio handler calls this, so the date range group is visible only while
            // Consulta general is checked.
            if (TramiteC.Checked == true)
                groupFecha.Visible = true;
            else
                groupFecha.Visible = false;
        }

        private void TramitesPE_CheckedChanged(object sender, EventArgs e)
        {
            Control_Fechas();
        }

        private void TramitesE_CheckedChanged(object sender, EventArgs e)
        {
            Control_Fechas();
        }

        private void TramitesT_CheckedChanged(object sender, EventArgs e)
        {
            Control_Fechas();
        }

        

        private void dtTramites_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The dialog receives the asunto id, or in no-asunto mode the TRAMITES_SA id and the
            // row's CLASIFICACION. Closing either dialog reloads the grid through
            // frmAsuntos_FormClosed.
            if (dtTramites.Rows.Count > 0)
            {
                if (ConAsunto.Checked == true)
                {   
                    CapaGestion.frmAsuntos NuevaCarga = new CapaGestion.frmAsuntos(Convert.ToInt32(dtTramites.CurrentRow.Cells["C_ASUNTO"].Value.ToString()));
                    NuevaCarga.FormClosed += new FormClosedEventHandler(frmAsuntos_FormClosed);
                    NuevaCarga.ShowDialog();
                }
                else
                {                    
                    CapaGestion.Tramites.frmTramitesSA NuevaCarga = new CapaGestion.Tramites.frmTramitesSA(Convert.ToInt32(dtTramites.CurrentRow.Cells["C_ASUNTO"].Value.ToString()), Convert.ToInt32(dtTramites.CurrentRow.Cells["CLASIFICACION"].Value.ToString()),1);
                    NuevaCarga.FormClosed += new FormClosedEventHandler(frmAsuntos_FormClosed);
                    NuevaCarga.ShowDialog();
                }
            }
        }

        private void frmAsuntos_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Re-querying uses the filter controls as they are now, not as they were when the row
            // was clicked.
            Cargar_Grilla();
        }

        private void dtTramites_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Bottom borders are removed on every cell, so each cell's top border alone separates
            // rows.
            e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;

            //Verifico que no sea la cabecera

            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;

            //Si se tiene que ingresar un valor vacío
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                // Dropping the top border on a repeated value, along with the blank text from
                // CellFormatting, makes runs of equal values read as one merged block. Example:
                // asunto codes 15, 15, 12 show 15 once over two rows, then a border before 12.
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            }

            else
            {
                e.AdvancedBorderStyle.Top = dtTramites.AdvancedCellBorderStyle.Top;
            }
        }

        //Función para verficiar que no se repitan los valores

        private bool IsTheSameCellValue(int column, int row)
        {
            // Row 0 never reaches this method, because both callers return for row indexes below
            // 1, so row - 1 is always a valid row. Either value being null counts as different.
            DataGridViewCell cell1 = dtTramites[column, row];
            DataGridViewCell cell2 = dtTramites[column, row - 1];
            if (cell1.Value == null || cell2.Value == null)
            {
                return false;
            }
            // The comparison uses the stored Value, not the formatted text. Once a cell is
            // blanked, the row below it is still compared against the original value, so a run of
            // three equal cells blanks the second and third.
            return cell1.Value.ToString() == cell2.Value.ToString();
        }

        void dtTramites_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //Para que no aplique al primer registro
            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;

            //Para verificar que la cell no se repita
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                // Setting FormattingApplied stops the grid from formatting the value further, so
                // the empty string is what appears.
                e.Value = "";
                e.FormattingApplied = true;
            }
        }
    }
#endregion OTHER
}
