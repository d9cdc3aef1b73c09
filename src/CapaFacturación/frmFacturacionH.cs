/*
 * Edits one billing record, the point-of-sale data used for AFIP invoicing, in a mode set by the
 * constructor: "A" adds, "M" modifies and "B" deletes. Load fills the lookup combos. For an add it
 * then lists notaries and users; otherwise it calls Cargo_Registro, which reads the stored row and
 * then fills both selection grids. Confirmar_Click checks the CUIT for duplicates and clears the
 * user and tributo link rows for M and B. It then either deletes the record, or saves it through
 * the InsertarDatosFactura stored procedure and rewrites the user links and notary assignments.
 * WTipo and WC_DATOS_FACTURACION are the state every step shares; for an add, WC_DATOS_FACTURACION
 * is replaced by the new row's key before the links are written.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using VelsaRa.Clases;
using VelsaRa.Program;
using WSAFIPFE;
using System.IO;

namespace VelsaRa.CapaFacturación
{
    public partial class frmFacturacionH : Form
    {
        /// <summary>
        /// Mode letter passed to the constructor; Load and Confirmar_Click branch on "A", "B" or
        /// "M", and any other value matches none of their cases.
        /// </summary>
        String WTipo = "";
        /// <summary>
        /// Key of the DATOS_FACTURACION row being edited; it filters the queries and deletes below,
        /// and after an add it is overwritten with the key of the inserted row.
        /// </summary>
        Int32 WC_DATOS_FACTURACION = 0;
        
        public frmFacturacionH(String Tipo, Int32 C_DATOS_FACTURACION)
        {
            InitializeComponent();
            WTipo = Tipo;
            WC_DATOS_FACTURACION = C_DATOS_FACTURACION;
            // Only the window caption, and for an add the button text, depend on the mode here;
            // reading data waits for the Load event.
            switch (Tipo)
            {
                case "A":
                    Text = "ALTA de Punto de Venta";
                    Confirmar.Text = "Confirmar Alta";
                    break;
                case "B":
                    Text = "BAJA de Punto de Venta";
                    break;
                case "M":
                    Text = "MODIFICACION de Punto de Venta";
                    break;
            }
        }
        /// <summary>
        /// Runs after the constructor, so WTipo is already set when it chooses between a blank form
        /// and reading the stored row.
        /// </summary>
        private void frmFacturacionH_Load(object sender, EventArgs e)
        {
            // Each Cargo_Combo call fills a combo from a query that aliases its key as C_ID and
            // its text as DESCRIPCION; the SelectedValue set right after picks the default by that
            // key.
            Varias.Cargo_Combo(comboBox1, "select C_PROVINCIA AS C_ID, DESCRIPCION AS DESCRIPCION from PROVINCIAS ORDER BY DESCRIPCION", "Proncincias");
            comboBox1.SelectedValue = 1;

            Varias.Cargo_Combo(comboConceptos, "SELECT C_CONCEPTO_AFIP AS C_ID, DESCRIPCION FROM T_CONCEPTOS_AFIP ORDER BY DESCRIPCION", "T_CONCEPTOS_AFIP");
            comboConceptos.SelectedValue = 2;

            // Only condition codes 1 and 6 are offered; Cargo_Registro later uses code 1 to choose
            // which invoice table to count.
            Varias.Cargo_Combo(comboCondicionDGI, "SELECT C_CONDICION_DGI AS C_ID, DESCRIPCION FROM T_CONDICION_DGI WHERE C_CONDICION_DGI = 1 OR C_CONDICION_DGI = 6 ORDER BY DESCRIPCION", "C_CONDICION_DGI");
            comboCondicionDGI.SelectedValue = 1;

            // Only document type 80 is listed, so the document combo has a single choice and it is
            // preselected.
            Varias.Cargo_Combo(comboDocumento, "SELECT C_DOCUMENTO AS C_ID, DESCRIPCION FROM T_DOCUMENTOS WHERE C_DOCUMENTO = 80 ORDER BY DESCRIPCION", "T_DOCUMENTOS");
            comboDocumento.SelectedValue = 80;

            Varias.Cargo_Combo(comboUNIDAD, "select C_UNIDAD_MEDIDA AS C_ID, DESC_CORTA AS DESCRIPCION from T_UNIDADES_MEDIDA WHERE C_UNIDAD_MEDIDA = 7", "UNIDADES DE MEDIDA");
            // SelectedIndex 0 needs at least one item in each combo; comboCopias always has its
            // four items from the designer.
            comboUNIDAD.SelectedIndex = 0;
            comboCopias.SelectedIndex = 0;
            // For B and M the grids are filled at the end of Cargo_Registro rather than here.
            switch (WTipo)
            {
                case "A":
                    Cargo_Grilla_Notarios_Usuarios();
                    LMensaje.Visible = false;
                    break;
                case "B":
                    Cargo_Registro();
                    break;
                case "M":
                    Cargo_Registro();
                    break;
            }
        }
        /// <summary>
        /// Fills both checkbox grids from the database; both grids are cleared first, so calling it
        /// again does not duplicate rows.
        /// </summary>
        private void Cargo_Grilla_Notarios_Usuarios()
        {
            //Notarios
            DGNotarios.Rows.Clear();
            SqlConnection Conexion = new SqlConnection(Variables.WBaseMG);
            String SQL = "SELECT PREFIJO, C_NOTARIO, C_DATO_FACTURACION FROM NOTARIOS";
            SqlCommand SQLCommand = new SqlCommand(SQL, Conexion);
            SqlDataReader myReader = null;
            Conexion.Open();
            myReader = SQLCommand.ExecuteReader();
            //Cargo la grilla
            Int32 renglon;
            while (myReader.Read())
            {
                // A notary is listed only if it has no billing record (0) or belongs to this one;
                // e.g. with WC_DATOS_FACTURACION = 5, rows holding 0 or 5 show and a row holding 3
                // is hidden.
                if (Convert.ToInt32(myReader["C_DATO_FACTURACION"].ToString()) == 0 || Convert.ToInt32(myReader["C_DATO_FACTURACION"].ToString()) == WC_DATOS_FACTURACION)
                {
                    renglon = DGNotarios.Rows.Add();
                    DGNotarios.Rows[renglon].Cells["C_NOTARIO"].Value = myReader["C_NOTARIO"].ToString();
                    DGNotarios.Rows[renglon].Cells["NOTARIOS"].Value = myReader["PREFIJO"].ToString();
                    DGNotarios.Rows[renglon].Cells["SELECCION"].Value = false;
                    // Any listed nonzero value equals this record's key, so a notary starts
                    // checked exactly when it is already assigned to this record.
                    if (Convert.ToInt32(myReader["C_DATO_FACTURACION"].ToString()) != 0) DGNotarios.Rows[renglon].Cells["SELECCION"].Value = true; else DGNotarios.Rows[renglon].Cells["SELECCION"].Value = false;
                }
                
            }
            Conexion.Close();
            //Usuarios
            DGUsuarios.Rows.Clear();
            // Every user is listed, with no filter.
            SQL = "SELECT * FROM USUARIOS";
            SQLCommand = new SqlCommand(SQL, Conexion);
            Conexion.Open();
            myReader = SQLCommand.ExecuteReader();
            //Cargo la grilla
            while (myReader.Read())
            {
                renglon = DGUsuarios.Rows.Add();
                DGUsuarios.Rows[renglon].Cells["C_USUARIO"].Value = myReader["C_USUARIO"].ToString();
                DGUsuarios.Rows[renglon].Cells["USUARIOS"].Value = myReader["APYNOM"].ToString();
                DGUsuarios.Rows[renglon].Cells["SELECCIONU"].Value = false;
                // A second connection is used because the outer reader still holds Conexion open
                // while it iterates.
                SqlConnection Conexion1= new SqlConnection(Variables.WBaseMG);
                // For an add there are no stored links yet, so every user starts unchecked.
                if (WTipo != "A")
                {
                    String SQL1 = "SELECT * From DATOS_FACTURACION_USUARIOS where C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION + " AND C_USUARIO = " + myReader["C_USUARIO"].ToString();
                    SqlCommand SQLCommand1 = new SqlCommand(SQL1, Conexion1);
                    SqlDataReader myReader1 = null;
                    Conexion1.Open();
                    myReader1 = SQLCommand1.ExecuteReader();
                    // A user is checked when at least one link row exists for this record and that
                    // user.
                    if (myReader1.HasRows) DGUsuarios.Rows[renglon].Cells["SELECCIONU"].Value = true;
                    Conexion1.Close();
                }
            }
            Conexion.Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Validates the input, runs the mode's duplicate checks and deletes, then either removes
        /// the record or saves it and rewrites its links.
        /// </summary>
        private void Confirmar_Click(object sender, EventArgs e)
        {
            //Validaciones 
            if (textDOCUMENTO.Text.Trim() == "") { MessageBox.Show("N° de CUIT/CUIL es obligatorio", "Control"); textDOCUMENTO.Focus(); return; }
            // Dashes are removed so the CUIT is stored and compared as digits only, e.g.
            // "20-12345678-9" becomes "20123456789".
            String WCuit = textDOCUMENTO.Text.Replace("-", "");

            String SQL = "";
            // A non-numeric default quantity is reset to 1 before it is passed as
            // @DEFAULT_CANTIDAD.
            if (!Varias.EsNumero(textCANTIDAD.Text)) textCANTIDAD.Text = "1";
            SqlConnection Conexion = new SqlConnection(Variables.WBaseMG);
            SqlCommand Comando = null;
            SqlDataReader myReader = null;
            switch (WTipo)
            {
                case "A":
                    // For an add, any existing row with the same document type and CUIT stops the
                    // save.
                    SQL = "SELECT * FROM DATOS_FACTURACION WHERE C_DOCUMENTO = " + comboDocumento.SelectedValue + " AND CUIT = @CUIT"; 
                    Comando = new SqlCommand(SQL, Conexion);
                    Comando.Parameters.Add("@CUIT", SqlDbType.NVarChar).Value = WCuit;
                    myReader = null;
                    Conexion.Open();
                    myReader = Comando.ExecuteReader();
                    if (myReader.HasRows)
                    {
                        MessageBox.Show("El " + comboDocumento.Text + " " + textDOCUMENTO.Text + " ya tiene asignado un punto de venta" + Environment.NewLine + "No se podrá dar de ALTA", "Control Punto de Venta");
                        Conexion.Close();
                        return;
                    }
                    Conexion.Close();
                    break;
                case "M":
                    // For a modification the same check excludes the record itself, so it may keep
                    // its own CUIT.
                    SQL = "SELECT * FROM DATOS_FACTURACION WHERE C_DATOS_FACTURACION <> " + WC_DATOS_FACTURACION + " AND C_DOCUMENTO = " + comboDocumento.SelectedValue + " AND CUIT = @CUIT"; 
                    Comando = new SqlCommand(SQL, Conexion);
                    Comando.Parameters.Add("@CUIT", SqlDbType.NVarChar).Value = WCuit;

                    myReader = null;
                    Conexion.Open();
                    myReader = Comando.ExecuteReader();
                    if (myReader.HasRows)
                    {
                        MessageBox.Show("Ya existe el punto de venta " + textPUNTO.Text + " para el " + comboDocumento.Text + " " + textDOCUMENTO.Text + Environment.NewLine + "No se podrá dar de alta el punto de venta", "Control Punto de Venta");
                        Conexion.Close();
                        return;
                    }
                    Conexion.Close();

                    // The user and tributo links are deleted before saving; the user links are
                    // inserted again from the grid after the save.
                    SQL = "DELETE FROM DATOS_FACTURACION_USUARIOS WHERE C_DATOS_FACTURACION = "+ WC_DATOS_FACTURACION;
                    Conexion = new SqlConnection(Variables.WBaseMG);
                    Comando = new SqlCommand(SQL, Conexion);
                    Conexion.Open();
                    Comando.ExecuteNonQuery();
                    Conexion.Close();

                    SQL = "DELETE FROM DATOS_FACTURACION_TRIBUTOS WHERE C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION;
                    Conexion = new SqlConnection(Variables.WBaseMG);
                    Comando = new SqlCommand(SQL, Conexion);
                    Conexion.Open();
                    Comando.ExecuteNonQuery();
                    Conexion.Close();
                  
                    break;
                case "B":
                    // Answering No returns with nothing changed; the deletes below run only after
                    // Yes.
                    DialogResult dialogResult = MessageBox.Show("Está por BORRAR el dato de facturación " + textDOCUMENTO.Text + "¿Confirma?", "BORRAR " + Text, MessageBoxButtons.YesNo);
                    if (dialogResult == DialogResult.No) return;
                    SQL = "DELETE FROM DATOS_FACTURACION_USUARIOS WHERE C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION;
                    Conexion = new SqlConnection(Variables.WBaseMG);
                    Comando = new SqlCommand(SQL, Conexion);
                    Conexion.Open();
                    Comando.ExecuteNonQuery();
                    Conexion.Close();

                    SQL = "DELETE FROM DATOS_FACTURACION_TRIBUTOS WHERE C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION;
                    Conexion = new SqlConnection(Variables.WBaseMG);
                    Comando = new SqlCommand(SQL, Conexion);
                    Conexion.Open();
                    Comando.ExecuteNonQuery();
                    Conexion.Close();
                    break;
            }

            String SQLstm;
            SqlCommand myCommand;

            SQLstm = "InsertarDatosFactura";
            // The command is built on whatever connection object Conexion holds at this point;
            // that connection is closed here and is opened again just before execution.
            myCommand = new SqlCommand(SQLstm, Conexion);
            switch (WTipo)
            {
                case "A":
                    // Key 0 is passed for a new record, while M passes the existing key.
                    myCommand.Parameters.Add("@C_DATOS_FACTURACION", SqlDbType.Int).Value = 0;
                    break;
                case "B":
                    // For a deletion the main row goes last, after its user and tributo links, and
                    // the form closes without reaching the stored procedure call.
                    SQL = "DELETE FROM DATOS_FACTURACION WHERE C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION;
                    Conexion = new SqlConnection(Variables.WBaseMG);
                    SqlCommand Comando1 = new SqlCommand(SQL, Conexion);
                    Conexion.Open();
                    Comando1.ExecuteNonQuery();
                    Conexion.Close();
                    Close();
                    return;
                case "M":
                    myCommand.Parameters.Add("@C_DATOS_FACTURACION", SqlDbType.Int).Value = WC_DATOS_FACTURACION;
                    break;
            }

            DateTime WFecha;
            // The pickers use the short date format, so their text is parsed back as a date with
            // the current culture's rules.
            WFecha = Convert.ToDateTime(textFECHA_VTO.Text);
            myCommand.Parameters.Add("@C_DOCUMENTO", SqlDbType.Int).Value = Convert.ToInt32(comboDocumento.SelectedValue);
            myCommand.Parameters.Add("@CUIT", SqlDbType.NVarChar).Value = WCuit;
            myCommand.Parameters.Add("@DIRECCION", SqlDbType.NVarChar).Value = textDIRECCION.Text.Trim();
            myCommand.Parameters.Add("@RAZON_SOCIAL", SqlDbType.NVarChar).Value = textRAZON_SOCIAL.Text.Trim(); 
            myCommand.Parameters.Add("@LOCALIDAD", SqlDbType.NVarChar).Value = textLOCALIDAD.Text.Trim();
            myCommand.Parameters.Add("@PARTIDO", SqlDbType.NVarChar).Value = textPARTIDO.Text.Trim();
            myCommand.Parameters.Add("@C_PROVINCIA", SqlDbType.Int).Value = Convert.ToInt32(comboBox1.SelectedValue);
            myCommand.Parameters.Add("@C_POSTAL", SqlDbType.NVarChar).Value = textPOSTAL.Text.Trim();
            myCommand.Parameters.Add("@CODIGO", SqlDbType.Bit).Value = checkCodigo.Checked;
            myCommand.Parameters.Add("@UNIDAD_MEDIDA", SqlDbType.Bit).Value = checkUnidadMedida.Checked;
            myCommand.Parameters.Add("@CANTIDAD", SqlDbType.Bit).Value = checkCantidad.Checked;
            myCommand.Parameters.Add("@BONIFICACION", SqlDbType.Bit).Value = checkBonificacion.Checked;
            myCommand.Parameters.Add("@DEFAULT_UNIDAD_MEDIDA", SqlDbType.Int).Value = Convert.ToInt32(comboUNIDAD.SelectedValue);
            // textCANTIDAD.Text is numeric here because of the reset at the top of the method.
            myCommand.Parameters.Add("@DEFAULT_CANTIDAD", SqlDbType.Int).Value = textCANTIDAD.Text;
            myCommand.Parameters.Add("@FECHA_VENCIMIENTO", SqlDbType.DateTime).Value = WFecha;
            // F when the invoice option is checked, otherwise R; Cargo_Registro maps the stored
            // letter back to the two radio buttons.
            if (OCompF.Checked) myCommand.Parameters.Add("@TIPO_DOCUMENTO", SqlDbType.NVarChar).Value = "F"; else myCommand.Parameters.Add("@TIPO_DOCUMENTO", SqlDbType.NVarChar).Value = "R";
            myCommand.Parameters.Add("@C_CONCEPTO_AFIP", SqlDbType.Int).Value = Convert.ToInt32(comboConceptos.SelectedValue);
            myCommand.Parameters.Add("@C_CONDICION_DGI", SqlDbType.Int).Value = Convert.ToInt32(comboCondicionDGI.SelectedValue);
            myCommand.Parameters.Add("@PUNTO_VENTA", SqlDbType.NVarChar).Value = textPUNTO.Text;
            myCommand.Parameters.Add("@PFX", SqlDbType.NVarChar).Value = textPFX.Text.Replace("'", "''");
            WFecha = Convert.ToDateTime(textFECHA_INICIO.Text);
            myCommand.Parameters.Add("@FECHA_INICIO", SqlDbType.DateTime).Value = WFecha;
            myCommand.Parameters.Add("@TELEFONOS", SqlDbType.NVarChar).Value = textTELEFONOS.Text.Trim();

            MemoryStream stream = new MemoryStream();
            // Save is called on the header image without a check, so an image must have been
            // chosen or read from the record before confirming.
            Cabecera_Izquierda.Image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
            myCommand.Parameters.Add("@CABECERA_IZQUIERDA", SqlDbType.Image).Value = stream.GetBuffer();
            // The copies list holds "0" to "3" in order, so the index equals the chosen number:
            // picking "2" sends 2.
            myCommand.Parameters.Add("@COPIAS_COMPROBANTE", SqlDbType.NVarChar).Value = comboCopias.SelectedIndex;
            // 1 when the CAE option is checked, otherwise 0.
            if (PIDE_CAE.Checked) myCommand.Parameters.Add("@PIDE_CAE", SqlDbType.NVarChar).Value = 1; else myCommand.Parameters.Add("@PIDE_CAE", SqlDbType.NVarChar).Value = 0;
            myCommand.Parameters.Add("@LICENCIA", SqlDbType.NVarChar).Value = textLICENCIA.Text.Replace("'", "''");
            myCommand.Parameters.Add("@CLAVE", SqlDbType.NVarChar).Value = textCLAVE.Text.Replace("'", "''");
            myCommand.Parameters.Add("@IIBB", SqlDbType.NVarChar).Value = textIIBB.Text.Replace("'", "''");
            Conexion.Open();
            // CommandType is set before execution, so SQLstm runs as the name of a stored
            // procedure and not as SQL text.
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.ExecuteNonQuery();
            Conexion.Close();

            // The procedure's result is not read here, so after an add the new key is found by
            // querying for the values just saved.
            if (WTipo == "A")
            {
                //Busco el registro que acaba de agregar
                SQL = "SELECT * FROM DATOS_FACTURACION WHERE CUIT = @CUIT AND C_DOCUMENTO = " + Convert.ToInt32(comboDocumento.SelectedValue) + " AND C_CONCEPTO_AFIP = " + Convert.ToInt32(comboConceptos.SelectedValue) + " AND C_CONDICION_DGI = " + Convert.ToInt32(comboCondicionDGI.SelectedValue) + " AND PUNTO_VENTA = @PUNTO_VENTA AND RAZON_SOCIAL = @RAZON_SOCIAL ORDER BY C_DATOS_FACTURACION";
                Comando = new SqlCommand(SQL, Conexion);
                Comando.Parameters.Add("@CUIT", SqlDbType.NVarChar).Value = WCuit;
                Comando.Parameters.Add("@PUNTO_VENTA", SqlDbType.NVarChar).Value = textPUNTO.Text;
                Comando.Parameters.Add("@RAZON_SOCIAL", SqlDbType.NVarChar).Value = textRAZON_SOCIAL.Text.Trim();
                myReader = null;
                Conexion.Open();
                myReader = Comando.ExecuteReader();
                // With ORDER BY C_DATOS_FACTURACION, the row read is the one with the lowest key
                // among all matching rows.
                myReader.Read();
                WC_DATOS_FACTURACION = Convert.ToInt32(myReader["C_DATOS_FACTURACION"].ToString());
                Conexion.Close();
            }
            //Grabo usuarios
            foreach (DataGridViewRow Row in DGUsuarios.Rows)
            {
                // Grid cells hold booleans, so ToString yields "True" or "False" for
                // Convert.ToBoolean; the dirty-state handlers make sure a last click is already
                // committed.
                if (Convert.ToBoolean(Row.Cells["SELECCIONU"].Value.ToString()))
                {
                    SQL = "INSERT INTO DATOS_FACTURACION_USUARIOS (C_DATOS_FACTURACION, C_USUARIO) VALUES (" + WC_DATOS_FACTURACION + ", "+Row.Cells["C_USUARIO"].Value.ToString() + ")";
                    SqlCommand myCommand1 = new SqlCommand(SQL, Conexion);
                    Conexion.Open();
                    myCommand1.ExecuteNonQuery();
                    Conexion.Close();
                }
            }
            //Grabo notarios
            foreach (DataGridViewRow Row in DGNotarios.Rows)
            {
                // Only checked notaries are written, each assigned to this record's key; unchecked
                // rows are not updated by this loop.
                if (Convert.ToBoolean(Row.Cells["SELECCION"].Value.ToString()))
                {
                    SQL = "UPDATE NOTARIOS SET C_DATO_FACTURACION = " + WC_DATOS_FACTURACION + " WHERE C_NOTARIO  = " + Row.Cells["C_NOTARIO"].Value.ToString();
                    SqlCommand myCommand1 = new SqlCommand(SQL, Conexion);
                    Conexion.Open();
                    myCommand1.ExecuteNonQuery();
                    Conexion.Close();
                }
            }
           
            Close();
        }
        /// <summary>
        /// Passes the province key, partido, locality and address to the postal code form as one
        /// pipe-separated string, in that order.
        /// </summary>
        private void BuscarCP_Click(object sender, EventArgs e)
        {
            String WArray = Convert.ToString(comboBox1.SelectedValue) + "|" + textPARTIDO.Text + "|" + textLOCALIDAD.Text + "|" + textDIRECCION.Text;
            VelsaRa.CapaGestion.frmCPostal CP = new VelsaRa.CapaGestion.frmCPostal(WArray);
            // The handler is attached before ShowDialog, so it runs when the dialog closes and
            // before ShowDialog returns.
            CP.FormClosed += new FormClosedEventHandler(CodPostal_FormClosed);
            CP.ShowDialog();
        }
        private void CodPostal_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The result comes back through the shared Variables.WArray; an empty string leaves
            // the current postal code as it is.
            if (Variables.WArray != "") textPOSTAL.Text = Variables.WArray;
        }
        /// <summary>
        /// Runs after the field loses focus: it removes formatting characters, checks the digits
        /// with Varias.EsCUIT, and shows the number again with dashes.
        /// </summary>
        private void textDOCUMENTO_Validated(object sender, EventArgs e)
        {
            if (textDOCUMENTO.Text.Trim() != "")
            {
                String WCuit = textDOCUMENTO.Text;
                //Quito los formatos
                WCuit = WCuit.Replace("(", "").Replace(")", "").Replace("_", "").Replace(",", "").Replace("-", "");
                if (!Varias.EsCUIT(WCuit))
                {
                    // On failure focus goes back to the field and the text stays unformatted.
                    MessageBox.Show("N° de " + comboDocumento.Text + " Erróneo");
                    textDOCUMENTO.Focus();
                    return;
                }
                Int64 WNumero = Convert.ToInt64(WCuit.ToString());
                // The leading '#' takes every remaining digit, so 20123456789 is shown as
                // "20-12345678-9".
                textDOCUMENTO.Text = WNumero.ToString("#-########-#");
            }
        }
        private void textDOCUMENTO_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves to the company name; other keys pass only if they are digits, control
            // keys or separators, so a typed dash is blocked and dashes come only from the
            // Validated formatting.
            if (e.KeyChar == 13) { textRAZON_SOCIAL.Focus(); e.Handled = false; }
            else if (char.IsDigit(e.KeyChar))
            {
                //Interprete el valor pulsado como un dígito
                e.Handled = false;
            }
            else if (char.IsControl(e.KeyChar))
            {
                //Interprete el valor de pulsado como un caracter de control (ENTER, BACKSPACE)
                e.Handled = false;
            }
            else if (char.IsSeparator(e.KeyChar))
            {
                //Interprete el valor de pulsado como un espaciador
                e.Handled = false;
            }
            else
            {
                //el resto de teclas pulsadas se desactivan
                e.Handled = true;
            }
        }
        /// <summary>
        /// Enter walks a fixed chain: company name, address, locality, partido, province, postal
        /// code, telephones, default quantity, unit, concept, VAT condition, document type,
        /// document number, and back to company name.
        /// </summary>
        private void textRAZON_SOCIAL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) textDIRECCION.Focus();
        }
        private void textDIRECCION_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) textLOCALIDAD.Focus();
        }
        private void textLOCALIDAD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) textPARTIDO.Focus();
        }
        private void textPARTIDO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) comboBox1.Focus();
        }
        private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) textPOSTAL.Focus();
        }
        private void textPOSTAL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) textTELEFONOS.Focus();
        }
        private void textCANTIDAD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) comboUNIDAD.Focus();
        }
        private void comboUNIDAD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) comboConceptos.Focus();
        }
        private void comboConceptos_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) comboCondicionDGI.Focus();
        }
        private void comboCondicionDGI_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) comboDocumento.Focus();
        }
        private void comboDocumento_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) textDOCUMENTO.Focus();
        }
        
        /// <summary>
        /// Same key filter as the document field; Enter moves to the PFX name, which leads on to
        /// license, password and expiry date.
        /// </summary>
        private void textPUNTO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) textPFX.Focus();
            else if (char.IsDigit(e.KeyChar))
            {
                //Interprete el valor pulsado como un dígito
                e.Handled = false;
            }
            else if (char.IsControl(e.KeyChar))
            {
                //Interprete el valor de pulsado como un caracter de control (ENTER, BACKSPACE)
                e.Handled = false;
            }
            else if (char.IsSeparator(e.KeyChar))
            {
                //Interprete el valor de pulsado como un espaciador
                e.Handled = false;
            }
            else
            {
                //el resto de teclas pulsadas se desactivan
                e.Handled = true;
            }

        }
        private void textPFX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) textLICENCIA.Focus();
        }
        /// <summary>
        /// Pads the point of sale to four digits: "12" becomes "0012", and a non-numeric entry
        /// becomes "0000".
        /// </summary>
        private void textPUNTO_Validated(object sender, EventArgs e)
        {
            Int32 WNumero = 0;
            if (VelsaRa.Clases.Varias.EsNumero(textPUNTO.Text)) WNumero = Convert.ToInt32(textPUNTO.Text);
            textPUNTO.Text = WNumero.ToString("D4");
        }

        /// <summary>
        /// Reads the stored row into the controls, decides from its invoice count whether it may be
        /// deleted or have its document changed, and then fills the grids.
        /// </summary>
        private void Cargo_Registro()
        {
            SqlConnection Conexion = new SqlConnection(Variables.WBaseMG);
            String SQL = "SELECT * From DATOS_FACTURACION where C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION;
            SqlCommand SQLCommand = new SqlCommand(SQL, Conexion);
            SqlDataReader myReader = null;
            Conexion.Open();
            myReader = SQLCommand.ExecuteReader();
            //Cargo los datos
            if (myReader.HasRows)
            {
                myReader.Read();
                // Any stored letter other than F selects the receipt option.
                if (myReader["TIPO_DOCUMENTO"].ToString().Trim() == "F") OCompF.Checked = true;
                else OCompR.Checked = true;
                textRAZON_SOCIAL.Text = myReader["RAZON_SOCIAL"].ToString().Trim();
                textDIRECCION.Text = myReader["DIRECCION"].ToString().Trim();
                textLOCALIDAD.Text = myReader["LOCALIDAD"].ToString().Trim();
                textPARTIDO.Text = myReader["PARTIDO"].ToString().Trim();
                // SelectedValue matches by the key column that Cargo_Combo bound, so the stored
                // code selects the matching row.
                comboBox1.SelectedValue = Convert.ToInt32(myReader["C_PROVINCIA"].ToString());
                textPOSTAL.Text = myReader["C_POSTAL"].ToString().Trim();
                checkCodigo.Checked = Convert.ToBoolean(myReader["CODIGO"].ToString());
                checkCantidad.Checked = Convert.ToBoolean(myReader["CANTIDAD"].ToString());
                checkBonificacion.Checked = Convert.ToBoolean(myReader["BONIFICACION"].ToString());
                checkUnidadMedida.Checked = Convert.ToBoolean(myReader["UNIDAD_MEDIDA"].ToString());
                textCANTIDAD.Text = myReader["DEFAULT_CANTIDAD"].ToString().Trim();
                comboCondicionDGI.SelectedValue = Convert.ToInt32(myReader["C_CONDICION_DGI"].ToString());
                comboConceptos.SelectedValue = Convert.ToInt32(myReader["C_CONCEPTO_AFIP"].ToString());
                textPUNTO.Text = myReader["PUNTO_VENTA"].ToString();
                textPFX.Text = myReader["PFX"].ToString();
                comboUNIDAD.SelectedValue = Convert.ToInt32(myReader["DEFAULT_UNIDAD_MEDIDA"].ToString());
                comboDocumento.SelectedValue = Convert.ToInt32(myReader["C_DOCUMENTO"].ToString());
                textFECHA_VTO.Value = Convert.ToDateTime(myReader["FECHA_VENCIMIENTO"].ToString());
                // The CUIT is stored as digits only and is shown with the same dash format that
                // the Validated handler applies.
                if (myReader["CUIT"].ToString()!="")
                {
                    Int64 WNumero = Convert.ToInt64(myReader["CUIT"].ToString());
                    textDOCUMENTO.Text = WNumero.ToString("#-########-#");
                }
                textFECHA_VTO.Value = Convert.ToDateTime(myReader["FECHA_VENCIMIENTO"].ToString());
                textFECHA_INICIO.Value = Convert.ToDateTime(myReader["FECHA_INICIO"].ToString());
                textTELEFONOS.Text = myReader["TELEFONOS"].ToString();
                // A null column gives an empty string from ToString, and the picture box then
                // keeps its current image.
                if (myReader["CABECERA_IZQUIERDA"].ToString() != "")
                {
                    byte[] imagen = new byte[0];
                    imagen = (byte[])(myReader["CABECERA_IZQUIERDA"]);
                    MemoryStream ms = new MemoryStream(imagen);
                    Cabecera_Izquierda.Image = Image.FromStream(ms);
                 }
                PIDE_CAE.Checked = Convert.ToBoolean(myReader["PIDE_CAE"].ToString());
                textLICENCIA.Text = myReader["LICENCIA"].ToString();
                textCLAVE.Text = myReader["CLAVE"].ToString();
                // The stored copies number is used directly as the combo index, the reverse of the
                // save.
                comboCopias.SelectedIndex = Convert.ToInt32(myReader["COPIAS_COMPROBANTE"].ToString());
                textIIBB.Text = myReader["IIBB"].ToString();
            }
            Conexion.Close();
            // Condition code 1 counts rows in FACTURAS, and any other code counts rows in
            // FACTURAS_C.
            if (Convert.ToInt32(comboCondicionDGI.SelectedValue) == 1) SQL = "SELECT COUNT(*) AS FACTURAS FROM FACTURAS WHERE C_DATOS_FACTURACION =  " + WC_DATOS_FACTURACION;
            else SQL = "SELECT COUNT(*) AS FACTURAS FROM FACTURAS_C WHERE C_DATOS_FACTURACION =  " + WC_DATOS_FACTURACION;
            SQLCommand = new SqlCommand(SQL, Conexion);
            Conexion.Open();
            myReader = SQLCommand.ExecuteReader();
            myReader.Read();

            // Defaults before the check: saving is allowed and the document can be edited.
            Confirmar.Visible = true;
            LMensaje.Visible = false;
            comboDocumento.Enabled = true;
            textDOCUMENTO.Enabled = true;
            // When invoices exist, a deletion is blocked by hiding Confirmar and showing the
            // warning, and in both B and M the document type and number are locked.
            if (myReader["FACTURAS"].ToString() != "") if (Convert.ToInt16(myReader["FACTURAS"].ToString()) > 0)
            {
                if (WTipo == "B")
                {
                    Confirmar.Visible = false;
                    LMensaje.Visible = true;
                }
                comboDocumento.Enabled = false;
                textDOCUMENTO.Enabled = false;
            }
            Conexion.Close();

            // Called last, with WC_DATOS_FACTURACION as set by the constructor, so the grids check
            // this record's notaries and users.
            Cargo_Grilla_Notarios_Usuarios();
        }

        /// <summary>
        /// Requests an AFIP access ticket in test mode with the entered CUIT, PFX file and optional
        /// license, and reports the outcome in a message.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            var factura = new WSAFIPFE.Factura();
            bool resultado = false;
            // Files are looked up in the AFIP_PFX folder next to the executable, e.g. a PFX name
            // "empresa" maps to AFIP_PFX\empresa.pfx; with no license name a single space is
            // passed instead of a license path.
            if (textLICENCIA.Text.Trim() == "")  resultado = factura.iniciar(Factura.modoFiscal.Test, textDOCUMENTO.Text.Replace("-", ""), Path.GetDirectoryName((System.Windows.Forms.Application.ExecutablePath))+"\\AFIP_PFX\\" + textPFX.Text + ".pfx", " "); 
            else resultado = factura.iniciar(Factura.modoFiscal.Test, textDOCUMENTO.Text.Replace("-", ""), Path.GetDirectoryName((System.Windows.Forms.Application.ExecutablePath)) + "\\AFIP_PFX\\" + textPFX.Text + ".pfx", Path.GetDirectoryName((System.Windows.Forms.Application.ExecutablePath)) + "\\AFIP_PFX\\" + textLICENCIA.Text + ".lic");

            // The password is set after iniciar and before the ticket request below.
            factura.ArchivoCertificadoPassword = textCLAVE.Text;
            // A new ticket is requested only when the current one is not valid.
            if (factura.f1TicketEsValido == false)
            {
                resultado = factura.f1ObtenerTicketAcceso();
                if (resultado) MessageBox.Show("Acceso ACEPTADO"); else
                {
                    // Error number 3 gets the same message as an already valid ticket; other
                    // errors show the library's last error message.
                    if (factura.UltimoNumeroError == 3) MessageBox.Show("Acceso ACEPTADO - Ticket ya abierto y todavía es válido"); else MessageBox.Show("Error inicio " + factura.UltimoMensajeError);
                }
            }
            else MessageBox.Show("Acceso ACEPTADO - Ticket ya abierto y todavía es válido");
        }

        private void textTELEFONOS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) textCANTIDAD.Focus();
        }

        private void label18_Click(object sender, EventArgs e)
        {

        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Commits a checkbox click at once, so the cell Value read in Confirmar_Click reflects the
        /// click even while the cell still has focus.
        /// </summary>
        private void DGNotarios_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (DGNotarios.IsCurrentCellDirty)
            {
                DGNotarios.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Same immediate commit for the user grid, so SELECCIONU holds the latest click.
        /// </summary>
        private void DGUsuarios_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (DGUsuarios.IsCurrentCellDirty)
            {
                DGUsuarios.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void textLICENCIA_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) textCLAVE.Focus();
        }

        private void textCLAVE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) textFECHA_VTO.Focus();
        }

        private void ImagenLogo_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Lets the user pick the header image; this local dialog hides the designer's
        /// openFileDialog1 field.
        /// </summary>
        private void BuscarIzuierda_Click(object sender, EventArgs e)
        {
           
                Stream myStream = null;
                OpenFileDialog openFileDialog1 = new OpenFileDialog();

                openFileDialog1.InitialDirectory = @"c:\";
                openFileDialog1.Filter = "png files (*.png)|*.png|All files (*.*)|*.*";
                // FilterIndex is 1-based, so 2 preselects "All files".
                openFileDialog1.FilterIndex = 2;
                openFileDialog1.RestoreDirectory = true;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The stream only confirms that the file can be opened and is disposed by
                        // the using block; the image itself is loaded again by file name.
                        if ((myStream = openFileDialog1.OpenFile()) != null)
                        {
                            using (myStream)
                            {
                                // ASi LEo la imagen
                               Cabecera_Izquierda.Image = Image.FromFile(openFileDialog1.FileName);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure to open or decode the file is shown in a message, and the
                        // previous image stays in place.
                        MessageBox.Show("Error de imagen: " + ex.Message);
                    }
                }
            
        }
    }
}
