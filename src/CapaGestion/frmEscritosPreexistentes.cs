/*
 * Lets the user pick an existing .doc or .docx file, copies it into the DocAsuntos folder beside
 * the executable under a new name built from the matter number, records it in DOCUMENTOS and opens
 * it in Word. All the work runs inside the Load handler: the file dialog, the confirmation, the
 * description prompt, the insert and the copy. The form then closes itself at the end, whatever
 * the user chose.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using VelsaRa.Clases;
using System.IO;
using Microsoft.VisualBasic; 

namespace VelsaRa.CapaGestion
{
    public partial class frmEscritosPreexistentes : Form
    {
        #region Variables
        /// <summary>
        /// Matter number passed to the constructor; it forms part of each generated file name and
        /// is stored as C_ASUNTO.
        /// </summary>
        int WC_Asunto = 0;
        #endregion
        public frmEscritosPreexistentes(int NroAsunto)
        {
            InitializeComponent();
            WC_Asunto = NroAsunto;
           
        }

        private void frmEscritosPreexistentes_Load(object sender, EventArgs e)
        {

            OpenFileDialog objOpenFileDialog = new OpenFileDialog();

            objOpenFileDialog.InitialDirectory = (Path.GetDirectoryName(Application.ExecutablePath) + "\\Doc\\");
            objOpenFileDialog.DefaultExt = "*.doc";
            objOpenFileDialog.Filter = "DOC Files (*.doc)|*.doc|DOCX Files (*.docx)|*.docx"; 

            if (objOpenFileDialog.ShowDialog() == DialogResult.OK && objOpenFileDialog.FileName.Length > 0)
            {
                // Keeps only the part after the last backslash, so the extension below is read
                // from the bare file name.
                int NroI =  objOpenFileDialog.FileName.LastIndexOf("\\") +1;

                string NombreOriginal = objOpenFileDialog.FileName.Substring(NroI);

                
                // Keeps the dot, so "Escrito.final.docx" gives ".docx".
                string ExtensionNombreSinEspacios = NombreOriginal.Substring(NombreOriginal.LastIndexOf("."));

                string NombreDoc = "";
                string NuevoNOmbre = "";

                Int32 NroA = 1;
                // Tries counters from 1 until the name is free in DocAsuntos. For matter 42 and a
                // .docx file, the first try is A00042001.docx, then A00042002.docx if that one
                // already exists. Counters above 999 still work but print as four digits.
                do
                {
                    NombreDoc = "A" + WC_Asunto.ToString("00000") + NroA.ToString("000") + ExtensionNombreSinEspacios;
                    NroA++;
                } while (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\DocAsuntos\\" + NombreDoc) == true); 


                NuevoNOmbre =  Path.GetDirectoryName(Application.ExecutablePath) + "\\DocAsuntos\\" + NombreDoc;

                string  Original_Documento = "";
                string Nombre_Documento = "";

                


                if (MessageBox.Show("Se generará un documento nuevo adicionado al ASUNTO. Continúa?","Generación de Nuevo Documento", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
                {
                  

                    Original_Documento = NuevoNOmbre;
                    Nombre_Documento = NombreDoc;

                    string Descripcion = ""; 

                    string YA_OBtenido = "";
                    YA_OBtenido = objOpenFileDialog.FileName.ToString().Trim();

                    // The registration and the copy happen only when the generated target path
                    // differs from the path the user selected.
                    if (Original_Documento.Trim() != YA_OBtenido)
                    {
                        Descripcion = Microsoft.VisualBasic.Interaction.InputBox("Descripción del Escrito a generar", "Descripción",
                                                   "", -1, -1);

                        // Cuts the description to 100 characters. A cancelled prompt gives an
                        // empty description, which is still stored.
                        if (Descripcion.Length > 100)
                            Descripcion = Descripcion.Substring(0, 100);

                        SqlConnection BDConnectionSQL = new SqlConnection(Program.Variables.WBaseMG);


                        string Sql = "INSERT INTO DOCUMENTOS (DESCRIPCION, C_ASUNTO, NOMBRE) VALUES (@DESCRIPCION, '" + WC_Asunto + "', @NOMBRE)";

                        SqlCommand cmd2 = new SqlCommand(Sql, BDConnectionSQL); 
                        cmd2.Parameters.AddWithValue("@DESCRIPCION", Descripcion);
                        cmd2.Parameters.AddWithValue("@NOMBRE", Nombre_Documento);

                        // The row is inserted before the file is copied, so a failing copy leaves
                        // the row in place.
                        BDConnectionSQL.Open();
                        cmd2.ExecuteNonQuery();
                        BDConnectionSQL.Close(); 


                        File.Copy(objOpenFileDialog.FileName, Original_Documento);  

                        MessageBox.Show("Se ha generado con éxito el Escrito: " + Original_Documento, "Generación realizada");  

                    }

                    // The form is minimized and Word is opened whenever the user confirmed, even
                    // when the copy branch above was skipped.
                    this.WindowState = FormWindowState.Minimized;

                    Documentos.Abrir_Word(Original_Documento);
                    
                }

              
            }
            
            // This line is reached on every path, including a cancel at either dialog, so the form
            // never stays open for use. The glossary load below also runs on every path.
            this.Close();
            this.WindowState = FormWindowState.Normal;

            //CARGAR EL GLOSARIO
            ControlGlosario.Apertura_Glosario();
           
        }
      
    }
}
