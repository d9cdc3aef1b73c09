/*
 * Lets the user view and edit the rows of one jurisdiction in the table named by WTabla, using an
 * editable grid, and then write the whole set back. The constructor stores the jurisdiction code.
 * Load fills the grid ordered by FECHA and appends the matching province description to the window
 * title. Key-press filters and CellValidating keep the cells as formatted text or decimals.
 * Confirmar replaces every stored row of the jurisdiction with the grid contents inside one
 * transaction, so the grid is the only working copy until then.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading;

namespace VelsaRa.CapaFacturación
{
    public partial class frmIMPSellos : Form
    {
        /// <summary>
        /// Used both as the C_JURISDICCION filter for the values table and as the C_PROVINCIA key
        /// when looking up the title text.
        /// </summary>
        private int WC_Jurisdiccion=0;
        /// <summary>
        /// Concatenated into the SELECT, DELETE and INSERT text rather than passed as a parameter,
        /// so it must name a table with all seven columns those statements use.
        /// </summary>
        protected string WTabla = "VALORES_IMPUESTOS_SELLOS";

        public frmIMPSellos(int C_Jurisdiccion)
        {
            
            // The code must be stored before the form is shown, because Load reads it; storing it
            // here after InitializeComponent is enough since Load fires only on display.
            InitializeComponent();
            WC_Jurisdiccion = C_Jurisdiccion;
        }

        private void frmIMPSellos_Load(object sender, EventArgs e)
        {
            // Kept hidden unless the reader returns at least one row, so an empty table shows only
            // the add option.
            MBorrar.Visible = false;
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            string Query = "SELECT * From " + WTabla + " WHERE C_JURISDICCION = @C_JURISDICCION ORDER BY FECHA";
            SqlCommand cmd = new SqlCommand(Query, conn);
            cmd.Parameters.Add("@C_JURISDICCION", System.Data.SqlDbType.Int).Value = WC_Jurisdiccion;
            SqlDataReader dr = null;

            conn.Open();
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                int i = dtImp.Rows.Add();
                // Amounts are stored in the cells as N2 text, not numbers. Under a culture with
                // '.' grouping and ',' decimals, 1234.5 becomes "1.234,50", which Confirmar later
                // has to strip back.
                dtImp.Rows[i].Cells["FECHA"].Value = Convert.ToDateTime(dr["FECHA"].ToString()).ToShortDateString();
                dtImp.Rows[i].Cells["VALOR_TOPE"].Value = Convert.ToDecimal(dr["VALOR_TOPE"].ToString()).ToString("N2");
                dtImp.Rows[i].Cells["VALOR_MAXIMO"].Value = Convert.ToDecimal(dr["VALOR_MAXIMO"].ToString()).ToString("N2");
                dtImp.Rows[i].Cells["VALOR_MINIMO"].Value = Convert.ToDecimal(dr["VALOR_MINIMO"].ToString()).ToString("N2");
                // Percentages stay as decimal values and are shown through the column's N4 format,
                // unlike the amount columns.
                dtImp.Rows[i].Cells["PORCENTAJE_VU"].Value = Convert.ToDecimal(dr["PORCENTAJE_VU"].ToString());
                dtImp.Rows[i].Cells["PORCENTAJE"].Value = Convert.ToDecimal(dr["PORCENTAJE"].ToString());
                MBorrar.Visible = true;
            }
            conn.Close();
            Query = "SELECT * From PROVINCIAS WHERE C_PROVINCIA = @C_PROVINCIA";
            cmd = new SqlCommand(Query, conn);
            cmd.Parameters.Add("@C_PROVINCIA", System.Data.SqlDbType.Int).Value = WC_Jurisdiccion;
            dr = null;
            // The connection is reopened for the second query after being closed, which also ends
            // the first reader.
            conn.Open();
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // Appends once per matching row, so no match leaves the title unchanged.
                this.Text = this.Text +" "+ dr["DESCRIPCION"].ToString();
            }
            conn.Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dtImp_CurrentCellDirtyStateChanged(Object sender,
             EventArgs e)
        {            
            // Commits on each change so the cell's Value holds the typed text; CellValidating
            // reads Value rather than the proposed formatted value and depends on this.
            if (dtImp.IsCurrentCellDirty)
            {
                dtImp.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
        private void dtImp_EditingControlShowing(object sender,
            DataGridViewEditingControlShowingEventArgs e)
        {
            // Verifica que la celda actual este en la columna que deseamos
            if (dtImp.CurrentCell.ColumnIndex == 0)
            {
                // Obtiene el control.
                DataGridViewTextBoxEditingControl txt =
                    (DataGridViewTextBoxEditingControl)e.Control;
                // Desconecta el evento para evitar multiples llamadas del mismo. 
                txt.KeyPress -= new KeyPressEventHandler(dTextF_KeyPress);
                // Conecta el evento con el metodo .
                txt.KeyPress += new KeyPressEventHandler(dTextF_KeyPress);

            }
            else
            {
                // Obtiene el control.
                DataGridViewTextBoxEditingControl txt =
                    (DataGridViewTextBoxEditingControl)e.Control;
                // Desconecta el evento para evitar multiples llamadas del mismo. 
                txt.KeyPress -= new KeyPressEventHandler(dText_KeyPress);
                // Conecta el evento con el metodo .
                txt.KeyPress += new KeyPressEventHandler(dText_KeyPress);

            }
        }

        /// <summary>
        /// Runs for every column except FECHA. Backspace (code 8) always passes. A typed '.' is
        /// turned into ',' before the check, so it is accepted only when the current culture's
        /// decimal separator is ','. Char.IsNumber accepts any Unicode numeric character, not only
        /// ASCII digits.
        /// </summary>
        private void dText_KeyPress(Object sender, KeyPressEventArgs e)
        {

            // Este evento permite que solo se puedan ingresar numeros y el punto o la coma,
            // independientemente del idioma del teclado
            if (e.KeyChar == 8)//Backspace
            {
                e.Handled = false;
            }
            else
            {
                //Comprobar que no se muestren cadenas tipo string:
                if (e.KeyChar == '.')
                {
                    e.KeyChar = ',';
                    e.Handled = false;
                }
                //Comprobamos si el carácter ingresado es un número o la coma
                CultureInfo ci = Thread.CurrentThread.CurrentCulture;
                if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == ci.NumberFormat.NumberDecimalSeparator)
                    e.Handled = false;
                else
                    e.Handled = true;
            }


        }

        /// <summary>
        /// Filter for the FECHA column: backspace, '/', numeric characters and the culture's
        /// decimal separator pass; letters, '-' and spaces are blocked.
        /// </summary>
        private void dTextF_KeyPress(Object sender, KeyPressEventArgs e)
        {

            // Este evento permite que solo se puedan ingresar numeros y la barra
            // independientemente del idioma del teclado
            if (e.KeyChar == 8)//Backspace
            {
                e.Handled = false;
            }
            else
            {
                //Comprobar que no se muestren cadenas tipo string:
                if (e.KeyChar == '/')
                {
                    e.Handled = false;
                    
                }
                else
                {
                    //Comprobamos si el carácter ingresado es un número o el separador decimal
                    CultureInfo ci = Thread.CurrentThread.CurrentCulture;
                    if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == ci.NumberFormat.NumberDecimalSeparator)
                        e.Handled = false;
                    else
                        e.Handled = true;
                }
                
            }


        }

        /// <summary>
        /// Never sets e.Cancel. It rewrites the cell instead, so an invalid entry is replaced and
        /// focus still leaves the cell. Any exception, such as a null Value in most columns, is
        /// swallowed and leaves the cell as it was.
        /// </summary>
        private void dtImp_CellValidating(object sender,DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                string CName = dtImp.Columns[e.ColumnIndex].Name;
                switch (CName)
                {
                    case "FECHA":

                        // Validity is whatever Clases.Varias.EsFecha accepts; the accepted text is
                        // then normalized to the short date form.
                        if (Clases.Varias.EsFecha(dtImp.Rows[e.RowIndex].Cells["FECHA"].Value.ToString()))
                        {
                            dtImp.Rows[e.RowIndex].Cells["FECHA"].Value =Convert.ToDateTime(dtImp.Rows[e.RowIndex].Cells["FECHA"].Value).ToShortDateString();
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("FECHA erronea"+Environment.NewLine+"Ingresela nuevamente");
                            // A rejected date is replaced with today's date after the message.
                            dtImp.Rows[e.RowIndex].Cells["FECHA"].Value = DateTime.Now.ToShortDateString();
                        }
                        break;
                    case "VALOR_TOPE":
                        if (Clases.Varias.EsNumero(dtImp.Rows[e.RowIndex].Cells["VALOR_TOPE"].Value.ToString()))
                        {
                            // Rewriting as N2 keeps the amount columns as text in one format, for
                            // example "1500" becomes "1.500,00" under a ',' decimal culture.
                            dtImp.Rows[e.RowIndex].Cells["VALOR_TOPE"].Value = Convert.ToDecimal(dtImp.Rows[e.RowIndex].Cells["VALOR_TOPE"].Value).ToString("N2");
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Importe erroneo"+Environment.NewLine+"Ingreselo nuevamente");
                            dtImp.Rows[e.RowIndex].Cells["VALOR_TOPE"].Value = Convert.ToDecimal("0").ToString("N2");
                        }
                        break;
                    case "VALOR_MINIMO":
                        if (Clases.Varias.EsNumero(dtImp.Rows[e.RowIndex].Cells["VALOR_MINIMO"].Value.ToString()))
                        {
                            dtImp.Rows[e.RowIndex].Cells["VALOR_MINIMO"].Value = Convert.ToDecimal(dtImp.Rows[e.RowIndex].Cells["VALOR_MINIMO"].Value).ToString("N2");
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Importe erroneo" + Environment.NewLine + "Ingreselo nuevamente");
                            dtImp.Rows[e.RowIndex].Cells["VALOR_MINIMO"].Value = Convert.ToDecimal("0").ToString("N2");
                        }
                        break;
                    case "VALOR_MAXIMO":
                        
                        // Unlike the other columns, a null maximum is left empty without a
                        // message.
                        if (dtImp.Rows[e.RowIndex].Cells["VALOR_MAXIMO"].Value == null)
                            return;
                        
                        if (Clases.Varias.EsNumero(dtImp.Rows[e.RowIndex].Cells["VALOR_MAXIMO"].Value.ToString()))
                        {
                            dtImp.Rows[e.RowIndex].Cells["VALOR_MAXIMO"].Value = Convert.ToDecimal(dtImp.Rows[e.RowIndex].Cells["VALOR_MAXIMO"].Value).ToString("N2");
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Importe erroneo" + Environment.NewLine + "Ingreselo nuevamente");
                            dtImp.Rows[e.RowIndex].Cells["VALOR_MAXIMO"].Value = Convert.ToDecimal("0").ToString("N2");
                        }
                        break;
                    case "PORCENTAJE_VU":
                        if (Clases.Varias.EsNumero(dtImp.Rows[e.RowIndex].Cells["PORCENTAJE_VU"].Value.ToString()))
                        {
                            // Stored back as a decimal, matching what Load puts in the percentage
                            // columns.
                            dtImp.Rows[e.RowIndex].Cells["PORCENTAJE_VU"].Value = Convert.ToDecimal(dtImp.Rows[e.RowIndex].Cells["PORCENTAJE_VU"].Value);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Importe erroneo" + Environment.NewLine + "Ingreselo nuevamente");
                            // Reset to the integer 0, not a formatted string.
                            dtImp.Rows[e.RowIndex].Cells["PORCENTAJE_VU"].Value = 0;
                        }
                        break;
                    case "PORCENTAJE":
                        if (Clases.Varias.EsNumero(dtImp.Rows[e.RowIndex].Cells["PORCENTAJE"].Value.ToString()))
                        {
                            dtImp.Rows[e.RowIndex].Cells["PORCENTAJE"].Value = Convert.ToDecimal(dtImp.Rows[e.RowIndex].Cells["PORCENTAJE"].Value);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Importe erroneo" + Environment.NewLine + "Ingreselo nuevamente");
                            dtImp.Rows[e.RowIndex].Cells["PORCENTAJE"].Value =0;
                        }
                        break;                    
                }
            }
            catch
            {
            }
        }

        private void MBorrar_Click(object sender, EventArgs e)
        {
            // Only the grid changes here; the database row is removed only when Confirmar rewrites
            // the set.
            dtImp.Rows.RemoveAt(dtImp.CurrentRow.Index);
            dtImp.Refresh();
            if (dtImp.Rows.Count > 0)
                MBorrar.Visible=true;
            else
                MBorrar.Visible = false;

        }

        private void MAlta_Click(object sender, EventArgs e)
        {
            // Dates the new row with today and zeroes every other cell by index from 1, which
            // relies on FECHA being column 0. MBorrar visibility is not updated here; CellClick
            // does that on the next click.
            int i = dtImp.Rows.Add();
            dtImp.Rows[i].Cells["FECHA"].Value = DateTime.Now.ToShortDateString();
            for (int j = 1; j<dtImp.Columns.Count; j++)
            {
                dtImp.Rows[i].Cells[j].Value = 0;
            }
        }

        /// <summary>
        /// Re-shows MBorrar once rows exist, since adding a row does not.
        /// </summary>
        private void dtImp_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dtImp.Rows.Count >0)
                MBorrar.Visible = true;
            else
                MBorrar.Visible = false;
        }

        private void Confirmar_Click(object sender, EventArgs e)
        {

            // All dates are checked before any database work, so a bad date stops the save with
            // nothing deleted.
            foreach (DataGridViewRow r in dtImp.Rows)
            {
                if (!Clases.Varias.EsFecha(r.Cells["FECHA"].Value.ToString()))
                {
                    System.Windows.Forms.MessageBox.Show("Error en fecha");
                    return;
                }
            }

            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            // Saving is delete-all-then-insert: every row for the jurisdiction is removed and the
            // grid is inserted again, so deleted grid rows disappear and edited ones replace the
            // old values.
            string Query = "DELETE FROM " + WTabla + " WHERE C_JURISDICCION = @C_JURISDICCION";
            conn.Open();
            // The delete and all inserts share this transaction, so a failed insert rolls back the
            // delete and the previous rows remain.
            SqlTransaction tran = conn.BeginTransaction();
            SqlCommand cmd = new SqlCommand(Query, conn, tran);
            cmd.Parameters.Add("@C_JURISDICCION", System.Data.SqlDbType.Int).Value = WC_Jurisdiccion;

            try
            {
            cmd.ExecuteNonQuery();

            foreach (DataGridViewRow r in dtImp.Rows)
            {
                //Aca inserta los registros
                Query = "INSERT INTO " + WTabla + " (C_JURISDICCION, FECHA, VALOR_TOPE, VALOR_MINIMO, VALOR_MAXIMO, PORCENTAJE_VU, PORCENTAJE)" +
                       " VALUES (@C_JURISDICCION, @FECHA, @VALOR_TOPE, @VALOR_MINIMO, @VALOR_MAXIMO, @PORCENTAJE_VU, @PORCENTAJE)";

                // A new command per row, bound to the same connection and transaction; @FECHA as
                // Date drops any time part.
                cmd = new SqlCommand(Query, conn, tran);
                cmd.Parameters.Add("@C_JURISDICCION", System.Data.SqlDbType.Int);
                cmd.Parameters.Add("@FECHA", System.Data.SqlDbType.Date);
                cmd.Parameters.Add("@VALOR_TOPE", System.Data.SqlDbType.Decimal);
                cmd.Parameters.Add("@VALOR_MINIMO", System.Data.SqlDbType.Decimal);
                cmd.Parameters.Add("@VALOR_MAXIMO", System.Data.SqlDbType.Decimal);
                cmd.Parameters.Add("@PORCENTAJE_VU", System.Data.SqlDbType.Decimal);
                cmd.Parameters.Add("@PORCENTAJE", System.Data.SqlDbType.Decimal);

                cmd.Parameters["@C_JURISDICCION"].Value = WC_Jurisdiccion;
                cmd.Parameters["@FECHA"].Value = Convert.ToDateTime(r.Cells["FECHA"].Value.ToString());
                // Removes '.' grouping before parsing with the current culture, so "1.234,50"
                // becomes "1234,50" and then 1234.50 where ',' is the decimal separator. The same
                // removal is applied to the percentage values.
                cmd.Parameters["@VALOR_TOPE"].Value = Convert.ToDecimal(r.Cells["VALOR_TOPE"].Value.ToString().Replace(".",""));
                cmd.Parameters["@VALOR_MAXIMO"].Value = Convert.ToDecimal(r.Cells["VALOR_MAXIMO"].Value.ToString().Replace(".",""));
                cmd.Parameters["@VALOR_MINIMO"].Value = Convert.ToDecimal(r.Cells["VALOR_MINIMO"].Value.ToString().Replace(".",""));
                cmd.Parameters["@PORCENTAJE_VU"].Value = Convert.ToDecimal(r.Cells["PORCENTAJE_VU"].Value.ToString().Replace(".",""));
                cmd.Parameters["@PORCENTAJE"].Value = Convert.ToDecimal(r.Cells["PORCENTAJE"].Value.ToString().Replace(".",""));                
 
                cmd.ExecuteNonQuery();
            }
            tran.Commit();
            }
            catch
            {
                // Rollback, close and rethrow leave the form open, and the caller sees the
                // original exception.
                tran.Rollback();
                conn.Close();
                throw;
            }
            conn.Close();
            // Reached only after a successful commit.
            this.Close();
        }
    }
}
