// Stand-in for the Crystal Reports viewer (CrystalDecisions.Windows.Forms.CrystalReportViewer):
// it shows the report's texts, then the rows of its DataSet, one cell per column, scrolling when needed.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : ScrollableControl
    {
        private const int Gap = 16;
        private object reportSource;
        private readonly List<string> texts = new List<string>();
        private readonly List<string[]> rows = new List<string[]>();
        private int[] widths = new int[0];

        public CrystalReportViewer()
        {
            AutoScroll = true;
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        /// <summary>
        /// A path to an .rpt file, which the Crystal viewer loads, shows nothing here: only a
        /// ReportDocument's text objects and DataSet rows are read.
        /// </summary>
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                texts.Clear();
                rows.Clear();
                ReportDocument report = value as ReportDocument;
                if (report != null)
                {
                    foreach (TextObject text in report.ReportDefinition.ReportObjects.Items)
                        texts.Add(text.Text);
                    if (report.DataSource != null)
                        foreach (DataTable table in report.DataSource.Tables)
                            foreach (DataRow row in table.Rows)
                                rows.Add(Array.ConvertAll(row.ItemArray, Convert.ToString));
                }
                int width = 0;
                widths = new int[0];
                foreach (string text in texts)
                    width = Math.Max(width, TextRenderer.MeasureText(text, Font).Width);
                foreach (string[] row in rows)
                {
                    if (widths.Length < row.Length) Array.Resize(ref widths, row.Length);
                    for (int i = 0; i < row.Length; i++)
                        widths[i] = Math.Max(widths[i], TextRenderer.MeasureText(row[i], Font).Width + Gap);
                }
                int sum = 0;
                foreach (int w in widths) sum += w;
                AutoScrollMinSize = new Size(Math.Max(width, sum) + 2 * Gap, (texts.Count + rows.Count + 1) * LineHeight + 2 * Gap);
                Invalidate();
            }
        }

        private int LineHeight
        {
            get { return Font.Height + 6; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int left = Gap + AutoScrollPosition.X;
            int y = Gap + AutoScrollPosition.Y;
            foreach (string text in texts)
            {
                TextRenderer.DrawText(e.Graphics, text, Font, new Point(left, y), ForeColor);
                y += LineHeight;
            }
            y += LineHeight;
            foreach (string[] row in rows)
            {
                int x = left;
                for (int i = 0; i < row.Length; i++)
                {
                    TextRenderer.DrawText(e.Graphics, row[i], Font, new Point(x, y), ForeColor);
                    x += widths[i];
                }
                e.Graphics.DrawLine(Pens.LightGray, left, y + LineHeight - 3, x, y + LineHeight - 3);
                y += LineHeight;
            }
        }
    }
}
