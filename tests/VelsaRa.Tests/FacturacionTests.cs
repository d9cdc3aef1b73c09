/*
 * Drives the billing forms through reflection and checks what they leave in the database and on
 * disk. The scenarios are a type A invoice with per-rate IVA and a CAE, a rejected C comprobante
 * retried from the pending grid, and line and tribute deletion on the C form. The others are the
 * rollback of an edited comprobante when a stored procedure fails, the acts list, the AFIP TXT
 * export of the Libro de IVA, a B receipt, and removing a punto de venta link. Campo reads private
 * controls and Llamar runs click handlers, both by member name, so a renamed control or handler
 * fails at run time, not at compile time.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VelsaRa.CapaFacturación;
using Xunit;

namespace VelsaRa.Tests
{
    // Facturación: comprobantes A con IVA por alícuota y CAE del sustituto de AFIP (stubs/WSAFIPFE),
    // comprobante rechazado por AFIP y reintento desde "Comprobantes sin CAE", Libro de IVA en TXT.
    // Punto de venta 1 (monotributo, comprobantes C) y 2 (responsable inscripto, A/B) de la semilla.
    [Collection("Base")]
    public class FacturacionTests
    {
        /// <summary>
        /// Static, so the cleanup in the constructor runs once per test process even though xUnit
        /// builds a new instance of this class for every test.
        /// </summary>
        private static bool afipNuevo;

        /// <summary>
        /// The BaseDatos fixture is injected through the "Base" collection, whose tests run one at
        /// a time; the shared database and the stub's WSAFIPFE files need that.
        /// </summary>
        public FacturacionTests(BaseDatos baseDatos)
        {
            BaseDatos.Cultura();
            if (afipNuevo) return;
            // Base nueva, AFIP nuevo: sin comprobantes autorizados ni ticket de acceso de corridas anteriores.
            foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "WSAFIPFE_*.txt")) File.Delete(f);
            // The PFX written here is plain text; the AFIP_PFX folder must already exist next to
            // the executable, because File.WriteAllText creates no directories.
            File.WriteAllText(Path.GetDirectoryName(Application.ExecutablePath) + "\\AFIP_PFX\\PRUEBA.pfx", "certificado de prueba");
            // Set only after both steps succeed, so if the cleanup throws, the next test's
            // constructor tries it again.
            afipNuevo = true;
        }

        /// <summary>
        /// Reads an instance field of any visibility by name; an unknown name makes GetField return
        /// null and GetValue throw NullReferenceException, and a wrong T throws
        /// InvalidCastException.
        /// </summary>
        private static T Campo<T>(object form, string nombre) =>
            (T)form.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        /// <summary>
        /// Calls a non-public handler with a null sender and EventArgs.Empty, so it suits handlers
        /// that ignore the sender; whatever the handler throws arrives wrapped in
        /// TargetInvocationException, which the rollback test relies on.
        /// </summary>
        private static void Llamar(object form, string metodo) =>
            form.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

        [Fact]
        public void FacturaA_TotalesPorAlicuotaNumeroYCAE()
        {
            // Punto de venta 2 with AFIP type 1, as in the type A rows inserted elsewhere in this
            // file; the third argument is 0 here, while the rollback test passes an existing
            // ID_FACTURA there to load it.
            using (frmFacturacion form = new frmFacturacion(2, 1, 0, 0, 2, "", 0, 0))
            using (Dialogos dialogos = new Dialogos(form))
            {
                form.Show();
                // The saved rows are found later by RAZON_SOCIAL, not by this document.
                Campo<TextBox>(form, "textDOCUMENTO").Text = "20-12345678-6";
                Campo<TextBox>(form, "textRAZON_SOCIAL").Text = "INMOBILIARIA DEL SUR SA";
                // Each tuple is code, quantity, unit price and comboIVA value; worked: HON 1 ×
                // 1000 at value 5 gives base 1000 and IVA 210 (21%), COP 2 × 200 at value 4 gives
                // base 400 and IVA 42 (10.5%).
                foreach (var (codigo, cantidad, precio, iva) in new[] { ("HON", "1", "1000", 5), ("COP", "2", "200", 4) })
                {
                    Campo<TextBox>(form, "textCODIGO").Text = codigo;
                    Campo<TextBox>(form, "textDESCRIPCION").Text = codigo == "HON" ? "Honorarios" : "Copias certificadas";
                    Campo<TextBox>(form, "textCANTIDAD").Text = cantidad;
                    Campo<TextBox>(form, "textPRECIO_UNITARIO").Text = precio;
                    Campo<ComboBox>(form, "comboIVA").SelectedValue = iva;
                    Llamar(form, "Agregar_Click");
                }
                // Only the discount changes while the boxes still hold the COP line, so this add
                // must be refused for the 150 discount alone; the row count staying at 2 proves
                // it.
                Campo<TextBox>(form, "textBONIFICACION").Text = "150";
                Llamar(form, "Agregar_Click");
                Assert.Equal(2, Campo<DataGridView>(form, "dtMov").Rows.Count);
                // Tribute worked: base 1000 at "3,5" gives 35, which needs the comma to parse as
                // the decimal separator in the current culture.
                Campo<ComboBox>(form, "comboTRIBUTO").SelectedValue = 2;
                Campo<TextBox>(form, "textODETALLE").Text = "Ingresos Brutos";
                Campo<TextBox>(form, "textOBASE_IMPONIBLE").Text = "1000";
                Campo<TextBox>(form, "textOALICUOTA").Text = "3,5";
                Llamar(form, "AgregarOtros_Click");
                // One confirmation both saves the invoice and gets its number and CAE from the
                // AFIP stub, as the assertions after the form closes show.
                Llamar(form, "ConfirmarF_Click");
            }

            // MAX takes the newest invoice with this name, so an older row with the same name does
            // not break the lookup.
            int id = Convert.ToInt32(BaseDatos.Valor("SELECT MAX(ID_FACTURA) FROM FACTURAS WHERE C_DATOS_FACTURACION = 2 AND RAZON_SOCIAL = 'INMOBILIARIA DEL SUR SA'"));
            Assert.Equal(1400m, Convert.ToDecimal(BaseDatos.Valor("SELECT NETO_GRAVADO FROM FACTURAS WHERE ID_FACTURA = " + id)));
            Assert.Equal(252m, Convert.ToDecimal(BaseDatos.Valor("SELECT IVA FROM FACTURAS WHERE ID_FACTURA = " + id)));
            Assert.Equal(35m, Convert.ToDecimal(BaseDatos.Valor("SELECT TRIBUTOS FROM FACTURAS WHERE ID_FACTURA = " + id)));
            // Worked total: 1400 net plus 252 IVA plus 35 tributes gives 1687.
            Assert.Equal(1687m, Convert.ToDecimal(BaseDatos.Valor("SELECT TOTAL FROM FACTURAS WHERE ID_FACTURA = " + id)));
            // Expects one FACTURAS_ALICUOTA row per IVA rate used, found by its C_CONDICION_AFIP.
            foreach (var (condicion, porcentaje, baseImponible, importe) in new[] { (5, 21m, 1000m, 210m), (4, 10.5m, 400m, 42m) })
            {
                string donde = " FROM FACTURAS_ALICUOTA WHERE C_CONDICION_AFIP = " + condicion + " AND C_FACTURA = " + id;
                Assert.Equal(porcentaje, Convert.ToDecimal(BaseDatos.Valor("SELECT PORCENTAJE" + donde)));
                Assert.Equal(baseImponible, Convert.ToDecimal(BaseDatos.Valor("SELECT BASE_IMPONIBLE" + donde)));
                Assert.Equal(importe, Convert.ToDecimal(BaseDatos.Valor("SELECT IMPORTE" + donde)));
            }
            // The detail row is found by its unit price, checking that the 200 line kept its code.
            Assert.Equal("COP", BaseDatos.Valor("SELECT CODIGO FROM FACTURAS_DETALLE WHERE PRECIO_UNITARIO = 200 AND C_FACTURA = " + id));

            // Number 1 holds because the constructor deleted the stub's WSAFIPFE_*.txt files, so
            // nothing was authorized earlier on this punto de venta and type.
            Assert.Equal(1, Convert.ToInt32(BaseDatos.Valor("SELECT NRO_COMPROBANTE FROM FACTURAS WHERE ID_FACTURA = " + id)));
            // The CAE must be exactly 14 digits, and its expiry is expected ten days after today.
            Assert.Matches("^[0-9]{14}$", BaseDatos.Valor("SELECT CAE FROM FACTURAS WHERE ID_FACTURA = " + id).ToString());
            Assert.Equal(DateTime.Today.AddDays(10), Convert.ToDateTime(BaseDatos.Valor("SELECT FECHA_VTO FROM FACTURAS WHERE ID_FACTURA = " + id)));
        }

        [Fact]
        public void FacturaC_RechazadaQuedaSinCAEYSeReintentaCorregida()
        {
            // An unseparated yyyyMMdd literal is read the same by SQL Server under any date format
            // setting.
            string hoy = DateTime.Today.ToString("yyyyMMdd");
            // Inserted directly with an empty CAE and TOTAL 550 while SUBTOTAL is 500 and TRIBUTOS
            // 0; AFIP must reject it with code 10048 and leave it pending.
            BaseDatos.Ejecutar("INSERT INTO FACTURAS_C (C_DATOS_FACTURACION, FECHA, C_NOTARIO, C_TIPO_AFIP, C_CONCEPTO_AFIP, PUNTO_VENTA, RAZON_SOCIAL, C_DOCUMENTO, NRO_DOCUMENTO, C_CONDICION_DGI, SUBTOTAL, TRIBUTOS, TOTAL, CAE) " +
                "VALUES (1, '" + hoy + "', 1, 11, 2, 1, 'GOMEZ MARIA', 96, '23456789', 5, 500, 0, 550, '')");
            int id = Convert.ToInt32(BaseDatos.Valor("SELECT MAX(ID_FACTURA) FROM FACTURAS_C WHERE RAZON_SOCIAL = 'GOMEZ MARIA'"));

            using (frmFacturaElectronica form = new frmFacturaElectronica(1))
            using (Dialogos dialogos = new Dialogos(form))
            {
                // ShowDialog returns only when the form closes itself, the behaviour the last test
                // in this file checks.
                form.ShowDialog();
                Assert.Contains(dialogos.Textos, t => t.Contains("Rechazo Lote") && t.Contains("10048"));
            }
            // After the rejection CAE must still be the empty string, not null, for this
            // comparison to pass.
            Assert.Equal("", BaseDatos.Valor("SELECT CAE FROM FACTURAS_C WHERE ID_FACTURA = " + id));

            // With TOTAL equal to SUBTOTAL plus TRIBUTOS the retry below must be accepted.
            BaseDatos.Ejecutar("UPDATE FACTURAS_C SET TOTAL = 500 WHERE ID_FACTURA = " + id);
            // "SC" on punto de venta 1 lists comprobantes without CAE; the single expected row
            // depends on the rollback test deleting its own pending rows.
            using (frmGrilla grilla = new frmGrilla("SC", 1))
            using (Dialogos dialogos = new Dialogos(grilla))
            {
                grilla.Show();
                Assert.Equal(1, Campo<DataGridView>(grilla, "dtComprobantes").Rows.Count);
                // A successful request removes the comprobante from dtComprobantes, so the count
                // drops from 1 to 0.
                Llamar(grilla, "PedirCAE_Click");
                Assert.Equal(0, Campo<DataGridView>(grilla, "dtComprobantes").Rows.Count);
            }
            Assert.Matches("^[0-9]{14}$", BaseDatos.Valor("SELECT CAE FROM FACTURAS_C WHERE ID_FACTURA = " + id).ToString());
            // The rejected attempt used up no number, so the corrected comprobante still gets 1.
            Assert.Equal(1, Convert.ToInt32(BaseDatos.Valor("SELECT NRO_COMPROBANTE FROM FACTURAS_C WHERE ID_FACTURA = " + id)));
        }

        // Renglones de una factura C: la bonificación de más de 100 no agrega el renglón; cada grilla borra con su menú el renglón marcado.
        [Fact]
        public void FacturaC_RenglonesYTributosDeLaGrilla()
        {
            // Punto de venta 1 with AFIP type 11, matching the FACTURAS_C rows inserted in this
            // file.
            using (frmFacturacionC form = new frmFacturacionC(1, 11, 0, 0, 2, "", 0, 0))
            using (Dialogos dialogos = new Dialogos(form))
            {
                form.Show();
                DataGridView renglones = Campo<DataGridView>(form, "dtMov"), tributos = Campo<DataGridView>(form, "dtOtros");
                // Three lines at 1 × 100; the third carries a 150 discount and must be refused
                // with a message, leaving two rows.
                foreach (var (codigo, bonificacion) in new[] { ("HON", ""), ("COP", ""), ("HON", "150") })
                {
                    Campo<TextBox>(form, "textCODIGO").Text = codigo;
                    Campo<TextBox>(form, "textDESCRIPCION").Text = codigo;
                    Campo<TextBox>(form, "textCANTIDAD").Text = "1";
                    Campo<TextBox>(form, "textPRECIO_UNITARIO").Text = "100";
                    Campo<TextBox>(form, "textBONIFICACION").Text = bonificacion;
                    Llamar(form, "Agregar_Click");
                }
                Assert.Equal(2, renglones.Rows.Count);
                Assert.Contains(dialogos.Textos, t => t.Contains("no debe superar el 100"));
                Campo<TextBox>(form, "textODETALLE").Text = "Tasa";
                Campo<TextBox>(form, "textOIMPORTE").Text = "35";
                Llamar(form, "AgregarOtros_Click");
                // Simulates a right click two pixels inside the first cell of the given row by
                // calling the handler named after the grid, dtMov_MouseDown or dtOtros_MouseDown,
                // so the form can hit-test which row is marked; each grid's Name must match its
                // handler's prefix.
                Action<DataGridView, int> marcar = (grilla, fila) =>
                {
                    System.Drawing.Rectangle celda = grilla.GetCellDisplayRectangle(0, fila, false);
                    form.GetType().GetMethod(grilla.Name + "_MouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(form, new object[] { grilla, new MouseEventArgs(MouseButtons.Right, 1, celda.X + 2, celda.Y + 2, 0) });
                };
                // With the mark on the tributes grid, "Borrar" must leave both lines in place.
                marcar(tributos, 0);
                Campo<ToolStripMenuItem>(form, "Borrar").PerformClick();
                Assert.Equal(2, renglones.Rows.Count);
                // Marks row 1, the COP line; two clicks of "Borrar" must remove only that row, so
                // a repeated click does not take HON with it.
                marcar(renglones, 1);
                Campo<ToolStripMenuItem>(form, "Borrar").PerformClick();
                Campo<ToolStripMenuItem>(form, "Borrar").PerformClick();
                Assert.Equal("HON", renglones.Rows.Cast<DataGridViewRow>().Single().Cells["CODIGO"].Value);
                marcar(tributos, 0);
                // "BorrarOT" works on the tributes grid; a repeated click must not throw, and the
                // grid must end empty.
                Campo<ToolStripMenuItem>(form, "BorrarOT").PerformClick();
                Campo<ToolStripMenuItem>(form, "BorrarOT").PerformClick();
                Assert.Equal(0, tributos.Rows.Count);
            }
        }

        // Comprobante sin CAE modificado, como lo abre frmGrilla: si el servidor rechaza un renglón, el comprobante queda como estaba.
        [Fact]
        public void ComprobanteModificado_SiFallaLaGrabacionQuedaElOriginal()
        {
            string hoy = DateTime.Today.ToString("yyyyMMdd");
            // Walks up from the test binaries to the folder holding db/VelsaRa.sql, whose
            // procedure text is used to disable and then restore a detail procedure.
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(raiz, "db", "VelsaRa.sql"))) raiz = Path.GetDirectoryName(raiz);
            string esquema = File.ReadAllText(Path.Combine(raiz, "db", "VelsaRa.sql"));
            // Runs the same scenario for type A in FACTURAS and type C in FACTURAS_C; c chooses
            // the table, the detail table, the procedure and the form.
            foreach (string tabla in new[] { "FACTURAS", "FACTURAS_C" })
            {
                bool c = tabla == "FACTURAS_C";
                // Worked for c: C_DATOS_FACTURACION 1, type 11, concepto 2, punto de venta 1;
                // otherwise 2, type 1, concepto 2, punto de venta 2; the empty CAE leaves the
                // comprobante pending.
                BaseDatos.Ejecutar("INSERT INTO " + tabla + " (C_DATOS_FACTURACION, FECHA, C_NOTARIO, C_TIPO_AFIP, C_CONCEPTO_AFIP, PUNTO_VENTA, C_CLIENTE, RAZON_SOCIAL, DIRECCION, LOCALIDAD, C_PROVINCIA, C_DOCUMENTO, NRO_DOCUMENTO, C_CONDICION_DGI, TOTAL, CAE, OBSERVACION) " +
                    "VALUES (" + (c ? "1, '" + hoy + "', 1, 11" : "2, '" + hoy + "', 1, 1") + ", 2, " + (c ? 1 : 2) + ", 0, 'RUIZ JUAN', '', '', 1, 80, '20123456786', 1, 100, '', '')");
                int id = Convert.ToInt32(BaseDatos.Valor("SELECT MAX(ID_FACTURA) FROM " + tabla + " WHERE RAZON_SOCIAL = 'RUIZ JUAN'"));
                string detalle = c ? "FACTURAS_DETALLE_C" : "FACTURAS_DETALLE";
                // Type A detail rows also need the IVA columns, here a zero rate under condition
                // 3; the C detail has none of them.
                BaseDatos.Ejecutar("INSERT INTO " + detalle + " (C_FACTURA, CODIGO, DESCRIPCION, C_UNIDAD_MEDIDA, CANTIDAD, PRECIO_UNITARIO, BONIFICACION, IMPORTE_BONIFICACION, SUBTOTAL" +
                    (c ? "" : ", PRECIO_UNITARIO_SIVA, ALICUOTA_IVA, IMPORTE_IVA, SUBTOTAL_CON_IVA, C_CONDICION_AFIP") + ") VALUES (" + id + ", 'HON', 'Honorarios', 7, 1, 100, 0, 0, 100" + (c ? "" : ", 100, 0, 0, 100, 3") + ")");
                string procedimiento = c ? "InsertarFactura_DetalleC" : "InsertarFactura_Detalle";
                // The trailing space stops "InsertarFactura_Detalle" from matching
                // "InsertarFactura_DetalleC".
                int inicio = esquema.IndexOf("CREATE PROCEDURE " + procedimiento + " ");
                // Keeps the procedure text up to the next line that starts with GO; the searches
                // for "\nGO" and " AS\n" assume LF line endings and a header whose AS ends its
                // line, otherwise IndexOf returns -1 and Substring throws.
                string original = esquema.Substring(inicio, esquema.IndexOf("\nGO", inicio) - inicio);
                // Substring(6) drops the six letters of CREATE, so ALTER plus the header keeps the
                // name and parameters while the body becomes a severity 16 RAISERROR, which
                // reaches the caller as an error on every detail insert.
                BaseDatos.Ejecutar("ALTER" + original.Substring(6, original.IndexOf(" AS\n") - 6) + " AS RAISERROR('Sin espacio en la base', 16, 1)");
                try
                {
                    // The third argument carries the inserted ID_FACTURA, so the form loads that
                    // comprobante with its single detail line.
                    Form form = c ? (Form)new frmFacturacionC(1, 11, id, 0, 0, "INGRESO", 0, 0) : new frmFacturacion(2, 1, id, 0, 0, "INGRESO", 0, 0);
                    using (form)
                    using (new Dialogos(form))
                    {
                        form.Show();
                        Assert.Equal(1, Campo<DataGridView>(form, "dtMov").Rows.Count);
                        // The failure must leave the handler as an exception, wrapped by
                        // reflection in TargetInvocationException.
                        Assert.Throws<TargetInvocationException>(() => Llamar(form, "ConfirmarF_Click"));
                    }
                }
                finally
                {
                    // Restores the original body even when an assertion fails, so later tests and
                    // runs find the procedure working.
                    BaseDatos.Ejecutar("ALTER" + original.Substring(6));
                }
                // After the failed save, the header and its detail must both still be as inserted.
                Assert.Equal(1, Convert.ToInt32(BaseDatos.Valor("SELECT COUNT(*) FROM " + tabla + " WHERE RAZON_SOCIAL = 'RUIZ JUAN' AND ID_FACTURA = " + id)));
                Assert.Equal("Honorarios", BaseDatos.Valor("SELECT DESCRIPCION FROM " + detalle + " WHERE C_FACTURA = " + id));
                BaseDatos.Ejecutar("DELETE FROM " + detalle + " WHERE C_FACTURA = " + id);
                BaseDatos.Ejecutar("DELETE FROM " + tabla + " WHERE ID_FACTURA = " + id);   // sin CAE: no queda para las otras pruebas
            }
        }

        // Datos a pedir Factura, modal como lo abre InicialFacturacion: cada acto una vez
        [Fact]
        public void ActosFact_ListaCadaActoUnaVez()
        {
            // Counts acts with C_ACTO above 0; the grid must show each of them exactly once.
            int actos = Convert.ToInt32(BaseDatos.Valor("SELECT COUNT(*) FROM ACTOS WHERE C_ACTO > 0"));
            // Starts at -1 so that a callback that never runs makes the final comparison fail.
            int filas = -1;
            using (frmActosFact form = new frmActosFact(0))
                Assert.True(VentanasTests.Modal(form, () => filas = Campo<DataGridView>(form, "dtActo").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow)));
            Assert.Equal(actos, filas);
        }

        [Fact]
        public void LibroIVA_TXTConElDisenoDeAFIP()
        {
            // Worked header: neto no gravado 100, neto gravado 1200, IVA 231 and tributes 35 add
            // up to 1566; the CAE is a fixed 14-digit value because no request is made.
            BaseDatos.Ejecutar("INSERT INTO FACTURAS (C_DATOS_FACTURACION, FECHA, C_NOTARIO, C_TIPO_AFIP, C_CONCEPTO_AFIP, PUNTO_VENTA, NRO_COMPROBANTE, RAZON_SOCIAL, C_DOCUMENTO, NRO_DOCUMENTO, C_CONDICION_DGI, " +
                "NETO_NO_GRAVADO, EXENTO, NETO_GRAVADO, IVA, TRIBUTOS, TOTAL, CAE) VALUES (2, '20250317', 1, 1, 2, 2, 7, 'INMOBILIARIA DEL SUR SA', 80, '20123456786', 1, 100, 0, 1200, 231, 35, 1566, '75123456789012')");
            int id = Convert.ToInt32(BaseDatos.Valor("SELECT MAX(ID_FACTURA) FROM FACTURAS WHERE NRO_COMPROBANTE = 7 AND PUNTO_VENTA = 2"));
            // Four rate rows: two at zero percent under conditions 7 and 1, and two with IVA, 21%
            // on 1000 giving 210 and 10.5% on 200 giving 21, which sum to the header's 231.
            BaseDatos.Ejecutar("INSERT INTO FACTURAS_ALICUOTA (C_FACTURA, C_CONDICION_AFIP, PORCENTAJE, BASE_IMPONIBLE, IMPORTE) VALUES (" + id + ", 7, 0, 0, 1200), (" + id + ", 1, 0, 100, 100), (" + id + ", 5, 21, 1000, 210), (" + id + ", 4, 10.5, 200, 21)");
            BaseDatos.Ejecutar("INSERT INTO FACTURAS_OTROS_TRIBUTOS (C_FACTURA, C_TRIBUTO_AFIP, C_TRIBUTO, DETALLE, ALICUOTA, BASE_IMPONIBLE, IMPORTE) VALUES (" + id + ", 2, 2, 'Ingresos Brutos', 3.5, 1000, 35)");

            using (frmLibroIVA form = new frmLibroIVA(2))
            using (Dialogos dialogos = new Dialogos(form))
            {
                form.Show();
                // Any day in the invoice's month selects it; the output names end in the year and
                // the unpadded month, here 20253.
                Campo<DateTimePicker>(form, "Fecha").Value = new DateTime(2025, 3, 20);
                Llamar(form, "ExportarTXT_Click");
                Assert.Contains(dialogos.Textos, t => t.Contains("Datos Exportados"));
            }

            string carpeta = Path.GetDirectoryName(Application.ExecutablePath);
            string[] ventas = File.ReadAllLines(carpeta + "\\VENTAS20253.txt");
            string[] alicuotas = File.ReadAllLines(carpeta + "\\aLICUOTAS_PARTES20253.txt");
            Assert.Single(ventas);
            string v = ventas[0];
            // Each sales line is fixed width; amounts are in cents with no separator, zero-padded
            // to 15 digits, so 1566 becomes 000000000156600.
            Assert.Equal(266, v.Length);
            Assert.Equal("20250317", v.Substring(0, 8));
            // Type 1 padded to three digits, punto de venta 2 to five, number 7 to twenty.
            Assert.Equal("001", v.Substring(8, 3));
            Assert.Equal("00002", v.Substring(11, 5));
            Assert.Equal("00000000000000000007", v.Substring(16, 20));
            Assert.Equal("80", v.Substring(56, 2));
            Assert.Equal("00000000020123456786", v.Substring(58, 20));
            // The name is right-padded with spaces to 30 characters.
            Assert.Equal("INMOBILIARIA DEL SUR SA       ", v.Substring(78, 30));
            Assert.Equal("000000000156600", v.Substring(108, 15));
            // Neto no gravado 100 at offset 123; the 35 in tributes goes at offset 183.
            Assert.Equal("000000000010000", v.Substring(123, 15));
            Assert.Equal("000000000003500", v.Substring(183, 15));
            // Currency code, then 0001000000, which is 1 with six implied decimals, then 2,
            // matching the two lines expected in the rate file.
            Assert.Equal("PES00010000002", v.Substring(228, 14));
            // Only the two rates with IVA yield lines: type 3, punto de venta 5, number 20, base
            // 15, rate code 4 at offset 43, tax 15; worked 1000.00, 0005, 210.00. Sorting by that
            // code makes the check independent of line order in the file.
            Assert.Equal(new[] { "00100002000000000000000000070000000001000000005000000000021000", "00100002000000000000000000070000000000200000004000000000002100" }, alicuotas.OrderByDescending(l => l.Substring(43, 4)));
        }

        [Fact]
        public void ReciboB_ConsumidorFinal()
        {
            // Type 9 on punto de venta 2 must be labelled "Recibo" above "B".
            using (frmFacturacion form = new frmFacturacion(2, 9, 0, 0, 2, "", 0, 0))
            using (Dialogos dialogos = new Dialogos(form))
            {
                form.Show();
                Assert.Equal("Recibo" + Environment.NewLine + "B", Campo<Label>(form, "LTipo").Text);
                // An eight-digit document with no CUIT, and the test picks no IVA condition.
                Campo<TextBox>(form, "textDOCUMENTO").Text = "23456789";
                Campo<TextBox>(form, "textRAZON_SOCIAL").Text = "LOPEZ ANA";
                Campo<TextBox>(form, "textCODIGO").Text = "HON";
                Campo<TextBox>(form, "textDESCRIPCION").Text = "Honorarios";
                Campo<TextBox>(form, "textCANTIDAD").Text = "1";
                Campo<TextBox>(form, "textPRECIO_UNITARIO").Text = "1210";
                Llamar(form, "Agregar_Click");
                Llamar(form, "ConfirmarF_Click");
            }
            // The form must store condition 5 by itself for this buyer.
            Assert.Equal(5, Convert.ToInt32(BaseDatos.Valor("SELECT C_CONDICION_DGI FROM FACTURAS WHERE C_TIPO_AFIP = 9 AND RAZON_SOCIAL = 'LOPEZ ANA'")));
        }

        [Fact]
        public void BajaPuntoDeVenta_NoLoDejaSiLoBorra()
        {
            // The link between punto de venta 901 and user 1 that the removal may delete.
            BaseDatos.Ejecutar("INSERT INTO DATOS_FACTURACION_USUARIOS (C_DATOS_FACTURACION, C_USUARIO) VALUES (901, 1)");
            // No comes first, so the link still exists when the Yes pass runs.
            foreach (DialogResult respuesta in new[] { DialogResult.No, DialogResult.Yes })
            {
                using (frmFacturacionH form = new frmFacturacionH("B", 901))
                using (Timer reloj = new Timer { Interval = 100 })
                {
                    // Every 100 ms answers each modal window other than the one under test; a
                    // Forms timer ticks from the message loop that a modal dialog runs, so it
                    // fires while Confirmar_Click waits on a question.
                    reloj.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Modal).ToList()) f.DialogResult = respuesta; };
                    reloj.Start();
                    form.Show();
                    Campo<TextBox>(form, "textDOCUMENTO").Text = "30-71234567-9";
                    Llamar(form, "Confirmar_Click");
                }
                // Answering No keeps the link; answering Yes removes it.
                Assert.Equal(respuesta == DialogResult.No ? 1 : 0, Convert.ToInt32(BaseDatos.Valor("SELECT COUNT(*) FROM DATOS_FACTURACION_USUARIOS WHERE C_DATOS_FACTURACION = 901")));
            }
        }

        // frmFacturaElectronica se cierra al final de su Load; abierta desde el Shown de frmEspera, como al pedir el CAE.
        [Fact]
        public void frmFacturaElectronica_DesdeFrmEspera_SeCierra()
        {
            bool abierta = false;
            using (CapaGestion.frmEspera espera = new CapaGestion.frmEspera())
            using (Timer plazo = new Timer { Interval = 20000, Enabled = true })
            {
                plazo.Tick += (s, e) => { plazo.Stop(); abierta = Application.OpenForms.OfType<frmFacturaElectronica>().Any(); foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).Reverse().ToList()) f.DialogResult = DialogResult.Cancel; };
                espera.ActionToExecute = () => new frmFacturaElectronica(1).ShowDialog();
                espera.ShowDialog();
            }
            // If both windows close first, the using disposes the timer before it ticks and
            // abierta stays false.
            Assert.False(abierta);
        }
    }
}
