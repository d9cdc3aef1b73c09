/*
 * Shows one asunto, identified by its number, in a window with a tool strip on the left that opens
 * editing forms and a side panel summarising registry, escritura, folio, carpeta, jurisdiction,
 * notary and trámite progress. Load records the asunto as the user's current one in USUARIOS,
 * reads it through the TraerAsuntos procedure to fill the summary and decide which menu entries
 * show, then embeds a details form in the inner splitter's left panel. Most child forms open
 * modally with Detalle_FormClosed attached, so closing one reloads the details, the summary and
 * the progress bar, then checks whether Word still shows the asunto. Values read once, such as
 * notary, jurisdiction, registry and billing code, stay in the W-prefixed fields and are passed to
 * later child forms. Closing the window releases the asunto in ASUNTOS and USUARIOS.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using VelsaRa.Clases;

namespace VelsaRa.CapaGestion
{
    public partial class frmAsuntos : Form
    {
        /// <summary>
        /// Asunto number given to the constructor; every query and child form in this class is
        /// keyed by it.
        /// </summary>
        private int WC_Asunto = 0;
        /// <summary>
        /// Replaced by FEC_ING_E only when the asunto has an escritura date after 1900; otherwise
        /// it keeps this 1800-01-01 value.
        /// </summary>
        private DateTime WFEC_ING_E = Convert.ToDateTime("1800-01-01");
        /// <summary>
        /// Jurisdiction code read by Cargar_Asunto; 2 is treated as CABA and hides the ARBA and
        /// web-form entries, and the code is passed to the inmuebles, trámites and OSN forms.
        /// </summary>
        private int WC_Jurisdiccion = 0;
        /// <summary>
        /// Becomes true once a FECHA after 1900 is read and is never set back to false here, so
        /// from then on Control_Tramites hides the progress bar for the rest of the form's life.
        /// </summary>
        private bool WYaTieneEscritura = false;
        /// <summary>
        /// Notary code from TraerAsuntos, used by Busco_Factura to look up billing data in
        /// NOTARIOS.
        /// </summary>
        private int WC_Notario = 0;
        /// <summary>
        /// Notary's C_DATO_FACTURACION, handed to the billing start form; stays 0 if no notary row
        /// is found.
        /// </summary>
        private int WC_DATOS_FACTURACION = 0;
        private int WC_Registro = 0;

        /// <summary>
        /// Snapshot of Word processes, refilled by ControlWordAbierto and Documentos_FormClosed
        /// before each check.
        /// </summary>
        Process[] processes;
        string procName = "WINWORD";

        /// <summary>
        /// Only stores the asunto number and titles the window; all database work waits for Load.
        /// </summary>
        public frmAsuntos(int C_Asunto)
        {
            InitializeComponent();

            WC_Asunto = C_Asunto;
            this.Text = "Asunto N° " + WC_Asunto;
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Order matters: Anular and Restaurar are hidden until Cargar_Asunto decides from BAJA and
        /// permission, the title warns if another user holds the asunto, data is loaded, details
        /// are embedded, permissions are applied, and only then is the asunto recorded as this
        /// user's current one.
        /// </summary>
        private void frmAsuntos_Load(object sender, EventArgs e)
        {
            AnularAsunto.Visible = false;
            RestaurarAsunto.Visible = false;

            lAsunto.Text = "Asunto N° " + this.WC_Asunto;

            // A nonzero result is taken as the code of the user holding the asunto and that user's
            // name is appended to the title; the form still opens normally.
            int U = Varias.Control_Asunto_Usuario(WC_Asunto);
            if (U != 0) this.Text = this.Text + " está siendo utilizado por " + Varias.Asunto_Usuario(U);

            Cargar_Asunto();
            Llamo_Detalle();

            // These checks run after Cargar_Asunto, so they override the visibility it set;
            // without permission 103 bTramites stays hidden even for an active asunto.
            if (!Varias.Permiso(Program.Variables.WC_Usuario, 103)) bTramites.Visible = false;
            // Facturacion is hidden here only when billing is disabled and the user also has
            // permission 91; in every other case the choice made by Busco_Factura stands.
            if (!Program.Variables.WHabilitaFacturacion && Varias.Permiso(Program.Variables.WC_Usuario, 91)) Facturacion.Visible = false;

            // Control de Asunto Vigente en el Usuario
            SqlConnection cn = new SqlConnection(Program.Variables.WBaseMG);
            // Pairs with frmAsuntos_FormClosed, which sets C_ASUNTO back to 0 for this user.
            string sql = "UPDATE USUARIOS SET C_ASUNTO = " + WC_Asunto + " WHERE C_USUARIO = " + Program.Variables.WC_Usuario;
            SqlCommand cmd = new SqlCommand(sql, cn);
            cn.Open();
            cmd = new SqlCommand(sql, cn);
            cmd.ExecuteNonQuery();
            cn.Close();
        }
        
        /// <summary>
        /// Rebuilds the summary grid and menu visibility from TraerAsuntos. It is called again
        /// after every child form closes, so it must cope with rerunning: the grid is cleared
        /// first, but flags it only ever sets true, such as Confrontado or the hidden buttons for
        /// BAJA, carry over from earlier runs. Any exception is shown in a message box with the
        /// grid as far as it got.
        /// </summary>
        private void Cargar_Asunto()
        {
            try
            {
                SqlConnection cn = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand cmd = new SqlCommand("TraerAsuntos", cn);
                SqlDataReader dr = null;

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@C_ASUNTO", SqlDbType.Int).Value =
                    WC_Asunto;
                cn.Open();
                dr = cmd.ExecuteReader();
                // Cleared before reading so a reload does not append a second set of rows.
                dgDesc.Rows.Clear();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // Changing Checked fires checkBox1_CheckedChanged; that handler's WHERE
                        // guard makes the resulting UPDATE change nothing, because the row already
                        // holds this value.
                        if (Convert.ToBoolean(dr["PRESENTADO_UIF"].ToString())) checkBox1.Checked = true; else checkBox1.Checked = false;

                        // Each record adds six label and value rows in this order: registro, fecha
                        // de escritura, escritura, folio, asunto and carpeta.
                        int r = dgDesc.Rows.Add();
                        WC_Notario = Convert.ToInt32(dr["C_NOTARIO"].ToString());
                        WC_Jurisdiccion = dr.GetInt32(dr.GetOrdinal("C_JURISDICCION"));
                        dgDesc.Rows[r].Cells["Col1"].Value = "N° de registro";
                        dgDesc.Rows[r].Cells["Col2"].Value = dr.GetInt32(dr.GetOrdinal("C_REGISTRO"));
                        WC_Registro = dr.GetInt32(dr.GetOrdinal("C_REGISTRO"));
                        r = dgDesc.Rows.Add();
                        dgDesc.Rows[r].Cells["Col1"].Value = "Fecha de escritura";

                        // The date is formatted dd/MM/yy and checked with Varias.EsFecha, then
                        // only years after 1900 count, so a 1800-01-01 placeholder leaves the
                        // value cell empty and WYaTieneEscritura unchanged.
                        if (Varias.EsFecha(dr.GetDateTime(dr.GetOrdinal("FECHA")).ToString("dd/MM/yy")))
                        {
                            if (Convert.ToDateTime(dr["FECHA"]).Year > 1900)
                            {
                                dgDesc.Rows[r].Cells["Col2"].Value = dr.GetDateTime(dr.GetOrdinal("FECHA")).ToShortDateString();
                                WFEC_ING_E = Convert.ToDateTime(dr["FEC_ING_E"]);
                                if (dr.GetDateTime(dr.GetOrdinal("FECHA")).Year > 1900) WYaTieneEscritura = true;
                            }
                        }

                        // Reset before the switch so only the tax entry matching C_IMPUESTO is
                        // offered; any other code leaves all three hidden.
                        MenuITI.Visible = false;
                        MenuGanancias.Visible = false;
                        MenuReemplazo.Visible = false;

                        switch (dr["C_IMPUESTO"].ToString())
                        {
                            case "172":  //ITI
                                MenuITI.Visible = true;
                                break;

                            case "217":  //Ganancias
                                MenuGanancias.Visible = true;
                                break;

                            case "0":  //Reemplazo
                                MenuReemplazo.Visible = true;
                                break;
                        }

                        r = dgDesc.Rows.Add();
                        dgDesc.Rows[r].Cells["Col1"].Value = "N° de escritura";
                        dgDesc.Rows[r].Cells["Col2"].Value = dr["NUMERO"].ToString();
                        r = dgDesc.Rows.Add();
                        dgDesc.Rows[r].Cells["Col1"].Value = "N° de folio";
                        dgDesc.Rows[r].Cells["Col2"].Value = dr["FOLIO"].ToString();
                        r = dgDesc.Rows.Add();
                        dgDesc.Rows[r].Cells["Col1"].Value = "N° de asunto";
                        dgDesc.Rows[r].Cells["Col2"].Value = dr["C_ASUNTO"].ToString();
                        r = dgDesc.Rows.Add();
                        dgDesc.Rows[r].Cells["Col1"].Value = "N° de carpeta";
                        dgDesc.Rows[r].Cells["Col2"].Value = dr["CARPETA"].ToString();
                        string C_Estado = Varias.Control_Estado(WC_Asunto);
                        // Both legend texts come from program-wide variables rather than from the
                        // record, and the red legend is made visible on every load.
                        lLeyenda.Text = Program.Variables.WLeyenda2;
                        Leyenda1.Text = Program.Variables.WLeyenda1;
                        lLeyenda.Visible = true;

                        LJurisdiccion.Text = dr["DJURISDICCION"].ToString();
                        LNotario.Text = dr["NOMBRE_NOTARIO"].ToString();

                        // Code 1 shows the BuenosAires image; code 2 shows CABA and hides ARBA and
                        // UIF; any other code keeps the last image, starting from the designer's
                        // CABA picture.
                        switch (dr["C_JURISDICCION"].ToString())
                        {
                            case "1":
                                PJurisdiccion.Image = Properties.Resources.BuenosAires;
                                break;

                            case "2":
                                PJurisdiccion.Image = Properties.Resources.CABA;
                                bARBA.Visible = false;
                                bUIF.Visible = false;
                                break;
                        }

                        // Only ever sets Checked to true; doing so fires
                        // Confrontado_CheckedChanged, which writes CONFRONTADO = 1 back to the
                        // row.
                        if (Convert.ToBoolean(dr["CONFRONTADO"].ToString())) Confrontado.Checked = true;

                        // For an annulled asunto, users with permission 77 lose every working
                        // button and get Restaurar, while users without it keep the buttons and
                        // see neither Anular nor Restaurar; for an active asunto permission 77
                        // shows Anular.
                        if (Convert.ToBoolean(dr["BAJA"].ToString()))
                        {
                            if (Varias.Permiso(Program.Variables.WC_Usuario, 77))
                            {
                                bDetalle.Visible = false;
                                bPartes.Visible = false;
                                bInmuebles.Visible = false;
                                bSeguimiento.Visible = false;
                                bEncabezamineto.Visible = false;
                                bEscritos.Visible = false;
                                bForumularios.Visible = false;
                                bEtiquetas.Visible = false;
                                bTramites.Visible = false;
                                Documentos.Visible = false;
                                Word.Visible = false;
                                bCuentas.Visible = false;
                                RestaurarAsunto.Visible = true;
                            }
                        }
                        else
                        {
                            if (Varias.Permiso(Program.Variables.WC_Usuario, 77)) AnularAsunto.Visible = true;
                        }
                    }
                    // The reader's connection is closed before Busco_Factura opens its own;
                    // Busco_Factura runs only when TraerAsuntos returned rows, so WC_Notario has
                    // been set by then.
                    cn.Close();
                    Busco_Factura();
                }

                // Tests the field rather than the reader, so it also applies when no row came
                // back, using whatever WC_Jurisdiccion held before.
                if (WC_Jurisdiccion == 2) // CABA
                {
                    MFormulariosRPI.Visible = false;
                    bARBA.Visible = false;
                }

                // Runs whether or not the asunto was found, so the progress bar is always
                // recomputed.
                Control_Tramites();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Reads the first NOTARIOS row for WC_Notario into WC_DATOS_FACTURACION; when there is no
        /// such row the billing button is hidden instead and the field keeps its previous value.
        /// </summary>
        private void Busco_Factura()
        {
            SqlConnection cn = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader dr = null;

            string sql = "SELECT * FROM NOTARIOS WHERE C_NOTARIO = " + WC_Notario;
            SqlCommand cmd = new SqlCommand(sql, cn);
            cn.Open();
            dr = cmd.ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                WC_DATOS_FACTURACION = Convert.ToInt32(dr["C_DATO_FACTURACION"].ToString());
            }
            else
            {
                Facturacion.Visible = false;
            }

        cn.Close();
        }
        
        /// <summary>
        /// Shows the share of the asunto's trámites whose FECHA_DEVOLUCION year is after 2000, or
        /// hides bar and caption once an escritura exists. Example: three trámites with two
        /// returned give 2 * 100 / 3 = 66 by integer division.
        /// </summary>
        private void Control_Tramites()
        {
            DateTime Fecha;
            int total = 0;
            int tCumplido = 0;
            if (WYaTieneEscritura)
            {
                PBE.Visible = false;
                label2.Visible = false;
            }
            else
            {
                SqlConnection cn = new SqlConnection(Program.Variables.WBaseMG);
                // LEFT JOIN keeps trámites that have no T_TRAMITE row; only FECHA_DEVOLUCION is
                // read from the result.
                string sql = "SELECT TRAMITES.*, T_TRAMITE.CLASIFICACION " +
                             "from TRAMITES LEFT JOIN T_TRAMITE ON TRAMITES.C_TRAMITE = T_TRAMITE.C_TRAMITE " +
                             "WHERE TRAMITES.C_ASUNTO = " + WC_Asunto;

                SqlCommand cmd = new SqlCommand(sql, cn);
                SqlDataReader dr = null;
                cn.Open();
                dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        total += 1;
                        // A database NULL becomes an empty string here, which Convert.ToDateTime
                        // rejects with an exception that reaches Cargar_Asunto's message box.
                        Fecha = Convert.ToDateTime(dr["FECHA_DEVOLUCION"].ToString());
                        if (Fecha.Year > 2000) tCumplido += 1;
                    }
                }

                cn.Close();

                // The division runs only when tCumplido > 0, which implies total > 0, so no
                // trámites or none returned both give 0.
                if (tCumplido > 0)
                {
                    PBE.Value = (tCumplido * 100) / total;
                    // The same state is applied in both branches, so the bar's colour does not
                    // depend on how much has been completed.
                    ModifyProgressBarColor.SetState(PBE, 2);
                }
                else
                {
                    PBE.Value = 0;
                    ModifyProgressBarColor.SetState(PBE, 2);
                }
            }
        }

        /// <summary>
        /// Modal; when it closes, Detalle_FormClosed refreshes this form. Most menu handlers below
        /// follow the same pattern.
        /// </summary>
        private void bEncabezamiento_Click(object sender, EventArgs e)
        {
            frmEncabezamiento Encabezamiento = new frmEncabezamiento(WC_Asunto);
            Encabezamiento.FormClosed += Detalle_FormClosed;
            Encabezamiento.ShowDialog();
        }

        /// <summary>
        /// Shared FormClosed handler: embeds a fresh details form, reloads the summary and
        /// progress, then checks whether Word still shows this asunto.
        /// </summary>
        void Detalle_FormClosed(object sender, FormClosedEventArgs e)
        {
            Llamo_Detalle();
            Cargar_Asunto();
            Control_Tramites();
            ControlWordAbierto();
        }

        /// <summary>
        /// If no WINWORD process has a main window title containing the asunto number as text, the
        /// glossary and asuntos helpers are closed. The test is a substring search, so asunto 12
        /// also matches a title containing 123, and processes with no main window have an empty
        /// title that never matches.
        /// </summary>
        void ControlWordAbierto()
        {
            processes = Process.GetProcessesByName(procName);
            Boolean SigueAbierto = true;
            foreach (Process proc in processes)
            {
                if (!(proc.MainWindowTitle.IndexOf(Convert.ToString(WC_Asunto)) < 0)) SigueAbierto = false;
            }

            if (SigueAbierto)
            {
                Clases.ControlGlosario.Cierre_Glosario();
                Clases.ControlAsuntos.Cierre_Asuntos();

            }

        }

        private void bPartes_Click(object sender, EventArgs e)
        {
            frmPartes Partes = new frmPartes(WC_Asunto);
            Partes.FormClosed += Detalle_FormClosed;
            Partes.ShowDialog();
        }

        private void bInmuebles_Click(object sender, EventArgs e)
        {
            // Also receives WC_Jurisdiccion as read by Cargar_Asunto.
            frmInmuebles Inmueble = new frmInmuebles(WC_Asunto, WC_Jurisdiccion);
            Inmueble.FormClosed += Detalle_FormClosed;
            Inmueble.ShowDialog();
        }

        private void bSeguimiento_Click(object sender, EventArgs e)
        {
            frmSeguimiento Seguimiento = new frmSeguimiento(WC_Asunto);
            Seguimiento.FormClosed += Detalle_FormClosed;
            Seguimiento.ShowDialog();
        }

        /// <summary>
        /// Embeds any form in the left panel in the same way as Llamo_Detalle. Only the panel's
        /// first control is removed, and Tag points at the new form. A non-Form argument makes fh
        /// null and the next line throws.
        /// </summary>
        private void AddFormInPanel(object formHijo)
        {
            if (MenuAsunto.Panel1.Controls.Count > 0)
                MenuAsunto.Panel1.Controls.RemoveAt(0);
            Form fh = formHijo as Form;
            // A Form must have TopLevel set to false before it can be added to another control's
            // Controls collection; WinForms rejects top-level controls there.
            fh.TopLevel = false;
            fh.FormBorderStyle = FormBorderStyle.None;
            fh.Dock = DockStyle.Fill;
            MenuAsunto.Panel1.Controls.Add(fh);
            MenuAsunto.Panel1.Tag = fh;
            fh.Show();
        }

        private void bFormularios_Click(object sender, EventArgs e)
        {
            frmFormulario Formularios = new frmFormulario(WC_Asunto, 0);
            Formularios.FormClosed += Detalle_FormClosed;
            Formularios.ShowDialog();
        }

        /// <summary>
        /// No FormClosed handler is attached, so closing the labels form does not refresh this one;
        /// the same holds for Relaciones.
        /// </summary>
        private void bEtiquetas_Click(object sender, EventArgs e)
        {

            frmEtiquetas Etiquetas = new frmEtiquetas(WC_Asunto);
            Etiquetas.ShowDialog();
        }

        private void frmAsuntos_Shown(object sender, EventArgs e)
        {
            // Forces the normal window state when the form is first shown.
            WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Toggles the red legend's visibility on each tick so it blinks, and calls Start again on
        /// every tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!lLeyenda.Visible)
            {
                lLeyenda.Visible = true;
            }
            else
            {
                lLeyenda.Visible = false;
            }

            timer1.Start();
        }

        private void bDetalle_Click(object sender, EventArgs e)
        {
            Llamo_Detalle();
        }

        /// <summary>
        /// Replaces the left panel's first control with a new frmDetalles for this asunto, embedded
        /// without borders and filling the panel.
        /// </summary>
        private void Llamo_Detalle()
        {
            if (MenuAsunto.Panel1.Controls.Count > 0)
                MenuAsunto.Panel1.Controls.RemoveAt(0);
            frmDetalles Detalles = new frmDetalles(WC_Asunto);
            Detalles.TopLevel = false;
            Detalles.FormBorderStyle = FormBorderStyle.None;
            Detalles.Dock = DockStyle.Fill;
            MenuAsunto.Panel1.Controls.Add(Detalles);
            MenuAsunto.Panel1.Tag = Detalles;
            Detalles.Show();
        }

        private void Documentos_Click(object sender, EventArgs e)
        {
            frmBDocumentos Documento = new frmBDocumentos(WC_Asunto);
            Documento.FormClosed += Documentos_FormClosed;
            Documento.ShowDialog();
        }

        /// <summary>
        /// Unlike ControlWordAbierto, any Word process with a non-blank window title keeps the
        /// helpers open, whatever asunto it shows; they close only when no such window exists.
        /// </summary>
        void Documentos_FormClosed(object sender, FormClosedEventArgs e)
        {
            processes = Process.GetProcessesByName(procName);
            Boolean SigueAbierto = true;
            foreach (Process proc in processes)
            {
                if (proc.MainWindowTitle.Trim() != "") SigueAbierto = false;
            }

            if (SigueAbierto)
            {
                Clases.ControlGlosario.Cierre_Glosario();
                Clases.ControlAsuntos.Cierre_Asuntos();

            }
        }

        private void ConvertirAPDF_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Creates a new asunto document from NORMAL.DOC. It asks for a description, picks the
        /// first free name made of A, the 5-digit asunto and a 3-digit index plus .DOC in
        /// WDocAsuntos, copies the template, opens it in Word and records it in DOCUMENTOS.
        /// Example: asunto 42 with A00042001.DOC already present gets A00042002.DOC.
        /// </summary>
        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string respuesta = Microsoft.VisualBasic.Interaction.InputBox("Ingreso descripción Normal", "Descripción de Normal",
                "Respuesta por defecto", -1, -1);

            // InputBox returns an empty string when cancelled, so cancelling also lands here; the
            // prefilled default text is accepted as a description if left unchanged.
            if (respuesta == "")
            {
                MessageBox.Show("Debe escribir una descripción", "Mensaje de error");
            }
            else
            {
                int WIndice = 1;
                while (File.Exists(@Program.Variables.WDocAsuntos + @"\A" + WC_Asunto.ToString("00000") + WIndice.ToString("000") + ".DOC")) { WIndice += 1; }
                string Nor = Path.Combine(Program.Variables.WDocMG, "NORMAL.DOC");
                string NorAsunto = @Program.Variables.WDocAsuntos + @"\A" + WC_Asunto.ToString("00000") + WIndice.ToString("000") + ".DOC";
                // Overwrite is allowed, although the loop above has already chosen a name that did
                // not exist.
                File.Copy(Nor, NorAsunto, true);

                // Kept minimised while Word opens and restored after the DOCUMENTOS row is
                // written.
                this.WindowState = FormWindowState.Minimized;

                Clases.Documentos.Abrir_Word(NorAsunto);

                SqlConnection cn = new SqlConnection(Program.Variables.WBaseMG);
                string sql = "INSERT INTO DOCUMENTOS (DESCRIPCION, C_ASUNTO, NOMBRE) VALUES (@DESCRIPCION, '" + WC_Asunto + "', @NOMBRE)";
                SqlCommand cmd = new SqlCommand(sql, cn);
                cmd.Parameters.AddWithValue("@DESCRIPCION", respuesta);
                cmd.Parameters.AddWithValue("@NOMBRE", "A" + WC_Asunto.ToString("00000") + WIndice.ToString("000") + ".DOC");
                cn.Open();
                cmd.ExecuteNonQuery();
                cn.Close();
                this.WindowState = FormWindowState.Normal;
                Control_Escritos(WC_Asunto);
            }
        }

        /// <summary>
        /// Same flow as the Normal entry but copies PROTOCOLO.DOC; here the stored NOMBRE is
        /// written into the SQL text instead of a parameter, following the same A, asunto and index
        /// pattern.
        /// </summary>
        private void Protocolo_Click(object sender, EventArgs e)
        {
            string respuesta = Microsoft.VisualBasic.Interaction.InputBox("Ingreso descripción protocolo", "Descripción de protocolo",
                "Respuesta por defecto", -1, -1);

            if (respuesta == "")
            {
                MessageBox.Show("Debe escribir una descripción", "Mensaje de error");
            }
            else
            {
                int WIndice = 1;
                while (File.Exists(@Program.Variables.WDocAsuntos + @"\A" + WC_Asunto.ToString("00000") + WIndice.ToString("000") + ".DOC")) { WIndice += 1; }
                string Nor = Path.Combine(Program.Variables.WDocMG, "PROTOCOLO.DOC");
                string NorAsunto = @Program.Variables.WDocAsuntos + @"\A" + WC_Asunto.ToString("00000") + WIndice.ToString("000") + ".DOC";
                File.Copy(Nor, NorAsunto, true);

                this.WindowState = FormWindowState.Minimized;
                Clases.Documentos.Abrir_Word(NorAsunto);
                SqlConnection cn = new SqlConnection(Program.Variables.WBaseMG);
                string sql = "INSERT INTO DOCUMENTOS (DESCRIPCION, C_ASUNTO, NOMBRE) VALUES (@DESCRIPCION" +
                ", '" + WC_Asunto + "', " + "'A" + WC_Asunto.ToString("00000") + "" + WIndice.ToString("000") + ".DOC')";
                SqlCommand cmd = new SqlCommand(sql, cn);
                cmd.Parameters.AddWithValue("@DESCRIPCION", respuesta);
                cn.Open();
                cmd.ExecuteNonQuery();
                cn.Close();
                this.WindowState = FormWindowState.Normal;
                Control_Escritos(WC_Asunto);
            }
        }

        /// <summary>
        /// Closes and then reopens the models helper so it starts from scratch.
        /// </summary>
        private void ModelosAutomaticos_Click(object sender, EventArgs e)
        {
            Clases.ControlModelos.Cierre_Modelos();
            Clases.ControlModelos.Apertura_Modelos();

        }

        /// <summary>
        /// Adds a copy of a chosen .doc or .docx to the asunto. The new name keeps the source
        /// extension, and the target folder is DocAsuntos beside the executable, not WDocAsuntos.
        /// </summary>
        private void Modelos_Existentes_Click(object sender, EventArgs e)
        {
            OpenFileDialog oOpenDialog = new OpenFileDialog();
            oOpenDialog.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath) + @"\Doc\";
            oOpenDialog.DefaultExt = "*.doc";
            oOpenDialog.Filter = "DOC Files (*.doc)|*.doc|DOCX Files (*.docx)|*.docx";
            if (oOpenDialog.ShowDialog() == DialogResult.OK && oOpenDialog.FileName.Length > 0)
            {
                int pos = oOpenDialog.FileName.LastIndexOf(@"\") + 1;
                string NombreOr = oOpenDialog.FileName.Substring(pos);
                string Extension = NombreOr.Substring(NombreOr.LastIndexOf("."));
                string Nombre = "";
                string NombreA = "";
                int Indice = 1;
                // The name is built before each existence test. Example: asunto 7 with a .docx
                // source and A00007001.docx present stops at A00007002.docx.
                do
                {
                    Nombre = "A" + WC_Asunto.ToString("00000") + Indice.ToString("000") + Extension;
                    Indice += 1;
                }
                while (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + @"\DocAsuntos\" + Nombre));

                NombreA = Path.GetDirectoryName(Application.ExecutablePath) + @"\DocAsuntos\" + Nombre;

                string RutaCompleta = "";
                string NombreCompleto = "";

                if (MessageBox.Show("Se generará un documento nuevo adicionado al ASUNTO. Continúa?", "Generación de Nuevo Documento", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    RutaCompleta = NombreA;
                    NombreCompleto = Nombre;

                    string Nuevo = "";
                    Nuevo = oOpenDialog.FileName.ToString().Trim();
                    // The copy and the DOCUMENTOS insert run only when the free name differs from
                    // the picked path; the resulting path is then opened in Word either way.
                    if (RutaCompleta.Trim() != Nuevo)
                    {
                        Nuevo = Microsoft.VisualBasic.Interaction.InputBox("Descripción del Escrito a generar", "Descripción", "", -1, -1);
                        // Descriptions longer than 100 characters are cut to their first 100.
                        if (Nuevo.Length > 100) Nuevo = Nuevo.Substring(0, 100);
                        SqlConnection cn = new SqlConnection(Program.Variables.WBaseMG);
                        string sql = "INSERT INTO DOCUMENTOS (DESCRIPCION, C_ASUNTO, NOMBRE) VALUES (@DESCRIPCION" +
                        ", '" + WC_Asunto + "', @NOMBRE)";
                        SqlCommand cmd = new SqlCommand(sql, cn);
                        cmd.Parameters.AddWithValue("@DESCRIPCION", Nuevo);
                        cmd.Parameters.AddWithValue("@NOMBRE", NombreCompleto);
                        cn.Open();
                        cmd.ExecuteNonQuery();
                        cn.Close();

                        // The copy runs without overwrite after the row is inserted, so a failed
                        // copy leaves the DOCUMENTOS row in place.
                        File.Copy(oOpenDialog.FileName, RutaCompleta );
                        MessageBox.Show("Se ha generado con éxito el Escrito: " + RutaCompleta,  "Generación realizada");
                    }

                    Clases.Documentos.Abrir_Word(RutaCompleta);
                    Control_Escritos(WC_Asunto);

                }
            }
        }


        private void frmAsuntos_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Control de Asunto Vigente en el Usuario
            SqlConnection cn = new SqlConnection(Program.Variables.WBaseMG);
            // Clears C_USUARIO and resets F_INGRESO_ASUNTO only while this user still holds the
            // asunto, so a hold recorded for another user is left untouched. The user's current
            // asunto is then cleared and the glossary is closed.
            string sql = "UPDATE ASUNTOS SET C_USUARIO = 0, F_INGRESO_ASUNTO =  '1800-01-01 00:00:000' " +
                "WHERE C_ASUNTO = " + WC_Asunto + " AND C_USUARIO = " + Program.Variables.WC_Usuario;
            SqlCommand cmd = new SqlCommand(sql, cn);
            cn.Open();
            cmd = new SqlCommand(sql, cn);
            cmd.ExecuteNonQuery();
            cn.Close();

            sql = "UPDATE USUARIOS SET C_ASUNTO = 0 WHERE C_USUARIO = " + Program.Variables.WC_Usuario;
            cmd = new SqlCommand(sql, cn);
            cn.Open();
            cmd = new SqlCommand(sql, cn);
            cmd.ExecuteNonQuery();
            cn.Close();

            Clases.ControlGlosario.Cierre_Glosario();
        }

        /// <summary>
        /// Two confirmations; answering No to the second closes the form without changes. If the
        /// asunto has the highest C_ASUNTO, the user can delete it outright instead of setting BAJA
        /// = 1. Every confirmed path closes the form, which runs frmAsuntos_FormClosed.
        /// </summary>
        private void AnularAsunto_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Está por ANULAR el Asunto N° " + WC_Asunto + "." + Environment.NewLine + "¿Confirma?", "ANULAR Asunto", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                if (MessageBox.Show("¿Está usted seguro de querer ANULAR el Asunto N° " + WC_Asunto + "?", "ANULAR Asunto", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) { this.Close(); }
                else
                {
                    SqlConnection cn = new SqlConnection(Program.Variables.WBaseMG);
                    string sql = "SELECT MAX(C_ASUNTO) AS ULTIMO From ASUNTOS";
                    SqlCommand cmd = new SqlCommand(sql, cn);
                    SqlDataReader dr = null;
                    cn.Open();
                    dr = cmd.ExecuteReader();
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // Example: with MAX(C_ASUNTO) = 500, only asunto 500 is offered deletion;
                        // answering Yes keeps it and falls through to the BAJA update.
                        if (WC_Asunto == Convert.ToInt32(dr["ULTIMO"].ToString()))
                        {
                            if (MessageBox.Show("¿Por ser el último asunto cargado se borraría, desea conservar el asunto para poder luego poder recuperarlo?.", "Borrado de Asunto", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                Borrar_Asunto();                                
                                this.Close();
                                return;
                            }
                        }
                        sql = "UPDATE ASUNTOS SET BAJA = 1 WHERE C_ASUNTO = " + WC_Asunto;
                        cn.Close();
                        SqlConnection cnx = new SqlConnection(Program.Variables.WBaseMG);
                        SqlCommand cmdx = new SqlCommand(sql, cnx);
                        cnx.Open();
                        cmdx = new SqlCommand(sql, cnx);
                        cmdx.ExecuteNonQuery();
                        cnx.Close();
                    }
                    else
                    {
                        // Reached only when the MAX query returns no row.
                        Borrar_Asunto();
                    }

                this.Close();
                
                }
            }
        }

        /// <summary>
        /// Deletes the asunto row and then its PARTES, INMPBA, INMCABA and DOCUMENTOS rows, each
        /// with its own command and without a transaction, so an error partway leaves the earlier
        /// deletes applied. Files in the documents folder are not touched.
        /// </summary>
        private void Borrar_Asunto()
        {
            string sql = "DELETE FROM ASUNTOS WHERE C_ASUNTO = " + WC_Asunto;
            SqlConnection cn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand(sql, cn);
            cn.Open();
            cmd = new SqlCommand(sql, cn);
            cmd.ExecuteNonQuery();
            cn.Close();
            sql = "DELETE FROM PARTES WHERE C_ASUNTO = " + WC_Asunto;
            cmd = new SqlCommand(sql, cn);
            cn.Open();
            cmd = new SqlCommand(sql, cn);
            cmd.ExecuteNonQuery();
            cn.Close();
            sql = "DELETE FROM INMPBA WHERE C_ASUNTO = " + WC_Asunto;
            cmd = new SqlCommand(sql, cn);
            cn.Open();
            cmd = new SqlCommand(sql, cn);
            cmd.ExecuteNonQuery();
            cn.Close();
            sql = "DELETE FROM INMCABA WHERE C_ASUNTO = " + WC_Asunto;
            cmd = new SqlCommand(sql, cn);
            cn.Open();
            cmd = new SqlCommand(sql, cn);
            cmd.ExecuteNonQuery();
            cn.Close();
            sql = "DELETE FROM DOCUMENTOS WHERE C_ASUNTO = " + WC_Asunto;
            cmd = new SqlCommand(sql, cn);
            cn.Open();
            cmd = new SqlCommand(sql, cn);
            cmd.ExecuteNonQuery();
            cn.Close();
        }

        /// <summary>
        /// Clears BAJA and shows again the buttons Cargar_Asunto hid for an annulled asunto,
        /// including bCuentas, which the designer starts hidden; Anular returns only for users with
        /// permission 77.
        /// </summary>
        private void RestaurarAsunto_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Restaurar Asunto N° " + WC_Asunto, "Está por RESTAURAR el asunto seleccionado. ¿Confirma?", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                string sql = "UPDATE ASUNTOS SET BAJA = 0 WHERE C_ASUNTO = " + WC_Asunto;
                SqlConnection cn = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand cmd = new SqlCommand(sql, cn);
                cn.Open();
                cmd = new SqlCommand(sql, cn);
                cmd.ExecuteNonQuery();
                cn.Close();

                bDetalle.Visible = true;
                bPartes.Visible = true;
                bInmuebles.Visible = true;
                bSeguimiento.Visible = true;
                bEncabezamineto.Visible = true;
                bEscritos.Visible = true;
                bForumularios.Visible = true;
                bEtiquetas.Visible = true;
                bTramites.Visible = true;
                Documentos.Visible = true;
                Word.Visible = true;
                bCuentas.Visible = true;
                RestaurarAsunto.Visible = false;
                if (Varias.Permiso(Program.Variables.WC_Usuario, 77)) AnularAsunto.Visible = true;
            }
        }

        private void TratamientoImpositivo_Click(object sender, EventArgs e)
        {

        }

        private void Tramite1_Click(object sender, EventArgs e)
        {
            // los tramites del tipo 2 son administrativos
            frmTramites Tramite = new frmTramites(WC_Asunto, 2, WC_Jurisdiccion);
            // Administrative trámites form; closing it refreshes this form and the progress bar.
            Tramite.FormClosed += Detalle_FormClosed;
            Tramite.ShowDialog();

        }

        private void Tramite2_Click(object sender, EventArgs e)
        {
            // Type 1, which the menu labels as de registro (RPI).
            frmTramites Tramite = new frmTramites(WC_Asunto, 1, WC_Jurisdiccion);
            Tramite.FormClosed += Detalle_FormClosed;
            Tramite.ShowDialog();
        }

        /// <summary>
        /// Writes the checkbox state at once; it also fires when Cargar_Asunto sets Checked to
        /// true, rewriting 1.
        /// </summary>
        private void Confrontado_CheckedChanged(object sender, EventArgs e)
        {
            string sql = "";
            if (Confrontado.Checked) sql = "UPDATE ASUNTOS SET CONFRONTADO = 1 WHERE C_ASUNTO = " + WC_Asunto;
            else sql = "UPDATE ASUNTOS SET CONFRONTADO = 0 WHERE C_ASUNTO = " + WC_Asunto;

            SqlConnection cx = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand(sql, cx);
            cx.Open();
            cmd = new SqlCommand(sql, cx);
            cmd.ExecuteNonQuery();
            cx.Close();
        }

        private void Facturacion_Click(object sender, EventArgs e)
        {
            // Passes "A" together with the asunto and the notary billing code found by
            // Busco_Factura.
            CapaFacturación.frmComienzoFact Comienzo = new CapaFacturación.frmComienzoFact("A", WC_Asunto, WC_DATOS_FACTURACION);
            Comienzo.FormClosed += Detalle_FormClosed;
            Comienzo.ShowDialog();
        }

        /// <summary>
        /// Opens the glossary after a new document is created, only for users with permission 123.
        /// </summary>
        private void Control_Escritos(int Asunto)
        {
            if (Varias.Permiso(Program.Variables.WC_Usuario, 123)) Clases.ControlGlosario.Apertura_Glosario();
        }
        private void MenuITI_Click(object sender, EventArgs e)
        {
            // Tax code 172 matches the case that made this entry visible in Cargar_Asunto;
            // MenuGanancias passes 217 in the same way.
            frmImpuestos_ITI_GAN Form = new frmImpuestos_ITI_GAN(WC_Asunto, 172);
            Form.FormClosed += Detalle_FormClosed;
            Form.ShowDialog();
        }

        private void montoEscrituraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMontoEscritura Form = new frmMontoEscritura(WC_Asunto);
            Form.FormClosed += Detalle_FormClosed;
            Form.ShowDialog();
        }

        private void MenuGanancias_Click(object sender, EventArgs e)
        {
            frmImpuestos_ITI_GAN Form = new frmImpuestos_ITI_GAN(WC_Asunto, 217);
            Form.FormClosed += Detalle_FormClosed;
            Form.ShowDialog();
        }

        private void impustosALoSellosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmImpuestos_Sellos Form = new frmImpuestos_Sellos(WC_Asunto);
            Form.FormClosed += Detalle_FormClosed;
            Form.ShowDialog();
        }

        private void MenuReemplazo_Click(object sender, EventArgs e)
        {
            frmImpuestosReemplazo Form = new frmImpuestosReemplazo(WC_Asunto);
            Form.FormClosed += Detalle_FormClosed;
            Form.ShowDialog();
        }
        /// <summary>
        /// Shared by the UIF and AFIP forms: it asks whether the report succeeded and on Yes sets
        /// PRESENTADO_UIF = 1, then refreshes like Detalle_FormClosed, so the reload also ticks
        /// checkBox1.
        /// </summary>
        private void Detalle_UIF_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (MessageBox.Show("¿Generó el reporte de la UIF con exito?", "Reporte UIF", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string sql = "UPDATE ASUNTOS SET PRESENTADO_UIF = 1 WHERE C_ASUNTO = " + WC_Asunto;
                SqlConnection cx = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand cmd = new SqlCommand(sql, cx);
                cx.Open();
                cmd.ExecuteNonQuery();
                cx.Close();
            }

            Llamo_Detalle();
            Cargar_Asunto();
            Control_Tramites();
            ControlWordAbierto();

        }

        /// <summary>
        /// The AND clause makes the UPDATE change the row only when its stored value differs, so
        /// values set by Cargar_Asunto cause no real write. The caption switches between UIF and
        /// UIF Presentado.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            string sql = "";
            if (checkBox1.Checked)
            {
                checkBox1.Text = "UIF Presentado";
                sql = "UPDATE ASUNTOS SET PRESENTADO_UIF = 1 WHERE C_ASUNTO = " + WC_Asunto + " AND PRESENTADO_UIF = 0";
            }
            else
            {
                checkBox1.Text = "UIF";
                sql = "UPDATE ASUNTOS SET PRESENTADO_UIF = 0 WHERE C_ASUNTO = " + WC_Asunto + " AND PRESENTADO_UIF = 1";
            }
            SqlConnection cx = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand(sql, cx);
            cx.Open();
            cmd.ExecuteNonQuery();
            cx.Close();
        }

        /// <summary>
        /// Non-modal: the new form is built first but dropped if any frmSROUIF is already open, and
        /// the user is told to bring that one back. Only a form that is actually shown gets
        /// Detalle_UIF_FormClosed.
        /// </summary>
        private void bUIF_Click(object sender, EventArgs e)
        {
            frmSROUIF Form = new frmSROUIF(WC_Asunto, 1);
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(frmSROUIF))
                {
                    MessageBox.Show("Existe un formulario abierto de SRO.uif" + Environment.NewLine + "Maximizar el form existente", "SRO.uif minimizado");
                    return;
                }
            }
            Form.FormClosed += Detalle_UIF_FormClosed;
            Form.Show();
        }

        private void bOSN_Click(object sender, EventArgs e)
        {

            // Same single-instance check as bUIF, but for frmOSN, and closing refreshes through
            // Detalle_FormClosed.
            frmOSN Form = new frmOSN(WC_Asunto, WC_Jurisdiccion);
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(frmOSN))
                {
                    MessageBox.Show("Existe un formulario abierto de OSN" + Environment.NewLine + "Maximizar el form existente", "OSN minimizado");
                    return;
                }
            }
            Form.FormClosed += Detalle_FormClosed;
            Form.Show();
        }

        private void bARBA_Click(object sender, EventArgs e)
        {
            // Modal; this button is hidden for jurisdiction 2.
            frmARBA Form = new frmARBA(WC_Asunto);
            Form.FormClosed += Detalle_FormClosed;
            Form.ShowDialog();
        }

        private void Relaciones_Click(object sender, EventArgs e)
        {
            frmRelaciones Form = new frmRelaciones(WC_Asunto);
            Form.ShowDialog();
        }

        private void MRS2371AFIP_Click(object sender, EventArgs e)
        {
            // Single-instance like bUIF and shares Detalle_UIF_FormClosed, so closing it asks
            // about the UIF report and can set PRESENTADO_UIF.
            frmAFIPAsunto Form = new frmAFIPAsunto(WC_Asunto);
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(frmAFIPAsunto))
                {
                    MessageBox.Show("Existe un formulario abierto de R.S. 2371 AFIP" + Environment.NewLine + "Maximizar el form existente", "R.S. 2371 AFIP");
                    return;
                }
            }
            Form.FormClosed += Detalle_UIF_FormClosed;
            Form.Show();

        }

        private void MFormulariosRPI_Click(object sender, EventArgs e)
        {
            // Does nothing while a process named WEBMG runs. Otherwise it writes the user code and
            // the current time, joined by a vertical bar and passed through
            // Clases.EncMG.Encriptar, into TWEBIAN.txt in the Personal folder, replacing any
            // earlier file, then calls Clases.ControlWEB.Apertura_WEB.
            Process[] p = Process.GetProcesses();
            foreach (Process proc in p)
            {
                if (proc.ProcessName == "WEBMG")
                {
                    MessageBox.Show("WEB se esta ejecutando actualmente.", "WEB");
                    return;
                }
            }

            string Ruta = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\TWEBIAN.txt";
            if (File.Exists(Ruta)) File.Delete(Ruta);
            // DateTime.Now is turned into text with the current culture's format.
            string Texto = Clases.EncMG.Encriptar(Program.Variables.WC_Usuario + "|" + DateTime.Now);
            StreamWriter sw = File.CreateText(Ruta);
            using (sw)
            {
                sw.WriteLine(Texto);
                sw.Close();
            }

            Clases.ControlWEB.Apertura_WEB();

        }

        private void bTramites_Click(object sender, EventArgs e)
        {

        }
    }
}
