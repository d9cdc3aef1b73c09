/*
 * Lists and edits the procedures of one matter, limited to the classification passed in. Load
 * fills four combos first: procedure types of that classification, agents (clients in category 3),
 * the matter's properties from the jurisdiction's table, and its active parties. It then clears
 * the editor and fills the grid. Clicking a grid row reads that record into the editor and sets
 * WID_Tramite; Grabar inserts when it is 0 and updates otherwise, and both Grabar and Borrar end
 * by clearing and reloading. Empty dates are stored as 1800-01-01, and the static
 * Pongo_Fecha/Leo_Fecha pair converts between that value and a picker's checkbox.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    // Trámites de un asunto (TRAMITES). Tipo = T_TRAMITE.CLASIFICACION: 2 administrativos, 1 de registro (RPI).
    // Jurisdicción 2 (CABA) toma los inmuebles de INMCABA; las demás, de INMPBA.
    public partial class frmTramites : Form
    {
        private int WC_Asunto = 0;
        private int WTipo = 0;
        private int WC_Jurisdiccion = 0;
        /// <summary>
        /// Id of the record in the editor, 0 for a new one. CellClick sets it and Limpiar resets
        /// it.
        /// </summary>
        private int WID_Tramite = 0;
        /// <summary>
        /// Stored in place of a missing date. Every reader treats a year of 1900 or earlier as
        /// empty, so this value shows as blank.
        /// </summary>
        internal static readonly DateTime WSinFecha = new DateTime(1800, 1, 1);

        public frmTramites(int C_Asunto, int Tipo, int C_Jurisdiccion)
        {
            InitializeComponent();
            WC_Asunto = C_Asunto;
            WTipo = Tipo;
            WC_Jurisdiccion = C_Jurisdiccion;
        }

        private void frmTramites_Load(object sender, EventArgs e)
        {
            // Classification 2 gets the administrative title; any other value gets the registry
            // title.
            if (WTipo == 2)
                this.Text = "Trámites administrativos del Asunto N° " + WC_Asunto;
            else
                this.Text = "Trámites de registro (RPI) del Asunto N° " + WC_Asunto;

            // Jurisdiction 2 reads INMCABA and every other one INMPBA; Cargo_Tramites repeats this
            // choice, so the two must stay in step.
            string WInmuebles = (WC_Jurisdiccion == 2) ? "INMCABA" : "INMPBA";

            VelsaRa.Clases.Varias.Cargo_Combo(comboTramite, "SELECT C_TRAMITE AS C_ID, LTRIM(RTRIM(DESCRIPCION)) AS DESCRIPCION FROM T_TRAMITE WHERE CLASIFICACION = " + WTipo + " ORDER BY DESCRIPCION", "TRAMITES");
            // The UNION adds a blank row with id 0. Limpiar can then select "none", and 0 is what
            // gets saved. comboTramite has no such row, so a type is always chosen.
            VelsaRa.Clases.Varias.Cargo_Combo(comboGestor, "SELECT 0 AS C_ID, '' AS DESCRIPCION UNION SELECT CLIENTES.C_CLIENTE AS C_ID, RTRIM(LTRIM(CLIENTES.APELLIDO + ' ' + CLIENTES.NOMBRES)) AS DESCRIPCION FROM CLIENTES, CLIENTES_CATEGORIAS WHERE CLIENTES.C_CLIENTE = CLIENTES_CATEGORIAS.C_CLIENTE AND C_CATEGORIA = 3 ORDER BY DESCRIPCION", "Gestores");
            VelsaRa.Clases.Varias.Cargo_Combo(comboInmueble, "SELECT 0 AS C_ID, '' AS DESCRIPCION UNION SELECT C_INMUEBLE AS C_ID, LTRIM(RTRIM(CALLE + ' ' + NRO + ' ' + PISO)) + ' (' + CCIRC + '.' + CSECC + '.' + CMANZ + '.' + CPARC + ')' AS DESCRIPCION FROM " + WInmuebles + " WHERE C_ASUNTO = " + WC_Asunto + " ORDER BY DESCRIPCION", "Inmuebles");
            VelsaRa.Clases.Varias.Cargo_Combo(comboParte, "SELECT 0 AS C_ID, '' AS DESCRIPCION UNION SELECT ID_PARTE AS C_ID, LTRIM(RTRIM(APELLIDO + ' ' + NOMBRES)) AS DESCRIPCION FROM PARTES WHERE BAJA = 0 AND C_ASUNTO = " + WC_Asunto + " ORDER BY DESCRIPCION", "Partes");

            // Must come after the combos are filled, since Limpiar selects index 0 and value 0 in
            // them.
            Limpiar();
            Cargo_Tramites();
        }

        /// <summary>
        /// Rebuilds the grid from scratch. With LEFT JOINs, a missing agent, property or party
        /// gives an empty cell, but the WHERE on T_TRAMITE.CLASIFICACION keeps only procedures
        /// whose type row exists. The property join matches on both C_INMUEBLE and C_ASUNTO.
        /// </summary>
        private void Cargo_Tramites()
        {
            dtTramites.Rows.Clear();
            string WInmuebles = (WC_Jurisdiccion == 2) ? "INMCABA" : "INMPBA";
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            string WSql = "SELECT TRAMITES.*, T_TRAMITE.DESCRIPCION AS TRAMITE, CLIENTES.PREFIJO AS GESTOR, " + WInmuebles + ".CALLE + ' ' + " + WInmuebles + ".NRO AS INMUEBLE, PARTES.APELLIDO + ' ' + PARTES.NOMBRES AS APYNOM " +
                          "FROM TRAMITES LEFT JOIN T_TRAMITE ON TRAMITES.C_TRAMITE = T_TRAMITE.C_TRAMITE LEFT JOIN CLIENTES ON TRAMITES.C_CLIENTE = CLIENTES.C_CLIENTE " +
                          "LEFT JOIN " + WInmuebles + " ON TRAMITES.C_INMUEBLE = " + WInmuebles + ".C_INMUEBLE AND TRAMITES.C_ASUNTO = " + WInmuebles + ".C_ASUNTO " +
                          "LEFT JOIN PARTES ON TRAMITES.C_PARTE = PARTES.ID_PARTE WHERE TRAMITES.C_ASUNTO = @C_ASUNTO AND T_TRAMITE.CLASIFICACION = @TIPO ORDER BY TRAMITES.ID_TRAMITE";
            SqlDataAdapter Adaptador = new SqlDataAdapter(WSql, Conexion);
            Adaptador.SelectCommand.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
            Adaptador.SelectCommand.Parameters.AddWithValue("@TIPO", WTipo);
            DataTable WTabla = new DataTable();
            // Fill opens the closed connection itself and closes it again when done.
            Adaptador.Fill(WTabla);
            foreach (DataRow WFila in WTabla.Rows)
            {
                int n = dtTramites.Rows.Add();
                dtTramites.Rows[n].Cells["ID_TRAMITE"].Value = WFila["ID_TRAMITE"].ToString();
                dtTramites.Rows[n].Cells["TRAMITE"].Value = WFila["TRAMITE"].ToString().Trim();
                dtTramites.Rows[n].Cells["NRO_TRAMITE"].Value = WFila["NRO_TRAMITE"].ToString().Trim();
                // Shows the party's name when there is one, otherwise the property address. A row
                // linked to neither gets an empty reference.
                if (WFila["APYNOM"].ToString().Trim() != "")
                    dtTramites.Rows[n].Cells["REFERENCIA"].Value = WFila["APYNOM"].ToString().Trim();
                else
                    dtTramites.Rows[n].Cells["REFERENCIA"].Value = WFila["INMUEBLE"].ToString().Trim();
                // The grid shows CLIENTES.PREFIJO, not the full name used in the agent combo.
                dtTramites.Rows[n].Cells["GESTOR"].Value = WFila["GESTOR"].ToString().Trim();
                dtTramites.Rows[n].Cells["FREGISTRO"].Value = Texto_Fecha(WFila["FECHA_REGISTRO"]);
                dtTramites.Rows[n].Cells["FENTREGA"].Value = Texto_Fecha(WFila["FECHA_ENTREGA"]);
                dtTramites.Rows[n].Cells["FDEVOLUCION"].Value = Texto_Fecha(WFila["FECHA_DEVOLUCION"]);
            }
            Conexion.Close();
        }

        /// <summary>
        /// Expects a date value: 1800-01-01 or any year up to 1900 gives "", and later dates give
        /// the short date string.
        /// </summary>
        private string Texto_Fecha(object Fecha)
        {
            DateTime WFecha = Convert.ToDateTime(Fecha);
            if (WFecha.Year <= 1900) return "";
            return WFecha.ToShortDateString();
        }

        // Fecha en un DateTimePicker con casilla: sin marcar cuando es la fecha vacía (1800-01-01). También la usa frmTramitesSA.
        internal static void Pongo_Fecha(DateTimePicker Control, DateTime Fecha)
        {
            // The picker always needs some Value, so an empty date shows today with the box
            // unchecked; only Checked carries the "no date" meaning.
            if (Fecha.Year <= 1900)
            {
                Control.Value = DateTime.Today;
                Control.Checked = false;
            }
            else
            {
                Control.Value = Fecha;
                Control.Checked = true;
            }
        }

        /// <summary>
        /// Drops the time part. An unchecked box gives WSinFecha, so Pongo_Fecha followed by
        /// Leo_Fecha returns an empty date unchanged.
        /// </summary>
        internal static DateTime Leo_Fecha(DateTimePicker Control)
        {
            return Control.Checked ? Control.Value.Date : WSinFecha;
        }

        /// <summary>
        /// Puts the editor in new-record mode. The Count check avoids setting SelectedIndex on an
        /// empty combo, and Borrar is hidden because there is nothing to delete.
        /// </summary>
        private void Limpiar()
        {
            WID_Tramite = 0;
            if (comboTramite.Items.Count > 0) comboTramite.SelectedIndex = 0;
            comboGestor.SelectedValue = 0;
            comboInmueble.SelectedValue = 0;
            comboParte.SelectedValue = 0;
            textNroTramite.Text = "";
            textObservacion.Text = "";
            Pongo_Fecha(FechaRegistro, WSinFecha);
            Pongo_Fecha(FechaEntrega, WSinFecha);
            Pongo_Fecha(FechaDevolucion, WSinFecha);
            Borrar.Visible = false;
        }

        private void dtTramites_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 is the header row.
            if (e.RowIndex < 0) return;
            // The grid holds only display text, so the full record, codes and observation
            // included, is read again from TRAMITES by id.
            WID_Tramite = Convert.ToInt32(dtTramites.Rows[e.RowIndex].Cells["ID_TRAMITE"].Value);

            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Comando = new SqlCommand("SELECT * FROM TRAMITES WHERE ID_TRAMITE = @ID_TRAMITE", Conexion);
            Comando.Parameters.AddWithValue("@ID_TRAMITE", WID_Tramite);
            Conexion.Open();
            SqlDataReader Lector = Comando.ExecuteReader();
            if (Lector.Read())
            {
                comboTramite.SelectedValue = Convert.ToInt32(Lector["C_TRAMITE"]);
                comboGestor.SelectedValue = Convert.ToInt32(Lector["C_CLIENTE"]);
                comboInmueble.SelectedValue = Convert.ToInt32(Lector["C_INMUEBLE"]);
                comboParte.SelectedValue = Convert.ToInt32(Lector["C_PARTE"]);
                textNroTramite.Text = Lector["NRO_TRAMITE"].ToString().Trim();
                textObservacion.Text = Lector["OBSERVACION"].ToString();
                Pongo_Fecha(FechaRegistro, Convert.ToDateTime(Lector["FECHA_REGISTRO"]));
                Pongo_Fecha(FechaEntrega, Convert.ToDateTime(Lector["FECHA_ENTREGA"]));
                Pongo_Fecha(FechaDevolucion, Convert.ToDateTime(Lector["FECHA_DEVOLUCION"]));
                Borrar.Visible = true;
            }
            Conexion.Close();
        }

        private void Nuevo_Click(object sender, EventArgs e)
        {
            Limpiar();
        }

        private void Grabar_Click(object sender, EventArgs e)
        {
            // Only the type is mandatory. The other combos fall back to 0 through ?? when nothing
            // is selected.
            if (comboTramite.SelectedValue == null)
            {
                MessageBox.Show("Debe seleccionar un TRÁMITE", "Trámites");
                return;
            }

            string WSql;
            // WID_Tramite picks the statement, and the same parameter set is attached to either
            // one.
            if (WID_Tramite == 0)
                WSql = "INSERT INTO TRAMITES (C_ASUNTO, C_TRAMITE, NRO_TRAMITE, C_CLIENTE, C_INMUEBLE, C_PARTE, FECHA_REGISTRO, FECHA_ENTREGA, FECHA_DEVOLUCION, OBSERVACION) " +
                       "VALUES (@C_ASUNTO, @C_TRAMITE, @NRO_TRAMITE, @C_CLIENTE, @C_INMUEBLE, @C_PARTE, @FECHA_REGISTRO, @FECHA_ENTREGA, @FECHA_DEVOLUCION, @OBSERVACION)";
            else
                WSql = "UPDATE TRAMITES SET C_TRAMITE = @C_TRAMITE, NRO_TRAMITE = @NRO_TRAMITE, C_CLIENTE = @C_CLIENTE, C_INMUEBLE = @C_INMUEBLE, C_PARTE = @C_PARTE, " +
                       "FECHA_REGISTRO = @FECHA_REGISTRO, FECHA_ENTREGA = @FECHA_ENTREGA, FECHA_DEVOLUCION = @FECHA_DEVOLUCION, OBSERVACION = @OBSERVACION WHERE ID_TRAMITE = @ID_TRAMITE";

            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            // The finally closes the connection even when the command throws. The exception still
            // propagates, so Limpiar and the reload run only after a successful save.
            try
            {
                Conexion.Open();
                SqlCommand Comando = new SqlCommand(WSql, Conexion);
                Comando.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
                Comando.Parameters.AddWithValue("@C_TRAMITE", Convert.ToInt32(comboTramite.SelectedValue));
                Comando.Parameters.AddWithValue("@NRO_TRAMITE", textNroTramite.Text.Trim());
                Comando.Parameters.AddWithValue("@C_CLIENTE", Convert.ToInt32(comboGestor.SelectedValue ?? 0));
                Comando.Parameters.AddWithValue("@C_INMUEBLE", Convert.ToInt32(comboInmueble.SelectedValue ?? 0));
                Comando.Parameters.AddWithValue("@C_PARTE", Convert.ToInt32(comboParte.SelectedValue ?? 0));
                Comando.Parameters.AddWithValue("@FECHA_REGISTRO", Leo_Fecha(FechaRegistro));
                Comando.Parameters.AddWithValue("@FECHA_ENTREGA", Leo_Fecha(FechaEntrega));
                Comando.Parameters.AddWithValue("@FECHA_DEVOLUCION", Leo_Fecha(FechaDevolucion));
                Comando.Parameters.AddWithValue("@OBSERVACION", textObservacion.Text.Trim());
                Comando.Parameters.AddWithValue("@ID_TRAMITE", WID_Tramite);
                Comando.ExecuteNonQuery();
            }
            finally
            {
                Conexion.Close();
            }
            // Resets to new-record mode and reloads, so a just-inserted row appears with its
            // generated id.
            Limpiar();
            Cargo_Tramites();
        }

        private void Borrar_Click(object sender, EventArgs e)
        {
            // Does nothing unless a record was loaded by clicking the grid.
            if (WID_Tramite == 0) return;
            if (MessageBox.Show("¿Confirma el borrado del trámite?", "Trámites", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                Conexion.Open();
                SqlCommand Comando = new SqlCommand("DELETE FROM TRAMITES WHERE ID_TRAMITE = @ID_TRAMITE", Conexion);
                Comando.Parameters.AddWithValue("@ID_TRAMITE", WID_Tramite);
                Comando.ExecuteNonQuery();
            }
            finally
            {
                Conexion.Close();
            }
            Limpiar();
            Cargo_Tramites();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
