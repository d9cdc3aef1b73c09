/*
 * Drives the client forms as a user would, but from code. Texto sets a control's text by name,
 * Ejecuto invokes a private handler by reflection, and Dialogos closes any message box the form
 * raises and keeps its text. After each form is disposed, the test checks the stored rows with
 * BaseDatos.Valor. The mail test also starts a local aiosmtpd SMTP sink on a free port, writing
 * received messages into a Maildir folder under the temp directory, and removes both in a finally
 * block.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using VelsaRa.CapaGestion;
using VelsaRa.Clases;
using Xunit;

namespace VelsaRa.Tests
{
    // Clientes personas (frmClientes), su búsqueda (frmBClientes), sociedades (frmSociedades) y el envío de correo.
    [Collection("Base")]
    public class ClientesTests
    {
        public ClientesTests(BaseDatos baseDatos)
        {
            BaseDatos.Cultura();
        }

        private static void Texto(Form form, string control, string valor)
        {
            // Controls.Find with true also searches nested containers; a name that matches nothing
            // throws IndexOutOfRangeException at [0].
            form.Controls.Find(control, true)[0].Text = valor;
        }

        private static void Ejecuto(Form form, string metodo, params object[] argumentos)
        {
            // Handlers get (null, EventArgs.Empty) as a click would pass them, and a call with no
            // arguments targets a parameterless method such as Confirmar_Sociedad. An exception
            // inside the handler surfaces wrapped in TargetInvocationException.
            form.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, argumentos);
        }

        [Fact]
        public void ClienteDesdeUnaParte_SeVinculaYLaBusquedaLoEncuentra()
        {
            // The part has no C_CLIENTE yet; its generated ID_PARTE is read back to build the form
            // argument.
            BaseDatos.Ejecutar("INSERT INTO PARTES (C_ASUNTO, C_PARTE, APELLIDO, NOMBRES, SEXO) VALUES (9801, 1, 'ZABALETA', 'Rosa', 'F')");
            int idParte = Convert.ToInt32(BaseDatos.Valor("SELECT ID_PARTE FROM PARTES WHERE C_ASUNTO = 9801"));

            // The second argument packs asunto, ID_PARTE, surname, names and sex separated by |;
            // Dialogos is given the form so only other modal windows are closed.
            using (frmClientes form = new frmClientes(0, "9801|" + idParte + "|ZABALETA|Rosa|F", 1, "PARTES"))
            using (new Dialogos(form))
            {
                form.Show();
                Assert.Equal("ZABALETA", form.Controls.Find("textApellido", true)[0].Text);
                // The document number typed here is what the search below looks for.
                Texto(form, "textDocumento", "30111222");
                Ejecuto(form, "Confirmar_Click", null, EventArgs.Empty);
            }
            // Confirming creates a client and writes its code into the part row; the sex F is
            // expected to carry over from the part.
            object cliente = BaseDatos.Valor("SELECT C_CLIENTE FROM PARTES WHERE ID_PARTE = " + idParte);
            Assert.Equal("F", BaseDatos.Valor("SELECT SEXO FROM CLIENTES WHERE C_CLIENTE = " + cliente));

            using (frmBClientes busqueda = new frmBClientes(""))
            {
                busqueda.Show();
                ((RadioButton)busqueda.Controls.Find("RDocumento", true)[0]).Checked = true;
                Texto(busqueda, "textBusco", "30111222");
                Ejecuto(busqueda, "Buscar_Click", null, EventArgs.Empty);
                DataGridView grilla = (DataGridView)busqueda.Controls.Find("dtClientes", true)[0];
                Assert.Single(grilla.Rows.Cast<DataGridViewRow>());
                // The CLIENTE column shows surname and names joined by a space.
                Assert.Equal("ZABALETA Rosa", grilla.Rows[0].Cells["CLIENTE"].Value);
                // Assert.Equal compares objects here, so the code cell must hold a string equal to
                // the code's text, not a number.
                Assert.Equal(cliente.ToString(), grilla.Rows[0].Cells["C_CLIENTE"].Value);
            }
        }

        [Fact]
        public void Sociedad_GrabaClienteYSociedad_YRechazaElCuitDeOtroCliente()
        {
            // The first sociedad is stored with its razón social as PREFIJO and PERSONA_FISICA 0,
            // and its fantasy name goes to CLIENTES_SOCIEDAD.
            using (frmSociedades form = new frmSociedades(0, "", 1))
            using (new Dialogos(form))
            {
                form.Show();
                Texto(form, "textBox1", "ALFA S.A.");
                Texto(form, "textBox3", "ALFA");
                Texto(form, "textNumero", "30-70000001-6");
                Ejecuto(form, "Confirmar_Sociedad");
            }
            object cliente = BaseDatos.Valor("SELECT C_CLIENTE FROM CLIENTES WHERE PREFIJO = 'ALFA S.A.' AND PERSONA_FISICA = 0");
            Assert.Equal("ALFA", BaseDatos.Valor("SELECT NOMBRE_FANTASIA FROM CLIENTES_SOCIEDAD WHERE C_CLIENTE = " + cliente));

            // A second sociedad with the same CUIT must be refused: Dialogos captures a message
            // naming Validación Cliente, and no second client is stored.
            using (frmSociedades form = new frmSociedades(0, "", 1))
            using (Dialogos dialogos = new Dialogos(form))
            {
                form.Show();
                Texto(form, "textBox1", "BETA S.R.L.");
                Texto(form, "textBox3", "BETA");
                Texto(form, "textNumero", "30-70000001-6");
                Ejecuto(form, "Confirmar_Sociedad");
                Assert.Contains(dialogos.Textos, t => t.Contains("Validación Cliente"));
            }
            Assert.Equal(0, Convert.ToInt32(BaseDatos.Valor("SELECT COUNT(*) FROM CLIENTES WHERE PREFIJO = 'BETA S.R.L.'")));

            // Un apóstrofo en el nombre se guarda tal cual
            using (frmSociedades form = new frmSociedades(0, "", 1))
            using (new Dialogos(form))
            {
                form.Show();
                Texto(form, "textBox1", "D'AGOSTINO S.A.");
                Texto(form, "textBox3", "D'AGOSTINO");
                Texto(form, "textNumero", "30-70000002-4");
                Ejecuto(form, "Confirmar_Sociedad");
            }
            // The apostrophe is doubled only inside this SQL literal; the stored value must keep a
            // single one.
            cliente = BaseDatos.Valor("SELECT C_CLIENTE FROM CLIENTES WHERE PREFIJO = 'D''AGOSTINO S.A.'");
            Assert.NotNull(cliente);
            Assert.Equal("D'AGOSTINO", BaseDatos.Valor("SELECT NOMBRE_FANTASIA FROM CLIENTES_SOCIEDAD WHERE C_CLIENTE = " + cliente));
        }

        [Fact]
        public void BorrarCliente_UsadoEnUnAsuntoQuedaDeBaja_SinUsoSeBorra()
        {
            // Client 9811 is referenced by a part of asunto 9810 and 9812 by nothing, so the same
            // Borrar_Click path must end differently for each.
            BaseDatos.Ejecutar("INSERT INTO CLIENTES (C_CLIENTE, APELLIDO, NOMBRES, PREFIJO) VALUES (9811, 'USADO', 'Uno', 'USADO Uno'), (9812, 'LIBRE', 'Dos', 'LIBRE Dos')");
            BaseDatos.Ejecutar("INSERT INTO PARTES (C_ASUNTO, C_PARTE, C_CLIENTE, APELLIDO, NOMBRES) VALUES (9810, 1, 9811, 'USADO', 'Uno')");

            foreach (int cliente in new[] { 9811, 9812 })
                using (frmClientes form = new frmClientes(cliente, "", 1, ""))
                using (new Dialogos(form))
                {
                    form.Show();
                    Ejecuto(form, "Borrar_Click", null, EventArgs.Empty);
                }

            // BAJA is read as bool, so the column is a bit; the referenced client stays with BAJA
            // set while the unreferenced one is deleted.
            Assert.True((bool)BaseDatos.Valor("SELECT BAJA FROM CLIENTES WHERE C_CLIENTE = 9811"));
            Assert.Equal(0, Convert.ToInt32(BaseDatos.Valor("SELECT COUNT(*) FROM CLIENTES WHERE C_CLIENTE = 9812")));
        }

        // Correo en frmEMail, modal como lo abre la ficha del cliente: la cuenta agregada tras el aviso de frmCtasMail
        // aparece en el menú; tras el aviso de falta de asunto el mensaje sale con su adjunto y la ventana se cierra.
        [Fact]
        public void Enviar_Mail_EntregaElMensajeConSuAdjunto()
        {
            // Sumidero SMTP local (python3-aiosmtpd) que guarda los mensajes en una carpeta Maildir
            string carpeta = Path.Combine(Path.GetTempPath(), "velsara-correo-" + Guid.NewGuid().ToString("N"));
            // The aiosmtpd Mailbox handler writes into a Maildir, which needs tmp, new and cur;
            // delivered messages end up in new.
            foreach (string sub in new[] { "tmp", "new", "cur" }) Directory.CreateDirectory(Path.Combine(carpeta, sub));
            TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            // -n keeps aiosmtpd from switching users, -l sets the listen address, and -c names the
            // handler class with the folder as its argument.
            Process sumidero = Process.Start(new ProcessStartInfo("/usr/bin/python3", $"-m aiosmtpd -n -l 127.0.0.1:{puerto} -c aiosmtpd.handlers.Mailbox \"{carpeta}\"") { UseShellExecute = false });
            try
            {
                // Polls up to 100 times at 100 ms, about 10 seconds, until a connection succeeds,
                // so the form does not send before the sink listens.
                for (int i = 0; i < 100; i++)
                {
                    try { new TcpClient("127.0.0.1", puerto).Close(); break; }
                    catch (SocketException) { System.Threading.Thread.Sleep(100); }
                }
                // The account belongs to user 1, the WC_Usuario set by the fixture, and points at
                // the sink without SSL or credentials; its generated ID_SERVER is read back to
                // select it in the form.
                BaseDatos.Ejecutar($"INSERT INTO SERVER_INTERNET (C_USUARIO, NOMBRE, SMTP, PUERTO, SSL, USUARIO, CLAVE, EMAIL) VALUES (1, 'Prueba correo', '127.0.0.1', {puerto}, 0, '', '', 'escribania@localhost')");
                int cuenta = Convert.ToInt32(BaseDatos.Valor("SELECT ID_SERVER FROM SERVER_INTERNET WHERE NOMBRE = 'Prueba correo'"));
                string adjunto = Path.Combine(carpeta, "Constancia.txt");
                File.WriteAllText(adjunto, "Constancia de prueba");

                string[] menu = null;
                bool cerrada = false, cerradaAlEnviar = false;
                // The arguments are the recipient, the attachment path and client 0; FormClosed
                // sets a flag so the test can tell when the window closed.
                using (CapaMenu.frmEMail form = new CapaMenu.frmEMail("cliente@example.com", adjunto, 0))
                {
                    form.FormClosed += (s, e) => cerrada = true;
                    Assert.True(VentanasTests.Modal(form, () =>
                    {
                        Ejecuto(form, "configurarCuneta_Click", null, EventArgs.Empty);
                        ToolStripDropDownItem cuentas = (ToolStripDropDownItem)form.GetType().GetField("configurarCuneta", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                        // In the account dialog, the first confirmation is made with empty fields
                        // and is expected to raise a notice. Name, address and server are then
                        // filled and confirmed again.
                        using (VentanasTests.Al<frmCtasMail>(c =>
                        {
                            Ejecuto(c, "Confirmar_Click", null, EventArgs.Empty);
                            Texto(c, "textNombre", "Cuenta nueva");
                            Texto(c, "textEmail", "nueva@localhost");
                            Texto(c, "textSmtp", "127.0.0.1");
                            Ejecuto(c, "Confirmar_Click", null, EventArgs.Empty);
                        }))
                            cuentas.DropDownItems["AGREGAR"].PerformClick();
                        // The item texts are copied while the form is open and checked after it is
                        // disposed.
                        menu = cuentas.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
                        ((ComboBox)form.Controls.Find("comboBox1", true)[0]).SelectedValue = cuenta;
                        Texto(form, "textMensaje", "Lo esperamos el lunes.");
                        // The first send has no subject and must only raise a notice; after the
                        // subject is filled, the second send delivers and closes the window.
                        Ejecuto(form, "Enviar_Click", null, EventArgs.Empty);
                        Texto(form, "textAsunto", "Turno de firma");
                        Ejecuto(form, "Enviar_Click", null, EventArgs.Empty);
                        // Read inside the callback, so it reflects a close caused by the send
                        // itself and not by the end of the modal run.
                        cerradaAlEnviar = cerrada;
                    }));
                }
                Assert.Contains("Cuenta nueva", menu);
                Assert.True(cerradaAlEnviar);

                // Single fails unless exactly one message arrived.
                string mensaje = File.ReadAllText(Directory.GetFiles(Path.Combine(carpeta, "new")).Single());
                Assert.Contains("Subject: Turno de firma", mensaje);
                Assert.Contains("Lo esperamos el lunes.", mensaje);
                Assert.Contains("Constancia.txt", mensaje);
                // The attachment travels base64-encoded, so its UTF-8 bytes are compared in that
                // form.
                Assert.Contains(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("Constancia de prueba")), mensaje);

                // A un cliente con dos direcciones: escribirle a una no cambia la otra
                BaseDatos.Ejecutar("INSERT INTO CLIENTES_EMAIL (C_CLIENTE, DESCRIPCION) VALUES (9813, 'uno@example.com'), (9813, 'dos@example.com')");
                using (CapaMenu.frmEMail form = new CapaMenu.frmEMail("uno@example.com", adjunto, 9813))
                    Assert.True(VentanasTests.Modal(form, () =>
                    {
                        ((ComboBox)form.Controls.Find("comboBox1", true)[0]).SelectedValue = cuenta;
                        Texto(form, "textAsunto", "Escritura");
                        Ejecuto(form, "Enviar_Click", null, EventArgs.Empty);
                    }));
                // The Maildir now holds two messages: the earlier one and this one.
                Assert.Equal(2, Directory.GetFiles(Path.Combine(carpeta, "new")).Length);
                Assert.Equal(1, Convert.ToInt32(BaseDatos.Valor("SELECT COUNT(*) FROM CLIENTES_EMAIL WHERE C_CLIENTE = 9813 AND DESCRIPCION = 'dos@example.com'")));
            }
            finally
            {
                // Runs even when an assertion fails, so the sink process and its folder do not
                // outlive the test.
                sumidero.Kill();
                sumidero.WaitForExit();
                Directory.Delete(carpeta, true);
            }
        }
    }
}
