/*
 * Runs Varias helpers, Inmuebles.CopioInmueble and frmDetalles against the shared stub database.
 * Each test inserts its own rows under its own codes and far-off dates, because the database lives
 * for the whole run and the tests do not clean up. Results are read back from WinForms controls or
 * with BaseDatos.Valor.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using VelsaRa.Clases;
using Xunit;

namespace VelsaRa.Tests
{
    // Clases/Varias.cs e Inmuebles.cs contra el sustituto de SQL Server, sobre datos que la prueba inserta.
    [Collection("Base")]
    public class BaseDatosTests
    {
        /// <summary>
        /// The fixture parameter only receives the shared database; the culture is set here because
        /// xUnit creates a new instance for each test.
        /// </summary>
        public BaseDatosTests(BaseDatos baseDatos)
        {
            BaseDatos.Cultura();
        }

        [Fact]
        public void Permiso_SoloParaLosProgramasDelPerfil()
        {
            BaseDatos.Ejecutar("INSERT INTO USUARIOS (C_USUARIO, C_PERFIL, APYNOM) VALUES (901, 901, 'Prueba Permiso')");
            BaseDatos.Ejecutar("INSERT INTO PERMISOS (C_PERFIL, C_PROGRAMA) VALUES (901, 36)");
            // Profile 901 holds program 36 alone, so the same user is refused program 37.
            Assert.True(Varias.Permiso(901, 36));
            Assert.False(Varias.Permiso(901, 37));
        }

        [Fact]
        public void EsFeriado_BuscaElDiaEnFeriados()
        {
            BaseDatos.Ejecutar("INSERT INTO FERIADOS (FECHA, DESCRIPCION) VALUES ('20300312', 'Prueba EsFeriado')");
            // The second date swaps the day and month of the stored holiday, so a day/month mix-up
            // in the lookup would make it true.
            Assert.True(Varias.EsFeriado(new DateTime(2030, 3, 12)));
            Assert.False(Varias.EsFeriado(new DateTime(2030, 12, 3)));
        }

        [Fact]
        public void LibresEntre_CuentaSoloFeriadosDeSemana()
        {
            // 2031-06-16 lunes, 2031-06-20 viernes, 2031-06-21 sábado
            BaseDatos.Ejecutar("INSERT INTO FERIADOS (FECHA, DESCRIPCION) VALUES ('20310616', 'Lunes'), ('20310620', 'Viernes'), ('20310621', 'Sábado')");
            // From Sunday 15 to Sunday 22 June 2031 three holidays fall; the Saturday one is not
            // counted, giving 2. The 17 to 19 range holds none.
            Assert.Equal(2, Varias.LibresEntre(new DateTime(2031, 6, 15), new DateTime(2031, 6, 22)));
            Assert.Equal(0, Varias.LibresEntre(new DateTime(2031, 6, 17), new DateTime(2031, 6, 19)));
        }

        [Fact]
        public void DiasLaborables_SaltanFinesDeSemanaYFeriados()
        {
            // 2032-07-02 viernes; el lunes 2032-07-05 es feriado
            Assert.Equal(new DateTime(2032, 6, 28), Varias.DateAgregarLaborales(1, new DateTime(2032, 6, 25)));
            BaseDatos.Ejecutar("INSERT INTO FERIADOS (FECHA, DESCRIPCION) VALUES ('20320705', 'Prueba laborables')");
            // Once Monday 5 July is a holiday, one working day after Friday 2 is Tuesday 6, and
            // one back from Monday 5 lands on Friday 2.
            Assert.Equal(new DateTime(2032, 7, 6), Varias.DateAgregarLaborales(1, new DateTime(2032, 7, 2)));
            Assert.Equal(new DateTime(2032, 7, 2), Varias.DateRestarLaborales(-1, new DateTime(2032, 7, 5)));
            // Martes feriado tras el lunes feriado (como carnaval): el día hábil anterior es el viernes
            BaseDatos.Ejecutar("INSERT INTO FERIADOS (FECHA, DESCRIPCION) VALUES ('20320706', 'Prueba laborables')");
            // With Monday 5 and Tuesday 6 both holidays, the previous working day from Tuesday 6
            // steps back past both and the weekend to Friday 2.
            Assert.Equal(new DateTime(2032, 7, 2), Varias.DateRestarSabadosDomingosyFeriados(new DateTime(2032, 7, 6)));
        }

        [Fact]
        public void Cargo_Combo_LlenaConDescripcionYCodigo()
        {
            // B gets 9901 and A gets 9902, so the expected first item proves that ORDER BY
            // DESCRIPCION was kept, not insertion or code order.
            BaseDatos.Ejecutar("INSERT INTO PROVINCIAS (C_PROVINCIA, DESCRIPCION) VALUES (9901, 'Prueba Combo B'), (9902, 'Prueba Combo A')");
            using (Form form = new Form())
            {
                ComboBox combo = new ComboBox();
                // A data-bound ComboBox gets its items and SelectedValue only once it has a
                // BindingContext, which the parent form provides.
                form.Controls.Add(combo);
                // The query aliases the code column as C_ID next to DESCRIPCION, the column names
                // Cargo_Combo is given in both tests.
                Varias.Cargo_Combo(combo, "SELECT C_PROVINCIA AS C_ID, DESCRIPCION FROM PROVINCIAS WHERE DESCRIPCION LIKE 'Prueba Combo%' ORDER BY DESCRIPCION", "Provincias");
                Assert.Equal(2, combo.Items.Count);
                Assert.Equal("Prueba Combo A", combo.Text);
                // SelectedValue is the raw column value as an object, hence the conversion.
                Assert.Equal(9902, Convert.ToInt32(combo.SelectedValue));
                Assert.Equal(2, combo.AutoCompleteCustomSource.Count);
            }
        }

        [Fact]
        public void ErrorDeSql_LlegaComoSqlException()
        {
            // No form is needed here: the SqlException from the missing table must escape
            // Cargo_Combo unchanged and carry the table name.
            SqlException error = Assert.Throws<SqlException>(() =>
                Varias.Cargo_Combo(new ComboBox(), "SELECT C_ID, DESCRIPCION FROM TABLA_INEXISTENTE", "Prueba"));
            Assert.Contains("TABLA_INEXISTENTE", error.Message);
        }

        [Fact]
        public void CopioInmueble_CopiaElInmuebleAlAsuntoConNuevoCodigo()
        {
            BaseDatos.Ejecutar("INSERT INTO INMPBA (C_INMUEBLE, C_ASUNTO, CALLE, MATRICULA) VALUES (7001, 1, 'Calle Prueba 123', '123-456')");
            BaseDatos.Ejecutar("INSERT INTO INMPBA_IMPUESTOS (C_INMUEBLE, C_IMPUESTO) VALUES (7001, 3)");
            // Copies inmueble 7001 from asunto 1 to asunto 55. The test expects a new code, the
            // same street and matrícula, its one tax row copied, and the original left on asunto
            // 1.
            Inmuebles.CopioInmueble(7001, 55, 1);
            // The copy is found by asunto 55 and street; a code above 7001 shows it was not
            // written back under the source code.
            object nuevo = BaseDatos.Valor("SELECT MAX(C_INMUEBLE) FROM INMPBA WHERE C_ASUNTO = 55 AND CALLE = 'Calle Prueba 123'");
            Assert.True(Convert.ToInt32(nuevo) > 7001);
            Assert.Equal("123-456", BaseDatos.Valor("SELECT MATRICULA FROM INMPBA WHERE C_INMUEBLE = " + nuevo));
            Assert.Equal(1, Convert.ToInt32(BaseDatos.Valor("SELECT COUNT(*) FROM INMPBA_IMPUESTOS WHERE C_INMUEBLE = " + nuevo)));
            Assert.Equal(1, Convert.ToInt32(BaseDatos.Valor("SELECT COUNT(*) FROM INMPBA WHERE C_INMUEBLE = 7001 AND C_ASUNTO = 1")));
        }

        [Fact]
        public void GrillaAsunto_MuestraElAsuntoConNotarioActoYEscritura()
        {
            // FECHA 20250310 and FEC_ING_E 20250301 must come back as 10/03/2025 and 01/03/2025
            // under es-AR; notary 1 and jurisdiction 2 are shown by the names held in the seed
            // tables.
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS (C_ASUNTO, C_ACTO, ACTO, ENCAB, C_NOTARIO, C_USUARIO, FECHA, FEC_ING_E, NUMERO, CARPETA, FOLIO, C_JURISDICCION) " +
                "VALUES (8801, 1, 'COMPRAVENTA', 'GOMEZ a LOPEZ', 1, 1, '20250310', '20250301', 15, 3, 40, 2)");
            using (Form form = new Form())
            {
                // las columnas de frmDetalles.dAsunto
                DataGridView grilla = new DataGridView { AllowUserToAddRows = false };
                // GrillaAsunto writes a label in the first column and its value in the second. The
                // test therefore collects label-to-value pairs, skips rows without a label, and
                // keeps the last value when a label repeats.
                foreach (string columna in new[] { "Asunto", "Estado", "DOCUMENTO", "TIPO" }) grilla.Columns.Add(columna, "");
                form.Controls.Add(grilla);
                Varias.GrillaAsunto(grilla, 8801);
                var filas = new System.Collections.Generic.Dictionary<string, string>();
                foreach (DataGridViewRow fila in grilla.Rows)
                    if (fila.Cells[0].Value != null) filas[fila.Cells[0].Value.ToString()] = Convert.ToString(fila.Cells[1].Value);
                Assert.Equal("8801", filas["N° de Asunto"]);
                Assert.Equal("PEREZ JUAN CARLOS", filas["Notario"]);
                Assert.Equal("COMPRAVENTA", filas["Acto"]);
                Assert.Equal("Ciudad Autonoma de Buenos Aires", filas["Jurisdicción"]);
                Assert.Equal("15", filas["N° Escritura"]);
                Assert.Equal("10/03/2025", filas["Fecha de escritura"]);
                Assert.Equal("01/03/2025", filas["Ingreso a la escribanía"]);
            }
        }

        [Fact]
        public void GrillaAsunto_CABASinEscriturarListaSusTramites()
        {
            // This asunto has no escritura number or date, jurisdiction 2 and one TRAMITES row;
            // the grid is then expected to list a row starting with Certificado de dominio.
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS (C_ASUNTO, C_ACTO, ENCAB, C_NOTARIO, C_JURISDICCION) VALUES (8802, 1, 'PRUEBA CABA', 1, 2)");
            BaseDatos.Ejecutar("INSERT INTO TRAMITES (C_ASUNTO, C_TRAMITE, NRO_TRAMITE) VALUES (8802, 1, 'D-1')");
            using (Form form = new Form())
            {
                DataGridView grilla = new DataGridView { AllowUserToAddRows = false };
                foreach (string columna in new[] { "Asunto", "Estado", "DOCUMENTO", "TIPO" }) grilla.Columns.Add(columna, "");
                form.Controls.Add(grilla);
                Varias.GrillaAsunto(grilla, 8802);
                Assert.Contains(grilla.Rows.Cast<DataGridViewRow>(), f => Convert.ToString(f.Cells[0].Value).StartsWith("Certificado de dominio"));
            }
        }

        [Fact]
        public void Detalles_DosVendedoresSinCompradorListaAmbosYLaOmision()
        {
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS (C_ASUNTO, C_ACTO, ENCAB, C_NOTARIO, C_JURISDICCION) VALUES (8803, 1, 'PRUEBA OMISION', 1, 1)");
            BaseDatos.Ejecutar("INSERT INTO PARTES (C_ASUNTO, C_PARTE, APELLIDO, NOMBRES) VALUES (8803, 1, 'ALVAREZ', 'ROBERTO'), (8803, 1, 'BENITEZ', 'LAURA')");
            // The grid is read right after construction, without Show, so frmDetalles must fill
            // dAsunto while it is being built.
            using (VelsaRa.CapaGestion.frmDetalles detalles = new VelsaRa.CapaGestion.frmDetalles(8803))
            {
                // Each row becomes "first cell | second cell" so role and name are checked
                // together.
                var lineas = VentanasTests.Control<DataGridView>(detalles, "dAsunto").Rows.Cast<DataGridViewRow>()
                    .Select(f => Convert.ToString(f.Cells[0].Value) + " | " + Convert.ToString(f.Cells[1].Value)).ToList();
                Assert.Contains("VENDEDOR | ALVAREZ, ROBERTO", lineas);
                Assert.Contains("VENDEDOR | BENITEZ, LAURA", lineas);
                // Both parts share C_PARTE 1 and no other part exists, so the grid is expected to
                // list both and an OMISIÓN row marked NO APROBADA.
                Assert.Contains("OMISIÓN | NO APROBADA", lineas);
            }
        }
    }
}
