/*
 * Builds and refreshes the month calendar grid on the management form and wires the form's menu,
 * chart, timer and link handlers around it. Cargo_Fechas is the hub: it finds the grid's first
 * shown day with Control_Fecha, fills six weeks as pairs of label and body rows, then marks due
 * dates through Agrego_Fecha, then user messages and holidays, and finally sizes rows with
 * Alto_Linea. It shares fechatemp (the shown month), fecha1 (first shown day), fecha2 (last day of
 * the month), WDia and the today cell position with the other handlers. The month buttons, the
 * date picker, the calendar clicks and the closing of child forms all lead back to Cargo_Fechas. A
 * timer polls for due alarms and clears each one after showing it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using VelsaRa.Clases;
using VelsaRa.CapaCertificacion;
using VelsaRa.CapaProtocolo;
using static VelsaRa.Clases.Varias;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using System.Collections.Generic;
using System.Drawing.Printing;

namespace VelsaRa.CapaGestion
{
	public partial class InicialGestion : Form
    {
        void Cargo_Fechas()
        {
            // The grid stays hidden for the whole rebuild and is shown again just before
            // Alto_Linea runs at the end.
            dtCalendario.Visible = false;

            // The label is set before fechatemp is moved to day 1, which is harmless because only
            // month and year are printed.
            lFecha.Text = fechatemp.ToString("MMMM yyyy");

            dtCalendario.Visible = false; // Lo pongo para que el columns[i].HeaderText.toUpper() anden bien con la leyenda de Domingo en vez de Sunday
            
            // Moves fechatemp to the first of its month so that Control_Fecha and the month
            // comparisons below start from day 1; the text is built day first and parsed with the
            // current culture.
            string vFechacom = "1/" + fechatemp.Month + "/" + fechatemp.Year;
            fechatemp = Convert.ToDateTime(vFechacom);

            Control_Fecha(fechatemp);

            // All three start at the first shown day; fd walks forward one day per label cell,
            // while fh and vHastacom are reused later as week bounds.
            DateTime vHastacom = fecha1;

            DateTime fd = fecha1;
            DateTime fh = fecha1;

            // Twelve rows make six weeks: even rows hold the date labels and odd rows are the tall
            // body cells of the same week, so 42 days are always shown.
            for (int i = 0; i <= 11; i += 1)
            {
                // On a label row FD is the week's first day; on a body row it is overwritten below
                // with the label row's value.
                dtCalendario.Rows[i].Cells["FD"].Value = fd.ToString("dd/MM/yyyy");

                for (int j = 0; j <= 6; j += 1)
                {
                    // Written on each of the seven passes before fd advances, so FH ends up as the
                    // seventh day of the week; a week starting on the 28th of a 31-day month gets
                    // FH on the 3rd of the next month.
                    dtCalendario.Rows[i].Cells["FH"].Value = fd.ToString("dd/MM/yyyy");

                    if (i % 2 == 0)
                    {
                        dtCalendario.Rows[i].Cells[j].Value = fd.ToString("dd MMMM");
                        dtCalendario.Rows[i].Cells[j].Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                        // Day 1 of a month whose number matches the current month becomes the
                        // default today position; only the month is compared, and the cell holding
                        // today's date overrides it further down.
                        if (fd.Day == 1 && System.DateTime.Now.Month == fd.Month)
                        {
                            WHoyCol = j;
                            WHoyRow = i;
                        }
                            

                        // Today's cell gets red text on white and becomes the current cell; this
                        // takes priority over the month shading below.
                        if (System.DateTime.Now.Year == fd.Year && System.DateTime.Now.Month == fd.Month && System.DateTime.Now.Day == fd.Day)
                        {
                            dtCalendario.CurrentCell = dtCalendario.Rows[i].Cells[j];
                            dtCalendario.Rows[i].Cells[j].Style.ForeColor = Color.Red;
                            dtCalendario.Rows[i].Cells[j].Style.BackColor = Color.White;
                            dtCalendario.Rows[i].Cells[j].Style.Font = new Font(dtCalendario.DefaultCellStyle.Font.FontFamily, dtCalendario.DefaultCellStyle.Font.Size, FontStyle.Regular);
                            dtCalendario.Rows[i].Cells[j].Style.Font = new Font("Arial Rounded MT", 10);
                            WHoyCol = j;
                            WHoyRow = i;
                        }
                        else
                        {
                            // Days of the shown month get royal blue text on light blue, while
                            // spill-over days from the months on either side get pale text on
                            // white.
                            if (fechatemp.Year == fd.Year && fechatemp.Month == fd.Month)
                            {
                                dtCalendario.Rows[i].Cells[j].Style.Font = new Font(dtCalendario.DefaultCellStyle.Font.FontFamily, dtCalendario.DefaultCellStyle.Font.Size, FontStyle.Regular);

                                dtCalendario.Rows[i].Cells[j].Style.BackColor = Color.LightBlue;
                                dtCalendario.Rows[i].Cells[j].Style.ForeColor = Color.RoyalBlue;
                                dtCalendario.Rows[i].Cells[j].Style.Font = new Font("Arial Rounded MT", 10);
                            }
                            else
                            {
                                dtCalendario.Rows[i].Cells[j].Style.Font = new Font(dtCalendario.DefaultCellStyle.Font.FontFamily, dtCalendario.DefaultCellStyle.Font.Size, FontStyle.Regular);

                                dtCalendario.Rows[i].Cells[j].Style.BackColor = Color.White;
                                dtCalendario.Rows[i].Cells[j].Style.ForeColor = Color.LightBlue;
                                dtCalendario.Rows[i].Cells[j].Style.Font = new Font("Arial Rounded MT", 10);
                            }
                        }

                        // fd advances only on label rows, so the body row that follows covers the
                        // same seven days.
                        fd = fd.AddDays(1);
                    }
                    else
                    {
                        // A body row copies FD and FH from the label row above, so clicks and
                        // lookups give the same week on either row of the pair.
                        dtCalendario.Rows[i].Cells[j].Style.BackColor = Color.White;
                        dtCalendario.Rows[i].Cells["FD"].Value = dtCalendario.Rows[i - 1].Cells["FD"].Value;
                        dtCalendario.Rows[i].Cells["FH"].Value = dtCalendario.Rows[i - 1].Cells["FH"].Value;
                    }
                }
            }

            // Thirty-two slots let day numbers 1 to 31 index the array directly; slot 0 is not
            // filled. Agrego_Fecha appends to these slots.
            this.WDia = new String[32];
            for (int i = 1; i <= 31; i += 1)
                this.WDia[i] = "";

            // Last day of the shown month: the first of a 30-day month plus one month minus one
            // day gives day 30. Agrego_Fecha and the message and holiday loops compare against it.
            fecha2 = fechatemp.AddMonths(1).AddDays(-1);

/* Pongo los vencimientos del mes */

            String va = "'" + fechatemp.ToString("yyyyMMdd") + "'";
            String vb = "'" + fechatemp.AddDays(1).ToString("yyyyMMdd") + "'";

            // One connection serves the three queries below, opened and closed in turn; each open
            // needs the close before it.
            SqlConnection sqlCon = new SqlConnection(Program.Variables.WBaseMG);

            // The stored procedure gets no parameters, so the month filtering is done here, row by
            // row and column by column.
            SqlCommand sqlCmd = new SqlCommand("TraerVencimientosCompleto", sqlCon);

            SqlDataReader Registro = null;
            sqlCmd.CommandType = CommandType.StoredProcedure;

            sqlCon.Open();

            Registro = sqlCmd.ExecuteReader();

            // Each date column of a row is tested on its own, so one row can mark several days of
            // the month.
            if (Registro.HasRows)
                while (Registro.Read())
                {
                    // A date matches when both month and year equal those of the shown month;
                    // every tested column must hold text that converts to a date.
                    if (Convert.ToDateTime(Registro["FECHAVTO45F"].ToString()).Month == fechatemp.Month &&
                        Convert.ToDateTime(Registro["FECHAVTO45F"].ToString()).Year == fechatemp.Year)
                    {
                        // fd is reused as a scratch variable here; the grid has already been
                        // filled.
                        fd = Convert.ToDateTime(Registro["FECHAVTO45f"].ToString());
                        Agrego_Fecha(fd, Registro["C_ASUNTO"].ToString());
                    }

                    if (Convert.ToDateTime(Registro["FECHAVTO30F"].ToString()).Month == fechatemp.Month &&
                        Convert.ToDateTime(Registro["FECHAVTO30F"].ToString()).Year == fechatemp.Year)
                    {
                        fd = Convert.ToDateTime(Registro["FECHAVTO30F"].ToString());
                        Agrego_Fecha(fd, Registro["C_ASUNTO"].ToString());
                    }

                    if (Convert.ToDateTime(Registro["FECHAVTO180F"].ToString()).Month == fechatemp.Month &&
                        Convert.ToDateTime(Registro["FECHAVTO180F"].ToString()).Year == fechatemp.Year)
                    {
                        fd = Convert.ToDateTime(Registro["FECHAVTO180F"].ToString());
                        Agrego_Fecha(fd, Registro["C_ASUNTO"].ToString());

                    }

                    if (Convert.ToDateTime(Registro["FECHAVTO180RF"].ToString()).Month == fechatemp.Month &&
                        Convert.ToDateTime(Registro["FECHAVTO180RF"].ToString()).Year == fechatemp.Year)
                    {
                        fd = Convert.ToDateTime(Registro["FECHAVTO180RF"].ToString());
                        Agrego_Fecha(fd, Registro["C_ASUNTO"].ToString());
                    }

                    if (Convert.ToDateTime(Registro["FECHAVTO45"].ToString()).Month == fechatemp.Month &&
                        Convert.ToDateTime(Registro["FECHAVTO45"].ToString()).Year == fechatemp.Year)
                    {
                        fd = Convert.ToDateTime(Registro["FECHAVTO45"].ToString());
                        Agrego_Fecha(fd, Registro["C_ASUNTO"].ToString());
                    }

                    if (Convert.ToDateTime(Registro["FECHAVTO30"].ToString()).Month == fechatemp.Month &&
                        Convert.ToDateTime(Registro["FECHAVTO30"].ToString()).Year == fechatemp.Year)
                    {
                        fd = Convert.ToDateTime(Registro["FECHAVTO30"].ToString());
                        Agrego_Fecha(fd, Registro["C_ASUNTO"].ToString());
                    }

                    if (Convert.ToDateTime(Registro["FECHAVTO180"].ToString()).Month == fechatemp.Month &&
                        Convert.ToDateTime(Registro["FECHAVTO180"].ToString()).Year == fechatemp.Year)
                    {
                        // The month test reads FECHAVTO180 while the marked day is read from
                        // FECHAVTO180Corrido.
                        fd = Convert.ToDateTime(Registro["FECHAVTO180Corrido"].ToString());
                        Agrego_Fecha(fd, Registro["C_ASUNTO"].ToString());

                    }

                    if (Convert.ToDateTime(Registro["FECHAVTO180R"].ToString()).Month == fechatemp.Month &&
                        Convert.ToDateTime(Registro["FECHAVTO180R"].ToString()).Year == fechatemp.Year)
                    {
                        fd = Convert.ToDateTime(Registro["FECHAVTO180R"].ToString());
                        Agrego_Fecha(fd, Registro["C_ASUNTO"].ToString());
                    }

                    // The four extra columns are looked at only when FECHAVTO45 holds a date in or
                    // before the year 1900.
                    if (Convert.ToDateTime(Registro["FECHAVTO45"]).Year <= 1900)
                    {
                        if (Convert.ToDateTime(Registro["FECHAVTODF"].ToString()).Month == fechatemp.Month &&
                            Convert.ToDateTime(Registro["FECHAVTODF"].ToString()).Year == fechatemp.Year)
                        {
                            fd = Convert.ToDateTime(Registro["FECHAVTODF"].ToString());
                            Agrego_Fecha(fd, Registro["C_ASUNTO"].ToString());
                        }

                        if (Convert.ToDateTime(Registro["FECHAVTOIF"].ToString()).Month == fechatemp.Month &&
                            Convert.ToDateTime(Registro["FECHAVTOIF"].ToString()).Year == fechatemp.Year)
                        {
                            fd = Convert.ToDateTime(Registro["FECHAVTOIF"].ToString());
                            Agrego_Fecha(fd, Registro["C_ASUNTO"].ToString());
                        }

                        if (Convert.ToDateTime(Registro["FECHAVTODominio"].ToString()).Month == fechatemp.Month &&
                            Convert.ToDateTime(Registro["FECHAVTODominio"].ToString()).Year == fechatemp.Year)
                        {
                            fd = Convert.ToDateTime(Registro["FECHAVTODominio"].ToString());
                            Agrego_Fecha(fd, Registro["C_ASUNTO"].ToString());
                        }

                        if (Convert.ToDateTime(Registro["FECHAVTOInhibicion"].ToString()).Month == fechatemp.Month &&
                            Convert.ToDateTime(Registro["FECHAVTOInhibicion"].ToString()).Year == fechatemp.Year)
                        {
                            fd = Convert.ToDateTime(Registro["FECHAVTOInhibicion"].ToString());
                            Agrego_Fecha(fd, Registro["C_ASUNTO"].ToString());
                        }
                    }

                }

            // Closing the connection also ends the reader, so the same connection can be opened
            // again for the next command.
            sqlCon.Close();

