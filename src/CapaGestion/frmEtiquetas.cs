/*
 * Lists in a grid the label rows of the matter number passed to the constructor, and opens a
 * frmEtiqueta dialog with a mode letter from each side button. On load, Etiquetas runs
 * Traer_Etiquetas, which refills the grid and shows buttons by permission code. A nonzero
 * Control_Asunto_Usuario result then hides Agregar, Borrar and Modificar again. Each dialog is
 * hooked to frmEtiqueta_FormClosed, which repeats the refill and the hiding. WID_Etiqueta holds
 * the id of the selected row; grid clicks and each refill set it, and Consulta and Borrar pass it
 * on as it stands.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;



namespace VelsaRa.CapaGestion
{
    public partial class frmEtiquetas : Form
    {
        /// <summary>
        /// Matter number, fixed by the constructor and used in the query, the window title and
        /// every dialog.
        /// </summary>
        public int WC_Asunto;
        /// <summary>
        /// Id of the label treated as selected; it is only as current as the last click or refill.
        /// </summary>
        public int WID_Etiqueta;

        
        public frmEtiquetas(int C_Asunto)
        {
            InitializeComponent();
            WC_Asunto = C_Asunto;
            this.Text = "Etiquetas del asunto N° "+WC_Asunto;
        }



        private void Etiquetas()
        {
        Traer_Etiquetas();
        }
        

        /// <summary>
        /// Buttons are only made visible here, never hidden, except for the three row buttons when
        /// the result is empty.
        /// </summary>
        private void Traer_Etiquetas()
        {
            if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 22)) Agregar.Visible = true;
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            String sql ="select *  from ETIQUETAS WHERE C_ASUNTO = "+WC_Asunto;
            SqlDataAdapter da = new SqlDataAdapter(sql, conn);
            System.Data.DataTable dt = new System.Data.DataTable();
            da.Fill(dt);
                        
            if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 22)) Agregar.Visible = true;
           
     // With no rows, Consulta, Modificar and Borrar are hidden because they need a selected row;
     // Agregar can still show.
     if (dt.Rows.Count == 0)
           {
             dgEtiqueta.Rows.Clear();
             Consulta.Visible = false;
             Modificar.Visible = false;
             Borrar.Visible = false;
            }
            else {
                  if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 24)) Modificar.Visible = true;
                  if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 23)) Borrar.Visible = true;
                  if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 25)) Consulta.Visible = true;
                   dgEtiqueta.Rows.Clear();
                   // Rows grow to fit the wrapped CONTENIDO text, and that column takes the spare
                   // width instead of its designer width of 500.
                   dgEtiqueta.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;    
                  dgEtiqueta.Columns["CONTENIDO"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                  dgEtiqueta.Columns["CONTENIDO"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            
                    //Populate the datagrid
               for ( int i= 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr =dt.Rows[i];
                        // Overwritten on every pass, so after the loop it holds the last row's id
                        // until the lines after the loop reset it.
                        WID_Etiqueta = Convert.ToInt32(dr["ID_ETIQUETA"].ToString());
                        int g= dgEtiqueta.Rows.Add();
                        dgEtiqueta.Rows[g].Cells["ID_ETIQUETA"].Value = WID_Etiqueta; 
                        dgEtiqueta.Rows[g].Cells["ETIQUETA"].Value = dr["ETIQUETA"].ToString().Trim();
                        dgEtiqueta.Rows[g].Cells["CONTENIDO"].Value = dr["CONTENIDO"].ToString().Trim();
                    }
              
                   
                   // Column 0 is the hidden id column and cannot be the current cell, so selection
                   // starts on the label column of the first row.
                   dgEtiqueta.CurrentCell = dgEtiqueta.Rows[0].Cells[1];
                   // With ids 7 and 9 in that order, the loop leaves 9 and this line sets 7,
                   // matching the highlighted first row.
                   WID_Etiqueta =Convert.ToInt32(dgEtiqueta.CurrentRow.Cells["ID_Etiqueta"].Value.ToString());           
            }

           
        }

        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {
            
        }

        private void dSeleccion_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// A nonzero Control_Asunto_Usuario result overrides the visibility that the permission
        /// checks set during the load.
        /// </summary>
        private void frmEtiquetas_Load(object sender, EventArgs e)
        {
            Etiquetas();
            if (Clases.Varias.Control_Asunto_Usuario(WC_Asunto) != 0)
            {
                Agregar.Visible = false;
                Borrar.Visible = false;
                Modificar.Visible = false;
            }
                


        }     

        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

   

        

        private void Agregar_Click(object sender, EventArgs e)
        {
            // Id 0 is passed because no label exists yet for mode "A".
            frmEtiqueta frm = new frmEtiqueta(WC_Asunto,0,"A");
            frm.FormClosed += new FormClosedEventHandler(frmEtiqueta_FormClosed);
            frm.ShowDialog();
        }

        private void Modificar_Click(object sender, EventArgs e)
        {
            // Unlike Consulta and Borrar, this re-reads the id from the current row before opening
            // the dialog.
            WID_Etiqueta = Convert.ToInt32(dgEtiqueta.CurrentRow.Cells["ID_ETIQUETA"].Value.ToString());
            frmEtiqueta frm = new frmEtiqueta(WC_Asunto, WID_Etiqueta, "M");
            frm.FormClosed += new FormClosedEventHandler(frmEtiqueta_FormClosed);
            frm.ShowDialog();
        }

        private void Consulta_Click(object sender, EventArgs e)
        {
            frmEtiqueta frm = new frmEtiqueta(WC_Asunto,WID_Etiqueta, "C");
            frm.FormClosed += new FormClosedEventHandler(frmEtiqueta_FormClosed);
            frm.ShowDialog();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgEtiqueta_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            WID_Etiqueta = Convert.ToInt32(dgEtiqueta.CurrentRow.Cells["ID_ETIQUETA"].Value.ToString());
            
        }

        /// <summary>
        /// Refilling can show Agregar, Borrar and Modificar again, so the matter check must run
        /// again after it.
        /// </summary>
        private void frmEtiqueta_FormClosed(Object sender, FormClosedEventArgs e)
        {
            Traer_Etiquetas();
            if (Clases.Varias.Control_Asunto_Usuario(WC_Asunto) != 0)
            {
                Agregar.Visible = false;
                Borrar.Visible = false;
                Modificar.Visible = false;
            }
        }

        private void Borrar_Click(object sender, EventArgs e)
        {
            frmEtiqueta frm = new frmEtiqueta(WC_Asunto, WID_Etiqueta, "B");
            frm.FormClosed += new FormClosedEventHandler(frmEtiqueta_FormClosed);
            frm.ShowDialog();
        }

        private void dgEtiqueta_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Returns early when the grid has no current row, for example after an empty refill.
            if (dgEtiqueta.CurrentRow == null) return;
            WID_Etiqueta = Convert.ToInt32(dgEtiqueta.CurrentRow.Cells["ID_ETIQUETA"].Value.ToString());
        }

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        

    }
}
