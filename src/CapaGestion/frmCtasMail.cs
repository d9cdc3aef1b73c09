/*
 * Lets the user add, edit or delete one outgoing mail account row in SERVER_INTERNET: display
 * name, address, SMTP host, port, SSL flag, login, password and a priority flag. The constructor
 * fixes the row id and the mode. Mode "A" opens a blank form; any other mode loads the row by
 * ID_SERVER on Load and shows the delete button. Confirm validates the fields, clears the priority
 * flag on the current user's rows when the box is checked, then inserts or updates. Each action
 * opens its own connection to Program.Variables.WBaseMG and closes the form after writing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    //Alta y modificación de cuentas de correo (SERVER_INTERNET) del usuario
    public partial class frmCtasMail : Form
    {
        /// <summary>
        /// Key of the SERVER_INTERNET row being edited; it is unused in add mode and is the only
        /// filter for load, update and delete.
        /// </summary>
        private int WID_Server = 0;
        /// <summary>
        /// "A" means add; any other value is treated as modify.
        /// </summary>
        private string WModo = "";

        public frmCtasMail(int idServer, string modo)
        {
            InitializeComponent();
            WID_Server = idServer;
            WModo = modo;
        }

        private void frmCtasMail_Load(object sender, EventArgs e)
        {
            // Default port for new accounts; in modify mode it is overwritten by the stored PUERTO
            // when the row is found.
            textPuerto.Text = "25";
            if (WModo == "A")
            {
                Confirmar.Text = "Confirmar alta";
                Borrar.Visible = false;
                // In add mode nothing is read and delete is hidden, so Borrar_Click can only run
                // for an existing id.
                return;
            }

            Confirmar.Text = "Confirmar modificar";
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand comando = new SqlCommand("SELECT * FROM SERVER_INTERNET WHERE ID_SERVER = " + WID_Server, conector);
            conector.Open();
            SqlDataReader registro = comando.ExecuteReader();
            // If no row matches the id, the fields stay empty with port 25, and a later confirm
            // runs an UPDATE that matches no rows.
            if (registro.Read())
            {
                textNombre.Text = registro["NOMBRE"].ToString().Trim();
                textEmail.Text = registro["EMAIL"].ToString().Trim();
                textSmtp.Text = registro["SMTP"].ToString().Trim();
                textPuerto.Text = registro["PUERTO"].ToString();
                // A null SSL reads as unchecked; the DBNull test comes first because
                // Convert.ToBoolean throws on DBNull.
                checkSSL.Checked = registro["SSL"] != DBNull.Value && Convert.ToBoolean(registro["SSL"]);
                textUsuario.Text = registro["USUARIO"].ToString().Trim();
                // The password is not trimmed, here or on save, so leading or trailing spaces are
                // kept.
                textClave.Text = registro["CLAVE"].ToString();
                checkPrioritario.Checked = registro["PRIORITARIO"] != DBNull.Value && Convert.ToBoolean(registro["PRIORITARIO"]);
            }
            conector.Close();
        }

        private void Confirmar_Click(object sender, EventArgs e)
        {
            // Checks stop at the first failing field and focus it; nothing is written until all of
            // them pass.
            if (textNombre.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar el Nombre de la cuenta", "Validación Cuenta");
                textNombre.Focus();
                return;
            }
            // Only requires an '@' somewhere, so "a@" is accepted.
            if (textEmail.Text.IndexOf("@", 0) == -1)
            {
                MessageBox.Show("Debe ingresar un correo existente", "Validación Cuenta");
                textEmail.Focus();
                return;
            }
            if (textSmtp.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar el Servidor SMTP", "Validación Cuenta");
                textSmtp.Focus();
                return;
            }
            // The Convert.ToInt32 on the port further down relies on this check passing.
            if (!Clases.Varias.EsEntero(textPuerto.Text.Trim()))
            {
                MessageBox.Show("Debe ingresar el Puerto", "Validación Cuenta");
                textPuerto.Focus();
                return;
            }

            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            conector.Open();
            //Una sola cuenta prioritaria por usuario
            if (checkPrioritario.Checked)
                new SqlCommand("UPDATE SERVER_INTERNET SET PRIORITARIO = 0 WHERE C_USUARIO = " + Program.Variables.WC_Usuario, conector).ExecuteNonQuery();

            // Only the insert sets C_USUARIO from the logged user; the update leaves the row's
            // owner unchanged.
            SqlCommand comando;
            if (WModo == "A")
                comando = new SqlCommand("INSERT INTO SERVER_INTERNET (C_USUARIO, NOMBRE, PRIORITARIO, SMTP, PUERTO, SSL, USUARIO, CLAVE, EMAIL) VALUES (@C_USUARIO, @NOMBRE, @PRIORITARIO, @SMTP, @PUERTO, @SSL, @USUARIO, @CLAVE, @EMAIL)", conector);
            else
                comando = new SqlCommand("UPDATE SERVER_INTERNET SET NOMBRE = @NOMBRE, PRIORITARIO = @PRIORITARIO, SMTP = @SMTP, PUERTO = @PUERTO, SSL = @SSL, USUARIO = @USUARIO, CLAVE = @CLAVE, EMAIL = @EMAIL WHERE ID_SERVER = " + WID_Server, conector);
            comando.Parameters.Add("@C_USUARIO", SqlDbType.Int).Value = Program.Variables.WC_Usuario;
            comando.Parameters.Add("@NOMBRE", SqlDbType.NVarChar).Value = textNombre.Text.Trim();
            comando.Parameters.Add("@PRIORITARIO", SqlDbType.Bit).Value = checkPrioritario.Checked;
            comando.Parameters.Add("@SMTP", SqlDbType.NVarChar).Value = textSmtp.Text.Trim();
            comando.Parameters.Add("@PUERTO", SqlDbType.Int).Value = Convert.ToInt32(textPuerto.Text.Trim());
            comando.Parameters.Add("@SSL", SqlDbType.Bit).Value = checkSSL.Checked;
            comando.Parameters.Add("@USUARIO", SqlDbType.NVarChar).Value = textUsuario.Text.Trim();
            comando.Parameters.Add("@CLAVE", SqlDbType.NVarChar).Value = textClave.Text;
            comando.Parameters.Add("@EMAIL", SqlDbType.NVarChar).Value = textEmail.Text.Trim();
            // Runs after the priority reset. Example: the user has row 1 marked and edits row 2
            // with the box checked; the reset sets both to 0, then this update sets row 2 to 1.
            comando.ExecuteNonQuery();
            conector.Close();
            // If a database command throws, execution never reaches this line.
            Close();
        }

        private void Borrar_Click(object sender, EventArgs e)
        {
            // Answering No keeps the row and leaves the form open.
            if (MessageBox.Show("¿Confirma el borrado de la cuenta " + textNombre.Text + "?", "Borrar Cuenta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            conector.Open();
            // Deletes by id alone, without filtering on C_USUARIO.
            new SqlCommand("DELETE FROM SERVER_INTERNET WHERE ID_SERVER = " + WID_Server, conector).ExecuteNonQuery();
            conector.Close();
            Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
