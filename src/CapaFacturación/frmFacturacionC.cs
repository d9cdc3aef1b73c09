/*
 * Runs a type C invoicing form: it builds a comprobante header (customer, document, date), a grid
 * of charge lines in dtMov, a grid of other taxes in dtOtros and a three-row totals grid, then
 * saves all of it in one SQL transaction. Load reads the billing-company settings to hide unused
 * fields and set the earliest date. It then either prefills from a client, a parte and an asunto,
 * or reloads a saved comprobante for editing. Every path that adds a line fills the entry boxes,
 * runs Control_Linea to compute the subtotal and Confirmar_Linea_C to append the row, and every
 * grid change ends in Control_Total, which rewrites the totals rows by fixed index. The W-prefixed
 * fields hold the constructor arguments and in-between state, such as WSUBTOTAL from line
 * calculation to row insertion and WC_TRIBUTO from tax lookup to tax row insertion.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading;

namespace VelsaRa.CapaFacturación
{
    public partial class frmFacturacionC : Form
    {
        /// <summary>
        /// Runs once when the form opens, and its order matters because later steps read what
        /// earlier ones set. The title chosen by the tipo switch is later extended with the CUIT.
        /// WDefault_Cantidad and WDefault_Unidad must be read before Limpio_linea applies them. The
        /// three totals rows must exist before any line-loading path calls Control_Total.
        /// </summary>
        void frmFacturacion_Load(object sender, EventArgs e)
        {
            // Codes 15, 11, 12 and 13 pick the window title and the boxed type label; any other
            // code leaves the designer texts "Facturación" and "C" in place.
            switch (WTipoComprobante)
            {
                case 15:
                    this.Text = "RECIBO";
                    LTipo.Text = "Recibo" + Environment.NewLine + "C";
                    break;
                case 11:
                    this.Text = "FACTURA";
                    LTipo.Text = "Factura" + Environment.NewLine + "C";
                    break;
                case 12:
                    this.Text = "NOTA DE DÉBITO";
                    LTipo.Text = "Nota de débito" + Environment.NewLine + "C";
                    break;
                case 13:
                    this.Text = "NOTA DE CRÉDITO";
                    LTipo.Text = "Nota de Crédito" + Environment.NewLine + "C";
                    break;
            }

            // Description cells wrap and the column fills the spare width, so a long description
            // makes its row taller instead of being cut off.
            dtMov.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dtMov.Columns["DESCRIPCION"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dtMov.Columns["DESCRIPCION"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // Defaults before any customer data: provincia 1 and condición 5. The condición
            // handler is called directly so comboDocumento is filled for condición 5 whether or
            // not setting SelectedValue raised the event.
            comboPcia.SelectedValue = 1;
            comboCondicionDGI.SelectedValue = 5;
            comboCondicionDGI_SelectedIndexChanged(comboCondicionDGI, EventArgs.Empty);
            lTotal.Text = "Subtotal";

            string queryString;
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader dr = null;
            SqlCommand cmm = null;

            lTotal.Text = "Subtotal";
            // The totals grid gets exactly three rows in a fixed order: 0 subtotal, 1 other taxes,
            // 2 total. Factura_C writes them and ConfirmarF_Click reads them by these indexes, so
            // adding or reordering rows here breaks both.
            dtTotales.Rows.Add();
            dtTotales.Rows[0].Cells["C_IVA"].Value = 98;
            dtTotales.Rows[0].Cells["TDESCRIPCION"].Value = "Subtotal";

            dtTotales.Rows.Add();
            dtTotales.Rows[0].Cells["C_IVA"].Value = 97;
            dtTotales.Rows[1].Cells["TDESCRIPCION"].Value = "Importe otros tributos";

            dtTotales.Rows.Add();
            dtTotales.Rows[0].Cells["C_IVA"].Value = 99;
            dtTotales.Rows[2].Cells["TDESCRIPCION"].Value = "Importe Total";


            // Reads the settings row of the billing company. If no row matches, nothing is hidden,
            // both defaults stay 0 and WPIDE_CAE stays false.
            queryString = "SELECT * From DATOS_FACTURACION where C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION;
            cmm = new SqlCommand(queryString, cnn);
            dr = null;

            cnn.Open();
            dr = cmm.ExecuteReader();
            if (dr.HasRows)  // si encontró un registro con ese nombre
            {
                dr.Read();
                lPuntoVenta.Text = dr["PUNTO_VENTA"].ToString();
                // Each false flag hides the matching entry box, label and grid columns; hiding
                // CANTIDAD also hides SUBTOTAL. Hidden boxes are still read by Control_Sin_IVA, so
                // a hidden quantity box keeps the value Limpio_linea gives it, WDefault_Cantidad,
                // and every price is multiplied by that default.
                if (!Convert.ToBoolean(dr["CODIGO"].ToString()))
                {
                    dtMov.Columns["CODIGO"].Visible = false;
                    textCODIGO.Visible = false;
                    lCodigo.Visible = false;
                }
                if (!Convert.ToBoolean(dr["UNIDAD_MEDIDA"].ToString()))
                {
                    comboUNIDAD.Visible = false;
                    lUnidad.Visible = false;
                    dtMov.Columns["C_UNIDAD_MEDIDA"].Visible = false;
                    dtMov.Columns["UNIDAD"].Visible = false;
                }
                if (!Convert.ToBoolean(dr["CANTIDAD"].ToString()))
                {
                    lCantidad.Visible = false;
                    textCANTIDAD.Visible = false;
                    dtMov.Columns["CANTIDAD"].Visible = false;
                    dtMov.Columns["SUBTOTAL"].Visible = false;
                }
                if (!Convert.ToBoolean(dr["BONIFICACION"].ToString()))
                {
                    lPorcBonif.Visible = false;
                    textBONIFICACION.Visible = false;
                    lBonif.Visible = false;
                    textIMPORTE_BONIFICACION.Visible = false;
                    dtMov.Columns["BONIFICACION"].Visible = false;
                    dtMov.Columns["IMPORTE_BONIFICACION"].Visible = false;
                }
                // These defaults feed Limpio_linea, which puts them back into cantidad and unidad
                // after every added line.
                WDefault_Cantidad = Convert.ToInt32(dr["DEFAULT_CANTIDAD"].ToString());
                WDefault_Unidad = Convert.ToInt32(dr["DEFAULT_UNIDAD_MEDIDA"].ToString());
                string xx = dr["CUIT"].ToString();
                 // Mask characters are stripped before parsing and the custom format puts the
                 // dashes back: "20-12345678-9" becomes 20123456789 and prints as "20-12345678-9",
                 // because the leftmost # takes all extra digits.
                 xx = xx.Replace("(", "").Replace(")", "").Replace("_", "").Replace(",", "").Replace("-", "");
                 long WCUIT = Convert.ToInt64(xx.ToString());
                this.Text = this.Text + " CUIT N° " + WCUIT.ToString("#-########-#");
                // ConfirmarF_Click reads this flag to decide whether the CAE request runs after a
                // save.
                WPIDE_CAE = Convert.ToBoolean(dr["PIDE_CAE"].ToString());
            }
            // Applied even when no settings row was found, in which case value 0 is selected.
            comboUNIDAD.SelectedValue = WDefault_Unidad;
            cnn.Close();

            // Cargo quien fue el ultimo
            queryString = "SELECT MAX(FECHA) AS FECHA From FACTURAS_C WHERE C_DATOS_FACTURACION = " + Convert.ToInt32(WC_DATOS_FACTURACION);
            // MAX always returns one row, so HasRows is true even when the company has no
            // invoices. The NULL date then reads as an empty string and the floor becomes ten days
            // before today; otherwise the picker cannot go below the company's latest invoice
            // date.
            cmm = new SqlCommand(queryString, cnn);
            dr = null;
            cnn.Open();
            dr = cmm.ExecuteReader();
            if (dr.HasRows)  // si encontró un registro con ese nombre
            {
                dr.Read();
                if (dr["FECHA"].ToString() == "" || dr["FECHA"].ToString() == null)
                    FComprobante.MinDate = DateTime.Now.AddDays(-10);
                else FComprobante.MinDate = Convert.ToDateTime(dr["FECHA"].ToString());
            }
            cnn.Close();

            FComprobante.Value = DateTime.Now;
            // Clears the entry row with the defaults just read, before any prefill path writes
            // into it.
            Limpio_linea();
            // WTipo picks the mode. "A" and "CLIENTE" start a new comprobante for an asunto,
            // prefilled from the client and, when WParte is set, from that parte. "INGRESO"
            // reloads the comprobante whose ID_FACTURA is WNumero. Any other value leaves an empty
            // form.
            switch (WTipo)
            {
                case "A":
                case "CLIENTE":
                    this.Text = this.Text + " del ASUNTO " + WC_ASUNTO;
                    if (WC_CLIENTE != 0)
                    {
                        // Client data comes first, so Cargo_Parte fills the razón social only when
                        // the client left it empty.
                        Cargo_Cliente();
                        if (textCODIGO.Visible)
                        {
                            textCODIGO.Focus();
                        }
                        else
                        {
                            textDESCRIPCION.Focus();
                        }
                    }
                    if (WParte != 0)
                        Cargo_Parte();
                    break;
                case "INGRESO":
                    this.Text = "Modificación de Comprobante";
                    Carga_de_Comprobante();
                    break;
            }
        }

        /// <summary>
        /// Rebuilds a saved comprobante from FACTURAS_C, its detail lines, its asunto link and its
        /// other taxes, so ConfirmarF_Click can rewrite it in INGRESO mode. The stored billing
        /// company, type, concept and client replace the values given to the constructor.
        /// </summary>
        private void Carga_de_Comprobante()
        {
            string queryString;
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);

            queryString = "SELECT * from FACTURAS_C WHERE ID_FACTURA = " + WNumero;
            SqlCommand cmm = new SqlCommand(queryString, cnn);
            SqlDataReader dr = null;

            cnn.Open();
            dr = cmm.ExecuteReader();
            while (dr.Read())
            {
                // MinDate is lowered to the stored date before Value is assigned. Load had already
                // raised the floor to the latest invoice date, which can be later than this
                // comprobante's date and would put the stored value out of range.
                FComprobante.MinDate = Convert.ToDateTime(dr["FECHA"].ToString());
                WC_DATOS_FACTURACION = Convert.ToInt32(dr["C_DATOS_FACTURACION"].ToString());
                FComprobante.Value = Convert.ToDateTime(dr["FECHA"].ToString());
                WC_NOTARIO = Convert.ToInt32(dr["C_NOTARIO"].ToString());
                WTipoComprobante = Convert.ToInt32(dr["C_TIPO_AFIP"].ToString());
                WC_CONCEPTO_AFIP = Convert.ToInt32(dr["C_CONCEPTO_AFIP"].ToString());
                // Punto de venta is shown with four digits, e.g. 3 as "0003"; ConfirmarF_Click
                // parses this label back with Convert.ToInt32.
                lPuntoVenta.Text = (Convert.ToInt32(dr["PUNTO_VENTA"].ToString())).ToString("D4");
                WC_CLIENTE = Convert.ToInt32(dr["C_CLIENTE"].ToString());
                textRAZON_SOCIAL.Text = dr["RAZON_SOCIAL"].ToString();
                textDIRECCION.Text = dr["DIRECCION"].ToString();
                textLOCALIDAD.Text = dr["LOCALIDAD"].ToString();
                comboPcia.SelectedValue = Convert.ToInt32(dr["C_PROVINCIA"].ToString());
                // Condición is set and its handler called before the stored C_DOCUMENTO is
                // selected. The handler rebuilds the document list and picks its own default, so
                // in the reverse order the stored document would be overwritten.
                comboCondicionDGI.SelectedValue = Convert.ToInt32(dr["C_CONDICION_DGI"].ToString());
                comboCondicionDGI_SelectedIndexChanged(comboCondicionDGI, EventArgs.Empty);
                comboDocumento.SelectedValue = Convert.ToInt32(dr["C_DOCUMENTO"].ToString());
                textDOCUMENTO.Text = dr["NRO_DOCUMENTO"].ToString();
                // A non-empty CAE marks an authorized comprobante. Line entry is disabled,
                // Confirmar and the tools menu are hidden, and the label shows punto de venta and
                // number, e.g. 3 and 125 as "0003-00000125".
                if (dr["CAE"].ToString() != "")
                {
                    panel1.Enabled = false;
                    lNroComprobante.Text = "Número de comprobante";
                    lPuntoVenta.Text = Convert.ToInt32(dr["PUNTO_VENTA"]).ToString("D4") + "-" + Convert.ToInt32(dr["NRO_COMPROBANTE"]).ToString("D8");
                    ConfirmarF.Visible = false;
                    Herramientas.Visible = false;
                }
                else
                {
                    // For a comprobante still without CAE, the earliest allowed date is the later
                    // of ten days ago and the latest FECHA in FACTURAS_C, read here across all
                    // billing companies. If the stored date falls below it, the picker floor is
                    // raised and a message names the limit.
                    DateTime fechaMIN, fechaFAC, fechaMAX;
                    fechaMIN = DateTime.Now.AddDays(-10);
                    fechaFAC = DateTime.Now.AddDays(-10);
                    fechaMAX = DateTime.Now.AddDays(-10);
                    SqlConnection cn = new SqlConnection(Program.Variables.WBaseMG);
                    queryString = "SELECT MAX(FECHA) AS FECHA from FACTURAS_C";
                    SqlCommand com = new SqlCommand(queryString, cn);
                    SqlDataReader dr1 = null;
                    cn.Open();
                    dr1 = com.ExecuteReader();
                    while (dr1.Read())
                    {
                        if (dr1["FECHA"].ToString() != "" && dr1["FECHA"].ToString() != null)
                        {
                            fechaFAC = Convert.ToDateTime(dr1["FECHA"].ToString());
                        }
                    }
                    cn.Close();
                    // fechaMAX stays at ten days ago unless the latest invoice is newer. Example:
                    // if ten days ago is the 1st and the latest invoice is dated the 5th, the
                    // floor becomes the 5th and the message quoting that invoice date is shown.
                    if (fechaFAC > fechaMIN)
                        fechaMAX = fechaFAC;

                    if (Convert.ToDateTime(dr["FECHA"].ToString()) < fechaMAX)
                    {
                        FComprobante.MinDate = fechaMAX;
                        if (fechaFAC > fechaMIN)
                            MessageBox.Show("Fecha de factura es menor a úlima factura." + fechaFAC.ToShortDateString() + Environment.NewLine + "Cambiar fecha de factura" + Environment.NewLine + "La fecha debe ser mayor o igual a " + fechaFAC.ToShortDateString(), "Error Factura");
                        else
                            MessageBox.Show("Fecha de factura está vencida." + Environment.NewLine + "Cambiar fecha de factura" + Environment.NewLine + "La fecha debe ser mayor o igual a " + fechaFAC.ToShortDateString(), "Error Factura");
                    }
                }
            }
            cnn.Close();


            // Detail lines are joined to their concept for the description and replayed through
            // the entry boxes, so Control_Linea recomputes each one. The unit column takes
            // whatever comboUNIDAD holds at that moment, and a line whose recomputed subtotal is 0
            // is not added back.
            queryString = "SELECT FACTURAS_DETALLE_C.*, T_CONCEPTOS_FACTURACION.DESCRIPCION " +
            "from FACTURAS_DETALLE_C, T_CONCEPTOS_FACTURACION " +
            "WHERE FACTURAS_DETALLE_C.CODIGO = T_CONCEPTOS_FACTURACION.C_CONCEPTO_FACTURACION AND C_FACTURA = " + WNumero;
            cmm = new SqlCommand(queryString, cnn);
            dr = null;

            cnn.Open();
            dr = cmm.ExecuteReader();
            while (dr.Read())
            {
                textCODIGO.Text = dr["CODIGO"].ToString();
                textDESCRIPCION.Text = dr["DESCRIPCION"].ToString();
                textCANTIDAD.Text = dr["CANTIDAD"].ToString();
                textPRECIO_UNITARIO.Text = Convert.ToDecimal(dr["PRECIO_UNITARIO"].ToString()).ToString("N2");
                textBONIFICACION.Text = Convert.ToDecimal(dr["BONIFICACION"].ToString()).ToString("N2");
                textIMPORTE_BONIFICACION.Text = Convert.ToDecimal(dr["IMPORTE_BONIFICACION"].ToString()).ToString("N2");
                textSUBTOTAL_IVA.Text = "0";

                Control_Linea();
                Confirmar_Linea_C();

            }
            cnn.Close();

            // CARGO QUE ASUNTO TIENE LA FACTURA
            queryString = "SELECT * from ASUNTOS_FACTURA WHERE ID_FACTURA = " + WNumero + " AND TIPO = 'C'";
            // Asunto links are stored with type 'C'. If several rows match, the last one read
            // stays in WC_ASUNTO, which ConfirmarF_Click writes back.
            cmm = new SqlCommand(queryString, cnn);
            dr = null;

            cnn.Open();
            dr = cmm.ExecuteReader();
            while (dr.Read())
            {
                WC_ASUNTO = Convert.ToInt32(dr["C_ASUNTO"].ToString());
            }
            cnn.Close();

            // Taxes load last; Tomar_Tributos ends with Control_Total, which then sums both filled
            // grids.
            Tomar_Tributos();
        }

        /// <summary>
        /// Fills the razón social from the parte only when it is still empty, as "APELLIDO NOMBRES"
        /// trimmed. It then adds the asunto's pending concepts and taxes for this parte.
        /// </summary>
        void Cargo_Parte()
        {
            if (textRAZON_SOCIAL.Text.Trim() == "")
            {
                SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);

                string queryString = "select * from PARTES WHERE ID_PARTE = " + WParte;
                SqlCommand cmd = new SqlCommand(queryString, cnn);
                SqlDataReader dr = null;

                cnn.Open();
                dr = cmd.ExecuteReader();
                if (dr.HasRows)  // si encontró un registro con ese nombre
                {
                    while (dr.Read())
                    {
                        textRAZON_SOCIAL.Text =(dr.GetString(dr.GetOrdinal("APELLIDO")).ToString() +" "+ dr.GetString(dr.GetOrdinal("NOMBRES")).ToString()).Trim();
                    }
                }
                cnn.Close();
            }

            // Only types 11 and 15 (factura and recibo in Load's switch) get prefilled charges;
            // notes of debit or credit start with no lines.
            if (WTipoComprobante == 11 || WTipoComprobante == 15)
            {
                Tomar_Concepto_Asuntos();
                Tomar_Asuntos_Tributos();
            }
        }

        /// <summary>
        /// Fills the header from three sources in turn: TraerClientes for name and condición,
        /// TraerClientesDireccion for the address, and CLIENTES_DOCUMENTOS for the document. If the
        /// first returns no rows the method returns at once and the other two are not read.
        /// </summary>
        void Cargo_Cliente()
        {
            try
            {
                SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand command = new SqlCommand("TraerClientes", cnn);
                SqlDataReader dataReader = null;

                command.CommandType = CommandType.StoredProcedure;

                // parámetro para el StoresProcedure
                command.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_CLIENTE;

                cnn.Open();
                dataReader = command.ExecuteReader();
                if (dataReader.HasRows)  // si encontró un registro con ese nombre
                {
                    while (dataReader.Read())
                    {
                        textRAZON_SOCIAL.Text = dataReader["PREFIJO"].ToString();
                        // Setting condición raises comboCondicionDGI_SelectedIndexChanged, which
                        // reloads comboDocumento and selects its default. The document query below
                        // runs afterwards, so its value is the one that stays.
                        comboCondicionDGI.SelectedValue = Convert.ToInt32(dataReader["C_CONDICION_DGI"].ToString());
                    }
                    dataReader.Close();
                }
                else
                {
                    return;
                }
                cnn.Close();

                // DATOS DEL CLIENTE
                command = new SqlCommand("TraerClientesDireccion", cnn);
                dataReader = null;

                command.CommandType = CommandType.StoredProcedure;

                // parámetro para el StoresProcedure
                command.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_CLIENTE;

                cnn.Open();
                dataReader = command.ExecuteReader();
                if (dataReader.HasRows)  // si encontró un registro con ese nombre
                {
                    dataReader.Read();
                    // Only the first address row is read, and street and locality are trimmed.
                    textDIRECCION.Text = dataReader["CALLE_N_DEP"].ToString().Trim();
                    textLOCALIDAD.Text = dataReader["LOCALIDAD"].ToString().Trim();
                    comboPcia.SelectedValue = Convert.ToInt32(dataReader["C_PROVINCIA"].ToString());
                }
                dataReader.Close();
                cnn.Close();


                // Documentación
                string queryString = "select CLIENTES_DOCUMENTOS.* "+
                "from CLIENTES_DOCUMENTOS, T_DOCUMENTOS " +
                "WHERE C_CLIENTE = " + WC_CLIENTE + " " +
                "AND CLIENTES_DOCUMENTOS.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO " +
                "ORDER BY DGI DESC";
                // ORDER BY DGI DESC with a single Read takes the client's document whose type has
                // the highest DGI value. Its DESCRIPCION column holds the number placed in
                // textDOCUMENTO.
                command = new SqlCommand(queryString, cnn);
                dataReader = null;

                cnn.Open();
                dataReader = command.ExecuteReader();
                if (dataReader.HasRows)
                {
                    dataReader.Read();
                    comboDocumento.SelectedValue = Convert.ToInt32(dataReader["C_DOCUMENTO"].ToString());
                    textDOCUMENTO.Text = dataReader["DESCRIPCION"].ToString();
                }

                cnn.Close();
            }
            finally
            {

            }
        }

        /// <summary>
        /// The button path into the same line confirmation used by reloads, imports and asunto
        /// prefill.
        /// </summary>
        private void Agregar_Click(object sender, EventArgs e)
        {
            Confirmar_Linea_C();
        }

        /// <summary>
        /// Appends the entry row to dtMov only when Control_Linea leaves a positive subtotal. A
        /// zero or negative result, including the bonus-over-100 case, sends focus back to cantidad
        /// and keeps the fields. The SUBTOTAL cell gets WSUBTOTAL, the decimal from
        /// Control_Sin_IVA, rather than formatted text.
        /// </summary>
        void Confirmar_Linea_C()
        {
            Control_Linea();

            if (Convert.ToDecimal(textSUBTOTAL_IVA.Text) <= 0)
            {
                textCANTIDAD.Focus();
            }
            else
            {
                // The other cells get the box texts as Control_Sin_IVA formatted them, e.g.
                // "1.234,50" for a price.
                int i = dtMov.Rows.Add();
                dtMov.Rows[i].Cells["CODIGO"].Value = textCODIGO.Text;
                
                dtMov.Rows[i].Cells["DESCRIPCION"].Value = textDESCRIPCION.Text.Trim();
                dtMov.Rows[i].Cells["CANTIDAD"].Value = textCANTIDAD.Text;
                dtMov.Rows[i].Cells["UNIDAD"].Value = comboUNIDAD.Text;
                dtMov.Rows[i].Cells["C_UNIDAD_MEDIDA"].Value = comboUNIDAD.SelectedValue.ToString();
                dtMov.Rows[i].Cells["CANTIDAD"].Value = textCANTIDAD.Text;
                dtMov.Rows[i].Cells["PRECIO_UNITARIO"].Value = textPRECIO_UNITARIO.Text;
                dtMov.Rows[i].Cells["BONIFICACION"].Value = textBONIFICACION.Text;
                dtMov.Rows[i].Cells["IMPORTE_BONIFICACION"].Value = textIMPORTE_BONIFICACION.Text;
                dtMov.Rows[i].Cells["SUBTOTAL"].Value = WSUBTOTAL;

                // The fields are cleared before totals are recomputed; Control_Total reads only
                // the grids, so the cleared boxes do not affect it.
                Limpio_linea();
                Control_Total();
                if (textCODIGO.Visible)
                    textCODIGO.Focus();
                else
                    textDESCRIPCION.Focus();
            }
        }

        /// <summary>
        /// Every change to dtMov or dtOtros ends here.
        /// </summary>
        void Control_Total()
        {
            Factura_C();
        }

        /// <summary>
        /// Sums the SUBTOTAL cells of dtMov and the OIMPORTE cells of dtOtros and writes subtotal,
        /// other taxes and their sum into totals rows 0, 1 and 2. Example: lines of 270 and 100 and
        /// one tax of 15 give 370, 15 and 385. OIMPORTE cells hold N2 text, which is parsed with
        /// the current culture.
        /// </summary>
        private void Factura_C()
        {
            // **********************************
            // INICIALIZACION
            decimal SUBTOTAL = 0;
            decimal TOTAL = 0;
            decimal OTROS_TRIBUTOS = 0;
            
            // **************************************************************
            // CALCULO EL TOTAL Y LOS SUBTOTALES PARA PASAR A CARGO DE TOTALES
            // **************************************************************
            for (int i = 0; i < dtMov.RowCount; i++)
            {
               SUBTOTAL = SUBTOTAL + Convert.ToDecimal(dtMov.Rows[i].Cells["SUBTOTAL"].Value);
            }
            for (int i = 0; i < dtOtros.RowCount; i++)
            {
                OTROS_TRIBUTOS = OTROS_TRIBUTOS + Convert.ToDecimal(dtOtros.Rows[i].Cells["OIMPORTE"].Value);
            }

            TOTAL = SUBTOTAL + OTROS_TRIBUTOS;

            dtTotales.Rows[0].Cells["TTOTAL"].Value = SUBTOTAL;
            dtTotales.Rows[1].Cells["TTOTAL"].Value = OTROS_TRIBUTOS;
            dtTotales.Rows[2].Cells["TTOTAL"].Value = TOTAL;
        }

        /// <summary>
        /// Resets the entry row to the billing defaults and collapses textDESCRIPCION back to one
        /// line, undoing the growth done in textDESCRIPCION_TextChanged.
        /// </summary>
        private void Limpio_linea()
        {
            textCODIGO.Text = "";
            textDESCRIPCION.Text = "";
            // Cantidad restarts at the company default, so with the quantity box hidden every line
            // still multiplies by this value.
            textCANTIDAD.Text = Convert.ToString(WDefault_Cantidad);
            comboUNIDAD.SelectedValue = WDefault_Unidad;
            textPRECIO_UNITARIO.Text = "";
            textBONIFICACION.Text = "";
            textSUBTOTAL_IVA.Text = "";
            textIMPORTE_BONIFICACION.Text = "";
            textPRECIO_UNITARIO.Text = "";

            textDESCRIPCION.Height = textCANTIDAD.Height;
            textDESCRIPCION.ScrollBars = ScrollBars.None;

            textCODIGO.Focus();
        }

        /// <summary>
        /// Enter moves to bonificación, or to the add button when bonificación is hidden. Other
        /// keys are filtered: backspace passes, '.' is turned into ',', and then only digits or the
        /// culture's decimal separator are kept. On a culture whose separator is ',' typing 12.5
        /// gives 12,5.
        /// </summary>
        private void textPRECIO_UNITARIO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                if (textBONIFICACION.Visible)
                    textBONIFICACION.Focus();
                else
                    Agregar.Focus();
            }
            if (Convert.ToInt32(e.KeyChar) == 8)
            {
                e.Handled = false;
                return;
            }
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
                e.Handled = false;
            }
            CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == ci.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Same character filter as the price box; Enter goes straight to the add button.
        /// </summary>
        private void textBONIFICACION_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                Agregar.Focus();
            }

            if (Convert.ToInt32(e.KeyChar) == 8)
            {
                e.Handled = false;
                return;
            }
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
                e.Handled = false;
            }
            CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == ci.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;

        }

        private void textCODIGO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                textDESCRIPCION.Focus();
        }

        /// <summary>
        /// Enter skips comboUNIDAD when the billing settings hide it. The character filter below
        /// still runs for Enter and leaves the key handled.
        /// </summary>
        private void textCANTIDAD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                if (comboUNIDAD.Visible)
                    comboUNIDAD.Focus();
                else textPRECIO_UNITARIO.Focus();
                e.Handled = false;
            }

            if (Convert.ToInt32(e.KeyChar) == 8)
            {
                e.Handled = false;
                return;
            }
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
                e.Handled = false;
            }
            CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == ci.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void comboUNIDAD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                textPRECIO_UNITARIO.Focus();
        }

        /// <summary>
        /// Recomputes the line when cantidad loses focus, so the subtotal box is current before
        /// Agregar is pressed.
        /// </summary>
        private void textCANTIDAD_Validated(object sender, EventArgs e)
        {
            Control_Linea();
        }

        /// <summary>
        /// All line recalculation passes through here to Control_Sin_IVA.
        /// </summary>
        private void Control_Linea()
        {
            Control_Sin_IVA();
        }

        /// <summary>
        /// Normalizes the four entry boxes, computes WSUBTOTAL as cantidad × precio minus the bonus
        /// percent, and writes the values back formatted. Example: 2 × 150,00 with 10 % gives 300,
        /// a bonus of 30,00 and a subtotal of 270,00. Non-numeric input becomes 0, so an empty
        /// price gives a zero subtotal, which Confirmar_Linea_C refuses.
        /// </summary>
        private void Control_Sin_IVA()
        {
            if (Clases.Varias.EsNumero(textCANTIDAD.Text) == false)
                textCANTIDAD.Text = "0";
            if (Clases.Varias.EsNumero(textPRECIO_UNITARIO.Text) == false)
            {
                textPRECIO_UNITARIO.Text = "0";
            }

            if (Clases.Varias.EsNumero(textBONIFICACION.Text) == false)
                textBONIFICACION.Text = "0";

            if (Clases.Varias.EsNumero(textIMPORTE_BONIFICACION.Text) == false)
                textIMPORTE_BONIFICACION.Text = "0";

            // Dots are removed because N2 text uses them as group separators on a ',' decimal
            // culture: "1.234,50" becomes "1234,50" and parses as 1234.5.
            decimal WWCANTIDAD = Convert.ToDecimal(textCANTIDAD.Text.Replace(".",""));
            decimal WWPRECIO_UNITARIO = Convert.ToDecimal(textPRECIO_UNITARIO.Text.Replace(".", ""));
            decimal WWBONIFICACION = Convert.ToDecimal(textBONIFICACION.Text.Replace(".", ""));
            
            // A bonus above 100 stops here and sets the subtotal text to "0", which blocks the
            // line in Confirmar_Linea_C; WSUBTOTAL keeps its previous value.
            if (WWBONIFICACION > 100)
            {
                MessageBox.Show("Bonificación no debe superar el 100(Cien) porciento");
                textBONIFICACION.Focus();
                textSUBTOTAL_IVA.Text = "0";
                return;
            }

            WSUBTOTAL = 0;
            decimal IMPORTE_BONIFICACION;

            WSUBTOTAL = WWCANTIDAD * WWPRECIO_UNITARIO;

            if (WWBONIFICACION > 0)
            {
                IMPORTE_BONIFICACION = WSUBTOTAL * WWBONIFICACION / 100;
                WSUBTOTAL = WSUBTOTAL - IMPORTE_BONIFICACION;
            }
            else
            {
                IMPORTE_BONIFICACION = 0;
            }

            // Unit 7 shows the quantity without decimals, any other unit with two.
            if (Convert.ToInt32(comboUNIDAD.SelectedValue) == 7) textCANTIDAD.Text = WWCANTIDAD.ToString("N0"); else textCANTIDAD.Text = WWCANTIDAD.ToString("N2");
            textPRECIO_UNITARIO.Text = WWPRECIO_UNITARIO.ToString("N2");
            textBONIFICACION.Text = WWBONIFICACION.ToString("N2");
            textIMPORTE_BONIFICACION.Text = IMPORTE_BONIFICACION.ToString("N2");
            textSUBTOTAL_IVA.Text = WSUBTOTAL.ToString("N2");

        }

        private void textPRECIO_UNITARIO_Validated(object sender, EventArgs e)
        {
            Control_Linea();
        }

        private void textBONIFICACION_Validated(object sender, EventArgs e)
        {
            Control_Linea();
            
        }

// OTROS TRIBUTOS
        private void textODESCRIPCION_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                textODETALLE.Focus();
        }

        /// <summary>
        /// When the selected AFIP type has more than one tax row, Enter on detalle searches this
        /// company's T_TRIBUTOS for a DESCRIPCION containing the typed text. The first match
        /// supplies description, rate and WC_TRIBUTO, and no match sets WC_TRIBUTO to 0. With one
        /// row or none, Enter just moves to base imponible.
        /// </summary>
        private void textODETALLE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (CantTrib <= 1)
                    textOBASE_IMPONIBLE.Focus();
                else
                {
                    SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
                    // The detalle goes in as a parameter inside '%' wildcards, so the typed text
                    // matches anywhere in the description.
                    string queryString = "SELECT ALICUOTA,DESCRIPCION,C_TRIBUTO From T_TRIBUTOS where C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION +
                    " AND C_TRIBUTO_AFIP =  " + comboTRIBUTO.SelectedValue + " AND DESCRIPCION LIKE '%' + @DETALLE + '%'";
                    SqlCommand cmm = new SqlCommand(queryString, cnn);
                    cmm.Parameters.AddWithValue("@DETALLE", textODETALLE.Text);
                    SqlDataReader dr=null;
                    
                    cnn.Open();
                    dr = cmm.ExecuteReader();
                    if (dr.HasRows)
                    {
                        dr.Read();
                        textODETALLE.Text = dr["DESCRIPCION"].ToString();
                        textOALICUOTA.Text = Convert.ToDecimal(dr["ALICUOTA"].ToString()).ToString("N2");
                        WC_TRIBUTO = Convert.ToInt32(dr["C_TRIBUTO"].ToString());
                    }
                    else
                        WC_TRIBUTO = 0;

                    cnn.Close();

                }
            }
        }

        private void textIMPORTE_IVA_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter moves to the rate; other keys go through the numeric filter, which also receives
        /// Enter and leaves it handled.
        /// </summary>
        private void textOBASE_IMPONIBLE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                textOALICUOTA.Focus();
            else
            {
                if (Convert.ToInt32(e.KeyChar) == 8)
                {
                    e.Handled = false;
                    return;
                }
                if (e.KeyChar == '.')
                {
                    e.KeyChar = ',';
                    e.Handled = false;
                }
            }
            CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == ci.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Enter moves to importe; other keys get the same numeric filter as base imponible.
        /// </summary>
        private void textOALICUOTA_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == 13)
            {
                textOIMPORTE.Focus();
            }
            else
            {
                if (Convert.ToInt32(e.KeyChar) == 8)
                {
                    e.Handled = false;
                    return;
                }
                if (e.KeyChar == '.')
                {
                    e.KeyChar = ',';
                    e.Handled = false;
                }
            }
            CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == ci.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Adds the tax entry row to dtOtros only when the importe is numeric and positive;
        /// otherwise a message is shown and focus goes to base imponible. The row stores the box
        /// texts as they stand, with WC_TRIBUTO from the last detalle lookup or from ModificarOT.
        /// Afterwards the inputs are cleared and totals recomputed.
        /// </summary>
        private void AgregarOtros_Click(object sender, EventArgs e)
        {
            if (Clases.Varias.EsNumero(textOIMPORTE.Text))
            {
                if (Convert.ToDecimal(textOIMPORTE.Text.Replace(".", "").Replace(",", ".")) > 0)
                {
                    int i = dtOtros.Rows.Add();
                    dtOtros.Rows[i].Cells["ODESCRIPCION"].Value = comboTRIBUTO.Text;
                    dtOtros.Rows[i].Cells["ODETALLE"].Value = textODETALLE.Text;
                    dtOtros.Rows[i].Cells["OBASE_IMPONIBLE"].Value = textOBASE_IMPONIBLE.Text;
                    dtOtros.Rows[i].Cells["OALICUOTA"].Value = textOALICUOTA.Text;
                    dtOtros.Rows[i].Cells["OIMPORTE"].Value = textOIMPORTE.Text;
                    dtOtros.Rows[i].Cells["C_TRIBUTO_AFIP"].Value = comboTRIBUTO.SelectedValue;
                    dtOtros.Rows[i].Cells["C_TRIBUTO"].Value = WC_TRIBUTO;
                }
                else
                {
                    MessageBox.Show("El importe del tributo debe ser mayor a 0(Cero)", "Otros Tributos");
                    textOBASE_IMPONIBLE.Focus();
                    return;
                }
            }
            else
            {
                MessageBox.Show("Debe cargar un valor", "Otros Tributos");
                textOBASE_IMPONIBLE.Focus();
                return;
            }
            
            textODETALLE.Text = "";
            textOBASE_IMPONIBLE.Text = "";
            textOALICUOTA.Text = "";
            comboTRIBUTO.Text = "";
            textOIMPORTE.Text = "";

            Control_Total();
            comboTRIBUTO.Focus();
        }

        /// <summary>
        /// Derives the tax importe from base and rate, rounded to cents: base 1.000,00 at 2,5 gives
        /// 25,00. A base of 0 or less clears the rate and moves focus to importe for a typed
        /// amount; a rate of 0 leaves importe at 0,00.
        /// </summary>
        private void Control_Linea_Otros()
        {
            decimal ZERO = 0;
            if (Clases.Varias.EsNumero(textOBASE_IMPONIBLE.Text) == false)
                textOBASE_IMPONIBLE.Text = ZERO.ToString("N2");

            if (Clases.Varias.EsNumero(textOALICUOTA.Text) == false)
                textOALICUOTA.Text = ZERO.ToString("N2");

            decimal OBASE_IMPONIBLE = decimal.Round(Convert.ToDecimal(textOBASE_IMPONIBLE.Text.Replace(".", "").Replace(".", ",")), 2);
            decimal ALICUOTA = Convert.ToDecimal(textOALICUOTA.Text.Replace(".", "").Replace(".", ","));

            decimal Imp = 0;
            // Importe is shown as 0,00 first, so each early return leaves a consistent value in
            // the box.
            textOALICUOTA.Text = ALICUOTA.ToString();
            textOBASE_IMPONIBLE.Text = OBASE_IMPONIBLE.ToString("N2");
            textOIMPORTE.Text = Imp.ToString("N2");

            if (OBASE_IMPONIBLE <= 0)
            {
                textOALICUOTA.Text = ZERO.ToString("N2");
                textOIMPORTE.Focus();
                return;
            }

            if (ALICUOTA > 0)
            {
                Imp = decimal.Round(OBASE_IMPONIBLE * ALICUOTA / 100, 2);
            }
            else
            {
                return;
            }
            textOALICUOTA.Text = ALICUOTA.ToString();
            textOBASE_IMPONIBLE.Text = OBASE_IMPONIBLE.ToString("N2");
            textOIMPORTE.Text = Imp.ToString("N2");

        }

        /// <summary>
        /// Runs when importe loses focus. A typed importe that differs from base × rate / 100 wins,
        /// and base and rate are zeroed. Example: base 1.000,00 at 2,5 gives 25,00; typing 30,00
        /// keeps 30,00 and clears both. When base and rate are both 0 the typed value stays
        /// untouched.
        /// </summary>
        private void Control_Linea_Otros_Importe()
        {
            decimal ZERO = 0;
            if (Clases.Varias.EsNumero(textOBASE_IMPONIBLE.Text) == false)
                textOBASE_IMPONIBLE.Text = ZERO.ToString("N2");

            if (Clases.Varias.EsNumero(textOALICUOTA.Text) == false)
                textOALICUOTA.Text = ZERO.ToString("N2");

            if (Clases.Varias.EsNumero(textOIMPORTE.Text) == false)
                textOIMPORTE.Text = ZERO.ToString("N2");

            decimal IMPORTE = 0;
            decimal OBASE_IMPONIBLE = decimal.Round(Convert.ToDecimal(textOBASE_IMPONIBLE.Text.Replace(".", "").Replace(".", ",")), 2);
            decimal ALICUOTA = Convert.ToDecimal(textOALICUOTA.Text.Replace(".", "").Replace(".", ","));
            decimal OIMPORTE = decimal.Round(Convert.ToDecimal(textOIMPORTE.Text.Replace(".", "").Replace(".", ",")), 2);

            textOALICUOTA.Text = ALICUOTA.ToString();
            textOBASE_IMPONIBLE.Text = OBASE_IMPONIBLE.ToString("N2");
            textOIMPORTE.Text = OIMPORTE.ToString("N2");

            if (OBASE_IMPONIBLE == 0 && ALICUOTA == 0)
            {
                textOIMPORTE.Text = OIMPORTE.ToString("N2");
                return;
            }

            // With a zero rate IMPORTE stays 0, so any non-zero typed importe also zeroes base.
            if (ALICUOTA > 0)
                IMPORTE = decimal.Round(OBASE_IMPONIBLE * ALICUOTA / 100, 2);
            if (IMPORTE != OIMPORTE)
            {
                textOALICUOTA.Text = ZERO.ToString("N2");
                textOBASE_IMPONIBLE.Text = ZERO.ToString("N2");
            }

        }

       
        /// <summary>
        /// Recomputes the importe whenever base or rate loses focus.
        /// </summary>
        private void textOBASE_IMPONIBLE_Validated(object sender, EventArgs e)
        {
            Control_Linea_Otros();
        }

        private void textOALICUOTA_Validated(object sender, EventArgs e)
        {
            Control_Linea_Otros();
        }

        private void Confirmar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter walks the header in order: document type, number, razón social, dirección,
        /// localidad, provincia, then the line code.
        /// </summary>
        private void comboDocumento_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == 13)
                textDOCUMENTO.Focus();

        }

        /// <summary>
        /// Enter moves to razón social. For document types 80, 86 and 96 only digits, control keys
        /// and separators are let through; any other type accepts every character.
        /// </summary>
        private void textDOCUMENTO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                textRAZON_SOCIAL.Focus();
            switch (comboDocumento.SelectedValue.ToString())
            {
                case "80":
                    if (Char.IsDigit(e.KeyChar))
                        e.Handled = false;
                    else if (Char.IsControl(e.KeyChar))
                        e.Handled = false;
                    else if (Char.IsSeparator(e.KeyChar))
                        e.Handled = false;
                    else
                        e.Handled = true;
                    break;
                case "86":
                    if (Char.IsDigit(e.KeyChar))
                        e.Handled = false;
                    else if (Char.IsControl(e.KeyChar))
                        e.Handled = false;
                    else if (Char.IsSeparator(e.KeyChar))
                        e.Handled = false;
                    else
                        e.Handled = true;
                    break;
                case "96":
                    if (Char.IsDigit(e.KeyChar))
                        e.Handled = false;
                    else if (Char.IsControl(e.KeyChar))
                        e.Handled = false;
                    else if (Char.IsSeparator(e.KeyChar))
                        e.Handled = false;
                    else
                        e.Handled = true;
                    break;       
            }
        }

        private void textDIRECCION_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                textLOCALIDAD.Focus();
        }

        private void textLOCALIDAD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                comboPcia.Focus();
        }

        private void comboPcia_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                textCODIGO.Focus();
        }

        private void textDOCUMENTO_Validated(object sender, EventArgs e)
        {

        }
        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void textRAZON_SOCIAL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                textDIRECCION.Focus();
        }

        private void comboTRIBUTO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                textODETALLE.Focus();
        }

        /// <summary>
        /// Looks up the typed code among concepts with FACTURA = 1 and fills the description. When
        /// none matches, frmBConceptos opens modally with the typed text, and its FormClosed
        /// handler loads the chosen concept through Program.Variables.WC_Entero. An empty code
        /// skips the lookup.
        /// </summary>
        private void textCODIGO_Validated(object sender, EventArgs e)
        {
            if (textCODIGO.Text.Trim()=="")
                return;
            // INTERIOR
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            string queryString = "SELECT * From T_CONCEPTOS_FACTURACION where C_CONCEPTO_FACTURACION = @CODIGO AND FACTURA = 1";
            SqlCommand cmm = new SqlCommand(queryString, cnn);
            cmm.Parameters.AddWithValue("@CODIGO", textCODIGO.Text.Trim());
            SqlDataReader dr = null;
            cnn.Open();
            dr = cmm.ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                textDESCRIPCION.Text = dr["DESCRIPCION"].ToString().Trim();
                textCODIGO.Focus();
                textDESCRIPCION.Focus();
                cnn.Close();

            }
            else
            {
                cnn.Close();
                
                    frmBConceptos FORM = new frmBConceptos(textCODIGO.Text);
                    FORM.FormClosed += new FormClosedEventHandler(frmBConceptos_FormClosed);
                    FORM.ShowDialog();
            }
        }

        /// <summary>
        /// Loads a concept by its ID, not its code, replacing both code and description, and moves
        /// focus to cantidad; an unknown ID leaves the fields as they are and returns focus to the
        /// code.
        /// </summary>
        void Cargo_Concepto(int ID_CONCEPTO)
        {
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            string queryString = "SELECT * From T_CONCEPTOS_FACTURACION where ID_CONCEPTO_FACTURACION = " + ID_CONCEPTO;
            SqlCommand cmm = new SqlCommand(queryString, cnn);
            SqlDataReader dr=null;
            cnn.Open();
            dr = cmm.ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                textCODIGO.Text = dr["C_CONCEPTO_FACTURACION"].ToString();
                textDESCRIPCION.Text = dr["DESCRIPCION"].ToString();
                textCODIGO.Focus();
                textCANTIDAD.Focus();
            }
            else
            {
                textCODIGO.Focus();
            }
            cnn.Close();
        }

        /// <summary>
        /// WC_Entero is the shared result slot of the search form; 0 means nothing was chosen.
        /// </summary>
        private void frmBConceptos_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Program.Variables.WC_Entero == 0)
            {
                textCODIGO.Focus();
            }
            else
                Cargo_Concepto(Program.Variables.WC_Entero);
        }

        private void comboIVA_Validated(object sender, EventArgs e)
        {
            Control_Linea();
        }
        /// <summary>
        /// Picks the document type from condición, 1 to 80 and 6 to 86, and reads that document of
        /// the client held in Program.Variables.WC_Entero; only these two condiciones set a query.
        /// </summary>
        private void Cargo_Documento()
        {
            string queryString="";
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
             
            switch (comboCondicionDGI.SelectedValue.ToString())
            {
                case "1":
                    comboDocumento.SelectedValue = 80;
                    queryString = "SELECT * From CLIENTES_DOCUMENTOS where C_CLIENTE = " + Program.Variables.WC_Entero + " AND C_DOCUMENTO = 80";
                    break;
                case "6":
                    queryString = "SELECT * From CLIENTES_DOCUMENTOS where C_CLIENTE = " + Program.Variables.WC_Entero + " AND C_DOCUMENTO = 86";
                    comboDocumento.SelectedValue = 86;
                    break;
            }
            SqlCommand cmm = new SqlCommand(queryString, cnn);
            SqlDataReader dr = null;
            cnn.Open();
            dr = cmm.ExecuteReader();
            if (dr.HasRows)  // si encontró un registro con ese nombre
            {
                dr.Read();
                textDOCUMENTO.Text = dr["DESCRIPCION"].ToString();
            }
            cnn.Close();
        }
        private void Cargo_Direccion() // no se está usando 
        {
            string queryString;
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            queryString = "SELECT * From CLIENTES_DOCUMENTOS where C_CLIENTE = " + Program.Variables.WC_Entero + " AND C_DOCUMENTO = 80";
            SqlCommand cmm = new SqlCommand(queryString, cnn);
            SqlDataReader dr = null;
            cnn.Open();
            dr = cmm.ExecuteReader();
            if (dr.HasRows)  // si encontró un registro con ese nombre
            {
                dr.Read();
                textDOCUMENTO.Text = dr["DESCRIPCION"].ToString();
            }
            cnn.Close();
        }
        /// <summary>
        /// Opens frmImportes modally; its selection comes back in Program.Variables.WCodigoF and is
        /// read by the FormClosed handler.
        /// </summary>
        private void TomarModelo_Click(object sender, EventArgs e)
        {
            frmImportes FORM = new frmImportes();
            FORM.FormClosed += new FormClosedEventHandler(frmImportes_FormClosed);
            FORM.ShowDialog();
        }

        /// <summary>
        /// WCodigoF holds entries separated by '|'. An entry starting with "C" has the form
        /// C;precio;ID, e.g. "C;150,00;42" gives price "150,00" and concept ID 42. Each such entry
        /// becomes a line of quantity 1 through Control_Linea and Confirmar_Linea_C; other entries
        /// are skipped, and an empty string means nothing was chosen.
        /// </summary>
        private void frmImportes_FormClosed(object sender, FormClosedEventArgs e)
        {
            // VOY A CARGAR SI SE SELECCIONO ALGO
            if (Program.Variables.WCodigoF == "") return;

            int WRENGLON = 0;
            char[] Separador ={ '|' };
            string[] words1 = Program.Variables.WCodigoF.Split(Separador);
            foreach (string word in words1)
            {
                int I = word.IndexOf(";");
                if (word.Substring(0, 1) == "C")
                {
                    int C = word.IndexOf(";", I + 1);
                    string PRECIO = word.Substring(I + 1, C - I - 1);
                    string ID_CONCEPTO_FACTURACION = word.Substring(C + 1, word.Length - C - 1);
                    SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
                    string queryString = "SELECT * From T_CONCEPTOS_FACTURACION WHERE ID_CONCEPTO_FACTURACION = @ID_CONCEPTO_FACTURACION";
                    SqlCommand cmm = new SqlCommand(queryString, cnn);
                    cmm.Parameters.AddWithValue("@ID_CONCEPTO_FACTURACION", ID_CONCEPTO_FACTURACION);
                    SqlDataReader dr = null;
                    cnn.Open();
                    dr = cmm.ExecuteReader();
                    // ESTA LOGICA SUPONE QUE LOS ARTICULOS QUE SE VENDEN VARIAS VECES, TIENES PRECIOS DISTINTOS, SINO HACEMOS UN RENGLON MISMA COSA

                    dr.Read();

                    // Code and description come from the concept row read once, the price from the
                    // entry itself.
                    textCODIGO.Text = dr["C_CONCEPTO_FACTURACION"].ToString();
                    textDESCRIPCION.Text = dr["DESCRIPCION"].ToString();
                    textCANTIDAD.Text = "1";
                    textPRECIO_UNITARIO.Text = PRECIO;
                    textBONIFICACION.Text = "0";
                    textIMPORTE_BONIFICACION.Text = "0";
                    textSUBTOTAL_IVA.Text = "0";

                    Control_Linea();
                    Confirmar_Linea_C();
                    WRENGLON++;
                    cnn.Close();
                }
                else
                {
                    // NO ESTA CONTEMPLADO
                }
                
            }

        }
        /// <summary>
        /// Turns each pending ASUNTOS_A_FACTURAR concept for this asunto and parte into a line of
        /// quantity 1 priced at its IMPORTE; a concept with price 0 is dropped by
        /// Confirmar_Linea_C.
        /// </summary>
        private void Tomar_Concepto_Asuntos()
        {
            string queryString;
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            queryString = "SELECT ASUNTOS_A_FACTURAR.IMPORTE, T_CONCEPTOS_FACTURACION.* " +
            "from ASUNTOS_A_FACTURAR, T_CONCEPTOS_FACTURACION " +
            "WHERE ASUNTOS_A_FACTURAR.ID_CONCEPTO_A_FACTURAR = T_CONCEPTOS_FACTURACION.ID_CONCEPTO_FACTURACION " +
            "AND C_ASUNTO = " + WC_ASUNTO + " AND ID_PARTE = " + WParte;
            SqlCommand cmm = new SqlCommand(queryString, cnn);
            SqlDataReader dr = null;

            cnn.Open();
            dr = cmm.ExecuteReader();
            while (dr.Read())
            {
                textCODIGO.Text = dr["C_CONCEPTO_FACTURACION"].ToString();
                textDESCRIPCION.Text = dr["DESCRIPCION"].ToString();
                textCANTIDAD.Text = "1";
                textPRECIO_UNITARIO.Text = Convert.ToDecimal(dr["IMPORTE"].ToString()).ToString("N2");
                textBONIFICACION.Text = "0";
                textIMPORTE_BONIFICACION.Text = "0";
                textSUBTOTAL_IVA.Text = "0";

                Control_Linea();
                Confirmar_Linea_C();

            }
            cnn.Close();
        }

        /// <summary>
        /// Copies the asunto's pending taxes for this parte into dtOtros with their stored base,
        /// rate and importe, labeled by the AFIP description with the local description as detalle,
        /// then refreshes totals.
        /// </summary>
        private void Tomar_Asuntos_Tributos()
        {
            string queryString;
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            queryString = "SELECT ASUNTOS_A_FACTURAR_TRIBUTOS.BASE_IMPONIBLE, ASUNTOS_A_FACTURAR_TRIBUTOS.ALICUOTA, ASUNTOS_A_FACTURAR_TRIBUTOS.IMPORTE, T_TRIBUTOS.DESCRIPCION, " +
            "T_TRIBUTOS_AFIP.DESCRIPCION AS DESCRIP_AFIP, T_TRIBUTOS_AFIP.C_TRIBUTO_AFIP, T_TRIBUTOS.C_TRIBUTO " +
            "from ASUNTOS_A_FACTURAR_TRIBUTOS, T_TRIBUTOS, T_TRIBUTOS_AFIP " +
            "WHERE ASUNTOS_A_FACTURAR_TRIBUTOS.C_TRIBUTO = T_TRIBUTOS.C_TRIBUTO AND T_TRIBUTOS_AFIP.C_TRIBUTO_AFIP = T_TRIBUTOS.C_TRIBUTO_AFIP " +
            "AND C_ASUNTO = " + WC_ASUNTO + " AND ID_PARTE = " + WParte;
            SqlCommand cmm = new SqlCommand(queryString, cnn);
            SqlDataReader dr = null;

            cnn.Open();
            dr = cmm.ExecuteReader();
            while (dr.Read())
            {
                // Base and importe are stored as N2 text and the rate as a decimal; Factura_C
                // parses the importe text back.
                int i = dtOtros.Rows.Add();
                dtOtros.Rows[i].Cells["ODESCRIPCION"].Value = dr["DESCRIP_AFIP"].ToString();
                dtOtros.Rows[i].Cells["ODETALLE"].Value = dr["DESCRIPCION"].ToString();
                dtOtros.Rows[i].Cells["OBASE_IMPONIBLE"].Value = Convert.ToDecimal(dr["BASE_IMPONIBLE"].ToString()).ToString("N2");
                dtOtros.Rows[i].Cells["OALICUOTA"].Value = Convert.ToDecimal(dr["ALICUOTA"].ToString());
                dtOtros.Rows[i].Cells["OIMPORTE"].Value = Convert.ToDecimal(dr["IMPORTE"].ToString()).ToString("N2");
                dtOtros.Rows[i].Cells["C_TRIBUTO_AFIP"].Value = dr["C_TRIBUTO_AFIP"].ToString();
                dtOtros.Rows[i].Cells["C_TRIBUTO"].Value = dr["C_TRIBUTO"].ToString();

            }
            Control_Total();
            cnn.Close();
        }

        /// <summary>
        /// Reloads a saved comprobante's taxes. The LEFT JOINs keep a tax row even without a
        /// catalogue match, and a missing C_TRIBUTO becomes "0". Importe is recomputed as base ×
        /// rate / 100 instead of being read back, e.g. base 1.000 at 1,5 gives 15,00, so a row with
        /// rate 0 comes back with importe 0,00.
        /// </summary>
        private void Tomar_Tributos()
        {
            string queryString;
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            queryString = "SELECT FACTURAS_OTROS_TRIBUTOS_C.BASE_IMPONIBLE, " +
            "FACTURAS_OTROS_TRIBUTOS_C.ALICUOTA AS ALI, FACTURAS_OTROS_TRIBUTOS_C.DETALLE AS DET, " +
            " FACTURAS_OTROS_TRIBUTOS_C.C_TRIBUTO_AFIP AS TRIB_AFIP, T_TRIBUTOS.*, T_TRIBUTOS_AFIP.DESCRIPCION AS DESCRIP_AFIP" +
            " from " +
            " FACTURAS_OTROS_TRIBUTOS_C " +
            " LEFT JOIN " +
            " T_TRIBUTOS_AFIP ON T_TRIBUTOS_AFIP.C_TRIBUTO_AFIP=FACTURAS_OTROS_TRIBUTOS_C.C_TRIBUTO_AFIP " +
            " LEFT JOIN " +
            " T_TRIBUTOS ON T_TRIBUTOS.C_TRIBUTO=FACTURAS_OTROS_TRIBUTOS_C.C_TRIBUTO " +
            " WHERE C_FACTURA = "+ WNumero;
            SqlCommand cmm = new SqlCommand(queryString, cnn);
            SqlDataReader dr = null;

            cnn.Open();
            dr = cmm.ExecuteReader();
            while (dr.Read())
            {
                int i = dtOtros.Rows.Add();
                dtOtros.Rows[i].Cells["ODESCRIPCION"].Value = dr["DESCRIP_AFIP"].ToString();
                dtOtros.Rows[i].Cells["ODETALLE"].Value = dr["DET"].ToString();
                dtOtros.Rows[i].Cells["OBASE_IMPONIBLE"].Value = Convert.ToDecimal(dr["BASE_IMPONIBLE"].ToString()).ToString("N2");
                dtOtros.Rows[i].Cells["OALICUOTA"].Value = Convert.ToDecimal(dr["ALI"].ToString()).ToString("N2");
                decimal IMPORTE = 0;
                if (Convert.ToDecimal(dr["ALI"].ToString()) > 0)
                    IMPORTE = Convert.ToDecimal(dr["BASE_IMPONIBLE"].ToString()) * Convert.ToDecimal(dr["ALI"].ToString()) / 100;
                dtOtros.Rows[i].Cells["OIMPORTE"].Value = IMPORTE.ToString("N2");
                dtOtros.Rows[i].Cells["C_TRIBUTO_AFIP"].Value = dr["TRIB_AFIP"].ToString();
                if (dr["C_TRIBUTO"].ToString() == "")
                    dtOtros.Rows[i].Cells["C_TRIBUTO"].Value = "0";
                else
                    dtOtros.Rows[i].Cells["C_TRIBUTO"].Value = dr["C_TRIBUTO"].ToString();

            }
            Control_Total();
            cnn.Close();
        }
        /// <summary>
        /// Numeric key filter with no Enter handling.
        /// </summary>
        private void textIMPORTE_BONIFICACION_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToInt32(e.KeyChar) == 8)
            {
                e.Handled = false;
                return;
            }
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
                e.Handled = false;
            }
            CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == ci.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// On a right-click, hides both menu items and hit-tests the pointer. Only over a data row
        /// does it select that row, store its index in WRenglon_Index and show Modificar and
        /// Borrar; over a header or empty space both items stay hidden.
        /// </summary>
        private void dtMov_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Modificar.Visible = false;
                Borrar.Visible = false;

                DataGridView.HitTestInfo hit = dtMov.HitTest(e.X, e.Y);
                dtMov.ClearSelection();
                if (hit.RowIndex < 0) return;
                dtMov.Rows[hit.RowIndex].Selected = true;
                WRenglon_Index = hit.RowIndex;
                Modificar.Visible = true;
                Borrar.Visible = true;
            }
        }

        /// <summary>
        /// Moves the chosen row back into the entry boxes and removes it from the grid, so an edit
        /// is finished by adding it again with Agregar. The index returns to -1, so a second click
        /// does nothing until the next right-click.
        /// </summary>
        private void Modificar_Click(object sender, EventArgs e)
        {
            if (WRenglon_Index < 0) return;
            textCODIGO.Text = dtMov.Rows[WRenglon_Index].Cells["CODIGO"].Value.ToString();
            textDESCRIPCION.Text = dtMov.Rows[WRenglon_Index].Cells["DESCRIPCION"].Value.ToString();
            textCANTIDAD.Text = dtMov.Rows[WRenglon_Index].Cells["CANTIDAD"].Value.ToString();
            textPRECIO_UNITARIO.Text = dtMov.Rows[WRenglon_Index].Cells["PRECIO_UNITARIO"].Value.ToString();
            textBONIFICACION.Text = dtMov.Rows[WRenglon_Index].Cells["BONIFICACION"].Value.ToString();
            textIMPORTE_BONIFICACION.Text = dtMov.Rows[WRenglon_Index].Cells["IMPORTE_BONIFICACION"].Value.ToString();
            textSUBTOTAL_IVA.Text = dtMov.Rows[WRenglon_Index].Cells["SUBTOTAL"].Value.ToString();

            // Removal comes after every cell is read, since RemoveAt shifts the following rows up.
            dtMov.Rows.RemoveAt(WRenglon_Index);
            WRenglon_Index = -1;
            Control_Total();
        }

        private void Borrar_Click(object sender, EventArgs e)
        {
            if (WRenglon_Index < 0) return;
            dtMov.Rows.RemoveAt(WRenglon_Index);
            WRenglon_Index = -1;
            Control_Total();
        }

        /// <summary>
        /// Same right-click selection as dtMov, kept in WRenglon_IndexOT for the tax grid.
        /// </summary>
        private void dtOtros_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ModificarOT.Visible = false;
                BorrarOT.Visible = false;

                DataGridView.HitTestInfo hit = dtOtros.HitTest(e.X, e.Y);
                dtOtros.ClearSelection();
                if (hit.RowIndex < 0) return;
                dtOtros.Rows[hit.RowIndex].Selected = true;
                WRenglon_IndexOT = hit.RowIndex;
                ModificarOT.Visible = true;
                BorrarOT.Visible = true;
            }

        }

        /// <summary>
        /// Same move-back pattern for taxes. The combo is set first because its change events run
        /// DATOS_FACTURACION_TRIBUTOS, which overwrites detalle and rate from the catalogue; the
        /// row's own values are copied in after that.
        /// </summary>
        private void ModificarOT_Click(object sender, EventArgs e)
        {
            if (WRenglon_IndexOT < 0) return;

            comboTRIBUTO.SelectedValue = dtOtros.Rows[WRenglon_IndexOT].Cells["C_TRIBUTO_AFIP"].Value;
            textODETALLE.Text = dtOtros.Rows[WRenglon_IndexOT].Cells["ODETALLE"].Value.ToString();
            textOBASE_IMPONIBLE.Text = dtOtros.Rows[WRenglon_IndexOT].Cells["OBASE_IMPONIBLE"].Value.ToString();
            textOALICUOTA.Text = dtOtros.Rows[WRenglon_IndexOT].Cells["OALICUOTA"].Value.ToString();
            textOIMPORTE.Text = dtOtros.Rows[WRenglon_IndexOT].Cells["OIMPORTE"].Value.ToString();
            WC_TRIBUTO = Convert.ToInt32(dtOtros.Rows[WRenglon_IndexOT].Cells["C_TRIBUTO"].Value);
            dtOtros.Rows.RemoveAt(WRenglon_IndexOT);
            WRenglon_IndexOT = -1;
            Control_Total();
        }

        private void BorrarOT_Click(object sender, EventArgs e)
        {
            if (WRenglon_IndexOT < 0) return;
            dtOtros.Rows.RemoveAt(WRenglon_IndexOT);
            WRenglon_IndexOT = -1;
            Control_Total();
        }

        /// <summary>
        /// Rebuilds the document list for the condición: 2, 5 and 6 allow types 80, 86, 87, 94 and
        /// 96 with 96 preselected; 8 and 9 allow 94 and 91 with 94; any other allows only 80. While
        /// the combo is being bound SelectedValue is a DataRowView and the handler returns.
        /// </summary>
        private void comboCondicionDGI_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboCondicionDGI.SelectedValue.ToString() == "System.Data.DataRowView") return;
            switch (Convert.ToInt32(comboCondicionDGI.SelectedValue.ToString()))
            {
                case 2:
                case 5:
                case 6:
                    Clases.Varias.Cargo_Combo(comboDocumento, "SELECT C_DOCUMENTO AS C_ID, DESCRIPCION FROM T_DOCUMENTOS WHERE C_DOCUMENTO = 80 OR C_DOCUMENTO = 86 OR C_DOCUMENTO = 87 OR C_DOCUMENTO = 94  OR C_DOCUMENTO = 96 ORDER BY DESCRIPCION", "T_DOCUMENTOS");
                    comboDocumento.SelectedValue = 96;
                    break;
                case 8:
                case 9:
                    Clases.Varias.Cargo_Combo(comboDocumento, "SELECT C_DOCUMENTO AS C_ID, DESCRIPCION FROM T_DOCUMENTOS WHERE C_DOCUMENTO = 94 OR C_DOCUMENTO = 91 ORDER BY DESCRIPCION", "T_DOCUMENTOS");
                    comboDocumento.SelectedValue = 94;
                    break;
                default:
                    Clases.Varias.Cargo_Combo(comboDocumento, "SELECT C_DOCUMENTO AS C_ID, DESCRIPCION FROM T_DOCUMENTOS WHERE C_DOCUMENTO = 80 ORDER BY DESCRIPCION", "T_DOCUMENTOS");
                    comboDocumento.SelectedValue = 80;
                    break;
            }
        }

        /// <summary>
        /// Validates, then saves header, lines, taxes and asunto link in one transaction. Checks
        /// run in order: date not older than ten days, CUIT check for types 80 and 86, then
        /// document, razón social and at least one line. The first failure shows a message, focuses
        /// the field and stops.
        /// </summary>
        private void ConfirmarF_Click(object sender, EventArgs e)
        {
            // FComprobante.Text is parsed with the current culture, the same short format the
            // picker shows.
            if (Convert.ToDateTime(FComprobante.Text) < DateTime.Now.AddDays(-10))
            {
                MessageBox.Show("Factura vencida." + Environment.NewLine + "Cambiar fecha de factura" + Environment.NewLine + "La fecha debe ser mayor o igual a " + DateTime.Now.AddDays(-10), "Error Factura");
                return;
            }
            switch (comboDocumento.SelectedValue.ToString())
            {
                case "80":
                    if (textDOCUMENTO.Text.Trim() == "")
                    {

                    }
                    else
                    {
                        // Mask characters are stripped before Clases.Varias.EsCUIT; a valid value
                        // is shown again with dashes, e.g. 20123456789 as "20-12345678-9".
                        string WCUIT = textDOCUMENTO.Text;
                        WCUIT = WCUIT.Replace("(", "").Replace(")", "").Replace("_", "").Replace(",", "").Replace("-", "");
                        if (Clases.Varias.EsCUIT(WCUIT) == false)
                        {
                            MessageBox.Show("N° de " + comboDocumento.Text + " Erróneo");
                            textDOCUMENTO.Focus();
                            return;
                        }
                        long WWCUIT = Convert.ToInt64(WCUIT.ToString());
                        textDOCUMENTO.Text = WWCUIT.ToString("#-########-#");
                    }
                    break;
                case "86":
                    if (textDOCUMENTO.Text.Trim() == "")
                    {

                    }
                    else
                    {
                        string WCUIT = textDOCUMENTO.Text;
                        WCUIT = WCUIT.Replace("(", "").Replace(")", "").Replace("_", "").Replace(",", "").Replace("-", "");
                        if (Clases.Varias.EsCUIT(WCUIT) == false)
                        {
                            MessageBox.Show("N° de " + comboDocumento.Text + " Erróneo");
                            textDOCUMENTO.Focus();
                            return;
                        }
                        long WWCUIT = Convert.ToInt64(WCUIT.ToString());
                        textDOCUMENTO.Text = WWCUIT.ToString("#-########-#");
                    }
                    break;
            }
            // An empty document skips the type checks above but is rejected here for every type.
            if (textDOCUMENTO.Text.Trim() == "")
            {
                MessageBox.Show("Debe cargar un número de documento");
                textDOCUMENTO.Focus();
                return;
            }
            if (textRAZON_SOCIAL.Text.Trim() == "")
            {
                MessageBox.Show("Debe cargar una razón social");
                textRAZON_SOCIAL.Focus();
                return;
            }

            if (dtMov.Rows.Count == 0)
            {
                MessageBox.Show("Debe ingresar al menos un movimiento");
                textCODIGO.Focus();
                return;
            }
            // inserto los datos en la base
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            cnn.Open();
            // Every command below joins this transaction, so an exception anywhere rolls back the
            // header and all child rows together and is rethrown to the caller.
            SqlTransaction Transaccion = cnn.BeginTransaction();
            try
            {
            SqlCommand cmm = new SqlCommand("InsertarFacturaC", cnn, Transaccion);
            cmm.Parameters.Add("@ID_FACTURA", SqlDbType.Int).Direction = ParameterDirection.Output;

            // @C_FACTURA is the existing ID in INGRESO mode and 0 otherwise; only a new
            // comprobante reads back the generated @ID_FACTURA.
            if (WTipo == "INGRESO")
                cmm.Parameters.Add("@C_FACTURA", SqlDbType.Int).Value = WNumero;
            else
                cmm.Parameters.Add("@C_FACTURA", SqlDbType.Int).Value = 0;
            DateTime dt;
            dt = Convert.ToDateTime(FComprobante.Text);
            cmm.Parameters.Add("@C_DATOS_FACTURACION", SqlDbType.Int).Value = WC_DATOS_FACTURACION;
            cmm.Parameters.Add("@FECHA", SqlDbType.DateTime).Value = dt;
            cmm.Parameters.Add("@C_NOTARIO", SqlDbType.Int).Value = WC_NOTARIO;
            cmm.Parameters.Add("@C_TIPO_AFIP", SqlDbType.NVarChar).Value = WTipoComprobante;
            cmm.Parameters.Add("@C_CONCEPTO_AFIP", SqlDbType.NVarChar).Value = WC_CONCEPTO_AFIP;
            cmm.Parameters.Add("@PUNTO_VENTA", SqlDbType.Int).Value = Convert.ToInt32(lPuntoVenta.Text);
            cmm.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_CLIENTE;
            cmm.Parameters.Add("@RAZON_SOCIAL", SqlDbType.NVarChar).Value = textRAZON_SOCIAL.Text;
            cmm.Parameters.Add("@DIRECCION", SqlDbType.NVarChar).Value = textDIRECCION.Text;
            cmm.Parameters.Add("@LOCALIDAD", SqlDbType.NVarChar).Value = textLOCALIDAD.Text;
            cmm.Parameters.Add("@C_PROVINCIA", SqlDbType.Int).Value = Convert.ToInt32(comboPcia.SelectedValue);
            cmm.Parameters.Add("@C_DOCUMENTO", SqlDbType.Int).Value = Convert.ToInt32(comboDocumento.SelectedValue);
            // The document number is stored without dashes; the three totals come straight from
            // rows 0, 1 and 2 filled by Factura_C.
            cmm.Parameters.Add("@NRO_DOCUMENTO", SqlDbType.NVarChar).Value = textDOCUMENTO.Text.Replace("-", "");
            cmm.Parameters.Add("@SUBTOTAL", SqlDbType.Money).Value = dtTotales.Rows[0].Cells["TTOTAL"].Value;
            cmm.Parameters.Add("@TRIBUTOS", SqlDbType.Money).Value = dtTotales.Rows[1].Cells["TTOTAL"].Value;
            cmm.Parameters.Add("@TOTAL", SqlDbType.Money).Value = dtTotales.Rows[2].Cells["TTOTAL"].Value;
            // Saved with an empty CAE, which Carga_de_Comprobante reads as not yet authorized.
            cmm.Parameters.Add("@CAE", SqlDbType.NVarChar).Value = "";
            cmm.Parameters.Add("@C_CONDICION_DGI", SqlDbType.Int).Value = Convert.ToInt32(comboCondicionDGI.SelectedValue);
            cmm.Parameters.Add("@OBSERVACION", SqlDbType.NVarChar).Value = textOBSERVACION.Text.Trim();

            cmm.CommandType = CommandType.StoredProcedure;
            cmm.ExecuteNonQuery();
            if (WTipo != "INGRESO")
                WID_FACTURA = Convert.ToInt32(cmm.Parameters["@ID_FACTURA"].Value);

            // modificación
            if (WTipo == "INGRESO")
            {
                // In INGRESO mode every child row of the comprobante is deleted and rewritten from
                // the grids, so the grids must hold the whole comprobante, not just the changes.
                WID_FACTURA = WNumero;

                string queryStringx = "DELETE FROM FACTURAS_DETALLE_C WHERE C_FACTURA = " + WID_FACTURA;
                SqlCommand cmmx = new SqlCommand(queryStringx, cnn, Transaccion);
                cmmx.ExecuteNonQuery();

                queryStringx = "DELETE FROM FACTURAS_ALICUOTA_C WHERE C_FACTURA = " + WID_FACTURA;
                cmmx = new SqlCommand(queryStringx, cnn, Transaccion);
                cmmx.ExecuteNonQuery();

                queryStringx = "DELETE FROM FACTURAS_OTROS_TRIBUTOS_C WHERE C_FACTURA = " + WID_FACTURA;
                cmmx = new SqlCommand(queryStringx, cnn, Transaccion);
                cmmx.ExecuteNonQuery();
                
                queryStringx = "DELETE FROM FACTURAS_ERROR_C WHERE C_FACTURA = " + WID_FACTURA;
                cmmx = new SqlCommand(queryStringx, cnn, Transaccion);
                cmmx.ExecuteNonQuery();

                queryStringx = "DELETE FROM ASUNTOS_FACTURA WHERE ID_FACTURA = " + WID_FACTURA + " AND TIPO = 'C'";
                cmmx = new SqlCommand(queryStringx, cnn, Transaccion);
                cmmx.ExecuteNonQuery();

            }


            // GUARDAR EL DETALLE DE LA FACTURA
            foreach (DataGridViewRow row in dtMov.Rows)
            {
                // Lines whose subtotal and bonus are both 0 are not saved, e.g. price-0 lines
                // placed by Cargo_Grilla_Sin_Datos and never priced.
                if (Convert.ToDecimal(row.Cells["SUBTOTAL"].Value.ToString()) != 0 || Convert.ToDecimal(row.Cells["IMPORTE_BONIFICACION"].Value.ToString()) != 0)
                {
                    cmm = new SqlCommand("InsertarFactura_DetalleC", cnn, Transaccion);
                    cmm.Parameters.Add("@C_FACTURA", SqlDbType.Int).Value = WID_FACTURA;
                    cmm.Parameters.Add("@CODIGO", SqlDbType.NVarChar).Value = row.Cells["CODIGO"].Value.ToString();
                    cmm.Parameters.Add("@DESCRIPCION", SqlDbType.NVarChar).Value = row.Cells["DESCRIPCION"].Value.ToString();
                    cmm.Parameters.Add("@C_UNIDAD_MEDIDA", SqlDbType.Int).Value = row.Cells["C_UNIDAD_MEDIDA"].Value.ToString();
                    cmm.Parameters.Add("@CANTIDAD", SqlDbType.Float).Value = row.Cells["CANTIDAD"].Value;
                    cmm.Parameters.Add("@PRECIO_UNITARIO", SqlDbType.Money).Value = row.Cells["PRECIO_UNITARIO"].Value;
                    cmm.Parameters.Add("@BONIFICACION", SqlDbType.Float).Value = row.Cells["BONIFICACION"].Value;
                    cmm.Parameters.Add("@IMPORTE_BONIFICACION", SqlDbType.Money).Value = row.Cells["IMPORTE_BONIFICACION"].Value;
                    cmm.Parameters.Add("@SUBTOTAL", SqlDbType.Money).Value = row.Cells["SUBTOTAL"].Value;
                    cmm.CommandType = CommandType.StoredProcedure;
                    cmm.ExecuteNonQuery();
                }
            }

            // Guarda dato de otros tributos
            foreach (DataGridViewRow row in dtOtros.Rows)
            {
                // Every tax row is saved, including rows with importe 0 placed by
                // Cargo_Grilla_Sin_Datos.
                string queryString = "INSERT INTO FACTURAS_OTROS_TRIBUTOS_C (C_FACTURA, C_TRIBUTO_AFIP, C_TRIBUTO, DETALLE, ALICUOTA, BASE_IMPONIBLE, IMPORTE) VALUES (@C_FACTURA, @C_TRIBUTO_AFIP, @C_TRIBUTO, @DETALLE, @ALICUOTA, @BASE_IMPONIBLE, @IMPORTE)";
                cmm = new SqlCommand(queryString, cnn, Transaccion);
                cmm.Parameters.Add("@C_FACTURA", SqlDbType.Int);
                cmm.Parameters.Add("@C_TRIBUTO_AFIP", SqlDbType.Int);
                cmm.Parameters.Add("@C_TRIBUTO", SqlDbType.Int);
                cmm.Parameters.Add("@DETALLE", SqlDbType.Text);
                cmm.Parameters.Add("@ALICUOTA", SqlDbType.Decimal);
                cmm.Parameters.Add("@BASE_IMPONIBLE", SqlDbType.Money);
                cmm.Parameters.Add("@IMPORTE", SqlDbType.Money);
                cmm.Parameters["@C_FACTURA"].Value = WID_FACTURA;
                cmm.Parameters["@C_TRIBUTO_AFIP"].Value = row.Cells["C_TRIBUTO_AFIP"].Value;
                cmm.Parameters["@C_TRIBUTO"].Value = row.Cells["C_TRIBUTO"].Value;
                cmm.Parameters["@DETALLE"].Value = row.Cells["ODETALLE"].Value.ToString();
                cmm.Parameters["@ALICUOTA"].Value = row.Cells["OALICUOTA"].Value;
                cmm.Parameters["@BASE_IMPONIBLE"].Value = row.Cells["OBASE_IMPONIBLE"].Value;
                cmm.Parameters["@IMPORTE"].Value = row.Cells["OIMPORTE"].Value;
                cmm.ExecuteNonQuery();
            }

            // actualizo asunto_factura
            if (WC_ASUNTO > 0)
            {
                // Guarda dato del asunto que posee la factura

                string queryString = "INSERT INTO ASUNTOS_FACTURA (C_ASUNTO, TIPO, ID_FACTURA) VALUES " +
                "(@C_ASUNTO, @TIPO, @ID_FACTURA)";
                // The asunto link is written only when an asunto is known, tagged 'C' like the
                // reads in Carga_de_Comprobante.
                cmm = new SqlCommand(queryString, cnn, Transaccion);
                cmm.Parameters.Add("@C_ASUNTO", SqlDbType.Int);
                cmm.Parameters.Add("@TIPO", SqlDbType.NVarChar);
                cmm.Parameters.Add("@ID_FACTURA", SqlDbType.Int);
                cmm.Parameters["@C_ASUNTO"].Value = WC_ASUNTO;
                cmm.Parameters["@TIPO"].Value = "C";
                cmm.Parameters["@ID_FACTURA"].Value = WID_FACTURA;
                cmm.ExecuteNonQuery();
            }
            Transaccion.Commit();
            }
            catch
            {
                Transaccion.Rollback();
                cnn.Close();
                throw;
            }
            cnn.Close();
            // VALIDACIÓN CON AFIP SI LA SOCIEDAD CORRESPONDIENTE TIENE DEFINIDA QUE LO PIDA
            if (WPIDE_CAE)
            {
                // The CAE request runs after the commit, outside the transaction, with frmEspera
                // running Pide_CAE while its wait message shows.
                using (var frmEspera = new CapaGestion.frmEspera())
                {
                    frmEspera.Title = "Pidiendo CAE";
                    frmEspera.Message = "Este formulario se cerrará cuando la tarea complete su trabajo. \nSólo espere unos segundos.";
                    frmEspera.ActionToExecute = Pide_CAE;
                    frmEspera.ShowDialog();
                }
            }       
            // After each successful save the grids and header are cleared and the form closes.
            dtMov.Rows.Clear();
            dtOtros.Rows.Clear();
            textDOCUMENTO.Text = "";
            textRAZON_SOCIAL.Text = "";
            textDOCUMENTO.Text = "";
            textLOCALIDAD.Text = "";
            textDOCUMENTO.Focus();
            Limpio_linea();
            Close();
        }

        /// <summary>
        /// Opens the electronic-invoice form for this billing company modally.
        /// </summary>
        private void Pide_CAE()
        {
            frmFacturaElectronica FrmFactura = new frmFacturaElectronica(WC_DATOS_FACTURACION);
            FrmFactura.ShowDialog();
        }


        /// <summary>
        /// Enter goes to the first visible of cantidad, unidad and precio, following the entry
        /// boxes the billing settings left on.
        /// </summary>
        private void textDESCRIPCION_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                if (textCANTIDAD.Visible)
                    textCANTIDAD.Focus();
                else
                    if (comboUNIDAD.Visible)
                    comboUNIDAD.Focus();
                else
                    textPRECIO_UNITARIO.Focus();
             }
        }

        /// <summary>
        /// The first time the text is wider than the box, it grows by one line and gets a vertical
        /// scroll bar. The height test stops it from growing again, and Limpio_linea shrinks it
        /// back.
        /// </summary>
        private void textDESCRIPCION_TextChanged(object sender, EventArgs e)
        {
            if (TextRenderer.MeasureText(textDESCRIPCION.Text, textDESCRIPCION.Font).Width > textDESCRIPCION.Width)
            {
                if (textDESCRIPCION.Height == textCANTIDAD.Height)
                {
                    textDESCRIPCION.Height = textDESCRIPCION.Height + textCANTIDAD.Height;
                    textDESCRIPCION.ScrollBars = ScrollBars.Vertical;
                }
            }
        }

        /// <summary>
        /// Same focus rule on KeyDown, so Enter also moves on from the multiline box.
        /// </summary>
        private void textDESCRIPCION_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                if (textCANTIDAD.Visible)
                    textCANTIDAD.Focus();
                else if (comboUNIDAD.Visible)
                    comboUNIDAD.Focus();
                else
                    textPRECIO_UNITARIO.Focus();
            }
        }

        private void comboTRIBUTO_SelectedIndexChanged(object sender, EventArgs e)
        {
            DATOS_FACTURACION_TRIBUTOS();
        }

        /// <summary>
        /// Counts this company's T_TRIBUTOS rows for the selected AFIP type into CantTrib and fills
        /// detalle and rate from the first one. Example: three matches give CantTrib 3, so
        /// textODETALLE_KeyPress then searches by the typed detalle. During binding the value is a
        /// DataRowView and nothing runs.
        /// </summary>
        void DATOS_FACTURACION_TRIBUTOS()
        {
            if (comboTRIBUTO.SelectedValue.ToString() == "System.Data.DataRowView") return;
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            string queryString = "SELECT ALICUOTA, DESCRIPCION From T_TRIBUTOS where C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION +
            " AND C_TRIBUTO_AFIP =  " + comboTRIBUTO.SelectedValue;
            SqlCommand cmm = new SqlCommand(queryString, cnn);
            SqlDataReader dr = null;
            cnn.Open();
            dr = cmm.ExecuteReader();
            CantTrib = 0;
            if (dr.HasRows)
            {
                CantTrib = 1;
                dr.Read();
                textODETALLE.Text = dr["DESCRIPCION"].ToString();
                textOALICUOTA.Text = Convert.ToDecimal(dr["ALICUOTA"].ToString()).ToString("N2");
                while (dr.Read())
                { CantTrib++; }
            }
            cnn.Close();
        }

        private void comboTRIBUTO_SelectedValueChanged(object sender, EventArgs e)
        {
            DATOS_FACTURACION_TRIBUTOS();
        }

        /// <summary>
        /// A typed importe is reconciled with base and rate as soon as the box loses focus.
        /// </summary>
        private void textOIMPORTE_Validated(object sender, EventArgs e)
        {
            Control_Linea_Otros_Importe();
        }

        /// <summary>
        /// Enter moves to the tax add button; other keys get the numeric filter.
        /// </summary>
        private void textOIMPORTE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                AgregarOtros.Focus();
            }
            else
            {
                if (Convert.ToInt32(e.KeyChar) == 8)
                {
                    e.Handled = false;
                    return;
                }
                if (e.KeyChar == '.')
                {
                    e.KeyChar = ',';
                    e.Handled = false;
                }
            }
            CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == ci.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;


        }

        /// <summary>
        /// Opens frmCImpuestos without blocking, on top and owned by this form, so the invoice
        /// stays usable. WC_DATOS_FACTURACION is passed as both the second and third argument.
        /// </summary>
        private void MImpuestos_Click(object sender, EventArgs e)
        {
            frmCImpuestos FORM = new frmCImpuestos(WC_ASUNTO, WC_DATOS_FACTURACION, WC_DATOS_FACTURACION);
            FORM.TopMost = true;
            FORM.Show(this);
        }

        private void ComboActos_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cargo_Grilla_Sin_Datos();
        }

        /// <summary>
        /// Replaces the lines with the concepts linked to the chosen act, each with quantity 1,
        /// unit 7 and price 0 to be filled in the grid, and replaces the taxes with catalogue rows
        /// at base and importe 0. If lines already exist the user must confirm, and No keeps
        /// everything as it was.
        /// </summary>
        private void Cargo_Grilla_Sin_Datos()
            {
            if (ComboActos.ComboBox.SelectedValue.ToString() == "System.Data.DataRowView") return;
            
            DialogResult result;
            if (dtMov.Rows.Count > 0)
            {
                result = MessageBox.Show("Va a cambiar el ACTO y ya tiene items cargados en la factura. " + Environment.NewLine + "Desea BORRAR todos los items ingresados?", "BORRAR ITEMS" + this.Text, MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                    return;
            }
            dtMov.Rows.Clear();
            string queryString;
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            queryString = "SELECT T_CONCEPTOS_FACTURACION.ID_CONCEPTO_FACTURACION, IIF (T_FACTURAS_ACTOS.C_ACTO IS NULL,0,1) AS ACTO, DESCRIPCION, C_CONCEPTO_FACTURACION " +
            "from T_CONCEPTOS_FACTURACION " +
            "LEFT JOIN " +
            "T_FACTURAS_ACTOS ON T_CONCEPTOS_FACTURACION.ID_CONCEPTO_FACTURACION = T_FACTURAS_ACTOS.ID_CONCEPTO_FACTURACION AND C_ACTO = " + ComboActos.ComboBox.SelectedValue +
            " WHERE FACTURA = 1 ORDER BY ACTO DESC, DESCRIPCION";
            SqlCommand cmm = new SqlCommand(queryString, cnn);
            SqlDataReader dr = null;

            cnn.Open();
            dr = cmm.ExecuteReader();
            int i;
            while (dr.Read())
            {
                // The LEFT JOIN returns every concept with FACTURA = 1; only those with ACTO 1,
                // linked to this act, become lines.
                if (dr["ACTO"].ToString() == "1")
                {
                    i = dtMov.Rows.Add();
                    dtMov.Rows[i].Cells["CODIGO"].Value = dr["C_CONCEPTO_FACTURACION"].ToString();
                    dtMov.Rows[i].Cells["DESCRIPCION"].Value = dr["DESCRIPCION"].ToString();
                    // Unit 7 labeled "Unidad" matches the only unit loaded into comboUNIDAD.
                    dtMov.Rows[i].Cells["CANTIDAD"].Value = 1;
                    dtMov.Rows[i].Cells["UNIDAD"].Value = "Unidad";
                    dtMov.Rows[i].Cells["C_UNIDAD_MEDIDA"].Value = 7;
                    dtMov.Rows[i].Cells["CANTIDAD"].Value = 1;
                    dtMov.Rows[i].Cells["PRECIO_UNITARIO"].Value = 0;
                    dtMov.Rows[i].Cells["BONIFICACION"].Value = 0;
                    dtMov.Rows[i].Cells["IMPORTE_BONIFICACION"].Value = 0;
                    dtMov.Rows[i].Cells["SUBTOTAL"].Value = 0;
                }
            }
            cnn.Close();

            // The tax loop adds every row the query returns, with act-linked ones first because of
            // the ORDER BY.
            dtOtros.Rows.Clear();
            queryString = "SELECT T_TRIBUTOS.C_TRIBUTO, IIF (T_FACTURAS_TRIBUTOS.C_ACTO IS NULL,0,1) AS ACTO, T_TRIBUTOS_AFIP.DESCRIPCION AS DESCRIPCION_AFIP, T_TRIBUTOS.DESCRIPCION AS DESCRIPCION, ALICUOTA, T_TRIBUTOS.C_TRIBUTO_AFIP from T_TRIBUTOS " +
     "LEFT JOIN " +
     "T_FACTURAS_TRIBUTOS ON T_TRIBUTOS.C_TRIBUTO = T_FACTURAS_TRIBUTOS.C_TRIBUTO AND C_ACTO = " + ComboActos.ComboBox.SelectedValue + 
     "LEFT JOIN " + 
     "T_TRIBUTOS_AFIP ON T_TRIBUTOS.C_TRIBUTO_AFIP = T_TRIBUTOS_AFIP.C_TRIBUTO_AFIP "+
     "ORDER BY ACTO DESC, DESCRIPCION";
            cmm = new SqlCommand(queryString, cnn);
            dr = null;

            cnn.Open();
            dr = cmm.ExecuteReader();
            while (dr.Read())
            {
                 i = dtOtros.Rows.Add();
                    dtOtros.Rows[i].Cells["ODESCRIPCION"].Value = dr["DESCRIPCION_AFIP"].ToString();
                    dtOtros.Rows[i].Cells["ODETALLE"].Value = dr["DESCRIPCION"].ToString();
                    dtOtros.Rows[i].Cells["OBASE_IMPONIBLE"].Value = Convert.ToDecimal("0").ToString("N2");
                    dtOtros.Rows[i].Cells["OALICUOTA"].Value = Convert.ToDecimal(dr["ALICUOTA"].ToString());
                    dtOtros.Rows[i].Cells["OIMPORTE"].Value = Convert.ToDecimal("0").ToString("N2");
                    dtOtros.Rows[i].Cells["C_TRIBUTO_AFIP"].Value = dr["C_TRIBUTO_AFIP"].ToString();
                    dtOtros.Rows[i].Cells["C_TRIBUTO"].Value = dr["C_TRIBUTO"].ToString();

            }
            cnn.Close();


        }
        /// <summary>
        /// Only price edits are handled. The new price is read from the cell Value, already
        /// committed by dtMov_CurrentCellDirtyStateChanged, and bonus and subtotal are recomputed:
        /// quantity 2, price 100 and bonus 10 give 20 and 180. A non-numeric price sets price and
        /// subtotal to 0. Totals are refreshed in both cases.
        /// </summary>
        private void dtMov_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string headerText = dtMov.Columns[e.ColumnIndex].Name;
            switch (headerText)
            {
                case "PRECIO_UNITARIO":
                    if (Clases.Varias.EsNumero(dtMov.Rows[e.RowIndex].Cells["PRECIO_UNITARIO"].Value.ToString()))
                    {
                        // Stored back as a decimal so the column's N2 style formats it.
                        dtMov.Rows[e.RowIndex].Cells["PRECIO_UNITARIO"].Value = Convert.ToDecimal(dtMov.Rows[e.RowIndex].Cells["PRECIO_UNITARIO"].Value.ToString().Replace(".", "").Replace(".", ","));
                        // Me va cálculando el renglón
                        decimal Wcant_Grilla = Convert.ToDecimal(dtMov.Rows[e.RowIndex].Cells["CANTIDAD"].Value.ToString().Replace(".", ""));
                        decimal Wbonif_Grilla = Convert.ToDecimal(dtMov.Rows[e.RowIndex].Cells["BONIFICACION"].Value.ToString().Replace(".", ""));
                        decimal Wsub_Grilla = Convert.ToDecimal(dtMov.Rows[e.RowIndex].Cells["PRECIO_UNITARIO"].Value) * Wcant_Grilla;
                        decimal Wimp_Bonif_Grilla = (Wsub_Grilla * Wbonif_Grilla) / 100;
                        dtMov.Rows[e.RowIndex].Cells["IMPORTE_BONIFICACION"].Value = Wimp_Bonif_Grilla;
                        dtMov.Rows[e.RowIndex].Cells["SUBTOTAL"].Value = Wsub_Grilla - Wimp_Bonif_Grilla;
                    }
                    else
                    {
                        MessageBox.Show("Importe erroneo" + Environment.NewLine + "Ingreselo nuevamente");
                        dtMov.Rows[e.RowIndex].Cells["PRECIO_UNITARIO"].Value = Convert.ToDecimal("0");
                        dtMov.Rows[e.RowIndex].Cells["SUBTOTAL"].Value = Convert.ToDecimal("0");
                    }

                    Control_Total();

                    break;
            }
        }

        /// <summary>
        /// Commits each keystroke to the cell Value, so validation and totals see the value being
        /// edited.
        /// </summary>
        private void dtMov_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dtMov.IsCurrentCellDirty)
            {
              dtMov.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Attaches the numeric key filter to the text box of whichever cell starts editing.
        /// </summary>
        private void dtMov_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox txtbox = e.Control as TextBox;

            if (txtbox != null)
            {
                txtbox.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            }
        }

        /// <summary>
        /// Same filter as the entry boxes: backspace, digits and the culture decimal separator
        /// pass, with '.' turned into ','.
        /// </summary>
        private void txtbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToInt32(e.KeyChar) == 8)
            {
                e.Handled = false;
                return;
            }
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
                e.Handled = false;
            }
            CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == ci.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Clears any error text on the row once editing ends.
        /// </summary>
        private void dtMov_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            
                dtMov.Rows[e.RowIndex].ErrorText = String.Empty;
           
        }

        private void ComboActos_Click(object sender, EventArgs e)
        {

        }
    }
}
