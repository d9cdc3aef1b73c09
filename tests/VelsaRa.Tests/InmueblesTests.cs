/*
 * Drives the property forms of a matter end to end against the shared test database. Each test
 * inserts its own matter or property rows under fixed keys. It then fills controls found by name
 * and fires private event handlers through reflection. Finally it checks the result through
 * another form's grid, a direct SQL query, or the program's shared variable string. Because the
 * Base collection shares one database fixture, the keys used here (9101 to 9103, 7101, 7103) must
 * not be reused by other test classes.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using VelsaRa.CapaGestion;
using VelsaRa.Clases;
using Xunit;

namespace VelsaRa.Tests
{
    // Inmuebles de un asunto: alta con frmInmBSAS, lista de frmInmuebles y copia con Inmuebles.CopioInmueble.
    [Collection("Base")]
    public class InmueblesTests
    {
        /// <summary>
        /// The fixture parameter is taken only so xUnit injects the shared database, and
        /// BaseDatos.Cultura runs before each test.
        /// </summary>
        public InmueblesTests(BaseDatos baseDatos)
        {
            BaseDatos.Cultura();
        }

        /// <summary>
        /// Calls a private handler by name with a null sender and empty EventArgs, as if the
        /// control had raised it. GetMethod with NonPublic does not return private methods declared
        /// on a base class, so the loop climbs the hierarchy until some type declares the name. If
        /// none does, the type becomes null and the call throws.
        /// </summary>
        private static void Invocar(Form form, string metodo)
        {
            Type tipo = form.GetType();
            while (tipo.GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance) == null) tipo = tipo.BaseType;
            tipo.GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void frmInmBSAS_Alta_LaListaMuestraElInmuebleConSusPartidas()
        {
            // The matter row is inserted first under a key no other test uses, since the form is
            // opened with that key.
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS (C_ASUNTO, C_NOTARIO, C_JURISDICCION) VALUES (9101, 1, 1)");
            using (frmInmBSAS alta = new frmInmBSAS(9101, 0, "A"))
            {
                // Show raises Load, so the fields and the partidas grid are filled before the test
                // reads or writes them.
                alta.Show();
                alta.Controls.Find("textCalle", true)[0].Text = "Calle 7";
                alta.Controls.Find("textNro", true)[0].Text = "820";
                alta.Controls.Find("textCirc", true)[0].Text = "I";
                DataGridView partidas = (DataGridView)alta.Controls.Find("dgPartida", true)[0];
                // The partida rows come pre-listed with their DESCRIPCION. The test fills NUMERO
                // only on the rows labelled ARBA and Municipal and leaves the rest empty.
                foreach (DataGridViewRow fila in partidas.Rows)
                {
                    if (fila.Cells["DESCRIPCION"].Value.ToString() == "ARBA") fila.Cells["NUMERO"].Value = "055-000111-2";
                    if (fila.Cells["DESCRIPCION"].Value.ToString() == "Municipal") fila.Cells["NUMERO"].Value = "4455";
                }
                // Superficie de mil o más: ya con su punto de miles, se valida de nuevo al volver a salir del campo
                alta.Controls.Find("textSuperficie", true)[0].Text = "1500";
                Invocar(alta, "textSuperficie_Validated");
                Invocar(alta, "textSuperficie_Validated");
                // The expected text shows the format kept after both passes: dot for thousands,
                // comma for decimals, four decimal places.
                Assert.Equal("1.500,0000", alta.Controls.Find("textSuperficie", true)[0].Text);
                // Confirmar_Click saves, and the using block disposes the form before the list
                // opens, so the list reads what was saved.
                Invocar(alta, "Confirmar_Click");
            }
            // Reopening the matter in the list form checks the save through the program's own
            // reading path rather than plain SQL.
            using (frmInmuebles lista = new frmInmuebles(9101, 1))
            {
                lista.Show();
                DataGridView inmuebles = (DataGridView)lista.Controls.Find("dgInmueble", true)[0];
                Assert.Equal(1, inmuebles.Rows.Count);
                // The list joins street and number with one space into CALLE_N_DEP. It gathers
                // every partida as description then number into one PARTIDA text, which is why
                // Contains is used below.
                Assert.Equal("Calle 7 820", inmuebles.Rows[0].Cells["CALLE_N_DEP"].Value);
                string partida = inmuebles.Rows[0].Cells["PARTIDA"].Value.ToString();
                Assert.Contains("ARBA 055-000111-2", partida);
                Assert.Contains("Municipal 4455", partida);
            }
        }

        [Fact]
        public void frmInmCABA_Alta_GrabaEnINMCABAConComunaYPartidas()
        {
            // This matter uses jurisdiction code 2 and frmInmCABA, whose rows are checked in
            // INMCABA instead of INMPBA.
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS (C_ASUNTO, C_NOTARIO, C_JURISDICCION) VALUES (9102, 1, 2)");
            using (frmInmCABA alta = new frmInmCABA(9102, 0, "A"))
            {
                alta.Show();
                alta.Controls.Find("textCalle", true)[0].Text = "Corrientes";
                // The value typed in textPartido is expected back in the COMUNA column.
                alta.Controls.Find("textPartido", true)[0].Text = "1";
                DataGridView partidas = (DataGridView)alta.Controls.Find("dgPartida", true)[0];
                foreach (DataGridViewRow fila in partidas.Rows)
                    if (fila.Cells["DESCRIPCION"].Value.ToString() == "ABL") fila.Cells["NUMERO"].Value = "1234567";
                Invocar(alta, "Confirmar_Click");
            }
            Assert.Equal("1", BaseDatos.Valor("SELECT COMUNA FROM INMCABA WHERE C_ASUNTO = 9102 AND CALLE = 'Corrientes'"));
            // The typed ABL number is read from the DESCRIPCION column of the partida row with
            // C_PARTIDA 7, joined to the property through C_INMUEBLE.
            Assert.Equal("1234567", BaseDatos.Valor("SELECT INMCABA_PARTIDAS.DESCRIPCION FROM INMCABA_PARTIDAS, INMCABA WHERE INMCABA_PARTIDAS.C_INMUEBLE = INMCABA.C_INMUEBLE AND C_ASUNTO = 9102 AND C_PARTIDA = 7"));
        }

        [Fact]
        public void CopioInmueble_CopiaSusPartidasYUnidades()
        {
            // Source property 7101 has two partidas of its own (C_INMPBA_UF_UC 0) and one partida
            // tied to its unit 1, so the copy has to carry both levels.
            BaseDatos.Ejecutar("INSERT INTO INMPBA (C_INMUEBLE, C_ASUNTO, CALLE) VALUES (7101, 1, 'Calle Copia 5')");
            BaseDatos.Ejecutar("INSERT INTO INMPBA_PARTIDAS (C_INMUEBLE, C_INMPBA_UF_UC, C_PARTIDA, DESCRIPCION) VALUES (7101, 0, 1, '055-1'), (7101, 0, 2, 'M-9'), (7101, 1, 1, '055-UF1')");
            BaseDatos.Ejecutar("INSERT INTO INMPBA_UF_UC (C_INMUEBLE, C_INMPBA_UF_UC, C_UF_UC, C_TIPO_UC, NUMERO, SUPERFICIE, PORCENTAJE, VALUACION, POLIGONO, PLANO) VALUES (7101, 1, 1, 0, '3', 55, 12.5, 1000, '00-01', 'P-1')");
            // Copies property 7101 into matter 56, and the new row is then found by matter and
            // street.
            Inmuebles.CopioInmueble(7101, 56, 1);
            int nuevo = Convert.ToInt32(BaseDatos.Valor("SELECT C_INMUEBLE FROM INMPBA WHERE C_ASUNTO = 56 AND CALLE = 'Calle Copia 5'"));
            // The copy must get its own C_INMUEBLE, so source and copy rows stay apart.
            Assert.NotEqual(7101, nuevo);
            Assert.Equal(2, Convert.ToInt32(BaseDatos.Valor("SELECT COUNT(*) FROM INMPBA_PARTIDAS WHERE C_INMPBA_UF_UC = 0 AND C_INMUEBLE = " + nuevo)));
            Assert.Equal("3", BaseDatos.Valor("SELECT NUMERO FROM INMPBA_UF_UC WHERE C_INMUEBLE = " + nuevo));
            // Joining on both C_INMUEBLE and C_INMPBA_UF_UC checks that the unit's partida points
            // at the copied unit, not only that a row was copied.
            Assert.Equal("055-UF1", BaseDatos.Valor("SELECT INMPBA_PARTIDAS.DESCRIPCION FROM INMPBA_PARTIDAS, INMPBA_UF_UC WHERE INMPBA_PARTIDAS.C_INMUEBLE = INMPBA_UF_UC.C_INMUEBLE " +
                "AND INMPBA_PARTIDAS.C_INMPBA_UF_UC = INMPBA_UF_UC.C_INMPBA_UF_UC AND INMPBA_UF_UC.C_INMUEBLE = " + nuevo));
            // Three partida rows still on 7101 show the copy left the source untouched.
            Assert.Equal(3, Convert.ToInt32(BaseDatos.Valor("SELECT COUNT(*) FROM INMPBA_PARTIDAS WHERE C_INMUEBLE = 7101")));
        }

        [Fact]
        public void frmUFUC_UnidadFuncionalLlevaSuNumero()
        {
            using (frmUFUC unidad = new frmUFUC("", 1))
            {
                unidad.Show();
                ComboBox clase = (ComboBox)unidad.Controls.Find("comboUF_UC", true)[0];
                // The class is chosen by its exact visible text, and the test then requires textUF
                // to be shown.
                clase.SelectedIndex = clase.FindStringExact("Unidad Funcional");
                TextBox numero = (TextBox)unidad.Controls.Find("textUF", true)[0];
                Assert.True(numero.Visible);
                numero.Text = "7";
                TextBox fiscal = (TextBox)unidad.Controls.Find("textVF", true)[0];
                fiscal.Text = "1500";
                Invocar(unidad, "textVF_Validated");
                Invocar(unidad, "textVF_Validated");
                // The fiscal value keeps two decimals, unlike the four of the property surface,
                // with dot thousands and comma decimals.
                Assert.Equal("1.500,00", fiscal.Text);
                Invocar(unidad, "Confirmar_Click");
            }
            // After confirming, the form leaves its result in Program.Variables.WArray as fields
            // split by the ♫ character. Field 0 holds the class code and field 3 the unit number.
            string[] valores = VelsaRa.Program.Variables.WArray.Split('♫');
            Assert.True(Convert.ToInt32(valores[0]) > 2);   // frmARBA y frmARBACatastro: más de 2 es Unidad Funcional
            Assert.Equal("7", valores[3]);
        }

        // La lista de unidades del inmueble nombra cada clase como frmARBA: más de 2 es Unidad Funcional.
        [Fact]
        public void frmInmBSAS_ListaCadaUnidadConSuClase()
        {
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS (C_ASUNTO, C_NOTARIO, C_JURISDICCION) VALUES (9103, 1, 1)");
            BaseDatos.Ejecutar("INSERT INTO INMPBA (C_INMUEBLE, C_ASUNTO, CALLE, NRO, C_T_INMUEBLE) VALUES (7103, 9103, 'Calle 50', '300', 2)");
            // Unit 1 has class code 3 and unit 2 has class code 2, so the grid should name them in
            // that row order.
            BaseDatos.Ejecutar("INSERT INTO INMPBA_UF_UC (C_INMUEBLE, C_INMPBA_UF_UC, C_UF_UC, C_TIPO_UC, NUMERO, SUPERFICIE, PORCENTAJE, VALUACION, POLIGONO, PLANO) VALUES " +
                "(7103, 1, 3, 0, '7', 55, 12.5, 1000, '00-01', 'P-1'), (7103, 2, 2, 0, '1', 12, 2.5, 100, '00-02', 'P-1')");
            string[] clases = null;
            // Opening with the property key and "M" loads its stored units. The lambda passed to
            // VentanasTests.Modal copies the cell texts out, so the assertion runs after the form
            // is gone.
            using (frmInmBSAS form = new frmInmBSAS(9103, 7103, "M"))
                Assert.True(VentanasTests.Modal(form, () =>
                {
                    DataGridView unidades = (DataGridView)form.Controls.Find("dgUFUC", true)[0];
                    clases = new[] { unidades.Rows[0].Cells["TIPO_UF"].Value.ToString(), unidades.Rows[1].Cells["TIPO_UF"].Value.ToString() };
                }));
            Assert.Equal(new[] { "Unidad Funcional", "Unidad Complementaria" }, clases);
        }
    }
}
