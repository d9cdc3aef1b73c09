/*
 * Lets the user fill in and print one stored form. The layout rows for the form code passed to the
 * constructor are read into the grid, and each row's text comes from the table and column that its
 * record names. The print handler draws every non-empty text at its stored position in
 * millimetres, shifted by a per-printer offset. WC_formulario scopes every query, and edits to
 * positions, fill characters, upper-case flags and the font are written back to the records the
 * load reads. textBox1 is shared: the MEMO editing panel uses it, and printing uses it to split
 * text into lines and as the font for measuring and drawing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VelsaRa.Clases;

namespace VelsaRa.CapaGestion
{
    public partial class frmFormularioI : Form
    {
        /// <summary>
        /// Form code given to the constructor; it selects the T_FORMULARIOS and T_FORMULARIOS_PRINT
        /// records in every query and update in this form.
        /// </summary>
        int WC_formulario = 0;
        /// <summary>
        /// Index of the MEMO row last opened in the editing panel; Confirmar_Click writes textBox1
        /// back to this row, so a cell click must set it before the panel is confirmed.
        /// </summary>
        int WRow = 0;

        /// <summary>
        /// Keeps only the form code; nothing is read from the database until the Load event.
        /// </summary>
        public frmFormularioI(int C_FORMULARIO)
        {
            InitializeComponent();
            WC_formulario = C_FORMULARIO;
        }

        /// <summary>
        /// Sets the title and font, fills the grid, then builds the Impresoras submenu with one
        /// item per installed printer.
        /// </summary>
        private void frmFormularioI_Load(object sender, EventArgs e)
        {
            // Besides the title, this sets textBox1.Font, which the print handler later uses for
            // every measurement and every drawn string.
            Cargo_Titulo();

            // Ordering by Y then X puts the rows in page order, top to bottom and then left to
            // right. The print loop follows grid order, and its running end position of the last
            // MEMO row depends on that order.
            String SQL = "SELECT * FROM T_FORMULARIOS_PRINT WHERE C_FORMULARIO = " + WC_formulario + " ORDER BY Y, X";

            Cargo_Grilla(SQL);

            // The printers are enumerated twice, once to size the array and once to fill it, so
            // that all menu items can be added with a single AddRange.
            int Tot = 0;

            foreach (String impresora in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                Tot++;
            }

            ToolStripMenuItem[] itemArray = new ToolStripMenuItem[Tot];

            Tot = 0;
            foreach (String impresora in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                itemArray[Tot] = new ToolStripMenuItem();
                itemArray[Tot].Name = impresora;
                // Name, Tag and Text all hold the printer name; MenuItemClickHandler reads the
                // clicked item's string form to know which printer was chosen.
                itemArray[Tot].Tag = impresora;
                itemArray[Tot].Text = impresora;
                itemArray[Tot].Click += new EventHandler(MenuItemClickHandler);
                Tot++;
            }
            Impresoras.DropDownItems.AddRange(itemArray);

        }

        /// <summary>
        /// Reads the form's header record to set the window title and font; when no record exists,
        /// the title and fonts from the designer stay unchanged.
        /// </summary>
        private void Cargo_Titulo()
        {

            SqlConnection con = new SqlConnection(Program.Variables.WBaseMG);

            String WQuery = "SELECT * FROM T_FORMULARIOS WHERE C_FORMULARIO = " + WC_formulario.ToString();
            SqlCommand cmd = new SqlCommand(WQuery, con);
            SqlDataReader reg = null;

            con.Open();

            reg = cmd.ExecuteReader();

            if (reg.HasRows)
            {
                reg.Read();
                this.Text = reg["DESCRIPCION"].ToString().Trim();

                // A null or empty SIZE_FUENTE gives an empty string here and leaves the default
                // font everywhere, including for printing.
                if (reg["SIZE_FUENTE"].ToString() != "")
                {
                    // The size is stored with a point, as fuenteToolStripMenuItem_Click writes it,
                    // and the point is switched to a comma before parsing with the current
                    // culture; a stored 10.5 becomes "10,5", which reads as 10.5 where the comma
                    // is the decimal separator.
                    float NFont = float.Parse(reg["SIZE_FUENTE"].ToString().Replace('.', ','));

                    Font miFont = new Font(reg["NAME_FUENTE"].ToString(), NFont, FontStyle.Regular);

                    textBox1.Font = miFont;
                    dtFormulario.DefaultCellStyle.Font = miFont;

                    // Only the exact texts "Italic" and "Bold" replace the regular font built
                    // above; any other stored style keeps the regular one.
                    switch (reg["STYLE_FUENTE"].ToString())
                    {
                        case "Italic":
                            miFont = new Font(reg["NAME_FUENTE"].ToString(), NFont, FontStyle.Italic);

                            textBox1.Font = miFont;
                            dtFormulario.DefaultCellStyle.Font = miFont;
                            break;
                        case "Bold":
                            miFont = new Font(reg["NAME_FUENTE"].ToString(), NFont, FontStyle.Bold);

                            textBox1.Font = miFont;
                            dtFormulario.DefaultCellStyle.Font = miFont;
                            break;
                    }
                }
                
            }

            con.Close();

        }

        /// <summary>
        /// Opens frmMargenes for this form and the clicked printer; a ToolStripMenuItem converts to
        /// its Text, which the load loop set to the printer name.
        /// </summary>
        private void MenuItemClickHandler(Object sender, EventArgs e)
        {
             frmMargenes frm = new frmMargenes(WC_formulario,sender.ToString());

             frm.ShowDialog();
        }

        /// <summary>
        /// Fills the grid from the given layout query. It adds one row per layout record, plus
        /// extra rows when a list field is split, and fills TEXTO according to the record's CAMPO.
        /// </summary>
        private void Cargo_Grilla(String SQL)
        {

            // Rows grow in height to fit the wrapped text of the TEXTO column.
            dtFormulario.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

            SqlConnection con = new SqlConnection(Program.Variables.WBaseMG);

            SqlCommand cmd = new SqlCommand(SQL, con);
            SqlDataReader reg = null;

            con.Open();

            reg = cmd.ExecuteReader();

            if (reg.HasRows)
            {
                String QUERYAUX = "";

                while (reg.Read())
                {



                    int I = dtFormulario.Rows.Add();

                    // Wrapping in TEXTO lets long texts show over several lines, with row heights
                    // following them.
                    dtFormulario.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                    dtFormulario.Columns["TEXTO"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dtFormulario.Columns["TEXTO"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dtFormulario.Columns["TEXTO"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                    //Muestra lo que viene de la Base

                    dtFormulario.Rows[I].Cells["C_FORMULARIO"].Value = reg["C_FORMULARIO"].ToString().Trim();

                    dtFormulario.Rows[I].Cells["DESCRIPCION"].Value = reg["DESCRIPCION"].ToString().Trim();

                    // TEXTO starts empty and stays empty when CAMPO is blank or the lookup finds
                    // no row; the print handler skips rows whose TEXTO is empty.
                    dtFormulario.Rows[I].Cells["TEXTO"].Value = "";

                    dtFormulario.Rows[I].Cells["X"].Value = reg["X"].ToString().Trim();

                    dtFormulario.Rows[I].Cells["Y"].Value = reg["Y"].ToString().Trim();

                    dtFormulario.Rows[I].Cells["ANCHO1"].Value = reg["ANCHO1"].ToString().Trim();

                    dtFormulario.Rows[I].Cells["ANCHO2"].Value = reg["ANCHO2"].ToString().Trim();

                    dtFormulario.Rows[I].Cells["RELLENO"].Value = reg["RELLENO"].ToString().Trim();

                    dtFormulario.Rows[I].Cells["C_CAMPO"].Value = reg["C_CAMPO"].ToString().Trim();

                    dtFormulario.Rows[I].Cells["MEMO"].Value = reg["MEMO"].ToString();

                    dtFormulario.Rows[I].Cells["SALTO"].Value = reg["SALTO"].ToString();

                    dtFormulario.Rows[I].Cells["JUSTIFICADO"].Value = reg["JUSTIFICADO"].ToString();

                    dtFormulario.Rows[I].Cells["MAYUSCULA"].Value = reg["MAYUSCULA"].ToString();

                    // YAUX stays empty on every row not added by a list split; the print handler
                    // treats only non-empty YAUX values as list rows.
                    dtFormulario.Rows[I].Cells["YAUX"].Value = "";


                    // CAMPO names the column to read and ARCHIVO the table. Each lookup filters by
                    // the current user's C_USUARIO and uses only the first row returned.
                    if (reg["CAMPO"].ToString().Trim() != "")
                    {
                        //Si busca nombre de Cliente!
                        switch (reg["CAMPO"].ToString().Trim().ToUpper())
                        {

                            //Si busca los clientes!
                            case ("PARTES"):
                                    // Builds a comma-separated list of up to five parties, where
                                    // each non-empty APELLIDOn adds "APELLIDOn NOMBRESn". For
                                    // example APELLIDO1 "A", NOMBRES1 "B", APELLIDO2 "C" and
                                    // NOMBRES2 "D", with the rest empty, give "A B, C D".
                                    QUERYAUX = "SELECT * FROM " + reg["ARCHIVO"].ToString().Trim()
                                            + " WHERE C_USUARIO = " + Program.Variables.WC_Usuario;

                                    SqlConnection conAux = new SqlConnection(Program.Variables.WBaseMG);
                                    SqlCommand cmdAux = new SqlCommand(QUERYAUX, conAux);
                                    SqlDataReader regAux = null;

                                    conAux.Open();
                                    regAux = cmdAux.ExecuteReader();

                                    if (regAux.HasRows)
                                    {
                                        regAux.Read();

                                        if (regAux["APELLIDO1"].ToString() != "") 
                                            dtFormulario.Rows[I].Cells["TEXTO"].Value = regAux["APELLIDO1"].ToString() + " " + regAux["NOMBRES1"].ToString() ;

                                        if (regAux["APELLIDO2"].ToString() != "") 
                                            dtFormulario.Rows[I].Cells["TEXTO"].Value = dtFormulario.Rows[I].Cells["TEXTO"].Value + ", " + regAux["APELLIDO2"].ToString() + " " + regAux["NOMBRES2"].ToString() ;

                                        if (regAux["APELLIDO3"].ToString() != "") 
                                            dtFormulario.Rows[I].Cells["TEXTO"].Value = dtFormulario.Rows[I].Cells["TEXTO"].Value + ", " + regAux["APELLIDO3"].ToString() + " " + regAux["NOMBRES3"].ToString() ;

                                        if (regAux["APELLIDO4"].ToString() != "") 
                                            dtFormulario.Rows[I].Cells["TEXTO"].Value = dtFormulario.Rows[I].Cells["TEXTO"].Value + ", " + regAux["APELLIDO4"].ToString() + " " + regAux["NOMBRES4"].ToString() ;

                                        if (regAux["APELLIDO5"].ToString() != "") 
                                            dtFormulario.Rows[I].Cells["TEXTO"].Value = dtFormulario.Rows[I].Cells["TEXTO"].Value + ", " + regAux["APELLIDO5"].ToString() + " " + regAux["NOMBRES5"].ToString() ;

                                    }

                                    conAux.Close();

                                break;

                            //Si busca la fecha de hoy
                            case ("FECHA"):
                                dtFormulario.Rows[I].Cells["TEXTO"].Value = DateTime.Now.ToString("dd/MM/yyyy");
                                break;
                                
                            //Si busca la fecha de hoy completa
                            case ("LUGAR_FECHA"):

                                SqlConnection conLD = new SqlConnection(Program.Variables.WBaseMG);

                                string querylocaldire = "SELECT LOCALIDAD FROM NOTARIOS_DIRECCION WHERE C_NOTARIO=1";

                                conLD = new SqlConnection(Program.Variables.WBaseMG);
                                SqlCommand cmdLD = new SqlCommand(querylocaldire, conLD);
                                conLD.Open();
                                cmdLD.ExecuteNonQuery();

                                SqlDataReader qrdLD = null;
                                qrdLD = cmdLD.ExecuteReader();
                                // The text reads "LOCALIDAD, day de month de year", with the month
                                // name taken from the current culture; when there is no address
                                // row, the locality and its comma are left out.
                                if (qrdLD.HasRows)
                                {
                                    qrdLD.Read();
                                    dtFormulario.Rows[I].Cells["TEXTO"].Value =     qrdLD["LOCALIDAD"].ToString().Trim() + ", " +                       
                                                                                    DateTime.Now.Day.ToString() + " de " + 
                                                                                    DateTime.Now.ToString("MMMM") + " de " + 
                                                                                    DateTime.Now.Year.ToString();
                                }
                                else //en caso de que LOCALIDAD_DIRECCION no tenga datos
                                {
                                    dtFormulario.Rows[I].Cells["TEXTO"].Value = DateTime.Now.Day.ToString() + " de " + 
                                                                                DateTime.Now.ToString("MMMM") + " de " + 
                                                                                DateTime.Now.Year.ToString();
                                }
                                conLD.Close();
                                break;


                            //Si busca los Bienes ....  3 -> BIENES    4 -> PROPORCION    5 -> GRAVAMENES    6 -> CANCELACION
                            case ("COMPARECENCIA"):
                            case ("PROPORCION"):
                            case ("GRAVAMENES"):
                            case ("CANCELACIONES"):
                                // Aliasing the chosen column as CAMP lets the same reading code
                                // serve all four list fields.
                                QUERYAUX = "SELECT " + reg["CAMPO"].ToString().Trim() + " AS CAMP FROM "
                                                                            + reg["ARCHIVO"].ToString().Trim()
                                                                            + " WHERE  C_USUARIO = "
                                                                            + Program.Variables.WC_Usuario;
                                SqlConnection conAux3 = new SqlConnection(Program.Variables.WBaseMG);

                                SqlCommand cmdAux3 = new SqlCommand(QUERYAUX, conAux3);
                                SqlDataReader regAux3 = null;

                                conAux3.Open();

                                regAux3 = cmdAux3.ExecuteReader();

                                if (regAux3.HasRows)
                                {
                                    regAux3.Read();

                                    Boolean primero = true;

                                    char[] delimiterChars = { ';' };

                                    // The value holds a ';'-separated list, and each piece becomes
                                    // its own grid row. For example "a;b;c" gives three rows with
                                    // TEXTO "a", "b" and "c", each DESCRIPCION suffixed " 3", and
                                    // YAUX "3" on the two added rows.
                                    string[] words = regAux3["CAMP"].ToString().Split(delimiterChars);

                                    //Primero busca que cantidad de elementos hay en el string
                                    // esto es para que los bienes tengan la misma continidad
                                    int i = 0;

                                    // i counts the pieces, including an empty one left by a
                                    // trailing ';'. It labels every row of the group and is the
                                    // shared YAUX value that ties the added rows together at print
                                    // time.
                                    foreach (string s in words){ i++; }

                                    //Luego agrega las filas correspondientes al campo
                                    foreach (string s in words)
                                    { 
                                        
                                       // The first piece reuses the row already added for this
                                       // record, so its YAUX stays empty; unlike the later pieces,
                                       // it is not trimmed.
                                       if (primero)
                                        {
                                            dtFormulario.Rows[I].Cells["DESCRIPCION"].Value = 
                                                reg["DESCRIPCION"].ToString().Trim() + " " + i.ToString();

                                            dtFormulario.Rows[I].Cells["TEXTO"].Value = Convert.ToBoolean(reg["MAYUSCULA"].ToString()) ? s.ToUpper() : s;

                                            primero = false;

                                        }
                                        else
                                        {
                                            //para qeu coloque la propiedad y vuelva atras!
                                            I = dtFormulario.Rows.Add();

                                            dtFormulario.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                                            dtFormulario.Columns["TEXTO"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                            dtFormulario.Columns["TEXTO"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                            dtFormulario.Columns["TEXTO"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                                            // Each added row copies every layout column from the
                                            // same record, so all pieces print with the same
                                            // widths and flags. C_CAMPO is shared as well, so a
                                            // later edit to any of these rows updates the one
                                            // stored record.
                                            dtFormulario.Rows[I].Cells["C_FORMULARIO"].Value = reg["C_FORMULARIO"].ToString().Trim();

                                            dtFormulario.Rows[I].Cells["DESCRIPCION"].Value = reg["DESCRIPCION"].ToString().Trim() + " " + i.ToString();
                                            dtFormulario.Rows[I].Cells["X"].Value = reg["X"].ToString().Trim();
                                            dtFormulario.Rows[I].Cells["Y"].Value = reg["Y"].ToString().Trim();
                                            dtFormulario.Rows[I].Cells["ANCHO1"].Value = reg["ANCHO1"].ToString().Trim();
                                            dtFormulario.Rows[I].Cells["ANCHO2"].Value = reg["ANCHO2"].ToString().Trim();
                                            dtFormulario.Rows[I].Cells["RELLENO"].Value = reg["RELLENO"].ToString().Trim();
                                            dtFormulario.Rows[I].Cells["C_CAMPO"].Value = reg["C_CAMPO"].ToString().Trim();
                                            dtFormulario.Rows[I].Cells["MEMO"].Value = reg["MEMO"].ToString();
                                            dtFormulario.Rows[I].Cells["SALTO"].Value = reg["SALTO"].ToString();
                                            dtFormulario.Rows[I].Cells["JUSTIFICADO"].Value = reg["JUSTIFICADO"].ToString();
                                            dtFormulario.Rows[I].Cells["MAYUSCULA"].Value = reg["MAYUSCULA"].ToString();

                                            dtFormulario.Rows[I].Cells["TEXTO"].Value = Convert.ToBoolean(reg["MAYUSCULA"].ToString()) ? s.Trim().ToUpper() : s.Trim();

                                            // Only the added rows carry YAUX; the print handler
                                            // uses it to find the rows that belong to one list.
                                            dtFormulario.Rows[I].Cells["YAUX"].Value = i.ToString();

                                        }

                                    }
                                }
                                conAux3.Close();
                                break;
                            //Si busca el resto de los datos ....
                            default:
                                // For any other CAMPO, the first column of the first matching row
                                // is shown as read.
                                QUERYAUX = "SELECT " + reg["CAMPO"].ToString().Trim() + " FROM " + reg["ARCHIVO"].ToString().Trim()
                                                                                        + " WHERE  C_USUARIO = "
                                                                                        + Program.Variables.WC_Usuario;
                                SqlConnection conAux2 = new SqlConnection(Program.Variables.WBaseMG);
                                SqlCommand cmdAux2 = new SqlCommand(QUERYAUX, conAux2);
                                SqlDataReader regAux2 = null;

                                conAux2.Open();
                                regAux2 = cmdAux2.ExecuteReader();

                                if (regAux2.HasRows)
                                {
                                    regAux2.Read();
                                    //Para formulario I
                                    //Para modificar el campo " AÑO ESCRITURA LETRA "
                                    if ((WC_formulario == 18) && (reg["CAMPO"].ToString().Trim() == "AÑO_ESCRITURA_LETRA"))
                                    {
                                        // For form 18 and AÑO_ESCRITURA_LETRA, only the text after
                                        // the last space is kept, so "a b c" gives "c". A value
                                        // with no space is kept whole, because LastIndexOf returns
                                        // -1 and the index becomes 0.
                                        int index = regAux2[0].ToString().LastIndexOf(" ") + 1;
                                        dtFormulario.Rows[I].Cells["TEXTO"].Value = regAux2[0].ToString().Substring(index, regAux2[0].ToString().Length - index);
                                    }
                                    else{
                                        dtFormulario.Rows[I].Cells["TEXTO"].Value = regAux2[0].ToString();
                                    }

                                }
                                conAux2.Close();
                                break;
                        }
                    }

                    // X and Y are written again without trimming on row I, which after a list
                    // split is the last added row.
                    dtFormulario.Rows[I].Cells["X"].Value = reg["X"].ToString();
                    dtFormulario.Rows[I].Cells["Y"].Value = reg["Y"].ToString();


                    // MAYUSCULA must hold text that Convert.ToBoolean reads, such as "True" or
                    // "False"; an empty string from a null column throws here.
                    if (Convert.ToBoolean(reg["MAYUSCULA"].ToString()))
                        dtFormulario.Rows[I].Cells["TEXTO"].Value = dtFormulario.Rows[I].Cells["TEXTO"].Value.ToString().ToUpper();
                }
            }
            con.Close();
            
        }

        /// <summary>
        /// The dialog's printer choice goes to printDocument1 before Print, and the page handler
        /// reads the same printer name to pick its offset.
        /// </summary>
        private void Impresión_Click(object sender, EventArgs e){

            printDialog1.Document = printDocument1;

            if (printDialog1.ShowDialog() == DialogResult.OK) { printDocument1.Print(); }

        }

        /// <summary>
        /// Draws the whole form on one page; HasMorePages is never set, so each print call yields a
        /// single page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e){
            SqlConnection con = new SqlConnection(Program.Variables.WBaseMG);

            // Only after VerMayuscula has shown the column are the upper-case flags saved, with
            // one UPDATE per grid row keyed by C_CAMPO. Rows of a split list share C_CAMPO, so
            // they write the same record in turn.
            if (dtFormulario.Columns["MAYUSCULA"].Visible)
            {
                //Esto se hace para que se puedan las caracteristicas se puedan visulizar en el formulariI
                foreach (DataGridViewRow dataGridViewRow in dtFormulario.Rows)
                {
                    // The connection is opened and closed for each row, so the same SqlConnection
                    // is closed and ready for the offset query below.
                    con.Open();
                    var update_query = "UPDATE T_FORMULARIOS_PRINT SET MAYUSCULA = " +
                        Convert.ToByte(Convert.ToBoolean(dataGridViewRow.Cells["MAYUSCULA"].Value.ToString()))
                        + " WHERE C_CAMPO = @C_CAMPO"
                        + " AND C_FORMULARIO = " + WC_formulario;

                    SqlCommand cmd = new SqlCommand(update_query, con);
                    cmd.Parameters.AddWithValue("@C_CAMPO", dataGridViewRow.Cells["C_CAMPO"].Value.ToString());
                    cmd.ExecuteNonQuery();
                    con.Close();
                }
            }

            // The message box appears while the page is being rendered, so drawing waits until the
            // user closes it.
            MessageBox.Show("Coloque el formulario seleccionado en la impresora", "Impresión de formulario");

            String WImpresora_Seleccionada = printDialog1.PrinterSettings.PrinterName;
            int x = 0;
            int y = 0;

            // Per-printer offsets shift the whole layout; without a row for this form and printer,
            // x and y stay 0.
            string QUERY = "SELECT * FROM FORMULARIO_IMPRESORA WHERE C_FORMULARIO = " + WC_formulario
                                                                            + " AND IMPRESORA = @IMPRESORA";
            SqlCommand cmd2 = new SqlCommand(QUERY, con);
            cmd2.Parameters.AddWithValue("@IMPRESORA", WImpresora_Seleccionada);
            SqlDataReader reg = null;

            con.Open();
            reg = cmd2.ExecuteReader();
            if (reg.HasRows)
            {
                reg.Read();
                x = Convert.ToInt32(reg["X"].ToString());
                y = Convert.ToInt32(reg["Y"].ToString());


            }
            con.Close();


            Boolean Justificado = false;

            // Imprimir en milimetros
            //Definir la unidad de grafico!
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;

            // Holds where the last MEMO row ended; list rows with C_CAMPO "11" continue from this
            // position.
            Int32 YAUX = 0;

            for (int i = 0; i < dtFormulario.Rows.Count; i++)
            {
                if (Convert.ToString(dtFormulario.Rows[i].Cells["TEXTO"].Value) != "")
                {
                    // JUSTIFICADO is compared with the text "False"; any other text, including
                    // "True", turns justification on for this row.
                    if (dtFormulario.Rows[i].Cells["JUSTIFICADO"].Value.ToString() != "False")
                        Justificado = true;
                    else
                        Justificado = false;

                    Int32 XU = (Convert.ToInt32(dtFormulario.Rows[i].Cells["X"].Value.ToString()) + x);
                    Int32 YU = (Convert.ToInt32(dtFormulario.Rows[i].Cells["Y"].Value.ToString()) + y);

                    //Si es MEMO
                    if (Convert.ToString(dtFormulario.Rows[i].Cells["MEMO"].Value) != "False")
                    {
                        // SALTO is the downward step after each wrapped line.
                        Int32 Salto = Convert.ToInt32(dtFormulario.Rows[i].Cells["SALTO"].Value.ToString());

                        Boolean Izq = false;
                        // A non-zero ANCHO2 makes the first line start ANCHO1 - ANCHO2 to the
                        // right, with width ANCHO2; later lines start at X with width ANCHO1. For
                        // example X 20, offset x 2, ANCHO1 150 and ANCHO2 100 put the first line
                        // at 72 with width 100 and the rest at 22 with width 150.
                        if (Convert.ToInt32(dtFormulario.Rows[i].Cells["ANCHO2"].Value.ToString()) != 0) Izq = true;

                        Int32 wLW = 0;

                        // Only rows added by a list split carry YAUX; the first row of each list
                        // has it empty and prints at its own Y.
                        if (dtFormulario.Rows[i].Cells["YAUX"].Value.ToString() != "")
                        {
                            // With C_CAMPO "11", the row starts where the previous MEMO ended, and
                            // every other row holding the same YAUX gets that position as its new
                            // YAUX. With any other C_CAMPO, the row's YAUX text is read as its
                            // vertical position.
                            if (dtFormulario.Rows[i].Cells["C_CAMPO"].Value.ToString() == "11")
                            {

                                YU = YAUX;
                                for (int x2 = 0; x2 < dtFormulario.Rows.Count; x2++)
                                {
                                    if ((dtFormulario.Rows[i].Cells["YAUX"].Value.ToString()
                                        == dtFormulario.Rows[x2].Cells["YAUX"].Value.ToString())
                                        && i != x2)
                                    {
                                        dtFormulario.Rows[x2].Cells["YAUX"].Value = YU;
                                    }
                                }
                            }
                            else
                                YU = Convert.ToInt32(dtFormulario.Rows[i].Cells["YAUX"].Value.ToString());
                        }

                        // textBox1 is used here to split the text on its line breaks through
                        // Lines; each printed MEMO row replaces its visible content.
                        textBox1.Text = dtFormulario.Rows[i].Cells["TEXTO"].Value.ToString();

                        // The "►" marker goes at the end of the last line before splitting, so it
                        // reaches Varias.JuestificarTexto together with that line's text.
                        if (Justificado)
                            textBox1.Text = textBox1.Text + "►";

                        // XU and wLW are reset for each line from Izq, which is cleared after the
                        // first line is drawn, so only the very first drawn line gets the indent.
                        for (int LineIndex = 0; LineIndex < textBox1.Lines.Count(); LineIndex++)
                        {
                            if (Izq)
                            {
                                XU = (Convert.ToInt32(dtFormulario.Rows[i].Cells["X"].Value.ToString()) + x) + (Convert.ToInt32(dtFormulario.Rows[i].Cells["ANCHO1"].Value.ToString()) - Convert.ToInt32(dtFormulario.Rows[i].Cells["ANCHO2"].Value.ToString()));
                                wLW = Convert.ToInt32(dtFormulario.Rows[i].Cells["ANCHO2"].Value.ToString());
                            }
                            else
                            {
                                XU = (Convert.ToInt32(dtFormulario.Rows[i].Cells["X"].Value.ToString()) + x);
                                wLW = Convert.ToInt32(dtFormulario.Rows[i].Cells["ANCHO1"].Value.ToString());
                            }

                            String s = textBox1.Lines[LineIndex];

                            // The width is measured in millimetres and truncated to an integer
                            // before it is compared with wLW.
                            int WLength = (int)e.Graphics.MeasureString(s, textBox1.Font).Width;

                            // A line wider than wLW is wrapped word by word. Words are collected
                            // while the measured text fits; at each overflow the collected words
                            // are drawn and the position moves down by SALTO.
                            if (WLength > wLW)
                            {
                              //Si ocupa mas de lo debido!!!!!  
                                String NText = "";

                                char delimiterChars = ' ';

                                string[] words = s.Split(delimiterChars);

                                foreach (string word in words)
                                {

                                    // The measurement includes the next word and a separating
                                    // space, and the collected text is drawn before that word is
                                    // added.
                                    WLength = (int)e.Graphics.MeasureString(NText + ' ' + word, textBox1.Font).Width;

                                    if (WLength > wLW)
                                    {

                                        if (Justificado)
                                        {
                                            NText = Varias.JuestificarTexto(NText, wLW, e, textBox1);
                                        }
                                        e.Graphics.DrawString(NText, textBox1.Font, Brushes.Black, new Point(XU, YU));
                                        
                                        if (Izq)
                                        {
                                            XU = (Convert.ToInt32(dtFormulario.Rows[i].Cells["X"].Value.ToString()) + x);
                                            wLW = Convert.ToInt32(dtFormulario.Rows[i].Cells["ANCHO1"].Value.ToString()); 
                                            Izq = false;
                                        }
                                        else
                                        {
                                            XU = (Convert.ToInt32(dtFormulario.Rows[i].Cells["X"].Value.ToString()) + x);
                                        }

                                        YU = YU + Salto;
                                        NText = "";
                                    }

                                    NText = NText + ' ' + word;
                                    NText = NText.Trim();
                                }

                                // The last word is always collected after the final check, so this
                                // draws the tail of the wrapped line and moves down by SALTO.
                                if (NText != "")
                                {
                                    if (Justificado)
                                    {
                                        NText = Varias.JuestificarTexto(NText, wLW, e, textBox1);
                                    }
                                    e.Graphics.DrawString(NText, textBox1.Font, Brushes.Black, new Point(XU, YU));

                                    if (Izq)
                                    {
                                        XU = (Convert.ToInt32(dtFormulario.Rows[i].Cells["X"].Value.ToString()) + x);
                                        wLW = Convert.ToInt32(dtFormulario.Rows[i].Cells["ANCHO1"].Value.ToString());
                                        Izq = false;
                                    }
                                    else
                                    {
                                        XU = (Convert.ToInt32(dtFormulario.Rows[i].Cells["X"].Value.ToString()) + x);
                                    }

                                    YU = YU + Salto;
                                }
                            }
                            else
                            {
                                // A line that fits within wLW is drawn in one piece.
                                if (Justificado)
                                {
                                    s = Varias.JuestificarTexto(s, wLW, e, textBox1);
                                }
                                e.Graphics.DrawString(s, textBox1.Font, System.Drawing.Brushes.Black, new Point(XU, YU));

                                if (Izq)
                                {
                                    XU = Convert.ToInt32(dtFormulario.Rows[i].Cells["X"].Value.ToString()) + x;
                                    wLW = Convert.ToInt32(dtFormulario.Rows[i].Cells["ANCHO1"].Value.ToString());
                                    Izq = false;
                                }
                                else
                                {
                                    XU = (Convert.ToInt32(dtFormulario.Rows[i].Cells["X"].Value.ToString()) + x);
                                }

                                // A line that fits moves down by a fixed 7 mm, not by SALTO as
                                // wrapped lines do.
                                YU = YU + 7;

                            }

                        }
                        // Saves where this MEMO ended, so that later list rows with C_CAMPO "11"
                        // continue below it.
                        YAUX = YU;

                    }
                    else
                    {
                        // A non-empty RELLENO is appended whole and repeatedly until the measured
                        // width reaches ANCHO1. For example "ABC" with RELLENO "." and ANCHO1 60
                        // gains dots until it measures at least 60 mm; a text already that wide
                        // gets none.
                        if (dtFormulario.Rows[i].Cells["RELLENO"].Value.ToString() != "")
                        {
                            Int32 wLW = Convert.ToInt32(dtFormulario.Rows[i].Cells["ANCHO1"].Value.ToString());

                            String NText = dtFormulario.Rows[i].Cells["TEXTO"].Value.ToString();

                            int WLength = (int)e.Graphics.MeasureString(NText, textBox1.Font).Width;

                            while (WLength < wLW)
                            {
                                NText = NText + dtFormulario.Rows[i].Cells["RELLENO"].Value.ToString();

                                WLength = (int)e.Graphics.MeasureString(NText, textBox1.Font).Width;
                            }
                            e.Graphics.DrawString(NText, textBox1.Font, System.Drawing.Brushes.Black, new Point(XU, YU));

                        }
                        else
                            e.Graphics.DrawString(dtFormulario.Rows[i].Cells["TEXTO"].Value.ToString(), textBox1.Font, System.Drawing.Brushes.Black, new Point(XU, YU));
                    }
                }
            }
            if (Justificado)
                textBox1.Text = textBox1.Text.Substring(0, textBox1.Text.Length - 2);
        }

        /// <summary>
        /// TEXTO values live only in the grid; they are rebuilt from the source tables the next
        /// time the form loads.
        /// </summary>
        private void Salir_Click(object sender, EventArgs e)
        {

            this.Close();

        }

        /// <summary>
        /// Shows the layout columns so they can be edited; dtFormulario_CellValidated saves each of
        /// them.
        /// </summary>
        private void Ubicación_Click(object sender, EventArgs e)
        {
            dtFormulario.Columns["X"].Visible = true;
            dtFormulario.Columns["Y"].Visible = true;
            dtFormulario.Columns["ANCHO1"].Visible = true;
            dtFormulario.Columns["ANCHO2"].Visible = true;
            dtFormulario.Columns["RELLENO"].Visible = true;

        }

        /// <summary>
        /// Saves an edited layout value to T_FORMULARIOS_PRINT for the row's C_CAMPO within this
        /// form. X, Y, ANCHO1 and ANCHO2 must pass Varias.EsEntero; on failure a message is shown
        /// and nothing is written, while the grid keeps the typed text. RELLENO is written without
        /// any check.
        /// </summary>
        private void dtFormulario_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            switch (dtFormulario.Columns[e.ColumnIndex].Name)
            {
                case ("X"):
                    if (!Varias.EsEntero(dtFormulario.Rows[e.RowIndex].Cells["X"].Value.ToString()))
                    {
                        MessageBox.Show("El valor X debe ser numérico y entero");

                        return;
                    }
                    else
                    {
                        SqlConnection con = new SqlConnection(Program.Variables.WBaseMG);
                        
                        con.Open();
                        
                        // Every row of a split list shares C_CAMPO, so a change made on any of
                        // them moves the one stored record used by all rows of that list.
                        var update_query = "UPDATE T_FORMULARIOS_PRINT SET X = @VALOR WHERE C_CAMPO = @C_CAMPO AND C_FORMULARIO = " + WC_formulario;

                        SqlCommand cmd = new SqlCommand(update_query, con);
                        cmd.Parameters.AddWithValue("@VALOR", Convert.ToString(dtFormulario.Rows[e.RowIndex].Cells["X"].Value));
                        cmd.Parameters.AddWithValue("@C_CAMPO", Convert.ToString(dtFormulario.Rows[e.RowIndex].Cells["C_CAMPO"].Value));
                        cmd.ExecuteNonQuery();

                        con.Close();
                    }
                    break;

                case ("Y"):
                    if (!Varias.EsEntero(dtFormulario.Rows[e.RowIndex].Cells["y"].Value.ToString()))
                    {
                        MessageBox.Show("El valor Y debe ser numérico y entero");

                        return;
                    }
                    else
                    {
                        SqlConnection con = new SqlConnection(Program.Variables.WBaseMG);

                        con.Open();

                        var update_query = "UPDATE T_FORMULARIOS_PRINT SET Y = @VALOR WHERE C_CAMPO = @C_CAMPO AND C_FORMULARIO = " + WC_formulario;

                        SqlCommand cmd = new SqlCommand(update_query, con);
                        cmd.Parameters.AddWithValue("@VALOR", Convert.ToString(dtFormulario.Rows[e.RowIndex].Cells["Y"].Value));
                        cmd.Parameters.AddWithValue("@C_CAMPO", Convert.ToString(dtFormulario.Rows[e.RowIndex].Cells["C_CAMPO"].Value));
                        cmd.ExecuteNonQuery();

                        con.Close();
                    }
                    break;

                case ("ANCHO1"):
                    if (!Varias.EsEntero(dtFormulario.Rows[e.RowIndex].Cells["ANCHO1"].Value.ToString()))
                    {
                        MessageBox.Show("El valor ANCHO1 debe ser numérico y entero");

                        return;
                    }
                    else
                    {
                        SqlConnection con = new SqlConnection(Program.Variables.WBaseMG);

                        con.Open();

                        var update_query = "UPDATE T_FORMULARIOS_PRINT SET ANCHO1 = @VALOR WHERE C_CAMPO = @C_CAMPO AND C_FORMULARIO = " + WC_formulario;

                        SqlCommand cmd = new SqlCommand(update_query, con);
                        cmd.Parameters.AddWithValue("@VALOR", Convert.ToString(dtFormulario.Rows[e.RowIndex].Cells["ANCHO1"].Value));
                        cmd.Parameters.AddWithValue("@C_CAMPO", Convert.ToString(dtFormulario.Rows[e.RowIndex].Cells["C_CAMPO"].Value));
                        cmd.ExecuteNonQuery();

                        con.Close();
                    }
                    break;
                case ("ANCHO2"):
                    if (!Varias.EsEntero(dtFormulario.Rows[e.RowIndex].Cells["ANCHO2"].Value.ToString()))
                    {
                        MessageBox.Show("El valor ANCHO2 debe ser numérico y entero");

                        return;
                    }
                    else
                    {
                        SqlConnection con = new SqlConnection(Program.Variables.WBaseMG);

                        con.Open();

                        var update_query = "UPDATE T_FORMULARIOS_PRINT SET ANCHO2 = @VALOR WHERE C_CAMPO = @C_CAMPO AND C_FORMULARIO = " + WC_formulario;

                        SqlCommand cmd = new SqlCommand(update_query, con);
                        cmd.Parameters.AddWithValue("@VALOR", Convert.ToString(dtFormulario.Rows[e.RowIndex].Cells["ANCHO2"].Value));
                        cmd.Parameters.AddWithValue("@C_CAMPO", Convert.ToString(dtFormulario.Rows[e.RowIndex].Cells["C_CAMPO"].Value));
                        cmd.ExecuteNonQuery();

                        con.Close();
                    }
                    break;
                case ("RELLENO"):
                    {
                        SqlConnection con = new SqlConnection(Program.Variables.WBaseMG);

                        con.Open();

                        var update_query = "UPDATE T_FORMULARIOS_PRINT SET RELLENO = @VALOR WHERE C_CAMPO = @C_CAMPO AND C_FORMULARIO = " + WC_formulario;

                        SqlCommand cmd = new SqlCommand(update_query, con);
                        cmd.Parameters.AddWithValue("@VALOR", Convert.ToString(dtFormulario.Rows[e.RowIndex].Cells["RELLENO"].Value));
                        cmd.Parameters.AddWithValue("@C_CAMPO", Convert.ToString(dtFormulario.Rows[e.RowIndex].Cells["C_CAMPO"].Value));
                        cmd.ExecuteNonQuery();

                        con.Close();
                    }
                    break;
            }
        }

        private void dtFormulario_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            dtFormulario.CommitEdit(DataGridViewDataErrorContexts.Commit);        
        }

        /// <summary>
        /// Commits a checkbox edit as soon as it is made, so MAYUSCULA holds the new value without
        /// waiting for the cell to lose focus.
        /// </summary>
        private void dtFormulario_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dtFormulario.IsCurrentCellDirty){
                dtFormulario.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Header clicks give RowIndex -1 and are ignored.
        /// </summary>
        private void dtFormulario_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            
            switch (dtFormulario.Columns[e.ColumnIndex].Name)
            {
                case("MAYUSCULA"):
                    // Changes the case of TEXTO from the MAYUSCULA value read here: true lowers
                    // it, anything else raises it. Only the grid changes; the flag itself is saved
                    // at print time.
                    if(Convert.ToBoolean(dtFormulario.Rows[e.RowIndex].Cells["MAYUSCULA"].Value))
                        dtFormulario.Rows[e.RowIndex].Cells["TEXTO"].Value = dtFormulario.Rows[e.RowIndex].Cells["TEXTO"].Value.ToString().ToLower();
                    else
                        dtFormulario.Rows[e.RowIndex].Cells["TEXTO"].Value = dtFormulario.Rows[e.RowIndex].Cells["TEXTO"].Value.ToString().ToUpper();
                    
                    break;
                default:
                    // Clicking any other cell of a MEMO row opens the editing panel over the grid
                    // with that row's text; a click on a row whose MEMO is "False" does nothing.
                    WRow = e.RowIndex;

                    if (Convert.ToString(dtFormulario.Rows[WRow].Cells["MEMO"].Value) != "False")
                    {
                        Confirmar.Text = "Confirmar " + dtFormulario.Rows[e.RowIndex].Cells["DESCRIPCION"].Value.ToString();
                        textBox1.Text = dtFormulario.Rows[e.RowIndex].Cells["TEXTO"].Value.ToString();
                        panel1.Visible = true;
                    }
                    break;
            }

        }

        /// <summary>
        /// Copies the panel text back to the remembered row and hides the panel; the text is not
        /// written to the database.
        /// </summary>
        private void Confirmar_Click(object sender, EventArgs e)
        {
            dtFormulario.Rows[WRow].Cells["TEXTO"].Value = textBox1.Text;
            panel1.Visible = false;
        }

        /// <summary>
        /// Saves the chosen font to the form's T_FORMULARIOS record and applies it to the grid and
        /// to textBox1, which printing uses for measuring and drawing. Cancelling the dialog
        /// changes nothing.
        /// </summary>
        private void fuenteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                SqlConnection con = new SqlConnection(Program.Variables.WBaseMG);

                con = new SqlConnection(Program.Variables.WBaseMG);
                con.Open();
                // The size enters the statement as a literal with its comma turned into a point,
                // so 10,5 becomes 10.5, and Cargo_Titulo reverses this on load. The style is
                // stored as the text FontStyle.ToString gives.
                var update_query = "UPDATE T_FORMULARIOS " +
                                    "SET NAME_FUENTE = @NAME_FUENTE, " +
                                    "SIZE_FUENTE = " + Convert.ToString(fontDialog1.Font.Size).Replace(",", ".") + ", " +
                                    "STYLE_FUENTE = @STYLE_FUENTE " +
                                    "WHERE C_FORMULARIO = " + WC_formulario;

                SqlCommand cmd2 = new SqlCommand(update_query, con);
                cmd2.Parameters.AddWithValue("@NAME_FUENTE", fontDialog1.Font.Name);
                cmd2.Parameters.AddWithValue("@STYLE_FUENTE", fontDialog1.Font.Style.ToString());
                cmd2.ExecuteNonQuery();
                con.Close();

                 textBox1.Font = fontDialog1.Font;
                 dtFormulario.DefaultCellStyle.Font = fontDialog1.Font;

            }
        }

        /// <summary>
        /// Showing this column also makes the next print save each row's MAYUSCULA flag.
        /// </summary>
        private void VerMayuscula_Click(object sender, EventArgs e)
        {
            dtFormulario.Columns["MAYUSCULA"].Visible = true;
        }


    }

}