/********* Pongo los mensajes********/

            String WReg;

            // Month and year go into the text as integers; only the user code is passed as a
            // parameter.
            WReg = "SELECT FECHA From MENSAJES, MENSAJES_USUARIOS where " +
                "(MONTH(FECHA) = " + fechatemp.Month + " AND YEAR(FECHA) = " + fechatemp.Year + ") AND " +
                "MENSAJES.ID_MENSAJE = MENSAJES_USUARIOS.ID_MENSAJE AND MENSAJES_USUARIOS.C_USUARIO = @usuario";

            sqlCmd = new SqlCommand(WReg, sqlCon);
            sqlCmd.Parameters.AddWithValue("@usuario", Program.Variables.WC_Usuario);

            Registro = null;

            sqlCon.Open();

            Registro = sqlCmd.ExecuteReader();

            if (Registro.HasRows)
                while (Registro.Read())
                {
                    // The stored message date goes through DateAgregarLaborales with 0 before it
                    // is placed on the grid.
                    fd = VelsaRa.Clases.Varias.DateAgregarLaborales(0, Convert.ToDateTime(Registro["FECHA"].ToString()));
                    // Dates that fall outside the shown month are skipped, even when the grid
                    // shows them as spill-over days.
                    if (fd.Year != fecha2.Year || fd.Month != fecha2.Month) continue;

                    // Only label rows are tested, since they carry the week bounds in FD and FH.
                    for (int i = 0; i <= 11; i += 1)
                    {
                        if (i % 2 == 0)
                        {
                            fh = Convert.ToDateTime(dtCalendario.Rows[i].Cells["FD"].Value);
                            vHastacom = Convert.ToDateTime(dtCalendario.Rows[i].Cells["FH"].Value);

                            if (fd >= fh && fd <= vHastacom)
                            {
                                // Steps onto the body row of the matching week; the loop's own
                                // increment then moves on to the next label row.
                                i += 1;
                                for (int j = 0; j <= 6; j += 1)
                                {
                                    // The column is found by matching the day name to the header
                                    // text rather than by an offset from FD, so the headers must
                                    // use the same language as the current culture.
                                    if (fd.ToString("dddd").ToUpper() == dtCalendario.Columns[j].HeaderText.ToUpper())
                                    {
                                        dtCalendario.Rows[i].Cells[j].Style.ForeColor = Color.Azure; //WVermelho
                                        dtCalendario.Rows[i].Cells[j].Style.BackColor = Color.RoyalBlue; //WAzul
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

            sqlCon.Close();

/********* Pongo los feriados********/

            WReg = "SELECT FECHA FROM FERIADOS WHERE MONTH(FECHA) = " + fechatemp.Month + " AND YEAR(FECHA) = " + fechatemp.Year + " ORDER BY FECHA";

            sqlCmd = new SqlCommand(WReg, sqlCon);

            Registro = null;

            sqlCon.Open();

            Registro = sqlCmd.ExecuteReader();

            if (Registro.HasRows)
                while (Registro.Read())
                {
                    fd = Convert.ToDateTime(Registro["FECHA"].ToString());

                    if (fd.Year != fecha2.Year || fd.Month != fecha2.Month) continue;

                    for (int i = 0; i <= 11; i += 1)
                    {
                        if (i % 2 == 0)
                        {
                            fh = Convert.ToDateTime(dtCalendario.Rows[i].Cells["FD"].Value);
                            vHastacom = Convert.ToDateTime(dtCalendario.Rows[i].Cells["FH"].Value);

                            if (fd >= fh && fd <= vHastacom)
                            {
                                i += 1;
                                for (int j = 0; j <= 6; j += 1)
                                {
                                    if (fd.ToString("dddd").ToUpper() == dtCalendario.Columns[j].HeaderText.ToUpper())
                                    {
                                        dtCalendario.Rows[i].Cells[j].Style.ForeColor = Color.White;
                                        dtCalendario.Rows[i].Cells[j].Style.BackColor = Color.Red;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

            sqlCon.Close();

            // Loads the day's matters into dtAsuntos once the grid is filled.
            Clases.Mensajes_Agenda.Cargo_Mensajes_Asuntos_dia(dtAsuntos);

            // Only when the shown month is the current one is the today cell selected and today's
            // messages loaded; other months keep the previous message list.
            if (System.DateTime.Now.Year == fecha2.Year && System.DateTime.Now.Month == fecha2.Month)
            {
                // WHoyRow and WHoyCol were set during the fill above, on today's cell or else on
                // day 1 of the current month.
                dtCalendario.Rows[WHoyRow].Cells[WHoyCol].Selected = true;

                VelsaRa.Clases.Mensajes_Agenda.Cargo_Mensajes(System.DateTime.Now, dgMensajes);
            }

            dtCalendario.Visible = true;

            // Row heights are set after the grid is visible again, from its current size.
            this.Alto_Linea();
        }

        /// <summary>
        /// Marks one due date on the body row of its week and records the matter for that day in
        /// WDia. Dates outside fecha2's month are ignored, and a date that falls in no week row
        /// leaves the grid and WDia unchanged.
        /// </summary>
        private void Agrego_Fecha(DateTime WF, string WAsunto)
        {
            if (WF.Year == fecha2.Year && WF.Month == fecha2.Month)
            {
                for (int i = 0; i <= 11; i += 1)
                {
                    if (i % 2 == 0)
                    {
                        // The week bounds are read back from the label row's FD and FH text, so
                        // Cargo_Fechas must have filled the grid first.
                        DateTime fd = Convert.ToDateTime(dtCalendario.Rows[i].Cells["FD"].Value);
                        DateTime fh = Convert.ToDateTime(dtCalendario.Rows[i].Cells["FH"].Value);

                        if (WF >= fd && WF <= fh)
                        {
                            i += 1;
                            for (int j = 0; j <= 6; j += 1)
                            {
                                if (WF.ToString("dddd").ToUpper() == dtCalendario.Columns[j].HeaderText.ToUpper())
                                {
                                    dtCalendario.Rows[i].Cells[j].Style.ForeColor = Color.Azure; //WVermelho
                                    dtCalendario.Rows[i].Cells[j].Style.BackColor = Color.RoyalBlue; //WAzul
                                    // Builds an OR-joined condition per day: matters 12 and 15 due
                                    // on day 3 give "C_ASUNTO = 12 OR C_ASUNTO = 15" in slot 3.
                                    if (this.WDia[WF.Day] == "")
                                        this.WDia[WF.Day] = "C_ASUNTO = " + WAsunto;
                                    else
                                        this.WDia[WF.Day] = this.WDia[WF.Day] + " OR C_ASUNTO = " + WAsunto;

                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks for a running process named sqlservr; finding one ends the method, and if none is
        /// found a message is shown and the application is asked to exit.
        /// </summary>
        private void VerificarProceso()
        {
            System.Diagnostics.Process[] Procesos = System.Diagnostics.Process.GetProcesses();

            foreach (System.Diagnostics.Process Proceso in Procesos)
            {
                if (Proceso.ProcessName == "sqlservr")
                    return;
            }

            MessageBox.Show("El motor de BASE de Datos SQL Server no se está ejecutando. Antes de ejecutar el programa EJECUTE SQL SERVER", "4-Mensaje de Error Bases de Datos");
            System.Windows.Forms.Application.Exit();
        }

        void Control_Base_Datos()
        {
            try
            {
                // A plain open and close checks that the connection string in WBaseMG reaches a
                // server.
                SqlConnection sqlCon = new SqlConnection(Program.Variables.WBaseMG);
                sqlCon.Open();
                sqlCon.Close();
            }
            catch (Exception ex)
            {
                // The exception's full text is appended to the message before the application is
                // asked to exit.
                MessageBox.Show("Problemas de direccionamineto de Base de Datos." + ex, "3-Mensaje de Error Bases de Datos");
                System.Windows.Forms.Application.Exit();
            }
            

        }
        /// <summary>
        /// Counts matters per year with a non-null FECHA, using the WBaseE connection, and collects
        /// the results as Item entries in a local list.
        /// </summary>
        private void Control_Graficos()
        {
            List<Item> listItems = new List<Item>();

            SqlConnection cnn = new SqlConnection(this.WBaseE);
            SqlDataReader dr = null;

            try
            {
                cnn.Open();
                SqlCommand Comando = new SqlCommand("SELECT YEAR(FECHA) AS YEAR, COUNT(C_ASUNTO) AS ASUNTO FROM ASUNTOS WHERE FECHA IS NOT NULL " +
                    " GROUP BY YEAR(FECHA) ORDER BY YEAR", cnn);

                // ExecuteNonQuery runs the SELECT once and discards it; the rows are read from the
                // second run below.
                Comando.ExecuteNonQuery();

                dr = Comando.ExecuteReader();
                if (dr.HasRows)
                {
                    // An empty entry with value 0 is placed first, before the year rows.
                    listItems.Add(new Item("", 0));

                    while (dr.Read())
                    {
                        // Column 1 is the count and column 0 the year, so the count goes into the
                        // text and the year into the number.
                        String WY = Convert.ToString(dr.GetInt32(1));
                        int WD = dr.GetInt32(0);
                        listItems.Add(new Item(WY, WD));
                    }
                }
            }
            finally
            {
                // The finally block closes the reader and the connection even when the query
                // throws.
                if (dr != null)
                {
                    dr.Close();
                }
                if (cnn != null)
                {
                    cnn.Close();
                }
            }
        }

        private void FClientes_Click(object sender, EventArgs e)
        {
            // Opens the client form modally with this form as owner; JClientes_Click below does
            // the same.
            frmClientes frm = new frmClientes(0, "", 1, "");
            frm.ShowDialog(this);
        }

        private void JClientes_Click(object sender, EventArgs e)
        {
            frmClientes frm = new frmClientes(0, "", 1, "");
            frm.ShowDialog(this);
        }

        private void Adelante_Click(object sender, EventArgs e)
        {
            // AddMonths keeps the day when it can and otherwise moves it to the month's last day;
            // Cargo_Fechas then sets it to day 1.
            fechatemp = fechatemp.AddMonths(1);

            this.Cargo_Fechas();
        }

        private void Atras_Click(object sender, EventArgs e)
        {
            fechatemp = fechatemp.AddMonths(-1);
            
            this.Cargo_Fechas();
        }

        private void Alto_Linea()
        {
            // Splits the grid's height below the headers into six week bands: a 625-pixel grid
            // with 25-pixel headers gives 100 per band.
            int WAlto = (dtCalendario.Size.Height - dtCalendario.ColumnHeadersHeight) / 6;

            foreach (DataGridViewRow dRow in dtCalendario.Rows)
            {
                switch (dRow.Index)
                {
                    case 0:
                    case 2:
                    case 4:
                    case 6:
                    case 8:
                    case 10:
                        // Label rows are a fixed 25 pixels high.
                        dRow.Height = 25;
                        break;
                    default:
                        // Body rows take the rest of the band, 75 pixels in the example above, so
                        // six pairs fill the grid.
                        dRow.Height = WAlto - 25;
                        break;

                }
            }

            // Centres the day panel horizontally in the left pane of the calendar container.
            PanelDia.Left = (ContenedorCalendario.Panel1.Width - PanelDia.Width) / 2;
        }

        private void PanelGestion()
        {
            // Brings up the management screen: it loads options, shows the panels, then fills the
            // records, the calendar, the chart choice and the links and menu.
            Cargar_Opciones_Asuntos();

            ContenedorCalendario.Visible = true;
            PantPrincipal.Visible = true;
            splitFecha.Visible = true;
            splitEstadistica.Visible = true;
            AGendaAsuntos.Visible = true;
            ContenedorCalendario.Visible = true;
            splitEstadistica.Visible = true;

            // Grabo_Maquina is called with "A" before any data is loaded.
            Grabo_Maquina("A");

            Cargo_Registros();
            
            // The calendar is filled before the timer starts, so the first alarm poll runs on a
            // built screen.
            Cargo_Fechas();

            // Setting the first entry raises comboRegistros_SelectedIndexChanged, which loads the
            // pie chart, whenever the index actually changes.
            comboRegistros.SelectedIndex = 0;
            DosAgendas.Visible = true;

            timer1.Enabled = true;

            BCodigoPostal.Visible = true;

            // The Word button is shown only when Permiso grants the current user permission 40.
            if (Permiso(Program.Variables.WC_Usuario, 40))
                Word.Visible = true;

            Cargo_Vinculos();

            Cargo_Menu();

            Vinculos.Visible = true;


        }

        /***************************
         *   IMPRESION DE FORMULARIOS
         *   ************************* */
        private void provinciaDeBuenosAiresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the form dialog with 1 as second argument; the handler below passes 2.
            frmFormulario WPBA = new frmFormulario(0, 1);
            WPBA.ShowDialog();
        }

        private void ciudadAutónomaDeBuenosAiresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFormulario WCABA;
            WCABA = new frmFormulario(0, 2);
            WCABA.ShowDialog();
        }

        private void Escaneo_Click(object sender, EventArgs e)
        {
            // Opens the scan dialog with empty text arguments and false.
            frmEscaneo WEscanear = new frmEscaneo("", "", false);
            WEscanear.ShowDialog();

        }

        /**************************
         *  RUTINAS CALENDARIO
         *  ********************* */

        void Control_Fecha(DateTime Fecha)
        {
            // pos stays 0 if no header matches, and then the grid starts on the 1st itself.
            int pos = 0;
            for (int i = 0; i <= 6; i += 1)
            {
                if (Fecha.ToString("dddd").ToUpper() == dtCalendario.Columns[i].HeaderText.ToUpper())
                {
                    pos = i;
                    break;
                }
            }

            // Moves back to the weekday of column 0: if the 1st's name matches the header of
            // column 3, fecha1 is three days before the 1st.
            fecha1 = Fecha.AddDays(pos * -1);
        }

        private void dtCalendario_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the header row, which has no date.
            if (e.RowIndex < 0) return;

            // Works on both rows of a week because body rows carry the label row's FD; column 4 in
            // a week starting on the 28th gives the 2nd of the next month.
            DateTime WFecha = Convert.ToDateTime(dtCalendario.Rows[e.RowIndex].Cells["FD"].Value).AddDays(e.ColumnIndex);

            // FechaCalendario_ValueChanged loads the messages for this date and moves fechatemp
            // when its month differs from the shown one.
            FechaCalendario.Value = WFecha;

            if (e.RowIndex == 0)
            {
                // Days above 10 in the first week can only belong to the previous month, so the
                // grid is rebuilt for it.
                if (WFecha.Day > 10)
                    Cargo_Fechas();
            }
            else
            {
                // The last week's label and body rows; days below 10 there belong to the next
                // month.
                if (e.RowIndex == dtCalendario.Rows.Count - 1 || e.RowIndex == dtCalendario.Rows.Count - 2)
                {
                    if (WFecha.Day < 10)
                        Cargo_Fechas();
                }
            }
        }

        /*********************
         *  BOTONES DE MENU
         *  ****************** */

        private void Documentos_Click(object sender, EventArgs e)
        {
            frmDocumentos WDoc = new frmDocumentos();

            if (!WDoc.Visible)
                WDoc.ShowDialog();
        }

        /// <summary>
        /// Changing the year reloads the pie chart.
        /// </summary>
        private void TextAño_ValueChanged(object sender, EventArgs e)
        {
            this.LoadPieChart();
        }

        private void FechaCalendario_ValueChanged(object sender, EventArgs e)
        {
            // The messages for the picked date load on every change, even within the shown month.
            DateTime WF = FechaCalendario.Value;
            
            VelsaRa.Clases.Mensajes_Agenda.Cargo_Mensajes(WF, dgMensajes);

            if (fechatemp.Month == WF.Month && fechatemp.Year == WF.Year) return; // Si el mes cambiado es igual al del calendario, no reacomodo el calendario

            // fechatemp takes the picked date; Cargo_Fechas moves it to the first of its month.
            fechatemp = FechaCalendario.Value;

            Cargo_Fechas();
        }

        private void dtAsuntos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Nothing happens when there is no current row.
            if (dtAsuntos.CurrentRow == null) return;
            Int32 WAsunto = Convert.ToInt32(dtAsuntos.CurrentRow.Cells["ID_ASUNTO"].Value.ToString());

            // An ID of 0 opens nothing; any other ID opens the matter modally.
            if (WAsunto != 0)
            {
                frmAsuntos WBuscar = new frmAsuntos(WAsunto);
                // When the matter form closes, Formularios_FormClosed brings the calendar and
                // messages back to today.
                WBuscar.FormClosed += new FormClosedEventHandler(Formularios_FormClosed);
                WBuscar.ShowDialog();
            }
        }

        private void Agendar_Click(object sender, EventArgs e)
        {
            DateTime WF = FechaCalendario.Value;

            // The new message form opens for the picked date with "0" as second argument, and on
            // close refreshes the calendar as above.
            frmMensaje WMens = new frmMensaje(WF, "0");
            WMens.FormClosed += new FormClosedEventHandler(Formularios_FormClosed);

            WMens.ShowDialog();
        }

        private void chartEst_Click(object sender, EventArgs e)
        {
            // WTorta is the label of the last point hovered, set by chartEst_GetToolTipText.
            String WEx = this.WTorta;
            frmEstadisticas EstadisticaGrafico;

            // The first test matches the label anywhere in WTorta and the others only at its
            // start; each sends a different code from "0" to "3" with the year and the register
            // choice, and a label that matches none opens nothing.
            if (this.WTorta.IndexOf("Escriturados inscriptos") >= 0)
            {
                EstadisticaGrafico = new frmEstadisticas("0", this.TextAño.Text, this.comboRegistros.Text);
                EstadisticaGrafico.ShowDialog();
            }
            else if(this.WTorta.IndexOf("Escriturados no inscriptos") == 0)
            {
                EstadisticaGrafico = new frmEstadisticas("1", this.TextAño.Text, this.comboRegistros.Text);
                EstadisticaGrafico.ShowDialog();
            }
            else if(this.WTorta.IndexOf("Escriturados no inscribibles") == 0)
            {
                EstadisticaGrafico = new frmEstadisticas("2", this.TextAño.Text, this.comboRegistros.Text);
                EstadisticaGrafico.ShowDialog();
            }
            else if(this.WTorta.IndexOf("Sin escriturar") == 0)
            {
                EstadisticaGrafico = new frmEstadisticas("3", this.TextAño.Text, this.comboRegistros.Text);
                EstadisticaGrafico.ShowDialog();
            }
            
        }

        private void splitAGendaAsuntos_Panel1_Click(object sender, EventArgs e)
        {
            this.ContenedorCalendario.Visible = true;
        }

        private void chartEst_GetToolTipText(object sender, System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs e)
        {
            // Stores the hovered point's axis label only when the pointer is over a series.
            if (e.HitTestResult.Series != null)
            {
                this.WTorta = e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].AxisLabel;
            }
        }

        private void Formularios_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any child form closing resets the picker to today, then rebuilds the grid from
            // fechatemp and reloads today's messages.
            FechaCalendario.Value = System.DateTime.Now;

            Cargo_Fechas();
            
            DateTime WF = FechaCalendario.Value;
            
            VelsaRa.Clases.Mensajes_Agenda.Cargo_Mensajes(WF, dgMensajes);

            ContenedorCalendario.Visible = true;

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick looks for alarms of the current user set between the start of today and
            // this moment.
            DateTime WF = DateTime.Now;
            SqlConnection sqlCon = new SqlConnection(Program.Variables.WBaseMG);

            String Sel = "SELECT MENSAJES.ACTO, MENSAJES_USUARIOS.ID_MENSAJE, MENSAJES.C_USUARIO AS DE, MENSAJES_USUARIOS.C_USUARIO AS A " +
                "From MENSAJES, MENSAJES_USUARIOS where MENSAJES.ID_MENSAJE =  MENSAJES_USUARIOS.ID_MENSAJE AND ALARMA = 1 AND " +
                "MENSAJES_USUARIOS.C_USUARIO = @usuario AND (FECHA BETWEEN @desde AND @hasta)";

            SqlCommand sqlCmd = new SqlCommand(Sel, sqlCon);
            sqlCmd.Parameters.AddWithValue("@usuario", Program.Variables.WC_Usuario);
            sqlCmd.Parameters.AddWithValue("@desde", WF.Date);
            sqlCmd.Parameters.AddWithValue("@hasta", WF);

            SqlDataReader Registro = null;

            sqlCon.Open();

            Registro = sqlCmd.ExecuteReader();

            if (Registro.HasRows)
            {
                // The timer is off while the modal message is open, so no later tick shows a
                // second alarm before this one is cleared.
                timer1.Enabled = false;

                // Only the first row is handled; further alarms are shown on later ticks.
                Registro.Read();

                // A message sent to oneself plays sound 1; one from another user plays sound 2.
                if (Registro["A"].ToString() == Registro["DE"].ToString())
                    VelsaRa.Clases.Varias.Sonidos(1);
                else
                    VelsaRa.Clases.Varias.Sonidos(2);

                MessageBox.Show(Registro["ACTO"].ToString());

                // Clearing ALARMA for this message and user keeps the same alarm from showing
                // again on the next tick.
                Sel = "UPDATE MENSAJES_USUARIOS SET ALARMA = 0 WHERE ID_MENSAJE = @id AND C_USUARIO = @usuario";
                String WIdMensaje = Registro["ID_MENSAJE"].ToString();

                // The connection is closed first because the reader still holds it; the message ID
                // is copied out before that.
                sqlCon.Close();

                sqlCmd = new SqlCommand(Sel, sqlCon);
                sqlCmd.Parameters.AddWithValue("@id", WIdMensaje);
                sqlCmd.Parameters.AddWithValue("@usuario", Program.Variables.WC_Usuario);

                sqlCon.Open();
                sqlCmd.ExecuteNonQuery();
                sqlCon.Close();

                // The timer is turned back on only after the alarm has been cleared.
                timer1.Enabled = true;
            }

            sqlCon.Close();

        }

        private void comboRegistros_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the register choice reloads the pie chart.
            LoadPieChart();
        }

        private void SalirSistema_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("¿Quiere cerrar sesión de Sistema de Gestión?", "Cierre de sesión",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dialogResult == DialogResult.Yes)
            {
                // On confirmation the glossary is closed and sound 3 plays before the form closes.
                VelsaRa.Clases.ControlGlosario.Cierre_Glosario();
                Varias.Sonidos(3);

                Close();
            }

        }

        private void BCodigoPostal_Click(object sender, EventArgs e)
        {
            // Cancelacion_de_Terminales is called before the postal code search opens.
            VelsaRa.Clases.Varias.Cancelacion_de_Terminales();

            frmCPostal WBuscar = new frmCPostal("");
            WBuscar.ShowDialog();
        }

        private void itemVinculo_Click(object sender, EventArgs e)
        {
            ((ToolStripMenuItem)sender).Checked = !((ToolStripMenuItem)sender).Checked;
            String WItem = ((ToolStripMenuItem)sender).Name;
            // The item name without its first character is the link ID; a name with no characters
            // makes Substring throw.
            String Visitar = WItem.Substring(1, WItem.Length - 1);

            // The AGREGAR item opens the link editor without blocking, and Cargo_Vinculos-style
            // refreshing happens in frmVinculos_FormClosed.
            if (WItem == "AGREGAR")
            {
                frmVinculos Vinculo = new frmVinculos();
                Vinculo.FormClosed += new FormClosedEventHandler(frmVinculos_FormClosed);
                Vinculo.Show();
                return;
            }

            // The Chrome driver service hides its console window; the options are left at their
            // defaults.
            ChromeDriverService chromeDriverService = ChromeDriverService.CreateDefaultService();
            chromeDriverService.HideCommandPromptWindow = true;
            ChromeOptions options = new ChromeOptions();

            SqlConnection sqlCon = new SqlConnection(Program.Variables.WBaseMG);
            String Sel = "SELECT * From VINCULOS WHERE ID_VINCULO = @id";

            SqlCommand sqlCmd = new SqlCommand(Sel, sqlCon);
            sqlCmd.Parameters.AddWithValue("@id", Visitar);

            SqlDataReader Registro = null;

            sqlCon.Open();

            Registro = sqlCmd.ExecuteReader();

            if (Registro.HasRows)
            {
                // Only the first matching row is used.
                Registro.Read();
                String Elvinculo = Registro["VINCULO"].ToString();

                try
                {
                    // A new Chrome session is stored in driver and sent to the link's address; any
                    // failure in starting or navigating is swallowed, so the user sees nothing.
                    driver = new ChromeDriver(chromeDriverService, options);
                    driver.Navigate().GoToUrl(Elvinculo);
                }
                catch
                {
                }
                
            }

            sqlCon.Close();

        }

        private void WordNormal_Click(object sender, EventArgs e)
        {
            // The glossary is opened before Word starts in plain mode.
            VelsaRa.Clases.ControlGlosario.Apertura_Glosario();
            VelsaRa.Clases.ControlWord.WordNormal(); ;
        }

        private void WordProtocolo_Click(object sender, EventArgs e)
        {
            // The glossary is opened before Word starts in protocol mode.
            VelsaRa.Clases.ControlGlosario.Apertura_Glosario();
            VelsaRa.Clases.ControlWord.WordProtocolo();
        }
    }
}
