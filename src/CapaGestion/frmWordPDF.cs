/*
 * Lists the .doc, .docx and .rtf files of a folder and exports each to a PDF with the same base
 * name in a second folder through Word automation. tOrigen_TextChanged fills WArchivos and
 * lDocumentos together, so index i names the same file in both, and Convertir_Click relies on that
 * to overwrite each row with its outcome. The folder buttons only set the text boxes.
 * Convertir_Click opens one Word instance for all files and quits it after the loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;

namespace VelsaRa.CapaGestion
{
    // Conversión a PDF de todos los documentos Word de una carpeta, como ConvertirAPDF lo hace con uno.
    public partial class frmWordPDF : Form
    {
        /// <summary>
        /// Bare file names, without folder, in the same order as the lDocumentos rows; rebuilt on
        /// every change of tOrigen.Text.
        /// </summary>
        List<string> WArchivos = new List<string>();

        public frmWordPDF()
        {
            InitializeComponent();
        }

        private void frmWordPDF_Load(object sender, EventArgs e)
        {
            // When the value differs from the empty box, this fires tOrigen_TextChanged, which
            // fills the list.
            tOrigen.Text = Program.Variables.WDOC;
            tDestino.Text = Program.Variables.WPDF;
        }

        private void tOrigen_TextChanged(object sender, EventArgs e)
        {
            lDocumentos.Items.Clear();
            WArchivos.Clear();
            // Both lists are cleared first, so a partly typed or missing path leaves them empty
            // and Convertir_Click reports no documents.
            if (!Directory.Exists(tOrigen.Text)) return;
            foreach (string WArchivo in Directory.GetFiles(tOrigen.Text))
            {
                // Lowercased first, so "Acta.DOCX" matches too.
                string WExtension = Path.GetExtension(WArchivo).ToLower();
                if (WExtension == ".doc" || WExtension == ".docx" || WExtension == ".rtf")
                {
                    WArchivos.Add(Path.GetFileName(WArchivo));
                    lDocumentos.Items.Add(Path.GetFileName(WArchivo));
                }
            }
        }

        private void bOrigen_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.Description = "Carpeta de los documentos Word";
            folderBrowserDialog1.SelectedPath = tOrigen.Text;
            // A cancelled dialog leaves the path, and so the list, unchanged.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) tOrigen.Text = folderBrowserDialog1.SelectedPath;
        }

        private void bDestino_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.Description = "Busqueda de directorio para generar PDF";
            folderBrowserDialog1.SelectedPath = tDestino.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) tDestino.Text = folderBrowserDialog1.SelectedPath;
        }

        private void Convertir_Click(object sender, EventArgs e)
        {
            // WArchivos reflects the folder at the last text change, so files added to the folder
            // later are not seen.
            if (WArchivos.Count == 0)
            {
                MessageBox.Show("No hay documentos Word en la carpeta " + tOrigen.Text, "Mensaje de advertencia");
                return;
            }
            if (!Directory.Exists(tDestino.Text))
            {
                MessageBox.Show("No existe la carpeta " + tDestino.Text, "Mensaje de advertencia");
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            int WConvertidos = 0;
            Word.Application wordApp = new Word.Application();
            Word.Documents docs = wordApp.Documents;
            for (int i = 0; i < WArchivos.Count; i++)
            {
                string WNombre = WArchivos[i];
                string documentPath = Path.Combine(tOrigen.Text, WNombre);
                // Example: "Acta 12.docx" becomes "Acta 12.pdf" inside tDestino.Text.
                string outputPath = Path.Combine(tDestino.Text, Path.GetFileNameWithoutExtension(WNombre) + ".pdf");
                // The file is skipped without being opened in Word, and its row shows the existing
                // PDF path.
                if (File.Exists(outputPath) && !cReemplazar.Checked)
                {
                    lDocumentos.Items[i] = WNombre + "   (ya existe " + outputPath + ")";
                    continue;
                }
                try
                {
                    // The third argument opens the document read-only; the Close below also
                    // discards any changes.
                    Word.Document document = docs.Open(documentPath, Missing.Value, true,
                        Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                        Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    document.Protect(Word.WdProtectionType.wdNoProtection, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    // Exports the whole document, optimized for print, without opening a viewer;
                    // the two 1 values are page bounds that only apply to page-range exports.
                    document.ExportAsFixedFormat(outputPath, Word.WdExportFormat.wdExportFormatPDF, false,
                        Word.WdExportOptimizeFor.wdExportOptimizeForPrint, Word.WdExportRange.wdExportAllDocument, 1, 1,
                        Word.WdExportItem.wdExportDocumentContent, false, true, Word.WdExportCreateBookmarks.wdExportCreateNoBookmarks,
                        true, true, false, Missing.Value);
                    ((Word._Document)document).Close(Word.WdSaveOptions.wdDoNotSaveChanges);
                    lDocumentos.Items[i] = WNombre + "   -> " + outputPath;
                    WConvertidos += 1;
                }
                catch (Exception ex)
                {
                    // A failure marks only this row with the message, and the loop goes on to the
                    // next file.
                    lDocumentos.Items[i] = WNombre + "   (error: " + ex.Message + ")";
                }
                // Repaints after each file, because the loop runs on the UI thread and the list
                // would otherwise show nothing until the end.
                lDocumentos.Refresh();
            }
            ((Word._Application)wordApp).Quit(false);
            Cursor.Current = Cursors.Default;
            // Counts only successful exports: with 5 files, 1 skipped and 1 failed, the message
            // says 3.
            MessageBox.Show(WConvertidos + " documentos de " + tOrigen.Text + " fueron convertidos en " + tDestino.Text, "Conversión a PDF");
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
