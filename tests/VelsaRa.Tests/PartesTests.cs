/*
 * Tests the parties of a matter. It adds parties with their share through the add dialog, relates
 * two parties, and checks the appearance text built from client records. Private handlers are
 * fired through reflection. The add dialog is filled by a timer that waits for it to open, because
 * the click that opens it returns nothing to the test. Each test uses its own matter key (9201 to
 * 9203) in the shared database.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VelsaRa.CapaGestion;
using Xunit;

namespace VelsaRa.Tests
{
    // Partes de un asunto (frmPartes, frmABMPartes) y su comparecencia (frmRelaciones).
    [Collection("Base")]
    public class PartesTests
    {
        /// <summary>
        /// Taking the fixture makes xUnit inject the shared database, and each test starts with
        /// BaseDatos.Cultura.
        /// </summary>
        public PartesTests(BaseDatos baseDatos)
        {
            BaseDatos.Cultura();
        }

        /// <summary>
        /// Unlike the property tests' helper, this one looks only at the form's own type, so the
        /// handler must be declared on that class. Otherwise GetMethod returns null and the call
        /// throws.
        /// </summary>
        private static void Invocar(Form form, string metodo)
        {
            form.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        // Carga una parte en el frmABMPartes que abre "Agregar" de frmPartes.
        private static void AgregarParte(frmPartes partes, string apellido, string nombres, string numerador, string denominador)
        {
            // The timer is started before Agregar_Click so that its ticks, run by the UI message
            // loop while the dialog is open, can find the frmABMPartes. Each tick returns early
            // until the dialog exists.
            Timer reloj = new Timer { Interval = 100 };
            reloj.Tick += (s, e) =>
            {
                frmABMPartes abm = Application.OpenForms.OfType<frmABMPartes>().FirstOrDefault();
                if (abm == null) return;
                // Stopping first keeps later ticks from filling and confirming the same dialog a
                // second time.
                reloj.Stop();
                abm.Controls.Find("textApellido", true)[0].Text = apellido;
                abm.Controls.Find("textNombres", true)[0].Text = nombres;
                abm.Controls.Find("textNumerador", true)[0].Text = numerador;
                abm.Controls.Find("textDenominador", true)[0].Text = denominador;
                // Fraccion_Validated runs before confirming, so the share typed as numerator and
                // denominator is handled as on leaving the field.
                Invocar(abm, "Fraccion_Validated");
                Invocar(abm, "Confirmar_Click");
            };
            reloj.Start();
            Invocar(partes, "Agregar_Click");
            // This is reached only after Agregar_Click returns, and each call to AgregarParte
            // creates and disposes its own timer.
            reloj.Dispose();
        }

        [Fact]
        public void frmPartes_PorcionesComoFraccion()
        {
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS (C_ASUNTO, C_NOTARIO, C_JURISDICCION) VALUES (9201, 1, 1)");
            using (frmPartes partes = new frmPartes(9201))
            {
                partes.Show();
                AgregarParte(partes, "GOMEZ", "JUAN", "1", "2");
                AgregarParte(partes, "LOPEZ", "MARIA", "1", "4");
                DataGridView grilla = (DataGridView)partes.Controls.Find("dgPartes", true)[0];
                // Shares 1/2 and 1/4 are listed over the common denominator 4, as 2/4 and 1/4, and
                // the first party's percentage reads 50,00.
                Assert.Equal(new[] { "2/4", "1/4" }, grilla.Rows.Cast<DataGridViewRow>().Select(f => f.Cells["QUEBRADO"].Value.ToString()));
                Assert.Equal("50,00", grilla.Rows[0].Cells["PORCENTAJE"].Value);
            }
            // The second party is stored with denominator 4, as typed.
            Assert.Equal(4, Convert.ToInt32(BaseDatos.Valor("SELECT DENOMINADOR FROM PARTES WHERE C_ASUNTO = 9201 AND APELLIDO = 'LOPEZ'")));
        }

        [Fact]
        public void frmRelaciones_RelacionarDosPartes_LesDaUnMismoNumero()
        {
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS (C_ASUNTO, C_NOTARIO, C_JURISDICCION) VALUES (9202, 1, 1)");
            // Both parties share C_PARTE 2, differ in C_COD_PARTE, and have no relation yet.
            BaseDatos.Ejecutar("INSERT INTO PARTES (C_ASUNTO, C_PARTE, C_COD_PARTE, APELLIDO, NOMBRES, SEXO) VALUES (9202, 2, 1, 'PAZ', 'ANA', 'F'), (9202, 2, 2, 'RUIZ', 'LUIS', 'M')");
            using (frmRelaciones relaciones = new frmRelaciones(9202))
            using (Dialogos dialogos = new Dialogos(relaciones))
            {
                relaciones.Show();
                DataGridView partes = (DataGridView)relaciones.Controls.Find("dtPartesC", true)[0];
                // Both rows are selected before Relacionar_Click so they are related together,
                // which shows as a single row in dtPartesV.
                partes.Rows[0].Selected = true;
                partes.Rows[1].Selected = true;
                Invocar(relaciones, "Relacionar_Click");
                Assert.Equal(1, ((DataGridView)relaciones.Controls.Find("dtPartesV", true)[0]).Rows.Count);
                Invocar(relaciones, "Confirmar_Click");
            }
            // After confirming, both parties have a relation row with the same NUMERO, and that
            // number is above zero.
            Assert.Equal(1, Convert.ToInt32(BaseDatos.Valor("SELECT COUNT(DISTINCT NUMERO) FROM ASUNTOS_RELACIONES WHERE C_ASUNTO = 9202")));
            Assert.Equal(2, Convert.ToInt32(BaseDatos.Valor("SELECT COUNT(*) FROM ASUNTOS_RELACIONES WHERE C_ASUNTO = 9202 AND NUMERO > 0")));
        }

        [Fact]
        public void frmRelaciones_Comparecencia_NombraACadaConyugeConSusDatos()
        {
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS (C_ASUNTO, C_NOTARIO, C_JURISDICCION) VALUES (9203, 1, 1)");
            // The two clients name each other as spouse and share civil status and nupcias codes
            // but differ in nationality code. Each gets a document row with the same document
            // code.
            BaseDatos.Ejecutar("INSERT INTO CLIENTES (C_CLIENTE, APELLIDO, NOMBRES, SEXO, C_NACIONALIDAD, C_ESTADO_CIVIL, C_NUPCIAS, APELLIDO_CONYUGE, NOMBRES_CONYUGE) VALUES " +
                "(9301, 'SOSA', 'PEDRO', 'M', 1, 5, 1, 'VERA', 'ELSA'), (9302, 'VERA', 'ELSA', 'F', 2, 5, 1, 'SOSA', 'PEDRO')");
            BaseDatos.Ejecutar("INSERT INTO CLIENTES_DOCUMENTOS (C_CLIENTE, C_DOCUMENTO, DESCRIPCION) VALUES (9301, 96, '11111111'), (9302, 96, '22222222')");
            BaseDatos.Ejecutar("INSERT INTO PARTES (C_ASUNTO, C_PARTE, C_COD_PARTE, C_CLIENTE, APELLIDO, NOMBRES, SEXO) VALUES (9203, 1, 1, 9301, 'SOSA', 'PEDRO', 'M'), (9203, 1, 2, 9302, 'VERA', 'ELSA', 'F')");
            using (frmRelaciones relaciones = new frmRelaciones(9203))
            using (Dialogos dialogos = new Dialogos(relaciones))
            {
                relaciones.Show();
                DataGridView compa = (DataGridView)relaciones.Controls.Find("dgCompa", true)[0];
                // The first dgCompa row must name each spouse with given names before surname,
                // nationality, the spouses clause and each document number. The abbreviated column
                // puts surname first, followed by the DNI.
                string texto = compa.Rows[0].Cells["CompaTexto"].Value.ToString();
                Assert.Contains("PEDRO SOSA, argentino", texto);
                Assert.Contains("número 11111111", texto);
                Assert.Contains("ELSA VERA, uruguaya", texto);
                Assert.Contains("cónyuges en primeras nupcias", texto);
                Assert.Contains("número 22222222", texto);
                Assert.Contains("SOSA PEDRO, DNI N° 11111111", compa.Rows[0].Cells["CompaAbreviada"].Value.ToString());
            }
        }
    }
}
