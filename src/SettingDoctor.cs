/*
 * Shows an insulin pump's bolus, safety and CIR/CF settings in a tabbed dialog, and writes edited
 * values back to the device. Load fills the controls from the InsulinPump record and localizes the
 * labels. The Unlock button first asks for a password and enables editing. After that, the same
 * button runs SyncUp. SyncUp sends five serial commands, each under command 0x33 with its own
 * sub-command, and copies each group of values into the pump record after its command returns. The
 * unit combo converts the shown CF and target values between mg/dL and mmol/L. isComplete keeps
 * that conversion from running while Load fills the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Torvono.Record;
using Torvono.Serial;
using Torvono.Properties;

namespace Torvono
{
    /// <summary>
    /// Modal settings form; it depends on the pump record and serial engine passed to the
    /// two-argument constructor.
    /// </summary>
    public class SettingDoctor : Form
    {
        /// <summary>
        /// Source of the values Load displays, and the place where SyncUp and the unit handler
        /// write changed values.
        /// </summary>
        private InsulinPump pump;
        /// <summary>
        /// Serial link used for every command SyncUp sends.
        /// </summary>
        private SerialEngine engine;
        /// <summary>
        /// True until the password dialog returns OK; while true, the Unlock button asks for the
        /// password instead of applying.
        /// </summary>
        private bool isLock = true;
        /// <summary>
        /// Stays false until Load finishes, so the SelectedIndex assignment inside Load does not
        /// trigger a unit conversion.
        /// </summary>
        private bool isComplete = false;

        #region Constructor
       
        /// <summary>
        /// Leaves pump and engine null, yet Load and SyncUp dereference both, so this form only
        /// works when built with the other constructor.
        /// </summary>
        public SettingDoctor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the pump record and serial engine, then sets the window title from localized
        /// settings.
        /// </summary>
        public SettingDoctor(InsulinPump pump, SerialEngine engine)
        {
            this.InitializeComponent();
            this.pump = pump;
            this.engine = engine;
            this.Text = Settings.Default.mnuDoctorMode;
        }
        #endregion

        /// <summary>
        /// Each of the five commands follows the same sequence: ResetBuffer, SetCommand,
        /// SetSubCommand, parameters in a fixed order, then Command. The pump record for a group is
        /// updated only after its Command returns. If a later step throws, earlier commands have
        /// already gone out and their record fields stay updated.
        /// </summary>
        public void SyncUp()
        {
            try
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    // The cast truncates toward zero, and these morning CIR/CF values are sent
                    // twice, here under 0x04 and again under 0x0D.
                    int CIR = (int)(numericUpDownCIRMorning.Value);
                    decimal CF = numericUpDownCFMorning.Value;
                    decimal activeInsulinRemained = numericUpDownAI.Value;
                    decimal targetGlucose = numericUpDownTG.Value;

                    // The AIDR control runs 5..50 in steps of 5, and the wire value is that number
                    // divided by 5, so 25 %/h goes out as 5.
                    byte decrementRatio = (byte)numericUpDownAIDR.Value;

                    engine.ResetBuffer();
                    engine.SetCommand(0x33);
                    engine.SetSubCommand(0x04);
                    // pump.glucoseUnit is the unit the controls currently show, because the unit
                    // combo handler updates it before rescaling them. In mmol/L, CF and target are
                    // sent times 100 (CF 2.5 becomes 250). In mg/dL they are sent as whole numbers
                    // (CF 45 stays 45).
                    if (pump.glucoseUnit == (byte)GlucoseUnit.MmolUnit)
                    {
                        engine.SetParamInt(CIR);
                        engine.SetParamInt((int)(CF * 100));
                        // Active insulin is always scaled by 100 whatever the unit, so 3.5 u is
                        // sent as 350.
                        engine.SetParamInt((int)(activeInsulinRemained * 100));
                        engine.SetParamInt((int)(targetGlucose * 100));
                        engine.SetParamByte((byte)(decrementRatio / 5));
                    }
                    else
                    {
                        engine.SetParamInt(CIR);
                        engine.SetParamInt((int)(CF));
                        engine.SetParamInt((int)(activeInsulinRemained * 100));
                        engine.SetParamInt((int)(targetGlucose));
                        engine.SetParamByte((byte)(decrementRatio / 5));
                    }
                    engine.Command();

                    pump.carboAI = activeInsulinRemained;
                    // Stores the divided ratio, the same scale that Load multiplies by 5 to fill
                    // the control.
                    pump.carboAIDR = (byte)(decrementRatio / 5);
                    pump.carboCF = CF;
                    pump.carboCIR = CIR;
                    pump.carboTarget = targetGlucose;

                    decimal maxBolus;
                    decimal maxBasal;
                    decimal maxDailyTotal;

                    maxBolus = numericUpDownMaxBolus.Value;
                    maxBasal = numericUpDownMaxBasal.Value;
                    maxDailyTotal = numericUpDownMaxDaily.Value;

                    engine.ResetBuffer();
                    engine.SetCommand(0x33);
                    engine.SetSubCommand(0x05);
                    // All three limits go out as hundredths. A 10 u bolus is sent as 1000, a 2.5
                    // u/h basal as 250, and a 300 u daily total as 30000.
                    engine.SetParamInt((int)(maxBolus * 100));
                    engine.SetParamInt((int)(maxBasal * 100));
                    engine.SetParamInt((int)(maxDailyTotal * 100));
                    engine.Command();

                    pump.bolusMax = maxBolus;
                    pump.basalMax = maxBasal;
                    pump.dailyMax = maxDailyTotal;
                    
                    byte bolusBlock;
                    byte glucoseAlarm;
                    byte bolusPreset;

                    // Both controls allow 0..180 in steps of 10, so the byte casts cannot
                    // overflow.
                    bolusBlock = (byte)(numericUpDownBolusBlock.Value);
                    glucoseAlarm = (byte)(numericUpDownGlucoseAlarm.Value);
                    
                    // The checkbox is encoded as 1 when checked and 0 otherwise, the same flag
                    // Load tests.
                    bolusPreset = 0;
                    if (checkBoxBolusPreset.Checked)
                    {
                        bolusPreset = 1;
                    }
                    engine.ResetBuffer();
                    engine.SetCommand(0x33);
                    engine.SetSubCommand(0x03);
                    // Increments come from the pump record, not from any control, and are sent in
                    // hundredths, so 0.05 becomes 5.
                    engine.SetParamByte((byte)( (pump.basalInc) * 100));
                    engine.SetParamByte((byte)(((pump.bolusInc) * 100)));
                    engine.SetParamByte(bolusPreset);
                    engine.SetParamByte(glucoseAlarm);
                    engine.SetParamByte(bolusBlock);
                    // basalUnit is passed through unchanged so this command carries the device's
                    // current value.
                    engine.SetParamByte(pump.basalUnit);
                    engine.Command();

                    pump.bolusBlock = bolusBlock;
                    pump.glucoseAlarm = glucoseAlarm;
                    pump.bolusPreset = bolusPreset;

                    engine.ResetBuffer();
                    engine.SetCommand(0x33);
                    engine.SetSubCommand(0x09);
                    // The combo index is sent as the unit code: 0 for mg/dL and 1 for mmol/L,
                    // following the order of its items. easyBasalMode passes through from the
                    // record unchanged.
                    engine.SetParamByte((byte)(comboBoxGlucoseUnit.SelectedIndex));
                    engine.SetParamByte(pump.easyBasalMode);            
                    engine.Command();

                    // Saves the chosen unit against the device number through DBA, after the unit
                    // command has been sent.
                    DBA dba = new DBA();
                    dba.setGlocuseUnit(pump.strDeviceNo, (byte)comboBoxGlucoseUnit.SelectedIndex);


                    // These four period pairs feed sub-command 0x0D. The morning pair repeats the
                    // values already sent under 0x04.
                    int CIR_M, CIR_A, CIR_E, CIR_N;
                    decimal CF_M, CF_A, CF_E, CF_N;

                    CIR_M = (int)numericUpDownCIRMorning.Value;
                    CF_M = numericUpDownCFMorning.Value;

                    CIR_A = (int)numericUpDownCIRAfternoon.Value;
                    CF_A = numericUpDownCFAfternoon.Value;

                    CIR_E = (int)numericUpDownCIREvening.Value;
                    CF_E = numericUpDownCFEvening.Value;

                    CIR_N = (int)numericUpDownCIRNight.Value;
                    CF_N = numericUpDownCFNight.Value;

                    engine.ResetBuffer();
                    engine.SetCommand(0x33);
                    engine.SetSubCommand(0x0D);
                    // Uses the same unit scaling as the 0x04 command: times 100 for mmol/L,
                    // truncated whole numbers for mg/dL.
                    if (pump.glucoseUnit == (byte)GlucoseUnit.MmolUnit)
                    {

                        engine.SetParamInt(CIR_M);
                        engine.SetParamInt((int)(CF_M * 100));

                        engine.SetParamInt(CIR_A);
                        engine.SetParamInt((int)(CF_A * 100));

                        engine.SetParamInt(CIR_E);
                        engine.SetParamInt((int)(CF_E * 100));

                        engine.SetParamInt(CIR_N);
                        engine.SetParamInt((int)(CF_N * 100));

                    }
                    else
                    {
                        engine.SetParamInt(CIR_M);
                        engine.SetParamInt((int)(CF_M));

                        engine.SetParamInt(CIR_A);
                        engine.SetParamInt((int)(CF_A));

                        engine.SetParamInt(CIR_E);
                        engine.SetParamInt((int)(CF_E));

                        engine.SetParamInt(CIR_N);
                        engine.SetParamInt((int)(CF_N));
                    }
                    engine.Command();

                    pump.carboCIRMorning = CIR_M;
                    pump.carboCFMorning = CF_M;

                    pump.carboCIRAfternoon = CIR_A;
                    pump.carboCFAfternoon = CF_A;

                    pump.carboCIREvening = CIR_E;
                    pump.carboCFEvening = CF_E;

                    pump.carboCIRNight = CIR_N;
                    pump.carboCFNight = CF_N;
                }
                catch (Exception ex)
                {
                    // Passes any failure on to the caller, after the finally block restores the
                    // cursor.
                    Console.WriteLine();
                    throw ex;
                }
            }
            finally
            {
                // Runs on both success and failure so the wait cursor never stays on.
                this.Cursor = Cursors.Default;
            }

            // Shown only when all five commands and the DBA write finished without an exception.
            MessageBox.Show(Settings.Default.frmDoctorModeMsg1, Settings.Default.mnuDoctorMode, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        

        /// <summary>
        /// Closes without sending anything, though the unit combo handler may already have changed
        /// the pump record.
        /// </summary>
        private void toolStripButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A two-stage handler. While locked, it unlocks the inputs after a correct password. Once
        /// unlocked, it applies the values and closes with DialogResult.OK. If SyncUp throws, the
        /// error message is shown and the form stays open and unlocked, so Apply can be pressed
        /// again.
        /// </summary>
        private void toolStripButtonUnlock_Click(object sender, EventArgs e)
        {
            if (isLock)
            {
                // The using block disposes the password dialog. Any result other than OK leaves
                // every input disabled and isLock true.
                using (InputPassword inputPassword = new InputPassword())
                if (inputPassword.ShowDialog().Equals(DialogResult.OK))
                {
                    isLock = false;
                    // These are the inputs InitializeComponent creates disabled. Enabling them is
                    // the only way to edit the values SyncUp sends.
                    numericUpDownAI.Enabled = true;
                    numericUpDownAIDR.Enabled = true;

                    numericUpDownCFMorning.Enabled = true;
                    numericUpDownCIRMorning.Enabled = true;
                    
                    numericUpDownCFAfternoon.Enabled = true;
                    numericUpDownCIRAfternoon.Enabled = true;

                    numericUpDownCFEvening.Enabled = true;
                    numericUpDownCIREvening.Enabled = true;

                    numericUpDownCFNight.Enabled = true;
                    numericUpDownCIRNight.Enabled = true;

                    numericUpDownGlucoseAlarm.Enabled = true;
                    numericUpDownBolusBlock.Enabled = true;
                    numericUpDownMaxBasal.Enabled = true;
                    numericUpDownMaxBolus.Enabled = true;
                    numericUpDownMaxDaily.Enabled = true;

                    numericUpDownTG.Enabled = true;

                    checkBoxBolusPreset.Enabled = true;
                    comboBoxGlucoseUnit.Enabled = true;

                    this.toolStripButtonUnlock.Text = Settings.Default.frmApply;
                }
            }
            else
            {

                try
                {
                    SyncUp();
                    // DialogResult is set before Close so the caller can tell applied settings
                    // from a plain close.
                    DialogResult = DialogResult.OK;
                    this.Close();

                }
                catch (Exception ex)
                {
                    Console.WriteLine();
                    MessageBox.Show(ex.Message);
                }
            }

        }

        /// <summary>
        /// Localizes every caption, copies the pump record into the controls, and sets the CF and
        /// target ranges for the current unit. isComplete is raised only at the very end.
        /// </summary>
        private void SettingDoctor_Load(object sender, EventArgs e)
        {

            this.toolStripLabel2.Text = " ";


            this.toolStripLabel1.Text = Settings.Default.mnuDoctorMode;

            this.tabControl1.TabPages[0].Text = Settings.Default.frmBolus;
            this.tabControl1.TabPages[1].Text = Settings.Default.frmSafety;
            this.tabControl1.TabPages[2].Text = Settings.Default.frmCIRCF;
            this.grpBolus.Text  = Settings.Default.frmBolus;
            this.lblBolusBlock.Text = Settings.Default.frmBolusBlcok;
            this.lblBGCheckAlarm.Text = Settings.Default.frmBGCheckAlarm;
            this.checkBoxBolusPreset.Text = Settings.Default.frmUsepresetbolus;

            this.grpMax.Text = Settings.Default.frmMax;
            this.lblDailyTotalTDD.Text = Settings.Default.frmDailyTotalTDD;
            this.lblBolus.Text = Settings.Default.frmBolus;
            this.lblBasal.Text = Settings.Default.frmBasal;
            this.grpBolusCalculator.Text = Settings.Default.frmBolusCalculation;
            this.lblCIR.Text = Settings.Default.frmCIR;
            this.lblCF.Text = Settings.Default.frmCF;
            this.lblMorning.Text =  Settings.Default.frmMorning;
            this.lblAfternoon.Text =  Settings.Default.frmAfternoon;
            this.lblEvening.Text = Settings.Default.frmEvening;
            this.lblNight.Text = Settings.Default.frmNight;
            this.lblActiveInsulinDecrementRatio.Text = Settings.Default.frmActiveInsulinDecrementRatio;
            this.lblActiveInsulinRemained.Text = Settings.Default.frmActiveInsulinRemained;
            this.lblTarget.Text = Settings.Default.frmTarget;
            this.grpBloodGlucose.Text = Settings.Default.frmBloodGlucose;
            this.lblBloodGlucoseUnit.Text = Settings.Default.frmBloodGlucoseUnit;

            this.toolStripButtonUnlock.Text = Settings.Default.frmApply;
            this.toolStripButtonClose.Text = Settings.Default.frmClose;

            // This assignment fires SelectedIndexChanged, but the handler returns at once because
            // isComplete is still false. An index outside 0..1 throws ArgumentOutOfRangeException.
            comboBoxGlucoseUnit.SelectedIndex = pump.glucoseUnit;
            // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside the
            // control's designer range, for example an alarm above 180.
            numericUpDownGlucoseAlarm.Value = pump.glucoseAlarm;
            numericUpDownBolusBlock.Value = pump.bolusBlock;
            // Only a value of 1 checks the box; any other value leaves the designer default,
            // unchecked.
            if (pump.bolusPreset == 1)
            {
                this.checkBoxBolusPreset.Checked = true;
            }

            numericUpDownMaxBasal.Value = pump.basalMax;
            numericUpDownMaxBolus.Value = pump.bolusMax;
            numericUpDownMaxDaily.Value = pump.dailyMax;

            numericUpDownAI.Value = pump.carboAI;
            // Writes 1 into the pump record itself when the stored ratio is 0, so the control gets
            // 5, which matches its Minimum of 5.
            if (pump.carboAIDR == 0)
                pump.carboAIDR = 1;
            // The stored ratio is multiplied by 5 for display, so 3 becomes 15 %/h.
            numericUpDownAIDR.Value = pump.carboAIDR * 5;
            numericUpDownCIRMorning.Value = pump.carboCIRMorning;
            numericUpDownCIRAfternoon.Value = pump.carboCIRAfternoon;
            numericUpDownCIREvening.Value = pump.carboCIREvening;
            numericUpDownCIRNight.Value = pump.carboCIRNight;
            numericUpDownAI.Maximum = numericUpDownMaxBolus.Value;

            // In each branch, Maximum, Increment and DecimalPlaces are set before Value, so the
            // pump value is checked against the range for the current unit. Target's Minimum is
            // never set here and stays at its designer value.
            if (pump.glucoseUnit == (byte)GlucoseUnit.MmolUnit)
            {
                numericUpDownCFMorning.Maximum = 33.4m;
                numericUpDownCFMorning.Minimum = 0;
                numericUpDownCFMorning.Increment = 0.1m;
                numericUpDownCFMorning.DecimalPlaces = 1;
                numericUpDownCFMorning.Value = pump.carboCFMorning;

                numericUpDownCFAfternoon.Maximum = 33.4m;
                numericUpDownCFAfternoon.Minimum = 0;
                numericUpDownCFAfternoon.Increment = 0.1m;
                numericUpDownCFAfternoon.DecimalPlaces = 1;
                numericUpDownCFAfternoon.Value = pump.carboCFAfternoon;

                numericUpDownCFEvening.Maximum = 33.4m;
                numericUpDownCFEvening.Minimum = 0;
                numericUpDownCFEvening.Increment = 0.1m;
                numericUpDownCFEvening.DecimalPlaces = 1;
                numericUpDownCFEvening.Value = pump.carboCFEvening;

                numericUpDownCFNight.Maximum = 33.4m;
                numericUpDownCFNight.Minimum = 0;
                numericUpDownCFNight.Increment = 0.1m;
                numericUpDownCFNight.DecimalPlaces = 1;
                numericUpDownCFNight.Value = pump.carboCFNight;

                numericUpDownTG.Maximum = 25;
                numericUpDownTG.Increment = 0.1m;
                numericUpDownTG.DecimalPlaces = 1;
                numericUpDownTG.Value = pump.carboTarget;
                labelTG.Text = "mmol/L";
            }
            else
            {
                numericUpDownCFMorning.Maximum = 450;
                numericUpDownCFMorning.Minimum = 0;
                numericUpDownCFMorning.Increment = 1;
                numericUpDownCFMorning.DecimalPlaces = 0;
                numericUpDownCFMorning.Value = pump.carboCFMorning;

                numericUpDownCFAfternoon.Maximum = 450;
                numericUpDownCFAfternoon.Minimum = 0;
                numericUpDownCFAfternoon.Increment = 1;
                numericUpDownCFAfternoon.DecimalPlaces = 0;
                numericUpDownCFAfternoon.Value = pump.carboCFAfternoon;

                numericUpDownCFEvening.Maximum = 450;
                numericUpDownCFEvening.Minimum = 0;
                numericUpDownCFEvening.Increment = 1;
                numericUpDownCFEvening.DecimalPlaces = 0;
                numericUpDownCFEvening.Value = pump.carboCFEvening;

                numericUpDownCFNight.Maximum = 450;
                numericUpDownCFNight.Minimum = 0;
                numericUpDownCFNight.Increment = 1;
                numericUpDownCFNight.DecimalPlaces = 0;
                numericUpDownCFNight.Value = pump.carboCFNight;

                numericUpDownTG.Maximum = 600;
                numericUpDownTG.Increment = 1;
                numericUpDownTG.DecimalPlaces = 0;
                numericUpDownTG.Value = pump.carboTarget;
                labelTG.Text = "mg/dL";
            }
            // Set last, so any SelectedIndexChanged raised during filling is ignored.
            isComplete = true;
        }

        /// <summary>
        /// Converts the CF values and the target that the controls show between units using the
        /// factor 18 and keeps them on the pump record, then rebuilds the controls for the new
        /// scale. The pump record changes immediately, before Apply is pressed, and closing without
        /// applying does not undo it.
        /// </summary>
        private void comboBoxGlucoseUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores the SelectedIndex assignment made during Load.
            if (!isComplete) return;
            // Switches the record's unit first, so SyncUp's unit branch matches the rescaled
            // controls.
            pump.glucoseUnit = (byte)comboBoxGlucoseUnit.SelectedIndex;
            if (pump.glucoseUnit == (byte)GlucoseUnit.MmolUnit)
            {
                pump.carboCFMorning = Math.Round(numericUpDownCFMorning.Value / 18, 1);
                pump.carboCFAfternoon = Math.Round(numericUpDownCFAfternoon.Value / 18, 1);
                pump.carboCFEvening = Math.Round(numericUpDownCFEvening.Value / 18, 1);
                pump.carboCFNight = Math.Round(numericUpDownCFNight.Value / 18, 1);
                pump.carboTarget = Math.Round(numericUpDownTG.Value / 18, 1);

                numericUpDownCFMorning.Maximum = 33.4m;
                numericUpDownCFMorning.Minimum = 0;
                numericUpDownCFMorning.Increment = 0.1m;
                numericUpDownCFMorning.DecimalPlaces = 1;
                numericUpDownCFMorning.Value = pump.carboCFMorning;

                numericUpDownCFAfternoon.Maximum = 33.4m;
                numericUpDownCFAfternoon.Minimum = 0;
                numericUpDownCFAfternoon.Increment = 0.1m;
                numericUpDownCFAfternoon.DecimalPlaces = 1;
                numericUpDownCFAfternoon.Value = pump.carboCFAfternoon;

                numericUpDownCFEvening.Maximum = 33.4m;
                numericUpDownCFEvening.Minimum = 0;
                numericUpDownCFEvening.Increment = 0.1m;
                numericUpDownCFEvening.DecimalPlaces = 1;
                numericUpDownCFEvening.Value = pump.carboCFEvening;

                numericUpDownCFNight.Maximum = 33.4m;
                numericUpDownCFNight.Minimum = 0;
                numericUpDownCFNight.Increment = 0.1m;
                numericUpDownCFNight.DecimalPlaces = 1;
                numericUpDownCFNight.Value = pump.carboCFNight;

                numericUpDownTG.Maximum = 25;
                numericUpDownTG.Increment = 0.1m;
                numericUpDownTG.DecimalPlaces = 1;
                numericUpDownTG.Value = pump.carboTarget;
                labelTG.Text = "mmol/L";
            }
            else
            {
                // mmol/L to mg/dL multiplies by 1800, rounds to one decimal, then divides by 100,
                // which is the same as multiplying by 18. For example, 2.8 becomes 5040, then
                // 50.4. A CF above 25.0 gives more than 450, which the CF Value assignments reject
                // with ArgumentOutOfRangeException.
                pump.carboCFMorning = Math.Round(numericUpDownCFMorning.Value * 1800, 1) / 100;
                pump.carboCFAfternoon = Math.Round(numericUpDownCFAfternoon.Value * 1800, 1) / 100;
                pump.carboCFEvening = Math.Round(numericUpDownCFEvening.Value * 1800, 1) / 100;
                pump.carboCFNight = Math.Round(numericUpDownCFNight.Value * 1800, 1) / 100;
                pump.carboTarget = Math.Round(numericUpDownTG.Value * 1800, 1) / 100;

                numericUpDownCFMorning.Maximum = 450;
                numericUpDownCFMorning.Minimum = 0;
                numericUpDownCFMorning.Increment = 1;
                numericUpDownCFMorning.DecimalPlaces = 0;
                numericUpDownCFMorning.Value = pump.carboCFMorning;

                numericUpDownCFAfternoon.Maximum = 450;
                numericUpDownCFAfternoon.Minimum = 0;
                numericUpDownCFAfternoon.Increment = 1;
                numericUpDownCFAfternoon.DecimalPlaces = 0;
                numericUpDownCFAfternoon.Value = pump.carboCFAfternoon;

                numericUpDownCFEvening.Maximum = 450;
                numericUpDownCFEvening.Minimum = 0;
                numericUpDownCFEvening.Increment = 1;
                numericUpDownCFEvening.DecimalPlaces = 0;
                numericUpDownCFEvening.Value = pump.carboCFEvening;

                numericUpDownCFNight.Maximum = 450;
                numericUpDownCFNight.Minimum = 0;
                numericUpDownCFNight.Increment = 1;
                numericUpDownCFNight.DecimalPlaces = 0;
                numericUpDownCFNight.Value = pump.carboCFNight;


                numericUpDownTG.Maximum = 600;
                numericUpDownTG.Increment = 1;
                numericUpDownTG.DecimalPlaces = 0;
                numericUpDownTG.Value = pump.carboTarget;
                labelTG.Text = "mg/dL";
            }
        }

        /// <summary>
        /// Keeps the active-insulin maximum equal to the bolus maximum. Lowering the bolus limit
        /// below the current active-insulin value pulls that value down to the new maximum.
        /// </summary>
        private void numericUpDownMaxBolus_ValueChanged(object sender, EventArgs e)
        {
            numericUpDownAI.Maximum = numericUpDownMaxBolus.Value;
        }

        /// <summary>
        /// Clicking the right-hand header label replaces the single space Load put there with a
        /// fixed string.
        /// </summary>
        private void toolStripLabel2_Click(object sender, EventArgs e)
        {
            this.toolStripLabel2.Text = "1.2.01";
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Stays null here, so Dispose only ever passes through to the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes components only when called with disposing true and a container exists, then
        /// always defers to Form.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three tabs and wires the handlers for Load, the toolbar buttons, the unit
        /// combo and the maximum-bolus control. Every editable input starts disabled. Here it also
        /// sets the ranges and steps that SyncUp's byte casts and hundredths scaling rely on: AIDR
        /// 5..50 step 5, alarm and block 0..180 step 10, CIR 0..50, CF 0..450, max daily 0..300.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingDoctor));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUnlock = new System.Windows.Forms.ToolStripButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grpBolus = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblBGCheckAlarm = new System.Windows.Forms.Label();
            this.numericUpDownGlucoseAlarm = new System.Windows.Forms.NumericUpDown();
            this.lblBolusBlock = new System.Windows.Forms.Label();
            this.numericUpDownBolusBlock = new System.Windows.Forms.NumericUpDown();
            this.checkBoxBolusPreset = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grpMax = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblBasal = new System.Windows.Forms.Label();
            this.numericUpDownMaxBasal = new System.Windows.Forms.NumericUpDown();
            this.lblBolus = new System.Windows.Forms.Label();
            this.numericUpDownMaxBolus = new System.Windows.Forms.NumericUpDown();
            this.lblDailyTotalTDD = new System.Windows.Forms.Label();
            this.numericUpDownMaxDaily = new System.Windows.Forms.NumericUpDown();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.grpBloodGlucose = new System.Windows.Forms.GroupBox();
            this.lblBloodGlucoseUnit = new System.Windows.Forms.Label();
            this.comboBoxGlucoseUnit = new System.Windows.Forms.ComboBox();
            this.grpBolusCalculator = new System.Windows.Forms.GroupBox();
            this.lblNightTime = new System.Windows.Forms.Label();
            this.lblEveningTime = new System.Windows.Forms.Label();
            this.lblAfternoonTime = new System.Windows.Forms.Label();
            this.lblMorning = new System.Windows.Forms.Label();
            this.lblNight = new System.Windows.Forms.Label();
            this.numericUpDownCFNight = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCIRNight = new System.Windows.Forms.NumericUpDown();
            this.lblEvening = new System.Windows.Forms.Label();
            this.numericUpDownCFEvening = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCIREvening = new System.Windows.Forms.NumericUpDown();
            this.lblAfternoon = new System.Windows.Forms.Label();
            this.numericUpDownCFAfternoon = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCIRAfternoon = new System.Windows.Forms.NumericUpDown();
            this.lblMorningTime = new System.Windows.Forms.Label();
            this.labelTG = new System.Windows.Forms.Label();
            this.lblTarget = new System.Windows.Forms.Label();
            this.numericUpDownTG = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblActiveInsulinRemained = new System.Windows.Forms.Label();
            this.numericUpDownAI = new System.Windows.Forms.NumericUpDown();
            this.lblActiveInsulinDecrementRatio = new System.Windows.Forms.Label();
            this.numericUpDownAIDR = new System.Windows.Forms.NumericUpDown();
            this.lblCF = new System.Windows.Forms.Label();
            this.numericUpDownCFMorning = new System.Windows.Forms.NumericUpDown();
            this.lblCIR = new System.Windows.Forms.Label();
            this.numericUpDownCIRMorning = new System.Windows.Forms.NumericUpDown();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.grpBolus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGlucoseAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBolusBlock)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.grpMax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxBasal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxBolus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxDaily)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.grpBloodGlucose.SuspendLayout();
            this.grpBolusCalculator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCFNight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCIRNight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCFEvening)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCIREvening)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCFAfternoon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCIRAfternoon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAIDR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCFMorning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCIRMorning)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(423, 41);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel1.Image")));
            this.toolStripLabel1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Padding = new System.Windows.Forms.Padding(3);
            this.toolStripLabel1.Size = new System.Drawing.Size(138, 38);
            this.toolStripLabel1.Text = "Doctor Mode";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(0, 38);
            this.toolStripLabel2.Click += new System.EventHandler(this.toolStripLabel2_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonClose,
            this.toolStripButtonUnlock});
            this.toolStrip2.Location = new System.Drawing.Point(0, 549);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip2.Size = new System.Drawing.Size(423, 25);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButtonClose
            // 
            this.toolStripButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonClose.Image")));
            this.toolStripButtonClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonClose.Name = "toolStripButtonClose";
            this.toolStripButtonClose.Size = new System.Drawing.Size(58, 22);
            this.toolStripButtonClose.Text = "Close";
            this.toolStripButtonClose.Click += new System.EventHandler(this.toolStripButtonClose_Click);
            // 
            // toolStripButtonUnlock
            // 
            this.toolStripButtonUnlock.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonUnlock.Image")));
            this.toolStripButtonUnlock.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonUnlock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUnlock.Name = "toolStripButtonUnlock";
            this.toolStripButtonUnlock.Size = new System.Drawing.Size(64, 22);
            this.toolStripButtonUnlock.Text = "Unlock";
            this.toolStripButtonUnlock.Click += new System.EventHandler(this.toolStripButtonUnlock_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.ItemSize = new System.Drawing.Size(75, 20);
            this.tabControl1.Location = new System.Drawing.Point(0, 41);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(423, 508);
            this.tabControl1.TabIndex = 22;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Window;
            this.tabPage1.Controls.Add(this.grpBolus);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(415, 480);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Bolus";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // grpBolus
            // 
            this.grpBolus.Controls.Add(this.label12);
            this.grpBolus.Controls.Add(this.label18);
            this.grpBolus.Controls.Add(this.lblBGCheckAlarm);
            this.grpBolus.Controls.Add(this.numericUpDownGlucoseAlarm);
            this.grpBolus.Controls.Add(this.lblBolusBlock);
            this.grpBolus.Controls.Add(this.numericUpDownBolusBlock);
            this.grpBolus.Controls.Add(this.checkBoxBolusPreset);
            this.grpBolus.Location = new System.Drawing.Point(9, 7);
            this.grpBolus.Name = "grpBolus";
            this.grpBolus.Size = new System.Drawing.Size(261, 129);
            this.grpBolus.TabIndex = 3;
            this.grpBolus.TabStop = false;
            this.grpBolus.Text = "Bolus";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(218, 28);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 23);
            this.label12.TabIndex = 17;
            this.label12.Text = "min.";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(218, 62);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 23);
            this.label18.TabIndex = 16;
            this.label18.Text = "min.";
            // 
            // lblBGCheckAlarm
            // 
            this.lblBGCheckAlarm.Location = new System.Drawing.Point(14, 62);
            this.lblBGCheckAlarm.Name = "lblBGCheckAlarm";
            this.lblBGCheckAlarm.Size = new System.Drawing.Size(134, 23);
            this.lblBGCheckAlarm.TabIndex = 5;
            this.lblBGCheckAlarm.Text = "BG Check Alarm";
            // 
            // numericUpDownGlucoseAlarm
            // 
            this.numericUpDownGlucoseAlarm.Enabled = false;
            this.numericUpDownGlucoseAlarm.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownGlucoseAlarm.Location = new System.Drawing.Point(154, 59);
            this.numericUpDownGlucoseAlarm.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericUpDownGlucoseAlarm.Name = "numericUpDownGlucoseAlarm";
            this.numericUpDownGlucoseAlarm.Size = new System.Drawing.Size(64, 23);
            this.numericUpDownGlucoseAlarm.TabIndex = 6;
            // 
            // lblBolusBlock
            // 
            this.lblBolusBlock.Location = new System.Drawing.Point(14, 28);
            this.lblBolusBlock.Name = "lblBolusBlock";
            this.lblBolusBlock.Size = new System.Drawing.Size(134, 23);
            this.lblBolusBlock.TabIndex = 2;
            this.lblBolusBlock.Text = "Bolus Block:";
            // 
            // numericUpDownBolusBlock
            // 
            this.numericUpDownBolusBlock.Enabled = false;
            this.numericUpDownBolusBlock.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownBolusBlock.Location = new System.Drawing.Point(154, 26);
            this.numericUpDownBolusBlock.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericUpDownBolusBlock.Name = "numericUpDownBolusBlock";
            this.numericUpDownBolusBlock.Size = new System.Drawing.Size(64, 23);
            this.numericUpDownBolusBlock.TabIndex = 4;
            // 
            // checkBoxBolusPreset
            // 
            this.checkBoxBolusPreset.AutoSize = true;
            this.checkBoxBolusPreset.Enabled = false;
            this.checkBoxBolusPreset.Location = new System.Drawing.Point(17, 93);
            this.checkBoxBolusPreset.Name = "checkBoxBolusPreset";
            this.checkBoxBolusPreset.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBoxBolusPreset.Size = new System.Drawing.Size(137, 20);
            this.checkBoxBolusPreset.TabIndex = 3;
            this.checkBoxBolusPreset.Text = "Use preset bolus";
            this.checkBoxBolusPreset.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Window;
            this.tabPage2.Controls.Add(this.grpMax);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(415, 480);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Safety";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // grpMax
            // 
            this.grpMax.Controls.Add(this.label7);
            this.grpMax.Controls.Add(this.label8);
            this.grpMax.Controls.Add(this.label9);
            this.grpMax.Controls.Add(this.lblBasal);
            this.grpMax.Controls.Add(this.numericUpDownMaxBasal);
            this.grpMax.Controls.Add(this.lblBolus);
            this.grpMax.Controls.Add(this.numericUpDownMaxBolus);
            this.grpMax.Controls.Add(this.lblDailyTotalTDD);
            this.grpMax.Controls.Add(this.numericUpDownMaxDaily);
            this.grpMax.Location = new System.Drawing.Point(9, 7);
            this.grpMax.Name = "grpMax";
            this.grpMax.Size = new System.Drawing.Size(261, 135);
            this.grpMax.TabIndex = 4;
            this.grpMax.TabStop = false;
            this.grpMax.Text = "Max.";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(218, 94);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 23);
            this.label7.TabIndex = 11;
            this.label7.Text = "u/h";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(218, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 23);
            this.label8.TabIndex = 10;
            this.label8.Text = "u";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(218, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 23);
            this.label9.TabIndex = 9;
            this.label9.Text = "u";
            // 
            // lblBasal
            // 
            this.lblBasal.Location = new System.Drawing.Point(14, 94);
            this.lblBasal.Name = "lblBasal";
            this.lblBasal.Size = new System.Drawing.Size(134, 23);
            this.lblBasal.TabIndex = 7;
            this.lblBasal.Text = "Basal:";
            // 
            // numericUpDownMaxBasal
            // 
            this.numericUpDownMaxBasal.DecimalPlaces = 1;
            this.numericUpDownMaxBasal.Enabled = false;
            this.numericUpDownMaxBasal.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownMaxBasal.Location = new System.Drawing.Point(154, 92);
            this.numericUpDownMaxBasal.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numericUpDownMaxBasal.Name = "numericUpDownMaxBasal";
            this.numericUpDownMaxBasal.Size = new System.Drawing.Size(63, 23);
            this.numericUpDownMaxBasal.TabIndex = 8;
            // 
            // lblBolus
            // 
            this.lblBolus.Location = new System.Drawing.Point(14, 60);
            this.lblBolus.Name = "lblBolus";
            this.lblBolus.Size = new System.Drawing.Size(134, 23);
            this.lblBolus.TabIndex = 5;
            this.lblBolus.Text = "Bolus:";
            // 
            // numericUpDownMaxBolus
            // 
            this.numericUpDownMaxBolus.Enabled = false;
            this.numericUpDownMaxBolus.Location = new System.Drawing.Point(154, 58);
            this.numericUpDownMaxBolus.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.numericUpDownMaxBolus.Name = "numericUpDownMaxBolus";
            this.numericUpDownMaxBolus.Size = new System.Drawing.Size(63, 23);
            this.numericUpDownMaxBolus.TabIndex = 6;
            this.numericUpDownMaxBolus.ValueChanged += new System.EventHandler(this.numericUpDownMaxBolus_ValueChanged);
            // 
            // lblDailyTotalTDD
            // 
            this.lblDailyTotalTDD.Location = new System.Drawing.Point(14, 26);
            this.lblDailyTotalTDD.Name = "lblDailyTotalTDD";
            this.lblDailyTotalTDD.Size = new System.Drawing.Size(134, 23);
            this.lblDailyTotalTDD.TabIndex = 2;
            this.lblDailyTotalTDD.Text = "Daily Total (TDD):";
            // 
            // numericUpDownMaxDaily
            // 
            this.numericUpDownMaxDaily.Enabled = false;
            this.numericUpDownMaxDaily.Location = new System.Drawing.Point(154, 24);
            this.numericUpDownMaxDaily.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericUpDownMaxDaily.Name = "numericUpDownMaxDaily";
            this.numericUpDownMaxDaily.Size = new System.Drawing.Size(63, 23);
            this.numericUpDownMaxDaily.TabIndex = 4;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Window;
            this.tabPage3.Controls.Add(this.grpBloodGlucose);
            this.tabPage3.Controls.Add(this.grpBolusCalculator);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(415, 480);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "CIR/CF";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // grpBloodGlucose
            // 
            this.grpBloodGlucose.Controls.Add(this.lblBloodGlucoseUnit);
            this.grpBloodGlucose.Controls.Add(this.comboBoxGlucoseUnit);
            this.grpBloodGlucose.Location = new System.Drawing.Point(9, 385);
            this.grpBloodGlucose.Name = "grpBloodGlucose";
            this.grpBloodGlucose.Size = new System.Drawing.Size(392, 56);
            this.grpBloodGlucose.TabIndex = 6;
            this.grpBloodGlucose.TabStop = false;
            this.grpBloodGlucose.Text = "Blood Glucose";
            // 
            // lblBloodGlucoseUnit
            // 
            this.lblBloodGlucoseUnit.Location = new System.Drawing.Point(14, 22);
            this.lblBloodGlucoseUnit.Name = "lblBloodGlucoseUnit";
            this.lblBloodGlucoseUnit.Size = new System.Drawing.Size(190, 23);
            this.lblBloodGlucoseUnit.TabIndex = 0;
            this.lblBloodGlucoseUnit.Text = "Blood Glucose Unit:";
            // 
            // comboBoxGlucoseUnit
            // 
            this.comboBoxGlucoseUnit.Enabled = false;
            this.comboBoxGlucoseUnit.FormattingEnabled = true;
            this.comboBoxGlucoseUnit.Items.AddRange(new object[] {
            "mg/dL",
            "mmol/L"});
            this.comboBoxGlucoseUnit.Location = new System.Drawing.Point(210, 19);
            this.comboBoxGlucoseUnit.Name = "comboBoxGlucoseUnit";
            this.comboBoxGlucoseUnit.Size = new System.Drawing.Size(90, 24);
            this.comboBoxGlucoseUnit.TabIndex = 1;
            this.comboBoxGlucoseUnit.SelectedIndexChanged += new System.EventHandler(this.comboBoxGlucoseUnit_SelectedIndexChanged);
            // 
            // grpBolusCalculator
            // 
            this.grpBolusCalculator.Controls.Add(this.lblNightTime);
            this.grpBolusCalculator.Controls.Add(this.lblEveningTime);
            this.grpBolusCalculator.Controls.Add(this.lblAfternoonTime);
            this.grpBolusCalculator.Controls.Add(this.lblMorning);
            this.grpBolusCalculator.Controls.Add(this.lblNight);
            this.grpBolusCalculator.Controls.Add(this.numericUpDownCFNight);
            this.grpBolusCalculator.Controls.Add(this.numericUpDownCIRNight);
            this.grpBolusCalculator.Controls.Add(this.lblEvening);
            this.grpBolusCalculator.Controls.Add(this.numericUpDownCFEvening);
            this.grpBolusCalculator.Controls.Add(this.numericUpDownCIREvening);
            this.grpBolusCalculator.Controls.Add(this.lblAfternoon);
            this.grpBolusCalculator.Controls.Add(this.numericUpDownCFAfternoon);
            this.grpBolusCalculator.Controls.Add(this.numericUpDownCIRAfternoon);
            this.grpBolusCalculator.Controls.Add(this.lblMorningTime);
            this.grpBolusCalculator.Controls.Add(this.labelTG);
            this.grpBolusCalculator.Controls.Add(this.lblTarget);
            this.grpBolusCalculator.Controls.Add(this.numericUpDownTG);
            this.grpBolusCalculator.Controls.Add(this.label10);
            this.grpBolusCalculator.Controls.Add(this.label16);
            this.grpBolusCalculator.Controls.Add(this.lblActiveInsulinRemained);
            this.grpBolusCalculator.Controls.Add(this.numericUpDownAI);
            this.grpBolusCalculator.Controls.Add(this.lblActiveInsulinDecrementRatio);
            this.grpBolusCalculator.Controls.Add(this.numericUpDownAIDR);
            this.grpBolusCalculator.Controls.Add(this.lblCF);
            this.grpBolusCalculator.Controls.Add(this.numericUpDownCFMorning);
            this.grpBolusCalculator.Controls.Add(this.lblCIR);
            this.grpBolusCalculator.Controls.Add(this.numericUpDownCIRMorning);
            this.grpBolusCalculator.Location = new System.Drawing.Point(9, 7);
            this.grpBolusCalculator.Name = "grpBolusCalculator";
            this.grpBolusCalculator.Size = new System.Drawing.Size(392, 371);
            this.grpBolusCalculator.TabIndex = 5;
            this.grpBolusCalculator.TabStop = false;
            this.grpBolusCalculator.Text = "Bolus Calculator";
            // 
            // lblNightTime
            // 
            this.lblNightTime.AutoSize = true;
            this.lblNightTime.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNightTime.Location = new System.Drawing.Point(7, 202);
            this.lblNightTime.Name = "lblNightTime";
            this.lblNightTime.Size = new System.Drawing.Size(89, 15);
            this.lblNightTime.TabIndex = 50;
            this.lblNightTime.Text = "(22:00 - 05:59)";
            // 
            // lblEveningTime
            // 
            this.lblEveningTime.AutoSize = true;
            this.lblEveningTime.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEveningTime.Location = new System.Drawing.Point(7, 152);
            this.lblEveningTime.Name = "lblEveningTime";
            this.lblEveningTime.Size = new System.Drawing.Size(89, 15);
            this.lblEveningTime.TabIndex = 49;
            this.lblEveningTime.Text = "(17:00 - 21:59)";
            // 
            // lblAfternoonTime
            // 
            this.lblAfternoonTime.AutoSize = true;
            this.lblAfternoonTime.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAfternoonTime.Location = new System.Drawing.Point(6, 102);
            this.lblAfternoonTime.Name = "lblAfternoonTime";
            this.lblAfternoonTime.Size = new System.Drawing.Size(89, 15);
            this.lblAfternoonTime.TabIndex = 48;
            this.lblAfternoonTime.Text = "(11:00 - 16:59)";
            // 
            // lblMorning
            // 
            this.lblMorning.AutoSize = true;
            this.lblMorning.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMorning.Location = new System.Drawing.Point(7, 29);
            this.lblMorning.Name = "lblMorning";
            this.lblMorning.Size = new System.Drawing.Size(53, 15);
            this.lblMorning.TabIndex = 47;
            this.lblMorning.Text = "Morning";
            // 
            // lblNight
            // 
            this.lblNight.AutoSize = true;
            this.lblNight.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNight.Location = new System.Drawing.Point(7, 187);
            this.lblNight.Name = "lblNight";
            this.lblNight.Size = new System.Drawing.Size(37, 15);
            this.lblNight.TabIndex = 46;
            this.lblNight.Text = "Night";
            // 
            // numericUpDownCFNight
            // 
            this.numericUpDownCFNight.Enabled = false;
            this.numericUpDownCFNight.Location = new System.Drawing.Point(237, 199);
            this.numericUpDownCFNight.Maximum = new decimal(new int[] {
            450,
            0,
            0,
            0});
            this.numericUpDownCFNight.Name = "numericUpDownCFNight";
            this.numericUpDownCFNight.Size = new System.Drawing.Size(63, 23);
            this.numericUpDownCFNight.TabIndex = 45;
            // 
            // numericUpDownCIRNight
            // 
            this.numericUpDownCIRNight.Enabled = false;
            this.numericUpDownCIRNight.Location = new System.Drawing.Point(115, 199);
            this.numericUpDownCIRNight.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownCIRNight.Name = "numericUpDownCIRNight";
            this.numericUpDownCIRNight.Size = new System.Drawing.Size(63, 23);
            this.numericUpDownCIRNight.TabIndex = 43;
            // 
            // lblEvening
            // 
            this.lblEvening.AutoSize = true;
            this.lblEvening.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEvening.Location = new System.Drawing.Point(7, 138);
            this.lblEvening.Name = "lblEvening";
            this.lblEvening.Size = new System.Drawing.Size(49, 15);
            this.lblEvening.TabIndex = 41;
            this.lblEvening.Text = "Evening";
            // 
            // numericUpDownCFEvening
            // 
            this.numericUpDownCFEvening.Enabled = false;
            this.numericUpDownCFEvening.Location = new System.Drawing.Point(237, 149);
            this.numericUpDownCFEvening.Maximum = new decimal(new int[] {
            450,
            0,
            0,
            0});
            this.numericUpDownCFEvening.Name = "numericUpDownCFEvening";
            this.numericUpDownCFEvening.Size = new System.Drawing.Size(63, 23);
            this.numericUpDownCFEvening.TabIndex = 40;
            // 
            // numericUpDownCIREvening
            // 
            this.numericUpDownCIREvening.Enabled = false;
            this.numericUpDownCIREvening.Location = new System.Drawing.Point(115, 149);
            this.numericUpDownCIREvening.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownCIREvening.Name = "numericUpDownCIREvening";
            this.numericUpDownCIREvening.Size = new System.Drawing.Size(63, 23);
            this.numericUpDownCIREvening.TabIndex = 38;
            // 
            // lblAfternoon
            // 
            this.lblAfternoon.AutoSize = true;
            this.lblAfternoon.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAfternoon.Location = new System.Drawing.Point(7, 83);
            this.lblAfternoon.Name = "lblAfternoon";
            this.lblAfternoon.Size = new System.Drawing.Size(63, 15);
            this.lblAfternoon.TabIndex = 36;
            this.lblAfternoon.Text = "Afternoon";
            // 
            // numericUpDownCFAfternoon
            // 
            this.numericUpDownCFAfternoon.Enabled = false;
            this.numericUpDownCFAfternoon.Location = new System.Drawing.Point(237, 99);
            this.numericUpDownCFAfternoon.Maximum = new decimal(new int[] {
            450,
            0,
            0,
            0});
            this.numericUpDownCFAfternoon.Name = "numericUpDownCFAfternoon";
            this.numericUpDownCFAfternoon.Size = new System.Drawing.Size(63, 23);
            this.numericUpDownCFAfternoon.TabIndex = 35;
            // 
            // numericUpDownCIRAfternoon
            // 
            this.numericUpDownCIRAfternoon.Enabled = false;
            this.numericUpDownCIRAfternoon.Location = new System.Drawing.Point(115, 99);
            this.numericUpDownCIRAfternoon.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownCIRAfternoon.Name = "numericUpDownCIRAfternoon";
            this.numericUpDownCIRAfternoon.Size = new System.Drawing.Size(63, 23);
            this.numericUpDownCIRAfternoon.TabIndex = 33;
            // 
            // lblMorningTime
            // 
            this.lblMorningTime.AutoSize = true;
            this.lblMorningTime.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMorningTime.Location = new System.Drawing.Point(7, 48);
            this.lblMorningTime.Name = "lblMorningTime";
            this.lblMorningTime.Size = new System.Drawing.Size(82, 15);
            this.lblMorningTime.TabIndex = 31;
            this.lblMorningTime.Text = "(6:00 - 10:59)";
            // 
            // labelTG
            // 
            this.labelTG.Location = new System.Drawing.Point(313, 341);
            this.labelTG.Name = "labelTG";
            this.labelTG.Size = new System.Drawing.Size(65, 23);
            this.labelTG.TabIndex = 18;
            this.labelTG.Text = "mg/dL";
            // 
            // lblTarget
            // 
            this.lblTarget.Location = new System.Drawing.Point(14, 344);
            this.lblTarget.Name = "lblTarget";
            this.lblTarget.Size = new System.Drawing.Size(134, 23);
            this.lblTarget.TabIndex = 16;
            this.lblTarget.Text = "Target:";
            // 
            // numericUpDownTG
            // 
            this.numericUpDownTG.Enabled = false;
            this.numericUpDownTG.Location = new System.Drawing.Point(240, 341);
            this.numericUpDownTG.Name = "numericUpDownTG";
            this.numericUpDownTG.Size = new System.Drawing.Size(63, 23);
            this.numericUpDownTG.TabIndex = 17;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(313, 275);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 23);
            this.label10.TabIndex = 15;
            this.label10.Text = "%/h";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(313, 309);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 23);
            this.label16.TabIndex = 14;
            this.label16.Text = "u";
            // 
            // lblActiveInsulinRemained
            // 
            this.lblActiveInsulinRemained.Location = new System.Drawing.Point(14, 310);
            this.lblActiveInsulinRemained.Name = "lblActiveInsulinRemained";
            this.lblActiveInsulinRemained.Size = new System.Drawing.Size(205, 23);
            this.lblActiveInsulinRemained.TabIndex = 12;
            this.lblActiveInsulinRemained.Text = "Active Insulin Remained";
            // 
            // numericUpDownAI
            // 
            this.numericUpDownAI.DecimalPlaces = 1;
            this.numericUpDownAI.Enabled = false;
            this.numericUpDownAI.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownAI.Location = new System.Drawing.Point(240, 307);
            this.numericUpDownAI.Name = "numericUpDownAI";
            this.numericUpDownAI.Size = new System.Drawing.Size(63, 23);
            this.numericUpDownAI.TabIndex = 13;
            // 
            // lblActiveInsulinDecrementRatio
            // 
            this.lblActiveInsulinDecrementRatio.Location = new System.Drawing.Point(14, 276);
            this.lblActiveInsulinDecrementRatio.Name = "lblActiveInsulinDecrementRatio";
            this.lblActiveInsulinDecrementRatio.Size = new System.Drawing.Size(221, 23);
            this.lblActiveInsulinDecrementRatio.TabIndex = 7;
            this.lblActiveInsulinDecrementRatio.Text = "Active Insulin Decrement Ratio";
            // 
            // numericUpDownAIDR
            // 
            this.numericUpDownAIDR.Enabled = false;
            this.numericUpDownAIDR.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownAIDR.Location = new System.Drawing.Point(240, 273);
            this.numericUpDownAIDR.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownAIDR.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownAIDR.Name = "numericUpDownAIDR";
            this.numericUpDownAIDR.Size = new System.Drawing.Size(63, 23);
            this.numericUpDownAIDR.TabIndex = 8;
            this.numericUpDownAIDR.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblCF
            // 
            this.lblCF.AutoSize = true;
            this.lblCF.Location = new System.Drawing.Point(238, 22);
            this.lblCF.Name = "lblCF";
            this.lblCF.Size = new System.Drawing.Size(31, 16);
            this.lblCF.TabIndex = 5;
            this.lblCF.Text = "CF:";
            // 
            // numericUpDownCFMorning
            // 
            this.numericUpDownCFMorning.Enabled = false;
            this.numericUpDownCFMorning.Location = new System.Drawing.Point(239, 45);
            this.numericUpDownCFMorning.Maximum = new decimal(new int[] {
            450,
            0,
            0,
            0});
            this.numericUpDownCFMorning.Name = "numericUpDownCFMorning";
            this.numericUpDownCFMorning.Size = new System.Drawing.Size(63, 23);
            this.numericUpDownCFMorning.TabIndex = 6;
            // 
            // lblCIR
            // 
            this.lblCIR.AutoSize = true;
            this.lblCIR.Location = new System.Drawing.Point(117, 22);
            this.lblCIR.Name = "lblCIR";
            this.lblCIR.Size = new System.Drawing.Size(36, 16);
            this.lblCIR.TabIndex = 2;
            this.lblCIR.Text = "CIR:";
            // 
            // numericUpDownCIRMorning
            // 
            this.numericUpDownCIRMorning.Enabled = false;
            this.numericUpDownCIRMorning.Location = new System.Drawing.Point(115, 45);
            this.numericUpDownCIRMorning.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownCIRMorning.Name = "numericUpDownCIRMorning";
            this.numericUpDownCIRMorning.Size = new System.Drawing.Size(63, 23);
            this.numericUpDownCIRMorning.TabIndex = 4;
            // 
            // SettingDoctor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 574);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SettingDoctor";
            this.Text = "Doctor Mode";
            this.Load += new System.EventHandler(this.SettingDoctor_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.grpBolus.ResumeLayout(false);
            this.grpBolus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGlucoseAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBolusBlock)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.grpMax.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxBasal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxBolus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxDaily)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.grpBloodGlucose.ResumeLayout(false);
            this.grpBolusCalculator.ResumeLayout(false);
            this.grpBolusCalculator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCFNight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCIRNight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCFEvening)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCIREvening)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCFAfternoon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCIRAfternoon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAIDR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCFMorning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCIRMorning)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Control references that Load, SyncUp and the unlock handler read and write directly by
        /// name.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButtonClose;
        private System.Windows.Forms.ToolStripButton toolStripButtonUnlock;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox grpBolus;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblBGCheckAlarm;
        private System.Windows.Forms.NumericUpDown numericUpDownGlucoseAlarm;
        private System.Windows.Forms.Label lblBolusBlock;
        private System.Windows.Forms.NumericUpDown numericUpDownBolusBlock;
        private System.Windows.Forms.CheckBox checkBoxBolusPreset;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox grpMax;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblBasal;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxBasal;
        private System.Windows.Forms.Label lblBolus;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxBolus;
        private System.Windows.Forms.Label lblDailyTotalTDD;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxDaily;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox grpBloodGlucose;
        private System.Windows.Forms.Label lblBloodGlucoseUnit;
        private System.Windows.Forms.ComboBox comboBoxGlucoseUnit;
        private System.Windows.Forms.GroupBox grpBolusCalculator;
        private System.Windows.Forms.Label labelTG;
        private System.Windows.Forms.Label lblTarget;
        private System.Windows.Forms.NumericUpDown numericUpDownTG;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblActiveInsulinRemained;
        private System.Windows.Forms.NumericUpDown numericUpDownAI;
        private System.Windows.Forms.Label lblActiveInsulinDecrementRatio;
        /// <summary>
        /// Holds the ratio in %/h, which SyncUp divides by 5 and Load multiplies by 5 when moving
        /// it to and from the pump record.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownAIDR;
        private System.Windows.Forms.Label lblCF;
        private System.Windows.Forms.NumericUpDown numericUpDownCFMorning;
        private System.Windows.Forms.Label lblCIR;
        private System.Windows.Forms.NumericUpDown numericUpDownCIRMorning;
        private System.Windows.Forms.Label lblMorningTime;
        private System.Windows.Forms.Label lblNight;
        private System.Windows.Forms.NumericUpDown numericUpDownCFNight;
        private System.Windows.Forms.NumericUpDown numericUpDownCIRNight;
        private System.Windows.Forms.Label lblEvening;
        private System.Windows.Forms.NumericUpDown numericUpDownCFEvening;
        private System.Windows.Forms.NumericUpDown numericUpDownCIREvening;
        private System.Windows.Forms.Label lblAfternoon;
        private System.Windows.Forms.NumericUpDown numericUpDownCFAfternoon;
        private System.Windows.Forms.NumericUpDown numericUpDownCIRAfternoon;
        private System.Windows.Forms.Label lblAfternoonTime;
        private System.Windows.Forms.Label lblMorning;
        private System.Windows.Forms.Label lblNightTime;
        private System.Windows.Forms.Label lblEveningTime;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;

        #endregion
    }
}
