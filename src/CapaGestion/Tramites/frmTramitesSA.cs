/*
 * Edits one row of TRAMITES_SA. On load it fills the procedure and agent combos and sets default
 * dates, then in mode 1 overwrites them with the stored row. Saving builds an UPDATE in mode 1 or
 * an INSERT otherwise, with the same parameter set for both, and deleting is possible only in mode
 * 1 because the button is hidden for new rows. Save and delete close the form only when their
 * statement ran without throwing; the connection is closed in finally either way.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion.Tramites
{
    // Trámite sin asunto (TRAMITES_SA). Modo 0 alta (ID_TRAMITE_SA 0), 1 modificación o borrado del trámite dado.
    // CLASIFICACION filtra los tipos de T_TRAMITE (0 = todos).
    public partial class frmTramitesSA : Form
    {
        /// <summary>
        /// Key of the edited row; 0 for a new one.
        /// </summary>
        private int WID_Tramite_SA = 0;
        /// <summary>
        /// 0 shows every procedure type; any other value limits the combo to that CLASIFICACION.
        /// </summary>
        private int WClasificacion = 0;
        /// <summary>
        /// 1 loads, updates and allows delete; any other value is handled as a new row.
        /// </summary>
        private int WModo = 0;

        public frmTramitesSA(int ID_TRAMITE_SA, int CLASIFICACION, int Modo)
        {
            InitializeComponent();
            WID_Tramite_SA = ID_TRAMITE_SA;
            WClasificacion = CLASIFICACION;
            WModo = Modo;
        }

        private void frmTramitesSA_Load(object sender, EventArgs e)
        {
            // For 3 the query gets " WHERE CLASIFICACION = 3"; for 0 nothing is added.
            string WFiltro = (WClasificacion == 0) ? "" : " WHERE CLASIFICACION = " + WClasificacion;
            VelsaRa.Clases.Varias.Cargo_Combo(comboTramite, "SELECT C_TRAMITE AS C_ID, LTRIM(RTRIM(DESCRIPCION)) AS DESCRIPCION FROM T_TRAMITE" + WFiltro + " ORDER BY DESCRIPCION", "TRAMITES");
            // The agent list starts with an entry of id 0 and empty text, so no agent can be
            // chosen; agents are clients linked to category 3.
            VelsaRa.Clases.Varias.Cargo_Combo(comboGestor, "SELECT 0 AS C_ID, '' AS DESCRIPCION UNION SELECT CLIENTES.C_CLIENTE AS C_ID, RTRIM(LTRIM(CLIENTES.APELLIDO + ' ' + CLIENTES.NOMBRES)) AS DESCRIPCION FROM CLIENTES, CLIENTES_CATEGORIAS WHERE CLIENTES.C_CLIENTE = CLIENTES_CATEGORIAS.C_CLIENTE AND C_CATEGORIA = 3 ORDER BY DESCRIPCION", "Gestores");

            // Defaults for a new row: intake date today, the other three dates
            // frmTramites.WSinFecha.
            frmTramites.Pongo_Fecha(FechaIngreso, DateTime.Today);
            frmTramites.Pongo_Fecha(FechaRegistro, frmTramites.WSinFecha);
            frmTramites.Pongo_Fecha(FechaEntrega, frmTramites.WSinFecha);
            frmTramites.Pongo_Fecha(FechaDevolucion, frmTramites.WSinFecha);
            // Selects the empty id 0 agent entry.
            comboGestor.SelectedValue = 0;

            if (WModo == 1)
            {
                this.Text = "Modificación de trámite sin asunto N° " + WID_Tramite_SA;
                SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand Comando = new SqlCommand("SELECT * FROM TRAMITES_SA WHERE ID_TRAMITE_SA = @ID", Conexion);
                Comando.Parameters.AddWithValue("@ID", WID_Tramite_SA);
                Conexion.Open();
                SqlDataReader Lector = Comando.ExecuteReader();
                // If the id is not found the defaults stay on screen, and a later save updates no
                // row.
                if (Lector.Read())
                {
                    comboTramite.SelectedValue = Convert.ToInt32(Lector["C_TRAMITE"]);
                    comboGestor.SelectedValue = Convert.ToInt32(Lector["C_CLIENTE"]);
                    textDescripcion.Text = Lector["DESCRIPCION"].ToString().Trim();
                    textObservacion.Text = Lector["OBSERVACION"].ToString();
                    frmTramites.Pongo_Fecha(FechaIngreso, Convert.ToDateTime(Lector["FECHA_INGRESO"]));
                    frmTramites.Pongo_Fecha(FechaRegistro, Convert.ToDateTime(Lector["FECHA_REGISTRO"]));
                    frmTramites.Pongo_Fecha(FechaEntrega, Convert.ToDateTime(Lector["FECHA_ENTREGA"]));
                    frmTramites.Pongo_Fecha(FechaDevolucion, Convert.ToDateTime(Lector["FECHA_DEVOLUCION"]));
                }
                Conexion.Close();
            }
            else
            {
                this.Text = "Alta de trámite sin asunto";
                // A new row has nothing to delete, so the delete button is hidden.
                Borrar.Visible = false;
            }
        }

        private void Grabar_Click(object sender, EventArgs e)
        {
            // Procedure and description are required; agent, dates and observation may stay as
            // they are.
            if (comboTramite.SelectedValue == null || textDescripcion.Text.Trim() == "")
            {
                MessageBox.Show("Debe seleccionar el TRÁMITE e ingresar una DESCRIPCIÓN", "Trámites sin asunto");
                return;
            }

            string WSql;
            if (WModo == 1)
                WSql = "UPDATE TRAMITES_SA SET C_TRAMITE = @C_TRAMITE, C_CLIENTE = @C_CLIENTE, DESCRIPCION = @DESCRIPCION, FECHA_INGRESO = @FECHA_INGRESO, FECHA_REGISTRO = @FECHA_REGISTRO, " +
                       "FECHA_ENTREGA = @FECHA_ENTREGA, FECHA_DEVOLUCION = @FECHA_DEVOLUCION, OBSERVACION = @OBSERVACION WHERE ID_TRAMITE_SA = @ID";
            else
                WSql = "INSERT INTO TRAMITES_SA (C_TRAMITE, C_CLIENTE, DESCRIPCION, FECHA_INGRESO, FECHA_REGISTRO, FECHA_ENTREGA, FECHA_DEVOLUCION, OBSERVACION) " +
                       "VALUES (@C_TRAMITE, @C_CLIENTE, @DESCRIPCION, @FECHA_INGRESO, @FECHA_REGISTRO, @FECHA_ENTREGA, @FECHA_DEVOLUCION, @OBSERVACION)";

            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                Conexion.Open();
                SqlCommand Comando = new SqlCommand(WSql, Conexion);
                Comando.Parameters.AddWithValue("@C_TRAMITE", Convert.ToInt32(comboTramite.SelectedValue));
                // With no agent selected, 0 is stored in C_CLIENTE.
                Comando.Parameters.AddWithValue("@C_CLIENTE", Convert.ToInt32(comboGestor.SelectedValue ?? 0));
                Comando.Parameters.AddWithValue("@DESCRIPCION", textDescripcion.Text.Trim());
                Comando.Parameters.AddWithValue("@FECHA_INGRESO", frmTramites.Leo_Fecha(FechaIngreso));
                Comando.Parameters.AddWithValue("@FECHA_REGISTRO", frmTramites.Leo_Fecha(FechaRegistro));
                Comando.Parameters.AddWithValue("@FECHA_ENTREGA", frmTramites.Leo_Fecha(FechaEntrega));
                Comando.Parameters.AddWithValue("@FECHA_DEVOLUCION", frmTramites.Leo_Fecha(FechaDevolucion));
                Comando.Parameters.AddWithValue("@OBSERVACION", textObservacion.Text.Trim());
                // Added in both modes; the INSERT text does not refer to @ID.
                Comando.Parameters.AddWithValue("@ID", WID_Tramite_SA);
                Comando.ExecuteNonQuery();
            }
            finally
            {
                Conexion.Close();
            }
            this.Close();
        }

        private void Borrar_Click(object sender, EventArgs e)
        {
            // Anything other than Yes goes on to delete; only No cancels.
            if (MessageBox.Show("¿Confirma el borrado del trámite?", "Trámites sin asunto", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                Conexion.Open();
                SqlCommand Comando = new SqlCommand("DELETE FROM TRAMITES_SA WHERE ID_TRAMITE_SA = @ID", Conexion);
                Comando.Parameters.AddWithValue("@ID", WID_Tramite_SA);
                Comando.ExecuteNonQuery();
            }
            finally
            {
                Conexion.Close();
            }
            this.Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
