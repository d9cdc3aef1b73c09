/*
 * Drives three registry windows the way a user would and checks what they write. Each test seeds
 * rows through BaseDatos and shows the form so its bound grids fill. It then sets private controls
 * reached by reflection through Control and presses Confirmar, or calls the validation handler
 * directly. Results are read back from the filled PDF or from the database. The "Base" collection
 * makes xUnit inject the shared BaseDatos fixture and keeps these tests from running in parallel
 * with other tests of that collection.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using VelsaRa.CapaGestion;
using Xunit;

namespace VelsaRa.Tests
{
    // Formularios del registro: el PDF que se llena para un asunto, la ubicación de los campos de un
    // formulario preimpreso y el desfase de una impresora.
    [Collection("Base")]
    public class FormulariosTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Cultura is called before every one of
        /// them.
        /// </summary>
        public FormulariosTests(BaseDatos baseDatos)
        {
            BaseDatos.Cultura();
        }

        /// <summary>
        /// Reads a private instance field by name; if the name is wrong, GetField returns null and
        /// the call fails with NullReferenceException.
        /// </summary>
        private static T Control<T>(object form, string nombre)
        {
            return (T)form.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void GenerarPDF_LlenaLosCamposConPartesEInmuebleYElTextoDePrueba()
        {
            // Climbs from the test output folder until a parent holds db/VelsaRa.sql; if none
            // does, GetDirectoryName ends at null and Path.Combine throws.
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(raiz, "db", "VelsaRa.sql"))) raiz = Path.GetDirectoryName(raiz);
            // The form fills the template from the startup folder, so it is copied there first,
            // overwriting any earlier copy.
            File.Copy(Path.Combine(raiz, "src", "Certificados RPI BsAs", "Certificado de dominio PBA.pdf"),
                      Application.StartupPath + "\\Certificados RPI BsAs\\Certificado de dominio PBA.pdf", true);
            // One matter, one client with a document, that client as the matter's only party, and
            // one property; its PARTIDO, CCIRC and INSCRIPCION are the values checked in the PDF
            // afterwards.
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS (C_ASUNTO, C_ACTO, ACTO, C_JURISDICCION, C_NOTARIO) VALUES (9300, 1, 'COMPRAVENTA', 1, 1)");
            BaseDatos.Ejecutar("INSERT INTO CLIENTES (C_CLIENTE, APELLIDO, NOMBRES, SEXO) VALUES (9351, 'GOMEZ', 'ANA', 'F')");
            BaseDatos.Ejecutar("INSERT INTO CLIENTES_DOCUMENTOS (C_CLIENTE, C_DOCUMENTO, DESCRIPCION) VALUES (9351, 96, '20111222')");
            BaseDatos.Ejecutar("INSERT INTO PARTES (C_ASUNTO, C_PARTE, C_CLIENTE, APELLIDO, NOMBRES, SEXO) VALUES (9300, 1, 9351, 'GOMEZ', 'ANA', 'F')");
            BaseDatos.Ejecutar("INSERT INTO INMPBA (C_INMUEBLE, C_ASUNTO, CALLE, NRO, LOCALIDAD, PARTIDO, CODIGO, CCIRC, CSECC, CMANZ, CPARC, INSCRIPCION, C_INSCRIPCION) " +
                               "VALUES (9350, 9300, 'Calle 12', '345', 'CITY BELL', 'LA PLATA', '055', 'II', 'B', '45', '12', '55-123', 1)");

            using (frmFormulario form = new frmFormulario(9300, 0))
            using (Dialogos dialogos = new Dialogos(form))
            {
                // Showing the form creates the grids' handles, and their bound rows must exist
                // before row 0 can be marked.
                form.Show();
                Control<ComboBox>(form, "comboF").SelectedValue = 1;
                // Row 0 is the only party, and on the next line the only property, seeded for
                // matter 9300.
                Control<DataGridView>(form, "dtPartes").Rows[0].Cells["SELECCION"].Value = true;
                Control<DataGridView>(form, "dgInmueble").Rows[0].Cells["SEL_INMUEBLE"].Value = true;
                Control<ToolStripButton>(form, "Confirmar").PerformClick();
                Assert.Empty(dialogos.Textos);
            }

            // The confirmed form leaves its output as Copia_1.pdf beside the template, and
            // iTextSharp reads the filled AcroForm fields back.
            PdfReader copia = new PdfReader(Application.StartupPath + "\\Certificados RPI BsAs\\Copia_1.pdf");
            // Documento1 takes the client's document DESCRIPCION; Partido, Circunscripcion and
            // Matricula come from the property row. The surname and applicant fields are expected
            // to hold the fixed text ESTO ES PRUEBA, not GOMEZ.
            Assert.Equal("20111222", copia.AcroFields.GetField("Documento1"));
            Assert.Equal("LA PLATA", copia.AcroFields.GetField("Partido"));
            Assert.Equal("II", copia.AcroFields.GetField("Circunscripcion"));
            Assert.Equal("55-123", copia.AcroFields.GetField("Matricula"));
            Assert.Equal("ESTO ES PRUEBA", copia.AcroFields.GetField("Apellido1"));
            Assert.Equal("ESTO ES PRUEBA", copia.AcroFields.GetField("Solicitante"));
            // Releases the reader so the PDF is not left open.
            copia.Close();
        }

        [Fact]
        public void FormXY_CambiaLaUbicacionSoloEnSuFormulario()
        {
            using (frmFormXY form = new frmFormXY(55))
            {
                form.Show();
                DataGridView grilla = Control<DataGridView>(form, "dtFormulario");
                foreach (DataGridViewRow fila in grilla.Rows)
                {
                    if (fila.Cells["C_CAMPO"].Value.ToString() != "1") continue;
                    fila.Cells["X"].Value = "77";
                    // Setting Value in code raises no CellValidated event, so the private handler
                    // is invoked by reflection with the edited cell's column and row, as if the
                    // user had left the cell.
                    form.GetType().GetMethod("dtFormulario_CellValidated", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { grilla, new DataGridViewCellEventArgs(fila.Cells["X"].ColumnIndex, fila.Index) });
                }
            }
            // Form 55 now has X = 77 for field 1, while the same field of forms 42 and 17 must
            // keep its seeded value of 20.
            Assert.Equal(77, Convert.ToInt32(BaseDatos.Valor("SELECT X FROM T_FORMULARIOS_PRINT WHERE C_FORMULARIO = 55 AND C_CAMPO = '1'")));
            Assert.Equal(20, Convert.ToInt32(BaseDatos.Valor("SELECT X FROM T_FORMULARIOS_PRINT WHERE C_FORMULARIO = 42 AND C_CAMPO = '1'")));
            Assert.Equal(20, Convert.ToInt32(BaseDatos.Valor("SELECT X FROM T_FORMULARIOS_PRINT WHERE C_FORMULARIO = 17 AND C_CAMPO = '1'")));
        }

        [Fact]
        public void Margenes_GuardaElDesfaseDeLaImpresoraUnaVez()
        {
            // Opens the margins window twice for the same form and printer, first with X = 3 and
            // then with X = -2.
            foreach (string x in new[] { "3", "-2" })
            {
                using (frmMargenes form = new frmMargenes(42, "Impresora de prueba"))
                {
                    form.Show();
                    Control<TextBox>(form, "textX").Text = x;
                    Control<TextBox>(form, "textY").Text = "5";
                    Control<ToolStripButton>(form, "Confirmar").PerformClick();
                }
            }
            // After two confirms there is still one row, and it holds the last X. So the second
            // save replaced the first instead of adding a row.
            Assert.Equal(1, Convert.ToInt32(BaseDatos.Valor("SELECT COUNT(*) FROM FORMULARIO_IMPRESORA WHERE C_FORMULARIO = 42 AND IMPRESORA = 'Impresora de prueba'")));
            Assert.Equal(-2, Convert.ToInt32(BaseDatos.Valor("SELECT X FROM FORMULARIO_IMPRESORA WHERE C_FORMULARIO = 42 AND IMPRESORA = 'Impresora de prueba'")));
        }
    }
}
