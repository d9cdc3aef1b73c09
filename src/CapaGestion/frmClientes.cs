/*
 * Creates or edits one client and its child rows in CLIENTES_CATEGORIAS, CLIENTES_DOCUMENTOS,
 * CLIENTES_TELEFONOS, CLIENTES_DIRECCION and CLIENTES_EMAIL. A non-zero client code loads the
 * record and its children; zero opens a blank form that can be prefilled from a pipe-separated
 * string and later linked to a PARTES row. Confirmar validates, writes the main row through stored
 * procedures, rewrites each child table by deleting the client's rows and inserting what the menu
 * and grids hold, and returns the client code in Program.Variables.WC_Entero. Addresses pass to
 * and from frmDirecciones through Program.Variables.WArray as ♫-separated cell values. Borrar
 * either deletes the client outright or only sets BAJA when other tables still reference it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using VelsaRa.Clases;
using VelsaRa.CapaMenu;

namespace VelsaRa.CapaGestion
{
    //Alta y modificación de clientes personas físicas (la sociedad está en frmSociedades)
    public partial class frmClientes : Form
    {
        /// <summary>
        /// Client code used as the key for every child table. It is 0 for a new client until
        /// Insertar_Cliente fills it, and every later step of Confirmar_Cliente depends on that
        /// order.
        /// </summary>
        private int WC_Cliente = 0;
        /// <summary>
        /// Identity returned by InsertarClientes; it is used only to look up the new row's
        /// C_CLIENTE.
        /// </summary>
        private int WID_Cliente = 0;
        private int WC_Categoria = 0;
        /// <summary>
        /// Asunto and part come from the prefill string. A non-zero WC_Parte makes the insert point
        /// that PARTES row at the new client.
        /// </summary>
        private int WC_Asunto = 0;
        private int WC_Parte = 0;
        private string WVariable = "";
        /// <summary>
        /// "PARTES" or "SOCIEDAD" chooses which table Actualizo_Origen updates with the saved name;
        /// any other value skips that step.
        /// </summary>
        private string WOrigen = "";
        /// <summary>
        /// Set only at the end of a full save, so Confirmar_Click closes the form only when every
        /// validation passed.
        /// </summary>
        private bool WSalir = false;
        //Datos que el formulario no muestra y se conservan al modificar
        private string WRedaccion = "";
        private int WCasillero = 0;
        private bool WConviviente = false;
        private string WApellidoConviviente = "";
        private string WNombresConviviente = "";
        private string WBrutos = "";
        private string WEmpresa = "";

        /// <summary>
        /// parametros is the pipe-separated prefill, read in Load only when C_Cliente is 0.
        /// C_Categoria is the category checked for a new client, and origen is kept for
        /// Actualizo_Origen.
        /// </summary>
        public frmClientes(int C_Cliente, string parametros, int C_Categoria, string origen)
        {
            InitializeComponent();
            WC_Cliente = C_Cliente;
            WVariable = parametros;
            WC_Categoria = C_Categoria;
            WOrigen = origen;
        }

        private void frmClientes_Load(object sender, EventArgs e)
        {
            // Index 0 is M and index 1 is F; both the prefill and Cargo_Cliente choose F by
            // setting index 1.
            comboSexo.Items.Add("M");
            comboSexo.Items.Add("F");
            comboSexo.SelectedIndex = 0;
            FechaNac.Format = DateTimePickerFormat.Custom;
            FechaNac.CustomFormat = "dd/MM/yyyy";
            // The birth date starts unchecked. Parametros_Cliente sends 1800-01-01 while it stays
            // unchecked.
            FechaNac.Checked = false;

            // Each lookup combo is filled and given a fixed default code before any saved client
            // values overwrite it.
            Varias.Cargo_Combo(comboNacionalidad, "select C_NACIONALIDAD AS C_ID, DESCRIPCION from T_NACIONALIDAD ORDER BY DESCRIPCION", "NACIONALIDAD");
            comboNacionalidad.SelectedValue = 1;
            Varias.Cargo_Combo(comboEstadoCivil, "select C_ESTADOCIVIL AS C_ID, DESCRIPCION_MASC AS DESCRIPCION from T_ESTADO_CIVIL ORDER BY C_ESTADOCIVIL", "Estado Civil");
            comboEstadoCivil.SelectedValue = 1;
            Varias.Cargo_Combo(comboNupcias, "select C_NUPCIAS AS C_ID, DESCRIPCION from T_NUPCIAS ORDER BY C_NUPCIAS", "Nupcias");
            comboNupcias.SelectedValue = 0;
            Varias.Cargo_Combo(comboMatrimonial, "select C_MATRIMONIAL AS C_ID, DESCRIPCION from T_MATRIMONIAL ORDER BY C_MATRIMONIAL", "Régimen Matrimonial");
            comboMatrimonial.SelectedValue = 0;
            Varias.Cargo_Combo(comboInscripcion, "select C_CONDICION_DGI AS C_ID, DESCRIPCION from T_CONDICION_DGI ORDER BY DESCRIPCION", "Condición DGI");
            comboInscripcion.SelectedValue = 5;
            Varias.Cargo_Combo(comboDocumento, "select C_DOCUMENTO AS C_ID, DESCRIPCION from T_DOCUMENTOS WHERE DOCUMENTO = 1 ORDER BY DESCRIPCION", "Tipo Documento");
            comboDocumento.SelectedValue = 96;
            Varias.Cargo_Combo(comboTipo, "select C_DOCUMENTO AS C_ID, DESCRIPCION from T_DOCUMENTOS WHERE DGI = 1 ORDER BY DESCRIPCION", "Tipo Documento DGI");
            comboTipo.SelectedValue = 80;

            // Runs after the constructor has set WC_Cliente and WC_Categoria, which decide which
            // menu items start checked.
            Cargo_Categorias();

            if (WC_Cliente != 0)
            {
                // The Asuntos menu appears only when the client is on some PARTES row.
                Cargo_Asuntos();
                Confirmar.Text = "Confirmar modificar";
                Cargo_Cliente();
            }
            else
            {
                MAsuntos.Visible = false;
                Confirmar.Text = "Confirmar alta";

                //Separo de WVariable los valores del cliente a agregar -- viene desde partes: C_ASUNTO|ID_PARTE|APELLIDO|NOMBRES|SEXO
                if (WVariable != "")
                {
                    // Fields are taken by position, and a shorter string leaves the rest at their
                    // defaults; "12|3|X" sets asunto 12, part 3 and surname X, and keeps names
                    // empty and sex M.
                    string[] campos = WVariable.Split('|');
                    for (int L = 0; L < campos.Length; L++)
                    {
                        switch (L)
                        {
                            case 0:
                                WC_Asunto = Convert.ToInt32(campos[L]);
                                break;
                            case 1:
                                WC_Parte = Convert.ToInt32(campos[L]);
                                break;
                            case 2:
                                textApellido.Text = campos[L];
                                break;
                            case 3:
                                textNombres.Text = campos[L];
                                break;
                            case 4:
                                // Any value other than F leaves M selected.
                                if (campos[L] == "F") comboSexo.SelectedIndex = 1;
                                break;
                        }
                    }
                }
            }
        }

        private void Cargo_Categorias()
        {
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand comando = new SqlCommand("SELECT C_CATEGORIA, DESCRIPCION FROM T_CATEGORIAS ORDER BY DESCRIPCION", conector);
            SqlDataReader registro = null;

            conector.Open();
            registro = comando.ExecuteReader();
            while (registro.Read())
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                // The item name carries the category code after a K prefix. Insertar_Categoria
                // strips the K to recover the code, and itemCategoria_Click switches on names such
                // as K1.
                item.Name = "K" + registro["C_CATEGORIA"].ToString();
                item.Tag = registro["DESCRIPCION"].ToString();
                item.Text = registro["DESCRIPCION"].ToString();
                item.Click += new EventHandler(itemCategoria_Click);
                // A new client checks only the category passed in. An existing one runs one query
                // per category against CLIENTES_CATEGORIAS, on a second connection because the
                // first is still busy with the open reader.
                if (WC_Cliente == 0)
                {
                    if (Convert.ToInt32(registro["C_CATEGORIA"]) == WC_Categoria)
                        item.Checked = true;
                }
                else
                {
                    SqlConnection conector2 = new SqlConnection(Program.Variables.WBaseMG);
                    SqlCommand comando2 = new SqlCommand("SELECT C_CATEGORIA FROM CLIENTES_CATEGORIAS WHERE C_CATEGORIA = " + registro["C_CATEGORIA"].ToString() + " AND C_CLIENTE = " + WC_Cliente, conector2);
                    conector2.Open();
                    SqlDataReader registro2 = comando2.ExecuteReader();
                    if (registro2.HasRows)
                        item.Checked = true;
                    conector2.Close();
                }
                // listC mirrors the checked items, and Confirmar_Cliente refuses to save while it
                // is empty.
                if (item.Checked)
                    listC.Items.Add(item.Text);

                categoriasMenu.DropDownItems.Add(item);
            }
            conector.Close();
        }

        private void itemCategoria_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            //Al quitar una categoría controlo que el cliente no esté en uso con ella
            if (menuItem.Checked && WC_Cliente != 0)
            {
                string Q = "";
                string Mensaje = "";
                // Only categories K1 to K4 have a usage check; unchecking any other category, or
                // any category of a new client, proceeds directly to the toggle.
                switch (menuItem.Name)
                {
                    case "K1":
                        Q = "SELECT * FROM PARTES WHERE C_CLIENTE = " + WC_Cliente;
                        Mensaje = "El cliente figura como cliente en PARTES de un asunto" + Environment.NewLine + "Debe  buscar en PARTES al cliente";
                        break;
                    case "K2":
                    case "K3":
                        Q = "SELECT * FROM TRAMITES WHERE C_CLIENTE = " + WC_Cliente;
                        Mensaje = "El cliente figura como gestor en TRAMITES" + Environment.NewLine + "Debe  buscar en TRAMITES al gestor";
                        break;
                    case "K4":
                        Q = "SELECT * FROM ASUNTOS WHERE C_CLIENTE = " + WC_Cliente;
                        Mensaje = "El cliente figura como intermediario en ASUNTO" + Environment.NewLine + "Debe  buscar en ASUNTO al intermediario.";
                        break;
                }
                if (Q != "")
                {
                    SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
                    SqlCommand comando = new SqlCommand(Q, conector);
                    conector.Open();
                    SqlDataReader registro = comando.ExecuteReader();
                    // If any row still references the client, the item stays checked, the click is
                    // cancelled and the message tells where to look.
                    if (registro.HasRows)
                    {
                        conector.Close();
                        MessageBox.Show(Mensaje, "Control Categorías");
                        return;
                    }
                    conector.Close();
                }
            }

            // The check state changes only here, so an item is unchecked only after the usage
            // check above has allowed it.
            menuItem.Checked = !menuItem.Checked;

            //Recorro el menu y sólo agrego los tildados
            listC.Items.Clear();
            foreach (ToolStripMenuItem item in categoriasMenu.DropDownItems)
            {
                if (item.Checked)
                    listC.Items.Add(item.Text);
            }
        }

        private void Cargo_Cliente()
        {
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand comando = new SqlCommand("TraerClientes", conector);
            comando.CommandType = CommandType.StoredProcedure;
            comando.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
            conector.Open();
            SqlDataReader registro = comando.ExecuteReader();
            // An unknown code leaves the form at its defaults and skips loading the child data.
            if (!registro.HasRows)
            {
                conector.Close();
                return;
            }
            registro.Read();
            textApellido.Text = registro["APELLIDO"].ToString().Trim();
            textNombres.Text = registro["NOMBRES"].ToString().Trim();
            if (registro["SEXO"].ToString() == "F") comboSexo.SelectedIndex = 1;
            // Years up to 1900 count as no birth date, which covers the 1800-01-01 sent when the
            // date is unchecked.
            if (Convert.ToDateTime(registro["FEC_NAC"]).Year > 1900)
            {
                FechaNac.Value = Convert.ToDateTime(registro["FEC_NAC"]);
                FechaNac.Checked = true;
            }
            comboNacionalidad.SelectedValue = Convert.ToInt32(registro["C_NACIONALIDAD"]);
            comboEstadoCivil.SelectedValue = Convert.ToInt32(registro["C_ESTADO_CIVIL"]);
            comboNupcias.SelectedValue = Convert.ToInt32(registro["C_NUPCIAS"]);
            comboMatrimonial.SelectedValue = Convert.ToInt32(registro["C_MATRIMONIAL"]);
            comboInscripcion.SelectedValue = Convert.ToInt32(registro["C_CONDICION_DGI"]);
            textProfesion.Text = registro["PROFESION"].ToString().Trim();
            textApellidoConyuge.Text = registro["APELLIDO_CONYUGE"].ToString().Trim();
            textNombresConyuge.Text = registro["NOMBRES_CONYUGE"].ToString().Trim();
            textApellidoPadre.Text = registro["APELLIDO_PADRE"].ToString().Trim();
            textNombresPadre.Text = registro["NOMBRES_PADRE"].ToString().Trim();
            textApellidoMadre.Text = registro["APELLIDO_MADRE"].ToString().Trim();
            textNombresMadre.Text = registro["NOMBRES_MADRE"].ToString().Trim();
            textNotas.Text = registro["NOTAS"].ToString();
            checkPolitico.Checked = Convert.ToBoolean(registro["POLITICO"]);
            checkSujeto.Checked = Convert.ToBoolean(registro["SUJETO_OBLIGADO"]);
            // WRedaccion is written back only by Insertar_Cliente; Update_Cliente does not send a
            // REDACCION parameter.
            WRedaccion = registro["REDACCION"].ToString();
            WCasillero = Convert.ToInt32(registro["CASILLERO"]);
            WConviviente = Convert.ToBoolean(registro["CONVIVIENTE"]);
            WApellidoConviviente = registro["APELLIDO_CONVIVIENTE"].ToString();
            WNombresConviviente = registro["NOMBRES_CONVIVIENTE"].ToString();
            WBrutos = registro["BRUTOS"].ToString();
            WEmpresa = registro["EMPRESA"].ToString();
            // An active client may show Borrar if the user has permission 96. A client with BAJA
            // cannot be confirmed and may show Restaurar if the user has permission 97.
            if (Convert.ToBoolean(registro["BAJA"]) == false)
            {
                //Borrar
                if (Varias.Permiso(Program.Variables.WC_Usuario, 96))
                    Borrar.Visible = true;
            }
            else
            {
                Confirmar.Visible = false;
                Text = "CLIENTE dado de Baja";
                //Restaurar
                if (Varias.Permiso(Program.Variables.WC_Usuario, 97))
                    Restaurar.Visible = true;
            }
            // The same connection object is reused for each following query and closed between
            // them so the previous reader is released.
            conector.Close();

            //Cargo Documentos DGI del cliente
            comando = new SqlCommand("TraerClientesDocumentosDGI", conector);
            comando.CommandType = CommandType.StoredProcedure;
            comando.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
            conector.Open();
            registro = comando.ExecuteReader();
            // If several DGI documents are stored, the last one read stays in the combo and box.
            while (registro.Read())
            {
                comboTipo.SelectedValue = Convert.ToInt32(registro["C_DOCUMENTO"]);
                // Dashes are stripped and the number is reformatted; 20123456789 shows as
                // 20-12345678-9.
                Int64 Numero = Convert.ToInt64(registro["DESCRIPCION"].ToString().Replace("-", ""));
                textNumero.Text = Numero.ToString("#-########-#");
            }
            conector.Close();

            //Cargo el Documento de identidad
            comando = new SqlCommand("SELECT CLIENTES_DOCUMENTOS.C_DOCUMENTO, CLIENTES_DOCUMENTOS.DESCRIPCION FROM CLIENTES_DOCUMENTOS, T_DOCUMENTOS WHERE CLIENTES_DOCUMENTOS.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO AND T_DOCUMENTOS.DOCUMENTO = 1 AND C_CLIENTE = " + WC_Cliente, conector);
            conector.Open();
            registro = comando.ExecuteReader();
            // Only document types flagged DOCUMENTO = 1 count as identity documents, and again the
            // last row read fills the box.
            while (registro.Read())
            {
                comboDocumento.SelectedValue = Convert.ToInt32(registro["C_DOCUMENTO"]);
                textDocumento.Text = registro["DESCRIPCION"].ToString().Trim();
            }
            conector.Close();

            //Cargo Direcciones del Cliente
            comando = new SqlCommand("TraerClientesDireccion", conector);
            comando.CommandType = CommandType.StoredProcedure;
            comando.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
            conector.Open();
            registro = comando.ExecuteReader();
            while (registro.Read())
            {
                int Row = dtDireccion.Rows.Add();
                dtDireccion.Rows[Row].Cells["TIPO"].Value = registro["DESCRIPCION"].ToString().Trim();
                dtDireccion.Rows[Row].Cells["CALLE"].Value = registro["CALLE_N_DEP"].ToString().Trim();
                dtDireccion.Rows[Row].Cells["NUMEROC"].Value = registro["NUMERO"].ToString().Trim();
                dtDireccion.Rows[Row].Cells["PISO_DEP"].Value = registro["PISO_DEP"].ToString().Trim();
                dtDireccion.Rows[Row].Cells["C_POSTAL"].Value = registro["C_POSTAL"].ToString().Trim();
                dtDireccion.Rows[Row].Cells["LOCALIDAD"].Value = registro["LOCALIDAD"].ToString().Trim();
                dtDireccion.Rows[Row].Cells["PARTIDO"].Value = registro["PARTIDO"].ToString().Trim();
                dtDireccion.Rows[Row].Cells["PROVINCIA"].Value = registro["DESC_PROVINCIA"].ToString().Trim();
                dtDireccion.Rows[Row].Cells["C_DIRECCION"].Value = registro["C_DIRECCION"].ToString();
                dtDireccion.Rows[Row].Cells["C_PROVINCIA"].Value = registro["C_PROVINCIA"].ToString();
                // Ingresar holds the button text of the column whose click opens frmDirecciones
                // for that row.
                dtDireccion.Rows[Row].Cells["Ingresar"].Value = "Ingreso";
            }
            conector.Close();

            //Cargo Telefonos
            comando = new SqlCommand("select CLIENTES_TELEFONOS.DESCRIPCION, T_TELEFONOS.DESCRIPCION AS DESCRIPCIONT from CLIENTES_TELEFONOS, T_TELEFONOS WHERE C_CLIENTE = " + WC_Cliente + " AND CLIENTES_TELEFONOS.C_TELEFONO = T_TELEFONOS.C_TELEFONO", conector);
            conector.Open();
            registro = comando.ExecuteReader();
            while (registro.Read())
            {
                // Agregar_Telefonos adds the row and fills the type combo's item list first, so
                // the saved type text is a valid combo value; the type and number are then written
                // into that last row.
                Agregar_Telefonos();
                dtTelefonos.Rows[dtTelefonos.Rows.Count - 1].Cells["DESCRIPCIONT"].Value = registro["DESCRIPCIONT"].ToString().Trim();
                dtTelefonos.Rows[dtTelefonos.Rows.Count - 1].Cells["NUMEROT"].Value = registro["DESCRIPCION"].ToString().Trim();
            }
            conector.Close();

            //Cargo E-Mails
            comando = new SqlCommand("SELECT DESCRIPCION FROM CLIENTES_EMAIL WHERE C_CLIENTE = " + WC_Cliente, conector);
            conector.Open();
            registro = comando.ExecuteReader();
            while (registro.Read())
            {
                int Row = dtEMAIL.Rows.Add();
                dtEMAIL.Rows[Row].Cells["DESCRIPCIONE"].Value = registro["DESCRIPCION"].ToString().Trim();
            }
            conector.Close();
        }

        private void Cargo_Asuntos()
        {
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter da = new SqlDataAdapter("SELECT ASUNTOS.C_ASUNTO FROM PARTES, ASUNTOS WHERE PARTES.C_ASUNTO = ASUNTOS.C_ASUNTO AND PARTES.C_CLIENTE = " + WC_Cliente, conector);
            DataTable oDT = new DataTable();
            da.Fill(oDT);
            // Fill opens and closes the connection itself. The menu is shown only when at least
            // one PARTES row of an asunto references the client.
            MAsuntos.Visible = oDT.Rows.Count > 0;
        }

        private void Agregar_Telefonos()
        {
            //Agrego línea a los Telefonos con el combo de la tabla T_TELEFONOS
            dtTelefonos.Rows.Add();
            string D = "";
            // Each type text is added to the column only once, so repeated calls do not duplicate
            // choices. D keeps the first type in alphabetical order as the new row's default.
            DataGridViewComboBoxColumn columna = (DataGridViewComboBoxColumn)dtTelefonos.Columns["DESCRIPCIONT"];
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand comando = new SqlCommand("SELECT DESCRIPCION FROM T_TELEFONOS ORDER BY DESCRIPCION", conector);
            conector.Open();
            SqlDataReader registro = comando.ExecuteReader();
            while (registro.Read())
            {
                if (D == "")
                    D = registro["DESCRIPCION"].ToString();
                if (!columna.Items.Contains(registro["DESCRIPCION"].ToString()))
                    columna.Items.Add(registro["DESCRIPCION"].ToString());
            }
            conector.Close();
            dtTelefonos.Rows[dtTelefonos.Rows.Count - 1].Cells["DESCRIPCIONT"].Value = D;
        }

        private void textNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textNumero.Text.Trim() != "")
            {
                //Valido que el Nro. sea CUIT/CUIL
                string Q = textNumero.Text.Replace("(", "").Replace(")", "").Replace("_", "").Replace(",", "").Replace("-", "").Trim();
                // Mask characters are removed before the check. A valid number is shown again as
                // #-########-#, the same text that is checked for duplicates and stored.
                if (Varias.EsCUIT(Q) == false)
                {
                    MessageBox.Show("N° de " + comboTipo.Text + " Erróneo");
                    // An invalid number is cleared and focus returns to the box, so an invalid
                    // value is never saved.
                    textNumero.Text = "";
                    textNumero.Focus();
                }
                else
                {
                    textNumero.Text = Convert.ToInt64(Q).ToString("#-########-#");
                }
            }
        }

        private void Confirmar_Click(object sender, EventArgs e)
        {
            Confirmar_Cliente();
            if (WSalir)
                Close();
        }

        private void Confirmar_Cliente()
        {
            // Checks run in order and stop at the first failure, before anything is written.
            if (textApellido.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar Apellido", "Validación Cliente");
                textApellido.Focus();
                return;
            }
            if (textNombres.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar Nombres", "Validación Cliente");
                textNombres.Focus();
                return;
            }
            if (listC.Items.Count == 0)
            {
                MessageBox.Show("Debe seleccionar al menos una Categoría", "Validación Cliente");
                return;
            }
            //El CUIT no puede ser de otro cliente
            if (textNumero.Text.Trim() != "")
            {
                // Looks for the same type and formatted number on any other client; for a new
                // client the excluded code is 0.
                string Q = "SELECT CLIENTES.* FROM CLIENTES_DOCUMENTOS, CLIENTES WHERE CLIENTES_DOCUMENTOS.C_CLIENTE = CLIENTES.C_CLIENTE " +
                           " AND C_DOCUMENTO = @C_DOCUMENTO AND DESCRIPCION = @DESCRIPCION AND CLIENTES_DOCUMENTOS.C_CLIENTE <> " + WC_Cliente;
                SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand comando = new SqlCommand(Q, conector);
                comando.Parameters.AddWithValue("@C_DOCUMENTO", comboTipo.SelectedValue ?? DBNull.Value);
                comando.Parameters.AddWithValue("@DESCRIPCION", textNumero.Text.Trim());
                conector.Open();
                SqlDataReader registro = comando.ExecuteReader();
                if (registro.HasRows)
                {
                    registro.Read();
                    // PREFIJO is the joined name that Parametros_Cliente stores, shown to identify
                    // the other client.
                    MessageBox.Show("El " + comboTipo.Text + " " + textNumero.Text.Trim() + " pertenece a " + registro["PREFIJO"].ToString(), "Validación Cliente");
                    conector.Close();
                    return;
                }
                conector.Close();
            }

            // The main row is written first because every child table needs WC_Cliente, which a
            // new client only gets from Insertar_Cliente.
            if (WC_Cliente == 0)
                Insertar_Cliente();
            else
                Update_Cliente();

            // Each child table is replaced as a whole, so rows removed from the menu or grids also
            // disappear from the database.
            Insertar_Categoria();
            Insertar_Documentos();
            Insertar_Telefonos();
            Insertar_Direcciones();
            Insertar_EMail();
            // Runs after the save so the calling list gets the same processed name as CLIENTES.
            Actualizo_Origen();

            //Devuelvo el cliente grabado
            Program.Variables.WC_Entero = WC_Cliente;
            WSalir = true;
        }

        private void Parametros_Cliente(SqlCommand comando)
        {
            // Sent when the birth date is unchecked; Cargo_Cliente treats it as empty.
            DateTime Fec = Convert.ToDateTime("1800-01-01");
            if (FechaNac.Checked)
                Fec = FechaNac.Value.Date;
            // ControlTexto is applied to each name and again to their joined form sent as PREFIJO.
            string Apellido = Varias.ControlTexto(textApellido.Text, "APELLIDO");
            string Nombres = Varias.ControlTexto(textNombres.Text, "NOMBRES");
            comando.Parameters.Add("@APELLIDO", SqlDbType.NVarChar).Value = Apellido;
            comando.Parameters.Add("@NOMBRES", SqlDbType.NVarChar).Value = Nombres;
            comando.Parameters.Add("@FEC_NAC", SqlDbType.DateTime).Value = Fec;
            comando.Parameters.Add("@SEXO", SqlDbType.NVarChar).Value = comboSexo.Text;
            // Civil status is sent both as the combo text and as its code in @C_ESTADO_CIVIL.
            comando.Parameters.Add("@ESTADO_CIVIL", SqlDbType.NVarChar).Value = comboEstadoCivil.Text;
            comando.Parameters.Add("@C_CONDICION_DGI", SqlDbType.Int).Value = Convert.ToInt32(comboInscripcion.SelectedValue);
            // Values the form does not edit come from the fields filled in Cargo_Cliente, so an
            // update keeps them; for a new client they are the initial empty or zero values.
            comando.Parameters.Add("@BRUTOS", SqlDbType.NVarChar).Value = WBrutos;
            comando.Parameters.Add("@NOTAS", SqlDbType.NVarChar).Value = textNotas.Text.Trim();
            comando.Parameters.Add("@C_NACIONALIDAD", SqlDbType.Int).Value = Convert.ToInt32(comboNacionalidad.SelectedValue);
            comando.Parameters.Add("@APELLIDO_MADRE", SqlDbType.NVarChar).Value = textApellidoMadre.Text.Trim();
            comando.Parameters.Add("@NOMBRES_MADRE", SqlDbType.NVarChar).Value = textNombresMadre.Text.Trim();
            // Every save clears BAJA, but Confirmar is hidden for clients with BAJA set, so only
            // active clients reach this point.
            comando.Parameters.Add("@BAJA", SqlDbType.Bit).Value = 0;
            comando.Parameters.Add("@PROFESION", SqlDbType.NVarChar).Value = textProfesion.Text.Trim();
            comando.Parameters.Add("@APELLIDO_PADRE", SqlDbType.NVarChar).Value = textApellidoPadre.Text.Trim();
            comando.Parameters.Add("@NOMBRES_PADRE", SqlDbType.NVarChar).Value = textNombresPadre.Text.Trim();
            comando.Parameters.Add("@APELLIDO_CONYUGE", SqlDbType.NVarChar).Value = textApellidoConyuge.Text.Trim();
            comando.Parameters.Add("@NOMBRES_CONYUGE", SqlDbType.NVarChar).Value = textNombresConyuge.Text.Trim();
            comando.Parameters.Add("@C_ESTADO_CIVIL", SqlDbType.Int).Value = Convert.ToInt32(comboEstadoCivil.SelectedValue);
            comando.Parameters.Add("@C_NUPCIAS", SqlDbType.Int).Value = Convert.ToInt32(comboNupcias.SelectedValue);
            comando.Parameters.Add("@EMPRESA", SqlDbType.NVarChar).Value = WEmpresa;
            comando.Parameters.Add("@PREFIJO", SqlDbType.NVarChar).Value = Varias.ControlTexto(Apellido + " " + Nombres, "PREFIJO");
            comando.Parameters.Add("@POLITICO", SqlDbType.Bit).Value = checkPolitico.Checked;
            comando.Parameters.Add("@SUJETO_OBLIGADO", SqlDbType.Bit).Value = checkSujeto.Checked;
            comando.Parameters.Add("@C_MATRIMONIAL", SqlDbType.Int).Value = Convert.ToInt32(comboMatrimonial.SelectedValue);
            comando.Parameters.Add("@CASILLERO", SqlDbType.Int).Value = WCasillero;
            comando.Parameters.Add("@CONVIVIENTE", SqlDbType.Bit).Value = WConviviente;
            comando.Parameters.Add("@APELLIDO_CONVIVIENTE", SqlDbType.NVarChar).Value = WApellidoConviviente;
            comando.Parameters.Add("@NOMBRES_CONVIVIENTE", SqlDbType.NVarChar).Value = WNombresConviviente;
        }

        private void Insertar_Cliente()
        {
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                SqlCommand comando = new SqlCommand("InsertarClientes", conector);
                comando.CommandType = CommandType.StoredProcedure;
                // The procedure returns the new row's ID_CLIENTE in this output parameter.
                comando.Parameters.Add("@ID_CLIENTE", SqlDbType.Int).Direction = ParameterDirection.Output;
                Parametros_Cliente(comando);
                comando.Parameters.Add("@REDACCION", SqlDbType.NVarChar).Value = WRedaccion;
                comando.Parameters.Add("@PERSONA_FISICA", SqlDbType.Bit).Value = 1;
                conector.Open();
                comando.ExecuteNonQuery();
                // The output value can be read only after ExecuteNonQuery has run.
                WID_Cliente = Convert.ToInt32(comando.Parameters["@ID_CLIENTE"].Value);
                conector.Close();

                //Cargo en WC_Cliente el Cliente recién ingresado
                comando = new SqlCommand("SELECT C_CLIENTE FROM CLIENTES WHERE ID_CLIENTE = " + WID_Cliente, conector);
                conector.Open();
                WC_Cliente = Convert.ToInt32(comando.ExecuteScalar());
                conector.Close();

                // WC_Parte is non-zero only when the prefill string carried a part number.
                if (WC_Parte != 0)
                {
                    //Vinculo la parte del asunto con el cliente nuevo
                    comando = new SqlCommand("UPDATE PARTES SET C_CLIENTE = " + WC_Cliente + " WHERE C_ASUNTO = " + WC_Asunto + " AND ID_PARTE = " + WC_Parte, conector);
                    conector.Open();
                    comando.ExecuteNonQuery();
                    conector.Close();
                }
            }
            finally
            {
                // Closes the connection if any step above throws; closing a connection that is
                // already closed has no effect.
                conector.Close();
            }
        }

        private void Update_Cliente()
        {
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                SqlCommand comando = new SqlCommand("UpdateClientes", conector);
                comando.CommandType = CommandType.StoredProcedure;
                // UpdateClientes gets the shared parameter set plus the client code, but no
                // REDACCION or PERSONA_FISICA.
                comando.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                Parametros_Cliente(comando);
                conector.Open();
                comando.ExecuteNonQuery();
            }
            finally
            {
                conector.Close();
            }
        }

        private void Actualizo_Origen()
        {
            //Llevo el nombre a la lista que abrió la ficha (partes del asunto o de la sociedad)
            string Q = "";
            // Every row of the chosen table that points at this client is renamed, using the same
            // ControlTexto values saved in CLIENTES.
            if (WOrigen == "PARTES")
                Q = "UPDATE PARTES SET APELLIDO = @APELLIDO, NOMBRES = @NOMBRES, SEXO = @SEXO WHERE C_CLIENTE = " + WC_Cliente;
            else if (WOrigen == "SOCIEDAD")
                Q = "UPDATE CLIENTES_PARTES SET APELLIDO = @APELLIDO, NOMBRES = @NOMBRES, SEXO = @SEXO WHERE C_CLIENTE_PARTE = " + WC_Cliente;
            if (Q == "")
                return;
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand comando = new SqlCommand(Q, conector);
            comando.Parameters.AddWithValue("@APELLIDO", Varias.ControlTexto(textApellido.Text, "APELLIDO"));
            comando.Parameters.AddWithValue("@NOMBRES", Varias.ControlTexto(textNombres.Text, "NOMBRES"));
            comando.Parameters.AddWithValue("@SEXO", comboSexo.Text);
            conector.Open();
            comando.ExecuteNonQuery();
            conector.Close();
        }

        private void Insertar_Categoria()
        {
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            conector.Open();
            // Deleting all the client's categories first makes the table match exactly the items
            // checked in the menu.
            SqlCommand comando = new SqlCommand("DELETE FROM CLIENTES_CATEGORIAS WHERE C_CLIENTE = " + WC_Cliente, conector);
            comando.ExecuteNonQuery();
            foreach (ToolStripMenuItem item in categoriasMenu.DropDownItems)
            {
                if (item.Checked)
                {
                    comando = new SqlCommand("INSERT INTO CLIENTES_CATEGORIAS (C_CLIENTE, C_CATEGORIA) VALUES (@C_CLIENTE, @C_CATEGORIA)", conector);
                    comando.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                    // Substring(1) drops the K prefix, so K12 gives category 12.
                    comando.Parameters.Add("@C_CATEGORIA", SqlDbType.Int).Value = Convert.ToInt32(item.Name.Substring(1));
                    comando.ExecuteNonQuery();
                }
            }
            conector.Close();
        }

        private void Insertar_Documentos()
        {
            //Borro los documentos DGI y de identidad del Cliente
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            // Fill loads every DGI or identity document type; the loop then removes the client's
            // document of each type with one procedure call per type before reinserting.
            SqlDataAdapter da = new SqlDataAdapter("select C_DOCUMENTO from T_DOCUMENTOS WHERE DGI = 1 OR DOCUMENTO = 1", conector);
            DataTable oDT = new DataTable();
            da.Fill(oDT);
            conector.Open();
            for (int i = 0; i < oDT.Rows.Count; i++)
            {
                SqlCommand comando = new SqlCommand("BorrarClientesDocumentos", conector);
                comando.CommandType = CommandType.StoredProcedure;
                comando.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                comando.Parameters.Add("@C_DOCUMENTO", SqlDbType.Int).Value = Convert.ToInt32(oDT.Rows[i]["C_DOCUMENTO"]);
                comando.ExecuteNonQuery();
            }

            //Inserto los documentos ingresados por pantalla
            if (textNumero.Text.Trim() != "")
                Insertar_Documento(conector, Convert.ToInt32(comboTipo.SelectedValue), textNumero.Text.Trim());
            // At most two documents are inserted: the DGI number and the identity document, each
            // only when its box has text.
            if (textDocumento.Text.Trim() != "")
                Insertar_Documento(conector, Convert.ToInt32(comboDocumento.SelectedValue), textDocumento.Text.Trim());
            conector.Close();
        }

        private void Insertar_Documento(SqlConnection conector, int C_Documento, string Numero)
        {
            // Runs on the caller's already open connection.
            SqlCommand comando = new SqlCommand("InsertarClientesDocumentos", conector);
            comando.CommandType = CommandType.StoredProcedure;
            comando.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
            comando.Parameters.Add("@C_DOCUMENTO", SqlDbType.Int).Value = C_Documento;
            comando.Parameters.Add("@DESCRIPCION", SqlDbType.NVarChar).Value = Numero;
            comando.ExecuteNonQuery();
        }

        private void Insertar_Telefonos()
        {
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            conector.Open();
            SqlCommand comando = new SqlCommand("DELETE FROM CLIENTES_TELEFONOS WHERE C_CLIENTE = " + WC_Cliente, conector);
            comando.ExecuteNonQuery();
            for (int J = 0; J < dtTelefonos.Rows.Count; J++)
            {
                // Rows with an empty number are skipped, so blank rows added by ATel are not
                // saved.
                if (Convert.ToString(dtTelefonos.Rows[J].Cells["NUMEROT"].Value).Trim() == "")
                    continue;
                //Obtengo el Código del tipo de Telefono
                comando = new SqlCommand("SELECT C_TELEFONO FROM T_TELEFONOS WHERE DESCRIPCION = @DESCRIPCION", conector);
                comando.Parameters.AddWithValue("@DESCRIPCION", Convert.ToString(dtTelefonos.Rows[J].Cells["DESCRIPCIONT"].Value));
                object C_Telefono = comando.ExecuteScalar();
                // ExecuteScalar returns null when no type has that description, and that row is
                // skipped instead of failing.
                if (C_Telefono == null)
                    continue;
                comando = new SqlCommand("InsertarClientesTelefonos", conector);
                comando.CommandType = CommandType.StoredProcedure;
                comando.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                comando.Parameters.Add("@C_TELEFONO", SqlDbType.Int).Value = Convert.ToInt32(C_Telefono);
                comando.Parameters.Add("@DESCRIPCION", SqlDbType.NVarChar).Value = Convert.ToString(dtTelefonos.Rows[J].Cells["NUMEROT"].Value).Trim();
                comando.ExecuteNonQuery();
            }
            conector.Close();
        }

        private void Insertar_Direcciones()
        {
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            conector.Open();
            SqlCommand comando = new SqlCommand("DELETE FROM CLIENTES_DIRECCION WHERE C_CLIENTE = " + WC_Cliente, conector);
            comando.ExecuteNonQuery();
            // Every grid row is saved, with its address type and province codes taken from the
            // C_DIRECCION and C_PROVINCIA cells.
            for (int i = 0; i < dtDireccion.Rows.Count; i++)
            {
                comando = new SqlCommand("InsertarClientesDireccion", conector);
                comando.CommandType = CommandType.StoredProcedure;
                comando.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                comando.Parameters.Add("@C_DIRECCION", SqlDbType.Int).Value = Convert.ToInt32(dtDireccion.Rows[i].Cells["C_DIRECCION"].Value);
                comando.Parameters.Add("@CALLE_N_DEP", SqlDbType.NVarChar).Value = Convert.ToString(dtDireccion.Rows[i].Cells["CALLE"].Value).Trim();
                comando.Parameters.Add("@NUMERO", SqlDbType.NVarChar).Value = Convert.ToString(dtDireccion.Rows[i].Cells["NUMEROC"].Value).Trim();
                comando.Parameters.Add("@PISO_DEP", SqlDbType.NVarChar).Value = Convert.ToString(dtDireccion.Rows[i].Cells["PISO_DEP"].Value).Trim();
                comando.Parameters.Add("@LOCALIDAD", SqlDbType.NVarChar).Value = Convert.ToString(dtDireccion.Rows[i].Cells["LOCALIDAD"].Value).Trim();
                comando.Parameters.Add("@C_POSTAL", SqlDbType.NVarChar).Value = Convert.ToString(dtDireccion.Rows[i].Cells["C_POSTAL"].Value).Trim();
                comando.Parameters.Add("@PARTIDO", SqlDbType.NVarChar).Value = Convert.ToString(dtDireccion.Rows[i].Cells["PARTIDO"].Value).Trim();
                comando.Parameters.Add("@C_PROVINCIA", SqlDbType.Int).Value = Convert.ToInt32(dtDireccion.Rows[i].Cells["C_PROVINCIA"].Value);
                comando.ExecuteNonQuery();
            }
            conector.Close();
        }

        private void Insertar_EMail()
        {
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            conector.Open();
            SqlCommand comando = new SqlCommand("DELETE FROM CLIENTES_EMAIL WHERE C_CLIENTE = " + WC_Cliente, conector);
            comando.ExecuteNonQuery();
            for (int J = 0; J < dtEMAIL.Rows.Count; J++)
            {
                // Empty rows added by AEMail are skipped.
                if (Convert.ToString(dtEMAIL.Rows[J].Cells["DESCRIPCIONE"].Value).Trim() == "")
                    continue;
                comando = new SqlCommand("InsertarClientesEMail", conector);
                comando.CommandType = CommandType.StoredProcedure;
                comando.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                comando.Parameters.Add("@DESCRIPCION", SqlDbType.NVarChar).Value = Convert.ToString(dtEMAIL.Rows[J].Cells["DESCRIPCIONE"].Value).Trim();
                comando.ExecuteNonQuery();
            }
            conector.Close();
        }

        private void Borrar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Confirma el borrado del cliente " + textApellido.Text + " " + textNombres.Text + "?", "Borrar Cliente", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            //Si el cliente está en uso sólo se da de baja
            bool Borrado = false;
            // Controles and Mensajes are paired by index, and the client code is appended to each
            // query.
            string[] Controles = { "SELECT C_ASUNTO FROM TRAMITES WHERE C_CLIENTE = ", "SELECT C_ASUNTO FROM PARTES WHERE C_CLIENTE = ", "SELECT C_ASUNTO FROM ASUNTOS WHERE C_CLIENTE = " };
            string[] Mensajes = { "El GESTOR pertenece en TRAMITES del ASUNTO N° ", "El CLIENTE pertenece a una PARTE del ASUNTO N° ", "El INTERMEDIARIO pertenece a el ASUNTO N° " };
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            for (int i = 0; i < Controles.Length; i++)
            {
                SqlCommand comando = new SqlCommand(Controles[i] + WC_Cliente, conector);
                conector.Open();
                SqlDataReader registro = comando.ExecuteReader();
                // When a reference is found, the user is asked whether to continue. Yes marks the
                // client for a drop instead of deletion, and No cancels everything.
                if (registro.HasRows)
                {
                    registro.Read();
                    string Asunto = registro["C_ASUNTO"].ToString();
                    conector.Close();
                    if (MessageBox.Show(Mensajes[i] + Asunto + Environment.NewLine + "¿Desea continuar la confirmación?", "Salida", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                    Borrado = true;
                }
                conector.Close();
            }

            // Reached only when the user accepted every reference found, or when none was found.
            conector.Open();
            if (Borrado)
            {
                new SqlCommand("UPDATE CLIENTES SET BAJA = 1 WHERE C_CLIENTE = " + WC_Cliente, conector).ExecuteNonQuery();
            }
            else
            {
                // Removes the main row and all five child tables for the client.
                string[] Tablas = { "CLIENTES", "CLIENTES_DIRECCION", "CLIENTES_TELEFONOS", "CLIENTES_DOCUMENTOS", "CLIENTES_EMAIL", "CLIENTES_CATEGORIAS" };
                foreach (string Tabla in Tablas)
                    new SqlCommand("DELETE FROM " + Tabla + " WHERE C_CLIENTE = " + WC_Cliente, conector).ExecuteNonQuery();
            }
            conector.Close();
            Close();
        }

        private void Restaurar_Click(object sender, EventArgs e)
        {
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            conector.Open();
            // Only BAJA is cleared, because a dropped client kept all its child rows.
            new SqlCommand("UPDATE CLIENTES SET BAJA = 0 WHERE C_CLIENTE = " + WC_Cliente, conector).ExecuteNonQuery();
            conector.Close();
            Close();
        }

        private void MAsuntos_Click(object sender, EventArgs e)
        {
            // Opens the list of asuntos linked to this client as a modal dialog.
            frmAsuntosClientes frm = new frmAsuntosClientes(WC_Cliente);
            frm.ShowDialog();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Perderá los datos ingresados." + Environment.NewLine + "¿Desea continuar?", "Salida", MessageBoxButtons.YesNo) == DialogResult.Yes)
                Close();
        }

        private void Direcciones_Click(object sender, EventArgs e)
        {
            // An empty string opens frmDirecciones for a new address, and the result is read from
            // Program.Variables.WArray when it closes.
            frmDirecciones Form = new frmDirecciones("");
            Form.FormClosed += new FormClosedEventHandler(frmDireccion_FormClosed);
            Form.ShowDialog();
        }

        private void frmDireccion_FormClosed(object sender, FormClosedEventArgs e)
        {
            // An empty WArray adds nothing. Otherwise each ♫-separated value fills the grid cell
            // with the same column index, starting at the first column.
            if (Program.Variables.WArray == "")
                return;
            int Row = dtDireccion.Rows.Add();
            string[] campos = Program.Variables.WArray.Split('♫');
            for (int Loc = 0; Loc < campos.Length; Loc++)
                dtDireccion.Rows[Row].Cells[Loc].Value = campos[Loc];
            dtDireccion.Rows[Row].Cells["Ingresar"].Value = "Ingreso";
        }

        private void dtDireccion_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the Ingresar column of a data row open the editor.
            if (e.RowIndex < 0 || dtDireccion.Columns[e.ColumnIndex].Name != "Ingresar")
                return;
            Program.Variables.WArray = "";
            // Packs the cells from column 0 through C_PROVINCIA into WArray with the ♫ separator,
            // the layout that the FormClosed handlers unpack; three cells a, b and c become a♫b♫c.
            for (int i = 0; i <= dtDireccion.Columns["C_PROVINCIA"].Index; i++)
            {
                if (i == 0)
                    Program.Variables.WArray = Convert.ToString(dtDireccion.Rows[e.RowIndex].Cells[i].Value);
                else
                    Program.Variables.WArray = Program.Variables.WArray + "♫" + dtDireccion.Rows[e.RowIndex].Cells[i].Value;
            }
            frmDirecciones f1 = new frmDirecciones(Program.Variables.WArray);
            f1.FormClosed += new FormClosedEventHandler(frmDireccionM_FormClosed);
            f1.ShowDialog();
        }

        private void frmDireccionM_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A WArray of B removes the current row, and any other non-empty value overwrites its
            // cells by position. The current row is taken as the row clicked in
            // dtDireccion_CellClick.
            if (Program.Variables.WArray == "B")
                dtDireccion.Rows.RemoveAt(dtDireccion.CurrentRow.Index);
            else if (Program.Variables.WArray != "")
            {
                string[] campos = Program.Variables.WArray.Split('♫');
                for (int Loc = 0; Loc < campos.Length; Loc++)
                    dtDireccion.CurrentRow.Cells[Loc].Value = campos[Loc];
            }
        }

        private void ATel_Click(object sender, EventArgs e)
        {
            Agregar_Telefonos();
        }

        private void AEMail_Click(object sender, EventArgs e)
        {
            // Adds an empty row for typing; Insertar_EMail ignores it if it stays blank.
            dtEMAIL.Rows.Add();
        }

        private void dtEMAIL_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || dtEMAIL.Columns[e.ColumnIndex].Name != "EMAIL")
                return;
            if (Convert.ToString(dtEMAIL.Rows[e.RowIndex].Cells["DESCRIPCIONE"].Value) != "")
            {
                // Opens frmEMail with the row's address, an empty second argument and the client
                // code.
                frmEMail Form = new frmEMail(dtEMAIL.Rows[e.RowIndex].Cells["DESCRIPCIONE"].Value.ToString().Trim(), "", WC_Cliente);
                Form.ShowDialog();
            }
        }

        private void dtTelefonos_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits the edit as soon as the cell changes, so Cells[...].Value already holds the
            // new combo or text value when saving reads it.
            if (dtTelefonos.IsCurrentCellDirty)
                dtTelefonos.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dtEMAIL_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dtEMAIL.IsCurrentCellDirty)
                dtEMAIL.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
    }
}
