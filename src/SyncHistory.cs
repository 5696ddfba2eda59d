/*
 * Downloads a pump's stored history over a serial link and writes it to the database one category
 * at a time, ticking checkboxes and moving a progress bar to show how far it has got. Download
 * first syncs the pump and checks that the pump's device number matches the one the dialog was
 * opened with, then connects and calls Down once per subcommand. Download and Down share the
 * records list: Download clears it, Down fills it with parsed HistoryRecord objects, and Download
 * passes the filled list to the matching DBA insert method. The dialog closes with OK only after
 * every category has been read, and with Cancel on a device mismatch.
 */
using Torvono.Serial;
using Torvono.Record;
using Torvono.Properties;
using System;
using System.Collections;
using System.Windows.Forms;
using System.Resources;
namespace Torvono
{
    public partial class SyncHistory : Form
    {
        /// <summary>
        /// Pump model that Sync fills in; its strDeviceNo and glucoseUnit are read only after the
        /// sync call.
        /// </summary>
        private Torvono.Record.InsulinPump pump;
        private SerialEngine engine;
        /// <summary>
        /// Buffer shared by Download and Down. It must be cleared before each Down call, or the
        /// previous category's records would be passed to the next insert method as well.
        /// </summary>
        private ArrayList records;
        /// <summary>
        /// Start time from Environment.TickCount, in milliseconds, used with tickLimit as a silence
        /// timeout in Down.
        /// </summary>
        private int tick;
        /// <summary>
        /// Allowed silence in milliseconds: 2048 while waiting for the first matching frame, then
        /// 512 after each frame.
        /// </summary>
        private int tickLimit;
        /// <summary>
        /// Expected device number. Down stamps it, together with mPatientID, on every record it
        /// builds, instead of the number the pump reports.
        /// </summary>
        private string mDeviceNo;
        private int mPatientID;

        /// <summary>
        /// Leaves pump, engine and records unset, so Download needs a dialog built with the
        /// four-argument constructor.
        /// </summary>
        public SyncHistory()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Takes the pump model and serial engine to use, and the patient and device that
        /// downloaded records are filed under.
        /// </summary>
        public SyncHistory( Torvono.Record.InsulinPump pump,  SerialEngine engine,int patientID, string deviceNo )
        {
            InitializeComponent();

            this.engine = engine;
            this.pump = pump;

            records = new ArrayList();
            tick = 0;
            tickLimit = 2048;

            mPatientID = patientID;
            mDeviceNo = deviceNo;           
        }

