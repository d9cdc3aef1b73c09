/*
 * Looks up postal codes from province, partido, localidad, street and street number, querying the
 * database at Program.Variables.WBaseMG. The constructor fills the province combo, and the Load
 * handler can pre-fill the cascade from a pipe-separated argument. Each text box rebuilds its
 * autocomplete list on focus, filtered by the current province and the boxes above it, so they are
 * meant to be filled top to bottom. Consultar_Click turns the address into an ALTURAS row and
 * reads both postal codes for it. Copiar_Click copies one of them to the clipboard and
 * Program.Variables.WArray, which Load clears first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using VelsaRa.Clases;

namespace VelsaRa.CapaGestion
{
    public partial class frmCPostal : Form
    {
        
        /// <summary>
        /// Upper-cased constructor argument that Load splits on '|' into province id, partido,
        /// localidad and street, in that order; an empty string means nothing is pre-filled.
        /// </summary>
        private string WVariable;

        public frmCPostal(string Variable)
        {
            // A null argument throws here, before any control exists, so callers pass "" when
            // there is nothing to pre-fill.
            WVariable = Variable.ToUpper();
            InitializeComponent();
            // Province 1 is selected here, but Load may replace it, either with the first list
            // entry when WVariable is empty or with the id from the argument.
            Varias.Cargo_Combo(comboProvincia, "select C_PROVINCIA AS C_ID, DESCRIPCION from PROVINCIAS ORDER BY DESCRIPCION", "PROVINCIA"); comboProvincia.SelectedValue = 1;
        }

        /// <summary>
        /// Returns every partido of the selected province, in name order, as the suggestion list
        /// for textPartido; the province id goes into the SQL text while the adapter opens and
        /// closes the connection during Fill.
        /// </summary>
        private List<string> Partidos()
        {
            List<string> autoComplete = new List<string>();

            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG); string Query;
            Query = "select PARTIDO AS DESCRIPCION from PARTIDOS WHERE C_PROVINCIA = " + comboProvincia.SelectedValue + " ORDER BY DESCRIPCION";
            SqlDataAdapter da = new SqlDataAdapter(Query, cnn); DataTable d = new DataTable(); da.Fill(d);
            for (int i = 0; i < d.Rows.Count; i++) { DataRow dr = d.Rows[i]; autoComplete.Add(dr["DESCRIPCION"].ToString()); }

            return autoComplete;
        }

        /// <summary>
        /// Suggestion list for textLocalidad: the localidades of the typed partido within the
        /// selected province, so it is empty until textPartido matches a PARTIDO value exactly.
        /// </summary>
        private List<string> Localidades()
        {
            List<string> autoComplete = new List<string>();

            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG); string Query; 
            Query = "select LOCALIDAD AS DESCRIPCION from LOCALIDADES, PARTIDOS WHERE LOCALIDADES.C_PARTIDO = PARTIDOS.C_PARTIDO  AND  C_PROVINCIA = " + comboProvincia.SelectedValue + " AND PARTIDO = @Partido ORDER BY DESCRIPCION";
            SqlDataAdapter da = new SqlDataAdapter(Query, cnn); da.SelectCommand.Parameters.AddWithValue("@Partido", textPartido.Text); DataTable d = new DataTable();da.Fill(d);
            for (int i=0;i<d.Rows.Count;i++){DataRow dr=d.Rows[i];autoComplete.Add(dr["DESCRIPCION"].ToString());}

            return autoComplete;
        }

        /// <summary>
        /// For province value 2 the streets come from two fixed localidad codes, ignoring the
        /// partido and localidad boxes; other provinces join through LOCALIDADES and PARTIDOS and
        /// need an exact match on both texts.
        /// </summary>
        private List<string> Calles()
        {
            List<string> autoComplete = new List<string>();

            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG); string Query;
            if (Convert.ToInt16(comboProvincia.SelectedValue) == 2) Query = "SELECT  CALLE AS DESCRIPCION FROM CALLES WHERE C_LOCALIDAD = 2123 OR C_LOCALIDAD = 25062";
            else Query = "select CALLE AS DESCRIPCION from LOCALIDADES, PARTIDOS, CALLES WHERE LOCALIDADES.C_PARTIDO = PARTIDOS.C_PARTIDO  AND  LOCALIDADES.C_LOCALIDAD = CALLES.C_LOCALIDAD AND C_PROVINCIA = " + comboProvincia.SelectedValue + " AND PARTIDO = @Partido AND LOCALIDAD = @Localidad";
            
            SqlDataAdapter da = new SqlDataAdapter(Query, cnn);
            da.SelectCommand.Parameters.AddWithValue("@Partido", textPartido.Text);
            da.SelectCommand.Parameters.AddWithValue("@Localidad", textLocalidad.Text);
            DataTable d = new DataTable(); da.Fill(d);
            for (int i = 0; i < d.Rows.Count; i++) { DataRow dr = d.Rows[i]; autoComplete.Add(dr["DESCRIPCION"].ToString()); }

            return autoComplete;
        }

        /// <summary>
        /// Flags record whether the partido and the localidad from the argument were found, so each
        /// later piece is looked up only when every earlier one matched.
        /// </summary>
        private void frmCPostal_Load(object sender, EventArgs e)
        {
            bool Lectura_Partido = false;
            bool Lectura_Localidad = false;
          
            Program.Variables.WArray = "";
            Copiar.Visible = false;

            // With no argument, the first province in the list is chosen, the choice radio buttons
            // are hidden and nothing else is pre-filled.
            if (WVariable == ("")) { comboProvincia.SelectedIndex = 0; CN.Visible = false; CV.Visible = false; return; }
           
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG); 
            int Registro = 0; 
            char delimiter = '|';
            
            String[] substrings = WVariable.Split(delimiter); string busq; SqlCommand cmdBuscar; SqlDataReader reader;
            // Registro counts the pieces; pieces after the fourth are ignored. For "3|ABC|DEF" the
            // province becomes 3, ABC is checked in PARTIDOS and DEF in LOCALIDADES, and the
            // street step never runs.
            foreach (var Variable_J in substrings)
            {
                switch (Registro)
                {
                    case 0: 
                        // Setting SelectedValue raises the province change handler, which clears
                        // the three text boxes before the next pieces refill them. A non-numeric
                        // first piece throws FormatException.
                        comboProvincia.SelectedValue = Convert.ToInt32(Variable_J);
                        break;

                    case 1:
                        // For province 2 the change handler has already fixed partido and
                        // localidad, so the partido piece is skipped; Lectura_Partido stays false
                        // and the localidad and street pieces are skipped too.
                        if (comboProvincia.SelectedValue.ToString() == "2") { break; } 
                        busq = "select PARTIDO AS DESCRIPCION from PARTIDOS WHERE PARTIDO = @Partido";
                        cmdBuscar = new SqlCommand(busq, cnn);
                        cmdBuscar.Parameters.AddWithValue("@Partido", Variable_J.Trim());
                        reader = null;

                        cnn.Open(); reader = cmdBuscar.ExecuteReader();
                        if (reader.HasRows) { reader.Read(); Lectura_Partido = true; }
                        else { textLocalidad.Text = ""; textCalle.Text = ""; }
                        cnn.Close();

                        // The text is written even when no PARTIDO row matched; it overwrites the
                        // earlier clearing, but the flag stays false.
                        textPartido.Text = Variable_J.Trim(); 
                        break;

                    case 2: 
                        if (Lectura_Partido)
                        {
                            busq = "select * from LOCALIDADES, PARTIDOS WHERE LOCALIDADES.C_PARTIDO = PARTIDOS.C_PARTIDO " +
                                   " AND  C_PROVINCIA = " + comboProvincia.SelectedValue + " AND PARTIDO = @Partido AND LOCALIDADES.LOCALIDAD = @Localidad";
                            cmdBuscar = new SqlCommand(busq, cnn);
                            cmdBuscar.Parameters.AddWithValue("@Partido", textPartido.Text);
                            cmdBuscar.Parameters.AddWithValue("@Localidad", Variable_J.Trim().ToUpper());
                            reader = null;

                            cnn.Open(); reader = cmdBuscar.ExecuteReader();
                            if (reader.HasRows) { reader.Read(); Lectura_Localidad = true; }
                            else { textLocalidad.Text = ""; textCalle.Text = ""; }
                            cnn.Close();
                            // As with the partido, the localidad text is shown whether or not it
                            // matched; only Lectura_Localidad decides whether the street piece is
                            // looked up.
                            textLocalidad.Text = Variable_J.Trim();
                        }
                        break;
                    
                    case 3:
                        if ((Lectura_Partido) && (Lectura_Localidad))
                        {
                            busq = "select C_CALLE AS C_ID, CALLE AS DESCRIPCION " +
                                   " from LOCALIDADES, PARTIDOS, CALLES WHERE LOCALIDADES.C_PARTIDO = PARTIDOS.C_PARTIDO " +
                                   " AND LOCALIDADES.C_LOCALIDAD = CALLES.C_LOCALIDAD AND C_PROVINCIA = " + comboProvincia.SelectedValue + " AND PARTIDO = @Partido " +
                                   " AND LOCALIDADES.LOCALIDAD = @Localidad AND CALLE = @Calle";
                            cmdBuscar = new SqlCommand(busq, cnn);
                            cmdBuscar.Parameters.AddWithValue("@Partido", textPartido.Text);
                            cmdBuscar.Parameters.AddWithValue("@Localidad", textLocalidad.Text);
                            cmdBuscar.Parameters.AddWithValue("@Calle", Variable_J.Trim());
                            reader = null;

                            cnn.Open(); reader = cmdBuscar.ExecuteReader();
                            // The match only sets a flag that no later step reads; the street text
                            // is shown either way.
                            if (reader.HasRows) { reader.Read(); Lectura_Localidad = true; }
                            else { textCalle.Text = ""; }
                            cnn.Close();
                            textCalle.Text = Variable_J.Trim();
                        }
                        break;
                }
                Registro = Registro + 1;
            }
        }

        /// <summary>
        /// Clears partido, localidad and street whenever the province changes, since all three
        /// lists depend on it, then either fixes or unlocks the partido and localidad boxes.
        /// </summary>
        private void comboProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            textPartido.Text = ""; textLocalidad.Text = ""; textCalle.Text = "";
            // Skips handling while SelectedValue is still a DataRowView, whose string form is that
            // type name, rather than a province id.
            if (Convert.ToString(comboProvincia.SelectedValue) == "System.Data.DataRowView") return;
            
            switch (comboProvincia.SelectedValue.ToString())
                { 
                    // Province value 2 gets fixed partido and localidad texts with both boxes
                    // disabled, matching the special case in Calles, BuscarCalle_Click and
                    // Consultar_Click.
                    case "2":
                        textPartido.Enabled = false;
                        textPartido.Text = "CAPITAL FEDERAL";
                        textLocalidad.Text = "CIUDAD AUTONOMA DE BUENOS AIRES";
                        textLocalidad.Enabled = false;
                        break;
                    
                    default:                
                        lPartido.Visible = true;
                        lLocalidad.Visible = true;
                        textPartido.Enabled = true;
                        textLocalidad.Enabled = true;
                        break;
                }    
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Picks the new code when CN is checked, else the old one; an empty code is not put on the
        /// clipboard, but WArray is still set and the form closes.
        /// </summary>
        private void Copiar_Click(object sender, EventArgs e)
        {
            if (CN.Checked) Program.Variables.WArray = textBox1.Text;
            else Program.Variables.WArray = textBox2.Text;
            if (!string.IsNullOrEmpty(Program.Variables.WArray)) Clipboard.SetText(Program.Variables.WArray);
            Close();
        }

        /// <summary>
        /// Rebuilt on every focus so the suggestions follow the province selected at that moment.
        /// </summary>
        private void textPartido_Enter(object sender, EventArgs e)
        {
            List<string> autoComplete = Partidos(); textPartido.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteStringCollection autoList = new AutoCompleteStringCollection(); autoList.AddRange(autoComplete.ToArray());
            textPartido.AutoCompleteCustomSource = autoList;
            textPartido.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        private void textLocalidad_Enter(object sender, EventArgs e)
        {
            List<string> autoComplete = Localidades(); textLocalidad.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteStringCollection autoList = new AutoCompleteStringCollection(); autoList.AddRange(autoComplete.ToArray());
            textLocalidad.AutoCompleteCustomSource = autoList;
            textLocalidad.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        /// <summary>
        /// The street search button appears only once the street box has had focus, and stays
        /// visible afterwards.
        /// </summary>
        private void textCalle_Enter(object sender, EventArgs e)
        {
            BuscarCalle.Visible = true;
            
            List<string> autoComplete = Calles(); textCalle.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteStringCollection autoList = new AutoCompleteStringCollection(); autoList.AddRange(autoComplete.ToArray());
            textCalle.AutoCompleteCustomSource = autoList;

            textCalle.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        private void BSalir_Click(object sender, EventArgs e)
        {
            textCalle.Text = comboCalle.Text;
            panelBuscar.Visible = false;
            textCalle.Focus();
        }

        /// <summary>
        /// Searches streets containing the typed text, for example "ab'c" becomes '%AB''C%', with
        /// single quotes doubled because these values are joined into the SQL text instead of
        /// passed as parameters.
        /// </summary>
        private void BuscarCalle_Click(object sender, EventArgs e)
        {
            string Query = " ";
            string Calle = textCalle.Text.Trim().ToUpper().Replace("'", "''");
            string Partido = textPartido.Text.ToUpper().Replace("'", "''");
            string Localidad = textLocalidad.Text.ToUpper().Replace("'", "''");

            if (Convert.ToInt16(comboProvincia.SelectedValue) == 2) Query = "SELECT  C_CALLE AS C_ID, CALLE AS DESCRIPCION FROM CALLES WHERE (C_LOCALIDAD = 2123 OR C_LOCALIDAD = 25062) AND CALLE LIKE '%" + Calle + "%'";
            else Query = "select C_CALLE AS C_ID, CALLE AS DESCRIPCION from LOCALIDADES, PARTIDOS, CALLES WHERE LOCALIDADES.C_PARTIDO = PARTIDOS.C_PARTIDO AND LOCALIDADES.C_LOCALIDAD = CALLES.C_LOCALIDAD AND C_PROVINCIA = " + comboProvincia.SelectedValue + " AND PARTIDO = '" + Partido + "' AND LOCALIDADES.LOCALIDAD = '" + Localidad + "' AND CALLE LIKE '%" + Calle + "%'";
            
            // The matches go into comboCalle, and the panel holding it is shown beside the form;
            // choosing an entry writes it back to textCalle.
            Varias.Cargo_Combo(comboCalle, Query, "Calles");

            panelBuscar.Visible = true;
        }

        /// <summary>
        /// Leaving the combo copies its text into the street box and hides the panel again.
        /// </summary>
        private void comboCalle_Validated(object sender, EventArgs e)
        {
            textCalle.Text = comboCalle.Text;
            panelBuscar.Visible = false;
            textCalle.Focus();
        }

        private void comboCalle_SelectedValueChanged(object sender, EventArgs e)
        {
            // Ignores the change while the combo text is still a DataRowView type name, so that
            // name never reaches textCalle.
            if (Convert.ToString(comboCalle.Text) == "System.Data.DataRowView") return;
            textCalle.Text = comboCalle.Text;
        }

        
        private void textBox3_Validated(object sender, EventArgs e)
        {
            
        }

        private void Consultar_Click(object sender, EventArgs e)
        {
            // The street number must be present and pass Varias.EsEntero before any query runs;
            // either failure shows the same message and refocuses textBox3.
            if (textBox3.Text.Trim() == "") { MessageBox.Show("Error carga de ALTURA de calle", "Mensaje de error"); textBox3.Focus(); return; }
            if (!Varias.EsEntero(textBox3.Text)) { MessageBox.Show("Error carga de ALTURA de calle", "Mensaje de error"); textBox3.Focus(); return; }

            Cursor.Current = Cursors.WaitCursor;

            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG); string Query = "";
            SqlCommand cmdBuscar; SqlDataReader reader; int Registro = Convert.ToInt32(comboProvincia.SelectedValue);

            // Four queries: province 2 uses the two fixed localidad codes instead of @Localidad,
            // and the number's parity picks ranges whose DESDE has the same parity. For 1234
            // (even) only rows with DESDE <= 1234 <= HASTA and an even DESDE qualify.
            if (Registro == 2)
            {
                if (Convert.ToInt32(textBox3.Text) % 2 == 0)
                {
                    Query = "select ALTURAS.C_ALTURA, DESDE from LOCALIDADES, PARTIDOS, CALLES, ALTURAS WHERE LOCALIDADES.C_PARTIDO = PARTIDOS.C_PARTIDO " +
                            "AND LOCALIDADES.C_LOCALIDAD = CALLES.C_LOCALIDAD AND C_PROVINCIA = " + comboProvincia.SelectedValue + " AND PARTIDO = @Partido " +
                            "AND (LOCALIDADES.C_LOCALIDAD = 25062 OR LOCALIDADES.C_LOCALIDAD = 2123) AND ALTURAS.C_CALLE = CALLES.C_CALLE AND CALLE = @Calle " +
                            "AND DESDE <= @Altura AND HASTA >= @Altura AND DESDE %2 = '0' ORDER BY C_ALTURA, DESDE";
                }
                else
                {
                    Query = "select ALTURAS.C_ALTURA, DESDE from LOCALIDADES, PARTIDOS, CALLES, ALTURAS WHERE LOCALIDADES.C_PARTIDO = PARTIDOS.C_PARTIDO " +
                            "AND LOCALIDADES.C_LOCALIDAD = CALLES.C_LOCALIDAD AND C_PROVINCIA = " + comboProvincia.SelectedValue + " AND PARTIDO = @Partido " +
                            "AND (LOCALIDADES.C_LOCALIDAD = 25062 OR LOCALIDADES.C_LOCALIDAD = 2123) AND ALTURAS.C_CALLE = CALLES.C_CALLE AND CALLE = @Calle " +
                            "AND DESDE <= @Altura AND HASTA >= @Altura AND DESDE %2 <> '0' ORDER BY C_ALTURA, DESDE";
                }
            }
            else
            {
                if (Convert.ToInt32(textBox3.Text) % 2 == 0)
                {
                    Query = "select ALTURAS.C_ALTURA, DESDE from LOCALIDADES, PARTIDOS, CALLES, ALTURAS WHERE LOCALIDADES.C_PARTIDO = PARTIDOS.C_PARTIDO " +
                            "AND LOCALIDADES.C_LOCALIDAD = CALLES.C_LOCALIDAD AND C_PROVINCIA = " + comboProvincia.SelectedValue + " AND PARTIDO = @Partido " +
                            "AND LOCALIDADES.LOCALIDAD = @Localidad AND ALTURAS.C_CALLE = CALLES.C_CALLE AND CALLE = @Calle " +
                            "AND DESDE <= @Altura AND HASTA >= @Altura AND DESDE %2 = '0' ORDER BY C_ALTURA, DESDE";
                }
                else
                {
                    Query = "select ALTURAS.C_ALTURA, DESDE from LOCALIDADES, PARTIDOS, CALLES, ALTURAS WHERE LOCALIDADES.C_PARTIDO = PARTIDOS.C_PARTIDO " +
                            "AND LOCALIDADES.C_LOCALIDAD = CALLES.C_LOCALIDAD AND C_PROVINCIA = " + comboProvincia.SelectedValue + " AND PARTIDO = @Partido " +
                            "AND LOCALIDADES.LOCALIDAD = @Localidad AND ALTURAS.C_CALLE = CALLES.C_CALLE AND CALLE = @Calle " +
                            "AND DESDE <= @Altura AND HASTA >= @Altura AND DESDE %2 <> '0' ORDER BY C_ALTURA, DESDE";
                }
            }
            
            cmdBuscar = new SqlCommand(Query, cnn);
            cmdBuscar.Parameters.AddWithValue("@Partido", textPartido.Text.ToUpper());
            cmdBuscar.Parameters.AddWithValue("@Localidad", textLocalidad.Text.ToUpper());
            cmdBuscar.Parameters.AddWithValue("@Calle", textCalle.Text.Trim().ToUpper());
            cmdBuscar.Parameters.AddWithValue("@Altura", Convert.ToInt32(textBox3.Text));
            cnn.Open(); reader = cmdBuscar.ExecuteReader();
            // Only the first row is used, which is the lowest C_ALTURA because of the ORDER BY;
            // its key drives both code lookups on a second connection while the first reader is
            // still open.
            if (reader.HasRows)
            {
                reader.Read(); int Altura = Convert.ToInt32(reader["C_ALTURA"].ToString());

                SqlConnection cnn2 = new SqlConnection(Program.Variables.WBaseMG);
                Query = "select CP from CP, ALTURAS WHERE CP.C_CP = ALTURAS.C_CP  AND  C_ALTURA = " + Altura;
                SqlCommand cmdBuscar2 = new SqlCommand(Query, cnn2); cnn2.Open(); SqlDataReader reader2 = cmdBuscar2.ExecuteReader();
                // The loop leaves the last row's CP in textBox1; if no row comes back, textBox1
                // keeps its previous text.
                while (reader2.Read()) { textBox1.Text = reader2["CP"].ToString(); }
                cnn2.Close();

                // The older code comes from CP_1974 through the same ALTURAS row; the connection
                // is reopened after the Close above.
                Query = "select CP_1974 from CP_1974, ALTURAS WHERE CP_1974.C_CP_1974 = ALTURAS.C_CP_1974 AND  C_ALTURA = " + Altura;
                cmdBuscar2 = new SqlCommand(Query, cnn2); reader2 = null; cnn2.Open(); reader2 = cmdBuscar2.ExecuteReader();
                while (reader2.Read()) { textBox2.Text = reader2["CP_1974"].ToString(); }
                cnn2.Close();

                Copiar.Visible = true;
            }
            else { textBox1.Text = ""; textBox2.Text = ""; Copiar.Visible = false; }
            cnn.Close();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Upper-cases each typed character before it is inserted, for example 'a' becomes 'A', so
        /// the partido text compares directly with the upper-case values used in the lookups.
        /// </summary>
        private void textPartido_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = e.KeyChar.ToString().ToUpper().ToCharArray(0, 1)[0];
        }
    }
}
