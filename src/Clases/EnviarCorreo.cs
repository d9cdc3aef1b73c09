/*
 * Looks up the SERVER_INTERNET row with the given ID_SERVER, builds a message from its sender,
 * server and login fields, and sends it. It returns true only when Send completes. A missing row,
 * or any exception while building or sending, shows a message box and returns false.
 */
using System;
using System.Data.SqlClient;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

namespace VelsaRa.Clases
{
    //Envío de correo por la cuenta de SERVER_INTERNET elegida
    public static class EnviarCorreo
    {
        public static bool Enviar_Mail(int idServer, string to, string subject, string body, string adjuntos)
        {
            string WSmtp = "";
            // Port 25 and no SSL remain when PUERTO or SSL is NULL in the row.
            int WPuerto = 25;
            bool WSsl = false;
            string WUsuario = "";
            string WClave = "";
            string WEmail = "";
            string WNombre = "";

            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand comando = new SqlCommand("SELECT * FROM SERVER_INTERNET WHERE ID_SERVER = " + idServer, conector);
            conector.Open();
            SqlDataReader registro = comando.ExecuteReader();
            if (!registro.Read())
            {
                conector.Close();
                MessageBox.Show("Debe configurar una cuenta de correo", "Envío de correo");
                return false;
            }
            WSmtp = registro["SMTP"].ToString().Trim();
            if (registro["PUERTO"] != DBNull.Value) WPuerto = Convert.ToInt32(registro["PUERTO"]);
            if (registro["SSL"] != DBNull.Value) WSsl = Convert.ToBoolean(registro["SSL"]);
            WUsuario = registro["USUARIO"].ToString().Trim();
            // The password is the only text field not trimmed, so leading or trailing spaces in it
            // are kept.
            WClave = registro["CLAVE"].ToString();
            WEmail = registro["EMAIL"].ToString().Trim();
            WNombre = registro["NOMBRE"].ToString().Trim();
            conector.Close();

            try
            {
                using (MailMessage mensaje = new MailMessage())
                {
                    mensaje.From = new MailAddress(WEmail, WNombre);
                    // Recipients may be separated by commas or semicolons; empty pieces are
                    // dropped, so a trailing separator or an empty string adds no recipient.
                    foreach (string destino in to.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
                        mensaje.To.Add(destino.Trim());
                    mensaje.Subject = subject;
                    mensaje.Body = body;
                    // Attachment paths are split on commas only, not semicolons, and an empty
                    // string adds no attachment.
                    foreach (string archivo in adjuntos.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                        mensaje.Attachments.Add(new Attachment(archivo.Trim()));

                    using (SmtpClient cliente = new SmtpClient(WSmtp, WPuerto))
                    {
                        cliente.EnableSsl = WSsl;
                        // An empty USUARIO sends without authentication.
                        if (WUsuario != "")
                            cliente.Credentials = new NetworkCredential(WUsuario, WClave);
                        cliente.Send(mensaje);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo enviar el correo." + Environment.NewLine + ex.Message, "Envío de correo");
                return false;
            }
            return true;
        }
    }
}
