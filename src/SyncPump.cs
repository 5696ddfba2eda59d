/*
 * Downloads history records from an insulin pump over a serial engine and saves them through
 * Record.DBA, showing progress on a small dialog. Loading the form starts Download, which runs in
 * this order: sync the pump, check that its device number matches the expected one, store the
 * glucose unit, connect, then request each record category through Down. Down sends one request
 * and decodes each reply by its record id. Decoded replies go into the shared records list, which
 * is emptied after every category. Raw copies go into raw_records, which is kept for the whole run
 * and inserted once at the end.
 */
using System;
using System.Windows.Forms;

using System.Data.SqlServerCe;

namespace Torvono
{
    public partial class SyncPump : Form
    {
        /// <summary>
        /// Record ids that Down compares with the first field of each reply to choose how the rest
        /// is decoded; a reply whose id matches none of these is read but neither stored nor kept
        /// as raw data.
        /// </summary>
        private const byte DEF_RECORD_ID_BOLUS = 0x01;
        private const byte DEF_RECORD_ID_DAILY = 0x02;
        private const byte DEF_RECORD_ID_CARBO = 0x03;
        private const byte DEF_RECORD_ID_SHUTDOWN = 0x04;
        private const byte DEF_RECORD_ID_ALARM = 0x05;
        private const byte DEF_RECORD_ID_BG = 0x06;
        private const byte DEF_RECORD_ID_REFILL = 0x08;
        private const byte DEF_RECORD_ID_SUSPEND = 0x09;
        private const byte DEF_RECORD_ID_TEMP = 0x0B;
        private const byte DEF_RECORD_ID_BASAL = 0x0C;
        private const byte DEF_RECORD_ID_BASAL_SET = 0x0D;

        /// <summary>
        /// Alarm codes compared with the code byte (cc) of an alarm record; any other value leaves
        /// the alarm text as None.
        /// </summary>
        private const byte DEF_ALARM_ID_CHECK = 0x43;
        private const byte DEF_ALARM_ID_OCCLUSION = 0x4F;
        private const byte DEF_ALARM_ID_BATTERY_LOW = 0x42;
        private const byte DEF_ALARM_ID_SHUTDOWN = 0x53;

        /// <summary>
        /// Code byte value that marks a temporary basal record as On; every other value is stored
        /// as Off.
        /// </summary>
        private const byte DEF_TEMP_ON = 0x4F;

        /// <summary>
        /// Its Sync call fills strDeviceNo and glucoseUnit, which Download reads before any data is
        /// written.
        /// </summary>
        Record.InsulinPump pump;
        /// <summary>
        /// Serial link shared by all requests; Down expects Download to have opened and connected
        /// it first.
        /// </summary>
        Serial.SerialEngine engine;
        /// <summary>
        /// Decoded records for the category being downloaded; each DBA insert receives only the
        /// records of its own category.
        /// </summary>
        System.Collections.ArrayList records;
        /// <summary>
        /// TickCount at the last request or last reply; together with tickLimit it forms Down's
        /// timeout window in milliseconds.
        /// </summary>
        int tick;
        int tickLimit;
        /// <summary>
        /// Raw copies of every decoded reply across all categories; written in one InsertRaws call
        /// after the last category.
        /// </summary>
        System.Collections.ArrayList raw_records;
        /// <summary>
        /// Expected device number; compared with the pump's number after sync and stamped on every
        /// decoded and raw record.
        /// </summary>
        string mDeviceNo;

        /// <summary>
        /// Patient number stamped on every decoded record.
        /// </summary>
        int mPatientID;
        int cnt = 0;

        /// <summary>
        /// Builds only the controls; pump, engine and both lists stay unset, and only the other
        /// constructor assigns them.
        /// </summary>
        public SyncPump()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the designer texts with strings from application settings, then starts the
        /// download from the Load event on the UI thread, so the dialog is busy until Download
        /// returns.
        /// </summary>
        private void SyncPump_Load(object sender, EventArgs e)
        {

            toolStripLabel1.Text = Torvono.Properties.Settings.Default.frmSyncwithPump;
            checkBoxSync.Text = Torvono.Properties.Settings.Default.frmSyncPumpStatus;
            checkBoxConnect.Text = Torvono.Properties.Settings.Default.frmPumpConnect;
            checkBoxBolus.Text = Torvono.Properties.Settings.Default.frmBolus;
            checkBoxGlucose.Text = Torvono.Properties.Settings.Default.frmBloodGlucose;
            checkBoxCarbo.Text = Torvono.Properties.Settings.Default.frmCarbohydrate;
            checkBoxDaily.Text = Torvono.Properties.Settings.Default.frmDailyTotal;
            checkBoxBasalHour.Text = Torvono.Properties.Settings.Default.frmBasalHour;
            checkBoxTemporaryBasal.Text = Torvono.Properties.Settings.Default.frmTemporaryBasal;
            checkBoxAlarm.Text = Torvono.Properties.Settings.Default.frmAlarm;
            // The form must be shown before Download runs; otherwise it would first appear only
            // after the whole download had finished.
            Show();

            Download();
        }


