/*
 * Loads, adds, modifies or deletes one GLOSARIO row, with the mode set by the one-letter code
 * passed to the constructor. On load, the row for the given id fills the term and content boxes.
 * Confirmar then either deletes that row after two questions or saves the boxes, inserting when
 * the id is 0 and updating otherwise. The id and mode fields are read by all of these steps. In
 * add mode, the copy path briefly points the id at another row to borrow its text, then resets it
 * to 0.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    public partial class frmGlosario : Form
    {
        /// <summary>
        /// A is add, B delete, C view only and M modify; any other code keeps the designer's
        /// captions and leaves Confirmar saving.
        /// </summary>
        public frmGlosario(int ID_Glosario, string Tipo)
        {
            InitializeComponent();

            WID_Glosario = ID_Glosario;
            WTipo = Tipo;
            switch (Tipo)
            {
                case "A":
                    Confirmar.Text = "&Confirmar Alta";
                    this.Text = "Alta de nota rápida";
                    // The copy button appears only when Varias.Permiso grants the current user
                    // permission number 45.
                    bool x = VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 45);
                    if (x)
                        Copia.Visible = true;

                    break;
                case "B":
                    Confirmar.Text = "&Confirmar Borrado";
                    this.Text = "Borrado de nota rápida";
                    // Disabling the whole lower panel makes the term and content boxes read-only,
                    // so a delete shows the row but cannot change it.
                    this.splitContainer1.Panel2.Enabled = false;
                    break;
                case "C":
                    Confirmar.Visible = false;
                    this.Text = "Consulta de nota rápida";
                    
                    break;

                case "M":
                    Confirmar.Text = "&Confirmar nota rápida";
                    this.Text = "Modificación de nota rápida";
                    break;

            }
        }

        private void frmGlosario_Load(object sender, EventArgs e)
        {

            Traer_Glosario();
           
        }
        /// <summary>
        /// Fills the term and content boxes from the row whose id is in WID_Glosario. With no
        /// matching row, such as id 0 for a new note, the boxes keep their current text. If several
        /// rows matched, the last one read would win.
        /// </summary>
        void  Traer_Glosario()
        {
            System.Data.SqlClient.SqlConnection cnn=new System.Data.SqlClient.SqlConnection (Program.Variables.WBaseMG);
            string sql=  "select * from GLOSARIO WHERE ID_GLOSARIO= @ID_GLOSARIO";
            System.Data.SqlClient.SqlDataAdapter dataAdapter=new System.Data.SqlClient.SqlDataAdapter(sql,cnn);
            dataAdapter.SelectCommand.Parameters.AddWithValue("@ID_GLOSARIO", WID_Glosario);
            System.Data.DataTable dSet=new System.Data.DataTable();
	        dataAdapter.Fill(dSet);
            for (int i = 0; i < dSet.Rows.Count; i++) 
	        {
                System.Data.DataRow dato=dSet.Rows[i];
                textGlosario.Text =dato["TERMINO"].ToString().Trim () ;
                textContenido.Text=dato["CONTENIDO"].ToString().Trim ();

	        }
            cnn.Close ();

            // Mode X turns the loaded row into a template: with the id at 0 and the mode at A, the
            // next Confirmar inserts a new row instead of updating this one.
            if (WTipo=="X")
            {                 
                WID_Glosario=0;
                WTipo="A";
                     
            }
        }

        #region DECLARACION DE VARIABLES

        private int WID_Glosario;
        private string WTipo;
        #endregion

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Confirmar_Click(object sender, EventArgs e)
        {
            switch (WTipo)
            {
                case "B":
                    string sMensaje;
                    string sTitulo;
                    sMensaje = "¿Está seguro de querer BORRAR la nota rápida seleccionada?";
                    sTitulo = "Borrado de Glsoario";

                    DialogResult iRespuesta = MessageBox.Show(sMensaje, sTitulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Answering No closes the form without deleting; the break then leads to the
                    // Close call after the switch as well.
                    if (iRespuesta == DialogResult.No)
                    {
                        MessageBox.Show("Se canceló el borrado del Glosario.");
                        this.Close();
                        break;
                    }

                    sMensaje = "¿Confirma el borrado nota rápida?";
                    sTitulo = "Borrado de Etiqueta del nota rápida";

                    iRespuesta = MessageBox.Show(sMensaje, sTitulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Answering No here skips the delete, but the form still closes below.
                    if (iRespuesta == DialogResult.Yes)
                    {
                        Borrar_Glosario();
                    }

                    break;
                default:
                    Grabar_Glosario();
                    // Grabar_Glosario only shows a message and returns when a box is blank, so
                    // this repeated check keeps the form open for the user to fill it in.
                    if (this.textGlosario.Text.Trim() == "" || this.textContenido.Text.Trim() == "")
                        return;
                    break;
            }
            this.Close();
        }

        void Borrar_Glosario()
        {
            System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
            String query = "DELETE FROM GLOSARIO WHERE ID_GLOSARIO = @ID_GLOSARIO";

            try
            {
                cnn.Open();

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(query, cnn);
                cmd.Parameters.AddWithValue("@ID_GLOSARIO", this.WID_Glosario);

                cmd.ExecuteNonQuery();

            }

            finally
            {
                cnn.Close();
            }

        }

        void Grabar_Glosario()
        {
           
            string sSql;
            if (this.textGlosario.Text.Trim() == "")
            {
                MessageBox.Show("Termino no puede estar en blanco");
                return;
            }

            if (this.textContenido.Text.Trim() == "")
            {
                MessageBox.Show("Glsoario no puede estar en blanco");
                return;
            }
            
          
            System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);

            try
            {          

                 sSql = "";

                // Id 0 means the row is new. Only the UPDATE needs @ID_GLOSARIO, which is why that
                // parameter is added conditionally further down.
                if (WID_Glosario == 0)
                {
                    sSql = "INSERT INTO GLOSARIO (TERMINO, CONTENIDO) VALUES (@TERMINO, @CONTENIDO)";
                }

                else
                {
                    sSql = "UPDATE GLOSARIO SET TERMINO = @TERMINO, CONTENIDO = @CONTENIDO WHERE ID_GLOSARIO = @ID_GLOSARIO";
                            
                }

                cnn.Close();

                cnn.Open();

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sSql, cnn);
                cmd.Parameters.AddWithValue("@TERMINO", this.textGlosario.Text.Trim());
                cmd.Parameters.AddWithValue("@CONTENIDO", this.textContenido.Text.Trim());
                if (WID_Glosario != 0)
                    cmd.Parameters.AddWithValue("@ID_GLOSARIO", this.WID_Glosario);

                cmd.ExecuteNonQuery();

            }
                   
            finally
            {
                cnn.Close();
            }

        }

        /// <summary>
        /// Runs when the copy-source window closes; a nonzero WC_Entero is the row to copy. For
        /// example, 12 loads row 12's term and content, then the id returns to 0, so Confirmar
        /// inserts a new row rather than overwriting row 12.
        /// </summary>
        private void frmBGlosario_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Program.Variables.WC_Entero !=0)
	          {
                 WID_Glosario=Program.Variables.WC_Entero;
                Traer_Glosario();
                WID_Glosario=0;
                

	          }
        }

        private void Copia_Click(object sender, EventArgs e)
        {
            // The window opens modelessly, so its chosen row reaches this form only through the
            // FormClosed handler.
            frmBGlosario frm = new frmBGlosario();
            frm.FormClosed += new FormClosedEventHandler(frmBGlosario_FormClosed);
            frm.Show();

        }

    }
}
