/*
 * Exercises withholding of two taxes on a matter's parties and their export to SICORE text files.
 * Asunto seeds a matter with three parties. Retener drives the withholding window modally through
 * VentanasTests.Modal: it marks parties, enters a total, recalculates, confirms and returns each
 * row's share as text. Tests then check stored totals and per-party rows in ASUNTOS_IMPUESTOS and
 * ASUNTOS_IMPUESTOS_PARTES, where code 172 and code 217 are kept apart. The export test seeds rows
 * directly and compares the fixed-width lines written by frmITIExport character for character.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VelsaRa.CapaGestion;
using Xunit;

namespace VelsaRa.Tests
{
    // Retenciones de ITI y Ganancias de un asunto (frmImpuestos_ITI_GAN) y su exportación a SICORE (frmITIExport).
    [Collection("Base")]
    public class ImpuestosTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Cultura runs before every test here.
        /// </summary>
        public ImpuestosTests(BaseDatos baseDatos)
        {
            BaseDatos.Cultura();
        }

        // Un asunto con dos vendedores (1/3 y 2/3) y un comprador, todos con cliente, CUIT y domicilio.
        private static void Asunto(int asunto, string fecha)
        {
            // FECHA is passed as yyyyMMdd text, and MONTOTOTAL is 300000 for every matter built
            // here.
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS (C_ASUNTO, C_ACTO, ENCAB, FECHA, NUMERO, C_NOTARIO, MONTOTOTAL) VALUES (" + asunto + ", 1, 'PRUEBA " + asunto + "', '" + fecha + "', 77, 1, 300000)");
            for (int p = 1; p <= 3; p++)
            {
                // Client numbers derive from the matter, so a test can find a party by client. For
                // example, matter 9401 gives clients 94011, 94012 and 94013.
                int cliente = asunto * 10 + p;
                BaseDatos.Ejecutar("INSERT INTO CLIENTES (C_CLIENTE, APELLIDO, NOMBRES, C_CONDICION_DGI) VALUES (" + cliente + ", 'PARTE" + p + "', 'NOMBRE', 5)");
                // Document type 80 with a CUIT whose eighth digit is the party number, e.g.
                // 20-12345672-9 for p = 2.
                BaseDatos.Ejecutar("INSERT INTO CLIENTES_DOCUMENTOS (C_CLIENTE, C_DOCUMENTO, DESCRIPCION) VALUES (" + cliente + ", 80, '20-1234567" + p + "-9')");
                // Parties 1 and 2 share C_PARTE 1 with fractions 1/3 and 2/3; party 3 is C_PARTE 2
                // with 1/1.
                BaseDatos.Ejecutar("INSERT INTO PARTES (C_ASUNTO, C_PARTE, C_CLIENTE, APELLIDO, NOMBRES, PORCENTAJE, NUMERADOR, DENOMINADOR) VALUES (" + asunto + ", " + (p < 3 ? 1 : 2) + ", " + cliente + ", 'PARTE" + p + "', 'NOMBRE', " + (p == 1 ? "33.3333, 1, 3" : p == 2 ? "66.6667, 2, 3" : "100, 1, 1") + ")");
            }
        }

        private static DataGridView Grilla(Form form, string nombre)
        {
            // Searches nested controls too and takes the first match; a missing name throws
            // IndexOutOfRangeException.
            return (DataGridView)form.Controls.Find(nombre, true)[0];
        }

        // Marca las partes, pone el total del impuesto y confirma en la ventana modal; devuelve el reparto de la grilla.
        private static string Retener(int asunto, int codigo, string total, params int[] filas)
        {
            // Filled inside the callback, which runs while the form is shown modally, and returned
            // after it closes.
            string reparto = "";
            using (frmImpuestos_ITI_GAN form = new frmImpuestos_ITI_GAN(asunto, codigo))
                Assert.True(VentanasTests.Modal(form, () =>
                {
                    DataGridView partes = Grilla(form, "dgPartes");
                    // Indexes are grid row positions, 0 to 2.
                    foreach (int fila in filas) partes.Rows[fila].Cells["SELECCION"].Value = true;
                    // The total is typed as text in the same formatted style the shares are later
                    // read in.
                    form.Controls.Find("textBox3", true)[0].Text = total;
                    ((Button)form.Controls.Find("Recalcular", true)[0]).PerformClick();
                    // Each row adds its IMPUESTO formatted N2 under the current culture, then ';'.
                    // Three rows therefore always give three fields, even when a share is 0.
                    foreach (DataGridViewRow fila in partes.Rows) reparto += Convert.ToDecimal(fila.Cells["IMPUESTO"].Value).ToString("N2") + ";";
                    ((ToolStrip)form.Controls.Find("toolStrip1", true)[0]).Items["Confirmar"].PerformClick();
                }));
            return reparto;
        }

        [Fact]
        public void Retencion_SeRepartePorLasFraccionesDeLasPartesMarcadas()
        {
            Asunto(9401, "20330610");
            // Marking rows 0 and 1 splits 3000 by 1/3 and 2/3 into 1000 and 2000; the unmarked
            // third party gets 0.
            Assert.Equal("1.000,00;2.000,00;0,00;", Retener(9401, 172, "3.000,00", 0, 1));
            // The 2000 share is stored against client 94012, the 2/3 party.
            Assert.Equal(2000m, Convert.ToDecimal(BaseDatos.Valor("SELECT IMPORTE_IMPUESTO FROM ASUNTOS_IMPUESTOS_PARTES WHERE C_ASUNTO = 9401 AND ID_PARTE = (SELECT ID_PARTE FROM PARTES WHERE C_CLIENTE = 94012)")));
        }

        [Fact]
        public void ItiYGanancias_DelMismoAsuntoQuedanSeparados()
        {
            Asunto(9402, "20330710");
            // Code 172 with 4500 on two parties, then code 217 with 9000 on party 0 only, both on
            // the same matter.
            Retener(9402, 172, "4.500,00", 0, 1);
            Retener(9402, 217, "9.000,00", 0);
            // Each code keeps its own total and its own set of party rows: two for 172 and one for
            // 217.
            Assert.Equal(4500m, Convert.ToDecimal(BaseDatos.Valor("SELECT IMPORTE FROM ASUNTOS_IMPUESTOS WHERE C_ASUNTO = 9402 AND C_IMPUESTO = 172")));
            Assert.Equal(9000m, Convert.ToDecimal(BaseDatos.Valor("SELECT IMPORTE FROM ASUNTOS_IMPUESTOS WHERE C_ASUNTO = 9402 AND C_IMPUESTO = 217")));
            Assert.Equal(2L, Convert.ToInt64(BaseDatos.Valor("SELECT COUNT(*) FROM ASUNTOS_IMPUESTOS_PARTES WHERE C_ASUNTO = 9402 AND C_IMPUESTO = 172")));
            Assert.Equal(1L, Convert.ToInt64(BaseDatos.Valor("SELECT COUNT(*) FROM ASUNTOS_IMPUESTOS_PARTES WHERE C_ASUNTO = 9402 AND C_IMPUESTO = 217")));
        }

        // Reabierta, la grilla (EditOnEnter) tiene en edición la marca de la fila 0: un clic en el importe no la borra.
        [Fact]
        public void Retencion_ReabiertaYConfirmadaConservaLasPartesMarcadas()
        {
            Asunto(9404, "20330910");
            // Saves a split once with rows 0 and 1 marked, so the window below reopens over stored
            // data.
            Retener(9404, 172, "18.000,00", 0, 1);
            object[] marcadas = null;
            using (frmImpuestos_ITI_GAN form = new frmImpuestos_ITI_GAN(9404, 172))
                Assert.True(VentanasTests.Modal(form, () =>
                {
                    // Lets the modal form finish loading before focus moves.
                    Application.DoEvents();
                    form.Controls.Find("textBox3", true)[0].Focus();
                    // Processes the focus change, so whatever it does to the edited mark has
                    // happened before the marks are read.
                    Application.DoEvents();
                    marcadas = Grilla(form, "dgPartes").Rows.Cast<DataGridViewRow>().Select(f => f.Cells["SELECCION"].Value).ToArray();
                    ((ToolStrip)form.Controls.Find("toolStrip1", true)[0]).Items["Confirmar"].PerformClick();
                }));
            // The marks of the two saved parties come back true, and row 2, never marked, stays
            // null. Confirming again still leaves exactly two party rows.
            Assert.Equal(new object[] { true, true, null }, marcadas);
            Assert.Equal(2L, Convert.ToInt64(BaseDatos.Valor("SELECT COUNT(*) FROM ASUNTOS_IMPUESTOS_PARTES WHERE C_ASUNTO = 9404 AND C_IMPUESTO = 172")));
        }

        [Fact]
        public void Sicore_RegistrosDeAnchoFijoConElDomicilioFiscal()
        {
            // Seeded directly: a matter dated 20330805 with number 123, a 3% code-217 withholding
            // of 7500 on 250000, and one party with accented names and two addresses.
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS (C_ASUNTO, C_ACTO, ENCAB, FECHA, NUMERO, C_NOTARIO, MONTOTOTAL) VALUES (9403, 1, 'PRUEBA SICORE', '20330805', 123, 1, 250000)");
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS_IMPUESTOS (C_ASUNTO, C_IMPUESTO, MONTO_OPERACION, PORCENTAJE, IMPORTE, NUMERO) VALUES (9403, 217, 250000, 3, 7500, '')");
            BaseDatos.Ejecutar("INSERT INTO CLIENTES (C_CLIENTE, APELLIDO, NOMBRES, C_CONDICION_DGI) VALUES (94031, 'GÓMEZ', 'MARÍA', 1)");
            BaseDatos.Ejecutar("INSERT INTO CLIENTES_DOCUMENTOS (C_CLIENTE, C_DOCUMENTO, DESCRIPCION) VALUES (94031, 80, '27-12345678-4')");
            // Addresses 4 and 1 differ in every field, so the export line shows which one was
            // used; the expected record has address 4.
            BaseDatos.Ejecutar("INSERT INTO CLIENTES_DIRECCION (C_CLIENTE, C_DIRECCION, CALLE_N_DEP, LOCALIDAD, C_POSTAL, C_PROVINCIA) VALUES (94031, 4, 'AVENIDA SIETE 1234 PISO 5', 'LA PLATA', 'B1900', 1), (94031, 1, 'CALLE 50 N 10', 'CITY BELL', '1896', 1)");
            BaseDatos.Ejecutar("INSERT INTO PARTES (C_ASUNTO, C_PARTE, C_CLIENTE, APELLIDO, NOMBRES) VALUES (9403, 1, 94031, 'GÓMEZ', 'MARÍA')");
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS_IMPUESTOS_PARTES (C_ASUNTO, C_IMPUESTO, ID_PARTE, IMPORTE_IMPUESTO) SELECT 9403, 217, ID_PARTE, 7500 FROM PARTES WHERE C_CLIENTE = 94031");
            // The export writes into this folder beside the executable, so it is created first;
            // CreateDirectory does nothing if the folder exists.
            string carpeta = Path.GetDirectoryName(Application.ExecutablePath) + @"\AFIP_PRESENTACIONES\EXPORTACIONES_A_SICORE";
            Directory.CreateDirectory(carpeta);

            using (frmITIExport form = new frmITIExport(new DateTime(2033, 8, 1), 217))
            using (Dialogos dialogos = new Dialogos(form))
            {
                form.Show();
                // One row: the single party with a code-217 withholding in August 2033.
                Assert.Single(Grilla(form, "dgPartes").Rows);
                ((ToolStrip)form.Controls.Find("toolSalir", true)[0]).Items["Exportacion"].PerformClick();
            }

            // The file name is the tax name followed by the year and the unpadded month, so 2033
            // and 8 give 20338.
            string[] retencion = File.ReadAllLines(carpeta + @"\Impuesto a las Ganancias20338.txt");
            Assert.Single(retencion);
            // Fixed-width record: dates are dd/MM/yyyy, and the matter number and amounts are
            // right-aligned with spaces. Amounts use a comma and two decimals, and the CUIT loses
            // its dashes. The field widths add up to 197 characters.
            Assert.Equal("09" + "05/08/2033" + "123".PadLeft(16) + "7500,00".PadLeft(16) + "217" + "116" + "1" + "250000,00".PadLeft(14) +
                "05/08/2033" + "01" + "0" + "7500,00".PadLeft(14) + "0,00".PadLeft(6) + "".PadLeft(10) + "80" + "27123456784".PadLeft(20) +
                "00000000000000" + "".PadLeft(30) + "0" + "".PadLeft(11) + "".PadLeft(11), retencion[0]);

            // A code-172 withholding of 1.5% of 250000, that is 3750, for the same party and
            // month.
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS_IMPUESTOS (C_ASUNTO, C_IMPUESTO, MONTO_OPERACION, PORCENTAJE, IMPORTE, NUMERO) VALUES (9403, 172, 250000, 1.5, 3750, '')");
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS_IMPUESTOS_PARTES (C_ASUNTO, C_IMPUESTO, ID_PARTE, IMPORTE_IMPUESTO) SELECT 9403, 172, ID_PARTE, 3750 FROM PARTES WHERE C_CLIENTE = 94031");
            using (frmITIExport form = new frmITIExport(new DateTime(2033, 8, 1), 172))
            using (new Dialogos(form))
            {
                form.Show();
                ((ToolStrip)form.Controls.Find("toolSalir", true)[0]).Items["Exportacion"].PerformClick();
            }
            // The code-172 file uses the same layout, so its first line must be as long as the
            // code-217 line.
            Assert.Equal(retencion[0].Length, File.ReadAllLines(carpeta + @"\Impuesto a la Transferencia de Inmuebles20338.txt")[0].Length);

            // Parties file from the code-217 export: CUIT, then name, address and locality cut or
            // padded to 20, province to 2, postal code to 8, and the document type. Accents are
            // dropped and the address is cut, e.g. AVENIDA SIETE 1234 PISO 5 becomes AVENIDA SIETE
            // 1234 P.
            string[] sujetos = File.ReadAllLines(carpeta + @"\Impuesto a las Ganancias_PARTES20338.txt");
            Assert.Equal("27123456784" + "GOMEZ MARIA         " + "AVENIDA SIETE 1234 P" + "LA PLATA            " + "01" + "B1900   " + "80", sujetos[0]);
        }
    }
}
