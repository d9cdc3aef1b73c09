/*
 * Records a simple notarial matter in SQL Server. On load the lookup combos are filled and
 * Traer_Notario narrows the jurisdiction to the selected notary and proposes a folder number.
 * Parties are collected in dgPartes through modal dialogs that exchange '♫'-separated records with
 * the form through the shared Program.Variables.WArray string, and each change reruns
 * Control_Porcentaje to rewrite the shares as fractions over one common denominator.
 * Confirmar_Click validates the fields, inserts the matter through InsertarASUNTOS, then its
 * stamp-tax rows and every party under the returned C_ASUNTO. WSello, WRenglonParte and WControl
 * carry state between handlers: the number of dynamic stamp rows, the party row the menu acts on,
 * and which combo the add icon serves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using VelsaRa.Properties;

namespace VelsaRa.CapaGestion
{
    public partial class frmASimple : Form
    {
        public frmASimple()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form opens: fills the lookup combos, preselects the logged-in user as
        /// operator and the first notary, then blanks the four optional date pickers.
        /// </summary>
        private void frmASimple_Load(object sender, EventArgs e)
        {
            // Lists only clients that have a CLIENTES_CATEGORIAS row with C_CATEGORIA = 4, shown
            // by their trimmed PREFIJO; the same query without ORDER BY is rerun when the client
            // dialog closes.
            Clases.Varias.Cargo_Combo(comboIntermediario, "select CLIENTES.C_CLIENTE AS C_ID, LTRIM(RTRIM(PREFIJO)) AS DESCRIPCION " +
                                      "from CLIENTES, CLIENTES_CATEGORIAS WHERE CLIENTES.C_CLIENTE = CLIENTES_CATEGORIAS.C_CLIENTE AND C_CATEGORIA = 4 " +
                                      "ORDER BY DESCRIPCION", "INTERMEDIARIOS");
            // Operators are all USUARIOS rows keyed by C_USUARIO, so assigning WC_Usuario selects
            // the logged-in user when it matches one of them.
            Clases.Varias.Cargo_Combo(comboOperador, "select C_USUARIO AS C_ID, APYNOM as DESCRIPCION from USUARIOS ORDER BY DESCRIPCION", "OPERADORES");
            // Seleciono el Operador Actual.
            comboOperador.SelectedValue = Program.Variables.WC_Usuario;


            Clases.Varias.Cargo_Combo(comboNotario, "select C_NOTARIO AS C_ID, PREFIJO as DESCRIPCION from NOTARIOS WHERE BAJA = 0 ORDER BY DESCRIPCION", "NOTARIOS");
            // Acts are grouped by ACTO under a constant id 0, so this combo carries only text; the
            // real C_ACTO is looked up in Confirmar_Click from this text together with the
            // comboResumido text.
            Clases.Varias.Cargo_Combo(comboActo, "select 0 AS C_ID, ACTO as DESCRIPCION from ACTOS GROUP BY ACTO ORDER BY DESCRIPCION", "ACTOS");
         
            // Setting index 0 needs at least one notary with BAJA = 0; with an empty list the
            // assignment throws.
            comboNotario.SelectedIndex = 0;
            Traer_Notario(); // Mono no avisa SelectedValueChanged al fijar ValueMember

            //CAMBIOS FORMATO DE FECHA
            FECHA.Format = DateTimePickerFormat.Custom;
            // A single-space custom format with Checked false makes the picker look empty; its
            // Text is then " ", which Confirmar_Click trims to empty and replaces by 1800-01-01,
            // and the ValueChanged handlers switch back to the Short format once the box is
            // ticked.
            FECHA.CustomFormat = " ";
            FECHA.Checked = false;

            FEC_ING_R.Format = DateTimePickerFormat.Custom;
            FEC_ING_R.CustomFormat = " ";
            FEC_ING_R.Checked = false;

            FEC_DEV.Format = DateTimePickerFormat.Custom;
            FEC_DEV.CustomFormat = " ";
            FEC_DEV.Checked = false;

            FECHA_INSCRI.Format = DateTimePickerFormat.Custom;
            FECHA_INSCRI.CustomFormat = " ";
            FECHA_INSCRI.Checked = false;
        }
        /// <summary>
        /// Reads the selected notary through the TraerNotarios procedure, reloads comboJurisdiccion
        /// with that notary's province and proposes a folder number in textBox3: the next free
        /// number when TIPO_CARPETA is 1, otherwise 0. Any exception inside the try is shown in
        /// full in a message box.
        /// </summary>
        private void Traer_Notario()
        {
            // While the combo is bound but its value member isn't applied yet, SelectedValue is
            // the DataRowView item itself and ToString gives its type name; there is no notary id
            // to query then, so nothing is loaded.
            if (comboNotario.SelectedValue.ToString() == "System.Data.DataRowView")
            {
                return;
            }
            try
            {
                SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand Comando = new SqlCommand("TraerNotarios", Conexion);
                SqlDataReader Tabla = null;
                Comando.CommandType = CommandType.StoredProcedure;
                Comando.Parameters.Add("@C_NOTARIO", SqlDbType.Int).Value = comboNotario.SelectedValue;
                Conexion.Open();
                Tabla = Comando.ExecuteReader();
                // When the procedure returns no row for the id, the jurisdiction combo and
                // textBox3 keep their current contents.
                if (Tabla.HasRows == true)
                {
                    Tabla.Read();
                    // The filter is the single JURISDICCION value of the notary row, so the combo
                    // ends up holding only that province.
                    Clases.Varias.Cargo_Combo(comboJurisdiccion, "select C_PROVINCIA AS C_ID, DESCRIPCION_J as DESCRIPCION from PROVINCIAS WHERE C_PROVINCIA = " + Tabla["JURISDICCION"] + " ORDER BY DESCRIPCION", "JURISDICCION");

                    if (Tabla.GetInt32(Tabla.GetOrdinal("TIPO_CARPETA")).ToString() == "1")
                    {
                        // The connection is closed before the next query because the TraerNotarios
                        // reader is still open on it and a second command can't run on that
                        // connection meanwhile; closing also ends that reader, which is not read
                        // again.
                        Conexion.Close();
                        //Control de Carpetas
                        string CADENA = "SELECT MAX(CARPETA) + 1 as CARPETA FROM ASUNTOS WHERE C_NOTARIO = @C_NOTARIO";
                        Comando = new SqlCommand(CADENA, Conexion);
                        Comando.Parameters.Add("@C_NOTARIO", SqlDbType.Int).Value = comboNotario.SelectedValue;
                        Tabla = null;
                        Conexion.Open();
                        Tabla = Comando.ExecuteReader();
                        if (Tabla.HasRows == true)
                        {
                            Tabla.Read();
                            // MAX over no matching rows yields one row holding NULL, so a notary
                            // without matters starts at folder 1; otherwise a highest folder of
                            // 41, for example, proposes 42.
                            if (Tabla["CARPETA"] == DBNull.Value) textBox3.Text = "1";
                            else textBox3.Text = Tabla["CARPETA"].ToString();
                            Conexion.Close();
                        }
                        else
                        {
                            textBox3.Text = "1";
                        }
                    }
                    else
                    {
                        // Notaries whose TIPO_CARPETA isn't 1 get folder 0, which skips the
                        // duplicate-folder check in Confirmar_Click because that check runs only
                        // for numbers above 0.
                        textBox3.Text = "0";
                    }
                }
                Conexion.Close();
            }
            catch (Exception Ex)
            { MessageBox.Show(Ex.ToString()); }
        }

        /// <summary>
        /// Only values "1" and "2" change the picture; any other jurisdiction keeps the image
        /// already shown, initially the BuenosAires resource set in the designer.
        /// </summary>
        private void comboJurisdiccion_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (Convert.ToString(comboJurisdiccion.SelectedValue))
            {
                case "1":
                    PJurisdiccion.Image = Resources.BuenosAires;
                    break;
                case "2":
                    PJurisdiccion.Image = Resources.CABA;
                    break;
            }
        }

        /// <summary>
        /// Validates the form, writes the matter, its stamp rows and every grid party, then closes.
        /// Each failed check shows a message, focuses the field and returns before anything is
        /// written. The writes have no catch: the finally only closes the connection, so a database
        /// error propagates and Close() is not reached.
        /// </summary>
        private void Confirmar_Click(object sender, EventArgs e)
        {
            //Validaciones
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("Debe cargar un encabezamiento");
                textBox1.Focus();
                return;
            }
            // comboOperador is a drop-down list, so SelectedValue is null only when no operator is
            // selected, for example when WC_Usuario matched no row at load and the user picked
            // none.
            if (comboOperador.SelectedValue == null)
            {
                MessageBox.Show("Debe seleccionar un operador"); comboOperador.Focus();
                return;
            }

            //Validacion numero de escritura, folio y fecha
            if(!Clases.Varias.EsEntero(textBox5.Text)) textBox5.Text = "0";
            // Non-integer text in folio, deed number or folder is silently replaced by 0 before
            // the Convert calls below parse these boxes.
            if(!Clases.Varias.EsEntero(textBox4.Text)) textBox4.Text = "0";
            if(!Clases.Varias.EsEntero(textBox3.Text)) textBox3.Text = "0";

            if (FECHA.Checked == true)
            {
                // Validar_Escritura judges the deed date together with its number and folio; when
                // it returns false the save stops with focus on the date.
                if (Clases.Varias.Validar_Escritura(Convert.ToDateTime(FECHA.Text), Convert.ToInt32(textBox4.Text), Convert.ToInt32(textBox5.Text), 0) == false)
                {
                    FECHA.Focus();
                    return; 
                }
            }
            else
            { 
                // Without a deed date, number and folio must both stay 0; for example folio 12
                // with the date unticked is rejected here.
                if (Convert.ToInt32(textBox4.Text) != 0)
                {
                    MessageBox.Show("Si el Número de Escritura es mayor a 0(Cero) debe ingresar la fecha de escritura");
                    FECHA.Focus(); return;
                }
                if (Convert.ToInt32(textBox5.Text) != 0)
                {
                    MessageBox.Show("Si el Número de Folio es mayor a 0(Cero) debe ingresar la fecha de escritura");
                    FECHA.Focus(); return;
                }
            }

            // These defaults remain when the act pair isn't found and the user still answers Yes
            // below.
            string WC_ACTO = "0";
            string WACTO = "";
            //Validaciones
            SqlConnection Conexion1 = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader Tabla1 = null;

            //BUSCO EN ACTOS
            string CADENA = "SELECT * FROM ACTOS WHERE ACTO = @ACTO AND RESUMIDO = @RESUMIDO";
            // The act code is found by the exact pair of texts in comboActo and comboResumido,
            // since comboActo holds no real id.
            SqlCommand Comando1 = new SqlCommand(CADENA, Conexion1);
            Comando1.Parameters.Add("@ACTO", SqlDbType.NVarChar).Value = comboActo.Text;
            Comando1.Parameters.Add("@RESUMIDO", SqlDbType.NVarChar).Value = comboResumido.Text;
            Conexion1.Open();
            Tabla1 = Comando1.ExecuteReader();
            if (Tabla1.HasRows == true)
            {
                Tabla1.Read();
                WC_ACTO = Tabla1["C_ACTO"].ToString();
                // WACTO joins the stored ACTO and RESUMIDO with a space and is sent trimmed as
                // @ACTO.
                WACTO = Tabla1["ACTO"].ToString() + " " + Tabla1["RESUMIDO"].ToString();
            }
            else
            {
                string pregunta = "Acto notarial inexistente, ¿Desea dar de alta el acto notarial?";
                string titulo = "Acto notarial";
                MessageBoxButtons botones = MessageBoxButtons.YesNo;
                DialogResult resultado = MessageBox.Show(pregunta, titulo, botones);
                // Answering No abandons the save with focus on comboActo; after Yes execution
                // continues with WC_ACTO "0" and an empty WACTO.
                if (resultado == DialogResult.Yes)
                {
                    pregunta = "El Acto notarial se inscribible";
                    titulo = "Acto notarial inscribe";
                }
                else
                {
                    comboActo.Focus();
                    return;
                }
            }
            Conexion1.Close();

            //Control de Carpetas
            //VEO SI EL NRO. DE CARPETA EXISTE
            if (Convert.ToInt64(textBox3.Text) > 0)
            {
                // Any existing matter with the same folder number, with no filter on notary, is
                // reported with its header and matter number; only the first matching row is read.
                string WControl_Carpetas = "";
                CADENA = "SELECT * FROM ASUNTOS WHERE CARPETA = " + Convert.ToInt64(textBox3.Text);
                Comando1 = new SqlCommand(CADENA, Conexion1);
                Conexion1.Open();
                Tabla1 = Comando1.ExecuteReader();
                if (Tabla1.HasRows == true)
                {
                    Tabla1.Read();
                    WControl_Carpetas = "La CARPETA N° " + textBox3.Text + " pertence a: " + Environment.NewLine + Tabla1["ENCAB"].ToString() + " del ASUNTO N° " + Tabla1["C_ASUNTO"].ToString();
                    Conexion1.Close();
                }
                Conexion1.Close();

                // Answering No returns without saving; Yes keeps the repeated folder number.
                if (WControl_Carpetas != "")
                {
                    if (MessageBox.Show(WControl_Carpetas + Environment.NewLine + "¿Continúa con la CARPETA N° " + textBox3.Text + "?", "Control N° de CARPETA",
                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                }
            }

            //Validaciones
            for (int WCont = 1; WCont <= WSello; WCont++)
            {
                // Stamp rows are the textbox triplets created by Agregar_Sellos, found by name
                // anywhere under the form. A row counts only when its code box holds an integer,
                // and then both sub-code boxes must be integers too; code 123 with sub-codes 1 and
                // x is rejected.
                TextBox TxtC = this.Controls.Find("txtC" + WCont, true).FirstOrDefault() as TextBox;
                TextBox TxtSC1 = this.Controls.Find("txtSC1" + WCont, true).FirstOrDefault() as TextBox;
                TextBox TxtSC2 = this.Controls.Find("txtSC2" + WCont, true).FirstOrDefault() as TextBox;

                if (Clases.Varias.EsEntero(TxtC.Text))
                {
                    if (!Clases.Varias.EsEntero(TxtSC1.Text) || !Clases.Varias.EsEntero(TxtSC2.Text))
                    { MessageBox.Show("Impuestos a los sellos debe ser numérico", "Impuestos a los Sellos"); TxtC.Focus(); return; }
                }
            }

            // Grabar ASUNTO
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                // The procedure returns the new row's identity in the @ID_ASUNTO output parameter,
                // read back after ExecuteNonQuery.
                Comando1 = new SqlCommand("InsertarASUNTOS", Conexion);
                Comando1.Parameters.Add("@ID_ASUNTO", SqlDbType.Int).Direction = ParameterDirection.Output;
                Comando1.Parameters.Add("@C_ACTO", SqlDbType.Int).Value = WC_ACTO;
                Comando1.Parameters.Add("@ACTO", SqlDbType.NVarChar).Value = WACTO.Trim();
                DateTime WFecha;
                // A blank picker has Text " ", so unticked dates and any text EsFecha rejects are
                // sent as 1800-01-01; every date parameter below follows the same rule.
                if (FECHA.Text.Trim() != "" && Clases.Varias.EsFecha(FECHA.Text)) WFecha = Convert.ToDateTime(FECHA.Text); else WFecha = Convert.ToDateTime("1800-01-01");
                Comando1.Parameters.Add("@FECHA", SqlDbType.DateTime).Value = WFecha;
                // Folio, deed number and folder are passed as strings; SqlClient converts them to
                // int when the command runs, after the EsEntero checks above reset non-integers to
                // 0.
                Comando1.Parameters.Add("@FOLIO", SqlDbType.Int).Value = textBox5.Text;
                Comando1.Parameters.Add("@NUMERO", SqlDbType.Int).Value = textBox4.Text;
                Comando1.Parameters.Add("@ENCAB", SqlDbType.NVarChar).Value = textBox1.Text.Trim();
                // With the Intermediario box ticked the chosen intermediary id is stored,
                // otherwise 0.
                if(checkBox1.Checked)
                Comando1.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = comboIntermediario.SelectedValue;
                else
                Comando1.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = 0;
                Comando1.Parameters.Add("@CARPETA", SqlDbType.Int).Value = textBox3.Text;
                Comando1.Parameters.Add("@NICINM", SqlDbType.NVarChar).Value = "";
                Comando1.Parameters.Add("@INDICE", SqlDbType.Bit).Value = 0; //NO ESTA INDICADO
                // Jurisdiction, notary and operator ids come straight from each combo's
                // SelectedValue.
                Comando1.Parameters.Add("@C_JURISDICCION", SqlDbType.Int).Value = comboJurisdiccion.SelectedValue;
                Comando1.Parameters.Add("@C_NOTARIO", SqlDbType.Int).Value = comboNotario.SelectedValue;
                Comando1.Parameters.Add("@C_OPERADOR", SqlDbType.Int).Value = comboOperador.SelectedValue;
                if (txtFecha_Ingreso.Text.Trim() != "" && Clases.Varias.EsFecha(txtFecha_Ingreso.Text)) WFecha = Convert.ToDateTime(txtFecha_Ingreso.Text); else WFecha = Convert.ToDateTime("1800-01-01");
                Comando1.Parameters.Add("@FEC_ING_E", SqlDbType.DateTime).Value = WFecha;
                if (FEC_ING_R.Text.Trim() != "" && Clases.Varias.EsFecha(FEC_ING_R.Text)) WFecha = Convert.ToDateTime(FEC_ING_R.Text); else WFecha = Convert.ToDateTime("1800-01-01");
                Comando1.Parameters.Add("@FEC_ING_R", SqlDbType.DateTime).Value = WFecha;
                Comando1.Parameters.Add("@C_ESTADO", SqlDbType.Int).Value = 15; //Pre Escritura
                if (FEC_DEV.Text.Trim() != "" && Clases.Varias.EsFecha(FEC_DEV.Text)) WFecha = Convert.ToDateTime(FEC_DEV.Text); else WFecha = Convert.ToDateTime("1800-01-01");
                Comando1.Parameters.Add("@FEC_DEV", SqlDbType.DateTime).Value = WFecha;
                Comando1.Parameters.Add("@MOTIVO", SqlDbType.NVarChar).Value = MOTIVO.Text;
                Comando1.Parameters.Add("@FEC_REINGR", SqlDbType.DateTime).Value = Convert.ToDateTime("1800-01-01");
                if (FECHA_INSCRI.Text.Trim() != "" && Clases.Varias.EsFecha(FECHA_INSCRI.Text)) WFecha = Convert.ToDateTime(FECHA_INSCRI.Text); else WFecha = Convert.ToDateTime("1800-01-01");
                Comando1.Parameters.Add("@FEC_INSCRI", SqlDbType.DateTime).Value = WFecha;
                Comando1.Parameters.Add("@FEC_INHIB", SqlDbType.DateTime).Value = Convert.ToDateTime("1800-01-01");
                Comando1.Parameters.Add("@INHIB_NRO", SqlDbType.NVarChar).Value = "";
                Comando1.Parameters.Add("@FEC_DOMIN", SqlDbType.DateTime).Value = Convert.ToDateTime("1800-01-01");
                Comando1.Parameters.Add("@DOMIN_NRO", SqlDbType.NVarChar).Value = "";
                Comando1.Parameters.Add("@FEC_SECION", SqlDbType.DateTime).Value = Convert.ToDateTime("1800-01-01");
                Comando1.Parameters.Add("@SECION_NRO", SqlDbType.NVarChar).Value = "";
                Comando1.Parameters.Add("@EST_PLANO", SqlDbType.NVarChar).Value = "";
                Comando1.Parameters.Add("@ULTIMO_ORDEN", SqlDbType.Int).Value = 0;
                Comando1.Parameters.Add("@CANT_TEXTOS", SqlDbType.Int).Value = 0;
                Comando1.Parameters.Add("@BAJA", SqlDbType.Bit).Value = 0; //NO ESTA DADO DE BAJA
                Comando1.Parameters.Add("@FECHA_ENTREGA", SqlDbType.DateTime).Value = Convert.ToDateTime("1800-01-01");
                Comando1.Parameters.Add("@PARA_ENTREGAR", SqlDbType.Bit).Value = 0; //NO ESTA PARA ENTREGAR
                Comando1.Parameters.Add("@LEGAJO", SqlDbType.NVarChar).Value = "";
                Comando1.Parameters.Add("@ESCRITURADO", SqlDbType.Bit).Value = 0; //SE AGREGAN DESPUES
                Comando1.Parameters.Add("@INSCRIPTO", SqlDbType.Bit).Value = 0; //SE AGREGAN DESPUES
                Comando1.Parameters.Add("@ENTREGADO", SqlDbType.Bit).Value = 0; //SE AGREGAN DESPUES
                Comando1.Parameters.Add("@VALUACIONTOTAL", SqlDbType.Money).Value = 0; //SE AGREGAN DESPUES
                Comando1.Parameters.Add("@MONTOTOTAL", SqlDbType.Money).Value = 0; //SE AGREGAN DESPUES
                Comando1.Parameters.Add("@INHIBICIONES", SqlDbType.NVarChar).Value = ""; //SE AGREGAN DESPUES
                Comando1.Parameters.Add("@DOMINIO", SqlDbType.NVarChar).Value = ""; //SE AGREGAN DESPUES
                Comando1.Parameters.Add("@OBSERVACION", SqlDbType.NVarChar).Value = ""; //SE AGREGAN DESPUES
                Comando1.Parameters.Add("@COTIZADOLAR", SqlDbType.Money).Value = 0; //SE AGREGAN DESPUES
                Comando1.Parameters.Add("@ARBA1", SqlDbType.Int).Value = 0; //SE AGREGAN DESPUES
                Comando1.Parameters.Add("@ARBA2", SqlDbType.Int).Value = 0; //SE AGREGAN DESPUES
                Comando1.Parameters.Add("@ARBA3", SqlDbType.Int).Value = 0; //SE AGREGAN DESPUES
                Comando1.Parameters.Add("@ARBA4", SqlDbType.Int).Value = 0; //SE AGREGAN DESPUES
                Comando1.Parameters.Add("@ARBA5", SqlDbType.Int).Value = 0; //SE AGREGAN DESPUES
                Comando1.Parameters.Add("@C_PAGO", SqlDbType.Int).Value = 0; //SE AGREGAN DESPUES
                Comando1.Parameters.Add("@ARBA_INFORME", SqlDbType.Int).Value = 0; //SE AGREGAN DESPUES
                Comando1.Parameters.Add("@C_MOTIVO_ARBA_CATASTRO", SqlDbType.Int).Value = 28; //SE AGREGAN DESPUES

                Conexion.Open();
                // CommandType has to be StoredProcedure before ExecuteNonQuery, otherwise the
                // procedure name would be sent as plain SQL text.
                Comando1.CommandType = CommandType.StoredProcedure;
                Comando1.ExecuteNonQuery();
                //Traigo el Nro. de Asunto Generado.
                int WC_ASUNTO = Convert.ToInt32(Comando1.Parameters["@ID_ASUNTO"].Value);
                Conexion.Close();

                //Busco el C_ASUNTO
                Comando1 = new SqlCommand("SELECT C_ASUNTO FROM ASUNTOS WHERE ID_ASUNTO = " + WC_ASUNTO, Conexion);
                // The identity is swapped for the matter's C_ASUNTO, the key under which stamp and
                // party rows are written; Read() is called without a check, so a row with that
                // ID_ASUNTO must exist.
                Conexion.Open();
                Tabla1 = Comando1.ExecuteReader();
                Tabla1.Read();
                WC_ASUNTO = Convert.ToInt32(Tabla1["C_ASUNTO"].ToString());
                Conexion.Close();

                //Grabo sellos
                // Borro Sellos
                Comando1 = new SqlCommand("DELETE FROM ASUNTOS_IMP_SELLOS WHERE C_ASUNTO = " + WC_ASUNTO, Conexion);
                // Stamp rows already stored for the matter are deleted first, so the table ends up
                // holding exactly the rows valid on screen; the connection stays open for the
                // whole loop below.
                Conexion.Open();
                Comando1.ExecuteNonQuery();

                //Grabo Sellos
                for (int WCont = 1; WCont <= WSello; WCont++)
                {
                    TextBox TxtC = this.Controls.Find("txtC" + WCont, true).FirstOrDefault() as TextBox;
                    TextBox TxtSC1 = this.Controls.Find("txtSC1" + WCont, true).FirstOrDefault() as TextBox;
                    TextBox TxtSC2 = this.Controls.Find("txtSC2" + WCont, true).FirstOrDefault() as TextBox;

                    // Triplets whose code box doesn't pass EsEntero are skipped rather than saved,
                    // matching the validation loop above.
                    if (Clases.Varias.EsEntero(TxtC.Text))
                    {
                        Comando1 = new SqlCommand("[InsertarAsuntosImpSellos]", Conexion);
                        Comando1.Parameters.Add("@C_ASUNTO", SqlDbType.Int).Value = WC_ASUNTO;
                        Comando1.Parameters.Add("@C_CODIGO", SqlDbType.Int).Value = TxtC.Text;
                        Comando1.Parameters.Add("@C_SC_SELLO", SqlDbType.Int).Value = TxtSC1.Text;
                        Comando1.Parameters.Add("@C_SC_APORTE", SqlDbType.Int).Value = TxtSC2.Text;
                        Comando1.CommandType = CommandType.StoredProcedure;
                        Comando1.ExecuteNonQuery();
                    }
                }
                Conexion.Close();

                // Each grid row becomes one InsertarPartes call with its own open and close;
                // NUMERADOR and DENOMINADOR must already hold the scaled fraction written by
                // Control_Porcentaje.
                foreach (DataGridViewRow rows in dgPartes.Rows)
                {
                    Comando1 = new SqlCommand("InsertarPartes", Conexion);
                    Comando1.Parameters.Add("@ID_PARTE", SqlDbType.Int).Direction = ParameterDirection.Output;
                    Comando1.Parameters.Add("@C_ASUNTO", SqlDbType.Int).Value = WC_ASUNTO;
                    Comando1.Parameters.Add("@APELLIDO", SqlDbType.NVarChar).Value = rows.Cells["APELLIDO"].Value.ToString();
                    Comando1.Parameters.Add("@NOMBRES", SqlDbType.NVarChar).Value = rows.Cells["NOMBRE"].Value.ToString();
                    Comando1.Parameters.Add("@C_PARTE", SqlDbType.Int).Value = rows.Cells["C_PARTE"].Value;
                    Comando1.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = rows.Cells["C_CLIENTE"].Value;
                    Comando1.Parameters.Add("@PORCENTAJE", SqlDbType.Decimal).Value = Convert.ToDecimal(rows.Cells["PORCENTAJE"].Value);
                    // A party is stored as a natural person when its category cell is "1", the
                    // same test dgPartes_CellClick uses to choose between the client and company
                    // dialogs.
                    Comando1.Parameters.Add("@PERSONA_FISICA", SqlDbType.Bit).Value = rows.Cells["CATEGORIA"].Value.ToString() == "1";
                    Comando1.Parameters.Add("@SEXO", SqlDbType.NVarChar).Value = rows.Cells["SEXO"].Value;
                    Comando1.Parameters.Add("@NUMERADOR", SqlDbType.Int).Value = Convert.ToInt32(rows.Cells["NUMERADOR"].Value);
                    Comando1.Parameters.Add("@DENOMINADOR", SqlDbType.Int).Value = Convert.ToInt32(rows.Cells["DENOMINADOR"].Value);
                    Comando1.Parameters.Add("@BAJA", SqlDbType.Decimal).Value = 0;

                    Comando1.CommandType = CommandType.StoredProcedure;

                    Conexion.Open();
                    Comando1.ExecuteNonQuery();
                    Conexion.Close();
                }
            }
            finally
            { Conexion.Close(); }
            Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void comboNotario_SelectedIndexChanged(object sender, EventArgs e)
        {
            Traer_Notario();
        }

        /// <summary>
        /// Enter jumps straight to the folio box; any other character reaches the text only if
        /// char.IsNumber accepts it, so letters, punctuation and control characters are dropped.
        /// </summary>
        private void textBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                textBox5.Focus();
            }
            else
            {
                if (char.IsNumber(e.KeyChar))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same filter as textBox4_KeyPress, with Enter moving on to the registry entry date
        /// FEC_ING_R.
        /// </summary>
        private void textBox5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                FEC_ING_R.Focus();
            }
            else
            {
                if (char.IsNumber(e.KeyChar))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Number of stamp rows created so far; Agregar_Sellos increments it and both save loops
        /// run from 1 up to it.
        /// </summary>
        private int WSello = 0;
        /// <summary>
        /// Grid index of the party row that modify, delete and returned dialog data apply to; set
        /// by dgPartes_CellClick and, for additions, by frmPartes_FormClosed.
        /// </summary>
        private int WRenglonParte = 0;
        /// <summary>
        /// Client id last read from a party row or from a record returned by a dialog.
        /// </summary>
        private int WC_Cliente = 0;

        private void AgregarSellos_Click(object sender, EventArgs e)
        {
            Agregar_Sellos();
        }

        /// <summary>
        /// Each call adds one row of three textboxes to panelSello, named with the running count so
        /// the save loops can find them again by name.
        /// </summary>
        private void Agregar_Sellos()
        {
            WSello++;
            // Rows sit 20 px apart: the third call gives WSello 3, Y 2, top 41, and the names
            // txtC3, txtSC13 and txtSC23.
            int Y = WSello - 1;

            //Codificacion de Impuestos
            TextBox txtC = new TextBox();
            txtC.Name = "txtC" + WSello;
            txtC.Location = new Point(3, 1 + (Y * 20));
            txtC.Font = textBox1.Font;
            txtC.Size = textBox1.Size;
            txtC.MaxLength = 3;
            // Font and size are copied from textBox1, then the width is narrowed to fit the
            // three-character code.
            txtC.Width = 28;
            txtC.Tag = WSello;

            TextBox txtSC1 = new TextBox();
            txtSC1.Name = "txtSC1" + WSello;
            txtSC1.Location = new Point(32, 1 + (Y * 20));
            txtSC1.Font = textBox1.Font;
            txtSC1.Size = textBox1.Size;
            txtSC1.MaxLength = 1;
            txtSC1.Width = 14;
            txtSC1.Tag = WSello;

            TextBox txtSC2 = new TextBox();
            txtSC2.Name = "txtSC2" + WSello;
            txtSC2.Location = new Point(47, 1 + (Y * 20));
            txtSC2.Font = textBox1.Font;
            txtSC2.Size = textBox1.Size;
            txtSC2.MaxLength = 1;
            txtSC2.Width = 14;
            txtSC2.Tag = WSello;

            panelSello.Controls.Add(txtC);
            panelSello.Controls.Add(txtSC1);
            panelSello.Controls.Add(txtSC2);
        }

        private void comboActo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Summaries are reloaded for the chosen act; single quotes are doubled because the act
            // text goes inside a SQL literal, so an act named O'X becomes 'O''X'.
            Clases.Varias.Cargo_Combo(comboResumido, "select 0 AS C_ID, RESUMIDO as DESCRIPCION from ACTOS WHERE ACTO = '" + comboActo.Text.Replace("'", "''") + "' ORDER BY RESUMIDO", "ACTOS");
        }

        private void comboNotario_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is turned into Tab so keyboard entry walks the fields in TabIndex order; the
            // same body is repeated in every KeyDown handler below.
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void comboJurisdiccion_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void comboActo_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void comboResumido_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void comboOperador_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void comboIntermediario_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void txtFecha_Ingreso_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void FECHA_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void textBox5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void FEC_ING_R_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void FEC_DEV_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void MOTIVO_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void FECHA_INSCRI_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void textBox6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Name of the combo that PAgregar was last placed beside; PAgregar_Click picks the dialog
        /// to open from it.
        /// </summary>
        private string WControl;

        private void comboActo_Enter(object sender, EventArgs e)
        {
            // The icon is moved to the combo's right edge and sized as a square of the combo's
            // height.
            PAgregar.Left = comboActo.Left + comboActo.Width;
            PAgregar.Width = comboActo.Height;
            PAgregar.Height = comboActo.Height;
            PAgregar.Top = comboActo.Top;
            PAgregar.Visible = true;
            WControl = "comboActo";
        }

        private void comboActo_Validating(object sender, CancelEventArgs e)
        {
            // Hides the icon when focus leaves the combo; a PictureBox can't take focus, so
            // clicking the icon itself doesn't trigger this.
            PAgregar.Visible = false;
        }

        private void comboIntermediario_Enter(object sender, EventArgs e)
        {
            PAgregar.Left = comboIntermediario.Left + comboIntermediario.Width;
            // The square's size is taken from comboActo; both combos are 21 px high in the
            // designer, so it matches this combo too.
            PAgregar.Width = comboActo.Height;
            PAgregar.Height = comboActo.Height;
            PAgregar.Top = comboIntermediario.Top;
            PAgregar.Visible = true;
            WControl = "comboIntermediario";
        }

        private void comboIntermediario_Validating(object sender, CancelEventArgs e)
        {
            PAgregar.Visible = false;
        }

        private void PAgregar_Click(object sender, EventArgs e)
        {
            // The wait cursor covers opening the dialog; ShowDialog blocks until it closes, then
            // the default cursor is restored.
            Cursor.Current = Cursors.WaitCursor;
            switch (WControl)
            {
                    //Traer listado de ACTOS Y agregar ACTOS
                case "comboActo":
                    frmActos Fo1 = new frmActos();
                    // The FormClosed handler reloads the act list so an act added in the dialog
                    // can be selected right away.
                    Fo1.FormClosed += new FormClosedEventHandler(frmActos_FormClosed);
                    Fo1.ShowDialog();
                    break;
                //Traer cliente de intermediario
                case "comboIntermediario":
                    frmClientes Fo2 = new frmClientes(0, "", 4,"");
                    // Closing the client dialog reloads the intermediary list so a client added
                    // there appears in the combo.
                    Fo2.FormClosed += new FormClosedEventHandler(frmClientes_FormClosed);
                    Fo2.ShowDialog();
                    break;
            }
            Cursor.Current = Cursors.Default;
        }

        private void frmClientes_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Same intermediary filter as at load, without the ORDER BY clause.
            Clases.Varias.Cargo_Combo(comboIntermediario, "select CLIENTES.C_CLIENTE AS C_ID, LTRIM(RTRIM(PREFIJO)) AS DESCRIPCION " +
                          "from CLIENTES, CLIENTES_CATEGORIAS WHERE CLIENTES.C_CLIENTE = CLIENTES_CATEGORIAS.C_CLIENTE AND C_CATEGORIA = 4", "INTERMEDIARIOS");
        }

        private void frmActos_FormClosed(object sender, FormClosedEventArgs e)
        {
            Clases.Varias.Cargo_Combo(comboActo, "select 0 AS C_ID, ACTO as DESCRIPCION from ACTOS GROUP BY ACTO ORDER BY DESCRIPCION", "ACTOS");
        }

        private void Agregar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Receives what the party dialog, or the client or company dialog opened from the AGENDAR
        /// button, left in Program.Variables.WArray: empty means no change, "B" deletes the row at
        /// WRenglonParte, anything else is a '♫'-separated record. Fractions are recomputed in
        /// every case.
        /// </summary>
        private void frmPartes_FormClosed(object sender, EventArgs e)
        {
            //Acá actuliza o edita la fila seleccionada del DataGrid
            if (Program.Variables.WArray != "")
            {
                char WSeparador = '♫';
                if (Program.Variables.WArray == "B")
                {
                    //Elimina
                    DataGridViewRow Fila = dgPartes.Rows[WRenglonParte];
                    if (Fila != null)
                    {
                        dgPartes.Rows.Remove(Fila);
                    }
                }
                else
                {
                    //Modificar o agregar
                    string[] Parte = Program.Variables.WArray.Split(WSeparador);
                    // The record needs at least ten fields; field 9 equal to "A" appends a row and
                    // points WRenglonParte at it, otherwise the row at WRenglonParte is
                    // overwritten. Example: "Surname♫Given♫Role♫50♫3♫0♫1♫M♫Doc♫A" adds a row
                    // showing "Surname Given" with FICHA "No Ingresada" and an "Agendar" button,
                    // because field 5 is 0.
                    if (Parte[9] == "A") WRenglonParte = dgPartes.Rows.Add();
                    
                    dgPartes.Rows[WRenglonParte].Cells["APELLIDO"].Value = Parte[0];
                    dgPartes.Rows[WRenglonParte].Cells["NOMBRE"].Value = Parte[1];
                    dgPartes.Rows[WRenglonParte].Cells["APYNOM"].Value = Parte[0] + " " + Parte[1];
                    dgPartes.Rows[WRenglonParte].Cells["PARTES"].Value = Parte[2];
                    // Field 5 is the client id and must parse as an integer; a nonzero id marks
                    // the party as already on file and turns the button into "Consulta".
                    WC_Cliente = Convert.ToInt32(Parte[5]);
                    if(WC_Cliente!=0)
                    {
                        dgPartes.Rows[WRenglonParte].Cells["FICHA"].Value = "Ingresada";
                        dgPartes.Rows[WRenglonParte].Cells["AGENDAR"].Value = "Consulta";
                    }
                    else
                    {
                        dgPartes.Rows[WRenglonParte].Cells["FICHA"].Value = "No Ingresada";
                        dgPartes.Rows[WRenglonParte].Cells["AGENDAR"].Value = "Agendar";    
                    }
                    dgPartes.Rows[WRenglonParte].Cells["PORCENTAJE"].Value = Parte[3];
                    dgPartes.Rows[WRenglonParte].Cells["C_PARTE"].Value = Parte[4];
                    dgPartes.Rows[WRenglonParte].Cells["C_CLIENTE"].Value = Parte[5];
                    dgPartes.Rows[WRenglonParte].Cells["CATEGORIA"].Value = Parte[6];
                    dgPartes.Rows[WRenglonParte].Cells["SEXO"].Value = Parte[7];
                    dgPartes.Rows[WRenglonParte].Cells["DOCUMENTO"].Value = Parte[8];
                }
            }
            //Control de Porcentajes
            Control_Porcentaje();
        }

        /// <summary>
        /// Turns each row's PORCENTAJE into a fraction, brings all fractions to one common
        /// denominator and shows the result in QUEBRADO.
        /// </summary>
        private void Control_Porcentaje()
        {
            DataGridViewRow Fila1;
            for (int WCont1 = 0; WCont1 < dgPartes.Rows.Count; WCont1++)
            {
                Fila1 = dgPartes.Rows[WCont1];
                string WFraccion = "0/0";
                // A zero percentage keeps 0/0 and Fraccion isn't called; otherwise its result is
                // split on '/', and Parte[1] is read, so it must contain a slash.
                if (Convert.ToDecimal(Fila1.Cells["PORCENTAJE"].Value.ToString()) != 0)
                    WFraccion = Clases.Varias.Fraccion(Fila1.Cells["PORCENTAJE"].Value.ToString());
                char WSeparador = '/';
                string[] Parte = WFraccion.Split(WSeparador);
                Fila1.Cells["NUMERADOR"].Value = Parte[0];
                Fila1.Cells["DENOMINADOR"].Value = Parte[1];
            }


            // Filled from index 1, so these 200-slot arrays hold at most 199 rows.
            int[] WNumerador = new int[200];
            int[] WDenominador = new int[200];

            //CALCULO EL APORTE PARA LOS CLIENTES QE PARTICIPAN EN UN ESCRITO
            int DenominadorComun = 0;
            int ContCliente = 0;
            DataGridViewRow Fila2;
            for (int WCont1 = 0; WCont1 < dgPartes.Rows.Count; WCont1++)
            {
                Fila2 = dgPartes.Rows[WCont1];
                // The search for a common denominator starts from the largest denominator among
                // the rows.
                if (DenominadorComun < Convert.ToInt32(Fila2.Cells["DENOMINADOR"].Value))
                    DenominadorComun = Convert.ToInt32(Fila2.Cells["DENOMINADOR"].Value);

                ContCliente++;
                WNumerador[ContCliente] = Convert.ToInt32(Fila2.Cells["NUMERADOR"].Value);
                WDenominador[ContCliente] = Convert.ToInt32(Fila2.Cells["DENOMINADOR"].Value);
            }

            // With no rows, or every row at 0/0, QUEBRADO is left untouched.
            if (DenominadorComun == 0) return;

            // Counts upward for the smallest value every nonzero denominator divides; on a miss it
            // adds 1 and restarts, since WCont = 0 becomes 1 after the increment. Denominators 2
            // and 3 start at 3, fail at 3, 4 and 5, and stop at 6.
            for (int WCont = 1; WCont <= ContCliente; WCont++)
            {
                if (WDenominador[WCont] != 0 && (DenominadorComun % WDenominador[WCont]) != 0)
                {
                    DenominadorComun += 1;
                    WCont = 0;
                }
            }

            int Integro = 1;
            DataGridViewRow Fila3;
            for (int WCont1 = 0; WCont1 < dgPartes.Rows.Count; WCont1++)
            {
                Fila3 = dgPartes.Rows[WCont1];
                if (Convert.ToInt32(Fila3.Cells["DENOMINADOR"].Value) != 0)
                {
                    if ((DenominadorComun % Convert.ToInt32(Fila3.Cells["DENOMINADOR"].Value)) == 0)
                    {
                        // Each fraction is scaled to the common denominator: with 6, 1/2 becomes
                        // 3/6 and 1/3 becomes 2/6. Rows with denominator 0 are skipped and keep
                        // 0/0 and any earlier QUEBRADO.
                        Integro = DenominadorComun / Convert.ToInt32(Fila3.Cells["DENOMINADOR"].Value);
                        int WDenominador1 = Convert.ToInt32(Fila3.Cells["DENOMINADOR"].Value) * Integro;
                        int WNumerador1 = Convert.ToInt32(Fila3.Cells["NUMERADOR"].Value) * Integro;
                        Fila3.Cells["NUMERADOR"].Value = WNumerador1;
                        Fila3.Cells["DENOMINADOR"].Value = WDenominador1;
                        Fila3.Cells["QUEBRADO"].Value = Fila3.Cells["NUMERADOR"].Value + "/" + Fila3.Cells["DENOMINADOR"].Value;
                    }
                }
            }
        }

        private void comboNotario_SelectedValueChanged(object sender, EventArgs e)
        {
            Traer_Notario();
        }

        private void FECHA_ValueChanged(object sender, EventArgs e)
        {
            // ValueChanged also fires when the picker's checkbox is toggled, so ticking restores
            // the Short date display and unticking blanks it again; the three date handlers below
            // follow the same pattern.
            if (this.FECHA.Checked == false)
            {
                FECHA.CustomFormat = " ";
                FECHA.Format = DateTimePickerFormat.Custom;
            }
            else
            {
                FECHA.CustomFormat = null;
                FECHA.Format = DateTimePickerFormat.Short;
            }
        }

        private void FECHA_INSCRI_ValueChanged(object sender, EventArgs e)
        {
            if (this.FECHA_INSCRI.Checked == false)
            {
                FECHA_INSCRI.CustomFormat = " ";
                FECHA_INSCRI.Format = DateTimePickerFormat.Custom;
            }
            else
            {
                FECHA_INSCRI.CustomFormat = null;
                FECHA_INSCRI.Format = DateTimePickerFormat.Short;
            }
        }

        private void FEC_DEV_ValueChanged(object sender, EventArgs e)
        {
            if (this.FEC_DEV.Checked == false)
            {
                FEC_DEV.CustomFormat = " ";
                FEC_DEV.Format = DateTimePickerFormat.Custom;
            }
            else
            {
                FEC_DEV.CustomFormat = null;
                FEC_DEV.Format = DateTimePickerFormat.Short;
            }
        }

        private void FEC_ING_R_ValueChanged(object sender, EventArgs e)
        {
            if (this.FEC_ING_R.Checked == false)
            {
                FEC_ING_R.CustomFormat = " ";
                FEC_ING_R.Format = DateTimePickerFormat.Custom;
            }
            else
            {
                FEC_ING_R.CustomFormat = null;
                FEC_ING_R.Format = DateTimePickerFormat.Short;
            }

        }

        /// <summary>
        /// Ignores header clicks, stores the clicked row for the menu actions and, on the AGENDAR
        /// button column, opens either a new-record dialog or the existing record.
        /// </summary>
        private void dgPartes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgPartes.Rows.Count == 0 || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            WRenglonParte = e.RowIndex;

            if (dgPartes.Columns[e.ColumnIndex].Name == "AGENDAR")
            {
                // C_CLIENTE "0" means the party isn't on file yet: category "1" opens frmClientes
                // prefilled with "0|0|surname|given|sex", any other category opens frmSociedades
                // with "0|0|surname". WArray is cleared first and frmPartes_FormClosed applies the
                // returned record.
                if (dgPartes.CurrentRow.Cells["C_CLIENTE"].Value.ToString() == "0")
                {
                    //Da de ALTA UN CLIENTE NUEVO
                    if (dgPartes.CurrentRow.Cells["CATEGORIA"].Value.ToString() == "1")
                    {
                        Program.Variables.WArray = "";
                        string Parametro = 0 + "|" + 0 + "|" + dgPartes.CurrentRow.Cells["APELLIDO"].Value.ToString() + "|" + dgPartes.CurrentRow.Cells["NOMBRE"].Value.ToString() + "|" + dgPartes.CurrentRow.Cells["SEXO"].Value.ToString();
                        frmClientes Fo1 = new frmClientes(0, Parametro, 1, "");
                        Fo1.FormClosed += new FormClosedEventHandler(frmPartes_FormClosed);
                        Fo1.ShowDialog();
                    }
                    else
                    {
                        Program.Variables.WArray = "";
                        string Parametro = 0 + "|" + 0 + "|" + dgPartes.CurrentRow.Cells["APELLIDO"].Value.ToString();
                        frmSociedades Fo1 = new frmSociedades(0, Parametro, 1);
                        Fo1.FormClosed += new FormClosedEventHandler(frmPartes_FormClosed);
                        Fo1.ShowDialog();
                    }
                }
                else
                {
                    //Accede a los Datos del Cliente. (Consultarlo o modificarlo}
                    if (dgPartes.CurrentRow.Cells["CATEGORIA"].Value.ToString() == "1")
                    {
                        // Parties already on file open for viewing or editing with no closed
                        // handler, so the grid row isn't updated afterwards.
                        WC_Cliente = Convert.ToInt32(dgPartes.CurrentRow.Cells["C_CLIENTE"].Value.ToString());
                        frmClientes Fo1 = new frmClientes(WC_Cliente, "", 1, "");
                        Fo1.ShowDialog();
                    }
                    else
                    {
                        WC_Cliente = Convert.ToInt32(dgPartes.CurrentRow.Cells["C_CLIENTE"].Value.ToString());
                        frmSociedades Fo1 = new frmSociedades(WC_Cliente, "",1);
                        Fo1.ShowDialog();
                    }

                }
            }
        }

        /// <summary>
        /// Clears WArray so frmABMPartes starts empty; the selected notary id is passed in and the
        /// result comes back through frmPartes_FormClosed.
        /// </summary>
        private void AParte_Click(object sender, EventArgs e)
        {
            //Alta
            Program.Variables.WArray = "";
            frmABMPartes Fo1 = new frmABMPartes(Convert.ToInt32(comboNotario.SelectedValue)); 
            Fo1.FormClosed += new FormClosedEventHandler(frmPartes_FormClosed);
            Fo1.ShowDialog(); 
        }

        private void MParte_Click(object sender, EventArgs e)
        {
            //Modificar
            Program.Variables.WArray = "";
            // Serialises every cell of the row at WRenglonParte in grid column order (APELLIDO,
            // NOMBRE, APYNOM, PARTES and so on), '♫'-separated with a trailing separator. The
            // dialog therefore reads fields by column position, so reordering the designer columns
            // changes what it receives; fifteen columns give fifteen values and fifteen
            // separators.
            for (int WCont = 0; WCont < dgPartes.Columns.Count; WCont++)
            {
                if (WCont == 0) Program.Variables.WArray = Convert.ToString(dgPartes.Rows[WRenglonParte].Cells[WCont].Value);
                else Program.Variables.WArray = Program.Variables.WArray + "♫" + dgPartes.Rows[WRenglonParte].Cells[WCont].Value;
            }
            Program.Variables.WArray = Program.Variables.WArray + "♫";
            frmABMPartes Fo1 = new frmABMPartes(Convert.ToInt32(comboNotario.SelectedValue)); 
            
            Fo1.FormClosed += new FormClosedEventHandler(frmPartes_FormClosed);
            Fo1.ShowDialog(); 
        }

        /// <summary>
        /// Removes the row at WRenglonParte and recomputes the common-denominator fractions of the
        /// rows left.
        /// </summary>
        private void BParte_Click(object sender, EventArgs e)
        {
            //Elimina
            DataGridViewRow Fila = dgPartes.Rows[WRenglonParte];
            if (Fila != null) 
            { 
                dgPartes.Rows.Remove(Fila);
                Control_Porcentaje();
            }
        }

        /// <summary>
        /// Every press first hides the modify and delete items, so outside a row the menu offers
        /// only Agregar parte; on a row it selects that row and names the party in both items. The
        /// row selected here isn't copied to WRenglonParte, so the menu actions use the row last
        /// set by a cell click.
        /// </summary>
        private void dgPartes_MouseDown(object sender, MouseEventArgs e)
        {
            BParte.Visible = false;
            MParte.Visible = false;

            var hitTestInfo = dgPartes.HitTest(e.X, e.Y);
            dgPartes.ClearSelection();

            // Would be negative if outside the area of the column names
            if (hitTestInfo.RowIndex < 0) return;
            dgPartes.Rows[hitTestInfo.RowIndex].Selected = true;
            BParte.Text = "Borrar parte " + dgPartes.Rows[hitTestInfo.RowIndex].Cells["APYNOM"].Value.ToString() + " " + dgPartes.Rows[hitTestInfo.RowIndex].Cells["APYNOM"].Value.ToString();
            BParte.Visible = true;
            MParte.Text = "Modificar parte " + dgPartes.Rows[hitTestInfo.RowIndex].Cells["APYNOM"].Value.ToString() + " " + dgPartes.Rows[hitTestInfo.RowIndex].Cells["APYNOM"].Value.ToString();
            MParte.Visible = true;
        }

        private void dgPartes_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Sets the same tooltip on every cell each time it is formatted, taking precedence
            // over the APYNOM column tooltip from the designer.
            DataGridViewCell celda = dgPartes.Rows[e.RowIndex].Cells[e.ColumnIndex];
            celda.ToolTipText = "Botón derecho para dar alta, modificar o borrar parte";

        }

       /// <summary>
       /// Only shows or hides the combo; Confirmar_Click reads checkBox1 itself to decide whether
       /// the intermediary id or 0 is saved.
       /// </summary>
       private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
                comboIntermediario.Visible = true;
            else
                comboIntermediario.Visible = false;
        }
    }
}
