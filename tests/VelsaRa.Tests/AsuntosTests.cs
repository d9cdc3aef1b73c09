/*
 * Exercises the case forms against the shared test database: each test prepares ASUNTOS rows with
 * SQL, opens the real form, fills its private controls through reflection and clicks them, then
 * checks the dialog texts and the rows in the database. Campo reaches a designer field by name,
 * and Nuevo_Asunto inserts a bare case row for the edit forms to load. All tests belong to the
 * Base collection, so they run one after another on the same database. Rows they add stay there,
 * except in the trial-limit test, which removes its own.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VelsaRa.CapaGestion;
using Xunit;

namespace VelsaRa.Tests
{
    // Asuntos: alta con su carpeta, búsqueda, encabezamiento, edición reducida y el límite de prueba de 10 asuntos.
    [Collection("Base")]
    public class AsuntosTests
    {
        /// <summary>
        /// The fixture parameter is not read here; the culture is set again for each test because
        /// the date check below compares culture-formatted text.
        /// </summary>
        public AsuntosTests(BaseDatos baseDatos)
        {
            BaseDatos.Cultura();
        }

        private static T Campo<T>(object form, string nombre)
        {
            // Looks up an instance field of any visibility by its designer name; a wrong name
            // makes GetField return null and the call fails with a NullReferenceException, and a
            // wrong T fails with an InvalidCastException.
            return (T)form.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        private static int Nuevo_Asunto(string encab)
        {
            // The next case number is the highest plus one, so an empty table gives 1 and numbers
            // up to 57 give 58; the encab text goes into the SQL as is, so callers pass texts
            // without apostrophes.
            int numero = Convert.ToInt32(BaseDatos.Valor("SELECT ISNULL(MAX(C_ASUNTO), 0) + 1 FROM ASUNTOS"));
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS (C_ASUNTO, C_NOTARIO, C_OPERADOR, ENCAB) VALUES (" + numero + ", 1, 1, '" + encab + "')");
            return numero;
        }

        [Fact]
        public void NuevoAsunto_TomaLaCarpetaSiguienteYLaBusquedaLoEncuentra()
        {
            // Worked out before the form opens, as the next folder of notary 1: with folders up to
            // 41 the form must show 42 in textBox2, and the saved row must keep it.
            int carpeta = Convert.ToInt32(BaseDatos.Valor("SELECT ISNULL(MAX(CARPETA), 0) + 1 FROM ASUNTOS WHERE C_NOTARIO = 1"));
            using (frmNuevoAsunto alta = new frmNuevoAsunto())
            using (Dialogos dialogos = new Dialogos(alta))
            {
                alta.Show();
                Assert.Equal(carpeta.ToString(), Campo<TextBox>(alta, "textBox2").Text);
                // The apostrophe checks that the form quotes the text for SQL; the lookup below
                // doubles it to find the row.
                Campo<TextBox>(alta, "textBox1").Text = "PRUEBA ALTA D'ANGELO";
                Campo<ToolStripMenuItem>(alta, "Confirmar").PerformClick();
                Assert.Contains(dialogos.Textos, t => t.Contains("Asunto N°"));
            }
            int numero = Convert.ToInt32(BaseDatos.Valor("SELECT C_ASUNTO FROM ASUNTOS WHERE ENCAB = 'PRUEBA ALTA D''ANGELO'"));
            Assert.Equal(carpeta, Convert.ToInt32(BaseDatos.Valor("SELECT CARPETA FROM ASUNTOS WHERE C_ASUNTO = " + numero)));

            using (frmBAsunto busqueda = new frmBAsunto())
            {
                busqueda.Show();
                // Search by case number with Coincidir checked, set as a user would; Single then
                // fails if no form named Asunto plus the number opened, or more than one did.
                Campo<ToolStripButton>(busqueda, "Asunto").PerformClick();
                Campo<TextBox>(busqueda, "TextNro").Text = numero.ToString();
                Campo<CheckBox>(busqueda, "Coincidir").Checked = true;
                Campo<Button>(busqueda, "Buscar").PerformClick();
                Form abierto = Application.OpenForms.Cast<Form>().Single(f => f.Name == "Asunto" + numero);
                Assert.Equal("Asunto N° " + numero, abierto.Text);
                abierto.Close();
            }
        }

        [Fact]
        public void Encabezamiento_GuardaElCambio()
        {
            int numero = Nuevo_Asunto("PRUEBA ENCABEZADO");
            using (frmEncabezamiento form = new frmEncabezamiento(numero))
            using (Dialogos dialogos = new Dialogos(form))
            {
                form.Show();
                // The apostrophe checks the quoting again, and confirming must not raise any
                // dialog at all.
                Campo<TextBox>(form, "textBox1").Text = "PRUEBA O'BRIEN";
                Campo<ToolStripButton>(form, "Confirmar").PerformClick();
                Assert.Empty(dialogos.Textos);
            }
            Assert.Equal("PRUEBA O'BRIEN", BaseDatos.Valor("SELECT ENCAB FROM ASUNTOS WHERE C_ASUNTO = " + numero));
        }

        [Fact]
        public void LimiteDePrueba_RechazaElAsuntoOnce()
        {
            // InicialGestion: la barra (MAsuntoNuevo) y el menú (mAsuntosNuevo) sin licencia de gestión.
            BaseDatos.Ejecutar("UPDATE USUARIOS SET USUARIO_W = '" + System.Security.Principal.WindowsIdentity.GetCurrent().Name.Replace("'", "''") + "' WHERE C_USUARIO = 1");
            // Fills ASUNTOS up to 10 rows and counts what it adds: with 7 rows the loop adds 3,
            // and with 10 or more it adds none, so the next case would be the eleventh.
            int agregados = 0;
            while (Convert.ToInt32(BaseDatos.Valor("SELECT COUNT(*) FROM ASUNTOS")) < 10)
            {
                Nuevo_Asunto("PRUEBA LIMITE");
                agregados++;
            }
            try
            {
                Type inicial = typeof(InicialGestion);
                object principal = new InicialGestion();
                foreach (string menu in new[] { "MAsuntoNuevo_Click", "mAsuntosNuevo_Click" })
                {
                    using (Dialogos dialogos = new Dialogos())
                    {
                        // Each handler is invoked through reflection with a null sender, so the
                        // test fails if a handler reads its sender; a new Dialogos per handler
                        // keeps the two texts apart.
                        inicial.GetMethod(menu, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(principal, new object[] { null, EventArgs.Empty });
                        // un solo aviso, y no el alta (frmNuevoAsunto también se abre modal)
                        string aviso = Assert.Single(dialogos.Textos);
                        Assert.DoesNotContain("nuevo asunto", aviso);
                        // Only the toolbar handler is checked for the licence name; the menu one
                        // just has to give one dialog that is not the new case one.
                        if (menu == "MAsuntoNuevo_Click") Assert.Contains("Licencia GESTION DE ASUNTOS", aviso);
                    }
                }
            }
            finally
            {
                // Removes only the rows this test added, found by their encab, so the table goes
                // back to its earlier count and rows from other tests are kept.
                if (agregados > 0) BaseDatos.Ejecutar("DELETE FROM ASUNTOS WHERE ENCAB = 'PRUEBA LIMITE'");
            }
        }

        [Fact]
        public void AReducido_GrabaUnAsuntoConFechaDeEscritura()
        {
            int numero = Nuevo_Asunto("PRUEBA REDUCIDO");
            // FECHA is given as yyyymmdd text, so 20240311 is 11 March 2024, which the FECHA
            // picker must show as the current culture's short date.
            BaseDatos.Ejecutar("UPDATE ASUNTOS SET C_ACTO = 1, FECHA = '20240311', NUMERO = 21, FOLIO = 60 WHERE C_ASUNTO = " + numero);
            using (frmAReducido form = new frmAReducido(numero))
            using (Dialogos dialogos = new Dialogos(form))
            {
                form.Show();
                Assert.Equal(new DateTime(2024, 3, 11).ToShortDateString(), Campo<DateTimePicker>(form, "FECHA").Text);
                Campo<TextBox>(form, "textBox1").Text = "PRUEBA REDUCIDO MODIFICADO";
                Campo<ToolStripButton>(form, "Confirmar").PerformClick();
            }
            Assert.Equal("PRUEBA REDUCIDO MODIFICADO", BaseDatos.Valor("SELECT ENCAB FROM ASUNTOS WHERE C_ASUNTO = " + numero));
        }

        // Sin fecha de escritura (la casilla sin marcar), graba la fecha vacía del código: 1800-01-01.
        [Fact]
        public void AReducido_GrabaUnAsuntoSinFechaDeEscritura()
        {
            int numero = Nuevo_Asunto("PRUEBA SIN FECHA");
            BaseDatos.Ejecutar("UPDATE ASUNTOS SET C_ACTO = 1, FECHA = '18000101', NUMERO = 0, FOLIO = 0 WHERE C_ASUNTO = " + numero);
            // The form is run through VentanasTests.Modal with the edits as its action, and Modal
            // must return true.
            using (frmAReducido form = new frmAReducido(numero))
                Assert.True(VentanasTests.Modal(form, () =>
                {
                    Campo<TextBox>(form, "textBox1").Text = "PRUEBA SIN FECHA MODIFICADO";
                    Campo<ToolStripButton>(form, "Confirmar").PerformClick();
                }));
            Assert.Equal("PRUEBA SIN FECHA MODIFICADO", BaseDatos.Valor("SELECT ENCAB FROM ASUNTOS WHERE C_ASUNTO = " + numero));
            Assert.Equal(new DateTime(1800, 1, 1), Convert.ToDateTime(BaseDatos.Valor("SELECT FECHA FROM ASUNTOS WHERE C_ASUNTO = " + numero)));
        }

        [Fact]
        public void ASimple_UnaParteSociedadQuedaComoSociedad()
        {
            using (frmASimple form = new frmASimple())
            using (new Dialogos(form))
            {
                form.Show();
                Campo<TextBox>(form, "textBox1").Text = "PRUEBA SIMPLE SOCIEDAD";
                ComboBox acto = Campo<ComboBox>(form, "comboActo");
                // The act is chosen by its exact list text; if the list lacked COMPRAVENTA the
                // lookup would give -1 and leave no act selected.
                acto.SelectedIndex = acto.FindStringExact("COMPRAVENTA");
                // la parte como la devuelve frmABMPartes: categoría 2, sociedad
                VelsaRa.Program.Variables.WArray = "BANCO SUR♫♫Vendedor♫100♫1♫0♫2♫♫♫A";
                // The parts form's closing handler is called directly, so the part set in WArray
                // above goes in without opening frmABMPartes.
                typeof(frmASimple).GetMethod("frmPartes_FormClosed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                Campo<Button>(form, "Confirmar").PerformClick();
            }
            Assert.False(Convert.ToBoolean(BaseDatos.Valor("SELECT PERSONA_FISICA FROM PARTES WHERE APELLIDO = 'BANCO SUR'")));
        }
    }
}
