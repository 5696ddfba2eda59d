/*
 * Shows an insulin pump's status in a window: insulin remaining, the daily total, the current
 * basal rate with any temporary basal, an extended bolus when one is running, and shipping
 * details. Values are read from the InsulinPump and SerialEngine passed to the constructor, and
 * DispInfo turns the pump's counters into label text and progress bars. On load, the captions are
 * replaced with strings from Settings and DispInfo runs once. Refresh first calls SyncStatus on
 * the pump with the engine, then redraws.
 */
using System;
using System.Windows.Forms;

using Torvono.Serial;
using Torvono.Properties;
using Torvono.Record;

namespace Torvono
{
    public partial class PumpStatus : Form
    {
        /// <summary>
        /// Source of every value DispInfo shows; it is refreshed only through SyncStatus.
        /// </summary>
        private InsulinPump pump;
        /// <summary>
        /// Passed to SyncStatus, and read for status48BasalEnable to choose the basal slot.
        /// </summary>
        private SerialEngine engine;

        public PumpStatus()
        {
            InitializeComponent();
        }

        public PumpStatus(InsulinPump pump, SerialEngine engine)
        {
            InitializeComponent();
            this.pump = pump;
            this.engine = engine;
        }
        private void toolStripButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DispInfo()
        {
            decimal dailytotalunits;
            int remainunits;
            int totaltime;
            int elapsedtime, remaintime;
            string dispBasal;
            decimal dispExInsulin, dispExTotal, dispExRate;
            decimal dispExRemain;

            // Pulse counts are divided by 750 before being shown with " u"; for example, 1500
            // gives 2.0 u.
            dailytotalunits = pump.statusDailyPulse;
            dailytotalunits /= 750;
            // The cast drops the fraction, so 1125 shows as 1 u.
            remainunits = (int)(pump.statusRemainPulse / 750);

           
            labelStoredInsulin.Text = string.Format("{0:##0}", remainunits) + " u";
            labelTDD.Text = string.Format("{0:##0.0}", dailytotalunits) + " u";
            labelDate.Text = DateTime.Now.ToString();
            
            
            // With 48 slots, 14:45 maps to slot 29 (14 × 2 + 45 / 30); otherwise it maps to slot
            // 14.
            int curHour = engine.status48BasalEnable == 1 ? DateTime.Now.Hour * 2 + DateTime.Now.Minute / 30 : DateTime.Now.Hour;

            //TBR  Status Check
            dispBasal = "";
            if (pump.tbStatus == 1)
            {
                // The basal table is indexed by profile and slot (the hour, or the half-hour with 48
                // slots), and tbRatio is a percent. For example, 0.80 u/h at 150 gives 1.20 u/h.
                double tempBasalRate = ((double)pump.basal[pump.basalIndex, curHour] * ((float)pump.tbRatio / 100));
                dispBasal = string.Format("{0:##0.#0}", tempBasalRate) + " u/h (";
                dispBasal += pump.tbRatio.ToString();
                // Example: tbTimer 5400 gives elapsed 90, so the label shows 1:30. With tbDuration
                // 2, the total is 120 and the remaining time 30, shown as 0:30, and the bar reads
                // 75.
                elapsedtime = (int)(pump.tbTimer / 60);
                totaltime = pump.tbDuration;
                totaltime *= 60;
                remaintime = totaltime - elapsedtime;

                labelTBS.Visible = true;
                labelTBE.Visible = true;
                progressBarTB.Visible = true;

                labelTBS.Text = string.Format("{0:#0}", elapsedtime / 60) + ":" + string.Format("{0:00}", elapsedtime % 60) + " ";
                labelTBE.Text = string.Format("{0:#0}", remaintime / 60) + ":" + string.Format("{0:00}", remaintime % 60) + " ";

                // The bar holds the elapsed share as a whole percent of the total.
                progressBarTB.Value = (elapsedtime * 100) / totaltime;
            }
            else
            {
                dispBasal = string.Format("{0:##0.#0}", pump.basal[pump.basalIndex, curHour]) + " u/h (";
                dispBasal += "100";
                
                labelTBS.Visible = false;
                labelTBE.Visible = false;
                progressBarTB.Visible = false;
            }

            dispBasal += "%)";
            // A suspended pump overrides whichever basal text was built above.
            if (pump.statusSuspend == 1)
            {
                dispBasal = "0.0 u/h (Suspended)";
            }
            labelBasal.Text = dispBasal;
            //Extended Bolus Status
            if (pump.exStatus == 1)
            {
                grpExtendedBolus.Visible = true;
                // Example: exRate 2000 gives a 20 u total, and exPulse 7500 gives 10 u delivered,
                // so 10 u remain. With exDuration 2, the total time is 60.
                elapsedtime = (int)pump.exTimer / 60;
                dispExInsulin = pump.exPulse;
                dispExInsulin /= 750;
                totaltime = pump.exDuration;
                totaltime *= 30;
                dispExTotal = pump.exRate;
                dispExTotal /= 100;
                remaintime = totaltime - elapsedtime;
                dispExRemain = dispExTotal - dispExInsulin;

                labelEBST.Text = string.Format("{0:#0}", elapsedtime / 60) + ":" + string.Format("{0:00}", elapsedtime % 60);
                labelEBET.Text = string.Format("{0:#0}", remaintime / 60) + ":" + string.Format("{0:00}", remaintime % 60);
                labelEBS.Text = string.Format("{0:#0.00}", dispExInsulin) + " u";
                labelEBE.Text = string.Format("{0:#0.00}", dispExRemain) + " u";

                // The hourly rate is total × 60 / totaltime; for example, 20 u over 60 gives 20.00
                // u/h.
                dispExRate = dispExTotal * 60;
                dispExRate /= totaltime;
                labelExBolus.Text = string.Format("{0:#0.00}", dispExRate) + " u/h";

                // The delivered share of the total as a percent, so 10 of 20 gives 50.
                progressBarEB.Value = (int)(dispExInsulin * 100 / dispExTotal);
            }
            else
            {
                grpExtendedBolus.Visible = false;
            }

            labelBasal.Text = dispBasal;
            //Shipping Info
            lblSerialNo.Text = pump.shippingSerialNo;
            lblCountry.Text = pump.shippingCountry;
            lblDate.Text = pump.shippingDate.ToString("yyyy-MM-dd");


        }

