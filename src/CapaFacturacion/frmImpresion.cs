/*
 * Lays out a DataTable as a paged report with title, page number, column headers, rows and a final
 * totals line, using one page routine for both the on-screen preview and the printer. Columns
 * whose name starts with ID_ are left out. WFila and WPagina carry the position from page to page,
 * so BeginPrint must reset them before each run; the preview calls it itself and then draws page
 * bitmaps until HasMorePages comes back false. String columns get three width units, all others
 * one, and totals are summed only for decimal columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace VelsaRa.CapaFacturacion
{
    // Vista previa e impresión de una tabla (p. ej. el Libro de IVA): título, encabezados, filas por
    // página y, al final, los totales de las columnas de importes.
    public partial class frmImpresion : Form
    {
        private DataTable WDatos;
        private string WTitulo = "";
        /// <summary>
        /// Index of the next data row to draw, shared across pages of one run.
        /// </summary>
        private int WFila = 0;
        private int WPagina = 0;
        /// <summary>
        /// Columns to print, in table order, set once in the constructor.
        /// </summary>
        private List<DataColumn> WColumnas;

        public frmImpresion(DataTable Datos, string Titulo)
        {
            InitializeComponent();
            WDatos = Datos;
            WTitulo = Titulo;
            Text = Titulo;
            WColumnas = Datos.Columns.Cast<DataColumn>().Where(c => !c.ColumnName.StartsWith("ID_")).ToList();
            printDocument1.DocumentName = Titulo;
        }

        // Vista previa: cada hoja se dibuja con la misma rutina de impresión sobre una imagen A4 apaisada.
        private void frmImpresion_Load(object sender, EventArgs e)
        {
            PrintPageEventArgs WHoja;
            // Resets the counters so the preview starts at the first row and page 1.
            printDocument1_BeginPrint(this, new PrintEventArgs());
            int y = 10;
            do
            {
                // At 100 pixels per inch this bitmap uses the same hundredths-of-an-inch units as
                // printing, so the layout numbers are shared; the margin rectangle leaves 60 on
                // every side.
                Bitmap WImagen = new Bitmap(1169, 827);
                using (Graphics g = Graphics.FromImage(WImagen))
                {
                    g.Clear(Color.White);
                    WHoja = new PrintPageEventArgs(g, new Rectangle(60, 60, 1049, 707), new Rectangle(0, 0, 1169, 827), null);
                    printDocument1_PrintPage(this, WHoja);
                }
                // Pages are stacked downwards, each 10 pixels below the previous one.
                Vista.Controls.Add(new PictureBox { Image = WImagen, Size = WImagen.Size, Location = new Point(10, y), BorderStyle = BorderStyle.FixedSingle });
                y += WImagen.Height + 10;
            } while (WHoja.HasMorePages);
        }

        /// <summary>
        /// Runs before each print job as well as before the preview, so a reprint starts again at
        /// row 0 and page 1.
        /// </summary>
        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            WFila = 0;
            WPagina = 0;
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Font WFuente = new Font("Arial", 7);
            Font WNegrita = new Font("Arial", 7, FontStyle.Bold);
            Rectangle WMargen = e.MarginBounds;
            // Row height is the font height plus 3 units of spacing.
            float WAlto = WFuente.GetHeight(e.Graphics) + 3;
            float[] WAnchos = WColumnas.Select(c => c.DataType == typeof(string) ? 3f : 1f).ToArray();
            // With two string columns and three others there are 2*3+3 = 9 units, so each string
            // column takes a third of the margin width and each other column a ninth.
            float WUnidad = WMargen.Width / WAnchos.Sum();
            float y = WMargen.Top;
            WPagina++;

            e.Graphics.DrawString(WTitulo, new Font("Arial", 11, FontStyle.Bold), Brushes.Black, WMargen.Left, y);
            e.Graphics.DrawString("Hoja " + WPagina, WFuente, Brushes.Black, WMargen.Right - 50, y);
            y += 25;
            Renglon(e.Graphics, WColumnas.Select(c => c.ColumnName.Replace("_", " ")).ToArray(), WNegrita, WMargen.Left, y, WAnchos, WUnidad);
            y += WAlto;
            e.Graphics.DrawLine(Pens.Black, WMargen.Left, y, WMargen.Right, y);
            y += 2;

            // Draws rows while another full row still fits above the bottom margin.
            while (WFila < WDatos.Rows.Count && y + WAlto < WMargen.Bottom)
            {
                DataRow Row = WDatos.Rows[WFila];
                Renglon(e.Graphics, WColumnas.Select(c => Texto(Row[c])).ToArray(), WFuente, WMargen.Left, y, WAnchos, WUnidad);
                y += WAlto;
                WFila++;
            }

            // A new page is asked for if rows remain or if there is no room for the separator and
            // totals; in the second case the next page draws only title, headers and totals.
            if (WFila < WDatos.Rows.Count || y + 2 * WAlto >= WMargen.Bottom)
            {
                e.HasMorePages = true;
                return;
            }
            e.Graphics.DrawLine(Pens.Black, WMargen.Left, y, WMargen.Right, y);
            y += 2;
            // Decimal columns show the sum over all rows with DBNull counted as 0; a non-decimal
            // first column shows the word Totales and other columns stay empty.
            string[] WTotales = WColumnas.Select((c, i) => c.DataType == typeof(decimal)
                ? WDatos.Rows.Cast<DataRow>().Sum(r => r[c] == DBNull.Value ? 0 : (decimal)r[c]).ToString("N2") : (i == 0 ? "Totales" : "")).ToArray();
            Renglon(e.Graphics, WTotales, WNegrita, WMargen.Left, y, WAnchos, WUnidad);
            e.HasMorePages = false;
        }

        /// <summary>
        /// DBNull becomes empty text and decimals use N2, two decimals with group separators in the
        /// current culture.
        /// </summary>
        private static string Texto(object Valor)
        {
            if (Valor == DBNull.Value) return "";
            if (Valor is decimal) return ((decimal)Valor).ToString("N2");
            return Valor.ToString();
        }

        /// <summary>
        /// Draws one line of cells left to right, each taking its units times Unidad less a 4-unit
        /// gap, on a single line cut at a character when too long; one-unit columns are
        /// right-aligned.
        /// </summary>
        private static void Renglon(Graphics g, string[] Textos, Font Fuente, float x, float y, float[] Anchos, float Unidad)
        {
            for (int i = 0; i < Textos.Length; i++)
            {
                float WAncho = Anchos[i] * Unidad;
                StringFormat WFormato = new StringFormat { Trimming = StringTrimming.Character, FormatFlags = StringFormatFlags.NoWrap };
                if (Anchos[i] == 1f) WFormato.Alignment = StringAlignment.Far;
                g.DrawString(Textos[i], Fuente, Brushes.Black, new RectangleF(x, y, WAncho - 4, Fuente.GetHeight(g) + 2), WFormato);
                x += WAncho;
            }
        }

        private void Imprimir_Click(object sender, EventArgs e)
        {
            // Printing is set to landscape to match the preview layout.
            printDocument1.DefaultPageSettings.Landscape = true;
            PrintDialog WDialogo = new PrintDialog { Document = printDocument1 };
            if (WDialogo.ShowDialog() == DialogResult.OK)
                printDocument1.Print();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
