/*
 * Lets the user view, regenerate and store the comparecencia text of one client, kept in the
 * COMPARECENCIA column of CLIENTES. On load the stored text is shown in the multiline box and also
 * kept in WComparecencia as the saved baseline. Generar rebuilds the text from the template
 * DocMG\Comparecencia.txt beside the executable: it inserts a marital-status phrase, replaces each
 * [CAMPOSnnnn] token with client data, then turns every PARTESX into a gender ending. Confirmar
 * writes the box back and moves the baseline, and Salir asks before closing when the box differs
 * from it. Each handler opens its own connection from Program.Variables.WBaseMG and filters on
 * WCliente.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using System.Data.SqlClient;
using System.IO;
using System.Drawing.Printing;
using VelsaRa.CapaGestion;

namespace VelsaRa.CapaGestion
{
    /// <summary>
    /// Editor form for a single client, chosen by the key passed to the constructor.
    /// </summary>
    public class frmComparecencia : Form
    {
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Generar;
        private System.Windows.Forms.ToolStripButton Confirmar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.TextBox textComparecencia;
        private System.ComponentModel.IContainer components = null;

        //------------------------------------------
        // Comparecencia (Textos Escrituras)        
        //------------------------------------------
        int     WCliente = 0;
        /// <summary>
        /// Baseline text as last read in Load or written by Confirmar; Salir compares the box
        /// against it to detect unsaved edits, and Generar does not change it, so generated text
        /// counts as unsaved until confirmed.
        /// </summary>
        string  WComparecencia = "";
        /// <summary>
        /// SEXO value of the client, set only in Generar and read by its PARTESX pass; "F" gives
        /// feminine endings, any other value (empty included) gives masculine ones.
        /// </summary>
        string  SexoC = "";


        public frmComparecencia(int WC_Cliente)
        {
            // The key is stored before the form is shown, so it is already set when the Load
            // handler runs its query.
            WCliente = WC_Cliente;

            InitializeComponent();
        }




        //-------------------
        // Botón Salir
        //------------------
        private void Salir_Click(object sender, EventArgs e)
        {
            // Text equal to the baseline closes at once; otherwise closing happens only on a Yes
            // answer, and No leaves the form open with the edits intact.
            if(WComparecencia!=textComparecencia.Text)
            {
                if(MessageBox.Show("El texto de la comparecencia se ha modificado y no se ha resguardado." + Environment.NewLine + "Continúa SIN guardar?" ,"Comparecencia" ,MessageBoxButtons.YesNo ,MessageBoxIcon.Question)==System.Windows.Forms.DialogResult.Yes) this.Close();
            }
            else
                this.Close();
        }

        /// <summary>
        /// Fills the box with the stored comparecencia of WCliente when the form loads; a NULL
        /// column reads as an empty string through ToString.
        /// </summary>
        private void frmComparecencia_Load(object sender, EventArgs e)
        {
            //--------------------------------------------------------------------
            // Consulta Clientes (Comparecencia existente o no)
            //--------------------------------------------------------------------
            SqlConnection conexion = new SqlConnection(Program.Variables.WBaseMG);
            string Consulta = "SELECT COMPARECENCIA FROM CLIENTES WHERE CLIENTES.C_CLIENTE = @C_CLIENTE";
            SqlCommand comando = new SqlCommand(Consulta, conexion);
            comando.Parameters.AddWithValue("@C_CLIENTE", WCliente);
            SqlDataReader registro = null;

            conexion.Open();

            registro = comando.ExecuteReader();
            registro.Read();


            // A DBNull value turns into an empty string here, so the baseline becomes "" for a
            // client with no stored text.
            if (registro["COMPARECENCIA"].ToString() != null)
                WComparecencia = registro["COMPARECENCIA"].ToString();

          
            // Box and baseline start out equal, so Salir closes without asking until the user
            // edits or generates.
            textComparecencia.Text = WComparecencia;  


            conexion.Close();
        }

        /// <summary>
        /// Builds a new comparecencia from the template and shows it in the box without saving it.
        /// When no CLIENTES row matches WCliente nothing is done and the box keeps its text.
        /// </summary>
        private void Generar_Click(object sender, EventArgs e)
        {
            //--------------------------------------------------------------------
            // Consulta Clientes
            //--------------------------------------------------------------------
            SqlConnection conexion = new SqlConnection(Program.Variables.WBaseMG);
            // LEFT JOINs keep the client row even with no address number 1 or no nupcias entry;
            // those columns then read as empty strings, which the address cases replace with
            // bracketed placeholders.
            string Consulta = "SELECT CLIENTES.*, CLIENTES_DIRECCION.*,T_NUPCIAS.DESCRIPCION AS NUPCIAS FROM CLIENTES " +
                              " LEFT JOIN CLIENTES_DIRECCION ON CLIENTES_DIRECCION.C_CLIENTE = CLIENTES.C_CLIENTE AND C_DIRECCION=1 " +
                              " LEFT JOIN T_NUPCIAS ON T_NUPCIAS.C_NUPCIAS = CLIENTES.C_NUPCIAS " +
                              " WHERE CLIENTES.C_CLIENTE = @C_CLIENTE";
            SqlCommand comando = new SqlCommand(Consulta, conexion);
            comando.Parameters.AddWithValue("@C_CLIENTE", WCliente);
            SqlDataReader registro = null;

            conexion.Open();

            registro = comando.ExecuteReader();
            if(registro.HasRows)
            {
                //-----------------------------
                // Variables 
                //-----------------------------
                registro.Read();

                SexoC = registro["SEXO"].ToString();

                //--------------
                // Texto E.Civil
                //--------------
                string   TextoEstadoCivil = "";

                // Picks the marital phrase by C_ESTADO_CIVIL: 1 single with parents' names, 2
                // widowed, 3 nothing, 4 divorced, 5 married, any other code a married phrase with
                // xxxx placeholders. The phrases carry [CAMPOS...] tokens and PARTESX, resolved
                // later by the two passes below.
                switch (Convert.ToInt32(registro["C_ESTADO_CIVIL"].ToString()))
                {
                    case 1 :
                        TextoEstadoCivil = ", quién manifiesta ser de estado civil solterPARTESX, hijPARTESX de [CAMPOS0161] [CAMPOS0162] y [CAMPOS0163] [CAMPOS0164]";
                        break;
                    case 2 :
                        TextoEstadoCivil = ", viudPARTESX de sus [CAMPOS0023] nupcias [CAMPOS0025] [CAMPOS0024]";
                        break;
                    case 3 :
                        TextoEstadoCivil = "";
                        break;
                    case 4 :
                        // Unlike the other phrases this one has no leading comma, and the
                        // {SENTENCIA DIVORCIO} text in braces is not a bracket token, so it
                        // reaches the box unchanged.
                        TextoEstadoCivil = "divorciadPARTESX de sus [CAMPOS0023] nupcias de [CAMPOS0025] [CAMPOS0024], a mérito de la sentencia de divorcio {SENTENCIA DIVORCIO}";
                        break;
                    case 5 :
                        TextoEstadoCivil = ", casadPARTESX en [CAMPOS0023] nupcias con [CAMPOS0025] [CAMPOS0024]";
                        break;
                    default:
                        TextoEstadoCivil = ", casadPARTESX en xxxx nupcias con xxxx";
                        break;
                }


                //-----------------------------
                //Abro el texto de referencia
                //----------------------------
                string Origen;
                // The template is looked up in the DocMG folder next to the running executable.
                Origen = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + Convert.ToString(@"\DocMG\Comparecencia.txt");


                string Leo = "";
                // When the template file is missing Leo stays empty, neither loop runs and the box
                // ends up blank.
                if (System.IO.File.Exists(Origen))
                    Leo = System.IO.File.ReadAllText(Origen);

                // Runs before the token scan so that the tokens inside the inserted phrase are
                // filled in like any others.
                Leo = Leo.Replace("TEXTOESTADOCIVIL" ,TextoEstadoCivil);

                //--------------------------
                //Comienzo a Generar
                //--------------------------
                int Desde = 0;
                int pi = 0;
                int pf = 0;

                pi = Leo.IndexOf("[" ,0);
                int Longitud = Leo.Length;


                string Texto = "";
                string Documento = "";
                int NDocumento   = 0;

                // Copies Leo into Documento piece by piece: literal text from NDocumento up to
                // each "[", then the value for the token between "[" and "]". Example: "Sr.
                // [CAMPOS0160] fin" gives pi=4, pf=15, copies "Sr. ", appends NOMBRES, sets Desde
                // and NDocumento to 16; the next pass finds no "[" and the loop ends, leaving "
                // fin" for the tail copy.
                while(Desde!=-1 && pi!=-1)
                {
                    pi = Leo.IndexOf("[" ,Desde);
                    pf = Leo.IndexOf("]" ,Desde);

                    // No prefix is copied when pi is -1 (no more tokens) or 0 (template starts
                    // with a token, so nothing precedes it).
                    if (pi > 0)
                        Documento += Leo.Substring(NDocumento, pi - NDocumento);

                    //------------------------
                    // Buscamos por campos
                    //-------------------------

                    if (pi != -1)
                    {
                        // Takes the token name without its brackets, e.g. "CAMPOS0160" from
                        // "[CAMPOS0160]".
                        Texto = Leo.Substring(pi + 1,pf - pi - 1);

                        // Tokens not beginning with CAMPOS, and CAMPOS codes with no case below
                        // such as CAMPOS0040, add nothing, so they vanish from the output.
                        if (Texto.Substring(0, 6) == "CAMPOS")
                        {
                            switch (Texto)
                            {
                                case "CAMPOS0160":
                                    Documento += registro["NOMBRES"].ToString().Trim();
                                    break;

                                case "CAMPOS0159":
                                    Documento += registro["APELLIDO"].ToString().Trim();
                                    break;

                                case "CAMPOS0021":
                                    // Written as day, "de", full month name and year, e.g. "5 de
                                    // ... de 1980"; the month name comes from the current culture.
                                    DateTime FecNac = Convert.ToDateTime(registro["FEC_NAC"].ToString());
                                    Documento += FecNac.Day.ToString() + " de " + FecNac.ToString("MMMM") + " de " + FecNac.Year.ToString();

                                    break;

                                case "CAMPOS0022":
                                    // Reads the client document with code 96 on its own
                                    // connection; only the first row is used, and with no row the
                                    // placeholder "[NRO DNI]" is appended. Placeholders go into
                                    // Documento, not Leo, so the scan does not treat them as
                                    // tokens and they stay in the output.
                                    SqlConnection conexion01 = new SqlConnection(Program.Variables.WBaseMG);
                                    Consulta = "SELECT * FROM CLIENTES_DOCUMENTOS " +
                                                " WHERE CLIENTES_Documentos.C_CLIENTE = @C_CLIENTE AND C_DOCUMENTO=96";

                                    SqlCommand comando01 = new SqlCommand(Consulta, conexion01);
                                    comando01.Parameters.AddWithValue("@C_CLIENTE", WCliente);
                                    SqlDataReader registro01 = null;

                                    conexion01.Open();

                                    registro01 = comando01.ExecuteReader();
                                    if (registro01.HasRows)
                                    {
                                        registro01.Read();
                                        Documento += registro01["DESCRIPCION"].ToString().Trim();
                                    }
                                    else
                                        Documento += "[NRO DNI]";

                                    conexion01.Close();
                                    registro01.Close();
                                    break;

                                case "CAMPOS0031":
                                    // Looks for documents 80 or 86 ordered by code, so when both
                                    // exist 80 is read first and the text begins "CUIT."; a lone
                                    // 86 gives "CUIL.", and no row gives "[NRO CUIT/CUIL]".
                                    SqlConnection conexion02 = new SqlConnection(Program.Variables.WBaseMG);
                                    Consulta = "SELECT * FROM CLIENTES_DOCUMENTOS " +
                                                " WHERE CLIENTES_documentos.C_CLIENTE = @C_CLIENTE AND (C_DOCUMENTO=80 OR C_DOCUMENTO=86) ORDER BY C_DOCUMENTO ";

                                    SqlCommand comando02 = new SqlCommand(Consulta, conexion02);
                                    comando02.Parameters.AddWithValue("@C_CLIENTE", WCliente);
                                    SqlDataReader registro02 = null;

                                    conexion02.Open();

                                    registro02 = comando02.ExecuteReader();
                                    if (registro02.HasRows)
                                    {
                                        registro02.Read();

                                        if (registro02["C_DOCUMENTO"].ToString().Trim() == "80")
                                            Documento += "CUIT.";
                                        else
                                            Documento += "CUIL.";

                                        Documento += registro02["DESCRIPCION"].ToString().Trim();
                                    }
                                    else
                                        Documento += "[NRO CUIT/CUIL]";

                                    conexion02.Close();
                                    registro02.Close();
                                    break;

                                case "CAMPOS0040":
                                    break;

                                //--------------------
                                // Domicilio
                                //--------------------
                                case "CAMPOS0026":
                                    // Address lines come from the main query's address number 1;
                                    // an empty value gives the bracketed placeholder instead.
                                    if (registro["CALLE_N_DEP"].ToString() != null && registro["CALLE_N_DEP"].ToString() != "")
                                        Documento += registro["CALLE_N_DEP"].ToString().Trim();
                                    else
                                        Documento += "[DIRECCION]";
                                    break;

                                case "CAMPOS0027":
                                    if (registro["LOCALIDAD"].ToString() != null && registro["LOCALIDAD"].ToString() != "")
                                        Documento += registro["LOCALIDAD"].ToString().Trim();
                                    else
                                        Documento += "[LOCALIDAD]";
                                    break;

                                case "CAMPOS0028":
                                    if (registro["PARTIDO"].ToString() != null && registro["PARTIDO"].ToString() != "")
                                        Documento += registro["PARTIDO"].ToString().Trim();
                                    else
                                        Documento += "[PARTIDO]";
                                    break;

                                case "CAMPOS0029":
                                    // Province name comes from a join of the client's addresses
                                    // with PROVINCIAS; only the first row returned is used, and
                                    // with none "[PROVINCIA]" is appended.
                                    SqlConnection conexion03 = new SqlConnection(Program.Variables.WBaseMG);
                                    Consulta = "SELECT DESCRIPCION FROM CLIENTES_DIRECCION,PROVINCIAS " +
                                                " WHERE CLIENTES_DIRECCION.C_CLIENTE = @C_CLIENTE AND PROVINCIAS.C_PROVINCIA=CLIENTES_DIRECCION.C_PROVINCIA ";

                                    SqlCommand comando03 = new SqlCommand(Consulta, conexion03);
                                    comando03.Parameters.AddWithValue("@C_CLIENTE", WCliente);
                                    SqlDataReader registro03 = null;

                                    conexion03.Open();
                                    registro03 = comando03.ExecuteReader();

                                    if (registro03.HasRows)
                                    {
                                        registro03.Read();
                                        Documento += registro03["DESCRIPCION"].ToString().Trim();
                                    }
                                    else
                                        Documento += "[PROVINCIA]";
                                    conexion03.Close();
                                    registro03.Close();
                                    break;

                                //--------------------
                                // Estado Civil
                                //--------------------
                                case "CAMPOS0023":
                                    // NUPCIAS is the description aliased from T_NUPCIAS in the
                                    // main query, empty when the client has no matching entry.
                                    Documento += registro["NUPCIAS"].ToString().Trim();
                                    break;

                                case "CAMPOS0024":
                                    Documento += registro["APELLIDO_CONYUGE"].ToString().Trim();
                                    break;

                                case "CAMPOS0025":
                                    Documento += registro["NOMBRES_CONYUGE"].ToString().Trim();
                                    break;

                                case "CAMPOS0161":
                                    Documento += registro["NOMBRES_MADRE"].ToString().Trim();
                                    break;

                                case "CAMPOS0162":
                                    Documento += registro["APELLIDO_MADRE"].ToString().Trim();
                                    break;

                                case "CAMPOS0163":
                                    Documento += registro["NOMBRES_PADRE"].ToString().Trim();
                                    break;

                                case "CAMPOS0164":
                                    Documento += registro["APELLIDO_PADRE"].ToString().Trim();
                                    break;
                            }
                        }
                    }

                    // The next search starts just after the closing bracket. When no "]" is left
                    // pf is -1, so Desde becomes 0, but the loop still ends because pi is -1 too.
                    Desde = pf + 1;

                    // NDocumento moves only past a real "]", so the tail copy after the loop
                    // starts right after the last token.
                    if (pf != -1)
                        NDocumento = pf + 1;
                }

                // Appends whatever follows the last token, or the whole template when it has no
                // tokens.
                Documento += Leo.Substring(NDocumento, Longitud - NDocumento);

                //--------------------------
                // Revisamos la comparecencia y vemos el sexo de la persona
                //--------------------------
                pf = 0;
                string Result = "";
                string Texto1 = Documento;
                // Second pass: each PARTESX becomes "a" or "o". Example with SexoC "F":
                // "solterPARTESX, hijPARTESX" gives "soltera, hija".
                pi = Texto1.IndexOf("PARTESX" ,0);
                int Borde = 0;

                Longitud = Texto1.Length;

                // Ends when IndexOf returns -1 and pi becomes -1.
                while(pf!=-1 && pi!=-1)
                {
                    pi = Texto1.IndexOf("PARTESX" ,pf);
                    if (pi != -1)
                    {
                        // Copies the text from the end of the previous PARTESX (Borde) up to this
                        // one.
                        Result += Texto1.Substring(Borde,pi - Borde);

                        if (SexoC == "F")
                            Result += "a";
                        else
                            Result += "o";

                        // 7 is the length of "PARTESX", so Borde skips the whole marker; the
                        // search resumes one character after the marker's start.
                        Borde = pi + 7;
                        pf = pi + 1;
                    }
                }

                // Adds the text after the last marker. Only the box is set; the baseline is left
                // as it was.
                textComparecencia.Text = Result + Texto1.Substring(Borde, Longitud - Borde);
            }
        }

        /// <summary>
        /// Stores the box text for WCliente and makes it the new baseline, so Salir closes without
        /// asking until the next change.
        /// </summary>
        private void Confirmar_Click(object sender, EventArgs e)
        {
            //-------------------
            // Guardo la comparecencia
            //-------------------
            WComparecencia = textComparecencia.Text;

            SqlConnection conexion = new SqlConnection(Program.Variables.WBaseMG);
            // Parameters carry both the text and the key, so quotes or other characters in the
            // text are passed as data.
            SqlCommand comando = new SqlCommand("UPDATE CLIENTES SET COMPARECENCIA = @COMPARECENCIA WHERE c_cliente = @C_CLIENTE", conexion);
            comando.Parameters.AddWithValue("@COMPARECENCIA", WComparecencia);
            comando.Parameters.AddWithValue("@C_CLIENTE", WCliente);
            conexion.Open();

            comando.ExecuteNonQuery();
            conexion.Close();
        }

        /// <summary>
        /// Standard designer disposal of the component container, followed by the base Form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar with its Generar, Confirmar and Salir buttons tied to their handlers,
        /// the multiline text box below it, and the Load hook that fills the box.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComparecencia));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Generar = new System.Windows.Forms.ToolStripButton();
            this.Confirmar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.textComparecencia = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Generar,
            this.Confirmar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(706, 39);
            this.toolStrip1.TabIndex = 86;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Generar
            // 
            this.Generar.Image = ((System.Drawing.Image)(resources.GetObject("Generar.Image")));
            this.Generar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Generar.ImageTransparentColor = System.Drawing.Color.White;
            this.Generar.Name = "Generar";
            this.Generar.Size = new System.Drawing.Size(168, 36);
            this.Generar.Text = "Generar comparecencia";
            this.Generar.Click += new System.EventHandler(this.Generar_Click);
            // 
            // Confirmar
            // 
            this.Confirmar.Image = ((System.Drawing.Image)(resources.GetObject("Confirmar.Image")));
            this.Confirmar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Confirmar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(97, 36);
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // Salir
            // 
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(65, 36);
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // textComparecencia
            // 
            this.textComparecencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textComparecencia.Location = new System.Drawing.Point(0, 42);
            this.textComparecencia.Multiline = true;
            this.textComparecencia.Name = "textComparecencia";
            this.textComparecencia.Size = new System.Drawing.Size(706, 306);
            this.textComparecencia.TabIndex = 87;
            // 
            // frmComparecencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 349);
            this.Controls.Add(this.textComparecencia);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmComparecencia";
            this.Text = "frmComparecencia";
            this.Load += new System.EventHandler(this.frmComparecencia_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