        /// <summary>
        /// Constructor used for a real sync; tickLimit is set here but Down sets it again for each
        /// request.
        /// </summary>
        public SyncPump
        (
            Record.InsulinPump pump,
            Serial.SerialEngine engine,
            int patientID,
            string deviceNo
        )
        {
            InitializeComponent();

            this.engine = engine;
            this.pump = pump;
            this.records = new System.Collections.ArrayList();
            this.raw_records = new System.Collections.ArrayList();
            this.tick = 0;
            this.tickLimit = 2048;
            mPatientID = patientID;
            this.mDeviceNo = deviceNo;
        }

        /// <summary>
        /// Shows a wait cursor while the blocking Download call runs and restores it afterwards.
        /// </summary>
        private void toolStripButtonDownload_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            Download();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The order is fixed: Sync must come first so the device check sees the pump's number, and
        /// the check must pass before any unit or record is written.
        /// </summary>
        private void Download()
        {
            Record.DBA dba;

            // Opens the port only when it is closed, so an engine the caller already opened is
            // reused as is.
            bool isOpen = engine.isOpen();

            if (!isOpen)
                engine.Open();

            try
            {
                #region ## 동기화 메뉴

                toolStripStatusLabel.Text = Torvono.Properties.Settings.Default.frmSyncPumpStatus;
                progressBar.Value = 10;

                // Update forces an immediate repaint, because the UI thread handles no paint
                // messages while Download is running; every progress change below is followed by
                // one.
                this.Update();

                //5.1 sync
                pump.Sync(engine);

                checkBoxSync.Checked = true;
                // Invalidate only marks the checkbox for repaint; it is actually drawn at the next
                // Update call.
                checkBoxSync.Invalidate();

                // 동일한 환자번호인지 체크
                if (!pump.strDeviceNo.Equals(mDeviceNo))
                {
                    // Shows the expected number followed by the pump's number in brackets, then
                    // closes with Cancel before anything is written; the finally block still runs
                    // and changes the status text.
                    System.Windows.Forms.MessageBox.Show
                    (
                        mDeviceNo + "[" + pump.strDeviceNo + "] " +
                        Torvono.Properties.Settings.Default.frmConnectMsg1
                    );

                    DialogResult = DialogResult.Cancel;
                    Close();

                    return;
                }
                #endregion

                #region ## 환경설정
                // Created only after the device check passes; the glucose unit from Sync is then
                // stored under the pump's device number before any records.
                dba = new Record.DBA();

                // 단위 셋팅
                dba.setGlocuseUnit(pump.strDeviceNo, pump.glucoseUnit);
                #endregion


                #region ## 데이터 다운로드
                // The pump is connected only after sync and unit setup, and every Down request
                // below depends on that connection.
                toolStripStatusLabel.Text = Torvono.Properties.Settings.Default.frmSyncwithPump;
                progressBar.Value = 20;
                this.Update();

                //5.3 pump connect
                engine.Connect();

                checkBoxConnect.Checked = true;
                checkBoxConnect.Invalidate();

                // Cleared once per run, so raw data from every category builds up and is saved
                // together at the end.
                this.raw_records.Clear();

                this.cnt = 0;

                #region bolus
                // Cleared here as well because the alarm step does not clear records afterwards;
                // without this, a second run would insert the previous alarm records again.
                this.records.Clear();

                toolStripStatusLabel.Text = Torvono.Properties.Settings.Default.frmDownload + " " + Torvono.Properties.Settings.Default.frmBolus;

                progressBar.Value = 30;
                this.Update();

                // Every category follows the same pattern: send a sub-command byte, pause 200 ms,
                // insert only if records is non-empty, tick the checkbox, clear. The byte sent
                // selects the category; the record id inside each reply, not this byte, selects
                // the decoding case.
                Down(0x01);
                System.Threading.Thread.Sleep(200);

                if (this.records.Count > 0)
                    dba.InsertBolus(this.records);

                checkBoxBolus.Checked = true;
                checkBoxBolus.Invalidate();
                this.records.Clear();
                #endregion

                // The refill step has no checkbox and no status text of its own, so the label
                // still shows the bolus text while progress moves from 30 to 35.
                progressBar.Value = 35;
                this.Update();

                Down(0x08);
                System.Threading.Thread.Sleep(200);

                if (this.records.Count > 0)
                    dba.InsertRefill(this.records);

                this.records.Clear();

                #region Glucose
                toolStripStatusLabel.Text = Torvono.Properties.Settings.Default.frmDownload + " " + Torvono.Properties.Settings.Default.frmBloodGlucose;
                progressBar.Value = 40;
                this.Update();
                Down(0x04);
                System.Threading.Thread.Sleep(200);

                if (this.records.Count > 0)
                    dba.InsertBloodGlucose(this.records);

                checkBoxGlucose.Checked = true;
                checkBoxGlucose.Invalidate();
                this.records.Clear();
                #endregion

                #region Carbo
                toolStripStatusLabel.Text = Torvono.Properties.Settings.Default.frmDownload + " " + Torvono.Properties.Settings.Default.frmCarbohydrate;
                progressBar.Value = 50;
                this.Update();
                Down(0x07);
                System.Threading.Thread.Sleep(200);

                if (this.records.Count > 0)
                    dba.InsertCarbohydrate(this.records);

                checkBoxCarbo.Checked = true;
                checkBoxCarbo.Invalidate();
                this.records.Clear();
                #endregion

                #region DailyTotal
                toolStripStatusLabel.Text = Torvono.Properties.Settings.Default.frmDownload + " " + Torvono.Properties.Settings.Default.frmDailyTotal;
                progressBar.Value = 60;
                this.Update();
                Down(0x02);
                System.Threading.Thread.Sleep(200);

                if (this.records.Count > 0)
                    dba.InsertDaily(this.records);

                checkBoxDaily.Checked = true;
                checkBoxDaily.Invalidate();
                this.records.Clear();
                #endregion

                // The suspend step updates the status text and progress but has no checkbox.
                toolStripStatusLabel.Text = Torvono.Properties.Settings.Default.frmDownload + " " + Torvono.Properties.Settings.Default.frmSuspended;
                progressBar.Value = 70;
                this.Update();

                Down(0x09);
                System.Threading.Thread.Sleep(200);

                if (this.records.Count > 0)
                    dba.InsertSuspend(this.records);
                this.records.Clear();

                #region BasalHour
                toolStripStatusLabel.Text = Torvono.Properties.Settings.Default.frmDownload + " " + Torvono.Properties.Settings.Default.frmBasalHour;
                progressBar.Value = 80;
                this.Update();

                Down(0x0A);
                System.Threading.Thread.Sleep(200);

                if (this.records.Count > 0)
                    dba.InsertBasalHour(this.records);

                checkBoxBasalHour.Checked = true;
                checkBoxBasalHour.Invalidate();
                this.records.Clear();
                #endregion

                #region TempBasal
                toolStripStatusLabel.Text = Torvono.Properties.Settings.Default.frmDownload + " " + Torvono.Properties.Settings.Default.frmTemporaryBasal;
                progressBar.Value = 90;
                this.Update();
                Down(0x0B);
                System.Threading.Thread.Sleep(200);

                if (this.records.Count > 0)
                    dba.InsertTempBasal(this.records);

                checkBoxTemporaryBasal.Checked = true;
                checkBoxTemporaryBasal.Invalidate();
                this.records.Clear();
                #endregion

                #region Alarm
                toolStripStatusLabel.Text = Torvono.Properties.Settings.Default.frmDownload + " " + Torvono.Properties.Settings.Default.frmAlarm;
                // Progress is set to 100 before the alarm download starts, and set to 100 again
                // after it.
                progressBar.Value = 100;
                this.Update();

                Down(0x05);
                System.Threading.Thread.Sleep(200);

                if (this.records.Count > 0)
                    dba.InsertAlarm(this.records);

                checkBoxAlarm.Checked = true;
                checkBoxAlarm.Invalidate();
                #endregion

                progressBar.Value = 100;
                this.Update();

                System.Threading.Thread.Sleep(200);

                // All raw copies from every category are inserted in one batch, and only then is
                // the pump disconnected.
                if (raw_records.Count > 0)
                    dba.InsertRaws(this.raw_records);

                engine.Disconnect();
                #endregion

                // Success path: confirmation message, then the dialog closes with OK.
                System.Windows.Forms.MessageBox.Show(Torvono.Properties.Settings.Default.frmConnectMsg2);

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Any exception from sync, connect, Down or the inserts ends the run here.
                // Categories already inserted stay stored, and this path closes the form without
                // setting DialogResult.
                Console.WriteLine(ex.Message);
                System.Windows.Forms.MessageBox.Show(ex.Message);

                Close();
            }
            finally 
            {
                // Runs after success, after a device mismatch and after a failure, so the status
                // label always ends with the frmConnectMsg2 text.
                toolStripStatusLabel.Text = Torvono.Properties.Settings.Default.frmConnectMsg2;
                this.Update();
            }
        }

