using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Torvono
{
    /// <summary>
    /// Registers a patient: name, the pump's serial number and the serial port it is reached on.
    /// </summary>
    public partial class NewPatient : Form
    {
        public NewPatient()
        {
            InitializeComponent();
        }

        public string UserName { get { return txtUserName.Text; } }
        public string DeviceNo { get { return txtDeviceNo.Text; } }
        public string DevicePort { get { return cboPort.Text; } }

        private void NewPatient_Load(object sender, EventArgs e)
        {
            this.Text = toolStripLabel1.Text = Properties.Settings.Default.mnuNew;
            lblUserName.Text = Properties.Settings.Default.frmUserName;
            lblDeviceNo.Text = Properties.Settings.Default.frmSerialNo;
            lblPort.Text = Properties.Settings.Default.frmPort;
            btnOK.Text = Properties.Settings.Default.frmApply;
            btnCancel.Text = Properties.Settings.Default.frmClose;
            // A port that is not listed, such as a pseudo-terminal path, can be typed in.
            cboPort.Items.AddRange(SerialPort.GetPortNames());
        }
    }
}
