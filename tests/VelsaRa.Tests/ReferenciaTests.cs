/*
 * Drives reference-table, notary, trámite and foliado forms by setting their private controls
 * through Campo and pressing their buttons, then checks the database or the forms' grids.
 * ResponderSi answers Yes to whatever confirmation a form opens. Listado reports whether a notary
 * appears in the notary list of a given kind, so a notary can be followed through removal and
 * restoration. Rows use codes in the 900s and 9000s, which the assertions filter on.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VelsaRa.CapaGestion;
using VelsaRa.CapaGestion.Tramites;
using Xunit;

namespace VelsaRa.Tests
{
    // Tablas de referencia, notarios, trámites y foliado, por los formularios del programa.
    [Collection("Base")]
    public class ReferenciaTests
    {
        /// <summary>
        /// Runs before each test; the short-date comparison in the trámites test uses the culture
        /// set here, on the same thread as the grid.
        /// </summary>
        public ReferenciaTests(BaseDatos baseDatos)
        {
            BaseDatos.Cultura();
        }

        /// <summary>
        /// Searches only non-public instance fields, unlike the Campo in FacturacionTests; a public
        /// field makes GetField return null and GetValue throw.
        /// </summary>
        private static T Campo<T>(Form form, string nombre)
        {
            return (T)form.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void frmArchivos_GrabaUnaPalabraNuevaDelDiccionario()
        {
            using (frmArchivos form = new frmArchivos("DICCIONARIO"))
            using (new Dialogos(form))
            {
                form.Show();
                // Alta is pressed before the boxes are filled, as a user would do; Agregar then
                // saves the entry.
                Campo<ToolStripButton>(form, "Alta").PerformClick();
                Campo<TextBox>(form, "textBox1").Text = "Dto.";
                Campo<TextBox>(form, "textDesc2").Text = "departamento";
                Campo<Button>(form, "Agregar").PerformClick();
            }
            // textBox1 supplied CLAVE and textDesc2 supplied PALABRA.
            Assert.Equal("departamento", BaseDatos.Valor("SELECT PALABRA FROM DICCIONARIO WHERE CLAVE = 'Dto.'"));
        }

        [Fact]
        public void frmArchivos_BorraElTipoDeSociedadQueNingunaSociedadUsa()
        {
            // Two company types; only 902 is referenced by a client below.
            BaseDatos.Ejecutar("INSERT INTO T_SOCIEDADES (C_T_SOCIEDAD, DESCRIPCION, DESCRIPCION_CORTA, DESC_UIF) VALUES (901, 'Sociedad Colectiva', 'S.C.', 'SOCIEDAD COLECTIVA'), (902, 'Sociedad de Hecho', 'S.H.', 'SOCIEDAD DE HECHO')");
            BaseDatos.Ejecutar("INSERT INTO CLIENTES_SOCIEDAD (C_CLIENTE, C_T_SOCIEDAD) VALUES (901, 902)");
            // Each type goes through the same steps; only 901 may disappear, since
            // CLIENTES_SOCIEDAD still refers to 902.
            foreach (int tipo in new[] { 901, 902 })
            {
                using (frmArchivos form = new frmArchivos("T_SOCIEDADES"))
                using (ResponderSi(form))
                {
                    form.Show();
                    DataGridView lista = Campo<DataGridView>(form, "dtDesc");
                    // Making a cell of the matching row current selects it for Baja; First throws
                    // if the type is not listed.
                    lista.CurrentCell = lista.Rows.Cast<DataGridViewRow>().First(r => r.Cells["C_ID"].Value.ToString() == tipo.ToString()).Cells["DESCRIPCION"];
                    Campo<ToolStripButton>(form, "Baja").PerformClick();
                    // Any confirmation this raises is answered Yes by ResponderSi.
                    Campo<Button>(form, "Agregar").PerformClick();
                }
            }
            Assert.Equal(0, Convert.ToInt32(BaseDatos.Valor("SELECT COUNT(*) FROM T_SOCIEDADES WHERE C_T_SOCIEDAD = 901")));
            Assert.Equal(1, Convert.ToInt32(BaseDatos.Valor("SELECT COUNT(*) FROM T_SOCIEDADES WHERE C_T_SOCIEDAD = 902")));
        }

        // Responde "Sí" a los cuadros de pregunta que abra el programa.
        private static Timer ResponderSi(Form propio)
        {
            // Every 100 ms sets Yes on each modal form except the one under test, closing it; the
            // caller disposes the timer through using, which stops it.
            Timer reloj = new Timer { Interval = 100 };
            reloj.Tick += (s, e) =>
            {
                // ToList copies OpenForms first, because closing forms changes that collection
                // during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != propio && f.Modal).ToList())
                    f.DialogResult = DialogResult.Yes;
            };
            reloj.Start();
            return reloj;
        }

        /// <summary>
        /// Opens frmBNotarios of kind tipo and returns true as soon as a row of dtNotarios has
        /// C_NOTARIO equal to notario; the form is disposed on return.
        /// </summary>
        private static bool Listado(string tipo, int notario)
        {
            using (frmBNotarios lista = new frmBNotarios(tipo))
            {
                lista.Show();
                foreach (DataGridViewRow r in Campo<DataGridView>(lista, "dtNotarios").Rows)
                    if (r.Cells["C_NOTARIO"].Value.ToString() == notario.ToString()) return true;
                return false;
            }
        }

        [Fact]
        public void frmNotarios_DaDeBajaYRestauraAlNotario()
        {
            // Notario 901 starts active, so it is in the "B" list before any change.
            BaseDatos.Ejecutar("INSERT INTO NOTARIOS (C_NOTARIO, APELLIDO, NOMBRES, PREFIJO, C_REGISTRO, CARNET, JURISDICCION, C_CONDICION) VALUES (901, 'GOMEZ', 'ANA', 'Esc. Ana Gomez', 12, 5001, 1, 2)");
            Assert.True(Listado("B", 901));
            // B runs first, so R has a notario in baja to restore.
            foreach (string tipo in new[] { "B", "R" })
            {
                using (frmNotarios form = new frmNotarios(tipo, 901))
                using (ResponderSi(form))
                {
                    form.Show();
                    Assert.Equal("Esc. Ana Gomez", Campo<TextBox>(form, "textPrefijo").Text);
                    // Any confirmation is answered Yes by ResponderSi.
                    Campo<ToolStripButton>(form, "Confirmar").PerformClick();
                }
                // After B, BAJA is true and the notario is listed under R, not under B; after R
                // the reverse holds.
                Assert.Equal(tipo == "B", Convert.ToBoolean(BaseDatos.Valor("SELECT BAJA FROM NOTARIOS WHERE C_NOTARIO = 901")));
                Assert.Equal(tipo == "B", Listado("R", 901));
                Assert.Equal(tipo == "R", Listado("B", 901));
            }
        }

        [Fact]
        public void frmCTramites_ListaLosTramitesDelAsuntoSegunSuEstado()
        {
            // An asunto with no trámites yet.
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS (C_ASUNTO, ENCAB, C_NOTARIO) VALUES (9501, 'PRUEBA TRAMITES', 1)");
            using (frmTramites form = new frmTramites(9501, 1, 1))
            {
                form.Show();
                // Trámite 2, shown below as "Certificado de inhibición", is saved with no delivery
                // date.
                Campo<ComboBox>(form, "comboTramite").SelectedValue = 2;
                Campo<TextBox>(form, "textNroTramite").Text = "INH-77";
                Campo<ToolStripButton>(form, "Grabar").PerformClick();
                // Trámite 1, shown as "Certificado de dominio", gets a delivery date; Checked is
                // set after Value, and the query later expects that date as FENTREGA.
                Campo<ComboBox>(form, "comboTramite").SelectedValue = 1;
                Campo<TextBox>(form, "textNroTramite").Text = "DOM-88";
                DateTimePicker entrega = Campo<DateTimePicker>(form, "FechaEntrega");
                entrega.Value = new DateTime(2030, 4, 2);
                entrega.Checked = true;
                Campo<ToolStripButton>(form, "Grabar").PerformClick();
                Assert.Equal(2, Campo<DataGridView>(form, "dtTramites").Rows.Count);
            }

            using (frmCTramites consulta = new frmCTramites())
            {
                consulta.Show();
                DataGridView grilla = Campo<DataGridView>(consulta, "dtTramites");
                // TramitesPE must list the trámite without delivery date and not the delivered
                // one.
                Campo<RadioButton>(consulta, "TramitesPE").Checked = true;
                Campo<Button>(consulta, "BtnConsulta").PerformClick();
                Assert.Contains(grilla.Rows.Cast<DataGridViewRow>(), r => r.Cells["TRAMITE"].Value.ToString() == "Certificado de inhibición" && r.Cells["C_ASUNTO"].Value.ToString() == "9501");
                Assert.DoesNotContain(grilla.Rows.Cast<DataGridViewRow>(), r => r.Cells["TRAMITE"].Value.ToString() == "Certificado de dominio" && r.Cells["C_ASUNTO"].Value.ToString() == "9501");

                // TramitesE must list the delivered trámite, with FENTREGA equal to the short date
                // in the current culture.
                Campo<RadioButton>(consulta, "TramitesE").Checked = true;
                Campo<Button>(consulta, "BtnConsulta").PerformClick();
                Assert.Contains(grilla.Rows.Cast<DataGridViewRow>(), r => r.Cells["TRAMITE"].Value.ToString() == "Certificado de dominio" && r.Cells["FENTREGA"].Value.ToString() == new DateTime(2030, 4, 2).ToShortDateString());
                Assert.DoesNotContain(grilla.Rows.Cast<DataGridViewRow>(), r => r.Cells["TRAMITE"].Value.ToString() == "Certificado de inhibición" && r.Cells["C_ASUNTO"].Value.ToString() == "9501");

                // devuelto: en Terminados, ya no en Entregados
                BaseDatos.Ejecutar("UPDATE TRAMITES SET FECHA_REGISTRO = '20300410', FECHA_DEVOLUCION = '20300420' WHERE C_ASUNTO = 9501 AND C_TRAMITE = 1");
                // The radio button is still on TramitesE, so this repeats the delivered query.
                Campo<Button>(consulta, "BtnConsulta").PerformClick();
                Assert.DoesNotContain(grilla.Rows.Cast<DataGridViewRow>(), r => r.Cells["TRAMITE"].Value.ToString() == "Certificado de dominio" && r.Cells["C_ASUNTO"].Value.ToString() == "9501");
                // TramitesT must now include the returned trámite.
                Campo<RadioButton>(consulta, "TramitesT").Checked = true;
                Campo<Button>(consulta, "BtnConsulta").PerformClick();
                Assert.Contains(grilla.Rows.Cast<DataGridViewRow>(), r => r.Cells["TRAMITE"].Value.ToString() == "Certificado de dominio" && r.Cells["C_ASUNTO"].Value.ToString() == "9501");
            }
        }

        [Fact]
        public void frmFoliado_DaElFolioSiguienteALaEscrituraSinFolio()
        {
            // Registry 931 with one notary and three escrituras of 2029: 9311 already on folio 1,
            // 9312 and 9313 on folio 0.
            BaseDatos.Ejecutar("INSERT INTO REGISTROS (C_REGISTRO) VALUES (931)");
            BaseDatos.Ejecutar("INSERT INTO NOTARIOS (C_NOTARIO, APELLIDO, PREFIJO, C_REGISTRO, JURISDICCION) VALUES (931, 'FOLIO', 'Esc. Folio', 931, 1)");
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS (C_ASUNTO, C_NOTARIO, FECHA, NUMERO, FOLIO, ENCAB) VALUES (9311, 931, '20290310', 1, 1, 'PRIMERA'), (9312, 931, '20290315', 2, 0, 'SEGUNDA'), (9313, 931, '20290320', 3, 0, 'TERCERA')");
            using (frmFoliado form = new frmFoliado())
            using (Dialogos dialogos = new Dialogos(form))
            {
                form.Show();
                Campo<ComboBox>(form, "comboRegistro").SelectedValue = 931;
                // Registry 931 with year 2029 selects exactly the three escrituras.
                Campo<NumericUpDown>(form, "Año").Value = 2029;
                Campo<Button>(form, "Consultar").PerformClick();
                DataGridView grilla = Campo<DataGridView>(form, "dtEscrituras");
                Assert.Equal(3, grilla.Rows.Count);
                // Worked: row 0, the escritura on folio 1, gets 4 hojas and covers folios 1 to 4,
                // so 9312 starts on 5; 9313 starts on 6, one folio later, with 9312's HOJAS left
                // as loaded.
                grilla.Rows[0].Cells["HOJAS"].Value = "4";
                Campo<ToolStripButton>(form, "Foliar").PerformClick();
            }
            Assert.Equal(5, Convert.ToInt32(BaseDatos.Valor("SELECT FOLIO FROM ASUNTOS WHERE C_ASUNTO = 9312")));
            Assert.Equal(6, Convert.ToInt32(BaseDatos.Valor("SELECT FOLIO FROM ASUNTOS WHERE C_ASUNTO = 9313")));
        }
    }
}
