/*
 * Maintains the PARAMETROS_UIF table, where each row pairs a FECHA_VIGENCIA date with a
 * MONTO_MINIMO amount, through a grid and an edit area. On load the edit fields are reset and the
 * grid is filled from the table in date order. Clicking a grid row copies its date and amount into
 * the edit fields and shows Borrar and Cancelar. Confirming deletes any row with the chosen date
 * and then inserts the new one, so the date works as the key. After each write the grid is
 * reloaded and the fields reset. Each database step opens and closes its own connection built from
 * Program.Variables.WBaseMG.
 */
namespace VelsaRa.CapaGestion
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using VelsaRa.Clases;

    /// <summary>
    /// ABM de parametros UIF
    /// </summary>
    public class frmUIFParametros : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton Salir;
        private SplitContainer splitContainerPartes;
        private TextBox textMonto;
        private Label label49;
        private Label labelEOR;
        private Button Cancelar;
        private Button Borrar;
        private Button Agregar;
        /// <summary>
        /// Cargo_UIF and dgPartes_CellClick look up cells by the column names FECHA and MONTO, so
        /// those names must stay in step with the columns built in InitializeComponent.
        /// </summary>
        private DataGridView dgPartes;
        private DateTimePicker FECHA_VIGENCIA;
        private ToolStripButton Asuntos;
        private DataGridViewTextBoxColumn FECHA;
        private DataGridViewTextBoxColumn MONTO;
        private ToolStripSeparator toolStripSeparator1;
        private IContainer components = null;

        /// <summary>
        /// Require para abrir la ventana ABM de parametros UIF
        /// </summary>
        public frmUIFParametros()
        {
            // Builds the controls and wires every event handler, so it has to run before Load or
            // any other handler fires.
            this.InitializeComponent();
        }

        /// <summary>
        /// Evento de carga de la ventana de ABM de parametros UIF.
        /// Inicializa variables para su uso y llama a cargar los parametros UIF.
        /// </summary>
        /// <param name="sender">no usa</param>
        /// <param name="e">no usa</param>
        private void frmUIFParametros_Load(object sender, EventArgs e)
        {
            // The fields are reset before the grid is filled, so the form opens in add mode with
            // Borrar and Cancelar hidden.
            this.Limpio_Variables();
            this.Cargo_UIF();
        }

        /// <summary>
        /// Rutina para limpiar las variables de la ventana de ABM de parametros UIF.
        /// </summary>
        private void Limpio_Variables()
        {
            // Zero is formatted with two decimals in the current culture, for example "0,00" where
            // a comma is the decimal separator. Hiding Borrar and Cancelar returns the form to add
            // mode, and only dgPartes_CellClick shows them again.
            textMonto.Text = 0.00.ToString("N2");
            FECHA_VIGENCIA.Text = DateTime.Now.ToShortDateString();
            Borrar.Visible = false;
            Cancelar.Visible = false;
        }

        /// <summary>
        /// Adelanto el cursor con enter en los campos Fecha
        /// </summary>
        /// <param name="sender">no usa</param>
        /// <param name="e">no usa</param>
        private void FECHA_VIGENCIA_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                // Sending TAB moves focus to the next control in tab order. Marking the key
                // handled stops Enter from also reaching the picker.
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Adelanto el cursor con enter en los campos textMonto
        /// </summary>
        /// <param name="sender">no usa</param>
        /// <param name="e">no usa</param>
        private void textMonto_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Validacion del campo
        /// </summary>
        /// <param name="sender">no usa</param>
        /// <param name="e">no usa</param>
        private void textMonto_Validated(object sender, EventArgs e)
        {
            // Validated runs after focus has left the box. On a rejected value a message is shown
            // and focus goes back, but the text stays as typed.
            if (!Varias.EsNumero(textMonto.Text))
            {
                MessageBox.Show("Monto de moneda debe ser numerico");
                textMonto.Focus();
            }
            else
            {
                // Every period is stripped before parsing, so periods are treated as thousands
                // separators. For example, "1.234,50" becomes "1234,50", which parses to 1234.50
                // under a culture that uses a comma for decimals.
                if (Convert.ToDecimal(textMonto.Text.Replace(".", "")) < 0)
                {
                    MessageBox.Show("Monto debe ser mayor o igual a 0(Cero)");
                    textMonto.Focus();
                }
                else
                {
                    decimal Resp = Convert.ToDecimal(textMonto.Text.Replace(".", ""));
                    // The value is written back with N2 grouping, for example 1234.5 becomes
                    // "1.234,50" in such a culture. Agregar_Click strips the periods again before
                    // it parses the text.
                    textMonto.Text = Convert.ToString(Resp.ToString("N2"));
                }
            }
        }

        /// <summary>
        /// Adelanto el cursor con enter
        /// </summary>
        /// <param name="sender">no usa</param>
        /// <param name="e">no usa</param>
        private void textCOTI_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rutina para cargar los UIF.
        /// </summary>
        private void Cargo_UIF()
        {
            // Clears the grid, then adds one row for each table row, ordered by FECHA_VIGENCIA
            // from oldest to newest.
            string Mensaje = "";

            // limpio el data grid
            this.dgPartes.Rows.Clear();

            // Conexion a la base
            SqlConnection Portero = new SqlConnection(Program.Variables.WBaseMG);

            // Levanto los uif
            Mensaje = "SELECT * FROM PARAMETROS_UIF ORDER BY FECHA_VIGENCIA";

            // Comando que realiza la funcion
            SqlCommand Comando1 = new SqlCommand(Mensaje, Portero);

            // Lector de uif
            SqlDataReader DatosLector1 = null;

            // abro la conexion consulta
            Portero.Open();

            DatosLector1 = Comando1.ExecuteReader();

            while (DatosLector1.Read())
            {
                int NroFila = this.dgPartes.Rows.Add();
                // FECHA holds a DateTime, so the column's "d" format shows it as a short date.
                // MONTO holds text already formatted as N2, and dgPartes_CellClick copies that
                // text straight into textMonto.
                this.dgPartes.Rows[NroFila].Cells["FECHA"].Value = Convert.ToDateTime(DatosLector1["FECHA_VIGENCIA"].ToString());
                this.dgPartes.Rows[NroFila].Cells["MONTO"].Value = Convert.ToDecimal(DatosLector1["MONTO_MINIMO"]).ToString("N2");
            }

            // cierro la conexion.
            Portero.Close();
        }

        /// <summary>
        /// Evento para registrar los datos del parametro UIF
        /// </summary>
        /// <param name="sender">no usa</param>
        /// <param name="e">no usa</param>
        private void Agregar_Click(object sender, EventArgs e)
        {
            // monto a registrar
            decimal Monto = Convert.ToDecimal(textMonto.Text.Replace(".", ""));

            // Conexion a la base
            SqlConnection Portero = new SqlConnection(Program.Variables.WBaseMG);

            // Cadena de borrado del parametro de la fecha
            string Mensaje = "DELETE FROM PARAMETROS_UIF WHERE FECHA_VIGENCIA = @FECHA_VIGENCIA";

            // Comando que realiza la funcion
            SqlCommand Comando = new SqlCommand(Mensaje, Portero);

            // parametro de la fecha
            Comando.Parameters.Add("@FECHA_VIGENCIA", SqlDbType.DateTime);
            // Deleting by date first means an existing row for that date is replaced, so each date
            // keeps one amount. When the date is new, no rows are deleted.
            Comando.Parameters["@FECHA_VIGENCIA"].Value = Convert.ToDateTime(FECHA_VIGENCIA.Text);

            // abrimos la conexion con la base
            Portero.Open();

            Comando.ExecuteNonQuery();

            // cerramos la conexion con la base.
            Portero.Close();

            // Cadena de inserccion de datos en la tabla de parametros UIF
            Mensaje = "INSERT INTO PARAMETROS_UIF (FECHA_VIGENCIA, MONTO_MINIMO) VALUES (@FECHA_VIGENCIA, @MONTO_MINIMO)";

            // Comando que realiza la funcion
            Comando = new SqlCommand(Mensaje, Portero);

            // parametro de la fecha
            Comando.Parameters.Add("@FECHA_VIGENCIA", SqlDbType.DateTime);

            // Parametro del monto
            Comando.Parameters.Add("@MONTO_MINIMO", SqlDbType.Money);

            // The same picker text is parsed again for the insert, so the row that is added
            // carries the date that was just deleted.
            Comando.Parameters["@FECHA_VIGENCIA"].Value = Convert.ToDateTime(FECHA_VIGENCIA.Text);
            Comando.Parameters["@MONTO_MINIMO"].Value = Monto;

            // abrimos la conexion con la base
            Portero.Open();

            // After the insert, the grid is reloaded from the table and the fields go back to add
            // mode.
            Comando.ExecuteNonQuery();

            // cerramos la conexion con la base.
            Portero.Close();

            // Cargo la grilla
            this.Cargo_UIF();

            // limpio las variables
            this.Limpio_Variables();
        }

        /// <summary>
        /// Deletes every row whose FECHA_VIGENCIA matches the picker's date, which
        /// dgPartes_CellClick filled from the selected row. It then reloads the grid and resets the
        /// fields, which hides Borrar and Cancelar again.
        /// </summary>
        private void Borrar_Click(object sender, EventArgs e)
        {
            // Conexion a la base
            SqlConnection Portero = new SqlConnection(Program.Variables.WBaseMG);

            // Cadena de borrado del parametro de la fecha
            string Mensaje = "DELETE FROM PARAMETROS_UIF WHERE FECHA_VIGENCIA = @FECHA_VIGENCIA";

            // Comando que realiza la funcion
            SqlCommand Comando = new SqlCommand(Mensaje, Portero);

            // parametro de la fecha
            Comando.Parameters.Add("@FECHA_VIGENCIA", SqlDbType.DateTime);
            Comando.Parameters["@FECHA_VIGENCIA"].Value = Convert.ToDateTime(FECHA_VIGENCIA.Text);

            // abrimos la conexion con la base
            Portero.Open();

            Comando.ExecuteNonQuery();

            // cerramos la conexion con la base.
            Portero.Close();

            // Cargo la grilla
            this.Cargo_UIF();

            // limpio las variables
            this.Limpio_Variables();
        }

        /// <summary>
        /// Only leaves edit mode. The database and the grid are not touched.
        /// </summary>
        private void Cancelar_Click(object sender, EventArgs e)
        {
            // limpio las variables
            this.Limpio_Variables();
        }

        /// <summary>
        /// Evento que cierra la ventana
        /// </summary>
        /// <param name="sender">no usa</param>
        /// <param name="e">no usa</param>
        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads the clicked row into the edit fields, so that Agregar overwrites that date or
        /// Borrar removes it. An empty grid returns early because it has no current row to read.
        /// </summary>
        private void dgPartes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgPartes.Rows.Count == 0) return;

            Borrar.Visible = true;
            Cancelar.Visible = true;

            // The DateTime cell is converted to text and assigned to the picker's Text, which the
            // picker parses back into a date.
            FECHA_VIGENCIA.Text = this.dgPartes.CurrentRow.Cells["FECHA"].Value.ToString();
            textMonto.Text = this.dgPartes.CurrentRow.Cells["MONTO"].Value.ToString();
        }

        private void Asuntos_Click(object sender, EventArgs e)
        {
            frmAsuntosUIF objFrmAsuntosUIF = new frmAsuntosUIF();
            // Shown modally, so this form waits until the other window closes.
            objFrmAsuntosUIF.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only on an explicit dispose, then lets the base
            // Form release the controls.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the toolbar at the top, the read-only grid in the fixed upper panel of the split
        /// container and the edit controls below it. The grid uses full-row selection and does not
        /// let the user add or delete rows, so every change goes through the buttons.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager recursos = new ComponentResourceManager(typeof(frmUIFParametros));
            DataGridViewCellStyle estiloEncabezado = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCeldas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloEncabezadoFilas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloFilas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloFecha = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloMonto = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.Asuntos = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.Salir = new ToolStripButton();
            this.splitContainerPartes = new SplitContainer();
            this.dgPartes = new DataGridView();
            this.FECHA = new DataGridViewTextBoxColumn();
            this.MONTO = new DataGridViewTextBoxColumn();
            this.Agregar = new Button();
            this.textMonto = new TextBox();
            this.Borrar = new Button();
            this.FECHA_VIGENCIA = new DateTimePicker();
            this.Cancelar = new Button();
            this.label49 = new Label();
            this.labelEOR = new Label();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)this.splitContainerPartes).BeginInit();
            this.splitContainerPartes.Panel1.SuspendLayout();
            this.splitContainerPartes.Panel2.SuspendLayout();
            this.splitContainerPartes.SuspendLayout();
            ((ISupportInitialize)this.dgPartes).BeginInit();
            this.SuspendLayout();

            // toolStrip1
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.Asuntos, this.toolStripSeparator1, this.Salir });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new Size(344, 39);
            this.toolStrip1.TabIndex = 68;
            this.toolStrip1.Text = "toolStrip1";

            // Asuntos
            this.Asuntos.Image = (Image)recursos.GetObject("Asuntos.Image");
            this.Asuntos.ImageScaling = ToolStripItemImageScaling.None;
            this.Asuntos.ImageTransparentColor = Color.Magenta;
            this.Asuntos.Name = "Asuntos";
            this.Asuntos.Size = new Size(142, 36);
            this.Asuntos.Text = "Consultas Asuntos";
            this.Asuntos.Click += new EventHandler(this.Asuntos_Click);

            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 39);

            // Salir
            this.Salir.Image = (Image)recursos.GetObject("Salir.Image");
            this.Salir.ImageScaling = ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new Size(65, 36);
            this.Salir.Text = "Salir";
            this.Salir.Click += new EventHandler(this.Salir_Click);

            // splitContainerPartes
            this.splitContainerPartes.Dock = DockStyle.Fill;
            this.splitContainerPartes.FixedPanel = FixedPanel.Panel1;
            this.splitContainerPartes.Location = new Point(0, 39);
            this.splitContainerPartes.Name = "splitContainerPartes";
            this.splitContainerPartes.Orientation = Orientation.Horizontal;
            this.splitContainerPartes.Panel1.Controls.Add(this.dgPartes);
            this.splitContainerPartes.Panel2.Controls.Add(this.Agregar);
            this.splitContainerPartes.Panel2.Controls.Add(this.textMonto);
            this.splitContainerPartes.Panel2.Controls.Add(this.Borrar);
            this.splitContainerPartes.Panel2.Controls.Add(this.FECHA_VIGENCIA);
            this.splitContainerPartes.Panel2.Controls.Add(this.Cancelar);
            this.splitContainerPartes.Panel2.Controls.Add(this.label49);
            this.splitContainerPartes.Panel2.Controls.Add(this.labelEOR);
            this.splitContainerPartes.Size = new Size(344, 426);
            this.splitContainerPartes.SplitterDistance = 302;
            this.splitContainerPartes.TabIndex = 69;

            // dgPartes
            this.dgPartes.AllowUserToAddRows = false;
            this.dgPartes.AllowUserToDeleteRows = false;
            this.dgPartes.AllowUserToResizeColumns = false;
            this.dgPartes.AllowUserToResizeRows = false;
            this.dgPartes.BackgroundColor = SystemColors.Control;
            this.dgPartes.BorderStyle = BorderStyle.None;
            this.dgPartes.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            estiloEncabezado.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloEncabezado.BackColor = SystemColors.Control;
            estiloEncabezado.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloEncabezado.ForeColor = Color.White;
            estiloEncabezado.SelectionBackColor = Color.White;
            estiloEncabezado.SelectionForeColor = Color.FromArgb(128, 128, 255);
            estiloEncabezado.WrapMode = DataGridViewTriState.True;
            this.dgPartes.ColumnHeadersDefaultCellStyle = estiloEncabezado;
            this.dgPartes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPartes.Columns.AddRange(new DataGridViewColumn[] { this.FECHA, this.MONTO });
            estiloCeldas.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCeldas.BackColor = SystemColors.Window;
            estiloCeldas.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloCeldas.ForeColor = SystemColors.ControlText;
            estiloCeldas.SelectionBackColor = SystemColors.Highlight;
            estiloCeldas.SelectionForeColor = SystemColors.HighlightText;
            estiloCeldas.WrapMode = DataGridViewTriState.False;
            this.dgPartes.DefaultCellStyle = estiloCeldas;
            this.dgPartes.Dock = DockStyle.Fill;
            this.dgPartes.GridColor = SystemColors.Control;
            this.dgPartes.Location = new Point(0, 0);
            this.dgPartes.MultiSelect = false;
            this.dgPartes.Name = "dgPartes";
            this.dgPartes.ReadOnly = true;
            estiloEncabezadoFilas.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloEncabezadoFilas.BackColor = SystemColors.Control;
            estiloEncabezadoFilas.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloEncabezadoFilas.ForeColor = SystemColors.WindowText;
            estiloEncabezadoFilas.SelectionBackColor = SystemColors.Highlight;
            estiloEncabezadoFilas.SelectionForeColor = SystemColors.HighlightText;
            estiloEncabezadoFilas.WrapMode = DataGridViewTriState.True;
            this.dgPartes.RowHeadersDefaultCellStyle = estiloEncabezadoFilas;
            this.dgPartes.RowHeadersVisible = false;
            estiloFilas.BackColor = SystemColors.Control;
            estiloFilas.ForeColor = SystemColors.WindowText;
            estiloFilas.SelectionBackColor = Color.FromArgb(255, 128, 0);
            estiloFilas.SelectionForeColor = Color.White;
            this.dgPartes.RowsDefaultCellStyle = estiloFilas;
            this.dgPartes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgPartes.Size = new Size(344, 302);
            this.dgPartes.TabIndex = 0;
            this.dgPartes.CellClick += new DataGridViewCellEventHandler(this.dgPartes_CellClick);

            // FECHA
            this.FECHA.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloFecha.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloFecha.Format = "d";
            estiloFecha.NullValue = null;
            this.FECHA.DefaultCellStyle = estiloFecha;
            this.FECHA.FillWeight = 150F;
            this.FECHA.HeaderText = "Fecha vivencia";
            this.FECHA.Name = "FECHA";
            this.FECHA.ReadOnly = true;
            this.FECHA.Width = 130;

            // MONTO
            this.MONTO.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            estiloMonto.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloMonto.Format = "N2";
            estiloMonto.NullValue = "0";
            this.MONTO.DefaultCellStyle = estiloMonto;
            this.MONTO.HeaderText = "Monto Mínimo";
            this.MONTO.Name = "MONTO";
            this.MONTO.ReadOnly = true;

            // Agregar
            this.Agregar.Image = (Image)recursos.GetObject("Agregar.Image");
            this.Agregar.ImageAlign = ContentAlignment.MiddleLeft;
            this.Agregar.Location = new Point(199, 15);
            this.Agregar.Name = "Agregar";
            this.Agregar.Size = new Size(135, 28);
            this.Agregar.TabIndex = 10;
            this.Agregar.Text = "Confirmar";
            this.Agregar.UseVisualStyleBackColor = true;
            this.Agregar.Click += new EventHandler(this.Agregar_Click);

            // textMonto
            this.textMonto.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textMonto.Location = new Point(27, 79);
            this.textMonto.MaxLength = 20;
            this.textMonto.Name = "textMonto";
            this.textMonto.Size = new Size(140, 22);
            this.textMonto.TabIndex = 6;
            this.textMonto.Text = "0";
            this.textMonto.TextAlign = HorizontalAlignment.Right;
            this.textMonto.KeyDown += new KeyEventHandler(this.textMonto_KeyDown);
            this.textMonto.Validated += new EventHandler(this.textMonto_Validated);

            // Borrar
            this.Borrar.Image = (Image)recursos.GetObject("Borrar.Image");
            this.Borrar.ImageAlign = ContentAlignment.MiddleLeft;
            this.Borrar.Location = new Point(199, 48);
            this.Borrar.Name = "Borrar";
            this.Borrar.Size = new Size(135, 28);
            this.Borrar.TabIndex = 11;
            this.Borrar.Text = "Borrar";
            this.Borrar.UseVisualStyleBackColor = true;
            this.Borrar.Visible = false;
            this.Borrar.Click += new EventHandler(this.Borrar_Click);

            // FECHA_VIGENCIA
            this.FECHA_VIGENCIA.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FECHA_VIGENCIA.Format = DateTimePickerFormat.Short;
            this.FECHA_VIGENCIA.Location = new Point(25, 34);
            this.FECHA_VIGENCIA.Name = "FECHA_VIGENCIA";
            this.FECHA_VIGENCIA.Size = new Size(122, 22);
            this.FECHA_VIGENCIA.TabIndex = 2;
            this.FECHA_VIGENCIA.KeyDown += new KeyEventHandler(this.FECHA_VIGENCIA_KeyDown);

            // Cancelar
            this.Cancelar.Image = (Image)recursos.GetObject("Cancelar.Image");
            this.Cancelar.ImageAlign = ContentAlignment.MiddleLeft;
            this.Cancelar.Location = new Point(199, 82);
            this.Cancelar.Name = "Cancelar";
            this.Cancelar.Size = new Size(135, 28);
            this.Cancelar.TabIndex = 12;
            this.Cancelar.Text = "Cancelar";
            this.Cancelar.UseVisualStyleBackColor = true;
            this.Cancelar.Visible = false;
            this.Cancelar.Click += new EventHandler(this.Cancelar_Click);

            // label49
            this.label49.AutoSize = true;
            this.label49.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new Point(76, 61);
            this.label49.Name = "label49";
            this.label49.Size = new Size(91, 16);
            this.label49.TabIndex = 84;
            this.label49.Text = "Monto mínimo";

            // labelEOR
            this.labelEOR.AutoSize = true;
            this.labelEOR.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelEOR.Location = new Point(26, 15);
            this.labelEOR.Name = "labelEOR";
            this.labelEOR.Size = new Size(121, 16);
            this.labelEOR.TabIndex = 74;
            this.labelEOR.Text = "Fecha de Vigencia";

            // frmUIFParametros
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(344, 465);
            this.Controls.Add(this.splitContainerPartes);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUIFParametros";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Parámetros UIF";
            this.Load += new EventHandler(this.frmUIFParametros_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainerPartes.Panel1.ResumeLayout(false);
            this.splitContainerPartes.Panel2.ResumeLayout(false);
            this.splitContainerPartes.Panel2.PerformLayout();
            ((ISupportInitialize)this.splitContainerPartes).EndInit();
            this.splitContainerPartes.ResumeLayout(false);
            ((ISupportInitialize)this.dgPartes).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
