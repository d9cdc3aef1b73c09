/*
 * Covers program startup and the main window. One test runs the configuration loader in a separate
 * AppDomain that reads the program's own config file; the loaded values come back as domain data.
 * Other tests seed holidays, messages, matters, users and registers. They check how the main
 * window's calendar colours days and what Mensajes_Agenda.Cargo_Mensajes puts in a bare agenda
 * grid. They also check that the MDI shell shuts itself down when an extra terminal is registered.
 * Tests pump the message loop with Application.DoEvents where windows react to events, and several
 * delete their seeded rows in finally blocks.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Windows.Forms;
using VelsaRa.CapaGestion;
using Xunit;

namespace VelsaRa.Tests
{
    // El arranque y la ventana principal (InicialGestion): calendario, agenda del día y terminales.
    [Collection("Base")]
    public class InicioTests
    {
        /// <summary>
        /// xUnit creates an instance per test, so Cultura is applied before each one.
        /// </summary>
        public InicioTests(BaseDatos baseDatos)
        {
            BaseDatos.Cultura();
        }

        [Fact]
        public void Arranque_LlenaVariablesDesdeLaConfiguracion()
        {
            // Un dominio con la configuración del programa (VelsaRa.exe.config), como al arrancar.
            string exe = typeof(Program.Variables).Assembly.Location;
            // ApplicationBase points at the test folder so this assembly loads in the new domain.
            // ConfigurationFile points at VelsaRa.exe.config, so ConfigurationManager inside the
            // domain sees the program's settings rather than the test host's.
            AppDomain dominio = AppDomain.CreateDomain("Arranque", null, new AppDomainSetup { ApplicationBase = System.IO.Path.GetDirectoryName(GetType().Assembly.Location), ConfigurationFile = exe + ".config" });
            try
            {
                // Arranque is static, so only the delegate crosses domains, and its results come
                // back as strings through SetData and GetData.
                dominio.DoCallBack(Arranque);
                // Expected values are read straight from the same config file, so the test holds
                // for whatever connection string and user it contains.
                Assert.Equal(ConfigurationManager.OpenExeConfiguration(exe).ConnectionStrings.ConnectionStrings["VelsaRa"].ConnectionString, dominio.GetData("WBaseMG"));
                Assert.Equal(ConfigurationManager.OpenExeConfiguration(exe).AppSettings.Settings["Usuario"].Value, dominio.GetData("WC_Usuario"));
                // WHabilitaGestion and WMaquinas joined with a space; the test expects False and
                // 1.
                Assert.Equal("False 1", dominio.GetData("Licencia"));
            }
            finally
            {
                // Unloaded even on failure, which discards the statics loaded inside it.
                AppDomain.Unload(dominio);
            }
        }

        private static void Arranque()
        {
            // Runs inside the new domain, so Program.Variables here are that domain's statics, not
            // the test domain's.
            VelsaRa.Program.Inicio.CargoConfiguracion();
            AppDomain.CurrentDomain.SetData("WBaseMG", Program.Variables.WBaseMG);
            AppDomain.CurrentDomain.SetData("WC_Usuario", Program.Variables.WC_Usuario.ToString());
            AppDomain.CurrentDomain.SetData("Licencia", Program.Variables.WHabilitaGestion + " " + Program.Variables.WMaquinas);
        }

        private static Color Marca(DataGridView calendario, DateTime dia)
        {
            // Even rows hold day labels in dd MMMM form across seven columns, and the mark colour
            // sits on the cell directly below the label.
            foreach (DataGridViewRow fila in calendario.Rows)
                for (int j = 0; j <= 6; j++)
                    if (fila.Index % 2 == 0 && Convert.ToString(fila.Cells[j].Value) == dia.ToString("dd MMMM"))
                        return calendario.Rows[fila.Index + 1].Cells[j].Style.BackColor;
            throw new InvalidOperationException("El día no está en el calendario");
        }

        private static DateTime DiaHabil(int dia)
        {
            // A weekend date moves forward to Monday, e.g. a Saturday 5th becomes the 7th. The
            // largest input used, 26, reaches at most 28, which every month has.
            DateTime fecha = new DateTime(DateTime.Now.Year, DateTime.Now.Month, dia);
            while (fecha.DayOfWeek == DayOfWeek.Saturday || fecha.DayOfWeek == DayOfWeek.Sunday) fecha = fecha.AddDays(1);
            return fecha;
        }

        [Fact]
        public void Calendario_MarcaFeriadoMensajeYVencimientoEnSusDias()
        {
            // Three weekdays of the current month, one for each kind of mark.
            DateTime feriado = DiaHabil(5), mensaje = DiaHabil(12), vence = DiaHabil(19);
            BaseDatos.Ejecutar("INSERT INTO FERIADOS (FECHA, DESCRIPCION) VALUES ('" + feriado.ToString("yyyyMMdd") + "', 'Prueba calendario')");
            BaseDatos.Ejecutar("INSERT INTO MENSAJES (C_USUARIO, FECHA, ACTO, AGENDA) VALUES (1, '" + mensaje.ToString("yyyyMMdd") + " 10:00', 'Prueba calendario', 1)");
            BaseDatos.Ejecutar("INSERT INTO MENSAJES_USUARIOS (ID_MENSAJE, C_USUARIO) SELECT MAX(ID_MENSAJE), 1 FROM MENSAJES");
            // The matter is dated 45 days before vence, and the calendar is expected to mark vence
            // itself.
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS (C_ASUNTO, C_ACTO, C_NOTARIO, ENCAB, FECHA) VALUES (9801, 1, 1, 'Prueba calendario', '" + vence.AddDays(-45).ToString("yyyyMMdd") + "')");
            BaseDatos.Ejecutar("UPDATE USUARIOS SET USUARIO_W = '' WHERE C_USUARIO <> 1");
            try
            {
                using (InicialGestion principal = new InicialGestion())
                using (new Dialogos(principal))
                {
                    principal.Show();
                    // Processes pending window messages, so work triggered after Show has filled
                    // the calendar before it is read.
                    Application.DoEvents();
                    DataGridView calendario = (DataGridView)typeof(InicialGestion).GetField("dtCalendario", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(principal);
                    Assert.Equal(Color.Red, Marca(calendario, feriado));
                    Assert.Equal(Color.RoyalBlue, Marca(calendario, mensaje));
                    Assert.Equal(Color.RoyalBlue, Marca(calendario, vence));
                    // A weekday with nothing seeded must not get the blue mark.
                    Assert.NotEqual(Color.RoyalBlue, Marca(calendario, DiaHabil(26)));
                    principal.Close();
                    // Closing the main window must leave user 1's USUARIO_W empty.
                    Assert.Equal("", BaseDatos.Valor("SELECT USUARIO_W FROM USUARIOS WHERE C_USUARIO = 1"));
                }
            }
            finally
            {
                BaseDatos.Ejecutar("DELETE FROM ASUNTOS WHERE C_ASUNTO = 9801");
                BaseDatos.Ejecutar("DELETE FROM MENSAJES WHERE ACTO = 'Prueba calendario'");
            }
        }

        [Fact]
        public void Agenda_ListaElMensajeYElFeriadoDelDia()
        {
            // User 902 writes the message and user 1 receives it with RECORDAR 1, on the same day
            // as a seeded holiday.
            BaseDatos.Ejecutar("INSERT INTO USUARIOS (C_USUARIO, C_PERFIL, APYNOM) VALUES (902, 1, 'Otro usuario')");
            BaseDatos.Ejecutar("INSERT INTO MENSAJES (C_USUARIO, FECHA, ACTO, AGENDA) VALUES (902, '20300514 09:30', 'Firmar escritura', 1)");
            BaseDatos.Ejecutar("INSERT INTO MENSAJES_USUARIOS (ID_MENSAJE, C_USUARIO, RECORDAR) SELECT MAX(ID_MENSAJE), 1, 1 FROM MENSAJES");
            BaseDatos.Ejecutar("INSERT INTO FERIADOS (FECHA, DESCRIPCION) VALUES ('20300514', 'Feriado de prueba')");
            DataGridView agenda = new DataGridView();
            // Cargo_Mensajes fills cells by these column names, so a plain grid with them is
            // enough.
            foreach (string columna in new[] { "Hora", "Sobre", "Mensaje", "ID_MENSAJE" }) agenda.Columns.Add(columna, columna);
            VelsaRa.Clases.Mensajes_Agenda.Cargo_Mensajes(new DateTime(2030, 5, 14), agenda);
            // The message comes first, labelled with the sender's APYNOM, then the holiday; the
            // grid's blank new row is left out.
            Assert.Equal(new[] { "Firmar escritura (Mensaje de Otro usuario)", "Feriado de prueba" },
                agenda.Rows.Cast<DataGridViewRow>().Where(f => !f.IsNewRow).Select(f => Convert.ToString(f.Cells["Mensaje"].Value)));
            Assert.Equal("Leer", agenda.Rows[0].Cells["Sobre"].Value);
        }

        [Fact]
        public void Terminales_RechazaUnaTerminalMasAllaDeLasAutorizadasYTerminaSinError()
        {
            // Gives user 903 its own USUARIO_W, an extra terminal that the shell is expected to
            // refuse.
            BaseDatos.Ejecutar("INSERT INTO USUARIOS (C_USUARIO, C_PERFIL, APYNOM, USUARIO_W) VALUES (903, 1, 'Otra terminal', 'OTRA\\terminal')");
            System.Collections.Generic.List<Exception> errores = new System.Collections.Generic.List<Exception>();
            // Unhandled exceptions on the UI thread reach Application.ThreadException; collecting
            // them lets the test require that the shutdown raised none.
            System.Threading.ThreadExceptionEventHandler registro = (s, e) => errores.Add(e.Exception);
            Application.ThreadException += registro;
            try
            {
                using (Dialogos dialogos = new Dialogos())
                {
                    VelsaRa.CapaMenu.MDIEscribanos shell = new VelsaRa.CapaMenu.MDIEscribanos();
                    shell.Show();
                    // Pumps messages for up to 100 × 50 ms, five seconds, and stops as soon as the
                    // shell has disposed itself.
                    for (int i = 0; i < 100 && !shell.IsDisposed; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                    // Exactly one dialog text is recorded, and it must mention terminales
                    // autorizadas.
                    Assert.Contains("terminales autorizadas", Assert.Single(dialogos.Textos));
                    Assert.True(shell.IsDisposed);
                    Assert.Empty(errores);
                    Assert.Equal("", BaseDatos.Valor("SELECT USUARIO_W FROM USUARIOS WHERE C_USUARIO = 1"));
                }
                // Application.Exit deja un WM_QUIT en la cola: lo consume un diálogo propio, no el de otra prueba.
                using (Form vacio = new Form())
                {
                    // Closes as soon as it is shown, so ShowDialog returns once its loop has run.
                    vacio.Shown += (s, e) => vacio.Close();
                    vacio.ShowDialog();
                }
            }
            finally
            {
                // Unsubscribed in finally so the handler does not outlive this test.
                Application.ThreadException -= registro;
                BaseDatos.Ejecutar("DELETE FROM USUARIOS WHERE C_USUARIO = 903");
            }
        }

        [Fact]
        public void Agenda_AvisaLaExistenciaDeFoliosDeActuacion()
        {
            // Register 941 has HOJAS_AVISO_F_ACT_NOTARIAL 5 and three folios, each with C_ACTA 0.
            BaseDatos.Ejecutar("INSERT INTO REGISTROS (C_REGISTRO, HOJAS_AVISO_F_ACT_NOTARIAL) VALUES (941, 5)");
            BaseDatos.Ejecutar("INSERT INTO CERTIFICADOS_F_ACT_NOTARIAL (F_ACT_NOTARIAL, C_REGISTRO, C_ACTA) VALUES ('A1', 941, 0), ('A2', 941, 0), ('A3', 941, 0)");
            try
            {
                DataGridView agenda = new DataGridView();
                foreach (string columna in new[] { "Hora", "Sobre", "Mensaje", "ID_MENSAJE" }) agenda.Columns.Add(columna, columna);
                VelsaRa.Clases.Mensajes_Agenda.Cargo_Mensajes(new DateTime(2031, 2, 3), agenda);
                // The agenda must hold a row for Registro 941 that reports the count of three
                // folios.
                Assert.Contains(agenda.Rows.Cast<DataGridViewRow>(), f => Convert.ToString(f.Cells["Sobre"].Value) == "Registro 941" && Convert.ToString(f.Cells["Mensaje"].Value) == "Cuenta con 3 FOLIOS DE ACTUACIÓN");
            }
            finally
            {
                BaseDatos.Ejecutar("DELETE FROM REGISTROS WHERE C_REGISTRO = 941");
                BaseDatos.Ejecutar("DELETE FROM CERTIFICADOS_F_ACT_NOTARIAL WHERE C_REGISTRO = 941");
            }
        }
    }
}
