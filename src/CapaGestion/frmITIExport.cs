/*
 * Loads into a grid the party retentions for one tax code, taken from matters dated in the month
 * of a given date, and then writes that grid out. It can write two fixed-width text files, one
 * with operation records and one with party identity and address records, or a single xlsx sheet.
 * Load builds each grid row through nested queries: the tax row, the month's matters joined to
 * that tax, each matter's parties, and each party's client document, name and address. The
 * constructor and Load set the fields WFecha, WCODIGO_OPERACION, WCODIGO_REGIMEN and WEXPORT, and
 * both export handlers read them, so the exports depend on Load having filled the grid and
 * WEXPORT. Grid cells already hold export-ready text, such as dd/MM/yyyy dates and N2-formatted
 * amounts.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;

namespace VelsaRa.CapaGestion
{
    public partial class frmITIExport : Form
    {
        /// <summary>
        /// Only the month and year are used: they pick the matters in Load and form the suffix of
        /// the export file names.
        /// </summary>
        DateTime WFecha;
        /// <summary>
        /// Tax code that selects the T_IMPUESTOS row, filters ASUNTOS_IMPUESTOS and the party
        /// query, and is written into the CODIGO_IMPUESTO column.
        /// </summary>
        int WCODIGO_OPERACION = 0;
        /// <summary>
        /// Filled in Load from the REGIMEN column of the tax row and copied into every grid row.
        /// </summary>
        int WCODIGO_REGIMEN = 0;
        /// <summary>
        /// Tax DESCRIPCION read in Load; it is the prefix of every export file name and the Excel
        /// sheet name.
        /// </summary>
        string WEXPORT = "";

        /// <summary>
        /// Only stores the inputs; no database work happens until the Load event.
        /// </summary>
        public frmITIExport(DateTime Fecha, int CODIGO_OPERACION)
        {
            InitializeComponent();
            WFecha = Fecha;
            WCODIGO_OPERACION = CODIGO_OPERACION;
            
        }

        /// <summary>
        /// Each party found adds one grid row. The matter's values (date, number, amounts) repeat
        /// on every party row of that matter, while the retention amount comes from the party row.
        /// </summary>
        private void frmITIExport_Load(object sender, EventArgs e)
        {
            SqlConnection Conexion = new SqlConnection();
            string Consulta;
            SqlCommand Comando;
            SqlDataReader registro = null;
           
            //Buscamos operación paramatrizada con este código
            Conexion = new SqlConnection(Program.Variables.WBaseMG);

            // The first row returned supplies the window title, WEXPORT and the regime. REGIMEN
            // must hold an integer string, or Convert.ToInt32 throws.
            Consulta = "SELECT * FROM T_IMPUESTOS WHERE CODIGO = @CODIGO";
            Comando = new SqlCommand(Consulta, Conexion);
            Comando.Parameters.AddWithValue("@CODIGO", WCODIGO_OPERACION);
            registro = null;
            Conexion.Open();
            registro = Comando.ExecuteReader();
            registro.Read();
            this.Text = "Retención " + registro["DESCRIPCION"].ToString();
            WEXPORT = registro["DESCRIPCION"].ToString();
            WCODIGO_REGIMEN = Convert.ToInt32(registro["REGIMEN"].ToString());
            Conexion.Close();
            
            //Buscamos si existen escrituras en este mes
            int i;
            Conexion = new SqlConnection(Program.Variables.WBaseMG);

            // The WHERE test on ASUNTOS_IMPUESTOS.C_IMPUESTO discards matters with no row for this
            // tax, so the LEFT JOIN keeps only matched matters. A matter with several rows for the
            // same tax is read once per row.
            Consulta = "SELECT ASUNTOS.*, ASUNTOS_IMPUESTOS.MONTO_OPERACION AS MONTO_OPERACION, ASUNTOS_IMPUESTOS.IMPORTE AS IMPORTE " +
                       " FROM ASUNTOS LEFT JOIN ASUNTOS_IMPUESTOS ON ASUNTOS.C_ASUNTO = ASUNTOS_IMPUESTOS.C_ASUNTO " +
                       " WHERE MONTH(FECHA) = @MES and  YEAR(FECHA) = @ANIO" + 
                       " AND ASUNTOS_IMPUESTOS.C_IMPUESTO = @CODIGO";
            Comando = new SqlCommand(Consulta, Conexion);
            Comando.Parameters.AddWithValue("@MES", WFecha.Month);
            Comando.Parameters.AddWithValue("@ANIO", WFecha.Year);
            Comando.Parameters.AddWithValue("@CODIGO", WCODIGO_OPERACION);
            SqlDataReader Registro = null;
            Conexion.Open();
            Registro = Comando.ExecuteReader();
            while (Registro.Read())
            {
                // A new connection is opened per matter because the outer reader still holds
                // Conexion open, and a SqlConnection without multiple active result sets allows
                // only one open reader.
                SqlConnection Conexion_partes = new SqlConnection(Program.Variables.WBaseMG);
                Consulta = "SELECT * FROM ASUNTOS_IMPUESTOS_PARTES, PARTES WHERE ASUNTOS_IMPUESTOS_PARTES.ID_PARTE = PARTES.ID_PARTE " +
                           " AND PARTES.C_ASUNTO = @C_ASUNTO" +
                           " AND C_IMPUESTO = @CODIGO";
                SqlCommand  Comando_partes = new SqlCommand(Consulta, Conexion_partes);
                Comando_partes.Parameters.AddWithValue("@C_ASUNTO", Registro["C_ASUNTO"]);
                Comando_partes.Parameters.AddWithValue("@CODIGO", WCODIGO_OPERACION);
                SqlDataReader registro_partes = null;
                Conexion_partes.Open();
                registro_partes = Comando_partes.ExecuteReader();
                while (registro_partes.Read())
                {
                    // Rows.Add returns the new row's index, and every later cell write for this
                    // party targets it.
                    i = dgPartes.Rows.Add();
                    // Fixed values: CODIGO "09", operation "1", retention count "0", exclusion 0
                    // in N2 and condition "02". Identity and address cells start empty and are
                    // overwritten only when the client queries return rows.
                    dgPartes.Rows[i].Cells["CODIGO"].Value = "09";
                    dgPartes.Rows[i].Cells["FECHA"].Value = Convert.ToDateTime(Registro["FECHA"].ToString()).ToString("dd/MM/yyyy");
                    dgPartes.Rows[i].Cells["NUMERO"].Value = Registro["NUMERO"].ToString();
                    // N2 formatting follows the current culture: 1234.5 becomes "1.234,50" where
                    // "." groups thousands, or "1,234.50" where "," does. The text export later
                    // strips only ".".
                    dgPartes.Rows[i].Cells["IMPORTE_ESCRITURA"].Value = Convert.ToDecimal(Registro["MONTO_OPERACION"].ToString()).ToString("N2");
                    dgPartes.Rows[i].Cells["IMPORTE_RET"].Value = Convert.ToDecimal(registro_partes["IMPORTE_IMPUESTO"].ToString()).ToString("N2");
                    dgPartes.Rows[i].Cells["CODIGO_IMPUESTO"].Value = WCODIGO_OPERACION;
                    dgPartes.Rows[i].Cells["CODIGO_REGIMEN"].Value = WCODIGO_REGIMEN;
                    dgPartes.Rows[i].Cells["CODIGO_OPERACION"].Value = "1";//Siempre es uno por que es un testimonio de preexistente;
                    dgPartes.Rows[i].Cells["BASE"].Value = Convert.ToDecimal(Registro["IMPORTE"].ToString()).ToString("N2");
                    dgPartes.Rows[i].Cells["FECHA_EMISION"].Value = Convert.ToDateTime(Registro["FECHA"].ToString()).ToString("dd/MM/yyyy");
                    dgPartes.Rows[i].Cells["RETENCION_P"].Value = "0";
                    dgPartes.Rows[i].Cells["PORCENTAJE_EXCLUSION"].Value = Convert.ToDecimal("0").ToString("N2");
                    dgPartes.Rows[i].Cells["FECHA_BOLETIN"].Value = "";
                    dgPartes.Rows[i].Cells["TIPO"].Value = "";
                    dgPartes.Rows[i].Cells["DOCUMENTO"].Value = "";
                    dgPartes.Rows[i].Cells["RAZON_SOCIAL"].Value = "";
                    dgPartes.Rows[i].Cells["CODIGO_CONDICION"].Value = "02"; // no inscripto
                    dgPartes.Rows[i].Cells["DOMICILIO"].Value = "";
                    dgPartes.Rows[i].Cells["LOCALIDAD"].Value = "";
                    dgPartes.Rows[i].Cells["PROVINCIA"].Value = "";
                    dgPartes.Rows[i].Cells["C_POSTAL"].Value = "";

                    //Buscamos documentos de este cliente y si existe CUIT o CUIL sacamos tipo de documento //
                    //Buscamos los nombres
                    SqlConnection Conexion_cliente = new SqlConnection(Program.Variables.WBaseMG);
                    // Only client documents with C_DOCUMENTO 80 or 86 are read. If a client has
                    // both, each row overwrites the cells, so the last row read wins. With no such
                    // document the cells keep their empty defaults.
                    Consulta = "SELECT CLIENTES_DOCUMENTOS.C_DOCUMENTO, CLIENTES_DOCUMENTOS.DESCRIPCION AS NUMERO_DOC , T_DOCUMENTOS.DGI, CLIENTES.C_CONDICION_DGI, CLIENTES.APELLIDO, CLIENTES.NOMBRES "
                             + "FROM CLIENTES  LEFT JOIN CLIENTES_DOCUMENTOS ON CLIENTES_DOCUMENTOS.C_CLIENTE = CLIENTES.C_CLIENTE "
                             + " LEFT JOIN T_DOCUMENTOS ON T_DOCUMENTOS.C_DOCUMENTO = CLIENTES_DOCUMENTOS.C_DOCUMENTO "
                             + " WHERE (CLIENTES_DOCUMENTOS.C_DOCUMENTO =80 OR CLIENTES_DOCUMENTOS.C_DOCUMENTO=86) AND CLIENTES.C_CLIENTE = @C_CLIENTE";
 
                    SqlCommand Comando_cliente = new SqlCommand(Consulta, Conexion_cliente);
                    Comando_cliente.Parameters.AddWithValue("@C_CLIENTE", registro_partes["C_CLIENTE"]);
                    SqlDataReader registro_cliente = null;
                    Conexion_cliente.Open();
                    registro_cliente = Comando_cliente.ExecuteReader();
                    while (registro_cliente.Read())
                    {
                        // The document code is written as two digits, so 80 stays "80" and 6 would
                        // become "06".
                        dgPartes.Rows[i].Cells["TIPO"].Value = Convert.ToInt32(registro_cliente["C_DOCUMENTO"].ToString()).ToString("00");
                        dgPartes.Rows[i].Cells["DOCUMENTO"].Value = registro_cliente["NUMERO_DOC"].ToString().Trim();
                        // Surname, a space and names, cut to 20 characters: a 26-character result
                        // keeps its first 20.
                        string wnombre = registro_cliente["APELLIDO"].ToString().Trim()+ " " + registro_cliente["NOMBRES"].ToString().Trim();
                        if (wnombre.Length > 20)
                             wnombre =  wnombre.Substring(0,20);
                        dgPartes.Rows[i].Cells["RAZON_SOCIAL"].Value = wnombre;
                        // C_CONDICION_DGI equal to 1 gives "01", and any other integer gives "02".
                        // A non-numeric value throws.
                        if (Convert.ToInt32(registro_cliente["C_CONDICION_DGI"].ToString()) == 1)
                            dgPartes.Rows[i].Cells["CODIGO_CONDICION"].Value = "01"; // inscripto
                        else 
                            dgPartes.Rows[i].Cells["CODIGO_CONDICION"].Value = "02"; // no inscripto
                        
                    }

                    //Dirección
                    Conexion_cliente.Close();
                    // The join with PROVINCIAS supplies DESCRIPCION as the province name shown in
                    // the grid.
                    Consulta = "SELECT * FROM CLIENTES_DIRECCION, PROVINCIAS WHERE CLIENTES_DIRECCION.C_PROVINCIA = PROVINCIAS.C_PROVINCIA AND " +
                                " C_CLIENTE = @C_CLIENTE";

                    Comando_cliente = new SqlCommand(Consulta, Conexion_cliente);
                    Comando_cliente.Parameters.AddWithValue("@C_CLIENTE", registro_partes["C_CLIENTE"]);
                    registro_cliente = null;
                    Conexion_cliente.Open();
                    Comando_cliente.ExecuteNonQuery();
                    registro_cliente = Comando_cliente.ExecuteReader();
                    // The first address row fills the cells, with domicile and locality cut to 20
                    // characters. If that row is not type 4, the loop reads on and overwrites the
                    // cells, without cutting, until a type-4 row or the end. Rows of types 1, 4, 2
                    // therefore keep type 4, and rows of types 1, 2 keep type 2.
                    if (registro_cliente.HasRows)
                    {
                        registro_cliente.Read();
                        string Direccion = registro_cliente["CALLE_N_DEP"].ToString().Trim();
                        if (Direccion.Length > 20)
                            Direccion = Direccion.Substring(0, 20);
                        dgPartes.Rows[i].Cells["DOMICILIO"].Value = Direccion;
                        Direccion = registro_cliente["LOCALIDAD"].ToString().Trim();
                        if (Direccion.Length > 20)
                            Direccion = Direccion.Substring(0, 20);


                        dgPartes.Rows[i].Cells["LOCALIDAD"].Value = Direccion;
                        dgPartes.Rows[i].Cells["PROVINCIA"].Value = registro_cliente["DESCRIPCION"].ToString().Trim();
                        dgPartes.Rows[i].Cells["C_POSTAL"].Value = registro_cliente["C_POSTAL"].ToString().Trim();
                        dgPartes.Rows[i].Cells["C_PROVINCIA"].Value = registro_cliente["C_PROVINCIA"].ToString().Trim();
                        // The type test runs on the current row before Read, so a first row of
                        // type 4 skips the loop entirely.
                        while (Convert.ToInt32(registro_cliente["C_DIRECCION"].ToString()) != 4 && registro_cliente.Read())
                        {
                            dgPartes.Rows[i].Cells["DOMICILIO"].Value = registro_cliente["CALLE_N_DEP"].ToString().Trim();
                            dgPartes.Rows[i].Cells["LOCALIDAD"].Value = registro_cliente["LOCALIDAD"].ToString().Trim();
                            dgPartes.Rows[i].Cells["PROVINCIA"].Value = registro_cliente["DESCRIPCION"].ToString().Trim();
                            dgPartes.Rows[i].Cells["C_POSTAL"].Value = registro_cliente["C_POSTAL"].ToString().Trim();
                            dgPartes.Rows[i].Cells["C_PROVINCIA"].Value = registro_cliente["C_PROVINCIA"].ToString().Trim();
                            if (Convert.ToInt32(registro_cliente["C_DIRECCION"].ToString()) == 4) // tipo: fiscal
                                break;
                        }
                    }
                    Conexion_cliente.Close();

                }
                Conexion_partes.Close();
           }
            Conexion.Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The folder and row checks both run before any file is created, so a failure leaves no
        /// partial output.
        /// </summary>
        private void Exportacion_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\AFIP_PRESENTACIONES\EXPORTACIONES_A_SICORE"))
            {
                MessageBox.Show("No existe el directorio'"+Environment.NewLine + "" +
                Path.GetDirectoryName(Application.ExecutablePath)+ @"\AFIP_PRESENTACIONES\EXPORTACIONES_A_SICORE" +
                Environment.NewLine + @"NO SE PODRÁ EXPORTAR GENERE EL DIRECTORIO '\AFIP_PRESENTACIONES\EXPORTACIONES_A_SICORE'", "Directorio inexistente");

                return;
            }

            // Every row needs a non-empty domicile and locality; the first row missing either
            // stops the export and names that party.
            foreach(DataGridViewRow Fila in dgPartes.Rows)
            {
                if (Fila.Cells["DOMICILIO"].Value.ToString().Trim() == "" || 
                    Fila.Cells["LOCALIDAD"].Value.ToString().Trim() == "")
                {
                    MessageBox.Show("Se cancelará el proceso de exportación por que falta dirección de parte " +
                        Fila.Cells["RAZON_SOCIAL"].Value.ToString().Trim(), "Control de exportación");
                    return;
                }
            }

            // Year and month are concatenated without padding, so month 3 gives a name ending in
            // the year then "3", and month 11 ends in the year then "11".
            string Archivo = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\AFIP_PRESENTACIONES\EXPORTACIONES_A_SICORE\" + WEXPORT + WFecha.Year + WFecha.Month + ".txt";

            string Archivo_partes = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\AFIP_PRESENTACIONES\EXPORTACIONES_A_SICORE\" + WEXPORT + "_PARTES" + WFecha.Year+ WFecha.Month   + ".txt";
               
            string Regismon = "";
            string Regismon_partes = "";
            
            
            StreamWriter sw;
            // StreamWriter(path) creates or overwrites the file and writes UTF-8.
            sw = new StreamWriter(Archivo);

            StreamWriter sw_partes;
            sw_partes= new StreamWriter(Archivo_partes);

            foreach (DataGridViewRow Fila in dgPartes.Rows)
            {
               
                    // The record is built by concatenation. Trimmed fields depend on the fixed
                    // widths Load produced: a 2-character code and 10-character dates.
                    Regismon = Fila.Cells["CODIGO"].Value.ToString().Trim();  // Codigo de operación 
                    Regismon= Regismon + Fila.Cells["FECHA"].Value.ToString().Trim(); // Fecha de operación  dd/mm/aaaa+
                    Regismon = Regismon + Fila.Cells["NUMERO"].Value.ToString().PadLeft(16); // Numero de comprobante
                    // Removing "." and left-padding to 16 turns "1.234,50" into "1234,50" preceded
                    // by nine spaces.
                    Regismon = Regismon + Fila.Cells["BASE"].Value.ToString().Replace(".","").PadLeft(16); // Base de cálculo
                  Regismon = Regismon + Fila.Cells["CODIGO_IMPUESTO"].Value.ToString().Trim(); // Codigo impuesto
                  Regismon = Regismon + Fila.Cells["CODIGO_REGIMEN"].Value.ToString().Trim(); // Codigo regimen
                  Regismon = Regismon + Fila.Cells["CODIGO_OPERACION"].Value.ToString().Trim(); // Codigo operación
                  Regismon = Regismon + Fila.Cells["IMPORTE_ESCRITURA"].Value.ToString().Replace(".", "").PadLeft(14); // Importe del comprobante
                  Regismon = Regismon + Fila.Cells["FECHA_EMISION"].Value.ToString().Trim(); // Fecha de emisión
                  Regismon = Regismon + Fila.Cells["CODIGO_CONDICION"].Value.ToString().Trim(); // Código de conidción del sujeto
                  Regismon = Regismon + Fila.Cells["RETENCION_P"].Value.ToString().Trim(); // Retenciones practicadas
                  Regismon = Regismon + Fila.Cells["IMPORTE_RET"].Value.ToString().Replace(".", "").PadLeft(14); // Importe de la retencion 
                  // The exclusion text from Load is left-padded to 6 characters, for example
                  // "0,00" becomes two spaces plus "0,00".
                  Regismon=  Regismon +  Fila.Cells["PORCENTAJE_EXCLUSION"].Value.ToString().Trim().PadLeft(6); // % exclusión
                  // The bulletin date is always empty from Load, so this writes 10 spaces.
                  Regismon = Regismon + Fila.Cells["FECHA_BOLETIN"].Value.ToString().Trim().PadLeft(10); // Fecha de publicación en boletín
                  Regismon = Regismon + Fila.Cells["TIPO"].Value.ToString().Trim();//Tipo de documento
                  // Hyphens are removed before padding to 20, so "20-12345678-9" becomes the 11
                  // digits preceded by nine spaces.
                  Regismon = Regismon + Fila.Cells["DOCUMENTO"].Value.ToString().Replace("-","").PadLeft(20); // número de documento
                // The trailing fields are constants: 14 zeros, 30 spaces, "0", then two blocks of
                // 11 spaces.
                Regismon= Regismon + "00000000000000";//Fecha de emisión del certificado original // no se usa
                Regismon = Regismon + "".PadLeft(30); // número de certificado original, no se usa
                Regismon = Regismon + "0"; // Denebaje del impuesto
                Regismon = Regismon + "".PadLeft(11); // Código de jurisdicción
                Regismon = Regismon + "".PadLeft(11); // Campo de contiliación
                sw.WriteLine(Regismon);

                // Left-padding to 11 does not shorten a longer document, so the record grows in
                // that case.
                Regismon_partes = Fila.Cells["DOCUMENTO"].Value.ToString().Replace("-", "").PadLeft(11);//cuit del sujeto
                string WSoloNumeros;
                WSoloNumeros = Clases.Varias.SoloNumerosLetras(Fila.Cells["RAZON_SOCIAL"].Value.ToString().Trim());
                // Each text field passes through Clases.Varias.SoloNumerosLetras and is padded
                // then cut to exactly 20 characters. It is uppercased before the vowel and Ñ
                // replacements, so lowercase accented letters are also replaced.
                Regismon_partes = Regismon_partes + WSoloNumeros.PadRight(20).Substring(0, 20).ToUpper().Replace("Á","A").Replace("É", "E").Replace("Í", "I").Replace("Ó", "O").Replace("Ú", "U").Replace("Ñ", "N");// apellido y nombres /razon social
                WSoloNumeros = Clases.Varias.SoloNumerosLetras(Fila.Cells["DOMICILIO"].Value.ToString().Trim());
                Regismon_partes = Regismon_partes + WSoloNumeros.PadRight(20).Substring(0, 20).ToUpper().Replace("Á", "A").Replace("É", "E").Replace("Í", "I").Replace("Ó", "O").Replace("Ú", "U").Replace("Ñ", "N"); // domicilio
                WSoloNumeros = Clases.Varias.SoloNumerosLetras(Fila.Cells["LOCALIDAD"].Value.ToString().Trim());
                Regismon_partes = Regismon_partes + WSoloNumeros.PadRight(20).Substring(0, 20).ToUpper().Replace("Á", "A").Replace("É", "E").Replace("Í", "I").Replace("Ó", "O").Replace("Ú", "U").Replace("Ñ", "N");  // localidad
                // The value gets two digits, so "2" becomes "02". The earlier domicile check
                // ensures this cell is filled, because Load sets DOMICILIO only together with
                // C_PROVINCIA.
                Regismon_partes = Regismon_partes + Convert.ToInt32(Fila.Cells["C_PROVINCIA"].Value).ToString("00"); //Código de provincia
                WSoloNumeros = Clases.Varias.SoloNumerosLetras(Fila.Cells["C_POSTAL"].Value.ToString().Trim());
                // The trimmed postal code is right-padded to 8 characters.
                Regismon_partes = Regismon_partes + Fila.Cells["C_POSTAL"].Value.ToString().Trim().PadRight(8); // código postal
                Regismon_partes = Regismon_partes + Fila.Cells["TIPO"].Value.ToString().Trim();//Tipo de documento
                sw_partes.WriteLine(Regismon_partes);

            }
            // Closing flushes both writers; the files are complete only after these calls.
            sw.Close();
            sw_partes.Close();
             MessageBox.Show("Datos Exportados correctamente con los siguientes nombres"+Environment.NewLine+
                Path.GetDirectoryName(Application.ExecutablePath) + @"\AFIP_PRESENTACIONES\EXPORTACIONES_A_SICORE\" + WEXPORT + WFecha.Year + WFecha.Month + ".txt"+Environment.NewLine +
                Path.GetDirectoryName(Application.ExecutablePath) + @"\AFIP_PRESENTACIONES\EXPORTACIONES_A_SICORE\" + WEXPORT + "_PARTES" + WFecha.Year+ WFecha.Month  + ".txt");
        }

        /// <summary>
        /// Uses the same folder check as the text export but no address check, so rows without an
        /// address are exported as they are.
        /// </summary>
        private void ImpExcel_Click(object sender, EventArgs e)
        {
            string Directorio = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\AFIP_PRESENTACIONES\EXPORTACIONES_A_SICORE";
            if (!Directory.Exists(Directorio))
            {
                MessageBox.Show("No existe el directorio'" + Environment.NewLine + Directorio +
                Environment.NewLine + @"NO SE PODRÁ EXPORTAR GENERE EL DIRECTORIO '\AFIP_PRESENTACIONES\EXPORTACIONES_A_SICORE'", "Directorio inexistente");
                return;
            }

            // Las mismas filas que la exportación a TXT, una columna por cada columna de la grilla
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, object>> Filas = new System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, object>>();
            PB.Visible = true;
            // The maximum is one more than the row count, so the final value never exceeds it,
            // even with zero rows.
            PB.Maximum = dgPartes.Rows.Count + 1;
            PB.Value = 0;
            foreach (DataGridViewRow Fila in dgPartes.Rows)
            {
                System.Collections.Generic.Dictionary<string, object> WFila = new System.Collections.Generic.Dictionary<string, object>();
                // Each row becomes a dictionary keyed by column header text, including the hidden
                // C_PROVINCIA column. Null cells become empty strings through Convert.ToString.
                foreach (DataGridViewColumn Columna in dgPartes.Columns)
                    WFila[Columna.HeaderText] = Convert.ToString(Fila.Cells[Columna.Index].Value).Trim();
                Filas.Add(WFila);
                PB.Value += 1;
            }

            string Archivo = Directorio + @"\" + WEXPORT + WFecha.Year + WFecha.Month + ".xlsx";
            // The sheet name is cut to 31 characters, the Excel limit. The call writes header text
            // as the first row, uses XLSX format, and overwrites an existing file of the same
            // name.
            MiniExcelLibs.MiniExcel.SaveAs(Archivo, Filas, true, WEXPORT.Length > 31 ? WEXPORT.Substring(0, 31) : WEXPORT, MiniExcelLibs.ExcelType.XLSX, null, true);
            PB.Visible = false;
            MessageBox.Show("Datos Exportados correctamente con el siguiente nombre" + Environment.NewLine + Archivo);
        }
    }
}
