/*
 * Keeps the FERIADOS table through a month calendar, a description box and a grid of the chosen
 * month's entries. Cargar_Mensajes takes the month and year of the calendar's selection and lists
 * each row's weekday and day, its description, and its full date in a hidden column. Changing the
 * calendar date looks that day up, fills the box, shows Borrar only when a row exists, and then
 * reloads the month. Confirmar inserts or updates the chosen day and Borrar deletes it, and both
 * reload the grid. Clicking a grid row moves the calendar to that row's date.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace VelsaRa.CapaMenu
{
    public partial class frmFeriados : Form
    {
        public frmFeriados()
        {
            InitializeComponent();
        }

        private void frmFeriados_Load(object sender, EventArgs e)
        {
            Cargar_Mensajes();
             
        }

        void Cargar_Mensajes()
        {
            DateTime Fec;
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
         
            // Only the month and year of this date reach the query; the day is ignored.
            Fec = Convert.ToDateTime(Fecha.SelectionRange.Start.ToString());

            string sql = "SELECT * from FERIADOS WHERE MONTH(FECHA) = " + Fec.Month + " and YEAR(FECHA) = " + Fec.Year + "ORDER BY FECHA";
            SqlCommand cmd = new SqlCommand(sql, conn);
            SqlDataReader reader = null;

            conn.Open();

            cmd.ExecuteNonQuery();

            reader = cmd.ExecuteReader();          

            dFeriado.Rows.Clear();

            // The month name comes from the current culture's MMMM format, followed by the
            // four-digit year.
            lFeriados.Text = "Feriados del mes de " + Fec.ToString("MMMM yyyy");

            int posicion;
          

            while (reader.Read())
            {
                posicion = dFeriado.Rows.Add();           
                // The variable is reused for each row. With format "dddd dd", a Saturday the 9th
                // shows as "Saturday 09" under an English culture.
                Fec = Convert.ToDateTime(reader["FECHA"].ToString().ToString());
                
                dFeriado.Rows[posicion].Cells["DIA"].Value = Fec.ToString("dddd dd");
                dFeriado.Rows[posicion].Cells["DESCRIPCION"].Value = reader["DESCRIPCION"].ToString();
                // The hidden Fec column keeps the full date text so that dFeriado_CellClick can
                // parse it back.
                dFeriado.Rows[posicion].Cells["Fec"].Value = reader["FECHA"].ToString().ToString(); ;
                
                   
            }
            conn.Close();
          

        }

        private void Fecha_DateChanged(object sender, DateRangeEventArgs e)
        {
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            DateTime Fec;
            Fec = Fecha.SelectionRange.Start.Date;
            // The round trip through the short date string keeps a midnight date in the current
            // culture's form, which is then put into the SQL text.
            DateTime R_Fecha = Convert.ToDateTime(Fec.ToShortDateString());
            String sql = "SELECT * from FERIADOS WHERE FECHA = '" + R_Fecha + "'";
            SqlCommand cmd = new SqlCommand(sql, conn);
            SqlDataReader reader = null;

            conn.Open();
            cmd.ExecuteNonQuery();
            reader = cmd.ExecuteReader();

            // Only the first matching row is read. Borrar is offered only when the day already has
            // an entry.
            if (reader.Read())
            {
                textDescripcion.Text = reader["DESCRIPCION"].ToString();
                Borrar.Visible = true;
            }
            else
            {
                textDescripcion.Text = "";
                Borrar.Visible = false;
            }
            conn.Close();
        
            // Reloads the grid, since a date in another month changes which month is listed.
            Cargar_Mensajes();    
        }       
      

        private void Confirmar_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only description is rejected before any database work.
            if (textDescripcion.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar una DESCRIPCION");
                textDescripcion.Focus();
                return;
            }
           
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            DateTime Fec;
            Fec = Fecha.SelectionRange.Start.Date;
            DateTime R_Fecha = Convert.ToDateTime(Fec.ToShortDateString());
       
            try
                {
                    String sql = "SELECT * from FERIADOS WHERE FECHA = '" + R_Fecha + "'";
                    SqlCommand cmd = new SqlCommand(sql, conn);
                    SqlDataReader reader = null;

                    conn.Open();
                    cmd.ExecuteNonQuery();
                    reader = cmd.ExecuteReader();

                    // Whether the day already has an entry decides between an insert and an
                    // update, so each day is written through the same button.
                    if (reader.Read() == false)
                    {
                        sql = "INSERT INTO FERIADOS (FECHA, DESCRIPCION) VALUES ('" + R_Fecha + "', @DESCRIPCION)";
                    }
                    else
                    {
                        sql = "UPDATE FERIADOS SET DESCRIPCION = @DESCRIPCION  WHERE FECHA = '" + R_Fecha + "'";
                    }

                    // Closing and reopening frees the connection from the still-open reader,
                    // because a SqlConnection without multiple active result sets takes one reader
                    // at a time.
                    conn.Close();
                    conn.Open();
                    SqlCommand cmdi = new SqlCommand(sql, conn);
                    // The description is sent trimmed, as a parameter rather than as part of the
                    // SQL text.
                    cmdi.Parameters.AddWithValue("@DESCRIPCION", textDescripcion.Text.Trim());
                    cmdi.ExecuteNonQuery();
                  
                }
            finally
                {
                    // The connection is closed even when a command throws; the exception still
                    // propagates, so the reset below runs only on success.
                    conn.Close();
                
                }
            textDescripcion.Text = "";
            Cargar_Mensajes();

        }

        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Borrar_Click(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            DateTime Fec;
            Fec = Fecha.SelectionRange.Start.Date;
            DateTime R_Fecha = Convert.ToDateTime(Fec.ToShortDateString());
            try
            {
               
                // Removes every row stored with the selected date.
                String sql = "DELETE FROM FERIADOS  WHERE FECHA = '" + R_Fecha + "'";
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.ExecuteNonQuery();

            }
            finally
            {
                conn.Close();

            }
            Borrar.Visible = false;
            Confirmar.Visible = true;
            Cargar_Mensajes();

        }

        private void Cancelar_Click(object sender, EventArgs e)
        {
            // Clears the box and restores the buttons only; the database is not touched.
            textDescripcion.Text = "";
            Borrar.Visible = false;
            Confirmar.Visible = true;
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dFeriado_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, and a row without a stored date is skipped.
            if (e.RowIndex >= 0 && dFeriado.Rows[e.RowIndex].Cells["Fec"].Value != null)
            {
                // Setting the calendar date raises DateChanged when the date differs, which fills
                // the box and reloads the grid.
                Fecha.SetDate(Convert.ToDateTime(dFeriado.Rows[e.RowIndex].Cells["Fec"].Value));
                Borrar.Visible = true;
            }
        }
    }
}
