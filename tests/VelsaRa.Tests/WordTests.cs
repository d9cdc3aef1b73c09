/*
 * Creates the next numbered document of a matter through frmAsuntos and checks both the file and
 * its DOCUMENTOS row. Converts an RTF file to PDF with frmWordPDF and reads the text back with
 * pdftotext. Checks that EncMG is deterministic and hides its input. The constructor points the
 * document folders at the test's output directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VelsaRa.CapaGestion;
using VelsaRa.Clases;
using Xunit;

namespace VelsaRa.Tests
{
    // Documentos Word de los asuntos (sustituto de Word en stubs/Word), su conversión a PDF y la clave para WEBMG.
    [Collection("Base")]
    public class WordTests
    {
        public WordTests(BaseDatos baseDatos)
        {
            BaseDatos.Cultura();
            // TrimEnd drops a trailing separator so that neither folder path ends up with a
            // doubled one.
            string carpeta = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            Program.Variables.WDocMG = Path.Combine(carpeta, "DocMG");
            Program.Variables.WDocAsuntos = carpeta + @"\DocAsuntos";
        }

        [Fact]
        public void frmAsuntos_NormalNuevoVaAlIndiceSiguienteYQuedaEnDocumentos()
        {
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS (C_ASUNTO, C_ACTO, C_NOTARIO) VALUES (9201, 1, 1)");
            // Index 001 already exists and 002 is removed if left over, so the new document must
            // take 002 and leave 001 untouched. File.Delete does not throw when the file is
            // absent.
            File.WriteAllText(Program.Variables.WDocAsuntos + @"\A09201001.DOC", "escrito anterior");
            File.Delete(Program.Variables.WDocAsuntos + @"\A09201002.DOC");
            using (Form form = new VelsaRa.CapaGestion.frmAsuntos(9201))
            using (Timer respuesta = new Timer { Interval = 100 })
            {
                respuesta.Tick += (s, e) =>
                {
                    // Each tick answers every open modal window: one with a Respuesta field gets
                    // the description and OK, and any other is closed. ToList copies OpenForms
                    // because closing forms changes it.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        Control[] texto = f.Controls.Find("Respuesta", true);
                        if (texto.Length == 0) { f.Close(); continue; }
                        texto[0].Text = "Boleto de prueba";
                        f.DialogResult = DialogResult.OK;
                    }
                };
                respuesta.Start();
                form.Show();
                // The menu handler is invoked directly on the shown window, and the timer answers
                // its dialogs while it runs.
                typeof(VelsaRa.CapaGestion.frmAsuntos).GetMethod("wordToolStripMenuItem_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form, new object[] { null, EventArgs.Empty });
            }
            // The new file must start with the RTF header.
            Assert.Equal("{\\rtf1", File.ReadAllText(Program.Variables.WDocAsuntos + @"\A09201002.DOC").Substring(0, 6));
            Assert.Equal("escrito anterior", File.ReadAllText(Program.Variables.WDocAsuntos + @"\A09201001.DOC"));
            Assert.Equal("A09201002.DOC", BaseDatos.Valor("SELECT NOMBRE FROM DOCUMENTOS WHERE C_ASUNTO = 9201 AND DESCRIPCION = 'Boleto de prueba'"));
        }

        [Fact]
        public void frmWordPDF_ConvierteLosDocumentosDeLaCarpetaEnPdfConSuTexto()
        {
            string origen = Path.Combine(Path.GetTempPath(), "velsara-word-" + Guid.NewGuid().ToString("N"));
            string destino = Path.Combine(origen, "PDF");
            Directory.CreateDirectory(destino);
            File.WriteAllText(Path.Combine(origen, "Escritura.rtf"), "{\\rtf1\\ansi ESCRITURA NUMERO CIENTO DOS de compraventa.\\par}");
            using (frmWordPDF form = new frmWordPDF())
            using (new Dialogos(form))
            {
                form.Show();
                form.Controls.Find("tOrigen", true)[0].Text = origen;
                form.Controls.Find("tDestino", true)[0].Text = destino;
                ((Button)form.Controls.Find("Convertir", true)[0]).PerformClick();
            }
            // With "-" as output, pdftotext writes the extracted text to standard output, which is
            // read whole.
            Process texto = Process.Start(new ProcessStartInfo("pdftotext", "\"" + Path.Combine(destino, "Escritura.pdf") + "\" -")
            { UseShellExecute = false, RedirectStandardOutput = true });
            Assert.Contains("ESCRITURA NUMERO CIENTO DOS de compraventa.", texto.StandardOutput.ReadToEnd());
        }

        [Fact]
        public void EncMG_DaSiempreElMismoValorYNoDejaVerElTexto()
        {
            // The same input must always give the same key, and a different first field must give
            // a different key. The date text must not appear in the key.
            string clave = EncMG.Encriptar("1|11/12/2026 03:00:00");
            Assert.Equal(clave, EncMG.Encriptar("1|11/12/2026 03:00:00"));
            Assert.NotEqual(clave, EncMG.Encriptar("2|11/12/2026 03:00:00"));
            Assert.DoesNotContain("11/12/2026", clave);
        }
    }
}
