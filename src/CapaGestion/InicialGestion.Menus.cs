/*
 * Menu, button and grid handlers of the main management form. They open the other windows of the
 * program in one of three ways: as modal dialogs, as modeless windows, or as child forms embedded
 * in MenuEstadistica.Panel1. The search handlers follow a fixed order: close other open forms
 * except InicialGestion and MDIEscribanos, hide ContenedorCalendario, then host the new form with
 * TopLevel off, Dock Fill, a reference in Panel1.Tag and FormClosed wired to
 * Formularios_FormClosed. When Program.Variables.WHabilitaGestion is false, the handlers that
 * create asuntos first count the rows of ASUNTOS and refuse at ten or more. Other handlers drive
 * Word through COM interop to export PDFs or open documents, and MenuP_Click sets each menu item's
 * visibility from the current user's permission codes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using Word = Microsoft.Office.Interop.Word;
using AFIP = WSAFIPFE;
using VelsaRa.CapaCalendario;
using System.Data.OleDb;


namespace VelsaRa.CapaGestion
{
    public partial class InicialGestion : Form
    {
        
        /// <summary>
        /// Asks for a .doc or .rtf file, then an output folder, and exports the file to PDF through
        /// a Word instance. wordApplication is declared outside the try so the finally block can
        /// quit Word whether the export succeeded, the user cancelled, or an exception was shown.
        /// </summary>
        private void ConvertirAPDF_Click(object sender, EventArgs e)
        {
            Clases.Varias.Cancelacion_de_Terminales();
            Word.Application wordApplication = null;
            try
            {
                // The first dialog starts in the DocAsuntos folder beside the executable.
                // openFileDialog1 is shared with other handlers, so every property is set again on
                // each use.
                openFileDialog1.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath) + "\\DocAsuntos\\";
                openFileDialog1.Filter = "Documento  (*.Doc, *.Rtf)|*.doc; *.rtf";
                openFileDialog1.Title = "Selección de documentos asociados";
                openFileDialog1.FileName = "";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cancelling the folder dialog ends the handler before Word is started, so
                    // nothing needs to be quit.
                    folderBrowserDialog1.Description = "Busqueda de directorio para generar PDF";
                    if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                    {
                        MessageBox.Show("Proceso Cancelado", "Cancelación");
                        return;
                    }
                    string documentPath = openFileDialog1.FileName;
                    // The PDF name is the selected file name up to its first dot. For example,
                    // "Poder.final.doc" in folder D:\Salida gives D:\Salida\Poder.pdf.
                    string outputPath = System.IO.Path.Combine(folderBrowserDialog1.SelectedPath, openFileDialog1.SafeFileName.Substring(0, openFileDialog1.SafeFileName.IndexOf(".")) + ".pdf");
                    // Answering Yes deletes the existing PDF. Answering No leaves it in place, so
                    // the Exists check that follows skips the conversion without any further
                    // message.
                    if (System.IO.File.Exists(outputPath))
                    {
                        if (MessageBox.Show("El archivo " + documentPath.Substring(0, documentPath.IndexOf(".")) + ".pdf" + " EXISTE?" + System.Environment.NewLine + "¿Desea reemplazarlo?", "Control Archivo PDF", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            System.IO.File.Delete(outputPath);
                    }
                    // Word is started only when there is no file at the output path, either
                    // because none existed or because the user agreed to delete it.
                    if (!System.IO.File.Exists(outputPath))
                    {
                        wordApplication = new Word.Application();
                        Word.Documents docs = wordApplication.Documents;

                         // The third argument of Documents.Open is ReadOnly, so the source file is
                         // opened read-only. Missing.Value leaves every other optional parameter
                         // at Word's default.
                         Word.Document document = docs.Open(documentPath, Missing.Value, true,
                            Missing.Value, Missing.Value, Missing.Value,
                            Missing.Value, Missing.Value, Missing.Value,
                            Missing.Value, Missing.Value, Missing.Value,
                            Missing.Value, Missing.Value, Missing.Value,
                            Missing.Value);

                        document.Protect(Word::WdProtectionType.wdNoProtection, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                        // Arguments in order: do not open the PDF after export, optimize for
                        // print, export the whole document (so the 1 and 1 page bounds have no
                        // effect), document content only, no document properties, keep IRM, no
                        // bookmarks, include structure tags, bitmap missing fonts, and not PDF/A.
                        document.ExportAsFixedFormat(outputPath,
                            Word::WdExportFormat.wdExportFormatPDF, false,
                            Word::WdExportOptimizeFor.wdExportOptimizeForPrint,
                            Word::WdExportRange.wdExportAllDocument, 1, 1,
                            Word::WdExportItem.wdExportDocumentContent, false, true,
                            Word::WdExportCreateBookmarks.wdExportCreateNoBookmarks, true,
                        true, false, Missing.Value);
                        ((Word._Document)document).Close(Word::WdSaveOptions.wdDoNotSaveChanges);
                        // The success message is shown only after Close returns, so the document
                        // is already released when the user sees it.
                        MessageBox.Show("El archivo " + documentPath + System.Environment.NewLine + " fué convertido en " + outputPath, "Conversión exitosa");
                    }
                }
            }
            catch (Exception es)
            {
                // Any COM, IO or dialog failure is shown as its full exception text. The finally
                // block still runs afterwards.
                MessageBox.Show(es.ToString());
            }
            finally
            {
                // The cast to _Application resolves the clash between the Quit method and the Quit
                // event on the interop type. Quit(false) closes Word without saving, so no Word
                // process is left running after the conversion.
                if (wordApplication != null)
                    ((Word._Application)wordApplication).Quit(false);
            }
        }

        /// <summary>
        /// Runs when the window this handler is attached to closes, and calls Cargo_Vinculos again
        /// at that point.
        /// </summary>
        private void frmVinculos_FormClosed(object sender, FormClosedEventArgs e)
        {
            Cargo_Vinculos();
        }

        /// <summary>
        /// Runs when the options window closes, and calls Cargo_Menu again at that point.
        /// </summary>
        private void frmOpciones_FormClosed(object sender, FormClosedEventArgs e)
        {
            Cargo_Menu();
        }
        private void emailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the e-mail form modeless, passing two empty strings and 0. The main form stays
            // usable while it is open.
            VelsaRa.CapaMenu.frmEMail NuevoThread = new VelsaRa.CapaMenu.frmEMail("", "", 0);
            NuevoThread.Show();
        }

        private void CEscribanos_Click(object sender, EventArgs e)
        {
        }
        
        private void EscribanosAlta_Click(object sender, EventArgs e)
        {
        }

        private void EscribanosModificacion_Click(object sender, EventArgs e)
        {

        }

        private void EscribanosBaja_Click(object sender, EventArgs e)
        {

        }
 
        /// <summary>
        /// Opens whatever the clicked message row points to, based on the text in its Sobre column.
        /// A grid with no rows returns at once, so CurrentRow is only read when at least one row
        /// exists.
        /// </summary>
        private void dgMensajes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
            if (dgMensajes.Rows.Count == 0)
                return;
            // The calendar date is read at click time and passed to the message form.
            DateTime calendario = FechaCalendario.Value;

            String sobre = dgMensajes.CurrentRow.Cells["Sobre"].Value.ToString();
            switch (sobre)
            {
                // The three Sobre values Editar, Leer and Leido share one branch. It opens
                // frmMensaje modally with that row's ID_MENSAJE.
                case "Editar":
                case "Leer":
                case "Leido":
                    frmMensaje nuevoMensaje = new frmMensaje(calendario, dgMensajes.CurrentRow.Cells["ID_MENSAJE"].Value.ToString());
                    // With ShowDialog, Formularios_FormClosed runs before ShowDialog returns, so
                    // the grid handler continues only after the handler has run.
                    nuevoMensaje.FormClosed += new FormClosedEventHandler(Formularios_FormClosed);
                    nuevoMensaje.ShowDialog();
                    break;
                // Any other Sobre value treats ID_MENSAJE as an asunto number. For example, "57"
                // opens frmAsuntos(57) modeless; "0" returns without opening anything; text that
                // Clases.Varias.EsNumero rejects opens nothing.
                default:
                    if (Clases.Varias.EsNumero(dgMensajes.CurrentRow.Cells["ID_MENSAJE"].Value.ToString()))
                    {
                        int idasunto = Convert.ToInt32(dgMensajes.CurrentRow.Cells["ID_MENSAJE"].Value.ToString());
                        if (idasunto == 0)
                            return;
                        frmAsuntos formasuntos = new frmAsuntos(idasunto);
                        formasuntos.Show();
                    }
                    break;
            }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens the new-asunto dialog. When management is not enabled, the ASUNTOS row count is
        /// checked first and the dialog is blocked at ten or more rows.
        /// </summary>
        private void MAsuntoNuevo_Click(object sender, EventArgs e)
        {
            Clases.Varias.Cancelacion_de_Terminales();
            #region HabilitaGenerico
            if (!Program.Variables.WHabilitaGestion)
            {
                // COUNT(*) returns exactly one row, and the alias ASUNTOS is the column read
                // below.
                string query = "SELECT COUNT(*) ASUNTOS FROM ASUNTOS";
                SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand command = new SqlCommand(query, conn);
                SqlDataReader reader = null;
                conn.Open();
                reader = command.ExecuteReader();
                if (reader.HasRows)
                {
                    reader.Read();
                    // For example, a count of 9 passes and the dialog opens; a count of 10 shows
                    // the licence message and returns without opening it.
                    if (reader["ASUNTOS"].ToString() != "" && reader["ASUNTOS"].ToString() != null)
                    {
                        if (Convert.ToInt32(reader["ASUNTOS"].ToString()) >= 10)
                        {
                            MessageBox.Show("Su escribanía no está habilitada para utilizar modulo de GESTION DE ASUNTOS."
                                                    + System.Environment.NewLine + "Para solicitar licencia comuniquesé con RALRENOR."
                                                    + System.Environment.NewLine + "Enviar e.mail sistemas@ralrenor.example" +
                                                    System.Environment.NewLine + "Ud. puede utilizar gestión y cargar hasta 10 asuntos.", "Licencia GESTION DE ASUNTOS");
                            return;
                        }
                    }
                }
            }
            #endregion
            // ShowDialog is modal, so this handler and the main form wait until frmNuevoAsunto
            // closes.
            frmNuevoAsunto frmNAsunto = new frmNuevoAsunto();
            frmNAsunto.ShowDialog();
        }
        
        /// <summary>
        /// Replaces whatever is shown in the left panel with the asunto search form.
        /// </summary>
        private void MAsuntoExistente_Click(object sender, EventArgs e)
        {
            Clases.Varias.Cancelacion_de_Terminales();
            try
            {
                // Closes every open form except the main form and MDIEscribanos. Closing forms
                // changes Application.OpenForms while it is being enumerated. The empty catch
                // keeps the handler going when that enumeration fails, so the search form is still
                // shown.
                foreach (Form mform in Application.OpenForms)
                {
                    if (mform.GetType() != typeof(InicialGestion) && mform.GetType() != typeof(VelsaRa.CapaMenu.MDIEscribanos))
                    {
                        mform.Close();
                    }
                }
            }
            catch
            {
            }
            // The calendar is hidden so the docked search form fills the visible panel.
            ContenedorCalendario.Visible = false;
            
            frmBAsunto frmBusqueda = new frmBAsunto();
            // TopLevel must be false before a Form can be added to another control's Controls
            // collection. WinForms rejects adding a top-level form.
            frmBusqueda.TopLevel = false;
            frmBusqueda.Dock = DockStyle.Fill;
            MenuEstadistica.Panel1.Controls.Add(frmBusqueda);
            // Panel1.Tag keeps a reference to the form now hosted in the panel.
            MenuEstadistica.Panel1.Tag = frmBusqueda;
            frmBusqueda.FormClosed += new FormClosedEventHandler(Formularios_FormClosed);
            frmBusqueda.Show();
        }

        /// <summary>
        /// Unpins a start-menu button for the current user by deleting its BOTONES_INICIO row, then
        /// hides the matching button.
        /// </summary>
        private void DesanclarInicio_Click(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            // Both values are passed as SQL parameters rather than joined into the query text.
            string query = "DELETE FROM BOTONES_INICIO WHERE C_USUARIO = @usuario AND NOMBRE_BOTON = @boton";
            SqlCommand command = new SqlCommand(query, conn);
            command.Parameters.AddWithValue("@usuario", Program.Variables.WC_Usuario);
            // A null WBotonMenu is sent as an empty string.
            command.Parameters.AddWithValue("@boton", WBotonMenu ?? "");
            conn.Open();
            command.ExecuteNonQuery();
            conn.Close();
            // Only the two asunto buttons are hidden here. A null WBotonMenu matches no case, so
            // nothing is hidden for it.
            switch (WBotonMenu)
            {
                case "MAsuntoNuevo":
                    MAsuntoNuevo.Visible = false;
                    break;
                case "MAsuntoExistente":
                    MAsuntoExistente.Visible = false;
                    break;
            }

        }

        /// <summary>
        /// Applies the same ten-asunto gate as MAsuntoNuevo_Click, then opens frmASimple modeless
        /// instead of as a dialog.
        /// </summary>
        private void MAsuntoSimple_Click(object sender, EventArgs e)
        {
            Clases.Varias.Cancelacion_de_Terminales();
            #region PermisoGestion
            if (!Program.Variables.WHabilitaGestion)
            {
                string query = "SELECT COUNT(*) ASUNTOS FROM ASUNTOS";
                SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand command = new SqlCommand(query, conn);
                SqlDataReader reader = null;
                conn.Open();
                reader = command.ExecuteReader();
                if (reader.HasRows)
                {
                    reader.Read();
                    if (reader["ASUNTOS"].ToString() != "" && reader["ASUNTOS"].ToString() != null)
                    {
                        if (Convert.ToInt32(reader["ASUNTOS"].ToString()) >= 10)
                        {
                            MessageBox.Show("Su escribanía no está habilitada para utilizar modulo de GESTION DE ASUNTOS."
                                                    + System.Environment.NewLine + "Para solicitar licencia comuniquesé con RALRENOR."
                                                    + System.Environment.NewLine + "Enviar e.mail sistemas@ralrenor.example" +
                                                    System.Environment.NewLine + "Ud. puede utilizar gestión y cargar hasta 10 asuntos.", "Licencia GESTION DE ASUNTOS");
                            return;
                        }
                    }
                }
            }
            #endregion

            frmASimple nuevoAsunto = new frmASimple();
            nuevoAsunto.Show();
        }

        /// <summary>
        /// Follows the same sequence as MAsuntoExistente_Click but hosts frmBClientes, created with
        /// "A".
        /// </summary>
        private void MClienteExistente_Click(object sender, EventArgs e)
        {
            Clases.Varias.Cancelacion_de_Terminales();
            try
            {
                foreach (Form mform in Application.OpenForms)
                {
                    if (mform.GetType() != typeof(InicialGestion) && mform.GetType() != typeof(VelsaRa.CapaMenu.MDIEscribanos))
                    {
                        mform.Close();
                    }
                }
            }
            catch
            {
            }
            ContenedorCalendario.Visible = false;

            frmBClientes frmBusqueda = new frmBClientes("A");
            frmBusqueda.TopLevel = false;
            frmBusqueda.Dock = DockStyle.Fill;
            MenuEstadistica.Panel1.Controls.Add(frmBusqueda);
            frmBusqueda.FormClosed += new FormClosedEventHandler(Formularios_FormClosed);
            MenuEstadistica.Panel1.Tag = frmBusqueda;
            frmBusqueda.Show();
        }
        private void MClienteNuevo_Click(object sender, EventArgs e)
        {
            // This handler only calls Clases.Varias.Cancelacion_de_Terminales; it opens no form.
            Clases.Varias.Cancelacion_de_Terminales();
        }

        private void EscritoConsulta_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens any file chosen from the WDOC folder in a visible Word window.
        /// Clases.ControlGlosario.Apertura_Glosario runs first, after a file is chosen.
        /// </summary>
        private void MDocumentosWord_Click(object sender, EventArgs e)
        {
            Clases.Varias.Cancelacion_de_Terminales();
            openFileDialog1.InitialDirectory = Program.Variables.WDOC + "\\";
            openFileDialog1.Filter = "Documentos |*.*";
            openFileDialog1.Title = "Selección de documentos";
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Clases.ControlGlosario.Apertura_Glosario();
                Word.Application WApp = new Word.Application();
                // Word is made visible for the user to work in. This handler never quits the
                // instance, so Word stays open after the method returns.
                WApp.Visible = true;
                Word.Documents WDocs = WApp.Documents;
                // This Open overload takes every parameter by ref, so each Missing.Value is held
                // in its own object variable.
                object WSSource = openFileDialog1.FileName;
                object WStemplate = System.Reflection.Missing.Value;
                object WStype = System.Reflection.Missing.Value;
                object WSVisiblem = System.Reflection.Missing.Value;
                object Missing = System.Reflection.Missing.Value;
                object WSrevert = System.Reflection.Missing.Value;
                object WSxmltransform = System.Reflection.Missing.Value;
                object WSconfirmconversion = System.Reflection.Missing.Value;
                object WSaddtorecentfiles = System.Reflection.Missing.Value;
                object WSencoding = System.Reflection.Missing.Value;
                object WSformat = System.Reflection.Missing.Value;
                object WSopenandrepair = System.Reflection.Missing.Value;
                object WSCodePage = System.Reflection.Missing.Value;
                object WSnobacktrack = System.Reflection.Missing.Value;
                // Only the file name is a real value. Every other optional argument, including the
                // shared Missing variable passed several times, leaves Word's default.
                WDocs.Open(ref WSSource, ref WStemplate, ref WStype, ref WSVisiblem, ref Missing, ref Missing, ref Missing, ref WSrevert, ref WSconfirmconversion, ref WSaddtorecentfiles, ref WSencoding, ref WSformat, ref WSopenandrepair, ref WSCodePage, ref WSnobacktrack, ref Missing);
            }
        }

        private void MFormulariosPBA_Click(object sender, EventArgs e)
        {
            // Opens frmFormulario modally with 0 and 1. MFormulariosCABA_Click opens the same form
            // with 2 as the second argument.
            frmFormulario nuevoFormulario = new frmFormulario(0, 1);
            nuevoFormulario.ShowDialog();
        }

        private void MFormulariosCABA_Click(object sender, EventArgs e)
        {
            frmFormulario nuevoFormulario = new frmFormulario(0, 2);
            nuevoFormulario.ShowDialog();
        }

        /// <summary>
        /// Recomputes menu-item visibility each time the menu is clicked. Each item is tied to one
        /// or more permission codes checked with Clases.Varias.Permiso for
        /// Program.Variables.WC_Usuario.
        /// </summary>
        private void MenuP_Click(object sender, EventArgs e)
        {
            Clases.Varias.Cancelacion_de_Terminales();
            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 11))
                mAsuntosNuevo.Visible = true;
            else
                mAsuntosNuevo.Visible = false;

            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 12))
                mAsuntosSimple.Visible = true;
            else
                mAsuntosSimple.Visible = false;

            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 30))
                mAsuntosExistente.Visible = true;
            else
                mAsuntosExistente.Visible = false;

            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 78))
            {
                mClientesNuevo.Visible = true;
            }

            // A single permission code controls both the clients search item and the contacts
            // search item.
            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 14))
            {
                mClientesExistente.Visible = true;
                mContactosExistente.Visible = true;
            }
            else
            {
                mClientesExistente.Visible = false;
                mContactosExistente.Visible = false;
            }


            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 26))
                mEscaneo.Visible = true;
            else
                mEscaneo.Visible = false;

            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 55))
            {
                mEscritosConsulta.Visible = true;
                mEscritosSA.Visible = false;
            }
            else
            {
                mEscritosConsulta.Visible = false;
                mEscritosSA.Visible = false;
            }

            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 41))
                mDocumentosW.Visible = true;
            else
                mDocumentosW.Visible = false;

            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 42))
                mDocumentosPDF.Visible = true;
            else
                mDocumentosPDF.Visible = false;

            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 37))
                mFormularioPBA.Visible = true;
            else
                mFormularioPBA.Visible = false;

            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 38))
                mFormularioCABA.Visible = true;
            else
                mFormularioCABA.Visible = false;

            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 29))
                mConsultaIP.Visible = true;
            else
                mConsultaIP.Visible = false;

            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 87))
                mConsultaEscribano.Visible = true;
            else
                mConsultaEscribano.Visible = false;

            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 39))
                mFoliado.Visible = true;
            else
                mFoliado.Visible = false;

            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 67))
                mConsultaGlosario.Visible = true;
            else
                mConsultaGlosario.Visible = false;
            // This item is shown when the user has any one of the three codes.
            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 35) || VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 43) || VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 44))
                mArchivosActos.Visible = true;
            else
                mArchivosActos.Visible = false;

            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 117))
                mArchivosActosEscritos.Visible = true;
            else
                mArchivosActosEscritos.Visible = false;

            // Shown when any one of four codes is held. Code 67 also drives mConsultaGlosario
            // above.
            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 65) || VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 66) || VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 67) || VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 68))
                mArchivosGlosarios.Visible = true;
            else
                mArchivosGlosarios.Visible = false;

            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 46) || VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 47) || VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 48))
                mArchivosRol.Visible = true;
            else
                mArchivosRol.Visible = false;

            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 46) || VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 47) || VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 48))
                mArchivosRol.Visible = true;
            else
                mArchivosRol.Visible = false;

            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 97) || VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 98) || VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 99))
                mArchivosRolesSocietarios.Visible = true;
            else
                mArchivosRolesSocietarios.Visible = false;

            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 74) || VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 75) || VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 76))
                mArchivosTramites.Visible = true;
            else
                mArchivosTramites.Visible = false;

            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 84))
                mArchivosEscribanos.Visible = true;
            else
                mArchivosEscribanos.Visible = false;

            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 104))
                mTramites.Visible = true;
            else
                mTramites.Visible = false;

            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 126))
                mArchivosEscritos.Visible = true;
            else
                mArchivosEscritos.Visible = false;
            // The taxes parent menu is shown when either code is held, and each child then needs
            // its own code. For example, a user with only 127 sees mImpuestos and mITI, while
            // mGanancias is hidden.
            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 127) || VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 128))
            {
                mImpuestos.Visible = true;
                if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 127))
                    mITI.Visible = true;
                else
                    mITI.Visible = false;

                if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 128))
                    mGanancias.Visible = true;
                else
                    mGanancias.Visible = false;
            }
            else
                mImpuestos.Visible = false;


        }

        /// <summary>
        /// A second version of the new-asunto gate. It counts non-null C_ASUNTO values, skips the
        /// empty-string check and shows a shorter message before opening frmNuevoAsunto modally.
        /// </summary>
        private void mAsuntosNuevo_Click(object sender, EventArgs e)
        {
            #region PermisoGestion
            if (!Program.Variables.WHabilitaGestion)
            {
                string query = "SELECT COUNT(C_ASUNTO) AS ASUNTOS FROM ASUNTOS";
                SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand command = new SqlCommand(query, conn);
                SqlDataReader reader = null;
                conn.Open();
                reader = command.ExecuteReader();
                if (reader.HasRows)
                {
                    reader.Read();
                    // Convert.ToInt32 parses the count text. For example, 12 blocks and 3 lets the
                    // dialog open.
                    if (Convert.ToInt32(reader["ASUNTOS"].ToString()) >= 10)
                    {
                        MessageBox.Show("Sistema habilitado para 10 asuntos");
                        return;
                    }
                }
            }
            #endregion
            frmNuevoAsunto frmNAsunto = new frmNuevoAsunto();
            frmNAsunto.ShowDialog();
        }

        /// <summary>
        /// Hosts the asunto search form in the left panel, like MAsuntoExistente_Click.
        /// </summary>
        private void mAsuntosExistente_Click(object sender, EventArgs e)
        {
            foreach (Form mform in Application.OpenForms)
            {
                if (mform.GetType() != typeof(InicialGestion) && mform.GetType() != typeof(VelsaRa.CapaMenu.MDIEscribanos))
                {
                    // The break stops enumeration right after one form is closed, so at most one
                    // other form is closed per click, and the enumeration never resumes over the
                    // changed OpenForms collection.
                    mform.Close();
                    break;
                }
            }

            ContenedorCalendario.Visible = false;

            frmBAsunto frmBusqueda = new frmBAsunto();
            frmBusqueda.TopLevel = false;
            frmBusqueda.Dock = DockStyle.Fill;
            MenuEstadistica.Panel1.Controls.Add(frmBusqueda);
            MenuEstadistica.Panel1.Tag = frmBusqueda;
            frmBusqueda.FormClosed += new FormClosedEventHandler(Formularios_FormClosed);
            frmBusqueda.Show();
        }

        /// <summary>
        /// Uses the same C_ASUNTO count gate as mAsuntosNuevo_Click, then opens frmASimple
        /// modeless.
        /// </summary>
        private void mAsuntosSimple_Click(object sender, EventArgs e)
        {
            #region PermisoGestion
            if (!Program.Variables.WHabilitaGestion)
            {
                string query = "SELECT COUNT(C_ASUNTO) AS ASUNTOS FROM ASUNTOS";
                SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand command = new SqlCommand(query, conn);
                SqlDataReader reader = null;
                conn.Open();
                reader = command.ExecuteReader();
                if (reader.HasRows)
                {
                    reader.Read();
                    if (Convert.ToInt32(reader["ASUNTOS"].ToString()) >= 10)
                    {
                        MessageBox.Show("Sistema habilitado para 10 asuntos");
                        return;
                    }
                }
            }
            #endregion

            frmASimple nuevoAsunto = new frmASimple();
            nuevoAsunto.Show();
        }

        /// <summary>
        /// Closes at most one other form, hides the calendar and hosts frmBClientes created with an
        /// empty string, whereas MClienteExistente_Click passes "A".
        /// </summary>
        private void mClientesExistente_Click(object sender, EventArgs e)
        {
            foreach (Form mform in Application.OpenForms)
            {
                if (mform.GetType() != typeof(InicialGestion) && mform.GetType() != typeof(VelsaRa.CapaMenu.MDIEscribanos))
                {
                    mform.Close();
                    break;
                }
            }

            ContenedorCalendario.Visible = false;

            frmBClientes frmBusqueda = new frmBClientes("");
            frmBusqueda.TopLevel = false;
            frmBusqueda.Dock = DockStyle.Fill;
            MenuEstadistica.Panel1.Controls.Add(frmBusqueda);
            MenuEstadistica.Panel1.Tag = frmBusqueda;
            frmBusqueda.FormClosed += new FormClosedEventHandler(Formularios_FormClosed);
            frmBusqueda.Show();
        }

        private void mClientesNuevo_Click(object sender, EventArgs e)
        {

        }

        private void mEscritosConsulta_Click(object sender, EventArgs e)
        {
            // The documents window is modal, so control returns here only after it closes.
            frmDocumentos frmBusqueda = new frmDocumentos();
            frmBusqueda.ShowDialog();

        }

        private void mEscritosSA_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens a PDF chosen from the WPDF folder with whatever program the system associates with
        /// the file.
        /// </summary>
        private void mDocumentosPDF_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = Program.Variables.WPDF + "\\";
            // The pattern *.Pdf* also lists files whose extension only begins with .pdf.
            openFileDialog1.Filter = "Documentos Acrobat Reader|*.Pdf*";
            openFileDialog1.Title = "Selección de documentos PDF";
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = openFileDialog1.FileName;
                // On Unix, the process is started as bash with xdg-open and the quoted path as
                // arguments, instead of starting the file directly.
                if (Environment.OSVersion.Platform == PlatformID.Unix) { p.StartInfo.Arguments = "/usr/bin/xdg-open \"" + p.StartInfo.FileName + "\""; p.StartInfo.FileName = "bash"; }
                p.Start();
                // Close releases the Process object held here. The viewer that was started keeps
                // running.
                p.Close();
            }
        }

        private void mFormularioPBA_Click(object sender, EventArgs e)
        {
            // Same form and arguments as MFormulariosPBA_Click. mFormularioCABA_Click below passes
            // 2 instead of 1.
            frmFormulario nuevoFormulario = new frmFormulario(0, 1);
            nuevoFormulario.ShowDialog();
        }

        private void mFormularioCABA_Click(object sender, EventArgs e)
        {
            frmFormulario nuevoFormulario = new frmFormulario(0, 2);
            nuevoFormulario.ShowDialog();
        }

        private void mConsultaIP_Click(object sender, EventArgs e)
        {
            // Opens frmIndiceP as a modal dialog.
            frmIndiceP nuevoIndice = new frmIndiceP();
            nuevoIndice.ShowDialog();
        }

        private void mConsultaEscribano_Click(object sender, EventArgs e)
        {
            // Opens the frmBEscribanos search form modally.
            frmBEscribanos frmNuevoEscribano = new frmBEscribanos();
            frmNuevoEscribano.ShowDialog();

        }

        private void mArchivosActos_Click(object sender, EventArgs e)
        {
            frmActos frmNuevo = new frmActos();
            // With ShowDialog, Formularios_FormClosed runs before control comes back to this
            // handler.
            frmNuevo.FormClosed += new FormClosedEventHandler(Formularios_FormClosed);
            frmNuevo.ShowDialog();
        }

        private void mArchivosGlosarios_Click(object sender, EventArgs e)
        {
            // Opens frmGlosarios modally with an empty string argument.
            frmGlosarios frmNuevo = new frmGlosarios("");
            frmNuevo.ShowDialog();
        }

        private void mArchivosRol_Click(object sender, EventArgs e)
        {
            // frmArchivos is shared by several menu items. The string passed, here "T_PARTES" and
            // "DICCIONARIO" below, selects what it opens.
            frmArchivos frmNuevo = new frmArchivos("T_PARTES");
            frmNuevo.ShowDialog();
        }

        private void mArchivosDiccionario_Click(object sender, EventArgs e)
        {
            frmArchivos frmNuevo = new frmArchivos("DICCIONARIO");
            frmNuevo.ShowDialog();

        }
        private void mArchivos_Click(object sender, EventArgs e)
        {

        }

        private void mArchivosEscribanos_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Calls Cargo_Fechas, then LoadPieChart, and only then shows the calendar container, so it
        /// appears after both have run.
        /// </summary>
        private void mCalendarios_Click(object sender, EventArgs e)
        {
            Cargo_Fechas();
            LoadPieChart();
            ContenedorCalendario.Visible = true;
            ContenedorCalendario.Visible = true;
        }

        private void mEscaneo_Click(object sender, EventArgs e)
        {
            // Opens the scanning form from CapaCertificacion modally, with two empty strings and
            // false.
            VelsaRa.CapaCertificacion.frmEscaneo nuevoEscaneo = new VelsaRa.CapaCertificacion.frmEscaneo("", "", false);
            nuevoEscaneo.ShowDialog();
        }

        private void PruebaEscritos_Click(object sender, EventArgs e)
        {
            // Opens frmEscritosCampos as a modal dialog.
            frmEscritosCampos nuevoEscrito = new frmEscritosCampos();
            nuevoEscrito.ShowDialog();
        }

        /// <summary>
        /// Identical to mClientesExistente_Click: closes at most one other form and hosts
        /// frmBClientes("") in the panel.
        /// </summary>
        private void mContactosExistente_Click(object sender, EventArgs e)
        {
            foreach (Form mform in Application.OpenForms)
            {
                if (mform.GetType() != typeof(InicialGestion) && mform.GetType() != typeof(VelsaRa.CapaMenu.MDIEscribanos))
                {
                    mform.Close();
                    break;
                }
            }

            ContenedorCalendario.Visible = false;

            frmBClientes frmBusqueda = new frmBClientes("");
            frmBusqueda.TopLevel = false;
            frmBusqueda.Dock = DockStyle.Fill;
            MenuEstadistica.Panel1.Controls.Add(frmBusqueda);
            MenuEstadistica.Panel1.Tag = frmBusqueda;
            frmBusqueda.FormClosed += new FormClosedEventHandler(Formularios_FormClosed);
            frmBusqueda.Show();
        }

        private void mContactosNuevo_Click(object sender, EventArgs e)
        {
            // Opens an empty client form modally with the arguments 0, "", 1 and "".
            // Formularios_FormClosed runs when it closes.
            frmClientes nuevoCliente = new frmClientes(0, "", 1, "");
            nuevoCliente.FormClosed += new FormClosedEventHandler(Formularios_FormClosed);
            nuevoCliente.ShowDialog();
        }

        private void mArchivosEscribanosI_Click(object sender, EventArgs e)
        {   
            // Opens the import form as a modal dialog.
            frmImportar formularioImportacion = new frmImportar();
            formularioImportacion.ShowDialog();
        }

        private void dgMensajes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgMensajes_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Opens the folio form only when the user holds permission code 36. Without it, the click
        /// does nothing and shows no message.
        /// </summary>
        private void MFoliadoProtocolo_Click(object sender, EventArgs e)
        {
            Clases.Varias.Cancelacion_de_Terminales();
            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 36))
            {
                frmFoliado frmnuevoFoliado = new frmFoliado();
                frmnuevoFoliado.ShowDialog();
            }
        }

        /// <summary>
        /// The mFoliado item's visibility comes from code 39 in MenuP_Click, but opening the form
        /// checks code 36. A user with 39 but not 36 sees the item, but clicking it does nothing.
        /// </summary>
        private void mFoliado_Click(object sender, EventArgs e)
        {
            if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 36))
            {
                frmFoliado frmnuevoFoliado = new frmFoliado();
                frmnuevoFoliado.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the statistics form only when EI holds a positive count. For example, "3" opens
        /// frmEstadisticas("0", year, registry), while "0" shows the no-movements message.
        /// Convert.ToInt32 throws FormatException for empty or non-numeric text.
        /// </summary>
        private void EscrituradosInscriptos_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(EI.Text) > 0)
            {
                // The year and the registry are taken as text straight from TextAño and
                // comboRegistros.
                frmEstadisticas frmestadistica = new frmEstadisticas("0", TextAño.Text, comboRegistros.Text);
                frmestadistica.FormClosed += new FormClosedEventHandler(Formularios_FormClosed);
                frmestadistica.ShowDialog();
            }
            else {
                MessageBox.Show("No existen movimientos para esta selección", "Escriturados Inscriptos");
            }
        }
         

    }
}
