using System;
using System.Windows.Forms;

namespace Torvono
{
    public partial class TorvonoMain : Form
    {
        // The date range the last History or BloodGlocose window left behind on close.
        public DateTime dtStart;
        public DateTime dtEnd;

        public TorvonoMain()
        {
            InitializeComponent();
        }
    }
}
