// Stand-in for Microsoft.Office.Interop.Word (Microsoft Word automation), which needs Word itself:
// only the members VelsaRa calls. Documents are the files themselves: Open opens the file given,
// Add makes a new document as a copy of the template given, ExportAsFixedFormat writes a PDF of the
// document with LibreOffice (soffice --headless --convert-to pdf), and a visible Word shows each
// document to the user as that PDF in the system's viewer (xdg-open).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Microsoft.Office.Interop.Word
{
    public enum WdProtectionType { wdNoProtection = -1 }
    public enum WdExportFormat { wdExportFormatPDF = 17 }
    public enum WdExportOptimizeFor { wdExportOptimizeForPrint = 0 }
    public enum WdExportRange { wdExportAllDocument = 0 }
    public enum WdExportItem { wdExportDocumentContent = 0 }
    public enum WdExportCreateBookmarks { wdExportCreateNoBookmarks = 0 }
    public enum WdReplace { wdReplaceAll = 2 }
    public enum WdSaveOptions { wdDoNotSaveChanges = 0 }

    public interface _Application { void Quit(object SaveChanges); }
    public interface _Document { void Close(object SaveChanges); }

    public class Application : _Application
    {
        private bool visible;
        internal readonly List<Document> Abiertos = new List<Document>();

        public Application()
        {
            Documents = new Documents(this);
        }

        public Documents Documents { get; }

        // Cierra Word con sus documentos, sin guardarlos.
        public void Quit(object SaveChanges)
        {
            Abiertos.Clear();
        }

        // Como Word: al hacerse visible muestra los documentos ya abiertos.
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (value && !visible)
                    foreach (Document documento in Abiertos) documento.Mostrar();
                visible = value;
            }
        }
    }

    public class Documents
    {
        private readonly Application aplicacion;
        private static int nuevos;

        internal Documents(Application aplicacion)
        {
            this.aplicacion = aplicacion;
        }

        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            return Open(FileName, ConfirmConversions, ReadOnly, AddToRecentFiles, PasswordDocument, PasswordTemplate, Revert,
                WritePasswordDocument, WritePasswordTemplate, Format, Encoding, Visible, OpenAndRepair, DocumentDirection,
                NoEncodingDialog, XMLTransform);
        }

        public Document Open(object FileName, object ConfirmConversions, object ReadOnly, object AddToRecentFiles,
            object PasswordDocument, object PasswordTemplate, object Revert, object WritePasswordDocument,
            object WritePasswordTemplate, object Format, object Encoding, object Visible, object OpenAndRepair,
            object DocumentDirection, object NoEncodingDialog, object XMLTransform)
        {
            string archivo = Convert.ToString(FileName);
            // A missing file throws FileNotFoundException here; Word reached through interop
            // reports it as a COMException instead.
            if (!File.Exists(archivo))
                throw new FileNotFoundException("Word no encuentra el documento " + archivo, archivo);
            return Agregar(new Document(archivo));
        }

        // Documento nuevo basado en la plantilla dada: una copia suya sin guardar ("DocumentoN").
        public Document Add(object Template)
        {
            string plantilla = Convert.ToString(Template);
            if (!File.Exists(plantilla))
                throw new FileNotFoundException("Word no encuentra la plantilla " + plantilla, plantilla);
            string carpeta = Path.Combine(Path.GetTempPath(), "VelsaRa-Word");
            Directory.CreateDirectory(carpeta);
            nuevos += 1;
            string copia = Path.Combine(carpeta, "Documento" + nuevos + Path.GetExtension(plantilla));
            File.Copy(plantilla, copia, true);
            return Agregar(new Document(copia));
        }

        private Document Agregar(Document documento)
        {
            aplicacion.Abiertos.Add(documento);
            documento.Aplicacion = aplicacion;
            if (aplicacion.Visible) documento.Mostrar();
            return documento;
        }
    }

    public class Document : _Document
    {
        internal Application Aplicacion;
        internal string Archivo;
        internal WdProtectionType Proteccion = WdProtectionType.wdNoProtection;

        internal Document(string archivo)
        {
            Archivo = archivo;
            Content = new Range(this);
        }

        public Range Content { get; }

        // Guarda el documento con otro nombre, que pasa a ser el suyo.
        public void SaveAs2(object FileName)
        {
            string destino = Convert.ToString(FileName);
            File.Copy(Archivo, destino, true);
            Archivo = destino;
        }

        // Cierra el documento sin guardarlo: deja de estar abierto en Word.
        public void Close(object SaveChanges)
        {
            // SaveChanges is ignored and nothing is written, unlike Word, which saves or prompts
            // when told to.
            Aplicacion.Abiertos.Remove(this);
        }

        public void Protect(WdProtectionType Type, object NoReset, object Password, object UseIRM, object EnforceStyleLock)
        {
            // Only the type is recorded and the password is dropped; nothing in this stub reads it
            // back, whereas Word enforces the protection.
            Proteccion = Type;
        }

        public void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport,
            WdExportOptimizeFor OptimizeFor, WdExportRange Range, int From, int To, WdExportItem Item,
            bool IncludeDocProps, bool KeepIRM, WdExportCreateBookmarks CreateBookmarks, bool DocStructureTags,
            bool BitmapMissingFonts, bool UseISO19005_1, object FixedFormatExtClassPtr)
        {
            // Every option but the output name and OpenAfterExport is ignored: the whole file
            // always becomes a PDF, where Word honours the format, range and page span given.
            Convertir(OutputFileName);
            if (OpenAfterExport) Abrir(OutputFileName);
        }

        // A la vista del usuario: el PDF del documento en el visor del sistema.
        internal void Mostrar()
        {
            string pdf = Path.Combine(Path.GetTempPath(), "VelsaRa-Word", Path.GetFileNameWithoutExtension(Archivo) + ".pdf");
            if (string.Equals(Path.GetExtension(Archivo), ".pdf", StringComparison.OrdinalIgnoreCase))
                pdf = Archivo;
            else
                Convertir(pdf);
            Abrir(pdf);
        }

        // LibreOffice convierte una copia con nombre simple (el original puede tener cualquier nombre).
        private void Convertir(string destino)
        {
            string trabajo = Path.Combine(Path.GetTempPath(), "VelsaRa-Word", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(trabajo);
            try
            {
                string copia = Path.Combine(trabajo, "documento" + Path.GetExtension(Archivo));
                File.Copy(Archivo, copia);
                string perfil = new Uri(Path.Combine(Path.GetTempPath(), "VelsaRa-Word", "perfil")).AbsoluteUri;
                ProcessStartInfo inicio = new ProcessStartInfo("soffice",
                    "-env:UserInstallation=" + perfil + " --headless --convert-to pdf --outdir \"" + trabajo + "\" \"" + copia + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
                using (Process soffice = Process.Start(inicio))
                {
                    string error = soffice.StandardError.ReadToEnd();
                    soffice.StandardOutput.ReadToEnd();
                    soffice.WaitForExit();
                    string pdf = Path.Combine(trabajo, "documento.pdf");
                    if (!File.Exists(pdf))
                        throw new IOException("Word no pudo convertir " + Archivo + " a PDF: " + error);
                    if (File.Exists(destino)) File.Delete(destino);
                    File.Move(pdf, destino);
                }
            }
            finally
            {
                Directory.Delete(trabajo, true);
            }
        }

        private static void Abrir(string archivo)
        {
            Process.Start(new ProcessStartInfo("xdg-open", "\"" + archivo + "\"") { UseShellExecute = false });
        }
    }

    public class Range
    {
        internal Range(Document documento)
        {
            Find = new Find(documento);
        }

        public Find Find { get; }
    }

    // Buscar y reemplazar sobre el texto del archivo (texto o RTF: los caracteres fuera de ASCII van
    // como \'xx de RTF cuando el documento es RTF).
    public class Find
    {
        private readonly Document documento;

        internal Find(Document documento)
        {
            this.documento = documento;
        }

        /// <summary>
        /// Only three of Word's Find.Execute arguments exist, and they work on the raw file text,
        /// so RTF markup can match too; any non-null Replace rewrites every occurrence, even
        /// wdReplaceNone or wdReplaceOne, where Word acts on that value.
        /// </summary>
        public bool Execute(object FindText = null, object ReplaceWith = null, object Replace = null)
        {
            System.Text.Encoding latin1 = System.Text.Encoding.GetEncoding(28591);
            string texto = File.ReadAllText(documento.Archivo, latin1);
            string buscado = Convert.ToString(FindText);
            if (buscado == "" || !texto.Contains(buscado)) return false;
            string nuevo = Convert.ToString(ReplaceWith);
            if (texto.StartsWith("{\\rtf"))
            {
                System.Text.StringBuilder rtf = new System.Text.StringBuilder();
                foreach (char c in nuevo)
                    rtf.Append(c < 128 ? c.ToString() : "\\'" + ((int)c & 0xFF).ToString("x2"));
                nuevo = rtf.ToString();
            }
            if (Replace != null) File.WriteAllText(documento.Archivo, texto.Replace(buscado, nuevo), latin1);
            return true;
        }
    }
}
