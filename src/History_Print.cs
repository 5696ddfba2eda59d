using System;
using System.Windows.Forms;

namespace Torvono
{
    public partial class History_Print : Form
    {
        // The report to preview. It is set before ShowDialog and handed to the viewer on Load.
        public object m_oReportSource;

        public History_Print()
        {
            InitializeComponent();
        }

        private void History_Print_Load(object sender, EventArgs e)
        {
            toolStripLabel1.Text = Torvono.Properties.Settings.Default.Print;
            toolStripEnd.Text = Torvono.Properties.Settings.Default.frmEnd;
            crystalReportViewer1.ReportSource = m_oReportSource;
        }

        private void toolStripEnd_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
