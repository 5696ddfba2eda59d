/*
 * Shows one patient's blood glucose readings alongside basal and bolus insulin and carbohydrate
 * intake for a chosen date range, in a time-series chart, an overlaid standard-day chart, a
 * combined glucose/bolus/carbohydrate chart, and a per-day pie chart with a reading grid. On load
 * the form copies the device's glucose unit and normal limits into application settings, then
 * calls Retrieve. Retrieve is the single refresh path: every button, toggle and date-picker change
 * ends in it. It first calls initChart to clear the record lists and restyle the charts for the
 * current unit and flags, then refills the typed dataset tables through their adapters and plots
 * them. Glucose is stored in mg/dL and divided by 18 for mmol/L.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;
using ChartFX.WinForms;
using Torvono.Record;


namespace Torvono
{
    public partial class BloodGlocose : Form
    {
        /// <summary>
        /// Device number passed to the configuration lookup in Load and shown in the header label;
        /// empty when the parameterless constructor is used.
        /// </summary>
        string mDeviceNo = "";
        /// <summary>
        /// Shown in the second header label, in front of the device number in parentheses.
        /// </summary>
        string mUserName = "";
        /// <summary>
        /// Patient key passed to every FillByPatientID and GetDataByPatientIDDesc call; stays 0
        /// when the parameterless constructor is used.
        /// </summary>
        int mPatientID;
        /// <summary>
        /// Every glucose reading of the last Retrieve as a HistoryRecord, holding the value after
        /// any mmol/L conversion; emptied by initChart before each refill.
        /// </summary>
        ArrayList alGlucoseList = new ArrayList();
        /// <summary>
        /// One HistoryRecord per distinct bolus timestamp, with the amounts of adjacent rows that
        /// share a timestamp summed; these become the bar series of the combination chart.
        /// </summary>
        ArrayList alBolusStepList = new ArrayList();
        ArrayList alBolusExtList =new ArrayList();
        ArrayList alBolusDualStepList = new ArrayList();
        ArrayList alBolusDualExtList = new ArrayList();
        /// <summary>
        /// Carbohydrate records of the last Retrieve, plotted as markers on the combination chart's
        /// lower pane.
        /// </summary>
        ArrayList alCarboList = new ArrayList();
        /// <summary>
        /// Number of weeks in the "latest N weeks" range; the week buttons keep it at 1 or more and
        /// rebuild the From date from it.
        /// </summary>
        int mWeekCnt = 1;
        /// <summary>
        /// Chooses line or scatter drawing for the glucose series on all three time charts; read
        /// inside initChart and Retrieve, so a change only shows after a Retrieve.
        /// </summary>
        bool isShowLine = true;
        /// <summary>
        /// Visibility of the bolus bar series on the combination chart, applied in initChart.
        /// </summary>
        bool isShowInsulin = true;
        /// <summary>
        /// When true, Retrieve fills the extra last series of the standard-day chart with the mean
        /// insulin per hour.
        /// </summary>
        bool isShowMean = false;
        bool isFirst = true; 

        /// <summary>
        /// Leaves patient 0, an empty device number and an empty user name, so Load looks up
        /// configuration for an empty device number and Retrieve queries patient 0.
        /// </summary>
        public BloodGlocose()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the patient, device and user identity that Load and Retrieve use; the values are
        /// not read until the Load event.
        /// </summary>
        public BloodGlocose(int patientID,string deviceNo, string username)
        {
            InitializeComponent();
            this.mDeviceNo = deviceNo;
            this.mUserName = username;
            this.mPatientID = patientID;

        }
        /// <summary>
        /// Closing raises FormClosing, which hands the picker range back to the MDI parent.
        /// </summary>
        private void toolStripEnd_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        double mMax = 0;
        /// <summary>
        /// Insulin per hour of day, indexes 0 to 23. Retrieve sums basal and bolus amounts into the
        /// slot matching the hour of their timestamp, then divides by the day count to get a daily
        /// mean.
        /// </summary>
        double[] maInsulin = new double[24];
        int[] miCount = new int[24];

        /// <summary>
        /// Order matters here: the unit and normal limits must be in settings before Retrieve,
        /// because initChart and Retrieve read them for axis ranges, grid lines and the mmol/L
        /// conversion.
        /// </summary>
        private void BloodGlocose_Load(object sender, EventArgs e)
        {

            // Assigning Checked raises checkBox1_CheckedChanged only when the value actually
            // changes; the explicit call below applies the toolbar state in the case where no
            // event fires.
            checkBox1.Checked = Torvono.Properties.Settings.Default.GraphToolBar;

            Exec_Graph_Tool_Bar_Show(checkBox1.Checked);

            // Replaces the designer captions with localized strings kept in settings.
            this.toolStripLabel1.Text = Torvono.Properties.Settings.Default.frmBloodGlucose;
            this.toolStripEnd.Text = Torvono.Properties.Settings.Default.frmEnd;
            this.tabControl1.TabPages[0].Text = Torvono.Properties.Settings.Default.frmBloodGlucose;
            this.tabControl1.TabPages[1].Text = Torvono.Properties.Settings.Default.frmStandardDay;
            this.tabControl1.TabPages[2].Text = Torvono.Properties.Settings.Default.frmCombination;
            this.tabControl1.TabPages[3].Text = Torvono.Properties.Settings.Default.frmBloodGlucosePie;
            this.btnRetrive.Text = Torvono.Properties.Settings.Default.frmRetrieve;
            this.btnToday.Text = Torvono.Properties.Settings.Default.frmToday;
            this.btnWeek1.Text = Torvono.Properties.Settings.Default.frmLatest + " 1 " +Torvono.Properties.Settings.Default.frmWeek;
            this.btnLine.Text = Torvono.Properties.Settings.Default.frmHideLine;
            this.btnShowBolus.Text = Torvono.Properties.Settings.Default.frmHideBolus;
            this.btnShowMean.Text = Torvono.Properties.Settings.Default.frmShowMeanValue;


            // Configuration for this device. The limits read from it are taken as mg/dL and
            // converted when the unit is mmol/L.
            DataTable dtConfigures = new Torvono.Record.DBA().getConfigures(mDeviceNo);
        
            try
            {

                // Throws when the table has no rows, which lands in the catch below and falls back
                // to the mg/dL defaults.
                DataRow c = dtConfigures.Rows[0];

                // A null unit keeps whatever unit the settings already hold.
                if (c["unit"] != DBNull.Value) Properties.Settings.Default.glucoseUnit = (int)c["unit"];

                if (c["bgHigh"] != DBNull.Value)
                {
                    // The stored limit is in mg/dL. For mmol/L it is divided by 18 and rounded to
                    // one decimal, so 180 becomes 10.0.
                    Properties.Settings.Default.glucoseNormalHigh = (double)c["bgHigh"];
                    if (Torvono.Properties.Settings.Default.glucoseUnit == (int)GlucoseUnit.MmolUnit)
                    {
                        Properties.Settings.Default.glucoseNormalHigh = Math.Round(Properties.Settings.Default.glucoseNormalHigh / 18, 1);
                    }
                }
                else
                {
                    if (Torvono.Properties.Settings.Default.glucoseUnit == (int)GlucoseUnit.MmolUnit)
                    {
                        // Default high limit for mmol/L: 160 mg/dL divided by 18 is 8.888…, which
                        // rounds to 8.9.
                        Properties.Settings.Default.glucoseNormalHigh = Math.Round(8.88888888888889 ,1);
                        
                        
                    }
                    else
                    {
                        // Default high limit when the unit is mg/dL.
                        Properties.Settings.Default.glucoseNormalHigh = 160;
                    }
                }

                if (c["bgLow"] != DBNull.Value)
                {
                    Properties.Settings.Default.glucoseNormalLow = (double)c["bgLow"];
                    if (Torvono.Properties.Settings.Default.glucoseUnit == (int)GlucoseUnit.MmolUnit)
                    {
                        Properties.Settings.Default.glucoseNormalLow = Math.Round(Properties.Settings.Default.glucoseNormalLow / 18, 1);
                    }
                }
                else
                {
                    if (Torvono.Properties.Settings.Default.glucoseUnit == (int)GlucoseUnit.MmolUnit)
                    {
                        // Default low limit for mmol/L: 70 divided by 18 is 3.888…, which rounds
                        // to 3.9.
                        Properties.Settings.Default.glucoseNormalLow = Math.Round(3.888888888888889,1);
                        
                    }
                    else
                    {
                        Properties.Settings.Default.glucoseNormalLow = 70;
                    }
                    
                }
             
            }
            
            catch (Exception){

                // Any failure in the block, such as a missing row or a column value that does not
                // cast, resets all three values to mg/dL with limits 70 and 160. This overwrites
                // anything the block had already set before the failure.
                Properties.Settings.Default.glucoseUnit = (int)GlucoseUnit.MgdlUnit;
                Properties.Settings.Default.glucoseNormalLow = 70;
                Properties.Settings.Default.glucoseNormalHigh = 160;
             }

             
            // Loads BasalHour unfiltered. Retrieve refills it by patient and date with
            // ClearBeforeFill set, so these rows are replaced on the first Retrieve.
            basalHourTableAdapter.Fill(this.torvonoDataSet.BasalHour);

            // Header text such as " - name (device) ".
            this.toolStripLabel2.Text = " - "+this.mUserName +" ("+mDeviceNo+") ";
            // Draws every chart for whatever range the two pickers hold at this point.
            Retrieve();
        }

        /// <summary>
        /// Same refresh that a date change triggers, for re-reading the database without changing
        /// the range.
        /// </summary>
        private void btnRetrive_Click(object sender, EventArgs e)
        {
            Retrieve();
        }

        // retrieve chart의 초기값 조절
        private void initChart()
        {
            // Called only from Retrieve, before any data is added. It clears the record lists and
            // chart data, then restyles each chart for the current unit and toggle flags. The
            // series indexes it sets up are the ones Retrieve writes into.
            this.alGlucoseList.Clear(); // AL로 관리 중인 것 초기화
            this.chartGlucose.Data.Clear();  // 글르코스 차트 초기화
            this.chartGlucose.Data.Series = 3; // 글루코스, custom1, custom2
            this.chartGlucose.AxisX.LabelsFormat.Format = AxisFormat.DateTime;

            // 단위에 따른 설정
            this.dataGridViewBG.Columns[0].HeaderText = Torvono.Properties.Settings.Default.frmDateTime;
            if (Torvono.Properties.Settings.Default.glucoseUnit == (int)GlucoseUnit.MmolUnit)
            {
                this.dataGridViewBG.Columns[1].HeaderText = Torvono.Properties.Settings.Default.frmBG + " (mmol/L)";
                // Grid column 1 is the glucose amount column; in mmol/L it is shown with one
                // decimal.
                this.dataGridViewBG.Columns[1].DefaultCellStyle.Format = "##0.0";
                this.chartGlucose.ToolTipFormat = "%x (%v mmol/L)";
                chartGlucose.AxisY.Max = 28;
                chartGlucose.AxisY.Min = 0;
                chartGlucose.AxisY.Step = 5;
                chartGlucose.AxisY.MinorStep = 1;
                chartGlucose.AxisY.CustomGridLines[0].Value = Properties.Settings.Default.glucoseNormalLow;
                chartGlucose.AxisY.CustomGridLines[0].Text = Properties.Settings.Default.glucoseNormalLow.ToString() + " " + Torvono.Properties.Settings.Default.frmNormalLow;
                chartGlucose.AxisY.CustomGridLines[1].Value = Properties.Settings.Default.glucoseNormalHigh;
                chartGlucose.AxisY.CustomGridLines[1].Text = Properties.Settings.Default.glucoseNormalHigh.ToString() + " " + Torvono.Properties.Settings.Default.frmNormalHigh;

                this.chartGlucose.Series[0].AxisX.Title.Text = Torvono.Properties.Settings.Default.frmDate;
                this.chartGlucose.Series[0].AxisY.Title.Text = Torvono.Properties.Settings.Default.frmBG + " (mmol/L)";
                this.chartGlucose.Series[0].Text = Torvono.Properties.Settings.Default.frmBloodGlucose + " (mmol/L)";

                // Line or scatter follows isShowLine; the marker size is 3 either way.
                if (isShowLine) {
                    this.chartGlucose.Series[0].Gallery = Gallery.Lines;
                    this.chartGlucose.Series[0].MarkerSize = 3;
                }
                else {
                    this.chartGlucose.Series[0].Gallery = Gallery.Scatter;
                    this.chartGlucose.Series[0].MarkerSize = 3;
                }
                this.chartGlucose.Series[0].MarkerSize = 3;
                this.chartGlucose.Series[0].Line.Width = 2;
                this.chartGlucose.Series[0].Pane = chartGlucose.Panes[0];
                this.chartGlucose.Series[0].AxisY.LabelsFormat.Format = AxisFormat.Number;
                this.chartGlucose.Series[0].AxisY.LabelsFormat.Decimals =1;
            }
            else
            {
                this.dataGridViewBG.Columns[1].HeaderText = Torvono.Properties.Settings.Default.frmBG + " (mg/dL)";
                // Tooltip shows the X value and the reading with the unit.
                this.chartGlucose.ToolTipFormat = "%x (%v mg/dL)";

                chartGlucose.AxisY.Max = 500;
                chartGlucose.AxisY.Min = 0;

                chartGlucose.AxisY.Step = 100;
                chartGlucose.AxisY.MinorStep = 20;
                chartGlucose.AxisY.CustomGridLines[0].Value = Properties.Settings.Default.glucoseNormalLow;
                chartGlucose.AxisY.CustomGridLines[0].Text = Properties.Settings.Default.glucoseNormalLow.ToString() + " " + Torvono.Properties.Settings.Default.frmNormalLow;
                chartGlucose.AxisY.CustomGridLines[1].Value = Properties.Settings.Default.glucoseNormalHigh;
                chartGlucose.AxisY.CustomGridLines[1].Text = Properties.Settings.Default.glucoseNormalHigh.ToString() + " " + Torvono.Properties.Settings.Default.frmNormalHigh;


                this.chartGlucose.Series[0].AxisY.Title.Text = Torvono.Properties.Settings.Default.frmBG + " (mg/dL)";
                this.chartGlucose.Series[0].Text = Torvono.Properties.Settings.Default.frmBloodGlucose + " (mg/dL)";

                if (isShowLine)
                {
                    this.chartGlucose.Series[0].Gallery = Gallery.Lines;
                    this.chartGlucose.Series[0].MarkerSize = 3;
                }
                else
                {
                    this.chartGlucose.Series[0].Gallery = Gallery.Scatter;
                    this.chartGlucose.Series[0].MarkerSize = 3;
                }
                this.chartGlucose.Series[0].Line.Width = 2;
                this.chartGlucose.Series[0].Pane = chartGlucose.Panes[0];
                this.chartGlucose.Series[0].AxisY.LabelsFormat.Format = AxisFormat.Number;
                // mg/dL values are whole numbers, so the axis labels carry no decimals.
                this.chartGlucose.Series[0].AxisY.LabelsFormat.Decimals = 0;
            }

            // 파이 차트의 조절
            this.chartPieGlucose.Data.Clear();
            // One series with three points. Labels 0, 1 and 2 name the low, normal and high
            // slices, which Retrieve fills in that same order for each day.
            this.chartPieGlucose.Data.Series = 1;
            this.chartPieGlucose.Data.Labels[0] = Torvono.Properties.Settings.Default.frmLow;
            this.chartPieGlucose.Data.Labels[1] = Torvono.Properties.Settings.Default.frmNormal;
            this.chartPieGlucose.Data.Labels[2] = Torvono.Properties.Settings.Default.frmHigh;

            // Empties every record list so a new Retrieve never appends to the previous range.
            this.alCarboList.Clear();
            this.alBolusStepList.Clear();
            this.alBolusExtList.Clear();
            this.alBolusDualStepList.Clear();
            this.alBolusDualExtList.Clear();
            this.alGlucoseList.Clear();

            this.chartStandardDay.Data.Clear();
            // Reset to one series here; Retrieve resizes it to one series per day plus one once
            // readings exist.
            this.chartStandardDay.Data.Series = 1;
       
            this.chartStandardDay.Series[0].AxisX.Title.Text = Torvono.Properties.Settings.Default.frmTime;

            this.chartCombination.Data.Clear();
            // Series 0 is glucose, 1 is bolus and 2 is carbohydrate; Retrieve writes to these
            // indexes.
            this.chartCombination.Data.Series = 3;
        
            this.chartCombination.Series[0].AxisX.Title.Text = Torvono.Properties.Settings.Default.frmDate;
            this.chartCombination.AxisX.LabelsFormat.Format = AxisFormat.DateTime;

            if (Torvono.Properties.Settings.Default.glucoseUnit == (int)GlucoseUnit.MmolUnit)
            {
                chartStandardDay.ToolTipFormat = "%x : %v %s";
                this.chartStandardDay.Series[0].AxisY.Title.Text = Torvono.Properties.Settings.Default.frmBG + " (mmol/L)";
                this.chartStandardDay.AxisY.CustomGridLines[0].Value = Properties.Settings.Default.glucoseNormalLow;
                this.chartStandardDay.AxisY.CustomGridLines[0].Text = Properties.Settings.Default.glucoseNormalLow.ToString() + " " + Torvono.Properties.Settings.Default.frmNormalLow;
                this.chartStandardDay.AxisY.CustomGridLines[1].Value = Properties.Settings.Default.glucoseNormalHigh;
                this.chartStandardDay.AxisY.CustomGridLines[1].Text = Properties.Settings.Default.glucoseNormalHigh.ToString() + " " + Torvono.Properties.Settings.Default.frmNormalHigh;

                //차트 - 콤비네이션
                this.chartCombination.AxisY.Max = 28;
                // The combination chart uses the same 0 to 28 mmol/L scale and limit lines as the
                // glucose chart.
                this.chartCombination.AxisY.Min = 0;
                this.chartCombination.AxisY.Step = 5;
                this.chartCombination.AxisY.MinorStep = 1;
                this.chartCombination.AxisY.CustomGridLines[0].Value = Properties.Settings.Default.glucoseNormalLow;
                this.chartCombination.AxisY.CustomGridLines[0].Text = Properties.Settings.Default.glucoseNormalLow.ToString() + " " + Torvono.Properties.Settings.Default.frmNormalLow;
                this.chartCombination.AxisY.CustomGridLines[1].Value = Properties.Settings.Default.glucoseNormalHigh;
                this.chartCombination.AxisY.CustomGridLines[1].Text = Properties.Settings.Default.glucoseNormalHigh.ToString() + " " + Torvono.Properties.Settings.Default.frmNormalHigh;
                chartCombination.ToolTipFormat = "%x : %v %s";
                this.chartCombination.Series[0].AxisY.Title.Text = Torvono.Properties.Settings.Default.frmBG + " (mmol/L)";
                this.chartCombination.Series[0].Text = Torvono.Properties.Settings.Default.frmBloodGlucose + " (mmol/L)";
                if (isShowLine) this.chartCombination.Series[0].Gallery = Gallery.Lines;
                else this.chartCombination.Series[0].Gallery = Gallery.Scatter;
                this.chartCombination.Series[0].Line.Width = 2;
                this.chartCombination.Series[0].MarkerShape = MarkerShape.Rect;
                this.chartCombination.Series[0].MarkerSize = 2;
                this.chartCombination.Series[0].Pane = chartCombination.Panes[0];
                this.chartCombination.Series[0].AxisY.LabelsFormat.Format = AxisFormat.Number;
                this.chartCombination.Series[0].AxisY.LabelsFormat.Decimals = 1;
            }
            else
            {
                chartStandardDay.ToolTipFormat = "%x : %v %s";
                this.chartStandardDay.Series[0].AxisY.Title.Text = Torvono.Properties.Settings.Default.frmBG + " (mg/dL)";
                this.chartStandardDay.AxisY.CustomGridLines[0].Value = Properties.Settings.Default.glucoseNormalLow;
                this.chartStandardDay.AxisY.CustomGridLines[0].Text = Properties.Settings.Default.glucoseNormalLow.ToString() + " " + Torvono.Properties.Settings.Default.frmNormalLow;
                this.chartStandardDay.AxisY.CustomGridLines[1].Value = Properties.Settings.Default.glucoseNormalHigh;
                this.chartStandardDay.AxisY.CustomGridLines[1].Text = Properties.Settings.Default.glucoseNormalHigh.ToString() + " " + Torvono.Properties.Settings.Default.frmNormalHigh;

                //차트 - 콤비네이션
                this.chartCombination.AxisY.Max = 500;
                // The combination chart uses the same 0 to 500 mg/dL scale and limit lines as the
                // glucose chart.
                this.chartCombination.AxisY.Min = 0;
                this.chartCombination.AxisY.Step = 100;
                this.chartCombination.AxisY.MinorStep = 20;
                this.chartCombination.AxisY.CustomGridLines[0].Value = Properties.Settings.Default.glucoseNormalLow;
                this.chartCombination.AxisY.CustomGridLines[0].Text = Properties.Settings.Default.glucoseNormalLow.ToString() + " " + Torvono.Properties.Settings.Default.frmNormalLow;
                this.chartCombination.AxisY.CustomGridLines[1].Value = Properties.Settings.Default.glucoseNormalHigh;
                this.chartCombination.AxisY.CustomGridLines[1].Text = Properties.Settings.Default.glucoseNormalHigh.ToString() + " " + Torvono.Properties.Settings.Default.frmNormalHigh;
                chartCombination.ToolTipFormat = "%x : %v %s";
                this.chartCombination.Series[0].AxisY.Title.Text = Torvono.Properties.Settings.Default.frmBG + " (mg/dL)";
                this.chartCombination.Series[0].Text = Torvono.Properties.Settings.Default.frmBloodGlucose + " (mg/dL)";
                if (isShowLine) this.chartCombination.Series[0].Gallery = Gallery.Lines;
                else this.chartCombination.Series[0].Gallery = Gallery.Scatter;
                this.chartCombination.Series[0].Line.Width = 2;
                this.chartCombination.Series[0].MarkerShape = MarkerShape.Rect;
                this.chartCombination.Series[0].MarkerSize = 2;
                this.chartCombination.Series[0].Pane = chartCombination.Panes[0];
                this.chartCombination.Series[0].AxisY.LabelsFormat.Format = AxisFormat.Number;
                this.chartCombination.Series[0].AxisY.LabelsFormat.Decimals = 0;
            }

            this.chartCombination.Series[1].Text = Torvono.Properties.Settings.Default.frmBolus + " (u)";
            this.chartCombination.Series[1].Gallery = Gallery.Bar;
            this.chartCombination.Series[1].Line.Width = 2;
            this.chartCombination.Series[1].MarkerShape = MarkerShape.Rect;
            this.chartCombination.Series[1].MarkerSize = 2;
            this.chartCombination.Series[1].Color = Color.LightGreen;
            this.chartCombination.Series[1].Volume = 30;
            this.chartCombination.Series[1].Pane = chartCombination.Panes[0];
            this.chartCombination.Series[1].AxisY.LabelsFormat.Format = AxisFormat.Number;
            this.chartCombination.Series[1].AxisY.LabelsFormat.Decimals = 1;
            // Bolus bars are drawn against the secondary Y axis, so insulin units do not share the
            // glucose scale.
            this.chartCombination.Series[1].AxisY = chartCombination.AxisY2;
            // Applies the bolus toggle; the data is still loaded when hidden.
            this.chartCombination.Series[1].Visible = isShowInsulin;

            this.chartCombination.Series[2].Text = Torvono.Properties.Settings.Default.frmCarbo + " (g)";
            this.chartCombination.Series[2].Gallery = Gallery.Scatter;
            this.chartCombination.Series[2].MarkerShape = MarkerShape.Triangle;
            this.chartCombination.Series[2].MarkerSize = 3;
            this.chartCombination.Series[2].Color = Color.Gold;
            // Proportion 0.2 for the second pane, which holds only the carbohydrate markers while
            // glucose and bolus share the main pane.
            this.chartCombination.Panes[1].Proportion = 0.2;
            this.chartCombination.Series[2].Pane = chartCombination.Panes[1];
            // The standard-day chart's secondary axis, set on the next line, carries the mean
            // insulin series that Retrieve adds.
            chartCombination.AxisY2.Title.Text = Torvono.Properties.Settings.Default.frmBolus + " (u)";
            // 표준일 차트 인슐린
            chartStandardDay.AxisY2.Title.Text = Torvono.Properties.Settings.Default.frmInsulin + " (u)";

        }

        //조회
        public void Retrieve()
        {
            // Fresh arrays on each call, so hourly sums from the previous range do not carry over.
            maInsulin = new double[24];
            miCount = new int[24];

           
            DateTime end = dateTimePickerTo.Value;
            DateTime start = dateTimePickerFrom.Value;

            // 시작과 끝의 일자 구하기
            DateTime dateStart = new DateTime(start.Year, start.Month, start.Day, 0, 0, 0);
            // The range is widened to whole days, from midnight of the From date to 23:59:59 of
            // the To date, whatever times the pickers hold.
            DateTime dateEnd = new DateTime(end.Year, end.Month, end.Day, 23, 59, 59);
      
            // end와 start 사이의 일자수 구하기
            TimeSpan ts = dateEnd.Subtract(dateStart);
            // Calendar days covered. From the 1st to the 7th gives 6 days 23:59:59, so Days is 6
            // and the count is 7. If From is later than To, the span is negative: one day later
            // still yields 1, two days later yields 0.
            int iDayCnt = ts.Days + 1;

            // 차트 초기화!
            initChart();

            // Shared point counter, reset before each series is written.
            int iStep= 0;
            // 기초대사 합계
            basalHourTableAdapter.FillByPatientID(this.torvonoDataSet.BasalHour, this.mPatientID, dateStart, dateEnd);

            // Basal amounts are totalled by hour of day only; no per-day record is kept.
            if (this.torvonoDataSet.BasalHour.Count > 0)
            {

                for (int i = 0; i < this.torvonoDataSet.BasalHour.Count; i++)
                {
                    HistoryRecord record = new HistoryRecord();

 
                    // Only the hour is used, so amounts from every day land in the same 24 slots.
                    // For example, 0.5 u at 08:00 on each of 7 days sums to 3.5 in slot 8.
                    int hour = this.torvonoDataSet.BasalHour[i].onDate.Hour;
              

                    maInsulin[hour] = maInsulin[hour] + this.torvonoDataSet.BasalHour[i].amount;

                }
            }

            // ClearBeforeFill is set, so the Bolus table holds only this patient and range.
            bolusTableAdapter.FillByPatientID(this.torvonoDataSet.Bolus, this.mPatientID,dateStart, dateEnd);
            if (this.torvonoDataSet.Bolus.Count > 0)
            {
                // Starts at DateTime's default value. cnt counts records appended to
                // alBolusStepList, so index cnt - 1 is always the last one.
                DateTime lastDate = new DateTime();
                int cnt = 0;

                for (int i = 0; i < this.torvonoDataSet.Bolus.Count; i++)
                {
                    HistoryRecord record = new HistoryRecord(); 
                    int hour = this.torvonoDataSet.Bolus[i].onDate.Hour;
                    // Bolus amounts also feed the hourly sums behind the standard-day mean series.
                    maInsulin[hour] = maInsulin[hour] + this.torvonoDataSet.Bolus[i].amount;


                    // 스텝!
                            if (lastDate == this.torvonoDataSet.Bolus[i].onDate)
                            {
                                // A row whose timestamp equals the previous row's is folded into
                                // the last record: rows of 2 u and 1.5 u both at 12:00:00 become
                                // one 3.5 u bar. Only adjacent rows merge, so equal timestamps
                                // must arrive next to each other from the adapter.
                                record = (HistoryRecord)this.alBolusStepList[cnt - 1];
                                record.setRecordValue(record.getRecordValue() + this.torvonoDataSet.Bolus[i].amount);
                            }
                            else
                            {
                                record.setRecordDate(this.torvonoDataSet.Bolus[i].onDate);
                                record.setRecordValue(this.torvonoDataSet.Bolus[i].amount);
                                this.alBolusStepList.Add(record);
                                lastDate = this.torvonoDataSet.Bolus[i].onDate;
                                cnt++;
                            }
                           
                }

                iStep = 0;
                foreach (HistoryRecord data in this.alBolusStepList)
                {
                    // Points are written by index. X is an OLE Automation date, which the DateTime
                    // label format on the axis displays.
                    this.chartCombination.Data.X[1, iStep] = data.getRecordDate().ToOADate();
                    this.chartCombination.Data.Y[1, iStep] = data.getRecordValue();
                    iStep++;
                }
            }
          
            // Refilled from the database on every call, replacing any values converted in place by
            // the previous Retrieve.
            bloodGlucosesTableAdapter.FillByPatientID(this.torvonoDataSet.BloodGlucoses, this.mPatientID, dateStart, dateEnd);

          
    
            //차트 - Glucose
            this.chartGlucose.AxisX.LabelsFormat.Format = AxisFormat.DateTime;
            this.chartCombination.AxisX.LabelsFormat.Format = AxisFormat.DateTime;
            ArrayList alTemp = new ArrayList();  // 임시 리스트
            // Everything built below depends on readings existing: the glucose series, pie chart,
            // grid, standard-day chart and combination glucose series. With no readings they stay
            // as initChart left them, and the grid keeps its previous data source.
            if (this.torvonoDataSet.BloodGlucoses.Count > 0)
            {
                for (int i = 0; i < this.torvonoDataSet.BloodGlucoses.Count; i++)
                {
                    HistoryRecord record = new HistoryRecord();
                    record.setRecordDate(this.torvonoDataSet.BloodGlucoses[i].onDate);
                   
                    // Writing the converted value back into the dataset row cannot double-convert,
                    // because the table is refilled on each Retrieve. For example, 126 mg/dL is
                    // stored back as 7.0.
                    double value = this.torvonoDataSet.BloodGlucoses[i].amount;
                    if (Torvono.Properties.Settings.Default.glucoseUnit == (int)GlucoseUnit.MmolUnit) {
                        value = Math.Round(value / 18, 1);
                        this.torvonoDataSet.BloodGlucoses[i].amount = value;
                    }
                    record.setRecordValue(value);
                    // The same record object goes into both lists.
                    alTemp.Add(record);
                    alGlucoseList.Add(record);
                }

                int nStep = 0;
                foreach (HistoryRecord data in alTemp)
                {
                    this.chartGlucose.Data.X[0, nStep] = data.getRecordDate().ToOADate();
                    this.chartGlucose.Data.Y[0, nStep] = data.getRecordValue();
                    nStep++;
                }


                //파이 차트 세팅
                // retrieve한 전체 날자 수만큼 array list
                ArrayList alDaily = new ArrayList();

                // One GlucoseDailyMaster per calendar day from dateStart, built with the current
                // unit; with a day count of 0 or less the list stays empty.
                for (int j = 0; j <iDayCnt; j++)
                {
                    DateTime day = dateStart.AddDays(j);
                    GlucoseDailyMaster gdm = new GlucoseDailyMaster(day, Torvono.Properties.Settings.Default.glucoseUnit);
                    alDaily.Add(gdm);
                }

                foreach (HistoryRecord data in alTemp)
                {
                    DateTime tempday = data.getRecordDate();
                    TimeSpan t = tempday.Subtract(dateStart);
                    // The day slot is the number of whole days since dateStart's midnight. A
                    // reading on the 3rd at 14:00 with a start on the 1st gives 2 days 14 hours,
                    // so index 2. A reading outside the range would index past the list, so this
                    // depends on the fill query keeping to dateStart and dateEnd.
                    int index = t.Days;
                    ((GlucoseDailyMaster)alDaily[index]).Add(data);
                }


                int highCnt = 0, normalCnt = 0, lowCnt = 0;
         
                // At most 12 pies, one per day.
                if(iDayCnt > 12) chartPieGlucose.Data.Series = 12; 
                else chartPieGlucose.Data.Series = iDayCnt;
                // i counts pies from 0 while j walks back from the last day, so pie 0 is the
                // newest day. With 20 days, the pies cover day indexes 19 down to 8.
                for (int i = 0, j = iDayCnt-1; i < 12 && j >= 0; i++, j--)
                {
                    GlucoseDailyMaster gdm = (GlucoseDailyMaster)alDaily[j];
                    highCnt = gdm.getGlucoseControlCnt(5, 4);
                    normalCnt = gdm.getGlucoseControlCnt(5, 3);
                    lowCnt = gdm.getGlucoseControlCnt(5, 2);
                    // Each pie is named by its day as month-day.
                    chartPieGlucose.Series[i].Text = gdm.getRecordDate().ToString("MM-dd");
                    // The three counts fill points 0, 1 and 2, matching the low, normal and high
                    // labels set in initChart.
                    chartPieGlucose.Data.Y[i, 0] = lowCnt;
                    chartPieGlucose.Data.Y[i, 1] = normalCnt;
                    chartPieGlucose.Data.Y[i, 2] = highCnt;
                }

                // A separate descending table for the grid. Its rows are converted here on their
                // own, independent of the BloodGlucoses table above.
                torvonoDataSet.BloodGlucosesDataTable dt = bloodGlucosesTableAdapter.GetDataByPatientIDDesc(this.mPatientID, dateStart, dateEnd);

                if (Properties.Settings.Default.glucoseUnit == (int)GlucoseUnit.MmolUnit)
                {
                    if (dt.Count > 0)
                    {
                        for (int i = 0; i < dt.Count; i++)
                        {
                            Double amount = dt[i].amount;

                            // Converts to mmol/L and rounds to one decimal, as the charts do: 160 /
                            // 18 = 8.888…, times 10 = 88.88, rounded gives 89, divided by 10 gives
                            // 8.9.
                            amount = amount / 18;
                            amount = amount * 10;
                            int tenths = (int)Math.Round(amount);
                            amount = tenths;
                            amount = amount / 10;

                            dt[i].amount = amount;
                        }
                    }
                }

                // Replaces the designer's binding to bindingSourceGlucose with this table. The
                // grid's fixed columns bind to it by DataPropertyName.
                dataGridViewBG.DataSource = dt;

                // 표준일 차트 만들기 (날짜수)
                this.chartStandardDay.Data.Clear();
                // One series per day plus a final series reserved for the mean insulin per hour.
                this.chartStandardDay.Data.Series = iDayCnt + 1;



                // Same axis scales per unit as the glucose and combination charts.
                if (Torvono.Properties.Settings.Default.glucoseUnit == (int)GlucoseUnit.MmolUnit)
                {
                    chartStandardDay.AxisY.Max = 28;
                    chartStandardDay.AxisY.Min =0;
                    chartStandardDay.AxisY.Step =5;
                    chartStandardDay.AxisY.MinorStep = 1;
                    chartStandardDay.Series[0].AxisY.Title.Text = Torvono.Properties.Settings.Default.frmBG +" (mmol/L)";
                    chartStandardDay.Series[0].AxisY.LabelsFormat.Format = AxisFormat.Number;
                    chartStandardDay.Series[0].AxisY.LabelsFormat.Decimals = 1;
                }
                else
                {
                    chartStandardDay.AxisY.Max = 500;
                    chartStandardDay.AxisY.Min = 0;
                    chartStandardDay.AxisY.Step = 100;
                    chartStandardDay.AxisY.MinorStep = 20;
                    chartStandardDay.Series[0].AxisY.Title.Text = Torvono.Properties.Settings.Default.frmBG + " (mg/dL)";
                    chartStandardDay.Series[0].AxisY.LabelsFormat.Format = AxisFormat.Number;
                    chartStandardDay.Series[0].AxisY.LabelsFormat.Decimals = 0;
                }

                // The X axis spans only the first day, from midnight to 23:59:59. Every day's
                // readings are shifted onto that date below, so they overlay by time of day.
                chartStandardDay.AxisX.Max = new DateTime(dateStart.Year,dateStart.Month,dateStart.Day,23,59,59).ToOADate();
                chartStandardDay.AxisX.Min = new DateTime(dateStart.Year,dateStart.Month,dateStart.Day,0,0,0).ToOADate();
                chartStandardDay.AxisX.LabelsFormat.Format = AxisFormat.Time;
                chartStandardDay.AxisX.LabelsFormat.CustomFormat = "HH:mm";

          
                for (int i = 0; i < 24; i++)
                {
                    // Turns the hourly sums into a per-day mean: 14 u in slot 8 over 7 days gives
                    // 2 u. The guard avoids dividing by a zero or negative count.
                    if(iDayCnt>0) maInsulin[i] = maInsulin[i] / iDayCnt;
                }

                
                
                for (int i = 0; i < iDayCnt+1; i++)
                {
                    // Indexes below the day count are days; the last index is the insulin series.
                    if (i < iDayCnt)
                    {
                        GlucoseDailyMaster gdm = (GlucoseDailyMaster)alDaily[i];
                        ArrayList alStandard = gdm.getGlucoseList();

                        // Days without readings leave their series empty and unstyled.
                        if (alStandard.Count > 0)
                        {
                            int cnt = 0;

                            if (isShowLine) this.chartStandardDay.Series[i].Gallery = Gallery.Lines;
                            else this.chartStandardDay.Series[i].Gallery = Gallery.Scatter;
                            this.chartStandardDay.Series[i].Line.Width = 2;
                            this.chartStandardDay.Series[i].MarkerSize = 2;
                            this.chartStandardDay.Series[i].MarkerShape = MarkerShape.Rect;
                            this.chartStandardDay.Series[i].Pane = chartStandardDay.Panes[0];
                            // The series is named by the date of that day's first reading.
                            this.chartStandardDay.Series[i].Text = ((HistoryRecord)alStandard[0]).getRecordDate().ToString("MM-dd");
                            foreach (HistoryRecord data in alStandard)
                            {
                                double adjustTime = 0;

                                adjustTime = data.getRecordDate().AddDays(-i).ToOADate();
                                DateTime dtTemp = data.getRecordDate();
                                DateTime dtTemp1 = dtTemp.AddDays(-i);

                                adjustTime = adjustTime - new DateTime(dtTemp1.Year,dtTemp1.Month,dtTemp1.Day,0,0,0).ToOADate();

                                // Day i is shifted back i days onto dateStart's date. With a start
                                // on the 1st, a reading on the 3rd at 08:30 is day 2 and is
                                // plotted at the 1st 08:30.
                                this.chartStandardDay.Data.X[i, cnt] = data.getRecordDate().AddDays(-i).ToOADate();
                                this.chartStandardDay.Data.Y[i, cnt] = data.getRecordValue();
                                cnt++;
                            }
                        }

                    }

                    else //시간대별 인슐린 평균
                    {

                        for (int j = 0; j < 24; j++)
                        {
                            // The last series is filled only when the mean toggle is on; otherwise
                            // it stays empty.
                            if (this.isShowMean)
                            {
                                
                                DateTime dtT = new DateTime(dateStart.Year, dateStart.Month, dateStart.Day, 0, 0, 0);
                                this.chartStandardDay.Series[i].Text = Torvono.Properties.Settings.Default.frmInsulin + " (u)";
                                this.chartStandardDay.Series[i].Gallery = Gallery.Step;
                                // Drawn as a blue step line against the secondary axis, away from
                                // the glucose scale.
                                this.chartStandardDay.Series[i].AxisY = this.chartStandardDay.AxisY2;
                                this.chartStandardDay.Series[i].Line.Width = 2;
                                this.chartStandardDay.Series[i].MarkerShape = MarkerShape.None;
                                this.chartStandardDay.Series[i].Color = Color.Blue;
                                // 24 points, at dateStart's midnight plus j hours, each carrying
                                // the mean insulin for hour j.
                                this.chartStandardDay.Data.X[i, j] = dtT.AddHours(j).ToOADate();
                                this.chartStandardDay.Data.Y[i, j] = maInsulin[j];
                            }
                        }
                
                    }
                }

                // 차트 - Combination
                int iTemp = 0;
                // The combination chart's glucose series reuses the same converted records as the
                // glucose chart.
                foreach (HistoryRecord data in alTemp)
                {
                    this.chartCombination.Data.X[0, iTemp] = data.getRecordDate().ToOADate();
                    this.chartCombination.Data.Y[0, iTemp] = data.getRecordValue();
                    iTemp++;
                }
                }

            // Carbohydrate amounts are plotted as stored, with no unit conversion.
            carbohydratesTableAdapter.FillByPatientID(this.torvonoDataSet.Carbohydrates, this.mPatientID, dateStart, dateEnd);

            double dMin = 1000000; // 실행안한거 표시 위해.
            if (this.torvonoDataSet.Carbohydrates.Count > 0)
            {
                for (int i = 0; i < this.torvonoDataSet.Carbohydrates.Count; i++)
                {


                    HistoryRecord record = new HistoryRecord();

                    record.setRecordDate(this.torvonoDataSet.Carbohydrates[i].onDate);
                    record.setRecordValue(this.torvonoDataSet.Carbohydrates[i].amount);
                    this.alCarboList.Add(record);

                    // 최소값 찾기
                    if (this.torvonoDataSet.Carbohydrates[i].amount < dMin) dMin = this.torvonoDataSet.Carbohydrates[i].amount;

                }
                iStep = 0;
                foreach (HistoryRecord data in this.alCarboList)
                {
                    // Series 2 was placed in the lower pane by initChart.
                    this.chartCombination.Data.X[2, iStep] = data.getRecordDate().ToOADate();
                    this.chartCombination.Data.Y[2, iStep] = data.getRecordValue();
                    iStep++;
                }

              }
        }



        // 당일
        private void btnToday_Click(object sender, EventArgs e)
        {
            // Each assignment that changes a picker value also raises ValueChanged, which calls
            // Retrieve. A click can therefore refresh more than once before the explicit call.
            this.dateTimePickerFrom.Value = DateTime.Now;
            this.dateTimePickerTo.Value = DateTime.Now;
            Retrieve();

        }


        // 2주일전
        private void btnWeek2_Click(object sender, EventArgs e)
        {
            // From 14 days before now to now; after widening to whole days that covers 15 calendar
            // days.
            this.dateTimePickerFrom.Value = DateTime.Now.AddDays(-14);
            this.dateTimePickerTo.Value = DateTime.Now;
            Retrieve();

        }
        // 3주일전
        private void btnWeek3_Click(object sender, EventArgs e)
        {
            // From 21 days before now to now, which covers 22 calendar days after widening.
            this.dateTimePickerFrom.Value = DateTime.Now.AddDays(-21);
            this.dateTimePickerTo.Value = DateTime.Now;
            Retrieve();
        }

        //1개월전～
        private void btnMonth1_Click(object sender, EventArgs e)
        {

            // AddMonths keeps the day of month but clamps it to the month's length, so 31 March
            // becomes the last day of February.
            this.dateTimePickerFrom.Value = DateTime.Now.AddMonths(-1);
            this.dateTimePickerTo.Value = DateTime.Now;
            Retrieve();

        }

        // 3개월전
        private void btnMonth3_Click(object sender, EventArgs e)
        {
            // Three months back from now, clamped the same way as the one-month range.
            dateTimePickerFrom.Value = DateTime.Now.AddMonths(-3);
            dateTimePickerTo.Value = DateTime.Now;
            Retrieve();
        }

      
        //날짜+
        private void btnDayPlus_Click(object sender, EventArgs e)
        {
            // Moves To one day forward and collapses From onto it, so the view becomes that single
            // day: From the 1st and To the 5th becomes the 6th alone.
            this.dateTimePickerTo.Value = this.dateTimePickerTo.Value.AddDays(1);
            this.dateTimePickerFrom.Value = this.dateTimePickerTo.Value;
            Retrieve();
          
        }
        //날짜-
        private void btnDayMinus_Click(object sender, EventArgs e)
        {
            // Moves From one day back and collapses To onto it, so From the 1st and To the 5th
            // becomes the day before the 1st alone.
            this.dateTimePickerFrom.Value = this.dateTimePickerFrom.Value.AddDays(-1);
            this.dateTimePickerTo.Value = this.dateTimePickerFrom.Value;
            Retrieve();
        }

    

        // 最近1週間
        private void btnWeek1_Click(object sender, EventArgs e)
        {
            // Resets the week count so the week buttons step from one week again.
            mWeekCnt=1;
            this.btnWeek1.Text = Torvono.Properties.Settings.Default.frmLatest + " 1 "+Torvono.Properties.Settings.Default.frmWeek;
            // After the +1 the start is six days back, so together with today the range spans 7
            // calendar days.
            dateTimePickerFrom.Value = DateTime.Now.AddDays(-7);
            dateTimePickerFrom.Value = dateTimePickerFrom.Value.AddDays(1);
            dateTimePickerTo.Value = DateTime.Now;
            Retrieve();
        }

        // 週－
        private void btnWeekMinus_Click(object sender, EventArgs e)
        {
            // Each press widens the range by one week. A count of 3 gives From 20 days ago, 21
            // calendar days in all; no upper bound is applied here.
            mWeekCnt++;
            this.btnWeek1.Text = Torvono.Properties.Settings.Default.frmLatest +" "+mWeekCnt+" "+ Torvono.Properties.Settings.Default.frmWeek;

            dateTimePickerFrom.Value = DateTime.Now.AddDays(-7 * mWeekCnt);
            dateTimePickerFrom.Value = dateTimePickerFrom.Value.AddDays(1);
            dateTimePickerTo.Value = DateTime.Now;
            Retrieve();
        }
        // 週＋
        private void btnWeekPlus_Click(object sender, EventArgs e)
        {
            // Stops at one week; at a count of 1 the click does nothing.
            if (mWeekCnt > 1) {
                mWeekCnt--;
                this.btnWeek1.Text = Torvono.Properties.Settings.Default.frmLatest +" "+mWeekCnt+ " "+ Torvono.Properties.Settings.Default.frmWeek;
                dateTimePickerFrom.Value = DateTime.Now.AddDays(-7 * mWeekCnt);
                dateTimePickerFrom.Value = dateTimePickerFrom.Value.AddDays(1);
                dateTimePickerTo.Value = DateTime.Now;
                Retrieve();
            }
        }

        private void btnLine_Click(object sender, EventArgs e)
        {
            // Retrieve is needed because initChart and Retrieve read the flag when styling the
            // series.
            this.isShowLine = !this.isShowLine;
            if (isShowLine) this.btnLine.Text = Torvono.Properties.Settings.Default.frmHideLine;
            else this.btnLine.Text = Torvono.Properties.Settings.Default.frmShowLine;
            Retrieve();
        }

        private void btnShowMean_Click(object sender, EventArgs e)
        {
            // The mean series is only filled during Retrieve, so the toggle re-runs it.
            this.isShowMean = !this.isShowMean;
            if (isShowMean) this.btnShowMean.Text = Torvono.Properties.Settings.Default.frmHideMeanValue;
            else this.btnShowMean.Text = Torvono.Properties.Settings.Default.frmShowMeanValue;
            this.Retrieve();
        }

        private void btnShowBolus_Click(object sender, EventArgs e)
        {
          
            // initChart applies the flag to the bolus series visibility, so the toggle re-runs
            // Retrieve.
            this.isShowInsulin = !this.isShowInsulin;
            
            if (isShowInsulin) this.btnShowBolus.Text = Torvono.Properties.Settings.Default.frmHideBolus;
            else this.btnShowBolus.Text = Torvono.Properties.Settings.Default.frmShowBolus;
            this.Retrieve();
        }
        /// <summary>
        /// Runs on every repaint of the glucose tab and shows only the line toggle. Each tab's
        /// Paint handler sets the three toggle buttons for its own chart.
        /// </summary>
        private void tabPage1_Paint(object sender, PaintEventArgs e)
        {
            this.btnLine.Visible = true;
            this.btnShowBolus.Visible = false;
            this.btnShowMean.Visible = false;
        }

        /// <summary>
        /// Standard-day tab: line and mean toggles.
        /// </summary>
        private void tabPage2_Paint(object sender, PaintEventArgs e)
        {
            this.btnLine.Visible = true;
            this.btnShowBolus.Visible = false;
            this.btnShowMean.Visible = true;
        }


        /// <summary>
        /// Combination tab: line and bolus toggles.
        /// </summary>
        private void tabPage3_Paint(object sender, PaintEventArgs e)
        {
            this.btnLine.Visible = true;
            this.btnShowBolus.Visible = true;
            this.btnShowMean.Visible = false;
        }


        /// <summary>
        /// Pie tab: none of the toggles apply.
        /// </summary>
        private void tabPage4_Paint(object sender, PaintEventArgs e)
        {
            this.btnLine.Visible = false;
            this.btnShowBolus.Visible = false;
            this.btnShowMean.Visible = false;
        }

        private void BloodGlocose_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This cast assumes the form is an MDI child of TorvonoMain. The chosen range is
            // handed back to the parent when the form closes.
            TorvonoMain dbMain = (TorvonoMain)this.MdiParent;
            // These values include the pickers' time of day, not the widened midnight-to-23:59:59
            // range that Retrieve uses.
            dbMain.dtStart = this.dateTimePickerFrom.Value;
            dbMain.dtEnd = this.dateTimePickerTo.Value;
        }



        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both date pickers are wired to this handler, so any change to From or To, by the user or
        /// by code, re-runs Retrieve.
        /// </summary>
        private void dateTimePickerFrom_ValueChanged(object sender, EventArgs e)
        {
            this.Retrieve();
        }


        /// <summary>
        /// Save persists every changed user setting, including the glucose unit and limits written
        /// in Load.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            Torvono.Properties.Settings.Default.GraphToolBar = checkBox1.Checked;
            Torvono.Properties.Settings.Default.Save();
            Exec_Graph_Tool_Bar_Show(checkBox1.Checked);            
            
        }
        /// <summary>
        /// Applies one visibility state to the toolbars of all four charts.
        /// </summary>
        private void Exec_Graph_Tool_Bar_Show(bool bShow)
        {
            this.chartCombination.ToolBar.Visible = bShow;
            this.chartGlucose.ToolBar.Visible = bShow;
            this.chartPieGlucose.ToolBar.Visible = bShow;
            this.chartStandardDay.ToolBar.Visible = bShow;
        }
    }
    
    
}
