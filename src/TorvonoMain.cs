using System;
using System.Data;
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

        // The patient selected in the list: the one the other windows open for (0 / null when there is none).
        public int PatientID { get { return Patient("patientID") as int? ?? 0; } }
        public string DeviceNo { get { return Patient("device_no") as string; } }
        public string UserName { get { return Patient("user_name") as string; } }
        public string DevicePort { get { return Patient("device_port") as string; } }

        private object Patient(string column)
        {
            DataRowView row = bindingSourcePatient.Current as DataRowView;
            return row == null ? null : row[column];
        }

        private void TorvonoMain_Load(object sender, EventArgs e)
        {
            mnuNew.Text = Properties.Settings.Default.mnuNew;
            mnuHistory.Text = Properties.Settings.Default.mnuHistory;
            userNameDataGridViewTextBoxColumn.HeaderText = Properties.Settings.Default.frmUserName;
            deviceNoDataGridViewTextBoxColumn.HeaderText = Properties.Settings.Default.frmSerialNo;
            devicePortDataGridViewTextBoxColumn.HeaderText = Properties.Settings.Default.frmPort;
            patientsTableAdapter.Fill(torvonoDataSet.Patients);
        }

        private void mnuNew_Click(object sender, EventArgs e)
        {
            NewPatient dlg = new NewPatient();
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                patientsTableAdapter.Insert(dlg.UserName, dlg.DeviceNo, dlg.DevicePort);
                patientsTableAdapter.Fill(torvonoDataSet.Patients);
                // The new patient becomes the selected one.
                bindingSourcePatient.MoveLast();
            }
        }

        // History for the selected patient, on the range the last History window left behind.
        private void mnuHistory_Click(object sender, EventArgs e)
        {
            History frm = new History(PatientID, DeviceNo, UserName);
            frm.MdiParent = this;
            if (dtStart != DateTime.MinValue)
            {
                // To first: a change to From reloads the data.
                frm.dateTimePickerTo.Value = dtEnd;
                frm.dateTimePickerFrom.Value = dtStart;
            }
            frm.Show();
        }
    }
}
