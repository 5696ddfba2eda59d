// Stand-in for the ChartFX.WinForms charting library (data, axes, panes, series attributes, enums),
// written from this program's calls; it keeps what it is given so Chart can paint and callers can read it back.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ChartFX.WinForms
{
    public enum Gallery { Lines, Scatter, Bar, Step, Pie }
    public enum AxisFormat { Number, DateTime, Time }
    public enum MarkerShape { Rect, Triangle, None }
    public enum TickMark { Inside }
    public enum ContentLayout { Spread }
    public enum DockArea { Top, Bottom }

    /// <summary>List that grows when an index past its end is used.</summary>
    public class Items<T>
    {
        internal readonly List<T> List = new List<T>();
        readonly Func<T> make;
        internal Items(Func<T> make) { this.make = make; }
        public T this[int i]
        {
            get { while (List.Count <= i) List.Add(make()); return List[i]; }
            set { T t = this[i]; List[i] = value; }
        }
    }

    /// <summary>X or Y values, one list per series; unset points read as NaN.</summary>
    public class Values
    {
        readonly DataValues data;
        internal readonly List<List<double>> S = new List<List<double>>();
        internal Values(DataValues data) { this.data = data; }
        public double this[int series, int point]
        {
            get { return series < S.Count && point < S[series].Count ? S[series][point] : double.NaN; }
            set
            {
                if (series >= data.Series) data.Series = series + 1;
                List<double> l = S[series];
                while (l.Count <= point) l.Add(double.NaN);
                l[point] = value;
                data.Changed();
            }
        }
        public double this[int point] { get { return this[0, point]; } set { this[0, point] = value; } }
    }

    public class DataValues
    {
        readonly Chart chart;
        int series;
        public readonly Values X, Y;
        public Items<string> Labels { get; private set; }
        internal DataValues(Chart chart) { this.chart = chart; X = new Values(this); Y = new Values(this); Labels = new Items<string>(() => null); }

        public int Series
        {
            get { return series; }
            set
            {
                series = value;
                foreach (Values v in new[] { X, Y })
                {
                    while (v.S.Count < value) v.S.Add(new List<double>());
                    if (v.S.Count > value) v.S.RemoveRange(value, v.S.Count - value);
                }
                Changed();
            }
        }

        /// <summary>Points of the longest series.</summary>
        public int Points { get { int n = 0; foreach (List<double> l in Y.S) n = Math.Max(n, l.Count); return n; } }

        public void Clear() { Labels.List.Clear(); Series = 0; }

        internal void Changed() { if (chart != null) chart.Invalidate(); }
    }

    public class TitleDockable { public string Text { get; set; } }

    public class GridLine
    {
        public Color Color { get; set; }
        public DashStyle Style { get; set; }
        public TickMark TickMark { get; set; }
        public bool Visible { get; set; }
        public int Width { get; set; }
        public GridLine() { Color = Color.Gray; Visible = true; Width = 1; }
    }

    public class CustomGridLine : GridLine
    {
        public string Text { get; set; }
        public Color TextColor { get; set; }
        public double Value { get; set; }
    }

    public class ValueFormat
    {
        int? decimals;
        public AxisFormat Format { get; set; }
        /// <summary>Unset, up to two decimals are shown as needed.</summary>
        public int Decimals { get { return decimals ?? 2; } set { decimals = value; } }
        public string CustomFormat { get; set; }

        internal string Text(double v)
        {
            if (Format == AxisFormat.Number) return v.ToString(decimals.HasValue ? "F" + decimals : "0.##");
            return DateTime.FromOADate(v).ToString(CustomFormat ?? (Format == AxisFormat.Time ? "HH:mm" : "MM-dd HH:mm"));
        }
    }

    public class AxisGrids
    {
        public readonly GridLine Major = new GridLine { Color = Color.Gainsboro };
        public readonly GridLine Minor = new GridLine { Color = Color.WhiteSmoke, Visible = false };
    }

    public class Axis
    {
        public readonly TitleDockable Title = new TitleDockable();
        public readonly ValueFormat LabelsFormat = new ValueFormat();
        public readonly AxisGrids Grids = new AxisGrids();
        public readonly List<CustomGridLine> CustomGridLines = new List<CustomGridLine>();
        /// <summary>NaN until set: the range then follows the data.</summary>
        public double Min { get; set; } = double.NaN;
        public double Max { get; set; } = double.NaN;
        /// <summary>0 until set: the step then follows the range.</summary>
        public double Step { get; set; }
        public double MinorStep { get; set; }
    }

    public class Pane
    {
        /// <summary>Share of the plot height; 0 shares what the others leave.</summary>
        public double Proportion { get; set; }
    }

    public class PaneCollection : List<Pane>
    {
        /// <summary>Adds the panes not yet held (the main pane is held from the start).</summary>
        public new void AddRange(IEnumerable<Pane> panes) { foreach (Pane p in panes) if (!Contains(p)) Add(p); }
    }

    public class PointLabels
    {
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Color TextColor { get; set; }
        public StringAlignment LineAlignment { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>Attributes of one series (Chart.Series[i]) or of all (Chart.AllSeries).</summary>
    public class SeriesAttributes
    {
        readonly Chart chart;
        Gallery? gallery;
        Axis axisY;
        internal SeriesAttributes(Chart chart) { this.chart = chart; Visible = true; MarkerSize = 2; Volume = 50; }

        /// <summary>Unset on a series, it follows AllSeries.</summary>
        public Gallery Gallery
        {
            get { return gallery ?? (this == chart.AllSeries ? Gallery.Lines : chart.AllSeries.Gallery); }
            set { gallery = value; }
        }
        public Axis AxisX { get { return chart.AxisX; } }
        public Axis AxisY { get { return axisY ?? chart.AxisY; } set { axisY = value; } }
        public Color Color { get; set; }
        public readonly GridLine Line = new GridLine { Width = 1 };
        public MarkerShape MarkerShape { get; set; }
        public int MarkerSize { get; set; }
        public Pane Pane { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; }
        /// <summary>Bar width in percent of the space per point.</summary>
        public int Volume { get; set; }
        public readonly PointLabels PointLabels = new PointLabels();
    }

    public class LegendBox
    {
        public ContentLayout ContentLayout { get; set; }
        public DockArea Dock { get; set; }
    }

    public class ToolBar { public bool Visible { get; set; } }
}

namespace ChartFX.WinForms.Adornments
{
    public enum SimpleBorderType { Color }

    public class SolidBackground { public string AssemblyName { get; set; } }

    public class SimpleBorder
    {
        internal readonly SimpleBorderType Type;
        internal readonly Color Color;
        public SimpleBorder(SimpleBorderType type, Color color) { Type = type; Color = color; }
    }
}