        /// <summary>
        /// Sends command 0x31 with Param as sub-command, then polls for replies. It waits up to
        /// 2048 ms for the first reply and then 512 ms after each later one. For example, 20
        /// replies arriving 100 ms apart are all read, and the loop ends 512 ms after the last. It
        /// returns at once on a reply that carries a different sub-command.
        /// </summary>
        private void Down(byte Param)
        {
            engine.ResetBuffer();
            engine.SetCommand(0x31);
            engine.SetSubCommand(Param);
            engine.Write();

            tick = Environment.TickCount;
            tickLimit = 2048;

            while (true)
            {
                // Elapsed milliseconds since the request or the last reply; once the current limit
                // is passed, the request is considered finished.
                if (Environment.TickCount - tick > tickLimit)
                    break;

                if (engine.Read() > 0)
                {
                    // A reply for another sub-command ends this request; that reply is discarded
                    // without being decoded.
                    if (engine.GetSubCommand() != Param)
                        return;
         
                    // Reset before decoding, so even a reply that later fails to decode extends
                    // the window by 512 ms.
                    tick = Environment.TickCount;
                    tickLimit = 512;

                    // A raw copy of the parameter bytes is taken before the fields are parsed; it
                    // is added to raw_records only when its record id matches a case below.
                    Record.HistoryRecord raw_one = new Record.HistoryRecord();
                    byte[] raw_data = engine.GetParamRaw(10);
                    raw_one.setRawData(raw_data);

                    // Debug print of the first eight raw bytes to the console.
                    Console.WriteLine("?> {0:d} y:{1:d} m:{2:d} d:{3:d} h:{4:d} m:{5:d} s:{6:d} c:{7:x}"
                                        , raw_data[0], raw_data[1], raw_data[2], raw_data[3], raw_data[4], raw_data[5], raw_data[6], raw_data[7]);

                    // Reply layout read in order: record id, two-digit year, month, day, hour,
                    // minute, second, a code byte, then an integer value. The value is held as a
                    // double so the divisions by 100 below keep their fractions, e.g. 250 becomes
                    // 2.5.
                    byte id = engine.GetParamByte();
                    byte yy = engine.GetParamByte();
                    byte mm = engine.GetParamByte();
                    byte dd = engine.GetParamByte();
                    byte hh = engine.GetParamByte();
                    byte mi = engine.GetParamByte();
                    byte ss = engine.GetParamByte();
                    byte cc = engine.GetParamByte();
                    double value = engine.GetParamInt();

                    DateTime dateValue = new DateTime();
                    Record.HistoryRecord Rec = new Record.HistoryRecord();

                    // DateTime throws for out-of-range fields, e.g. month 13. The catch shows the
                    // raw year, month and day, and polling continues; that reply is added to
                    // neither list.
                    try
                    {
                        switch (id)
                        {
                            case DEF_RECORD_ID_BOLUS:
                                // Bolus dates keep only hours and minutes, because the seconds
                                // byte is reused below as the duration in minutes.
                                dateValue = new DateTime(yy + 2000, mm, dd, hh, mi, 0);
                                Rec.setRecordDate(dateValue);

                                byte kindMask = 0xf0;
                                // The upper four bits of cc select the bolus type, e.g. cc 0xA3
                                // gives 0xA0, stored as DS; any upper-bits value not listed is
                                // stored as None.
                                byte bolusKind = (byte)(cc & kindMask);

                                switch (bolusKind)
                                {
                                    case 0x80:				// ## 즉시 주입(10)
                                        Rec.setRecordType("S");
                                        break;
                                    case 0xC0:				// ## 듀얼 주입(I:10%)
                                        Rec.setRecordType("E");
                                        break;
                                    case 0xA0:				// ## 듀얼 주입(D:90%)
                                        Rec.setRecordType("DS");
                                        break;
                                    case 0x90:				// ## 듀얼 주입(E:10%)
                                        Rec.setRecordType("DE");
                                        break;
                                    default:
                                        Rec.setRecordType("None");
                                        break;
                                }
                                byte hoursMask = 0x0f;
                                // The lower four bits of cc give the duration hours, e.g. cc 0xA3
                                // with ss 30 gives "03:30"; the value is in hundredths, so 250 is
                                // stored as 2.5.
                                int durationHours = cc & hoursMask;
                                int durationMinutes = ss;

                                string doseDuration = string.Format("{0:00}:{1:00}", durationHours, durationMinutes);
                                Rec.setRecordDuraion(doseDuration);
                                value /= 100;
                                Rec.setRecordValue(value);
                                    
                                // ## 덮어 씌우기 방지(2012. 5. 28)
                                Rec.setRecordPatientID(this.mPatientID);
                                Rec.setRecordDeviceNo(this.mDeviceNo);

                                records.Add(Rec);

                                // The raw copy gets the same date and device number as the decoded
                                // record so the two can be matched.
                                if (raw_one != null)
                                {
                                    raw_one.setRecordDate(dateValue);
                                    raw_one.setRecordDeviceNo(this.mDeviceNo);
                                    raw_records.Add(raw_one);
                                }
                                
                                break;
                            case DEF_RECORD_ID_DAILY:
                                // Daily totals are dated at midnight because the hour, minute,
                                // second and code bytes carry the totals instead of a time.
                                dateValue = new DateTime(yy + 2000, mm, dd, 0, 0, 0);
                                Rec.setRecordDate(dateValue);

                                // Basal total is the hour byte times 256 plus the minute byte, in
                                // hundredths, e.g. hh 1 and mi 44 give 300, stored as 3.0; the
                                // bolus total below is built the same way from ss and cc.
                                value = hh * 256 + mi;
                                value /= 100;
                                Rec.setRecordDailyBasal(value);

                                value = ss * 256 + cc;
                                value /= 100;
                                Rec.setRecordDailyBolus(value);

                                // ## 덮어 씌우기 방지(2012. 5. 28)
                                Rec.setRecordPatientID(this.mPatientID);
                                Rec.setRecordDeviceNo(this.mDeviceNo);

                                records.Add(Rec);

                                if (raw_one != null)
                                {
                                    raw_one.setRecordDate(dateValue);
                                    raw_one.setRecordDeviceNo(this.mDeviceNo);
                                    raw_records.Add(raw_one);
                                }
                                
                                break;
                            case DEF_RECORD_ID_BG :
                                // The blood glucose value is stored exactly as read, with no
                                // division, and the date keeps its seconds.
                                dateValue = new DateTime(yy + 2000, mm, dd, hh, mi, ss);
                                Rec.setRecordDate(dateValue);
                                Rec.setRecordValue(value);

                                // ## 덮어 씌우기 방지(2012. 5. 28)
                                Rec.setRecordPatientID(this.mPatientID);
                                Rec.setRecordDeviceNo(this.mDeviceNo);

                                records.Add(Rec);
                                if (raw_one != null)
                                {
                                    raw_one.setRecordDate(dateValue);
                                    raw_one.setRecordDeviceNo(this.mDeviceNo);
                                    raw_records.Add(raw_one);
                                }
                                break;
                            case DEF_RECORD_ID_REFILL:
                                // The refill value is also stored unscaled.
                                dateValue = new DateTime(yy + 2000, mm, dd, hh, mi, ss);
                                Rec.setRecordDate(dateValue);
                                Rec.setRecordValue(value);

                                // ## 덮어 씌우기 방지(2012. 5. 28)
                                Rec.setRecordPatientID(this.mPatientID);
                                Rec.setRecordDeviceNo(this.mDeviceNo);
                                
                                records.Add(Rec);
                                if (raw_one != null)
                                {
                                    raw_one.setRecordDate(dateValue);
                                    raw_one.setRecordDeviceNo(this.mDeviceNo);
                                    raw_records.Add(raw_one);
                                }
                                break;
                            case DEF_RECORD_ID_CARBO:
                                // The carbohydrate value is stored in hundredths, e.g. 1250
                                // becomes 12.5.
                                dateValue = new DateTime(yy + 2000, mm, dd, hh, mi, ss);
                                Rec.setRecordDate(dateValue);
                                value /= 100;
                                Rec.setRecordValue(value);

                                // ## 덮어 씌우기 방지(2012. 5. 28)
                                Rec.setRecordPatientID(this.mPatientID);
                                Rec.setRecordDeviceNo(this.mDeviceNo);

                                records.Add(Rec);
                                if (raw_one != null)
                                {
                                    raw_one.setRecordDate(dateValue);
                                    raw_one.setRecordDeviceNo(this.mDeviceNo);
                                    raw_records.Add(raw_one);
                                }
                                break;
                            case DEF_RECORD_ID_SUSPEND :
                                // The suspend value is divided by 100 like most other categories.
                                dateValue = new DateTime(yy + 2000, mm, dd, hh, mi, ss);
                                Rec.setRecordDate(dateValue);
                                value /= 100;
                                Rec.setRecordValue(value);

                                // ## 덮어 씌우기 방지(2012. 5. 28)
                                Rec.setRecordPatientID(this.mPatientID);
                                Rec.setRecordDeviceNo(this.mDeviceNo);

                                records.Add(Rec);
                                if (raw_one != null)
                                {
                                    raw_one.setRecordDate(dateValue);
                                    raw_one.setRecordDeviceNo(this.mDeviceNo);
                                    raw_records.Add(raw_one);
                                }
                                break;
                            case DEF_RECORD_ID_SHUTDOWN :
                                // Shutdown records are decoded the same way as suspend records:
                                // full timestamp and value divided by 100.
                                dateValue = new DateTime(yy + 2000, mm, dd, hh, mi, ss);
                                Rec.setRecordDate(dateValue);
                                value /= 100;
                                Rec.setRecordValue(value);

                                // ## 덮어 씌우기 방지(2012. 5. 28)
                                Rec.setRecordPatientID(this.mPatientID);
                                Rec.setRecordDeviceNo(this.mDeviceNo);

                                records.Add(Rec);
                                if (raw_one != null)
                                {
                                    raw_one.setRecordDate(dateValue);
                                    raw_one.setRecordDeviceNo(this.mDeviceNo);
                                    raw_records.Add(raw_one);
                                }
                                break;
                            case DEF_RECORD_ID_ALARM :
                                // The alarm text comes from the code byte, e.g. cc equal to
                                // DEF_ALARM_ID_OCCLUSION gives Occlusion; the value is still
                                // stored, divided by 100.
                                dateValue = new DateTime(yy + 2000, mm, dd, hh, mi, ss);
                                Rec.setRecordDate(dateValue);

                                String alarmString = "None";

                                if (cc == DEF_ALARM_ID_CHECK)
                                    alarmString = "Check";
                                else if (cc == DEF_ALARM_ID_OCCLUSION)
                                    alarmString = "Occlusion";
                                else if (cc == DEF_ALARM_ID_BATTERY_LOW)
                                    alarmString = "Low Battery";
                                else if (cc == DEF_ALARM_ID_SHUTDOWN)
                                    alarmString = "Shutdown";

                                Rec.setRecordAlarm(alarmString);
                                value /= 100;
                                Rec.setRecordValue(value);

                                // ## 덮어 씌우기 방지(2012. 5. 28)
                                Rec.setRecordPatientID(this.mPatientID);
                                Rec.setRecordDeviceNo(this.mDeviceNo);

                                records.Add(Rec);
                                if (raw_one != null)
                                {
                                    raw_one.setRecordDate(dateValue);
                                    raw_one.setRecordDeviceNo(this.mDeviceNo);
                                    raw_records.Add(raw_one);
                                }
                                break;
                            case DEF_RECORD_ID_TEMP :
                                // For temporary basal, the numeric value is zeroed and the state
                                // is stored as text through setStrRecordValue; setRecordValue is
                                // not called for this case.
                                dateValue = new DateTime(yy + 2000, mm, dd, hh, mi, ss);
                                Rec.setRecordDate(dateValue);
                                String onoff = "Off";
                                value = 0;
                                if (cc == DEF_TEMP_ON)
                                    onoff = "On";
                                Rec.setStrRecordValue(onoff);

                                // ## 덮어 씌우기 방지(2012. 5. 28)
                                Rec.setRecordPatientID(this.mPatientID);
                                Rec.setRecordDeviceNo(this.mDeviceNo);

                                records.Add(Rec);
                                if (raw_one != null)
                                {
                                    raw_one.setRecordDate(dateValue);
                                    raw_one.setRecordDeviceNo(this.mDeviceNo);
                                    raw_records.Add(raw_one);
                                }
                                break;
                            case DEF_RECORD_ID_BASAL :
                                // The basal value is divided by 100, with a full timestamp.
                                dateValue = new DateTime(yy + 2000, mm, dd, hh, mi, ss);
                                Rec.setRecordDate(dateValue);
                                value /= 100;
                                Rec.setRecordValue(value);

                                // ## 덮어 씌우기 방지(2012. 5. 28)
                                Rec.setRecordPatientID(this.mPatientID);
                                Rec.setRecordDeviceNo(this.mDeviceNo);
                                
                                records.Add(Rec);
                                if (raw_one != null)
                                {
                                    raw_one.setRecordDate(dateValue);
                                    raw_one.setRecordDeviceNo(this.mDeviceNo);
                                    raw_records.Add(raw_one);
                                }
                                break;
                            case DEF_RECORD_ID_BASAL_SET :
                                dateValue = new DateTime(yy + 2000, mm, dd, hh, mi, ss);
                                Rec.setRecordDate(dateValue);
                                // The code byte is stored as a character, e.g. 0x41 is stored as
                                // 'A', alongside the value divided by 100.
                                Rec.setRecordCode((char)(cc));
                                value /= 100;
                                Rec.setRecordValue(value);

                                // ## 덮어 씌우기 방지(2012. 5. 28)
                                Rec.setRecordPatientID(this.mPatientID);
                                Rec.setRecordDeviceNo(this.mDeviceNo);
                             
                                records.Add(Rec);
                                if (raw_one != null)
                                {
                                    raw_one.setRecordDate(dateValue);
                                    raw_one.setRecordDeviceNo(this.mDeviceNo);
                                    raw_records.Add(raw_one);
                                }
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Shows the raw year byte before the +2000 offset, together with the month
                        // and day, to identify which record failed.
                        System.Windows.Forms.MessageBox.Show(string.Format("y:{0} m:{1} d:{2}", yy, mm, dd) + ":" + ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Writes three lines (time, exception, data) to a fixed file under ErrorLogs in the
        /// startup folder, creating the folder when it is missing. File.WriteAllLines replaces the
        /// file, so each call overwrites the previous entry.
        /// </summary>
        private void Exec_Wrtie_Error_Log(String sException, String sData)
        {
            // 폴더 체크 및 생성
            String sMkPath = System.Windows.Forms.Application.StartupPath.ToString() + "\\ErrorLogs";

            System.IO.DirectoryInfo diMkPath = new System.IO.DirectoryInfo(sMkPath);
            if (diMkPath.Exists != true)
            {
                System.IO.Directory.CreateDirectory(sMkPath);
            }
           
            // The timestamp is in UTC, with its fields joined without separators. Milliseconds are
            // padded only to two digits, so 7 ms gives "07" and 123 ms gives "123", and the length
            // of the stamp varies.
            DateTime dtCurrentTime = DateTime.Now.ToUniversalTime();

            String sCurrTime = String.Empty + dtCurrentTime.Year.ToString("0000") +
                                                dtCurrentTime.Month.ToString("00") +
                                                dtCurrentTime.Day.ToString("00") +
                                                dtCurrentTime.Hour.ToString("00") +
                                                dtCurrentTime.Minute.ToString("00") +
                                                dtCurrentTime.Second.ToString("00") +
                                                dtCurrentTime.Millisecond.ToString("00");

            String sFSPath = sMkPath + "\\" + "Error_Log_Temp.txt";

            String[] lines = { " - DateTime(Universal) : " + sCurrTime, " - Exception : " + sException, " - Data : " + sData };

            System.IO.File.WriteAllLines(sFSPath, lines);
        }

        /// <summary>
        /// Closes the dialog without setting DialogResult.
        /// </summary>
        private void toolStripButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
