/*
 * Shows, in a grid, the matters in which one client takes part. The constructor stores the client
 * key. On Load the form reads the client's name into the title, runs a join over parties, matters,
 * acts and notaries filtered by that key, and copies each row into an in-memory table bound to the
 * grid. It then sets column widths, headers and alignments by position. Clicking a data row opens
 * the frmAsuntos dialog for that row's matter key, and the toolbar button closes the window.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;

namespace VelsaRa.CapaGestion
{
	public class frmAsuntosClientes : System.Windows.Forms.Form
	{
		
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator LS2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.DataGridView dgAsunto;

        /// <summary>
        /// Holds DataTValor, which Load adds to this set and later binds to the grid.
        /// </summary>
        DataSet DataSetValor = new DataSet();
        DataTable DataTValor = new DataTable(); 

        int WC_Cliente = 0;
		private System.ComponentModel.IContainer components = null;

        public frmAsuntosClientes(int C_CLIENTE)
		{
			InitializeComponent();
            WC_Cliente = C_CLIENTE;

			}

        private void frmAsuntosClientes_Load(object sender, EventArgs e)
        {
            String Cadena;
            
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);

            //Nos traemos el Nombre del Cliente
            Cadena = "SELECT * FROM CLIENTES WHERE C_CLIENTE = @C_CLIENTE";
            SqlCommand Comando = new SqlCommand(Cadena, Conexion);
            Comando.Parameters.AddWithValue("@C_CLIENTE", WC_Cliente);
            SqlDataReader Lector = null;

            Conexion.Open();
            Lector = Comando.ExecuteReader();
            // The title is built from the first row returned for the client key.
            Lector.Read();

            this.Text = "Asuntos del Cliente " + Lector["APELLIDO"].ToString() + " " + Lector["NOMBRES"].ToString();
            // Closing the connection also closes the open reader, so the same connection can be
            // reopened for the second query.
            Conexion.Close();

            DataSetValor.Tables.Add(DataTValor);

            // Column order matters, because the grid settings below address columns by index in
            // this order. For example, index 4 is ESCRITURA, which holds the FECHA value and gets
            // the header "Fecha.", and index 5 is NUMERO, which gets the header "Escritura".
            DataTValor.Columns.Add("C_ASUNTO", typeof(System.Int32));
            DataTValor.Columns.Add("CARPETA", typeof(System.String));
            DataTValor.Columns.Add("ENCAB", typeof(System.String));
            DataTValor.Columns.Add("ACTO", typeof(System.String));
            DataTValor.Columns.Add("ESCRITURA", typeof(System.DateTime));
            DataTValor.Columns.Add("NUMERO", typeof(System.String));
            DataTValor.Columns.Add("FOLIO", typeof(System.String));
            DataTValor.Columns.Add("REGISTRO", typeof(System.String));	   	                         

            // The query yields one row for each PARTES row of the client, newest matter key first.
            // A client listed more than once in the same matter therefore appears once per
            // listing.
            Cadena = "SELECT ACTOS.ACTO, PARTES.C_ASUNTO AS C_ID, ASUNTOS.*, NOTARIOS.C_REGISTRO " +
                    "FROM PARTES, ASUNTOS, ACTOS, NOTARIOS " +
                    "WHERE PARTES.C_ASUNTO = ASUNTOS.C_ASUNTO " +
                    " AND PARTES.C_CLIENTE = @C_CLIENTE AND ASUNTOS.C_ACTO = ACTOS.C_ACTO " +
                    " AND ASUNTOS.C_NOTARIO = NOTARIOS.C_NOTARIO " +
                    " ORDER BY PARTES.C_ASUNTO DESC";

            Comando = new SqlCommand(Cadena, Conexion);
            Comando.Parameters.AddWithValue("@C_CLIENTE", WC_Cliente);
            Lector = null;
            Conexion.Open();
            Lector = Comando.ExecuteReader();

            while (Lector.Read())
            {
                // The values are passed as strings, and DataTable converts each one to its column
                // type. For example, "42" becomes Int32 42 in C_ASUNTO, and FECHA is formatted as
                // a short date string and then parsed back into the DateTime column.
                DataTValor.Rows.Add(new Object[]{
                        Lector["C_ASUNTO"].ToString().Trim(),
                        Lector["CARPETA"].ToString().Trim(),
                        Lector["ENCAB"].ToString().Trim(),
                        Lector["ACTO"].ToString(),
                        Convert.ToDateTime(Lector["FECHA"].ToString()).ToShortDateString(),
                        Lector["NUMERO"].ToString(),
                        Lector["FOLIO"].ToString(),
                        Lector["C_REGISTRO"].ToString()
                });
            };
            Conexion.Close();

           // Binding creates the grid columns from the table in the same order, which the
           // positional indexes below rely on.
           dgAsunto.DataSource = DataTValor;

            dgAsunto.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgAsunto.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            // Only the heading column (ENCAB) takes the remaining width. The others size to their
            // content.
            dgAsunto.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgAsunto.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgAsunto.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgAsunto.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgAsunto.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgAsunto.Columns[7].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            dgAsunto.Columns[0].HeaderCell.Value = "Asunto";
            dgAsunto.Columns[1].HeaderCell.Value = "Carpeta.";
            dgAsunto.Columns[2].HeaderCell.Value = "Encabezado";
            dgAsunto.Columns[3].HeaderCell.Value = "Acto";
            dgAsunto.Columns[4].HeaderCell.Value = "Fecha.";
            dgAsunto.Columns[5].HeaderCell.Value = "Escritura";
            dgAsunto.Columns[6].HeaderCell.Value = "Folio";
            dgAsunto.Columns[7].HeaderCell.Value = "Registro";

            dgAsunto.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgAsunto.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgAsunto.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgAsunto.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgAsunto.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgAsunto.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgAsunto.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgAsunto.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The designer creates the grid hidden, so it appears only after it is filled and
            // formatted.
            dgAsunto.Visible = true;

        }

        private void dgAsunto_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
                return;
            // The matter key is read by column name from the bound row. The dialog is modal, and
            // this list isn't reloaded after it closes.
            frmAsuntos ABM_Asunto = new frmAsuntos(Convert.ToInt32(dgAsunto.Rows[e.RowIndex].Cells["C_ASUNTO"].Value.ToString()));
            ABM_Asunto.ShowDialog();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal, not from the finalizer
			// path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAsuntosClientes));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.LS2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.dgAsunto = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAsunto)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LS2,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1102, 39);
            this.toolStrip1.TabIndex = 27;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // LS2
            // 
            this.LS2.Name = "LS2";
            this.LS2.Size = new System.Drawing.Size(6, 39);
            this.LS2.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(65, 36);
            this.toolStripButton1.Text = "&Salir";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // dgAsunto
            // 
            this.dgAsunto.AllowUserToAddRows = false;
            this.dgAsunto.AllowUserToDeleteRows = false;
            this.dgAsunto.AllowUserToResizeColumns = false;
            this.dgAsunto.AllowUserToResizeRows = false;
            this.dgAsunto.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgAsunto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgAsunto.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgAsunto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgAsunto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgAsunto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgAsunto.GridColor = System.Drawing.SystemColors.Control;
            this.dgAsunto.Location = new System.Drawing.Point(0, 39);
            this.dgAsunto.Name = "dgAsunto";
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgAsunto.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgAsunto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgAsunto.Size = new System.Drawing.Size(1102, 341);
            this.dgAsunto.TabIndex = 35;
            this.dgAsunto.Visible = false;
            this.dgAsunto.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgAsunto_CellClick);
            // 
            // frmAsuntosClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1102, 380);
            this.Controls.Add(this.dgAsunto);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmAsuntosClientes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Asuntos del cliente";
            this.Load += new System.EventHandler(this.frmAsuntosClientes_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAsunto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
