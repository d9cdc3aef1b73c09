/*
 * Composes and sends an email for a client, using one of the current user's mail server accounts.
 * The constructor fills in the recipient and attachment and loads the account list. Load then
 * preselects the account with the highest PRIORITARIO. When sending to a non-zero client, the form
 * first records that client's address in CLIENTES_EMAIL, then hands everything to
 * EnviarCorreo.Enviar_Mail. The Configurar Cuenta menu is rebuilt from SERVER_INTERNET each time
 * it is used. Its items open frmCtasMail in add or modify mode, and the menu is rebuilt again when
 * that dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using VelsaRa.Clases;
using VelsaRa.CapaGestion;
namespace VelsaRa.CapaMenu 
{
    public partial class frmEMail : Form
    {

        #region Variables
        /// <summary>
        /// A client code of 0 means no client: autocomplete then offers every stored address, and
        /// the recipient is not recorded before sending.
        /// </summary>
        int WC_Cliente = 0;
        #endregion
        public frmEMail(string EMAIL,string ADJUNTO, int C_CLIENTE)
        {
            InitializeComponent();
            textReceptor.Text = EMAIL;
            textAdjunto.Text = ADJUNTO;
            WC_Cliente = C_CLIENTE;

            // The columns are aliased to C_ID and DESCRIPCION. Load reads C_ID back and matches it
            // against comboBox1.SelectedValue.
            String Sql = "SELECT ID_SERVER AS C_ID, NOMBRE AS DESCRIPCION FROM SERVER_INTERNET WHERE C_USUARIO = " + Program.Variables.WC_Usuario + "";
            Varias.Cargo_Combo(comboBox1, Sql, "Servidor Cuenta E_Mail");

        }

        private void frmEMail_Load(object sender, EventArgs e)
        {
            // Only the first row is read. Because the rows are ordered by PRIORITARIO DESC, an
            // account with PRIORITARIO 1 is chosen over one with 0.
            if (comboBox1.Items.Count > 0)
            {
                SqlConnection BDConnectionSQL = new SqlConnection(Program.Variables.WBaseMG);
                string sqlString = "SELECT ID_SERVER AS C_ID FROM SERVER_INTERNET WHERE C_USUARIO = " + Program.Variables.WC_Usuario + " ORDER BY PRIORITARIO DESC";

                SqlCommand thisCommand = new SqlCommand(sqlString, BDConnectionSQL);
                SqlDataReader thisReader = null;
                BDConnectionSQL.Open();
                thisReader = thisCommand.ExecuteReader();
                if (thisReader.HasRows)
                {
                    thisReader.Read();
                    comboBox1.SelectedValue = Convert.ToInt32(thisReader["C_ID"].ToString());
                }
             
                BDConnectionSQL.Close();
            }
           
        }
        
        /// <summary>
        /// Returns the stored addresses as plain strings, sorted. The list is limited to the
        /// current client unless WC_Cliente is 0. When there are no rows, the list is empty.
        /// </summary>
        private List<string> LEmail()
        {
            string Sql = "";
            List<string> dameAutocompletion = new List<string>();

            #region ConectarBD
			SqlConnection BDConnectionSQL = new SqlConnection(Program.Variables.WBaseMG);
         
            
            if(WC_Cliente ==0)
                Sql = "select DESCRIPCION from CLIENTES_EMAIL ORDER BY DESCRIPCION";
            else
                Sql = "select DESCRIPCION from CLIENTES_EMAIL WHERE C_CLIENTE = "+ WC_Cliente + " ORDER BY DESCRIPCION";

            SqlDataAdapter da = new SqlDataAdapter(Sql, BDConnectionSQL);

            DataTable dtItems = new DataTable();
            da.Fill(dtItems);

            if (dtItems.Rows.Count != 0)
            {
                for (int row = 0; row < dtItems.Rows.Count; row++)
                {
                    DataRow dr = dtItems.Rows[row];
                    dameAutocompletion.Add(dr["DESCRIPCION"].ToString());
                }
            }

            BDConnectionSQL.Close();
            #endregion

            return dameAutocompletion;

        }
        /// <summary>
        /// A cancelled dialog leaves the attachment list unchanged. Otherwise the path is appended
        /// with a comma: picking a.pdf and then b.pdf gives "a.pdf,b.pdf". The text box is
        /// disabled, so only this handler and the constructor set it.
        /// </summary>
        private void Adjunto_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;

            if (textAdjunto.Text == "")
                textAdjunto.Text = openFileDialog1.FileName;
            else
                textAdjunto.Text = textAdjunto.Text + "," + openFileDialog1.FileName;
        }

        private void Enviar_Click(object sender, EventArgs e)
        {
            // The address check only looks for an "@"; any text containing one passes.
            if (textReceptor.Text.IndexOf("@", 0) ==-1)
            {
                MessageBox.Show("Debe ingresar un correo existente");
                textReceptor.Focus();
            }
            else
            {
                if (textAsunto.Text.Trim() == "")
                {
                    MessageBox.Show("Debe ingresar un Asunto");
                    textAsunto.Focus();
                }
                else
                {
                    // The recipient is recorded before the mail is sent, so the address is stored
                    // even when sending then fails.
                    if (WC_Cliente != 0)
                    {
                        #region ConectarBD
                        SqlConnection BDConnectionSQL = new SqlConnection(Program.Variables.WBaseMG);


                        string Sql = "SELECT * FROM CLIENTES_EMAIL WHERE C_CLIENTE = "+ WC_Cliente +" AND DESCRIPCION = @DESCRIPCION";
                        SqlCommand cmd = new SqlCommand(Sql, BDConnectionSQL);
                        cmd.Parameters.Add("@DESCRIPCION", SqlDbType.NVarChar).Value = textReceptor.Text.Trim();

                        BDConnectionSQL.Open();
                        SqlDataReader dra = cmd.ExecuteReader();
                        if (dra.HasRows == true)
                        {
                            // The connection is closed first because the open reader still holds
                            // it. Closing it also ends the reader, and the next command reopens
                            // the connection.
                            BDConnectionSQL.Close();
                            Sql = "UPDATE CLIENTES_EMAIL SET DESCRIPCION = @DESCRIPCION WHERE C_CLIENTE = " + WC_Cliente + " AND DESCRIPCION = @DESCRIPCION";
                            cmd = new SqlCommand(Sql, BDConnectionSQL);
                            cmd.Parameters.Add("@DESCRIPCION", SqlDbType.NVarChar).Value = textReceptor.Text.Trim();
                            BDConnectionSQL.Open();
                            cmd.ExecuteNonQuery();
                            BDConnectionSQL.Close();
                        }
                        else
                        {
                            BDConnectionSQL.Close();
                            // For an address not yet stored for this client, the
                            // InsertarClientesEMail stored procedure receives the client code and
                            // the trimmed address.
                            cmd = new SqlCommand("InsertarClientesEMail", BDConnectionSQL);
                            cmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                            cmd.Parameters.Add("@DESCRIPCION", SqlDbType.NVarChar).Value = textReceptor.Text.Trim();

                            BDConnectionSQL.Open();
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.ExecuteNonQuery();

                            BDConnectionSQL.Close();
                        }


                        #endregion
                    }
                        // Convert.ToInt32 turns a null SelectedValue into 0. The form closes only
                        // when Enviar_Mail returns true; otherwise every field keeps what the user
                        // typed.
                        if (EnviarCorreo.Enviar_Mail(Convert.ToInt32(comboBox1.SelectedValue), textReceptor.Text.Trim(), textAsunto.Text.Trim(), textMensaje.Text.Trim(), textAdjunto.Text.Trim()))
                        this.Close();
                   
                
                }
            }
        }

        private void configurarCuneta_Click(object sender, EventArgs e)
        {
            Cargo_Cuentas();
          
        }
        /// <summary>
        /// Rebuilds the account menu from scratch. It holds an AGREGAR item first, then a separator
        /// only if accounts exist, then one item per account. Each account item is named "V" plus
        /// its ID_SERVER value, which itemCuenta_Click relies on.
        /// </summary>
        private void Cargo_Cuentas()
        {
            configurarCuneta.DropDownItems.Clear();

            ToolStripMenuItem itm = new System.Windows.Forms.ToolStripMenuItem();
            itm = new System.Windows.Forms.ToolStripMenuItem();
            itm.Name = "AGREGAR";
            itm.Tag = "Agregar Cuenta E_Mail";
            itm.Text = "Agregar Cuenta E_Mail";
            itm.Click += new System.EventHandler(itemCuenta_Click);
            configurarCuneta.DropDownItems.Add(itm);

            String Sql = "";

            #region ConectarBD
    		SqlConnection BDConnectionSQL = new SqlConnection(Program.Variables.WBaseMG);


            Sql = "SELECT ID_SERVER AS C_ID, NOMBRE AS DESCRIPCION FROM SERVER_INTERNET WHERE C_USUARIO = " + Program.Variables.WC_Usuario + "";
      
            SqlCommand thisCommand = new SqlCommand(Sql, BDConnectionSQL);
            SqlDataReader thisReader = null;
            BDConnectionSQL.Open();
            thisReader = thisCommand.ExecuteReader();

            if (thisReader.HasRows)
            {
                configurarCuneta.DropDownItems.Add(new ToolStripSeparator());
            }

            while (thisReader.Read())
            {
                itm = new System.Windows.Forms.ToolStripMenuItem();

                itm.Name = "V" + thisReader["C_ID"].ToString();
                itm.Tag = thisReader["DESCRIPCION"].ToString();
                itm.Text = thisReader["DESCRIPCION"].ToString();
                itm.Click += new System.EventHandler(itemCuenta_Click);
                configurarCuneta.DropDownItems.Add(itm);
            }
            BDConnectionSQL.Close();
            #endregion

        }
        /// <summary>
        /// Checked is toggled on the clicked item before the dialog opens. The leading letter is
        /// dropped to recover the account id: "V12" gives 12, which opens frmCtasMail(12, "M"). For
        /// AGREGAR the stripped text is not used, and the dialog opens with 0 and "A".
        /// </summary>
        private void itemCuenta_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem selectedMenu = (ToolStripMenuItem)sender;
            selectedMenu.Checked = !selectedMenu.Checked;

            string menu = ((ToolStripMenuItem)sender).Name;
            string descMenu = menu.Substring(1, menu.Length - 1);


            if(menu== "AGREGAR")
            {
                frmCtasMail objF = new frmCtasMail(0, "A");
                objF.FormClosed += new FormClosedEventHandler(frmCtasMail_FormClosed);
                objF.ShowDialog();
            }
            else
            {
                frmCtasMail objF = new frmCtasMail(Convert.ToInt32(descMenu), "M");
                objF.FormClosed += new FormClosedEventHandler(frmCtasMail_FormClosed);
                objF.ShowDialog();
            }
           
        }
        /// <summary>
        /// Refreshes the menu after an account dialog closes. Only the menu is rebuilt; comboBox1
        /// keeps the accounts loaded in the constructor.
        /// </summary>
        private void frmCtasMail_FormClosed(Object sender, FormClosedEventArgs e)
        {
            Cargo_Cuentas();
                
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The autocomplete source is re-queried from the database and replaced on every click in
        /// the recipient box.
        /// </summary>
        private void textReceptor_Click(object sender, EventArgs e)
        {
            List<String> dameAutocompletion = new List<string>();
            dameAutocompletion = LEmail();
            textReceptor.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteStringCollection DataCollection = new AutoCompleteStringCollection();
            DataCollection.AddRange(dameAutocompletion.ToArray());
            textReceptor.AutoCompleteCustomSource = DataCollection;
            textReceptor.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }
    }
}
