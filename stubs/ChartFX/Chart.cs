// Stand-in for the ChartFX.WinForms Chart control, written from this program's calls: it keeps the series,
// points, labels, axes, panes and titles it is given and paints them plainly (lines, scatter, bars, steps, pies).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ChartFX.WinForms.Adornments;

namespace ChartFX.WinForms
{
    public class Chart : Control, ISupportInitialize
    {
        static readonly Color[] Colors = { Color.RoyalBlue, Color.OrangeRed, Color.ForestGreen, Color.Goldenrod,
            Color.MediumPurple, Color.DeepSkyBlue, Color.Sienna, Color.HotPink, Color.Olive, Color.Teal, Color.SlateGray, Color.Crimson };

        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public Axis[] AxesX { get; }
        public Axis[] AxesY { get; }
        public SeriesAttributes AllSeries { get; }
        public Items<SeriesAttributes> Series { get; }
        public DataValues Data { get; }
        public DataValues RandomData { get; } = new DataValues(null);
        public Pane MainPane { get; } = new Pane();
        public PaneCollection Panes { get; } = new PaneCollection();
        public List<TitleDockable> Titles { get; } = new List<TitleDockable>();
        public LegendBox LegendBox { get; } = new LegendBox();
        public ToolBar ToolBar { get; } = new ToolBar();
        public SolidBackground Background { get; set; }
        public SimpleBorder Border { get; set; }
        /// <summary>
        /// Only stored: painting never reads it, and series take their own Color or cycle the fixed
        /// list above. In ChartFX, setting Palette changes the colors the series are drawn in.
        /// </summary>
        public string Palette { get; set; }
        /// <summary>
        /// Only stored: this stub shows no tooltips, while ChartFX shows a tooltip for the point
        /// under the mouse, formatted by this property.
        /// </summary>
        public string ToolTipFormat { get; set; }