        /// <summary>
        /// Captions come from Settings so they replace the fixed designer texts before the first
        /// display.
        /// </summary>
        private void PumpStatus_Load(object sender, EventArgs e)
        {
            toolStripLabel1.Text = Settings.Default.mnuPumpStatus;
            lblInsulinRemaining.Text = Settings.Default.frmInsulinRemaining;
            grpTotalDailyDose.Text = Settings.Default.frmTotalDailyDose;
            grpBasalDose.Text = Settings.Default.frmBasalDose;
            grpExtendedBolus.Text = Settings.Default.frmExtendedBolus;
            grpShippingInfo.Text = Settings.Default.frmShippingInfo;
            lblSerialNoTitle.Text = Settings.Default.frmSerialNo;
            lblCountryTitle.Text = Settings.Default.frmCountry;
            lblDateTitle.Text = Settings.Default.frmDate;
            toolStripButtonRefresh.Text = Settings.Default.frmRefresh;
            toolStripButtonClose.Text = Settings.Default.frmClose;
            
            DispInfo();
        }

        /// <summary>
        /// The cursor is reset in finally, so it returns to normal even when the sync throws. The
        /// exception's message is shown, and the labels keep their previous values.
        /// </summary>
        private void toolStripButtonRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                pump.SyncStatus(engine);
                DispInfo();
            }
            catch (Exception ex)
            {
                Console.WriteLine();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
