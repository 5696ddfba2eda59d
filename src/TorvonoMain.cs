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
            mnuSyncwithPump.Text = Properties.Settings.Default.frmSyncwithPump;
            mnuHistory.Text = Properties.Settings.Default.mnuHistory;
            mnuPumpStatus.Text = Properties.Settings.Default.mnuPumpStatus;
            mnuBloodGlucose.Text = Properties.Settings.Default.frmBloodGlucose;
            mnuBasalSetting.Text = Properties.Settings.Default.mnuBasalSetting;
            mnuDoctorMode.Text = Properties.Settings.Default.mnuDoctorMode;
            mnuUpload.Text = Properties.Settings.Default.mnuUpload;
            userNameDataGridViewTextBoxColumn.HeaderText = Properties.Settings.Default.frmUserName;
            deviceNoDataGridViewTextBoxColumn.HeaderText = Properties.Settings.Default.frmSerialNo;
            devicePortDataGridViewTextBoxColumn.HeaderText = Properties.Settings.Default.frmPort;
            patientsTableAdapter.Fill(torvonoDataSet.Patients);
        }

        private void mnuNew_Click(object sender, EventArgs e)
        {
            using (NewPatient dlg = new NewPatient())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    patientsTableAdapter.Insert(dlg.UserName, dlg.DeviceNo, dlg.DevicePort);
                    patientsTableAdapter.Fill(torvonoDataSet.Patients);
                    // The new patient becomes the selected one.
                    bindingSourcePatient.MoveLast();
                }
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

        private void mnuSyncwithPump_Click(object sender, EventArgs e)
        {
            ShowPumpWindow(() => new SyncPump(pump, engine, PatientID, DeviceNo));
        }

        private void mnuPumpStatus_Click(object sender, EventArgs e)
        {
            ShowPumpWindow(() => new PumpStatus(pump, engine), true);
        }

        private void mnuBasalSetting_Click(object sender, EventArgs e)
        {
            ShowPumpWindow(() => new SettingBasalProfile(pump, engine));
        }

        private void mnuDoctorMode_Click(object sender, EventArgs e)
        {
            ShowPumpWindow(() => new SettingDoctor(pump, engine), true);
        }

        private void mnuBloodGlucose_Click(object sender, EventArgs e)
        {
            BloodGlocose frm = new BloodGlocose(PatientID, DeviceNo, UserName);
            frm.MdiParent = this;
            // The range a previous window left behind.
            if (dtStart != DateTime.MinValue)
            {
                frm.dateTimePickerFrom.Value = dtStart;
                frm.dateTimePickerTo.Value = dtEnd;
            }
            frm.Show();
        }

        private void mnuUpload_Click(object sender, EventArgs e)
        {
            using (DataUpload dlg = new DataUpload())
                dlg.ShowDialog(this);
        }

        private Record.InsulinPump pump;
        private Serial.SerialEngine engine;
        private string enginePatient;

        // Opens a pump window on the selected patient's opened engine, first reading the pump where the window
        // needs a read record and nothing has read it yet; an error reaching the pump is shown instead.
        private void ShowPumpWindow(Func<Form> window, bool read = false)
        {
            try
            {
                OpenEngine();
                if (read && pump.shippingSerialNo == "")
                    pump.Sync(engine);
                using (Form frm = window())
                    frm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        // Opens the selected patient's engine where it is not open; another patient or port gets a new pump and engine.
        private void OpenEngine()
        {
            if (engine == null || enginePatient != PatientID + DevicePort)
            {
                if (engine != null)
                    engine.Close();
                enginePatient = PatientID + DevicePort;
                pump = new Record.InsulinPump();
                engine = new Serial.SerialEngine(DevicePort);
            }
            if (!engine.isOpen())
                engine.Open();
        }
    }
}
