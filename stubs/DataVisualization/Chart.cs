// Stand-in for the Chart control of System.Windows.Forms.DataVisualization: Mono's build of that
// assembly throws NotImplementedException. Only what VelsaRa uses: chart areas and series by
// name, DataBindXY, point colours and labels, the pie chart type, and GetToolTipText with a
// hit test on the slice under the mouse.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Only two chart types here, unlike the library's enum, which has many more.
    /// </summary>
    public enum SeriesChartType { Column, Pie }

    public class ChartElementCollection<T> : List<T> where T : class
    {
        private readonly Func<T, string> nombre;
        internal Action<T> Agregado;
        internal ChartElementCollection(Func<T, string> nombre) { this.nombre = nombre; }
        public new void Add(T item) { base.Add(item); Agregado?.Invoke(item); }
        public T this[string name] { get { return this.First(e => nombre(e) == name); } }
    }

    /// <summary>
    /// Enable3D is stored but never read, so the chart stays flat, unlike the library, which draws
    /// a 3D area when it is set.
    /// </summary>
    public class Area3DStyle { public bool Enable3D { get; set; } }

    public class ChartArea
    {
        public string Name { get; set; }
        public Area3DStyle Area3DStyle { get; } = new Area3DStyle();
    }

    public class DataPoint
    {
        private Color color = Color.Empty;
        internal Action Cambio;
        public string AxisLabel { get; set; }
        public double YValue { get; set; }
        public Color Color { get { return color; } set { color = value; Cambio?.Invoke(); } }
    }

    public class DataPointCollection : List<DataPoint>
    {
        internal Action Cambio;

        /// <summary>
        /// Only the first y-value array is used; the library can bind several y values per point.
        /// </summary>
        public void DataBindXY(IEnumerable xValue, params IEnumerable[] yValues)
        {
            Clear();
            List<object> y = yValues[0].Cast<object>().ToList();
            int i = 0;
            foreach (object x in xValue)
                Add(new DataPoint { AxisLabel = Convert.ToString(x), YValue = Convert.ToDouble(y[i++]), Cambio = Cambio });
            Cambio?.Invoke();
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class HitTestResult
    {
        public Series Series { get; internal set; }
        public int PointIndex { get; internal set; }
    }

    public class ToolTipEventArgs : EventArgs
    {
        public HitTestResult HitTestResult { get; internal set; }
        public string Text { get; set; }
    }

    public class Chart : Control
    {
        private static readonly Color[] Paleta = { Color.SteelBlue, Color.Orange, Color.SeaGreen, Color.IndianRed, Color.MediumPurple, Color.Goldenrod };
        private readonly ToolTip ayuda = new ToolTip();

        public ChartElementCollection<ChartArea> ChartAreas { get; } = new ChartElementCollection<ChartArea>(a => a.Name);
        public ChartElementCollection<Series> Series { get; } = new ChartElementCollection<Series>(s => s.Name);
        public event EventHandler<ToolTipEventArgs> GetToolTipText;

        public Chart()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            Series.Agregado = s => s.Points.Cambio = Invalidate;
        }

        private Rectangle Circulo()
        {
            int lado = Math.Max(10, Math.Min(ClientSize.Width, ClientSize.Height) - 20);
            return new Rectangle((ClientSize.Width - lado) / 2, (ClientSize.Height - lado) / 2, lado, lado);
        }

        // Ángulos de comienzo y barrido de cada porción de la primera serie de torta
        private List<Tuple<float, float>> Porciones(Series serie)
        {
            List<Tuple<float, float>> lista = new List<Tuple<float, float>>();
            double total = serie.Points.Sum(p => p.YValue);
            float inicio = -90;
            foreach (DataPoint p in serie.Points)
            {
                float barrido = total > 0 ? (float)(p.YValue * 360 / total) : 0;
                lista.Add(Tuple.Create(inicio, barrido));
                inicio += barrido;
            }
            return lista;
        }

        /// <summary>
        /// Only the first series is drawn, always as a pie, whatever its ChartType or ChartArea;
        /// the library draws every series with its own chart type, so Column gives bars there.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Series.Count == 0) return;
            Series serie = Series[0];
            Rectangle r = Circulo();
            List<Tuple<float, float>> porciones = Porciones(serie);
            for (int i = 0; i < porciones.Count; i++)
            {
                Color color = serie.Points[i].Color.IsEmpty ? Paleta[i % Paleta.Length] : serie.Points[i].Color;
                using (Brush b = new SolidBrush(color))
                    if (porciones[i].Item2 > 0)
                        e.Graphics.FillPie(b, r, porciones[i].Item1, porciones[i].Item2);
            }
            e.Graphics.DrawEllipse(Pens.Gray, r);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (Series.Count == 0 || GetToolTipText == null) return;
            Series serie = Series[0];
            Rectangle r = Circulo();
            double dx = e.X - (r.Left + r.Width / 2.0), dy = e.Y - (r.Top + r.Height / 2.0);
            HitTestResult hit = new HitTestResult();
            if (Math.Sqrt(dx * dx + dy * dy) <= r.Width / 2.0)
            {
                double angulo = Math.Atan2(dy, dx) * 180 / Math.PI;
                List<Tuple<float, float>> porciones = Porciones(serie);
                for (int i = 0; i < porciones.Count; i++)
                {
                    double desde = porciones[i].Item1, hasta = desde + porciones[i].Item2;
                    for (int vuelta = -360; vuelta <= 360; vuelta += 360)
                        if (angulo + vuelta >= desde && angulo + vuelta < hasta && hit.Series == null)
                        {
                            hit.Series = serie;
                            hit.PointIndex = i;
                        }
                }
            }
            ToolTipEventArgs args = new ToolTipEventArgs { HitTestResult = hit };
            if (hit.Series != null) args.Text = serie.Points[hit.PointIndex].AxisLabel;
            GetToolTipText(this, args);
            ayuda.SetToolTip(this, args.Text ?? "");
        }
    }
}