        /// <summary>
        /// Shows the wait cursor for the whole Download call. Download runs on the UI thread, so
        /// the cursor is restored only after every category has finished or failed.
        /// </summary>
        private void toolStripButtonDownload_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Download();
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Runs the full sequence: sync, device check, connect, then nine Down calls with
        /// subcommands 1, 8, 4, 7, 2, 9, 10, 11 and 5. Each call's records go to one insert method,
        /// and the progress bar steps from 10 to 100.
        /// </summary>
        private void Download()
        {
           Torvono.Record.DBA dBA;

           bool isOpen = engine.isOpen();

           // Opens the engine only when it is not already open, so an open connection passed in by
           // the caller is reused.
           if (!isOpen) engine.Open();

            try
            {
                toolStripStatusLabel.Text = Settings.Default.frmSyncPumpStatus;
                progressBar.Value = 10;
                // Update repaints at once because the whole sequence blocks the UI thread, and the
                // label and bar would otherwise not redraw until it ends.
                this.Update();

                pump.Sync(engine);
                checkBoxSync.Checked = true;
                checkBoxSync.Invalidate();

                // A pump whose number differs from the one this dialog was opened for is refused
                // before anything reaches the database, and the dialog ends with Cancel.
                bool sameDevice = pump.strDeviceNo.Equals(mDeviceNo);
                // On a mismatch nothing has reached the database yet. The return still runs the
                // finally block.
                if (!sameDevice)
                {
                    MessageBox.Show("[" + pump.strDeviceNo + "] " + Settings.Default.frmConnectMsg1);
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
               
                dBA = new Torvono.Record.DBA();
                // Stores the pump's glucose unit under its device number before any history is
                // inserted.
                dBA.setGlocuseUnit(pump.strDeviceNo, pump.glucoseUnit);

                toolStripStatusLabel.Text = Settings.Default.frmSyncwithPump;
                progressBar.Value = 20;
                this.Update();

                // Connect is called only after Sync and the device check have passed.
                engine.Connect();
                checkBoxConnect.Checked = true;
                checkBoxConnect.Invalidate();



                records.Clear();
                toolStripStatusLabel.Text = Settings.Default.frmDownload +" "+ Settings.Default.frmBolus;
                progressBar.Value = 30;
                this.Update();
                // Down blocks until its subcommand's frames stop arriving, so records is complete
                // when it returns.
                Down(1);
                // A fixed 200 ms pause follows every Down call before its records are written.
                System.Threading.Thread.Sleep(200);
                // Inserts only when at least one record came back, so an empty category writes
                // nothing.
                if (records.Count > 0) dBA.InsertBolus(records);

                checkBoxBolus.Checked = true;
                checkBoxBolus.Invalidate();

                records.Clear();
                progressBar.Value = 35;
                this.Update();
                // Subcommand 8 feeds InsertRefill and has no checkbox, so the only visible sign of
                // this step is the bar moving from 30 to 35.
                Down(8);
                System.Threading.Thread.Sleep(200);
                if (records.Count > 0) dBA.InsertRefill(records);


                records.Clear();
                toolStripStatusLabel.Text = Settings.Default.frmDownload +" "+ Settings.Default.frmBloodGlucose;
                progressBar.Value = 40;
                this.Update();
                Down(4);
                System.Threading.Thread.Sleep(200);

                if (records.Count > 0) dBA.InsertBloodGlucose(records);

                checkBoxGlucose.Checked = true;
                checkBoxGlucose.Invalidate();

                records.Clear();
                toolStripStatusLabel.Text = Settings.Default.frmDownload +" "+ Settings.Default.frmCarbohydrate;
                progressBar.Value = 50;
                this.Update();
                Down(7);
                System.Threading.Thread.Sleep(200);

                if (records.Count > 0) dBA.InsertCarbohydrate(records);

                checkBoxCarbo.Checked = true;
                checkBoxCarbo.Invalidate();
               
                records.Clear();
                toolStripStatusLabel.Text = Settings.Default.frmDownload +" "+ Settings.Default.frmDailyTotal;
                progressBar.Value = 60;
                this.Update();
                Down(2);
                System.Threading.Thread.Sleep(200);

                if (records.Count > 0) dBA.InsertDaily(records);

                checkBoxDaily.Checked = true;
                checkBoxDaily.Invalidate();

                records.Clear();
                toolStripStatusLabel.Text = Settings.Default.frmDownload + " " + Settings.Default.frmSuspended;
                progressBar.Value = 70;
                this.Update();
                // Subcommand 9 feeds InsertSuspend and, like the refill step, ticks no checkbox.
                Down(9);
                System.Threading.Thread.Sleep(200);

                if (records.Count > 0) dBA.InsertSuspend(records);     
                records.Clear();
                toolStripStatusLabel.Text = Settings.Default.frmDownload + " " + Settings.Default.frmBasalHour;
                progressBar.Value = 80;
                this.Update();
                Down(10);
                System.Threading.Thread.Sleep(200);

                if (records.Count > 0) dBA.InsertBasalHour(records);
                checkBoxBasalHour.Checked = true;
                checkBoxBasalHour.Invalidate();

                records.Clear();
                toolStripStatusLabel.Text = Settings.Default.frmDownload +" " + Settings.Default.frmTemporaryBasal;
                progressBar.Value = 90;
                this.Update();
                Down(11);
                System.Threading.Thread.Sleep(200);

                if (records.Count > 0) dBA.InsertTempBasal(records);

                checkBoxTemporaryBasal.Checked = true;
                checkBoxTemporaryBasal.Invalidate();


                records.Clear();
                toolStripStatusLabel.Text = Settings.Default.frmDownload + " " + Settings.Default.frmAlarm;
                progressBar.Value = 100;
                this.Update();
                Down(5);
                System.Threading.Thread.Sleep(200);

                if (records.Count > 0) dBA.InsertAlarm(records);

                checkBoxAlarm.Checked = true;
                checkBoxAlarm.Invalidate();


                // Disconnect is reached only on the success path; the catch block does not call
                // it.
                engine.Disconnect();

                MessageBox.Show(Settings.Default.frmConnectMsg2);

                DialogResult = DialogResult.OK;
                Close();
            } catch (Exception e)
            {
                // Any exception from Sync, Connect, Down or a DBA insert stops the sequence.
                // Categories already inserted stay written, later ones are skipped, and the dialog
                // closes without setting DialogResult to OK.
                Console.WriteLine(e.Message);
                MessageBox.Show(e.Message);

                Close();
            }
            finally
            {
                 // Runs on every exit, including the mismatch return and the error path, so the
                 // status label always ends with this same message.
                 toolStripStatusLabel.Text = Settings.Default.frmConnectMsg2;
                 this.Update();
            }

        }

        /// <summary>
        /// Sends command 0x31 with Param as the subcommand, then reads reply frames until the line
        /// falls silent or a frame with another subcommand arrives. Each decodable frame becomes
        /// one HistoryRecord appended to records.
        /// </summary>
        private void Down(byte Param)
        {
            engine.ResetBuffer();
            engine.SetCommand(0x31);
            engine.SetSubCommand(Param);
            engine.Write();

            tick = System.Environment.TickCount;
            tickLimit = 2048;

        
            // Example: if the first frame arrives at 1500 ms, tick resets and the limit drops to
            // 512. Frames 300 ms apart keep the loop alive, and it ends 512 ms after the last one.
            // With no reply at all it ends after 2048 ms.
            while ((System.Environment.TickCount - tick) <= tickLimit)
            {

                if (engine.Read() > 0)
                {

                    // A frame for a different subcommand ends this call at once. Records already
                    // added are kept.
                    if (engine.GetSubCommand() != Param) return;

                    tick = System.Environment.TickCount;
                    tickLimit = 512;

                    Torvono.Record.HistoryRecord record = new Torvono.Record.HistoryRecord();

                  
                    // Frame layout, read in order: id, year offset from 2000, month, day, hour,
                    // minute, second, a code byte cc, then an integer value. The read order must
                    // match the layout.
                    byte id = engine.GetParamByte();
                    byte yy = engine.GetParamByte();
                    byte mm = engine.GetParamByte();
                    byte dd = engine.GetParamByte();
                    byte hh = engine.GetParamByte();
                    byte mi = engine.GetParamByte();
                    byte ss = engine.GetParamByte();
                    byte cc = engine.GetParamByte();
                    double value = engine.GetParamInt();
                    DateTime dt = new DateTime();
                    
                    try
                    {

                        // The frame's own id byte, not Param, decides how the fields are decoded.
                        // An id with no case leaves the record unused, so it is dropped.
                        switch (id)
                        {
                            case 1:
                                // Id 1 keeps minute resolution. Here the seconds byte is the
                                // duration in minutes, and cc holds both a type (high nibble) and
                                // a duration in hours (low nibble). Example: cc 0xA3, ss 15 and
                                // value 250 give type DS, duration 03:15 and value 2.5.
                                dt = new DateTime(yy + 2000, mm, dd, hh, mi, 0);
                                record.setRecordDate(dt);
                                byte mask = 0xF0;
                                switch (cc & mask)
                                {
                                    case 0x80: record.setRecordType("S"); break;
                                    case 0xc0: record.setRecordType("E"); break;
                                    case 0xa0: record.setRecordType("DS"); break;
                                    case 0x90: record.setRecordType("DE"); break;
                                    // Any high nibble other than the four listed gives type None.
                                    default: record.setRecordType("None"); break;
                                }
                                mask = 0x0F;
                                int durationHours = cc & mask;
                                int durationMinutes = ss;
                                String duration = string.Format("{0:00}:{1:00}", durationHours, durationMinutes);
                                record.setRecordDuraion(duration);
                                value = value / 100;
                                record.setRecordValue(value);

                                record.setRecordPatientID(mPatientID);
                                record.setRecordDeviceNo(mDeviceNo);

                                records.Add(record);
                                break;
                            case 2:
                                // Id 2 is date-only. Basal is built from hh and mi as a 16-bit
                                // number over 100, so hh 1 and mi 44 give 300, which becomes 3.00.
                                // Bolus is built the same way from ss and cc.
                                dt = new DateTime(yy + 2000, mm, dd, 0, 0, 0);
                                record.setRecordDate(dt);
                                value = ((hh * 256) + mi);
                                value /= 100;
                                record.setRecordDailyBasal(value);

                                value = ((ss * 256) + cc);
                                value /= 100;
                                record.setRecordDailyBolus(value);

                                record.setRecordPatientID(mPatientID);
                                record.setRecordDeviceNo(mDeviceNo);
                                records.Add(record);
                                break;
                            // Ids 6 and 8 store the integer unscaled, whereas ids 3, 9, 4, 12 and
                            // 13 divide it by 100.
                            case 6:
                                dt = new DateTime(yy + 2000, mm, dd, hh, mi, ss);
                                record.setRecordDate(dt);
                                record.setRecordValue(value);

                                record.setRecordPatientID(mPatientID);
                                record.setRecordDeviceNo(mDeviceNo);
                                records.Add(record);
                                break;
                            case 8:
                                dt = new DateTime(yy + 2000, mm, dd, hh, mi, ss);
                                record.setRecordDate(dt);
                                record.setRecordValue(value);

                                record.setRecordPatientID(mPatientID);
                                record.setRecordDeviceNo(mDeviceNo);
                                records.Add(record);
                                break;
                            case 3:
                                dt = new DateTime(yy + 2000, mm, dd, hh, mi, ss);
                                record.setRecordDate(dt);
                                value /= 100;
                                record.setRecordValue(value);

                                record.setRecordPatientID(mPatientID);
                                record.setRecordDeviceNo(mDeviceNo);
                                records.Add(record);
                                break;
                            case 9:
                                dt = new DateTime(yy + 2000, mm, dd, hh, mi, ss);
                                record.setRecordDate(dt);
                                value /= 100;
                                record.setRecordValue(value);

                                record.setRecordPatientID(mPatientID);
                                record.setRecordDeviceNo(mDeviceNo);
                                records.Add(record);
                                break;
                            case 4:
                                dt = new DateTime(yy + 2000, mm, dd, hh, mi, ss);
                                record.setRecordDate(dt);
                                value /= 100;
                                record.setRecordValue(value);

                                record.setRecordPatientID(mPatientID);
                                record.setRecordDeviceNo(mDeviceNo);
                                records.Add(record);
                                break;
                            case 5:
                                dt = new DateTime(yy + 2000, mm, dd, hh, mi, ss);
                                record.setRecordDate(dt);
                                // A cc value other than the four listed leaves the alarm text as
                                // None. The values are distinct, so at most one assignment
                                // applies.
                                String alarm = "None";
                                if (cc == 0x43) alarm = "Check";
                                if (cc == 0x4f) alarm = "Occlusion";
                                if (cc == 0x42) alarm = "Low Battery";
                                if(cc == 0x53) alarm = "Shutdown";
                                record.setRecordAlarm(alarm);

                                value = value / 100;
                                record.setRecordValue(value);

                                record.setRecordPatientID(mPatientID);
                                record.setRecordDeviceNo(mDeviceNo);
                                records.Add(record);
                                break;
                            case 11:
                                dt = new DateTime(yy + 2000, mm, dd, hh, mi, ss);
                                record.setRecordDate(dt);
                                String onoff = "Off";
                                // Value is zeroed but never stored; only the On or Off text
                                // reaches the record, and any cc other than 0x4f gives Off.
                                value = 0;
                                if (cc == 0x4f) onoff = "On";

                                record.setStrRecordValue(onoff);

                                record.setRecordPatientID(mPatientID);
                                record.setRecordDeviceNo(mDeviceNo);
                                records.Add(record);
                                break;
                            case 12:
                                dt = new DateTime(yy + 2000, mm, dd, hh, mi, ss);
                                record.setRecordDate(dt);
                                value = value / 100;
                                record.setRecordValue(value);

                                record.setRecordPatientID(mPatientID);
                                record.setRecordDeviceNo(mDeviceNo);
                                records.Add(record);
                                break;
                            case 13:
                                dt = new DateTime(yy + 2000, mm, dd, hh, mi, ss);
                                record.setRecordDate(dt);
                                // The raw cc byte is stored as a char code as it is.
                                record.setRecordCode((char) cc);
                                value = value / 100;
                                record.setRecordValue(value);

                                record.setRecordPatientID(mPatientID);
                                record.setRecordDeviceNo(mDeviceNo);
                                records.Add(record);
                                break;

                        }
                    }
                    catch (Exception ex)
                    {
                        // An impossible date field, such as a month byte of 0, makes the DateTime
                        // constructor throw. That frame is dropped and Close is called, but the
                        // loop keeps reading until the timeout or a foreign subcommand.
                        MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Close();
                    }
                }
           }
        }

        private void toolStripButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Replaces the designer's fixed captions with texts from Settings, so every visible label,
        /// checkbox and button reads the same settings that Download uses.
        /// </summary>
        private void SyncHistory_Load(object sender, EventArgs e)
        {

            toolStripLabel1.Text = Settings.Default.frmSyncwithPump; 
            checkBoxSync.Text =Settings.Default.frmSyncPumpStatus;
            checkBoxConnect.Text = Settings.Default.frmPumpConnect ;
            checkBoxBolus.Text = Settings.Default.frmBolus ;
            checkBoxGlucose.Text = Settings.Default.frmBloodGlucose ;
            checkBoxCarbo.Text = Settings.Default.frmCarbohydrate ;
            checkBoxDaily.Text = Settings.Default.frmDailyTotal;
            checkBoxBasalHour.Text = Settings.Default.frmBasalHour;
            checkBoxTemporaryBasal.Text = Settings.Default.frmTemporaryBasal;
            checkBoxAlarm.Text = Settings.Default.frmAlarm ;
            toolStripButtonDown.Text = Settings.Default.frmDownload;
            toolStripButtonClose.Text =Settings.Default.frmClose; 
            // Clears the designer's Ready text, leaving the status label empty until Download
            // writes to it.
            toolStripStatusLabel.Text = " ";
            
            this.Show();
        }

        private void toolStripButtonClose_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Starts the download straight away, without the wait cursor the other download handler
        /// sets.
        /// </summary>
        private void toolStripButtonDown_Click(object sender, EventArgs e)
        {
            Download();
        }
    }
}
