/*
 * Checks frmPdf against a PDF built on the spot with iTextSharp. Two empty text fields are written
 * into the folder the program reads, and the form is opened for a key registered under the file's
 * name. The test then checks the listed field names, a message containing "Terminado" among the
 * texts captured by Dialogos, and the filled Copia.pdf.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using VelsaRa.CapaGestion;
using Xunit;

namespace VelsaRa.Tests
{
    // frmPdf lista los campos de un formulario PDF del registro y graba la copia con los campos llenos.
    [Collection("Base")]
    public class PdfTests
    {
        public PdfTests(BaseDatos baseDatos)
        {
            BaseDatos.Cultura();
        }

        [Fact]
        public void frmPdf_ListaLosCamposYGrabaLaCopiaLlena()
        {
            // The file name must match the DESCRIPCION inserted for form 9801, and the folder must
            // already exist under the startup path, since FileStream does not create folders.
            string carpeta = Application.StartupPath + "\\Certificados RPI BsAs\\";
            using (FileStream salida = new FileStream(carpeta + "Prueba PDF.pdf", FileMode.Create))
            {
                Document documento = new Document();
                PdfWriter escritor = PdfWriter.GetInstance(documento, salida);
                documento.Open();
                documento.Add(new Paragraph("Formulario de prueba"));
                // Each TextField becomes an AcroForm field named NOMBRE or DNI, placed at separate
                // rectangles on the first page.
                escritor.AddAnnotation(new TextField(escritor, new Rectangle(50, 700, 250, 720), "NOMBRE").GetTextField());
                escritor.AddAnnotation(new TextField(escritor, new Rectangle(50, 650, 250, 670), "DNI").GetTextField());
                documento.Close();
            }
            BaseDatos.Ejecutar("INSERT INTO T_FORMULARIOS (C_FORMULARIO, DESCRIPCION) VALUES (9801, 'Prueba PDF')");

            using (frmPdf form = new frmPdf(9801, 1))
            using (Dialogos dialogos = new Dialogos(form))
            {
                form.Show();
                string campos = form.Controls.Find("textBox1", true)[0].Text;
                Assert.Contains("NOMBRE", campos);
                Assert.Contains("DNI", campos);
                Assert.Contains(dialogos.Textos, t => t.Contains("Terminado"));
            }

            // Sorting the values makes the check independent of field order. The expected values
            // are 0 and 1, each followed by a space.
            PdfReader copia = new PdfReader(Path.GetDirectoryName(Application.ExecutablePath) + "\\Certificados RPI BsAs\\Copia.pdf");
            string[] valores = copia.AcroFields.Fields.Keys.Select(k => copia.AcroFields.GetField(k)).OrderBy(v => v).ToArray();
            Assert.Equal(new[] { "0 ", "1 " }, valores);
        }
    }
}
