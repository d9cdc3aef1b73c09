/*
 * Drives the program's windows the way a user would, to check that a window opened from a modal
 * window saves its data, closes, and leaves the window that opened it showing the change. Modal
 * shows the window under test with ShowDialog and runs the test's steps from its Shown event,
 * inside that window's message loop. Each step that opens a further window first sets up an Al
 * timer, which acts on that window once it is active. Invocar calls the windows' private handlers
 * by name, and Control finds their controls by name. A 20-second limit and a message-box closer
 * keep an unanswered dialog from hanging the run.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VelsaRa.CapaFacturación;
using VelsaRa.CapaGestion;
using Xunit;

namespace VelsaRa.Tests
{
    // Ventanas que el programa abre desde una ventana modal: se cierran y su llamador se entera (en Mono, Close() no
    // cierra una ventana mientras otra modal es la activa).
    [Collection("Base")]
    public class VentanasTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so BaseDatos.Cultura runs before every test;
        /// the injected fixture is otherwise unused here.
        /// </summary>
        public VentanasTests(BaseDatos baseDatos)
        {
            BaseDatos.Cultura();
        }

        /// <summary>
        /// Walks up from the runtime type until some class declares the non-public instance method,
        /// so handlers inherited from a base form are found too; the method must exist somewhere in
        /// that chain.
        /// </summary>
        internal static void Invocar(Form form, string metodo, params object[] argumentos)
        {
            Type tipo = form.GetType();
            while (tipo.GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance) == null) tipo = tipo.BaseType;
            MethodInfo m = tipo.GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance);
            // A method with no parameters gets null. A handler called with no extra arguments gets
            // (null, EventArgs.Empty) as sender and event args. Otherwise the given arguments pass
            // through as they are, as in the cell-click calls below that pass a grid and a
            // DataGridViewCellEventArgs.
            m.Invoke(form, m.GetParameters().Length == 0 ? null : argumentos.Length == 0 ? new object[] { null, EventArgs.Empty } : argumentos);
        }

        internal static T Control<T>(Form form, string nombre) where T : Control
        {
            // Searches nested containers as well, takes the first control with that name and casts
            // it to T; the name must exist or the indexer throws.
            return (T)form.Controls.Find(nombre, true)[0];
        }

        // Muestra la ventana modal como la abre el programa y hace 'paso' en ella, cerrando los cuadros de mensaje (ni Sí
        // ni No); devuelve false si a los 20 s quedaba alguna ventana abierta (se cierran entonces).
        internal static bool Modal(Form form, Action paso)
        {
            // Set to false only by the deadline timer. It is read after ShowDialog returns,
            // because both timers tick on the UI thread inside the dialog's message loop.
            bool aTiempo = true;
            using (Timer plazo = new Timer { Interval = 20000 })
            using (Timer mensajes = new Timer { Interval = 100, Enabled = true })
            {
                mensajes.Tick += (s, e) =>
                {
                    // Every 100 ms, closes every open form whose type name is MessageBoxForm,
                    // including message boxes raised inside nested dialogs, since those dialogs
                    // run their own loops on the same thread.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) f.Close();
                };
                plazo.Tick += (s, e) =>
                {
                    // Stops first so the deadline fires only once.
                    plazo.Stop();
                    aTiempo = false;
                    // Setting DialogResult on a modal form closes it. Going through the modal
                    // forms in reverse order of OpenForms cancels the most recently opened dialog
                    // first, letting each outer ShowDialog return in turn.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).Reverse().ToList()) f.DialogResult = DialogResult.Cancel;
                };
                // The steps run once the window is on screen and inside its loop. Closing it
                // afterwards makes ShowDialog return, which ends Modal.
                form.Shown += (s, e) => { paso(); form.Close(); };
                plazo.Start();
                form.ShowDialog();
            }
            return aTiempo;
        }

        // Hace 'accion' con la primera ventana T que se muestre, ya activa: Mono no cierra una ventana
        // mientras otra ventana modal es la activa.
        internal static Timer Al<T>(Action<T> accion) where T : Form
        {
            // The returned timer is meant to be wrapped in using around the call that opens the
            // window. Its ticks run inside that call's nested ShowDialog loop, and disposing it
            // after the call returns stops polling.
            Timer reloj = new Timer { Interval = 100 };
            bool hecho = false;
            reloj.Tick += (s, e) =>
            {
                // Requires the form to be both visible and Form.ActiveForm, not just open, because
                // a window cannot be closed while another modal window is the active one.
                T ventana = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && Form.ActiveForm == f);
                if (ventana == null || hecho) return;
                // Set before the action runs. The action may itself open a modal window whose loop
                // keeps this timer ticking, and without the flag the same window would be handled
                // again.
                hecho = true;
                accion(ventana);
            };
            reloj.Start();
            return reloj;
        }

        [Fact]
        public void frmInmuebles_BorrarYCopiar_CierranLaVentanaYRefrescanLaLista()
        {
            // Each test uses its own key values (9121 to 9130 for matters), so rows left by other
            // tests in the shared database do not match.
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS (C_ASUNTO, C_NOTARIO, C_JURISDICCION) VALUES (9121, 1, 1), (9122, 1, 1)");
            BaseDatos.Ejecutar("INSERT INTO INMPBA (C_INMUEBLE, C_ASUNTO, CALLE, NRO) VALUES (7121, 9121, 'Calle 9', '10'), (7122, 9122, 'Calle Otra', '20')");
            int trasBorrar = -1, trasCopiar = -1;
            using (frmInmuebles lista = new frmInmuebles(9121, 1))
            {
                DataGridView grilla = Control<DataGridView>(lista, "dgInmueble");
                Assert.True(Modal(lista, () =>
                {
                    // Selects property 7121 as the one to delete; Borrar_Click then opens
                    // frmInmBSAS, and the Al action confirms the deletion there.
                    lista.WC_Inmueble = 7121;
                    using (Al<frmInmBSAS>(f => Invocar(f, "Confirmar_Click")))
                        Invocar(lista, "Borrar_Click");
                    // Counted right after the dialog returns, so 0 proves the list refreshed
                    // without being reopened.
                    trasBorrar = grilla.Rows.Count;
                    using (Al<frmBInmuebles>(f =>
                    {
                        // In the search window, switches to search by matter, looks up matter 9122
                        // and clicks the first row to copy its property (7122, "Calle Otra" 20)
                        // into matter 9121.
                        Invocar(f, "BAsunto_Click");
                        Control<TextBox>(f, "textBusco").Text = "9122";
                        Invocar(f, "Buscar_Click");
                        DataGridView hallados = Control<DataGridView>(f, "dtClientes");
                        // A visible column is chosen for the current cell because a DataGridView
                        // will not make a hidden column's cell current.
                        hallados.CurrentCell = hallados.Rows[0].Cells[hallados.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
                        Invocar(f, "dtClientes_CellClick", hallados, new DataGridViewCellEventArgs(0, 0));
                    }))
                        Invocar(lista, "CopiaInmueble_Click");
                    trasCopiar = grilla.Rows.Count;
                }));
                // Read while the list form still exists, before using disposes it. Street and
                // number appear combined in CALLE_N_DEP.
                Assert.Equal("Calle Otra 20", grilla.Rows[0].Cells["CALLE_N_DEP"].Value);
            }
            Assert.Equal(0, trasBorrar);
            Assert.Equal(1, trasCopiar);
            // Both helper windows must be gone, not merely hidden behind the list.
            Assert.Empty(Application.OpenForms.Cast<Form>().Where(f => f is frmInmBSAS || f is frmBInmuebles));
        }

        [Fact]
        public void frmFormularioM_DesdeFrmFormulario_SeCierraTrasGrabar()
        {
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS (C_ASUNTO, C_NOTARIO, C_JURISDICCION) VALUES (9123, 1, 1)");
            using (frmFormulario form = new frmFormulario(9123, 0))
            {
                Assert.True(Modal(form, () =>
                {
                    // A form type must be selected before Modificacion_Click opens frmFormularioM
                    // for it.
                    Control<ComboBox>(form, "comboF").SelectedValue = 1;
                    using (Al<frmFormularioM>(f => Invocar(f, "Confirmar_Click")))
                        Invocar(form, "Modificacion_Click");
                }));
            }
            Assert.Empty(Application.OpenForms.OfType<frmFormularioM>());
        }

        [Fact]
        public void frmComienzoFact_ClienteExistente_DosVecesSeguidas()
        {
            BaseDatos.Ejecutar("INSERT INTO CLIENTES (C_CLIENTE, APELLIDO, NOMBRES, PREFIJO, PERSONA_FISICA, BAJA) VALUES (9124, 'ALVAREZ', 'ANA', 'ALVAREZ ANA', 1, 0), (9125, 'BENITEZ', 'LUIS', 'BENITEZ LUIS', 1, 0)");
            using (frmComienzoFact comienzo = new frmComienzoFact("", 0, 2))
            {
                DataGridView grilla = Control<DataGridView>(comienzo, "dgPartes");
                string primero = "", segundo = "";
                Assert.True(Modal(comienzo, () =>
                {
                    // Runs the same pick twice in a row, so the second search and double click
                    // must also close frmBClientesF and fill the list.
                    foreach (string apellido in new[] { "ALVAREZ", "BENITEZ" })
                    {
                        using (Al<frmBClientesF>(f =>
                        {
                            Control<TextBox>(f, "textBusco").Text = apellido;
                            Invocar(f, "Buscar_Click");
                            // Passes a null sender with row 0 of the search results, the first
                            // client that matches the surname.
                            Invocar(f, "dtClientes_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
                        }))
                            Invocar(comienzo, "MClienteExistente_Click");
                        // Row 0 is read after each pick: ALVAREZ after the first pass and BENITEZ
                        // after the second show that the latest choice is what appears in the
                        // first row.
                        if (apellido == "ALVAREZ") primero = grilla.Rows[0].Cells["APELLIDO"].Value.ToString();
                        else segundo = grilla.Rows[0].Cells["APELLIDO"].Value.ToString();
                    }
                }));
                Assert.Equal("ALVAREZ", primero);
                Assert.Equal("BENITEZ", segundo);
            }
            Assert.Empty(Application.OpenForms.OfType<frmBClientesF>());
        }

        [Fact]
        public void frmSociedades_AgendarDesdeLaGrilla_VinculaALaParte()
        {
            BaseDatos.Ejecutar("INSERT INTO CLIENTES (C_CLIENTE, APELLIDO, PREFIJO, PERSONA_FISICA, BAJA) VALUES (9126, 'GAMMA S.A.', 'GAMMA S.A.', 0, 0)");
            BaseDatos.Ejecutar("INSERT INTO CLIENTES_SOCIEDAD (C_CLIENTE, C_T_SOCIEDAD, NOMBRE_FANTASIA, INICIO_ACTIVIDAD, C_PROVINCIA_INSCRIPCION) VALUES (9126, 1, 'GAMMA', '20000101', 1)");
            BaseDatos.Ejecutar("INSERT INTO CLIENTES_PARTES (C_CLIENTE, C_ROL_SOCIEDADES, APELLIDO, NOMBRES, SEXO, C_CLIENTE_PARTE, NOTA) VALUES (9126, 1, 'PEREYRA', 'JUAN', 'M', 0, '')");
            string enGrilla = "";
            using (frmSociedades form = new frmSociedades(9126, "", 1))
            {
                DataGridView partes = Control<DataGridView>(form, "dtPartes");
                Assert.True(Modal(form, () =>
                {
                    // Clicking the AGENDA cell of the single partner row opens frmSocPartes for
                    // that partner.
                    partes.CurrentCell = partes.Rows[0].Cells["AGENDA"];
                    using (Al<frmSocPartes>(p =>
                    {
                        // Nested Al: this timer is created inside the outer action and handles
                        // frmClientes, which frmSocPartes opens from Agendar_Click. It types a
                        // document number and confirms, creating the client.
                        using (Al<frmClientes>(c => { Control<TextBox>(c, "textDocumento").Text = "30999888"; Invocar(c, "Confirmar_Click"); }))
                            Invocar(p, "Agendar_Click");
                        Invocar(p, "Confirmar_Click");
                    }))
                        Invocar(form, "dtPartes_CellClick", partes, new DataGridViewCellEventArgs(partes.Columns["AGENDA"].Index, 0));
                    // The partner row must now carry the code of the client just created; it is
                    // compared with the database below.
                    enGrilla = partes.Rows[0].Cells["C_CLIENTE_PARTE"].Value.ToString();
                }));
            }
            object cliente = BaseDatos.Valor("SELECT C_CLIENTE FROM CLIENTES WHERE APELLIDO = 'PEREYRA'");
            Assert.Equal(cliente.ToString(), enGrilla);
            Assert.Empty(Application.OpenForms.OfType<frmSocPartes>());
        }

        // Ventanas que abren las ventanas modales: tras su propio aviso graban, se cierran y su llamador muestra el cambio.
        [Fact]
        public void frmEtiquetas_AltaTrasElAvisoYBaja_RefrescanLaLista()
        {
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS (C_ASUNTO, C_NOTARIO, C_JURISDICCION) VALUES (9127, 1, 1)");
            int trasAlta = -1, trasBaja = -1;
            using (frmEtiquetas lista = new frmEtiquetas(9127))
            {
                DataGridView grilla = Control<DataGridView>(lista, "dgEtiqueta");
                Assert.True(Modal(lista, () =>
                {
                    using (Al<frmEtiqueta>(f =>
                    {
                        // The first confirm runs with empty fields, so the form shows its own
                        // warning, which Modal's timer closes; the form must stay open for the
                        // second confirm to save the label.
                        Invocar(f, "Confirmar_Click");
                        Control<TextBox>(f, "txtEtiqueta").Text = "Llaves";
                        Control<TextBox>(f, "txtContenido").Text = "En la caja fuerte";
                        Invocar(f, "Confirmar_Click");
                    }))
                        Invocar(lista, "Agregar_Click");
                    trasAlta = grilla.Rows.Count;
                    // The same window type opened from Borrar_Click, confirmed at once to delete
                    // the only label.
                    using (Al<frmEtiqueta>(f => Invocar(f, "Confirmar_Click")))
                        Invocar(lista, "Borrar_Click");
                    trasBaja = grilla.Rows.Count;
                }));
            }
            Assert.Equal(1, trasAlta);
            Assert.Equal(0, trasBaja);
            // Checks the table as well as the grid, so the delete really reached the database.
            Assert.Equal(0L, Convert.ToInt64(BaseDatos.Valor("SELECT COUNT(*) FROM ETIQUETAS WHERE C_ASUNTO = 9127")));
        }

        [Fact]
        public void frmSociedades_DireccionTrasElAviso_CambiaLaGrilla()
        {
            BaseDatos.Ejecutar("INSERT INTO CLIENTES (C_CLIENTE, APELLIDO, PREFIJO, PERSONA_FISICA, BAJA) VALUES (9128, 'DELTA S.A.', 'DELTA S.A.', 0, 0)");
            BaseDatos.Ejecutar("INSERT INTO CLIENTES_SOCIEDAD (C_CLIENTE, C_T_SOCIEDAD, NOMBRE_FANTASIA, INICIO_ACTIVIDAD, C_PROVINCIA_INSCRIPCION) VALUES (9128, 1, 'DELTA', '20000101', 1)");
            BaseDatos.Ejecutar("INSERT INTO CLIENTES_DIRECCION (C_CLIENTE, C_DIRECCION, CALLE_N_DEP, NUMERO, LOCALIDAD, C_POSTAL, C_PROVINCIA) VALUES (9128, 1, 'CALLE 7', '100', 'LA PLATA', '1900', 1)");
            string localidad = "";
            using (frmSociedades form = new frmSociedades(9128, "", 1))
            {
                DataGridView grilla = Control<DataGridView>(form, "dtDireccion");
                Assert.True(Modal(form, () =>
                {
                    grilla.CurrentCell = grilla.Rows[0].Cells["Ingresar"];
                    using (Al<frmDirecciones>(d =>
                    {
                        // An empty locality triggers the form's own warning on the first confirm;
                        // the second confirm saves "CITY BELL".
                        Control<TextBox>(d, "textLocalidad").Text = "";
                        Invocar(d, "Confirmar_Click");
                        Control<TextBox>(d, "textLocalidad").Text = "CITY BELL";
                        Invocar(d, "Confirmar_Click");
                    }))
                        Invocar(form, "dtDireccion_CellClick", grilla, new DataGridViewCellEventArgs(grilla.Columns["Ingresar"].Index, 0));
                    localidad = grilla.Rows[0].Cells["LOCALIDAD"].Value.ToString();
                }));
            }
            Assert.Equal("CITY BELL", localidad);
        }

        [Fact]
        public void frmARBA_InmuebleTrasElAviso_SeGrabaYRefrescaLaGrilla()
        {
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS (C_ASUNTO, C_NOTARIO, C_JURISDICCION) VALUES (9129, 1, 1)");
            BaseDatos.Ejecutar("INSERT INTO INMPBA (C_INMUEBLE, C_ASUNTO, CALLE, NRO, SUPERFICIE) VALUES (7129, 9129, 'Calle 9', '10', 300)");
            string inmueble = "";
            using (frmARBA form = new frmARBA(9129))
            {
                DataGridView grilla = Control<DataGridView>(form, "dtCert");
                Assert.True(Modal(form, () =>
                {
                    grilla.CurrentCell = grilla.Rows[0].Cells["INMUEBLE"];
                    using (Al<frmInmBSAS>(i =>
                    {
                        // Same pattern as the address test: an empty street first draws a warning,
                        // then "Calle 12" is saved.
                        Control<TextBox>(i, "textCalle").Text = "";
                        Invocar(i, "Confirmar_Click");
                        Control<TextBox>(i, "textCalle").Text = "Calle 12";
                        Invocar(i, "Confirmar_Click");
                    }))
                        Invocar(form, "dtCert_CellClick", grilla, new DataGridViewCellEventArgs(grilla.Columns["INMUEBLE"].Index, 0));
                    inmueble = grilla.Rows[0].Cells["INMUEBLE"].Value.ToString();
                }));
            }
            // StartsWith because the cell may hold more text after street and number; the number
            // 10 comes from the seeded row.
            Assert.StartsWith("Calle 12 10", inmueble);
        }

        [Fact]
        public void frmRelaciones_VerComparecenciaGenerada_GuardaLoEditado()
        {
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS (C_ASUNTO, C_NOTARIO, C_JURISDICCION) VALUES (9130, 1, 1)");
            BaseDatos.Ejecutar("INSERT INTO PARTES (C_ASUNTO, C_PARTE, C_COD_PARTE, APELLIDO, NOMBRES, SEXO) VALUES (9130, 1, 1, 'ALVAREZ', 'ROBERTO', 'M')");
            string enGrilla = "";
            using (frmRelaciones form = new frmRelaciones(9130))
            {
                DataGridView compa = Control<DataGridView>(form, "dgCompa");
                Assert.True(Modal(form, () =>
                {
                    compa.CurrentCell = compa.Rows[0].Cells["TipoParte"];
                    // Clicks column index 1 (the TipoParte column) first, before asking to see the
                    // generated appearance text for the party.
                    Invocar(form, "dgCompa_CellClick", compa, new DataGridViewCellEventArgs(1, 0));
                    compa.CurrentCell = compa.Rows[0].Cells["VerComparecencia"];
                    using (Al<frmAmpliaTxt>(a => { Control<TextBox>(a, "textTexto").Text = "ROBERTO ALVAREZ, editado"; Invocar(a, "Confirmar_Click"); }))
                        Invocar(form, "dgCompa_CellClick", compa, new DataGridViewCellEventArgs(4, 0));
                    enGrilla = compa.Rows[0].Cells["CompaTexto"].Value.ToString();
                }));
            }
            Assert.Equal("ROBERTO ALVAREZ, editado", enGrilla);
            Assert.Empty(Application.OpenForms.OfType<frmAmpliaTxt>());
        }

        [Fact]
        public void frmITI_GAN_ExportacionTrasSuAviso_SeCierra()
        {
            // The export writes beneath the executable's folder, so the target directory is
            // created first; CreateDirectory does nothing if it already exists.
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\AFIP_PRESENTACIONES\EXPORTACIONES_A_SICORE");
            using (frmITI_GAN form = new frmITI_GAN(172))
                Assert.True(Modal(form, () =>
                {
                    // Exports, then leaves the export window through Salir_Click; the test checks
                    // that it is closed afterwards.
                    using (Al<frmITIExport>(x => { Invocar(x, "Exportacion_Click"); Invocar(x, "Salir_Click"); }))
                        Invocar(form, "Exportar_Click");
                }));
            Assert.Empty(Application.OpenForms.OfType<frmITIExport>());
        }
    }
}
