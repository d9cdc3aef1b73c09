/*
 * Data-entry form that saves one ASUNTOS record under a number the user types, along with its
 * parties and any stamp-tax code rows. On load it fills the lookup combos. Choosing a notary runs
 * Traer_Notario, which limits the jurisdiction combo to that notary's province and may propose the
 * next folder number. Parties are added, changed or removed in child dialogs that report back
 * through the shared string Program.Variables.WArray; frmPartes_FormClosed applies that string to
 * the grid row at WRenglonParte, and Control_Porcentaje then restates every share over one common
 * denominator. Confirmar_Click validates in a fixed order, saves the header through
 * InsertarASUNTOSViejos, replaces the stamp rows, inserts one party per grid row and finally
 * clears the fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using VelsaRa.Clases;

namespace VelsaRa.CapaGestion
{
    public class frmASimpleViejo : Form
    {
        /// <summary>
        /// Count of stamp rows created by Agregar_Sellos; row n is the trio of text boxes named
        /// txtC{n}, txtSC1{n} and txtSC2{n}, and Confirmar_Click looks them up by those names for n
        /// = 1..WSello.
        /// </summary>
        private int WSello = 0;
        /// <summary>
        /// Index of the grid row that modify, delete and the party-dialog callback act on; it is
        /// set by dgPartes_MouseDown and dgPartes_CellClick, and by frmPartes_FormClosed when a row
        /// is added.
        /// </summary>
        private int WRenglonParte = 0;
        /// <summary>
        /// Name of the combo that last showed the PAgregar icon ("comboActo" or
        /// "comboIntermediario"); PAgregar_Click switches on it to choose which dialog to open.
        /// </summary>
        private string WControl;
        /// <summary>
        /// Client code of the party last handled, taken from the callback string or from the
        /// clicked grid row.
        /// </summary>
        private int WC_Cliente = 0;
        private SplitContainer splitContainer1;
        private Label label8;
        private ComboBox comboJurisdiccion;
        private Label label3;
        private ComboBox comboNotario;
        private Label label1;
        private Label label4;
        private Label label2;
        private Panel panelSello;
        private ComboBox comboIntermediario;
        private Label label9;
        private DateTimePicker txtFecha_Ingreso;
        private ComboBox comboOperador;
        private TextBox textBox1;
        private Label label6;
        private Label label7;
        private TextBox textBox3;
        private Panel panel7;
        private DateTimePicker FECHA;
        private Label label23;
        private TextBox textBox5;
        private Label label18;
        private TextBox textBox4;
        private Label label21;
        private Label label22;
        private Panel panel1;
        private Label label10;
        private Panel panel4;
        private DateTimePicker FECHA_INSCRI;
        private DateTimePicker FEC_DEV;
        private DateTimePicker FEC_ING_R;
        private Label label12;
        private TextBox textBox6;
        private Label label24;
        private TextBox MOTIVO;
        private Label FEC_INSCRI;
        private Label label13;
        private Label label14;
        private Label label15;
        private PictureBox PJurisdiccion;
        private Label label11;
        private ComboBox comboActo;
        private ComboBox comboResumido;
        private PictureBox PAgregar;
        private DataGridView dgPartes;
        private PictureBox AgregarSellos;
        private DataGridViewTextBoxColumn APELLIDO;
        private DataGridViewTextBoxColumn NOMBRE;
        private DataGridViewTextBoxColumn APYNOM;
        private DataGridViewTextBoxColumn PARTES;
        private DataGridViewTextBoxColumn FICHA;
        private DataGridViewTextBoxColumn DOCUMENTO;
        private DataGridViewTextBoxColumn PORCENTAJE;
        private DataGridViewTextBoxColumn QUEBRADO;
        private DataGridViewButtonColumn AGENDAR;
        private DataGridViewTextBoxColumn C_PARTE;
        private DataGridViewTextBoxColumn C_CLIENTE;
        private DataGridViewTextBoxColumn SEXO;
        private DataGridViewTextBoxColumn Categoria;
        private DataGridViewTextBoxColumn NUMERADOR;
        private DataGridViewTextBoxColumn DENOMINADOR;
        private ContextMenuStrip Menu;
        private ToolStripMenuItem AParte;
        private ToolStripMenuItem MParte;
        private ToolStripMenuItem BParte;
        private CheckBox checkBox1;
        private TextBox TAsunto;
        private Label label5;
        private ToolStrip toolStrip1;
        private ToolStripButton Confirmar;
        private ToolStripButton Salir;
        /// <summary>
        /// Designer container for components such as the context menu; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public frmASimpleViejo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the intermediary, operator, notary and act combos, preselects the current user as
        /// operator, and blanks the four optional date pickers.
        /// </summary>
        private void frmASimpleViejo_Load(object sender, EventArgs e)
        {
            Varias.Cargo_Combo(comboIntermediario, "select CLIENTES.C_CLIENTE AS C_ID, LTRIM(RTRIM(PREFIJO)) AS DESCRIPCION from CLIENTES, CLIENTES_CATEGORIAS WHERE CLIENTES.C_CLIENTE = CLIENTES_CATEGORIAS.C_CLIENTE AND C_CATEGORIA = 4 ORDER BY DESCRIPCION", "INTERMEDIARIOS");
            Varias.Cargo_Combo(comboOperador, "select C_USUARIO AS C_ID, APYNOM as DESCRIPCION from USUARIOS ORDER BY DESCRIPCION", "OPERADORES");
            // The logged-in user becomes the default operator; this only selects an item if one of
            // the loaded C_ID values equals Program.Variables.WC_Usuario.
            comboOperador.SelectedValue = Program.Variables.WC_Usuario;

            Varias.Cargo_Combo(comboNotario, "select C_NOTARIO AS C_ID, PREFIJO as DESCRIPCION from NOTARIOS WHERE BAJA = 0 ORDER BY DESCRIPCION", "NOTARIOS");
            // Every act is loaded with C_ID 0, so the act and its summary are identified later by
            // their text, not by SelectedValue.
            Varias.Cargo_Combo(comboActo, "select 0 AS C_ID, ACTO as DESCRIPCION from ACTOS GROUP BY ACTO ORDER BY DESCRIPCION", "ACTOS");

            // Selecting the first notary raises SelectedValueChanged, which runs Traer_Notario, so
            // the jurisdiction and folder number are ready when the form first shows.
            comboNotario.SelectedIndex = 0;

            // A single-space custom format makes an unchecked picker show blank text; the same is
            // done for FEC_ING_R, FEC_DEV and FECHA_INSCRI. Confirmar_Click treats blank text as
            // no date, and the ValueChanged handlers restore the short date format once a picker
            // is checked.
            FECHA.Format = DateTimePickerFormat.Custom;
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
        /// Reads the selected notary through the TraerNotarios stored procedure, restricts the
        /// jurisdiction combo to that notary's province, and sets the folder box according to the
        /// notary's TIPO_CARPETA.
        /// </summary>
        private void Traer_Notario()
        {
            // While a combo is being bound, SelectedValue can still be the DataRowView of the row,
            // not the id; returning here keeps that object from being sent as @C_NOTARIO.
            if (comboNotario.SelectedValue.ToString() == "System.Data.DataRowView") return;

            try
            {

                SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);


                SqlCommand cmd = new SqlCommand("TraerNotarios", cnn);
                SqlDataReader dr = null;
                cmd.CommandType = CommandType.StoredProcedure;
                // Only the first row returned by the procedure is read.
                cmd.Parameters.Add("@C_NOTARIO", SqlDbType.Int).Value = comboNotario.SelectedValue;
                cnn.Open();
                dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    dr.Read();

                    // The query keeps only the notary's own province, so the jurisdiction combo
                    // ends up with that one item; comboJurisdiccion_SelectedIndexChanged then
                    // picks the map image.
                    Varias.Cargo_Combo(comboJurisdiccion, "select C_PROVINCIA AS C_ID, DESCRIPCION_J as DESCRIPCION from PROVINCIAS WHERE C_PROVINCIA = " + dr["JURISDICCION"] + " ORDER BY DESCRIPCION", "JURISDICCION");
                    // TIPO_CARPETA 1 means folder numbers run per notary, and the next one is
                    // proposed as MAX(CARPETA) + 1 over that notary's ASUNTOS. For example, a
                    // highest folder of 57 gives 58.
                    if (dr.GetInt32(dr.GetOrdinal("TIPO_CARPETA")).ToString() == "1")
                    {
                        cnn.Close();
                        // MAX over no rows yields NULL, and DBNull.ToString() is an empty string,
                        // so a notary with no ASUNTOS leaves the box empty; Confirmar_Click later
                        // turns a non-integer folder into "0".
                        string mSQL = "SELECT MAX(CARPETA) + 1 as CARPETA FROM ASUNTOS WHERE C_NOTARIO = " + comboNotario.SelectedValue;
                        cmd = new SqlCommand(mSQL, cnn);
                        dr = null;
                        cnn.Open();
                        dr = cmd.ExecuteReader();
                        if (dr.HasRows)
                        {

                            dr.Read();
                            textBox3.Text = dr["CARPETA"].ToString();
                            cnn.Close();
                        }
                        else
                        {
                            textBox3.Text = "1";
                        }

                    }
                    else
                    {
                        // Any other folder type puts 0 in the box, and Confirmar_Click runs its
                        // folder-reuse check only for values above 0.
                        textBox3.Text = "0";
                    }
                }
                cnn.Close();
            }
            catch (System.Exception ex)
            {
                // Any failure in the lookup is shown as the full exception text, and the fields
                // stay as they were.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Shows the map for province code 1 or 2; any other code keeps the current image, which
        /// starts as the Buenos Aires picture set in the designer.
        /// </summary>
        private void comboJurisdiccion_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (Convert.ToString(comboJurisdiccion.SelectedValue))
            {
                case "1":
                    PJurisdiccion.Image = Properties.Resources.BuenosAires;
                    break;
                case "2":
                    PJurisdiccion.Image = Properties.Resources.CABA;
                    break;
            }
        }

        /// <summary>
        /// Validates the form and saves it. The checks run in this order: asunto number range,
        /// number not already used, header, operator, deed date against number and folio, act
        /// lookup, folder reuse, and stamp rows. The first check that fails stops the save, and
        /// nothing is written until all checks have passed.
        /// </summary>
        private void Confirmar_Click(object sender, EventArgs e)
        {

            // Accepts 1 to 9999. EsEntero is tested first, so the Convert calls are reached only
            // for integer text; for example "0" and "10000" are both rejected here.
            if (!Varias.EsEntero(TAsunto.Text) || Convert.ToInt32(TAsunto.Text) == 0 || Convert.ToInt32(TAsunto.Text) >= 10000)
            {
                MessageBox.Show("Asunto debe ser mayor a 0(cero) y menor a 10000", "Mensaje de Error");
                TAsunto.Focus();
                return;
            }

            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader dr = null;
            // A parameterized lookup of the typed number; any existing row blocks the save.
            string mSQL = "SELECT * FROM ASUNTOS WHERE C_ASUNTO = @C_ASUNTO";
            SqlCommand cmd = new SqlCommand(mSQL, cnn);
            cmd.Parameters.Add("@C_ASUNTO", SqlDbType.Int).Value = Convert.ToInt32(TAsunto.Text);
            cnn.Open();
            dr = cmd.ExecuteReader();
            // A duplicate number ends the click with the message, and every later step runs only
            // in the else branch.
            if (dr.HasRows)
            {
                MessageBox.Show("N° DE Asunto Existente", "Mensaje de Error");
                TAsunto.Focus();
                cnn.Close();
            }
            else
            {
                cnn.Close();
                //*****************************************
                //Repreuba de datos obligatorios
                //*****************************************
                if (textBox1.Text.Trim() == "")
                {
                    // Whitespace-only header text counts as empty.
                    MessageBox.Show("Debe cargar un encabezamiento");

                    textBox1.Focus();
                    return;
                }
                // No operator selected, for example when nothing in the list matched the current
                // user, stops the save.
                if (comboOperador.SelectedValue == null)
                {
                    MessageBox.Show("Debe seleccionar un operador");
                    comboOperador.Focus();
                    return;
                }


                // Non-integer folio, deed number and folder text are replaced with "0" in the
                // boxes themselves, so the Convert calls below cannot fail on them, and the user
                // sees the zeros.
                if (!Varias.EsEntero(textBox5.Text)) textBox5.Text = "0";
                if (!Varias.EsEntero(textBox4.Text)) textBox4.Text = "0";
                if (!Varias.EsEntero(textBox3.Text)) textBox3.Text = "0";


                // A checked deed date is passed, with deed number, folio and 0, to
                // Varias.Validar_Escritura, and a false result stops the save. An unchecked date
                // requires both number and folio to be 0; for example, number 12 with no date
                // produces the first message below.
                if (FECHA.Checked)
                {
                    if (!Varias.Validar_Escritura(Convert.ToDateTime(FECHA.Text), Convert.ToInt32(textBox4.Text), Convert.ToInt32(textBox5.Text), 0))
                    {
                        FECHA.Focus();
                        return;
                    }
                }
                else
                {
                    if (Convert.ToInt32(textBox4.Text) != 0)
                    {
                        MessageBox.Show("Si el Número de Escritura es mayor a 0(Cero) debe ingresar la fecha de escritura");
                        FECHA.Focus();
                        return;
                    }

                    if (Convert.ToInt32(textBox5.Text) != 0)
                    {
                        MessageBox.Show("Si el Número de Folio es mayor a 0(Cero) debe ingresar la fecha de escritura");
                        FECHA.Focus();
                        return;
                    }
                }

                //*****************************************
                //Preparo campos en vacio si fe necesario
                //*****************************************
                string WC_Acto = "0";
                // WC_Acto and WActo keep "0" and "" if the act is not found and the user chooses
                // to continue, and those values are what the insert receives.
                string WActo = "";
                cnn = new SqlConnection(Program.Variables.WBaseMG);
                dr = null;
                // The act is matched by the text of both combos, with single quotes doubled inside
                // the SQL literals.
                mSQL = "SELECT * FROM ACTOS WHERE ACTO = '" + comboActo.Text.Replace("'", "''") + "' AND RESUMIDO = '" + comboResumido.Text.Replace("'", "''") + "'";

                cmd = new SqlCommand(mSQL, cnn);
                cnn.Open();
                dr = cmd.ExecuteReader();
                // Only the first matching ACTOS row is used; its code and its "ACTO RESUMIDO" text
                // go to the insert.
                if (dr.HasRows)
                {
                    dr.Read();
                    WC_Acto = dr["C_ACTO"].ToString();
                    WActo = dr["ACTO"].ToString() + " " + dr["RESUMIDO"].ToString();
                }
                else
                {
                    String Text = "Acto notarial inexistente, ¿Desea dar de alta el acto notarial?";
                    String Caption = "Acto notarial";
                    MessageBoxButtons btns = MessageBoxButtons.YesNo;

                    // Answering Yes continues the save with act code "0" and an empty act
                    // description; any other answer returns to the act combo.
                    DialogResult dialog = MessageBox.Show(Text, Caption, btns);
                    if (dialog != DialogResult.Yes)
                    {
                        comboActo.Focus();
                        return;
                    }
                }
                cnn.Close();

                // Only a positive folder is checked. The query is not filtered by notary, so a
                // folder used by any asunto triggers the warning, which shows the first match's
                // header and number; answering No cancels the save.
                if (Convert.ToInt64(textBox3.Text) > 0)
                {
                    string mMensajeCarpeta = "";
                    mSQL = "SELECT * FROM ASUNTOS WHERE CARPETA = " + Convert.ToInt64(textBox3.Text);
                    cmd = new SqlCommand(mSQL, cnn);
                    cnn.Open();
                    dr = cmd.ExecuteReader();
                    if (dr.HasRows)
                    {
                        dr.Read();
                        mMensajeCarpeta = "La CARPETA N° " + textBox3.Text +
                                            " pertence a: " + Environment.NewLine + dr["ENCAB"].ToString() +
                                            " del ASUNTO N° " + dr["C_ASUNTO"].ToString();
                        cnn.Close();
                    }
                    cnn.Close();

                    if (mMensajeCarpeta != "")
                    {
                        if (MessageBox.Show(mMensajeCarpeta + Environment.NewLine + "¿Continúa con la CARPETA N° " + textBox3.Text + "?",
                                            "Control N° de CARPETA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                    }
                }

                // Stamp rows are checked before anything is written. A row counts only when its
                // code box holds an integer, and then both sub-code boxes must hold integers too;
                // a row with an empty code box is skipped here and at insert time. Controls.Find
                // searches child controls, which is needed because the boxes live inside
                // panelSello.
                for (int wsello_i = 1; wsello_i <= WSello; wsello_i++)
                {
                    var selloC = Controls.Find("txtC" + wsello_i, true).FirstOrDefault() as TextBox;
                    var selloSC_1 = Controls.Find("txtSC1" + wsello_i, true).FirstOrDefault() as TextBox;
                    var selloSC_2 = Controls.Find("txtSC2" + wsello_i, true).FirstOrDefault() as TextBox;
                    if (Varias.EsEntero(selloC.Text))
                    {
                        if (!Varias.EsEntero(selloSC_1.Text) || !Varias.EsEntero(selloSC_2.Text))
                        {
                            MessageBox.Show("Impuestos a los sellos debe ser numérico", "Impuestos a los Sellos");
                            selloC.Focus();
                            return;
                        }
                    }
                }

                // Holds the new ID_ASUNTO returned by the procedure at first, then is replaced
                // with that record's C_ASUNTO, which is the key used for the stamp and party rows.
                int mID_Asunto = 0;
                DateTime mFecha;

                // cnn1 is closed in the finally block. There is no catch, so a database error
                // propagates out of the click after the close, and Lipio_Campos is not reached.
                SqlConnection cnn1 = new SqlConnection(Program.Variables.WBaseMG);
                try
                {
                    cmd = new SqlCommand("InsertarASUNTOSViejos", cnn1);
                    // Output parameter through which InsertarASUNTOSViejos returns the identity of
                    // the inserted row.
                    cmd.Parameters.Add("@ID_ASUNTO", SqlDbType.Int).Direction = ParameterDirection.Output;
                    
                    // Text values are given to Int parameters and converted when the command runs;
                    // the asunto number, folio, deed number and folder are already known to be
                    // integers at this point.
                    cmd.Parameters.Add("@C_ASUNTO", SqlDbType.Int).Value = TAsunto.Text;

                    cmd.Parameters.Add("@C_ACTO", SqlDbType.Int).Value = WC_Acto;
                    cmd.Parameters.Add("@ACTO", SqlDbType.NVarChar).Value = WActo.Trim();
                    // A checked picker shows a date, while an unchecked one shows the single-space
                    // format set at load, so its trimmed Text is empty and the 1800-01-01
                    // placeholder is stored instead. The same pattern is used for each date below.
                    if (FECHA.Text.Trim() != "" && Varias.EsFecha(FECHA.Text))
                    {
                        mFecha = Convert.ToDateTime(FECHA.Text);
                    }
                    else
                    {
                        mFecha = Convert.ToDateTime("1800-01-01");
                    }
                    cmd.Parameters.Add("@FECHA", SqlDbType.DateTime).Value = mFecha;
                    cmd.Parameters.Add("@FOLIO", SqlDbType.Int).Value = textBox5.Text;
                    cmd.Parameters.Add("@NUMERO", SqlDbType.Int).Value = textBox4.Text;
                    cmd.Parameters.Add("@ENCAB", SqlDbType.NVarChar).Value = textBox1.Text.Trim();
                    // The intermediary is stored only when its checkbox is ticked; otherwise
                    // client 0 is sent, whatever the hidden combo still holds.
                    if (checkBox1.Checked)
                        cmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = comboIntermediario.SelectedValue;
                    else
                        cmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = 0;

                    cmd.Parameters.Add("@CARPETA", SqlDbType.Int).Value = textBox3.Text;
                    // The fields this form does not capture get fixed defaults: empty strings,
                    // zeros, false bits and the 1800-01-01 date. C_ESTADO 15 and
                    // C_MOTIVO_ARBA_CATASTRO 28 are also fixed codes set here.
                    cmd.Parameters.Add("@NICINM", SqlDbType.NVarChar).Value = "";
                    cmd.Parameters.Add("@INDICE", SqlDbType.Bit).Value = 0;
                    cmd.Parameters.Add("@C_JURISDICCION", SqlDbType.Int).Value = comboJurisdiccion.SelectedValue;
                    cmd.Parameters.Add("@C_NOTARIO", SqlDbType.Int).Value = comboNotario.SelectedValue;
                    cmd.Parameters.Add("@C_OPERADOR", SqlDbType.Int).Value = comboOperador.SelectedValue;
                    if (txtFecha_Ingreso.Text.Trim() != "" && Varias.EsFecha(txtFecha_Ingreso.Text))
                    {
                        mFecha = Convert.ToDateTime(txtFecha_Ingreso.Text);
                    }
                    else
                    {
                        mFecha = Convert.ToDateTime("1800-01-01");
                    }
                    cmd.Parameters.Add("@FEC_ING_E", SqlDbType.DateTime).Value = mFecha;
                    if (FEC_ING_R.Text.Trim() != "" && Varias.EsFecha(FEC_ING_R.Text))
                    {
                        mFecha = Convert.ToDateTime(FEC_ING_R.Text);
                    }
                    else
                    {
                        mFecha = Convert.ToDateTime("1800-01-01");
                    }
                    cmd.Parameters.Add("@FEC_ING_R", SqlDbType.DateTime).Value = mFecha;
                    cmd.Parameters.Add("@C_ESTADO", SqlDbType.Int).Value = 15;
                    if (FEC_DEV.Text.Trim() != "" && Varias.EsFecha(FEC_DEV.Text))
                    {
                        mFecha = Convert.ToDateTime(FEC_DEV.Text);
                    }
                    else
                    {
                        mFecha = Convert.ToDateTime("1800-01-01");
                    }
                    cmd.Parameters.Add("@FEC_DEV", SqlDbType.DateTime).Value = mFecha;
                    cmd.Parameters.Add("@MOTIVO", SqlDbType.NVarChar).Value = MOTIVO.Text;
                    cmd.Parameters.Add("@FEC_REINGR", SqlDbType.DateTime).Value = Convert.ToDateTime("1800-01-01");
                    if (FECHA_INSCRI.Text.Trim() != "" && Varias.EsFecha(FECHA_INSCRI.Text))
                    {
                        mFecha = Convert.ToDateTime(FECHA_INSCRI.Text);
                    }
                    else
                    {
                        mFecha = Convert.ToDateTime("1800-01-01");
                    }
                    cmd.Parameters.Add("@FEC_INSCRI", SqlDbType.DateTime).Value = mFecha;
                    cmd.Parameters.Add("@FEC_INHIB", SqlDbType.DateTime).Value = Convert.ToDateTime("1800-01-01");
                    cmd.Parameters.Add("@INHIB_NRO", SqlDbType.NVarChar).Value = "";
                    cmd.Parameters.Add("@FEC_DOMIN", SqlDbType.DateTime).Value = Convert.ToDateTime("1800-01-01");
                    cmd.Parameters.Add("@DOMIN_NRO", SqlDbType.NVarChar).Value = "";
                    cmd.Parameters.Add("@FEC_SECION", SqlDbType.DateTime).Value = Convert.ToDateTime("1800-01-01");
                    cmd.Parameters.Add("@SECION_NRO", SqlDbType.NVarChar).Value = "";
                    cmd.Parameters.Add("@EST_PLANO", SqlDbType.NVarChar).Value = "";
                    cmd.Parameters.Add("@ULTIMO_ORDEN", SqlDbType.Int).Value = 0;
                    cmd.Parameters.Add("@CANT_TEXTOS", SqlDbType.Int).Value = 0;
                    cmd.Parameters.Add("@BAJA", SqlDbType.Bit).Value = 0;
                    cmd.Parameters.Add("@FECHA_ENTREGA", SqlDbType.DateTime).Value = Convert.ToDateTime("1800-01-01");
                    cmd.Parameters.Add("@PARA_ENTREGAR", SqlDbType.Bit).Value = 0;
                    cmd.Parameters.Add("@LEGAJO", SqlDbType.NVarChar).Value = "";
                    cmd.Parameters.Add("@ESCRITURADO", SqlDbType.Bit).Value = 0;
                    cmd.Parameters.Add("@INSCRIPTO", SqlDbType.Bit).Value = 0;
                    cmd.Parameters.Add("@ENTREGADO", SqlDbType.Bit).Value = 0;
                    cmd.Parameters.Add("@VALUACIONTOTAL", SqlDbType.Money).Value = 0;
                    cmd.Parameters.Add("@MONTOTOTAL", SqlDbType.Money).Value = 0;
                    cmd.Parameters.Add("@INHIBICIONES", SqlDbType.NVarChar).Value = "";
                    cmd.Parameters.Add("@DOMINIO", SqlDbType.NVarChar).Value = "";
                    cmd.Parameters.Add("@OBSERVACION", SqlDbType.NVarChar).Value = "";
                    cmd.Parameters.Add("@COTIZADOLAR", SqlDbType.Money).Value = 0;
                    cmd.Parameters.Add("@ARBA1", SqlDbType.Int).Value = 0;
                    cmd.Parameters.Add("@ARBA2", SqlDbType.Int).Value = 0;
                    cmd.Parameters.Add("@ARBA3", SqlDbType.Int).Value = 0;
                    cmd.Parameters.Add("@ARBA4", SqlDbType.Int).Value = 0;
                    cmd.Parameters.Add("@ARBA5", SqlDbType.Int).Value = 0;
                    cmd.Parameters.Add("@C_PAGO", SqlDbType.Int).Value = 0;
                    cmd.Parameters.Add("@ARBA_INFORME", SqlDbType.Int).Value = 0;
                    cmd.Parameters.Add("@C_MOTIVO_ARBA_CATASTRO", SqlDbType.Int).Value = 28;
                    cnn1.Open();
                    // CommandType has to be StoredProcedure before ExecuteNonQuery; without it the
                    // name would be sent as plain SQL text.
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.ExecuteNonQuery();

                    // The output value is readable only after ExecuteNonQuery has returned.
                    mID_Asunto = Convert.ToInt32(cmd.Parameters["@ID_ASUNTO"].Value);
                    cnn1.Close();

                    // Converts the new ID_ASUNTO into its C_ASUNTO; exactly one row is expected,
                    // since Read is not checked.
                    cmd = new SqlCommand("SELECT C_ASUNTO FROM ASUNTOS WHERE ID_ASUNTO = " + mID_Asunto, cnn1);
                    cnn1.Open();
                    dr = cmd.ExecuteReader();
                    dr.Read();
                    mID_Asunto = Convert.ToInt32(dr["C_ASUNTO"].ToString());
                    cnn1.Close();
                    // Existing stamp rows for this C_ASUNTO are deleted before the inserts, so the
                    // stored set ends up matching the form's rows. The connection stays open
                    // through the loop that follows.
                    cmd = new SqlCommand("DELETE FROM ASUNTOS_IMP_SELLOS WHERE C_ASUNTO = " + mID_Asunto, cnn1);
                    cnn1.Open();
                    cmd.ExecuteNonQuery();
                    

                    // One InsertarAsuntosImpSellos call per stamp row whose code box holds an
                    // integer, using the rows validated earlier.
                    for (int wsello_i = 1; wsello_i <= WSello; wsello_i++)
                    {
                        var selloC = Controls.Find("txtC" + wsello_i, true).FirstOrDefault() as TextBox;
                        var selloSC_1 = Controls.Find("txtSC1" + wsello_i, true).FirstOrDefault() as TextBox;
                        var selloSC_2 = Controls.Find("txtSC2" + wsello_i, true).FirstOrDefault() as TextBox;
                        if (Varias.EsEntero(selloC.Text))
                        {
                           
                            cmd = new SqlCommand("[InsertarAsuntosImpSellos]", cnn1);
                            cmd.Parameters.Add("@C_ASUNTO", SqlDbType.Int).Value = mID_Asunto;
                            cmd.Parameters.Add("@C_CODIGO", SqlDbType.Int).Value = selloC.Text;
                            cmd.Parameters.Add("@C_SC_SELLO", SqlDbType.Int).Value = selloSC_1.Text;
                            cmd.Parameters.Add("@C_SC_APORTE", SqlDbType.Int).Value = selloSC_2.Text;
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // From here each party insert opens and closes the connection itself.
                    cnn1.Close();

                    // One InsertarPartes call per grid row. AllowUserToAddRows is false, so there
                    // is no blank new-row entry to skip. PERSONA_FISICA is true when CATEGORIA is
                    // "1", and NUMERADOR and DENOMINADOR are the values Control_Porcentaje last
                    // wrote.
                    foreach (DataGridViewRow row in dgPartes.Rows)
                    {
                        cmd = new SqlCommand("InsertarPartes", cnn1);
                        cmd.Parameters.Add("@ID_PARTE", SqlDbType.Int).Direction = ParameterDirection.Output;
                        cmd.Parameters.Add("@C_ASUNTO", SqlDbType.Int).Value = mID_Asunto;
                        cmd.Parameters.Add("@APELLIDO", SqlDbType.NVarChar).Value = row.Cells["APELLIDO"].Value.ToString();
                        cmd.Parameters.Add("@NOMBRES", SqlDbType.NVarChar).Value = row.Cells["NOMBRE"].Value.ToString();
                        cmd.Parameters.Add("@C_PARTE", SqlDbType.Int).Value = row.Cells["C_PARTE"].Value;
                        cmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = row.Cells["C_CLIENTE"].Value;
                        // The percentage cell holds the text received from the party dialog;
                        // Convert.ToDecimal parses it with the current culture.
                        cmd.Parameters.Add("@PORCENTAJE", SqlDbType.Decimal).Value = Convert.ToDecimal(row.Cells["PORCENTAJE"].Value);
                        cmd.Parameters.Add("@PERSONA_FISICA", SqlDbType.Bit).Value = row.Cells["CATEGORIA"].Value.ToString() == "1";
                        cmd.Parameters.Add("@SEXO", SqlDbType.NVarChar).Value = row.Cells["SEXO"].Value;
                        cmd.Parameters.Add("@NUMERADOR", SqlDbType.Int).Value = Convert.ToInt32(row.Cells["NUMERADOR"].Value);
                        cmd.Parameters.Add("@DENOMINADOR", SqlDbType.Int).Value = Convert.ToInt32(row.Cells["DENOMINADOR"].Value);
                        cmd.Parameters.Add("@BAJA", SqlDbType.Decimal).Value = 0;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cnn1.Open();
                        cmd.ExecuteNonQuery();
                        cnn1.Close();
                    }
                }
                finally
                {
                    cnn1.Close();
                }

                // Runs only after all inserts succeed, ready for the next entry.
                Lipio_Campos();
            }
        }

        /// <summary>
        /// Resets the number, header, deed data, folder, parties, registry entry dates and entry
        /// number. The combos, MOTIVO, FECHA_INSCRI, txtFecha_Ingreso and any stamp boxes keep
        /// their values for the next entry.
        /// </summary>
        private void Lipio_Campos()
        {
            TAsunto.Text = "0";
            textBox1.Text = "";
            textBox4.Text = "0";
            textBox5.Text = "0";

            FECHA.Checked = false;

            // The grid is unbound, so its rows can be cleared directly.
            dgPartes.Rows.Clear();
            textBox3.Text = "0";

            FEC_ING_R.Checked = false;
            FEC_DEV.Checked = false;
            textBox6.Text = "";
            TAsunto.Focus();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void comboNotario_SelectedIndexChanged(object sender, EventArgs e)
        {
            Traer_Notario();
        }

        /// <summary>
        /// Lets Enter move focus to the folio box and lets numeric characters through; every other
        /// key press is discarded. char.IsNumber also accepts Unicode numerals other than 0–9.
        /// </summary>
        private void textBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                textBox5.Focus();
            }
            else if (char.IsNumber(e.KeyChar))
            {
                e.Handled = false;
            }
            else
                e.Handled = true;
        }

        /// <summary>
        /// Same rule for the folio box, with Enter moving to the registry entry date.
        /// </summary>
        private void textBox5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                FEC_ING_R.Focus();
            }
            else if (char.IsNumber(e.KeyChar))
            {
                e.Handled = false;
            }
            else
                e.Handled = true;
        }

        private void AgregarSellos_Click(object sender, EventArgs e)
        {
            Agregar_Sellos();
        }

        /// <summary>
        /// Adds one stamp row of three boxes to panelSello: a three-character code and two
        /// one-character sub-codes. Rows are 20 px apart; for example the third call gives WSello
        /// 3, y 2 and a top of 41, creating txtC3, txtSC13 and txtSC23 at x 3, 32 and 47.
        /// Confirmar_Click finds the boxes by these names, so the naming must not change.
        /// </summary>
        private void Agregar_Sellos()
        {
            WSello = WSello + 1;
            int y = WSello - 1;

            TextBox txtBox = new TextBox();
            txtBox.Name = "txtC" + WSello;
            txtBox.Location = new Point(3, 1 + y * 20);
            txtBox.Font = textBox1.Font;
            txtBox.Size = textBox1.Size;
            txtBox.MaxLength = 3;
            txtBox.Width = 28;
            // Each box records its row number in Tag.
            txtBox.Tag = WSello;

            TextBox txtBox1 = new TextBox();
            txtBox1.Name = "txtSC1" + WSello;
            txtBox1.Location = new Point(32, 1 + y * 20);
            txtBox1.Font = textBox1.Font;
            txtBox1.Size = textBox1.Size;
            txtBox1.MaxLength = 1;
            txtBox1.Width = 14;
            txtBox1.Tag = WSello;

            TextBox txtBox2 = new TextBox();
            txtBox2.Name = "txtSC2" + WSello;
            txtBox2.Location = new Point(47, 1 + y * 20);
            txtBox2.Font = textBox1.Font;
            txtBox2.Size = textBox1.Size;
            txtBox2.MaxLength = 1;
            txtBox2.Width = 14;
            txtBox2.Tag = WSello;

            panelSello.Controls.Add(txtBox);
            panelSello.Controls.Add(txtBox1);
            panelSello.Controls.Add(txtBox2);
        }

        private void comboActo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the summary combo with the summaries recorded for the chosen act. Their ids
            // are all 0, so Confirmar_Click matches on the text of both combos.
            Varias.Cargo_Combo(comboResumido, "select 0 AS C_ID, RESUMIDO as DESCRIPCION from ACTOS WHERE ACTO = '" + comboActo.Text.Replace("'", "''") + "' ORDER BY RESUMIDO", "ACTOS");
        }

        /// <summary>
        /// Enter is turned into a Tab key press, which moves focus to the next control in tab
        /// order; the other KeyDown handlers below do the same for their own controls.
        /// </summary>
        private void comboNotario_KeyDown(object sender, KeyEventArgs e)
        {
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
        /// Places the PAgregar icon to the right of the act combo, square at the combo's height,
        /// and records which combo it belongs to.
        /// </summary>
        private void comboActo_Enter(object sender, EventArgs e)
        {
            PAgregar.Left = comboActo.Left + comboActo.Width;
            PAgregar.Width = comboActo.Height;
            PAgregar.Height = comboActo.Height;
            PAgregar.Top = comboActo.Top;
            PAgregar.Visible = true;
            WControl = "comboActo";
        }

        /// <summary>
        /// Hides the icon as focus leaves the combo. A PictureBox does not take focus, so clicking
        /// the icon does not trigger this first, and the click still reaches PAgregar_Click.
        /// </summary>
        private void comboActo_Validating(object sender, CancelEventArgs e)
        {
            PAgregar.Visible = false;
        }

        private void comboIntermediario_Enter(object sender, EventArgs e)
        {
            // Same placement next to the intermediary combo; its size comes from the act combo,
            // which has the same height in the designer.
            PAgregar.Left = comboIntermediario.Left + comboIntermediario.Width;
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

        /// <summary>
        /// Opens the dialog that matches WControl modally. Each dialog's FormClosed handler reloads
        /// the matching combo, so entries added in the dialog appear in it afterwards.
        /// </summary>
        private void PAgregar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            switch (WControl)
            {
                case "comboActo":
                    frmActos Act = new frmActos();
                    Act.FormClosed += new FormClosedEventHandler(frmActos_FormClosed);
                    Act.ShowDialog();
                    break;
                case "comboIntermediario":
                    // The 4 passed here is the same category number the intermediary query filters
                    // on.
                    frmClientes Cli = new frmClientes(0, "", 4, "");
                    Cli.FormClosed += new FormClosedEventHandler(frmClientes_FormClosed);
                    Cli.ShowDialog();
                    break;
            }
            Cursor.Current = Cursors.Default;
        }

        private void frmClientes_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This reload has no ORDER BY; the combo's Sorted property, set in the designer, still
            // orders the items.
            Varias.Cargo_Combo(comboIntermediario, "select CLIENTES.C_CLIENTE AS C_ID, LTRIM(RTRIM(PREFIJO)) AS DESCRIPCION from CLIENTES, CLIENTES_CATEGORIAS WHERE CLIENTES.C_CLIENTE = CLIENTES_CATEGORIAS.C_CLIENTE AND C_CATEGORIA = 4", "INTERMEDIARIOS");
        }

        private void frmActos_FormClosed(object sender, FormClosedEventArgs e)
        {
            Varias.Cargo_Combo(comboActo, "select 0 AS C_ID, ACTO as DESCRIPCION from ACTOS GROUP BY ACTO ORDER BY DESCRIPCION", "ACTOS");
        }

        private void Agregar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies the result of a party dialog. An empty WArray means nothing changed, and "B"
        /// deletes row WRenglonParte. Any other value is split on '♫' and needs at least ten
        /// fields: 0 surname, 1 name, 2 role, 3 percentage, 4 C_PARTE, 5 C_CLIENTE, 6 category, 7
        /// sex, 8 document, 9 "A" to add a new row; anything else at index 9 overwrites row
        /// WRenglonParte. Shares are recalculated in every case.
        /// </summary>
        private void frmPartes_FormClosed(object sender, EventArgs e)
        {

            if (Program.Variables.WArray != "")
            {
                if (Program.Variables.WArray == "B")
                {
                    DataGridViewRow rowToDelete = dgPartes.Rows[WRenglonParte];
                    if (rowToDelete != null)
                        dgPartes.Rows.Remove(rowToDelete);
                }
                else
                {
                    char charSeparators = '♫';
                    string[] Result = Program.Variables.WArray.Split(charSeparators);

                    // Adding moves WRenglonParte to the new row, so the writes below fill that
                    // row.
                    if (Result[9] == "A") WRenglonParte = dgPartes.Rows.Add();
                    dgPartes.Rows[WRenglonParte].Cells["APELLIDO"].Value = Result[0];
                    dgPartes.Rows[WRenglonParte].Cells["NOMBRE"].Value = Result[1];
                    dgPartes.Rows[WRenglonParte].Cells["APYNOM"].Value = Result[0] + " " + Result[1];
                    dgPartes.Rows[WRenglonParte].Cells["PARTES"].Value = Result[2];
                    // C_CLIENTE must be integer text. A non-zero code marks the party as having a
                    // file ("Ingresada") with a "Consulta" button, and 0 gives "No Ingresada" with
                    // "Agendar".
                    WC_Cliente = Convert.ToInt32(Result[5]);
                    if (WC_Cliente != 0)
                    {
                        dgPartes.Rows[WRenglonParte].Cells["FICHA"].Value = "Ingresada";
                        dgPartes.Rows[WRenglonParte].Cells["AGENDAR"].Value = "Consulta";
                    }
                    else
                    {
                        dgPartes.Rows[WRenglonParte].Cells["FICHA"].Value = "No Ingresada";
                        dgPartes.Rows[WRenglonParte].Cells["AGENDAR"].Value = "Agendar";
                    }
                    dgPartes.Rows[WRenglonParte].Cells["PORCENTAJE"].Value = Result[3];
                    dgPartes.Rows[WRenglonParte].Cells["C_PARTE"].Value = Result[4];
                    dgPartes.Rows[WRenglonParte].Cells["C_CLIENTE"].Value = Result[5];
                    dgPartes.Rows[WRenglonParte].Cells["CATEGORIA"].Value = Result[6];
                    dgPartes.Rows[WRenglonParte].Cells["SEXO"].Value = Result[7];
                    dgPartes.Rows[WRenglonParte].Cells["DOCUMENTO"].Value = Result[8];
                }
            }
            // Runs even when WArray was empty, so the fractions are always recomputed once a
            // dialog closes.
            Control_Porcentaje();
        }

        /// <summary>
        /// Restates each party's percentage as a fraction and then brings all fractions to one
        /// common denominator. Starting at the largest denominator, the loop counts upward until
        /// the value divides every non-zero denominator, which yields their least common multiple.
        /// For example, 1/2 and 1/3 start at 3, step to 4 and 5, and stop at 6, giving 3/6 and 2/6
        /// in QUEBRADO.
        /// </summary>
        private void Control_Porcentaje()
        {
            foreach (DataGridViewRow row in dgPartes.Rows)
            {
                string mPorcentaje = "0/0";
                // A zero percentage becomes "0/0" without calling Varias.Fraccion. Its result must
                // contain '/', because both parts are read.
                if (Convert.ToDecimal(row.Cells["PORCENTAJE"].Value.ToString()) != 0) mPorcentaje = Varias.Fraccion(row.Cells["PORCENTAJE"].Value.ToString());

                char charSeparators = '/';
                string[] result = mPorcentaje.Split(charSeparators);
                SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
                row.Cells["NUMERADOR"].Value = result[0];
                row.Cells["DENOMINADOR"].Value = result[1];
            }
            // The arrays are indexed from 1, so they hold up to 199 rows.
            int[] mporcen = new int[200];
            int[] menor = new int[200];

            int aa = 0;
            int mpormax = 0;
            int ce = 0;
            foreach (DataGridViewRow row in dgPartes.Rows)
            {
                if (mpormax < Convert.ToInt32(row.Cells["DENOMINADOR"].Value)) mpormax = Convert.ToInt32(row.Cells["DENOMINADOR"].Value);
                ce = ce + 1;
                mporcen[ce] = Convert.ToInt32(row.Cells["NUMERADOR"].Value);
                menor[ce] = Convert.ToInt32(row.Cells["DENOMINADOR"].Value);
            }
            // When every denominator is 0, for example with an empty grid or all-zero shares, the
            // method stops and QUEBRADO is left as it was.
            if (mpormax == 0) return;

            for (aa = 1; aa <= ce; aa++)
            {                
                if (menor[aa] != 0 && mpormax % menor[aa] != 0)
                {
                    mpormax = mpormax + 1;
                    // Setting aa to 0 makes the loop's increment restart the scan at the first row
                    // after each step of the candidate denominator.
                    aa = 0;
                }
            }
            int divicion = 1;
            foreach (DataGridViewRow row in dgPartes.Rows)
            {
                // Rows with a 0 denominator keep 0/0, and their QUEBRADO cell is not touched.
                if (Convert.ToInt32(row.Cells["DENOMINADOR"].Value) != 0)
                {
                    if (mpormax % Convert.ToInt32(row.Cells["DENOMINADOR"].Value) == 0)
                    {
                        // The scale factor is the common denominator divided by the row's own; for
                        // example 6 / 2 = 3 turns 1/2 into 3/6.
                        divicion = mpormax / Convert.ToInt32(row.Cells["DENOMINADOR"].Value);
                        var mdivisor = Convert.ToInt32(row.Cells["DENOMINADOR"].Value) * divicion;
                        var mNumerador = Convert.ToInt32(row.Cells["NUMERADOR"].Value) * divicion;
                        row.Cells["NUMERADOR"].Value = mNumerador;
                        row.Cells["DENOMINADOR"].Value = mdivisor;
                        row.Cells["QUEBRADO"].Value = row.Cells["NUMERADOR"].Value + "/" + row.Cells["DENOMINADOR"].Value;
                    }
                }
            }

        }

        /// <summary>
        /// Wired to the notary combo in the designer, so each change of notary refreshes the
        /// jurisdiction and folder number.
        /// </summary>
        private void comboNotario_SelectedValueChanged(object sender, EventArgs e)
        {
            Traer_Notario();
        }

        /// <summary>
        /// Switches between the blank format when unchecked and the short date when checked. This
        /// keeps an unchecked picker's Text empty, which Confirmar_Click reads as no date; the next
        /// three handlers do the same for their pickers.
        /// </summary>
        private void FECHA_ValueChanged(object sender, EventArgs e)
        {
            if (FECHA.Checked == false)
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
            if (FECHA_INSCRI.Checked == false)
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
            if (FEC_DEV.Checked == false)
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
            if (FEC_ING_R.Checked == false)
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
        /// Header clicks have negative indexes and are ignored. Any valid click records the row for
        /// the context menu.
        /// </summary>
        private void dgPartes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgPartes.Rows.Count == 0 || e.RowIndex < 0 || e.ColumnIndex < 0) return;

            WRenglonParte = e.RowIndex;

            if (dgPartes.Columns[e.ColumnIndex].Name == "AGENDAR")
            {
                // A party with no client code opens a creation dialog. Category "1" goes to
                // frmClientes with "0|0|surname|name|sex"; any other category goes to
                // frmSociedades with "0|0|name". Both report back through frmPartes_FormClosed,
                // which is why WArray is cleared first.
                if (dgPartes.CurrentRow.Cells["C_CLIENTE"].Value.ToString() == "0")
                {
                    string mParametros;
                    if (dgPartes.CurrentRow.Cells["CATEGORIA"].Value.ToString() == "1")
                    {
                        Program.Variables.WArray = "";
                        mParametros = "0" + "|" + "0" +
                                "|" + dgPartes.CurrentRow.Cells["APELLIDO"].Value.ToString() +
                                "|" + dgPartes.CurrentRow.Cells["NOMBRE"].Value.ToString() +
                                "|" + dgPartes.CurrentRow.Cells["SEXO"].Value.ToString();
                        frmClientes Cli = new frmClientes(0, mParametros, 1, "");
                        Cli.FormClosed += new FormClosedEventHandler(frmPartes_FormClosed);
                        Cli.ShowDialog();
                    }
                    else
                    {
                        Program.Variables.WArray = "";
                        mParametros = "0" + "|" + "0" +
                        "|" + dgPartes.CurrentRow.Cells["APELLIDO"].Value.ToString();
                        frmSociedades Soc = new frmSociedades(0, mParametros, 1);
                        Soc.FormClosed += new FormClosedEventHandler(frmPartes_FormClosed);
                        Soc.ShowDialog();
                    }
                }
                else
                {
                    // A party that already has a client opens that record modally with no
                    // callback, so the grid is not changed.
                    if (dgPartes.CurrentRow.Cells["CATEGORIA"].Value.ToString() == "1")
                    {
                        WC_Cliente = Convert.ToInt32(dgPartes.CurrentRow.Cells["C_CLIENTE"].Value.ToString());
                        frmClientes Cli = new frmClientes(WC_Cliente, "", 1, "");
                        Cli.ShowDialog();
                    }
                    else
                    {
                        WC_Cliente = Convert.ToInt32(dgPartes.CurrentRow.Cells["C_CLIENTE"].Value.ToString());
                        frmSociedades Soc = new frmSociedades(WC_Cliente, "", 1);
                        Soc.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Clears WArray and opens the party dialog for the selected notary; frmPartes_FormClosed
        /// then applies whatever the dialog left in WArray.
        /// </summary>
        private void AParte_Click(object sender, EventArgs e)
        {
            Program.Variables.WArray = "";
            frmABMPartes Par = new frmABMPartes(Convert.ToInt32(comboNotario.SelectedValue));
            Par.FormClosed += new FormClosedEventHandler(frmPartes_FormClosed);
            Par.ShowDialog();
        }

        /// <summary>
        /// Packs every cell of row WRenglonParte, in grid column order, into WArray separated by
        /// '♫', followed by one trailing separator, so the 15 columns give 16 fields with an empty
        /// last one. This outgoing order follows the designer's columns and differs from the order
        /// frmPartes_FormClosed reads back, so changing the column order changes the string the
        /// dialog receives.
        /// </summary>
        private void MParte_Click(object sender, EventArgs e)
        {
            Program.Variables.WArray = "";
            for (int j = 0; j < dgPartes.Columns.Count; j++)
            {
                if (j == 0)
                    Program.Variables.WArray = Convert.ToString(dgPartes.Rows[WRenglonParte].Cells[j].Value);
                else
                    Program.Variables.WArray = Program.Variables.WArray + "♫" + dgPartes.Rows[WRenglonParte].Cells[j].Value;
            }
            Program.Variables.WArray = Program.Variables.WArray + "♫";
            frmABMPartes Par = new frmABMPartes(Convert.ToInt32(comboNotario.SelectedValue));
            Par.FormClosed += new FormClosedEventHandler(frmPartes_FormClosed);
            Par.ShowDialog();


        }

        /// <summary>
        /// Removes row WRenglonParte and recomputes the shared denominator for the remaining
        /// parties.
        /// </summary>
        private void BParte_Click(object sender, EventArgs e)
        {
            DataGridViewRow rowToDelete = dgPartes.Rows[WRenglonParte];
            if (rowToDelete != null)
            {
                dgPartes.Rows.Remove(rowToDelete);
                Control_Porcentaje();
            }
        }

        /// <summary>
        /// Runs for any mouse button before the context menu opens. Modify and delete are hidden
        /// first and shown again only when the pointer is on a row, which also selects that row and
        /// records it in WRenglonParte; clicking empty grid space leaves only "Agregar parte"
        /// available.
        /// </summary>
        private void dgPartes_MouseDown(object sender, MouseEventArgs e)
        {
            BParte.Visible = false;
            MParte.Visible = false;
            DataGridView.HitTestInfo hit = dgPartes.HitTest(e.X, e.Y);
            dgPartes.ClearSelection();
            if (hit.RowIndex < 0) return;
            WRenglonParte = hit.RowIndex;
            dgPartes.Rows[hit.RowIndex].Selected = true;
            BParte.Text = "Borrar parte " + dgPartes.Rows[hit.RowIndex].Cells["APYNOM"].Value.ToString() + " " + dgPartes.Rows[hit.RowIndex].Cells["APYNOM"].Value.ToString();
            BParte.Visible = true;
            MParte.Text = "Modificar parte " + dgPartes.Rows[hit.RowIndex].Cells["APYNOM"].Value.ToString() + " " + dgPartes.Rows[hit.RowIndex].Cells["APYNOM"].Value.ToString();
            MParte.Visible = true;
        }

        /// <summary>
        /// Gives every formatted cell the right-click hint as its tooltip.
        /// </summary>
        private void dgPartes_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewCell cell = dgPartes.Rows[e.RowIndex].Cells[e.ColumnIndex];
            cell.ToolTipText = "Botón derecho para dar alta, modificar o borrar parte";
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

            // Only the combo's visibility changes; Confirmar_Click checks the checkbox, not the
            // visibility, when deciding whether to send the intermediary.
            if (checkBox1.Checked)
                comboIntermediario.Visible = true;
            else
                comboIntermediario.Visible = false;

        }

        /// <summary>
        /// Digits only, as in the deed number box; Enter jumps directly to the folio box.
        /// </summary>
        private void TAsunto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                textBox5.Focus();
            }
            else if (char.IsNumber(e.KeyChar))
            {
                e.Handled = false;
            }
            else
                e.Handled = true;
        }

        /// <summary>
        /// Shows a warning but never sets e.Cancel, so focus can still leave the box. Zero is not
        /// checked here, while Confirmar_Click repeats the full 1–9999 check.
        /// </summary>
        private void TAsunto_Validating(object sender, CancelEventArgs e)
        {
            if (!Varias.EsEntero(TAsunto.Text))
                {
                MessageBox.Show("Campo numérico");
                    TAsunto.Focus();
            }
            else if (Convert.ToInt32(TAsunto.Text) >= 10000)
            {
                MessageBox.Show("Asunto menor a 10000");
                TAsunto.Focus();
            }
        }

        /// <summary>
        /// Releases the designer components when disposing, then lets the base Form release the
        /// rest.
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
        /// Builds and lays out the controls and wires their events, including SelectedValueChanged
        /// on the notary combo and the Enter and Validating handlers that show and hide PAgregar.
        /// The grid's column order set here is the order MParte_Click writes into WArray.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmASimpleViejo));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.TAsunto = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.AgregarSellos = new System.Windows.Forms.PictureBox();
            this.PAgregar = new System.Windows.Forms.PictureBox();
            this.PJurisdiccion = new System.Windows.Forms.PictureBox();
            this.comboResumido = new System.Windows.Forms.ComboBox();
            this.comboActo = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.comboJurisdiccion = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboNotario = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panelSello = new System.Windows.Forms.Panel();
            this.comboIntermediario = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtFecha_Ingreso = new System.Windows.Forms.DateTimePicker();
            this.comboOperador = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.FECHA_INSCRI = new System.Windows.Forms.DateTimePicker();
            this.FEC_DEV = new System.Windows.Forms.DateTimePicker();
            this.FEC_ING_R = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.MOTIVO = new System.Windows.Forms.TextBox();
            this.FEC_INSCRI = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.FECHA = new System.Windows.Forms.DateTimePicker();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.dgPartes = new System.Windows.Forms.DataGridView();
            this.APELLIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOMBRE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APYNOM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FICHA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOCUMENTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PORCENTAJE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QUEBRADO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AGENDAR = new System.Windows.Forms.DataGridViewButtonColumn();
            this.C_PARTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_CLIENTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEXO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Categoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NUMERADOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DENOMINADOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AParte = new System.Windows.Forms.ToolStripMenuItem();
            this.MParte = new System.Windows.Forms.ToolStripMenuItem();
            this.BParte = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Confirmar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AgregarSellos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PAgregar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PJurisdiccion)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartes)).BeginInit();
            this.Menu.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 42);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.TAsunto);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.panel4);
            this.splitContainer1.Panel1.Controls.Add(this.panel7);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgPartes);
            this.splitContainer1.Size = new System.Drawing.Size(1172, 540);
            this.splitContainer1.SplitterDistance = 366;
            this.splitContainer1.TabIndex = 0;
            // 
            // TAsunto
            // 
            this.TAsunto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TAsunto.Location = new System.Drawing.Point(102, 8);
            this.TAsunto.Name = "TAsunto";
            this.TAsunto.Size = new System.Drawing.Size(85, 22);
            this.TAsunto.TabIndex = 0;
            this.TAsunto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TAsunto_KeyPress);
            this.TAsunto.Validating += new System.ComponentModel.CancelEventHandler(this.TAsunto_Validating);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(8, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 16);
            this.label5.TabIndex = 53;
            this.label5.Text = "N° de Asunto";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.AgregarSellos);
            this.panel1.Controls.Add(this.PAgregar);
            this.panel1.Controls.Add(this.PJurisdiccion);
            this.panel1.Controls.Add(this.comboResumido);
            this.panel1.Controls.Add(this.comboActo);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.comboJurisdiccion);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.comboNotario);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.panelSello);
            this.panel1.Controls.Add(this.comboIntermediario);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txtFecha_Ingreso);
            this.panel1.Controls.Add(this.comboOperador);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.textBox3);
            this.panel1.Location = new System.Drawing.Point(3, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(742, 328);
            this.panel1.TabIndex = 1;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(6, 245);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(105, 20);
            this.checkBox1.TabIndex = 67;
            this.checkBox1.Text = "Intermediario";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // AgregarSellos
            // 
            this.AgregarSellos.Image = ((System.Drawing.Image)(resources.GetObject("AgregarSellos.Image")));
            this.AgregarSellos.Location = new System.Drawing.Point(609, 169);
            this.AgregarSellos.Name = "AgregarSellos";
            this.AgregarSellos.Size = new System.Drawing.Size(16, 16);
            this.AgregarSellos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.AgregarSellos.TabIndex = 66;
            this.AgregarSellos.TabStop = false;
            this.AgregarSellos.Visible = false;
            this.AgregarSellos.Click += new System.EventHandler(this.AgregarSellos_Click);
            // 
            // PAgregar
            // 
            this.PAgregar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PAgregar.Image = ((System.Drawing.Image)(resources.GetObject("PAgregar.Image")));
            this.PAgregar.Location = new System.Drawing.Point(480, 164);
            this.PAgregar.Name = "PAgregar";
            this.PAgregar.Size = new System.Drawing.Size(16, 16);
            this.PAgregar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PAgregar.TabIndex = 65;
            this.PAgregar.TabStop = false;
            this.PAgregar.Visible = false;
            this.PAgregar.Click += new System.EventHandler(this.PAgregar_Click);
            // 
            // PJurisdiccion
            // 
            this.PJurisdiccion.BackColor = System.Drawing.SystemColors.Control;
            this.PJurisdiccion.Image = global::VelsaRa.Properties.Resources.BuenosAires;
            this.PJurisdiccion.Location = new System.Drawing.Point(571, 30);
            this.PJurisdiccion.Name = "PJurisdiccion";
            this.PJurisdiccion.Size = new System.Drawing.Size(135, 87);
            this.PJurisdiccion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PJurisdiccion.TabIndex = 58;
            this.PJurisdiccion.TabStop = false;
            // 
            // comboResumido
            // 
            this.comboResumido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboResumido.FormattingEnabled = true;
            this.comboResumido.Location = new System.Drawing.Point(153, 191);
            this.comboResumido.Name = "comboResumido";
            this.comboResumido.Size = new System.Drawing.Size(321, 21);
            this.comboResumido.Sorted = true;
            this.comboResumido.TabIndex = 6;
            this.comboResumido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboResumido_KeyDown);
            // 
            // comboActo
            // 
            this.comboActo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboActo.FormattingEnabled = true;
            this.comboActo.Location = new System.Drawing.Point(153, 164);
            this.comboActo.Name = "comboActo";
            this.comboActo.Size = new System.Drawing.Size(321, 21);
            this.comboActo.Sorted = true;
            this.comboActo.TabIndex = 5;
            this.comboActo.SelectedIndexChanged += new System.EventHandler(this.comboActo_SelectedIndexChanged);
            this.comboActo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboActo_KeyDown);
            this.comboActo.Validating += new System.ComponentModel.CancelEventHandler(this.comboActo_Validating);
            this.comboActo.Enter += new System.EventHandler(this.comboActo_Enter);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(5, 192);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(142, 16);
            this.label11.TabIndex = 57;
            this.label11.Text = "Resumen acto notarial";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.OrangeRed;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(742, 22);
            this.label10.TabIndex = 55;
            this.label10.Text = "Datos generales";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(5, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 16);
            this.label8.TabIndex = 54;
            this.label8.Text = "Jurisdicción";
            // 
            // comboJurisdiccion
            // 
            this.comboJurisdiccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboJurisdiccion.FormattingEnabled = true;
            this.comboJurisdiccion.Location = new System.Drawing.Point(117, 52);
            this.comboJurisdiccion.Name = "comboJurisdiccion";
            this.comboJurisdiccion.Size = new System.Drawing.Size(393, 21);
            this.comboJurisdiccion.Sorted = true;
            this.comboJurisdiccion.TabIndex = 3;
            this.comboJurisdiccion.SelectedIndexChanged += new System.EventHandler(this.comboJurisdiccion_SelectedIndexChanged);
            this.comboJurisdiccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboJurisdiccion_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(5, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 16);
            this.label3.TabIndex = 52;
            this.label3.Text = "Notario actuante";
            // 
            // comboNotario
            // 
            this.comboNotario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboNotario.FormattingEnabled = true;
            this.comboNotario.Location = new System.Drawing.Point(117, 25);
            this.comboNotario.Name = "comboNotario";
            this.comboNotario.Size = new System.Drawing.Size(393, 21);
            this.comboNotario.Sorted = true;
            this.comboNotario.TabIndex = 2;
            this.comboNotario.SelectedValueChanged += new System.EventHandler(this.comboNotario_SelectedValueChanged);
            this.comboNotario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboNotario_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 16);
            this.label1.TabIndex = 40;
            this.label1.Text = "Encabezado / Membrete";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 224);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 16);
            this.label4.TabIndex = 42;
            this.label4.Text = "Operador";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 164);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 16);
            this.label2.TabIndex = 41;
            this.label2.Text = "Acto";
            // 
            // panelSello
            // 
            this.panelSello.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panelSello.Location = new System.Drawing.Point(513, 167);
            this.panelSello.Name = "panelSello";
            this.panelSello.Size = new System.Drawing.Size(90, 104);
            this.panelSello.TabIndex = 49;
            this.panelSello.Visible = false;
            // 
            // comboIntermediario
            // 
            this.comboIntermediario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboIntermediario.FormattingEnabled = true;
            this.comboIntermediario.Location = new System.Drawing.Point(153, 245);
            this.comboIntermediario.Name = "comboIntermediario";
            this.comboIntermediario.Size = new System.Drawing.Size(321, 21);
            this.comboIntermediario.Sorted = true;
            this.comboIntermediario.TabIndex = 8;
            this.comboIntermediario.Visible = false;
            this.comboIntermediario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboIntermediario_KeyDown);
            this.comboIntermediario.Validating += new System.ComponentModel.CancelEventHandler(this.comboIntermediario_Validating);
            this.comboIntermediario.Enter += new System.EventHandler(this.comboIntermediario_Enter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(509, 150);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(224, 16);
            this.label9.TabIndex = 48;
            this.label9.Text = "Codificación de impuestos de sellos";
            this.label9.Visible = false;
            // 
            // txtFecha_Ingreso
            // 
            this.txtFecha_Ingreso.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtFecha_Ingreso.Location = new System.Drawing.Point(210, 271);
            this.txtFecha_Ingreso.Name = "txtFecha_Ingreso";
            this.txtFecha_Ingreso.Size = new System.Drawing.Size(79, 20);
            this.txtFecha_Ingreso.TabIndex = 9;
            this.txtFecha_Ingreso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFecha_Ingreso_KeyDown);
            // 
            // comboOperador
            // 
            this.comboOperador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOperador.FormattingEnabled = true;
            this.comboOperador.Location = new System.Drawing.Point(153, 218);
            this.comboOperador.Name = "comboOperador";
            this.comboOperador.Size = new System.Drawing.Size(321, 21);
            this.comboOperador.Sorted = true;
            this.comboOperador.TabIndex = 7;
            this.comboOperador.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboOperador_KeyDown);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(8, 97);
            this.textBox1.MaxLength = 200;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(502, 48);
            this.textBox1.TabIndex = 4;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(6, 275);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(198, 16);
            this.label6.TabIndex = 45;
            this.label6.Text = "Fecha de ingreso de escribanía";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(6, 302);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 16);
            this.label7.TabIndex = 47;
            this.label7.Text = "Carpeta";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(210, 297);
            this.textBox3.MaxLength = 10;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(79, 20);
            this.textBox3.TabIndex = 10;
            this.textBox3.Text = "0";
            this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox3_KeyDown);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.FECHA_INSCRI);
            this.panel4.Controls.Add(this.FEC_DEV);
            this.panel4.Controls.Add(this.FEC_ING_R);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.textBox6);
            this.panel4.Controls.Add(this.label24);
            this.panel4.Controls.Add(this.MOTIVO);
            this.panel4.Controls.Add(this.FEC_INSCRI);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Location = new System.Drawing.Point(751, 115);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(415, 190);
            this.panel4.TabIndex = 30;
            // 
            // FECHA_INSCRI
            // 
            this.FECHA_INSCRI.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FECHA_INSCRI.Location = new System.Drawing.Point(147, 133);
            this.FECHA_INSCRI.Name = "FECHA_INSCRI";
            this.FECHA_INSCRI.ShowCheckBox = true;
            this.FECHA_INSCRI.Size = new System.Drawing.Size(121, 20);
            this.FECHA_INSCRI.TabIndex = 34;
            this.FECHA_INSCRI.ValueChanged += new System.EventHandler(this.FECHA_INSCRI_ValueChanged);
            this.FECHA_INSCRI.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FECHA_INSCRI_KeyDown);
            // 
            // FEC_DEV
            // 
            this.FEC_DEV.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FEC_DEV.Location = new System.Drawing.Point(147, 54);
            this.FEC_DEV.Name = "FEC_DEV";
            this.FEC_DEV.ShowCheckBox = true;
            this.FEC_DEV.Size = new System.Drawing.Size(121, 20);
            this.FEC_DEV.TabIndex = 32;
            this.FEC_DEV.ValueChanged += new System.EventHandler(this.FEC_DEV_ValueChanged);
            this.FEC_DEV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FEC_DEV_KeyDown);
            // 
            // FEC_ING_R
            // 
            this.FEC_ING_R.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FEC_ING_R.Location = new System.Drawing.Point(147, 28);
            this.FEC_ING_R.Name = "FEC_ING_R";
            this.FEC_ING_R.ShowCheckBox = true;
            this.FEC_ING_R.Size = new System.Drawing.Size(121, 20);
            this.FEC_ING_R.TabIndex = 31;
            this.FEC_ING_R.ValueChanged += new System.EventHandler(this.FEC_ING_R_ValueChanged);
            this.FEC_ING_R.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FEC_ING_R_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(7, 167);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(124, 16);
            this.label12.TabIndex = 43;
            this.label12.Text = "N° de entrada R.P.I.";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(147, 163);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(160, 20);
            this.textBox6.TabIndex = 35;
            this.textBox6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox6_KeyDown);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(7, 86);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(136, 16);
            this.label24.TabIndex = 36;
            this.label24.Text = "Motivo de devolución";
            // 
            // MOTIVO
            // 
            this.MOTIVO.Location = new System.Drawing.Point(10, 107);
            this.MOTIVO.MaxLength = 50;
            this.MOTIVO.Name = "MOTIVO";
            this.MOTIVO.Size = new System.Drawing.Size(388, 20);
            this.MOTIVO.TabIndex = 33;
            this.MOTIVO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MOTIVO_KeyDown);
            // 
            // FEC_INSCRI
            // 
            this.FEC_INSCRI.AutoSize = true;
            this.FEC_INSCRI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FEC_INSCRI.Location = new System.Drawing.Point(7, 137);
            this.FEC_INSCRI.Name = "FEC_INSCRI";
            this.FEC_INSCRI.Size = new System.Drawing.Size(132, 16);
            this.FEC_INSCRI.TabIndex = 26;
            this.FEC_INSCRI.Text = "Fecha de inscripción";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(7, 58);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(134, 16);
            this.label13.TabIndex = 25;
            this.label13.Text = "Fecha de devolución";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(7, 32);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(120, 16);
            this.label14.TabIndex = 24;
            this.label14.Text = "Ingreso de registro";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.OrangeRed;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(0, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(415, 22);
            this.label15.TabIndex = 23;
            this.label15.Text = "Post escritura";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.FECHA);
            this.panel7.Controls.Add(this.label23);
            this.panel7.Controls.Add(this.textBox5);
            this.panel7.Controls.Add(this.label18);
            this.panel7.Controls.Add(this.textBox4);
            this.panel7.Controls.Add(this.label21);
            this.panel7.Controls.Add(this.label22);
            this.panel7.Location = new System.Drawing.Point(751, 34);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(415, 74);
            this.panel7.TabIndex = 20;
            // 
            // FECHA
            // 
            this.FECHA.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FECHA.Location = new System.Drawing.Point(12, 47);
            this.FECHA.Name = "FECHA";
            this.FECHA.ShowCheckBox = true;
            this.FECHA.Size = new System.Drawing.Size(115, 20);
            this.FECHA.TabIndex = 21;
            this.FECHA.ValueChanged += new System.EventHandler(this.FECHA_ValueChanged);
            this.FECHA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FECHA_KeyDown);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(339, 26);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(69, 16);
            this.label23.TabIndex = 37;
            this.label23.Text = "N° de folio";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(342, 47);
            this.textBox5.MaxLength = 10;
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(56, 20);
            this.textBox5.TabIndex = 23;
            this.textBox5.Text = "0";
            this.textBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox5_KeyDown);
            this.textBox5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox5_KeyPress);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(236, 26);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(96, 16);
            this.label18.TabIndex = 35;
            this.label18.Text = "N° de Escritura";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(239, 47);
            this.textBox4.MaxLength = 10;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(56, 20);
            this.textBox4.TabIndex = 22;
            this.textBox4.Text = "0";
            this.textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox4_KeyDown);
            this.textBox4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4_KeyPress);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(10, 28);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(46, 16);
            this.label21.TabIndex = 24;
            this.label21.Text = "Fecha";
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.OrangeRed;
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(0, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(415, 22);
            this.label22.TabIndex = 23;
            this.label22.Text = "Escritura";
            this.label22.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dgPartes
            // 
            this.dgPartes.AllowUserToAddRows = false;
            this.dgPartes.AllowUserToDeleteRows = false;
            this.dgPartes.AllowUserToResizeColumns = false;
            this.dgPartes.AllowUserToResizeRows = false;
            this.dgPartes.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgPartes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgPartes.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPartes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle37;
            this.dgPartes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPartes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.APELLIDO,
            this.NOMBRE,
            this.APYNOM,
            this.PARTES,
            this.FICHA,
            this.DOCUMENTO,
            this.PORCENTAJE,
            this.QUEBRADO,
            this.AGENDAR,
            this.C_PARTE,
            this.C_CLIENTE,
            this.SEXO,
            this.Categoria,
            this.NUMERADOR,
            this.DENOMINADOR});
            this.dgPartes.ContextMenuStrip = this.Menu;
            this.dgPartes.GridColor = System.Drawing.SystemColors.Control;
            this.dgPartes.Location = new System.Drawing.Point(3, 3);
            this.dgPartes.MultiSelect = false;
            this.dgPartes.Name = "dgPartes";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPartes.RowHeadersDefaultCellStyle = dataGridViewCellStyle38;
            this.dgPartes.RowHeadersVisible = false;
            dataGridViewCellStyle39.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.Color.White;
            this.dgPartes.RowsDefaultCellStyle = dataGridViewCellStyle39;
            this.dgPartes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgPartes.Size = new System.Drawing.Size(1166, 119);
            this.dgPartes.TabIndex = 41;
            this.dgPartes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPartes_CellClick);
            this.dgPartes.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgPartes_CellFormatting);
            this.dgPartes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgPartes_MouseDown);
            // 
            // APELLIDO
            // 
            this.APELLIDO.HeaderText = "APELLIDO";
            this.APELLIDO.Name = "APELLIDO";
            this.APELLIDO.Visible = false;
            // 
            // NOMBRE
            // 
            this.NOMBRE.HeaderText = "NOMBRE";
            this.NOMBRE.Name = "NOMBRE";
            this.NOMBRE.Visible = false;
            // 
            // APYNOM
            // 
            this.APYNOM.HeaderText = "Apellido y nombres";
            this.APYNOM.Name = "APYNOM";
            this.APYNOM.ToolTipText = "Botón Derecho para borrar o modificar";
            this.APYNOM.Width = 250;
            // 
            // PARTES
            // 
            this.PARTES.FillWeight = 150F;
            this.PARTES.HeaderText = "Rol de la parte";
            this.PARTES.Name = "PARTES";
            this.PARTES.Width = 200;
            // 
            // FICHA
            // 
            this.FICHA.HeaderText = "Ficha";
            this.FICHA.Name = "FICHA";
            // 
            // DOCUMENTO
            // 
            this.DOCUMENTO.HeaderText = "Documento";
            this.DOCUMENTO.Name = "DOCUMENTO";
            this.DOCUMENTO.Width = 150;
            // 
            // PORCENTAJE
            // 
            this.PORCENTAJE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PORCENTAJE.DefaultCellStyle = dataGridViewCellStyle40;
            this.PORCENTAJE.HeaderText = "%";
            this.PORCENTAJE.Name = "PORCENTAJE";
            this.PORCENTAJE.Width = 43;
            // 
            // QUEBRADO
            // 
            this.QUEBRADO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.QUEBRADO.DefaultCellStyle = dataGridViewCellStyle41;
            this.QUEBRADO.HeaderText = "Quebrado";
            this.QUEBRADO.Name = "QUEBRADO";
            this.QUEBRADO.Width = 87;
            // 
            // AGENDAR
            // 
            this.AGENDAR.HeaderText = "Agenda";
            this.AGENDAR.Name = "AGENDAR";
            this.AGENDAR.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AGENDAR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // C_PARTE
            // 
            this.C_PARTE.HeaderText = "C_PARTE";
            this.C_PARTE.Name = "C_PARTE";
            this.C_PARTE.Visible = false;
            // 
            // C_CLIENTE
            // 
            this.C_CLIENTE.HeaderText = "C_CLIENTE";
            this.C_CLIENTE.Name = "C_CLIENTE";
            this.C_CLIENTE.Visible = false;
            // 
            // SEXO
            // 
            this.SEXO.HeaderText = "Sexo";
            this.SEXO.Name = "SEXO";
            this.SEXO.Visible = false;
            // 
            // Categoria
            // 
            this.Categoria.HeaderText = "Categoria";
            this.Categoria.Name = "Categoria";
            this.Categoria.Visible = false;
            // 
            // NUMERADOR
            // 
            this.NUMERADOR.HeaderText = "NUMERADOR";
            this.NUMERADOR.Name = "NUMERADOR";
            this.NUMERADOR.Visible = false;
            // 
            // DENOMINADOR
            // 
            this.DENOMINADOR.HeaderText = "DENOMINADOR";
            this.DENOMINADOR.Name = "DENOMINADOR";
            this.DENOMINADOR.Visible = false;
            // 
            // Menu
            // 
            this.Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AParte,
            this.MParte,
            this.BParte});
            this.Menu.Name = "contextMenuStrip1";
            this.Menu.Size = new System.Drawing.Size(156, 70);
            // 
            // AParte
            // 
            this.AParte.Name = "AParte";
            this.AParte.Size = new System.Drawing.Size(155, 22);
            this.AParte.Text = "Agregar parte";
            this.AParte.Click += new System.EventHandler(this.AParte_Click);
            // 
            // MParte
            // 
            this.MParte.Name = "MParte";
            this.MParte.Size = new System.Drawing.Size(155, 22);
            this.MParte.Text = "Modificar parte";
            this.MParte.Visible = false;
            this.MParte.Click += new System.EventHandler(this.MParte_Click);
            // 
            // BParte
            // 
            this.BParte.Name = "BParte";
            this.BParte.Size = new System.Drawing.Size(155, 22);
            this.BParte.Text = "Borrar parte";
            this.BParte.Visible = false;
            this.BParte.Click += new System.EventHandler(this.BParte_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Confirmar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1172, 39);
            this.toolStrip1.TabIndex = 88;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Confirmar
            // 
            this.Confirmar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Confirmar.Image = ((System.Drawing.Image)(resources.GetObject("Confirmar.Image")));
            this.Confirmar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Confirmar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(102, 36);
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // Salir
            // 
            this.Salir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(69, 36);
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // frmASimpleViejo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1172, 537);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.splitContainer1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmASimpleViejo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Asuntos simples VIEJOS";
            this.Load += new System.EventHandler(this.frmASimpleViejo_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AgregarSellos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PAgregar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PJurisdiccion)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartes)).EndInit();
            this.Menu.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
