/*
 * Creates, edits, reads or deletes an agenda message kept in MENSAJES, with one MENSAJES_USUARIOS
 * row per recipient. Load fills the user checklist with every other user. For an existing message
 * it checks the recipients and takes Alarma and EMail from the current user's row. When the author
 * is someone else, the form becomes read-only and marks the current user's row as read. Confirmar
 * saves the message and then rebuilds all recipient rows from the form.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    // Mensaje de la agenda (MENSAJES + MENSAJES_USUARIOS): IdMensaje "0" es un mensaje nuevo
    public partial class frmMensaje : Form
    {
        /// <summary>
        /// Day passed by the caller; a new message gets that day with the current time of day.
        /// </summary>
        DateTime WFecha;
        int WID_Mensaje;
        /// <summary>
        /// Starts as the current user, so new and own messages stay editable. Load overwrites it
        /// with the stored author.
        /// </summary>
        int WC_Autor;

        public frmMensaje(DateTime Fecha, string IdMensaje)
        {
            InitializeComponent();
            WFecha = Fecha;
            // "0" selects a new message; the text is converted to the integer key.
            WID_Mensaje = Convert.ToInt32(IdMensaje);
            WC_Autor = Program.Variables.WC_Usuario;
        }

        private void frmMensaje_Load(object sender, EventArgs e)
        {
            FechaMensaje.Value = WFecha.Date.Add(DateTime.Now.TimeOfDay);
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            // The current user is left out of the checklist because Confirmar always writes their
            // row separately.
            SqlCommand cmd = new SqlCommand("SELECT C_USUARIO, APYNOM FROM USUARIOS WHERE C_USUARIO <> @C_USUARIO ORDER BY APYNOM", cnn);
            cmd.Parameters.AddWithValue("@C_USUARIO", Program.Variables.WC_Usuario);
            cnn.Open();
            SqlDataReader rdr = cmd.ExecuteReader();
            while (rdr.Read())
                Usuarios.Items.Add(new Clases.Item(rdr["APYNOM"].ToString(), Convert.ToInt32(rdr["C_USUARIO"])));
            cnn.Close();
            // A new message has nothing to load or delete.
            if (WID_Mensaje == 0)
            {
                Borrar.Visible = false;
                return;
            }

            cmd = new SqlCommand("SELECT MENSAJES.*, MENSAJES_USUARIOS.C_USUARIO AS PARA, ALARMA, EMAIL FROM MENSAJES, MENSAJES_USUARIOS " +
                "WHERE MENSAJES.ID_MENSAJE = MENSAJES_USUARIOS.ID_MENSAJE AND MENSAJES.ID_MENSAJE = @ID_MENSAJE", cnn);
            cmd.Parameters.AddWithValue("@ID_MENSAJE", WID_Mensaje);
            cnn.Open();
            rdr = cmd.ExecuteReader();
            // The join yields one row per recipient with the MENSAJES columns repeated, so author,
            // date and text end up the same whichever row is read last.
            while (rdr.Read())
            {
                WC_Autor = Convert.ToInt32(rdr["C_USUARIO"]);
                FechaMensaje.Value = Convert.ToDateTime(rdr["FECHA"]);
                Texto.Text = rdr["ACTO"].ToString();
                int WPara = Convert.ToInt32(rdr["PARA"]);
                // Alarma and EMail reflect only the current user's own recipient row. The
                // checklist loop finds no item for that user.
                if (WPara == Program.Variables.WC_Usuario)
                {
                    Alarma.Checked = Convert.ToBoolean(rdr["ALARMA"]);
                    EMail.Checked = Convert.ToBoolean(rdr["EMAIL"]);
                }
                for (int i = 0; i < Usuarios.Items.Count; i++)
                    if (((Clases.Item)Usuarios.Items[i]).Value == WPara)
                        Usuarios.SetItemChecked(i, true);
            }
            cnn.Close();

            // Only non-authors reach this branch, and LEIDO is set on their own row alone.
            if (WC_Autor != Program.Variables.WC_Usuario)
            {
                // Mensaje de otro usuario: se lee y queda marcado como leído
                Texto.ReadOnly = true;
                FechaMensaje.Enabled = false;
                Usuarios.Enabled = false;
                Borrar.Visible = false;
                Confirmar.Visible = false;
                cmd = new SqlCommand("UPDATE MENSAJES_USUARIOS SET LEIDO = 1 WHERE ID_MENSAJE = @ID_MENSAJE AND C_USUARIO = @C_USUARIO", cnn);
                cmd.Parameters.AddWithValue("@ID_MENSAJE", WID_Mensaje);
                cmd.Parameters.AddWithValue("@C_USUARIO", Program.Variables.WC_Usuario);
                cnn.Open();
                cmd.ExecuteNonQuery();
                cnn.Close();
            }
        }

        private void Confirmar_Click(object sender, EventArgs e)
        {
            if (Texto.Text.Trim() == "")
            {
                MessageBox.Show("Ingrese el texto del mensaje", "Mensaje");
                return;
            }
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            cnn.Open();
            SqlCommand cmd;
            if (WID_Mensaje == 0)
            {
                // SCOPE_IDENTITY returns the new key, and the UPDATE branch selects its own key.
                // ExecuteScalar therefore sets WID_Mensaje the same way in both branches.
                cmd = new SqlCommand("INSERT INTO MENSAJES (C_USUARIO, FECHA, ACTO, AGENDA) VALUES (@C_USUARIO, @FECHA, @ACTO, 1); SELECT SCOPE_IDENTITY()", cnn);
                cmd.Parameters.AddWithValue("@C_USUARIO", Program.Variables.WC_Usuario);
            }
            else
            {
                cmd = new SqlCommand("UPDATE MENSAJES SET FECHA = @FECHA, ACTO = @ACTO WHERE ID_MENSAJE = @ID_MENSAJE; SELECT @ID_MENSAJE", cnn);
                cmd.Parameters.AddWithValue("@ID_MENSAJE", WID_Mensaje);
            }
            cmd.Parameters.AddWithValue("@FECHA", FechaMensaje.Value);
            cmd.Parameters.AddWithValue("@ACTO", Texto.Text.Trim());
            WID_Mensaje = Convert.ToInt32(cmd.ExecuteScalar());

            // All recipient rows are deleted and reinserted. Unchecked users drop out and LEIDO
            // restarts at 0 for everyone.
            cmd = new SqlCommand("DELETE FROM MENSAJES_USUARIOS WHERE ID_MENSAJE = @ID_MENSAJE", cnn);
            cmd.Parameters.AddWithValue("@ID_MENSAJE", WID_Mensaje);
            cmd.ExecuteNonQuery();
            // El autor y cada usuario a quien se le recuerda el mensaje
            Grabo_Destinatario(cnn, Program.Variables.WC_Usuario, Usuarios.CheckedItems.Count > 0, EMail.Checked);
            foreach (Clases.Item WUsuario in Usuarios.CheckedItems)
                Grabo_Destinatario(cnn, WUsuario.Value, true, false);
            cnn.Close();
            Close();
        }

        /// <summary>
        /// Inserts one recipient row on the caller's open connection using WID_Mensaje. It must run
        /// after WID_Mensaje is set from ExecuteScalar.
        /// </summary>
        private void Grabo_Destinatario(SqlConnection cnn, int C_Usuario, bool Recordar, bool EnviarMail)
        {
            SqlCommand cmd = new SqlCommand("INSERT INTO MENSAJES_USUARIOS (ID_MENSAJE, C_USUARIO, LEIDO, RECORDAR, EMAIL, ALARMA) VALUES (@ID_MENSAJE, @C_USUARIO, 0, @RECORDAR, @EMAIL, @ALARMA)", cnn);
            cmd.Parameters.AddWithValue("@ID_MENSAJE", WID_Mensaje);
            cmd.Parameters.AddWithValue("@C_USUARIO", C_Usuario);
            cmd.Parameters.AddWithValue("@RECORDAR", Recordar);
            cmd.Parameters.AddWithValue("@EMAIL", EnviarMail);
            cmd.Parameters.AddWithValue("@ALARMA", Alarma.Checked);
            cmd.ExecuteNonQuery();
        }

        private void Borrar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Borra el mensaje?", "Mensaje", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            // One batch removes the recipient rows first, then the message row.
            SqlCommand cmd = new SqlCommand("DELETE FROM MENSAJES_USUARIOS WHERE ID_MENSAJE = @ID_MENSAJE; DELETE FROM MENSAJES WHERE ID_MENSAJE = @ID_MENSAJE", cnn);
            cmd.Parameters.AddWithValue("@ID_MENSAJE", WID_Mensaje);
            cnn.Open();
            cmd.ExecuteNonQuery();
            cnn.Close();
            Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
