/*
 * Shows the parties of one matter in a read-only grid turned on its side: each party is a column
 * and each of thirteen labelled rows is one attribute. On load, Cargo_Partes counts the parties to
 * size the columns, then reads them through the TraerPartes procedure. For each party it runs a
 * second query for that client's documents, marital data and notes. Clicking a cell stores its
 * text in the shared Program.Variables.WArray, and the Copiar menu item later copies that text to
 * the clipboard and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace VelsaRa.CapaGestion
{
public partial class frmConsultaPartes : Form
{
    /// <summary>
    /// PopupMenu is set as the grid's context menu, and its one item, Copiar, copies the last
    /// clicked cell's text.
    /// </summary>
    private ContextMenuStrip PopupMenu;
    private ToolStripMenuItem Copiar;
    private ToolStrip toolStrip1;
    private ToolStripButton Salir;
    private DataGridView dgPartes;
    private IContainer components = null;

    /// <summary>
    /// Set once in the constructor; it is the key for both the count query and the TraerPartes
    /// call.
    /// </summary>
    readonly int WC_Asunto = 0;
    readonly string WTipo = "";

    //Ventana Consulta de Partes
    public frmConsultaPartes(int C_ASUNTO, string Tipo)
    {
        InitializeComponent();

        WC_Asunto = C_ASUNTO;
        WTipo = Tipo;

        // Posiciona a la ventana a la derecha
        Screen screen = Screen.PrimaryScreen;
        // StartPosition is Manual, so these coordinates are kept; the full screen width is used
        // rather than the working area, so the right edge lines up with the primary screen's edge.
        this.Left = screen.Bounds.Width - this.Width;
        this.Top = 1;
    }
  
    private void frmConsultaPartes_Load(System.Object sender, System.EventArgs e)
    {
        Cargo_Partes();
    }

    
    /// <summary>
    /// Works in two phases: the count query fixes how many columns exist, then TraerPartes fills
    /// one column per party. A count of zero leaves the grid with no columns and returns before any
    /// rows are added.
    /// </summary>
    private void Cargo_Partes()
    {
        //Cantidad de columnas
        SqlConnection wCon = new SqlConnection(Program.Variables.WBaseMG);
        string WSql = "SELECT COUNT(*) AS CANTIDAD FROM PARTES WHERE C_ASUNTO = @C_ASUNTO";
        SqlCommand wCmd = new SqlCommand(WSql, wCon);
        wCmd.Parameters.Add("@C_ASUNTO", SqlDbType.Int).Value = WC_Asunto;
        SqlDataReader wDr = null;
        wCon.Open();

        int J = 0;
        wDr = wCmd.ExecuteReader();

        if (wDr.HasRows == true)
        {
            wDr.Read();
            J = Convert.ToInt32(wDr["CANTIDAD"].ToString());

        }
        wCon.Close();

        dgPartes.ColumnCount = J;
        if (J == 0) return;

        for (int m = 0; m < J; m++)
        {
            // Each column is 250 pixels wide with wrapping, so multi-line document lists show in
            // full once the rows auto-size.
            dgPartes.Columns[m].Width = 250;
            dgPartes.Columns[m].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
        }


        try
        {
            // The order of the Rows.Add calls below fixes the row indexes 0 to 12 that the fill
            // loop writes to.
            dgPartes.Rows.Clear();
            
            SqlConnection wCon2 = new SqlConnection(Program.Variables.WBaseMG);
            wCmd = new SqlCommand("TraerPartes", wCon2);
            wCmd.CommandType = CommandType.StoredProcedure;
            wCmd.Parameters.Add("@C_ASUNTO", SqlDbType.Int).Value = WC_Asunto;

            wCon2.Open();

            wDr = wCmd.ExecuteReader();

            dgPartes.Rows.Add();
            dgPartes.Rows[dgPartes.Rows.Count - 1].HeaderCell.Value = "Tipo parte";
            dgPartes.Rows.Add();
            dgPartes.Rows[dgPartes.Rows.Count - 1].HeaderCell.Value = "Apellido";
            dgPartes.Rows.Add();
            dgPartes.Rows[dgPartes.Rows.Count - 1].HeaderCell.Value = "Tipo parte";
            dgPartes.Rows.Add();
            dgPartes.Rows[dgPartes.Rows.Count - 1].HeaderCell.Value = "Nombres";
            dgPartes.Rows.Add();
            dgPartes.Rows[dgPartes.Rows.Count - 1].HeaderCell.Value = "Porcentaje";
            dgPartes.Rows.Add();
            dgPartes.Rows[dgPartes.Rows.Count - 1].HeaderCell.Value = "Sexo";
            dgPartes.Rows.Add();
            dgPartes.Rows[dgPartes.Rows.Count - 1].HeaderCell.Value = "Documentos";
            dgPartes.Rows.Add();
            dgPartes.Rows[dgPartes.Rows.Count - 1].HeaderCell.Value = "CUIT/CUIL";
            dgPartes.Rows.Add();
            dgPartes.Rows[dgPartes.Rows.Count - 1].HeaderCell.Value = "Estado Civil";
            dgPartes.Rows.Add();
            dgPartes.Rows[dgPartes.Rows.Count - 1].HeaderCell.Value = "Nupcias";
            dgPartes.Rows.Add();
            dgPartes.Rows[dgPartes.Rows.Count - 1].HeaderCell.Value = "Redacción";
            dgPartes.Rows.Add();
            dgPartes.Rows[dgPartes.Rows.Count - 1].HeaderCell.Value = "Notas";
            dgPartes.Rows.Add();
            dgPartes.Rows[dgPartes.Rows.Count - 1].HeaderCell.Value = "Comparecencia";


            // AllCells sizing stays active, so rows keep growing as cell values are written later,
            // including multi-line document text.
            dgPartes.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgPartes.AutoResizeRows(DataGridViewAutoSizeRowsMode.AllCells);
            dgPartes.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);

            if (wDr.HasRows == true)
            {

                // h is the current party's column. The procedure must return no more rows than the
                // count reported; otherwise Cells[h] throws and the catch shows the exception.
                int h = 0;

                while (wDr.Read() == true)
                {
                    // GetString and GetDecimal throw on a NULL column, which stops loading and
                    // keeps only the columns filled so far.
                    dgPartes.Rows[0].Cells[h].Value = wDr.GetString(wDr.GetOrdinal("DESCRIPCION")).ToString();
                    dgPartes.Rows[1].Cells[h].Value = wDr.GetString(wDr.GetOrdinal("APELLIDO")).ToString();
                    dgPartes.Rows[2].Cells[h].Value = wDr.GetString(wDr.GetOrdinal("NOMBRES")).ToString();
                    dgPartes.Rows[3].Cells[h].Value = wDr.GetString(wDr.GetOrdinal("APELLIDO")).ToString() + " " + wDr.GetString(wDr.GetOrdinal("NOMBRES")).ToString();
                    // N2 uses the current culture with two decimals, e.g. 50 becomes "50.00" or
                    // "50,00".
                    dgPartes.Rows[4].Cells[h].Value = wDr.GetDecimal(wDr.GetOrdinal("PORCENTAJE")).ToString("N2");
                   
                    // Only "M" maps to the first label; any other code, including an empty one,
                    // gives the second.
                    if(wDr.GetString(wDr.GetOrdinal("SEXO")).ToString()=="M")
                        dgPartes.Rows[5].Cells[h].Value = "MASCULINO";
                    else
                        dgPartes.Rows[5].Cells[h].Value = "FEMININO";

                    //Traigo los documentos  tabla CLIENTES_DOCUMENTOS
                    WSql = "SELECT T_DOCUMENTOS.DESCRIPCION + SPACE(1) + CLIENTES_DOCUMENTOS.DESCRIPCION AS DOCUMENTO, T_DOCUMENTOS.DGI, T_NUPCIAS.DESCRIPCION AS NUPCIAS, ESTADO_CIVIL, REDACCION, NOTAS FROM CLIENTES  LEFT JOIN CLIENTES_DOCUMENTOS ON CLIENTES_DOCUMENTOS.C_CLIENTE = CLIENTES.C_CLIENTE  LEFT JOIN T_DOCUMENTOS ON T_DOCUMENTOS.C_DOCUMENTO = CLIENTES_DOCUMENTOS.C_DOCUMENTO  LEFT JOIN T_NUPCIAS ON T_NUPCIAS.C_NUPCIAS = CLIENTES.C_NUPCIAS  WHERE CLIENTES.C_CLIENTE = @C_CLIENTE";
                    // Uses the first connection, which was closed after the count. wCon2 still has
                    // the outer reader open, and one SqlConnection cannot run a second reader at
                    // the same time without MARS. It is opened and closed once per party.
                    SqlCommand wCmd2 = new SqlCommand(WSql, wCon);
                    wCmd2.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = wDr.GetInt32(wDr.GetOrdinal("C_CLIENTE"));
                    SqlDataReader wDr2 = null;

                    wCon.Open();

                    wDr2 = wCmd2.ExecuteReader();

                    string wDocP = "";
                    string wDocDGI = "";
                    
                    if (wDr2.HasRows == true)
                    {

                        // The left joins give one row per client document. Rows 8 to 11 are
                        // rewritten on each pass and so keep the last row's values, while
                        // documents accumulate.
                        while (wDr2.Read() == true)
                        {
                            dgPartes.Rows[8].Cells[h].Value = wDr2["ESTADO_CIVIL"].ToString();
                            dgPartes.Rows[9].Cells[h].Value = wDr2["NUPCIAS"].ToString();
                            dgPartes.Rows[10].Cells[h].Value = wDr2["REDACCION"].ToString();
                            dgPartes.Rows[11].Cells[h].Value = wDr2["NOTAS"].ToString();
                           
                            // DGI is empty when the client has no document row, so such a row adds
                            // no document. ToBoolean expects the text "True" or "False".
                            if (wDr2["DGI"].ToString() != null && wDr2["DGI"].ToString() != "")
                            {
                                // Documents with DGI false collect for row 6 and those with DGI
                                // true for row 7, each list joined by new lines; e.g. two false
                                // documents "A" and "B" give "A" + NewLine + "B".
                                if (System.Convert.ToBoolean(wDr2["DGI"].ToString()) == false)
                                {
                                    if (wDr2["DOCUMENTO"].ToString() != null && wDr2["DOCUMENTO"].ToString() != "")
                                    {
                                        if (wDocP == "") wDocP = wDr2["DOCUMENTO"].ToString().Trim();
                                        else wDocP = wDocP + Environment.NewLine + wDr2["DOCUMENTO"].ToString().Trim();

                                    }
                                }
                                else
                                {
                                    if (wDr2["DOCUMENTO"].ToString() != null && wDr2["DOCUMENTO"].ToString() != "")
                                    {
                                        if (wDocDGI == "") wDocDGI = wDr2["DOCUMENTO"].ToString().Trim();
                                        else wDocDGI = wDocDGI + Environment.NewLine + wDr2["DOCUMENTO"].ToString().Trim();

                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        // When no client row matches, the data cells get empty text; rows 6 and 7
                        // still receive the empty document strings below.
                        dgPartes.Rows[8].Cells[h].Value = "";
                        dgPartes.Rows[9].Cells[h].Value = "";
                        dgPartes.Rows[10].Cells[h].Value = "";
                        dgPartes.Rows[11].Cells[h].Value = "";
                        dgPartes.Rows[12].Cells[h].Value = "";
                    }
                    
                    wCon.Close();


                    //Documentos
                    dgPartes.Rows[6].Cells[h].Value = wDocP;
                    dgPartes.Rows[7].Cells[h].Value = wDocDGI;

                 
                    h = h + 1;
                }

            }

            wCon2.Close();

        }
        catch (Exception ex)
        {
            // ex.ToString() shows the exception type, message and stack trace.
            MessageBox.Show(ex.ToString());

        }
    }

     private void dgPartes_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // Column index -1 is the row header, so those clicks leave WArray unchanged.
            if (e.ColumnIndex >= 0)
            Program.Variables.WArray = Convert.ToString(dgPartes.CurrentRow.Cells[e.ColumnIndex].Value);
    }

    private void Copiar_Click(object sender, System.EventArgs e)
    {
        // WArray is shared application state, so without a click on this form it may hold text set
        // elsewhere. The form closes whether or not anything was copied.
        if (!string.IsNullOrEmpty(Program.Variables.WArray))
            Clipboard.SetText(Program.Variables.WArray);
        Close();
    }

    private void Salir_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Disposing components also disposes the context menu, which was created with it as container.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls and wires the handlers. The grid is read-only with cell selection and
    /// hidden column headers, because its columns are parties and the row headers carry the labels.
    /// The Load handler starts Cargo_Partes.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(frmConsultaPartes));
        DataGridViewCellStyle estiloEncabezados = new DataGridViewCellStyle();
        DataGridViewCellStyle estiloFilas = new DataGridViewCellStyle();
        PopupMenu = new ContextMenuStrip(components);
        Copiar = new ToolStripMenuItem();
        toolStrip1 = new ToolStrip();
        Salir = new ToolStripButton();
        dgPartes = new DataGridView();
        PopupMenu.SuspendLayout();
        toolStrip1.SuspendLayout();
        ((ISupportInitialize)dgPartes).BeginInit();
        this.SuspendLayout();

        // PopupMenu
        PopupMenu.Items.AddRange(new ToolStripItem[] { Copiar });
        PopupMenu.Name = "PopupMenu";
        PopupMenu.Size = new Size(110, 26);

        // Copiar
        Copiar.Name = "Copiar";
        Copiar.Size = new Size(109, 22);
        Copiar.Text = "Copiar";
        Copiar.Click += new EventHandler(Copiar_Click);

        // toolStrip1
        toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
        toolStrip1.Items.AddRange(new ToolStripItem[] { Salir });
        toolStrip1.Location = new Point(0, 0);
        toolStrip1.Name = "toolStrip1";
        toolStrip1.RenderMode = ToolStripRenderMode.Professional;
        toolStrip1.Size = new Size(565, 39);
        toolStrip1.TabIndex = 2;
        toolStrip1.Text = "toolStrip1";

        // Salir
        Salir.Image = (Image)resources.GetObject("Salir.Image");
        Salir.ImageScaling = ToolStripItemImageScaling.None;
        Salir.ImageTransparentColor = Color.Magenta;
        Salir.Name = "Salir";
        Salir.Size = new Size(65, 36);
        Salir.Text = "&Salir";
        Salir.Click += new EventHandler(Salir_Click);

        // dgPartes
        dgPartes.AllowUserToAddRows = false;
        dgPartes.AllowUserToDeleteRows = false;
        dgPartes.AllowUserToResizeColumns = false;
        dgPartes.AllowUserToResizeRows = false;
        dgPartes.BackgroundColor = SystemColors.Control;
        dgPartes.BorderStyle = BorderStyle.None;
        dgPartes.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        estiloEncabezados.Alignment = DataGridViewContentAlignment.MiddleLeft;
        estiloEncabezados.BackColor = SystemColors.Control;
        estiloEncabezados.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        estiloEncabezados.ForeColor = Color.White;
        estiloEncabezados.SelectionBackColor = Color.White;
        estiloEncabezados.SelectionForeColor = Color.FromArgb(128, 128, 255);
        estiloEncabezados.WrapMode = DataGridViewTriState.True;
        dgPartes.ColumnHeadersDefaultCellStyle = estiloEncabezados;
        dgPartes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgPartes.ColumnHeadersVisible = false;
        dgPartes.ContextMenuStrip = PopupMenu;
        dgPartes.Dock = DockStyle.Fill;
        dgPartes.GridColor = Color.Black;
        dgPartes.Location = new Point(0, 39);
        dgPartes.MultiSelect = false;
        dgPartes.Name = "dgPartes";
        dgPartes.ReadOnly = true;
        estiloFilas.BackColor = SystemColors.Control;
        estiloFilas.ForeColor = SystemColors.WindowText;
        estiloFilas.SelectionBackColor = Color.Green;
        estiloFilas.SelectionForeColor = Color.White;
        dgPartes.RowsDefaultCellStyle = estiloFilas;
        dgPartes.ScrollBars = ScrollBars.Horizontal;
        dgPartes.SelectionMode = DataGridViewSelectionMode.CellSelect;
        dgPartes.Size = new Size(565, 455);
        dgPartes.TabIndex = 3;
        dgPartes.CellClick += new DataGridViewCellEventHandler(dgPartes_CellClick);

        // frmConsultaPartes
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(565, 494);
        this.Controls.Add(dgPartes);
        this.Controls.Add(toolStrip1);
        this.Name = "frmConsultaPartes";
        this.StartPosition = FormStartPosition.Manual;
        this.Text = "Consultas de Partes";
        this.Load += new EventHandler(frmConsultaPartes_Load);
        PopupMenu.ResumeLayout(false);
        toolStrip1.ResumeLayout(false);
        toolStrip1.PerformLayout();
        ((ISupportInitialize)dgPartes).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
}