        public Chart()
        {
            AxesX = new[] { AxisX };
            AxesY = new[] { AxisY, AxisY2 };
            AllSeries = new SeriesAttributes(this);
            Series = new Items<SeriesAttributes>(() => new SeriesAttributes(this));
            Data = new DataValues(this);
            Panes.Add(MainPane);
            BackColor = Color.White;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        Color SeriesColor(int i) { Color c = Series[i].Color; return c.IsEmpty ? Colors[i % Colors.Length] : c; }

        // X of a point: its X value, or its index when no X was given.
        double PointX(int s, int p) { double x = Data.X[s, p]; return double.IsNaN(x) ? p : x; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle r = ClientRectangle;
            if (Border != null) using (Pen pen = new Pen(Border.Color)) g.DrawRectangle(pen, 0, 0, r.Width - 1, r.Height - 1);
            r.Inflate(-4, -4);
            int lh = Font.Height + 4;
            foreach (TitleDockable t in Titles)
                if (!string.IsNullOrEmpty(t.Text)) { TextRenderer.DrawText(g, t.Text, Font, new Rectangle(r.X, r.Y, r.Width, lh), ForeColor); r.Y += lh; r.Height -= lh; }
            bool pie = Data.Series > 0 && Series[0].Gallery == Gallery.Pie;

            // Legend: one entry per visible series, or per point label for pies.
            List<KeyValuePair<string, Color>> legend = new List<KeyValuePair<string, Color>>();
            if (pie) for (int p = 0; p < Data.Points; p++) legend.Add(new KeyValuePair<string, Color>((p < Data.Labels.List.Count ? Data.Labels[p] : null) ?? "" + p, Colors[p % Colors.Length]));
            else for (int s = 0; s < Data.Series; s++) if (Series[s].Visible && Data.Y.S[s].Count > 0) legend.Add(new KeyValuePair<string, Color>(Series[s].Text ?? "Series " + (s + 1), SeriesColor(s)));
            if (legend.Count > 0)
            {
                int y = LegendBox.Dock == DockArea.Bottom ? r.Bottom - lh : r.Y, x = r.X;
                foreach (KeyValuePair<string, Color> l in legend)
                {
                    using (Brush b = new SolidBrush(l.Value)) g.FillRectangle(b, x, y + lh / 2 - 5, 10, 10);
                    TextRenderer.DrawText(g, l.Key, Font, new Point(x + 14, y + 2), ForeColor);
                    x += 30 + TextRenderer.MeasureText(l.Key, Font).Width;
                }
                r.Height -= lh;
                if (LegendBox.Dock == DockArea.Top) r.Y += lh;
            }
            if (pie) PaintPies(g, r, lh); else PaintPanes(g, r, lh);
        }

        void PaintPies(Graphics g, Rectangle r, int lh)
        {
            int n = Data.Series, cols = (int)Math.Ceiling(Math.Sqrt(n * (double)r.Width / Math.Max(1, r.Height))), rows = (n + cols - 1) / cols;
            int cw = r.Width / cols, ch = r.Height / rows, d = Math.Max(10, Math.Min(cw, ch - lh) - 12);
            PointLabels pl = AllSeries.PointLabels;
            for (int s = 0; s < n; s++)
            {
                Rectangle c = new Rectangle(r.X + s % cols * cw + (cw - d) / 2, r.Y + s / cols * ch + 4, d, d);
                double sum = 0;
                for (int p = 0; p < Data.Points; p++) { double v = Data.Y[s, p]; if (v > 0) sum += v; }
                g.DrawEllipse(Pens.Gray, c);
                float a = -90;
                for (int p = 0; p < Data.Points && sum > 0; p++)
                {
                    double v = Data.Y[s, p];
                    if (!(v > 0)) continue;
                    float sweep = (float)(v / sum * 360);
                    using (Brush b = new SolidBrush(Colors[p % Colors.Length])) g.FillPie(b, c, a, sweep);
                    if (pl.Visible)
                    {
                        double m = (a + sweep / 2) * Math.PI / 180;
                        Point at = new Point((int)(c.X + d / 2 + Math.Cos(m) * d / 3), (int)(c.Y + d / 2 + Math.Sin(m) * d / 3));
                        TextRenderer.DrawText(g, v.ToString(), Font, new Rectangle(at.X - 30, at.Y - lh / 2, 60, lh), pl.TextColor.IsEmpty ? ForeColor : pl.TextColor);
                    }
                    a += sweep;
                }
                TextRenderer.DrawText(g, Series[s].Text ?? "", Font, new Rectangle(c.X - 20, c.Bottom + 2, d + 40, lh), ForeColor);
            }
        }

        // Range of an axis over the given series: the set Min/Max, else the data with 0 included.
        static void Range(Axis a, bool useSet, IEnumerable<double> values, out double lo, out double hi, bool fromZero)
        {
            lo = double.MaxValue; hi = double.MinValue;
            foreach (double v in values) if (!double.IsNaN(v)) { lo = Math.Min(lo, v); hi = Math.Max(hi, v); }
            if (lo > hi) { lo = 0; hi = 1; }
            if (fromZero) { lo = Math.Min(lo, 0); hi += (hi - lo) * 0.1; }
            if (useSet && !double.IsNaN(a.Min)) lo = a.Min;
            if (useSet && !double.IsNaN(a.Max)) hi = a.Max;
            if (hi <= lo) hi = lo + 1;
        }

        // A round step giving about five divisions.
        static double AutoStep(double range)
        {
            double m = Math.Pow(10, Math.Floor(Math.Log10(range / 5))), f = range / 5 / m;
            return m * (f < 1.5 ? 1 : f < 3.5 ? 2 : f < 7.5 ? 5 : 10);
        }

        IEnumerable<double> Xs(int s) { for (int p = 0; p < Data.Y.S[s].Count; p++) yield return PointX(s, p); }

        void PaintPanes(Graphics g, Rectangle r, int lh)
        {
            bool labels = Data.Labels.List.Count > 0, y2 = false;
            List<int> shown = new List<int>();
            for (int s = 0; s < Data.Series; s++)
                if (Series[s].Visible) { shown.Add(s); y2 |= Series[s].AxisY == AxisY2; }
            Rectangle plot = Rectangle.FromLTRB(r.X + 50 + (string.IsNullOrEmpty(AxisY.Title.Text) ? 0 : lh), r.Y + 6,
                r.Right - (y2 ? 50 + lh : 10), r.Bottom - lh * (string.IsNullOrEmpty(AxisX.Title.Text) ? 1 : 2) - 4);
            if (plot.Width < 10 || plot.Height < 10) return;

            List<double> xs = new List<double>();
            foreach (int s in shown) xs.AddRange(Xs(s));
            double x0, x1;
            Range(AxisX, true, xs, out x0, out x1, false);
            if (labels) { x0 -= 0.5; x1 += 0.5; }
            Func<double, float> px = x => (float)(plot.X + (x - x0) / (x1 - x0) * plot.Width);

            // X labels under the plot: the data labels, else a round step of the axis format.
            using (Pen grid = new Pen(AxisX.Grids.Major.Color) { DashStyle = AxisX.Grids.Major.Style })
            {
                double step = labels ? Math.Max(1, Math.Ceiling(Data.Labels.List.Count * 70.0 / plot.Width)) : AxisX.Step > 0 ? AxisX.Step : AutoStep(x1 - x0);
                for (double x = labels ? 0 : Math.Ceiling(x0 / step) * step; x <= x1; x += step)
                {
                    string t = labels ? (x < Data.Labels.List.Count ? Data.Labels[(int)x] : null) : AxisX.LabelsFormat.Text(x);
                    if (!labels && AxisX.Grids.Major.Visible) g.DrawLine(grid, px(x), plot.Y, px(x), plot.Bottom);
                    if (t != null) TextRenderer.DrawText(g, t, Font, new Point((int)px(x) - TextRenderer.MeasureText(t, Font).Width / 2, plot.Bottom + 3), ForeColor);
                }
            }
            TextRenderer.DrawText(g, AxisX.Title.Text, Font, new Rectangle(plot.X, plot.Bottom + lh + 2, plot.Width, lh), ForeColor);

            // Pane heights: set proportions first, the rest shared evenly.
            double given = 0; int free = 0;
            foreach (Pane p in Panes) if (p.Proportion > 0) given += p.Proportion; else free++;
            float top = plot.Y;
            foreach (Pane pane in Panes)
            {
                float h = (float)(plot.Height * (pane.Proportion > 0 ? pane.Proportion : Math.Max(0, 1 - given) / Math.Max(1, free)));
                RectangleF pr = new RectangleF(plot.X, top, plot.Width, h - (pane == Panes[Panes.Count - 1] ? 0 : 8));
                top += h;
                List<int> ins = shown.FindAll(s => (Series[s].Pane ?? MainPane) == pane);
                if (pane != MainPane && ins.Count == 0) continue;
                g.DrawRectangle(Pens.Gray, pr.X, pr.Y, pr.Width, pr.Height);
                foreach (Axis a in new[] { AxisY, AxisY2 })
                {
                    List<int> on = ins.FindAll(s => Series[s].AxisY == a);
                    if (a == AxisY2 && on.Count == 0) continue;
                    List<double> ys = new List<double>();
                    foreach (int s in on) ys.AddRange(Data.Y.S[s]);
                    double y0, y1;
                    Range(a, pane == MainPane, ys, out y0, out y1, true);
                    Func<double, float> py = y => (float)(pr.Bottom - (y - y0) / (y1 - y0) * pr.Height);
                    PaintYAxis(g, a, pr, y0, y1, py, pane == MainPane, a == AxisY2, lh);
                    g.SetClip(pr);
                    foreach (int s in on) PaintSeries(g, s, px, py, y0, plot.Width);
                    g.ResetClip();
                }
            }
        }

        void PaintYAxis(Graphics g, Axis a, RectangleF pr, double y0, double y1, Func<double, float> py, bool main, bool right, int lh)
        {
            double step = main && a.Step > 0 ? a.Step : AutoStep(y1 - y0);
            if (main && a.Grids.Minor.Visible && a.MinorStep > 0)
                using (Pen pen = new Pen(a.Grids.Minor.Color) { DashStyle = a.Grids.Minor.Style })
                    for (double y = Math.Ceiling(y0 / a.MinorStep) * a.MinorStep; y <= y1; y += a.MinorStep) g.DrawLine(pen, pr.X, py(y), pr.Right, py(y));
            using (Pen pen = new Pen(a.Grids.Major.Color) { DashStyle = a.Grids.Major.Style })
                for (double y = Math.Ceiling(y0 / step) * step; y <= y1 + step / 1000; y += step)
                {
                    if (a.Grids.Major.Visible && !right) g.DrawLine(pen, pr.X, py(y), pr.Right, py(y));
                    string t = a.LabelsFormat.Text(y);
                    int w = TextRenderer.MeasureText(t, Font).Width;
                    TextRenderer.DrawText(g, t, Font, new Point(right ? (int)pr.Right + 3 : (int)pr.X - w - 3, (int)py(y) - lh / 2), ForeColor);
                }
            if (main)
                foreach (CustomGridLine c in a.CustomGridLines)
                {
                    using (Pen pen = new Pen(c.Color, c.Width) { DashStyle = c.Style }) g.DrawLine(pen, pr.X, py(c.Value), pr.Right, py(c.Value));
                    if (!string.IsNullOrEmpty(c.Text))
                        TextRenderer.DrawText(g, c.Text, Font, new Point((int)pr.Right - TextRenderer.MeasureText(c.Text, Font).Width - 4, (int)py(c.Value) - lh), c.TextColor);
                }
            if (!main || string.IsNullOrEmpty(a.Title.Text)) return;
            GraphicsState st = g.Save();
            g.TranslateTransform(right ? pr.Right + 50 : pr.X - 50 - lh, pr.Y + pr.Height / 2);
            g.RotateTransform(-90);
            SizeF sz = g.MeasureString(a.Title.Text, Font);
            using (Brush b = new SolidBrush(ForeColor)) g.DrawString(a.Title.Text, Font, b, -sz.Width / 2, 0);
            g.Restore(st);
        }

        void PaintSeries(Graphics g, int s, Func<double, float> px, Func<double, float> py, double y0, int width)
        {
            SeriesAttributes a = Series[s];
            List<PointF> pts = new List<PointF>();
            for (int p = 0; p < Data.Y.S[s].Count; p++)
                if (!double.IsNaN(Data.Y[s, p])) pts.Add(new PointF(px(PointX(s, p)), py(Data.Y[s, p])));
            using (Pen pen = new Pen(SeriesColor(s), a.Line.Width))
            using (Brush b = new SolidBrush(SeriesColor(s)))
            {
                if (a.Gallery == Gallery.Bar)
                {
                    float w = Math.Max(2, width / (float)Math.Max(1, Data.Points) * a.Volume / 100), y = py(Math.Max(y0, 0));
                    foreach (PointF p in pts) g.FillRectangle(b, p.X - w / 2, Math.Min(p.Y, y), w, Math.Abs(y - p.Y));
                    return;
                }
                if (pts.Count > 1 && a.Gallery == Gallery.Lines) g.DrawLines(pen, pts.ToArray());
                if (pts.Count > 1 && a.Gallery == Gallery.Step)
                    for (int i = 1; i < pts.Count; i++) { g.DrawLine(pen, pts[i - 1], new PointF(pts[i].X, pts[i - 1].Y)); g.DrawLine(pen, pts[i].X, pts[i - 1].Y, pts[i].X, pts[i].Y); }
                float m = a.MarkerSize + 1;
                if (a.MarkerShape != MarkerShape.None)
                    foreach (PointF p in pts)
                        if (a.MarkerShape == MarkerShape.Triangle) g.FillPolygon(b, new[] { new PointF(p.X, p.Y - m), new PointF(p.X - m, p.Y + m), new PointF(p.X + m, p.Y + m) });
                        else g.FillRectangle(b, p.X - m, p.Y - m, 2 * m, 2 * m);
            }
        }
    }
}
