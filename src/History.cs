/*
 * Shows one patient's pump history in a tabbed form and computes per-meal statistics over the
 * records held in the form's lists. On load, every visible caption and grid header is taken from
 * the localized strings in Settings, the glucose unit suffix is appended, and then Retrieve is
 * called; the Retrieve button calls it again. Each statistic method (average, max, min, sum,
 * count) picks the glucose, carbohydrate or bolus list by a source code. It keeps only records
 * whose hour falls in the requested meal period, via valid. The statistics read whatever the lists
 * hold when they are called, so they reflect the most recent contents.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Torvono.Properties;
using System.Net.Json;
using MySql.Data.MySqlClient;
using Torvono.Record;
using System.Drawing.Printing;
using System.Drawing.Text;

namespace Torvono
{
    public partial class History :Form
    {
        #region Variable
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Record lists that the statistic methods read from; their foreach loops cast each element
        /// to HistoryRecord, so an element of any other type throws InvalidCastException during
        /// enumeration. Only the glucose, carbo and bolus lists are read by the methods below.
        /// </summary>
        private ArrayList alGlucoseList = new ArrayList();
        private ArrayList alCarboList = new ArrayList();
        private ArrayList alBolusList = new ArrayList();
        private ArrayList alBasalList = new ArrayList();
        private ArrayList alSuspendList = new ArrayList();
        private ArrayList alRefillList = new ArrayList();

        private ArrayList alGlucoseListLog = new ArrayList();
        private ArrayList alCarboListLog = new ArrayList();
        private ArrayList alBolusListLog = new ArrayList();

        private int mWeekCnt = 1;

        /// <summary>
        /// Patient identity, set only by the three-argument constructor; the parameterless one
        /// leaves empty strings and 0, so the title label then reads " -  () ".
        /// </summary>
        private string mDeviceNo = "";
        private string mUserName = "";
        private int mPatientID;
        #endregion
        #region Constructor
        public History()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent runs first so the controls exist, then the identity is stored;
        /// History_Load reads these fields, so they must be set before the form is shown.
        /// </summary>
        public History(int patientID, string deviceNo, string username)
        {
            InitializeComponent();
            mDeviceNo = deviceNo;
            mUserName = username;
            mPatientID = patientID;
        }
        #endregion
        #region Event
        private void toolStripEnd_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Labels every control from Settings before calling Retrieve, so headers are in place
        /// before any data is shown. Tab pages and grid columns are addressed by index, so
        /// reordering them in the designer attaches captions to the wrong page or column.
        /// </summary>
        private void History_Load(object sender, EventArgs e)
        {
            btnPrint.Text = Torvono.Properties.Settings.Default.Print;
            btnExcelExport.Text = Torvono.Properties.Settings.Default.ExcelExport;
            // Fills the Refills table of the typed dataset through its table adapter before any
            // other setup.
            refillsTableAdapter.Fill(this.torvonoDataSet.Refills);

            toolStripLabel1.Text = Torvono.Properties.Settings.Default.mnuHistory;

            toolStripEnd.Text = Torvono.Properties.Settings.Default.frmEnd;

            tabControl1.TabPages[0].Text = Torvono.Properties.Settings.Default.frmAlarms; 
            tabControl1.TabPages[1].Text = Torvono.Properties.Settings.Default.frmBloodGlucose; 
            tabControl1.TabPages[2].Text = Torvono.Properties.Settings.Default.frmBolus; 
            tabControl1.TabPages[3].Text = Torvono.Properties.Settings.Default.frmBasal;
            tabControl1.TabPages[4].Text = Torvono.Properties.Settings.Default.frmCarbohydrate;
            tabControl1.TabPages[5].Text = Torvono.Properties.Settings.Default.frmDailyTotal;
            tabControl1.TabPages[6].Text = Torvono.Properties.Settings.Default.frmSuspended;
            tabControl1.TabPages[7].Text = Torvono.Properties.Settings.Default.frmDailyOverview;
            tabControl1.TabPages[8].Text = Torvono.Properties.Settings.Default.frmRefill;
            tabControl1.TabPages[9].Text = Torvono.Properties.Settings.Default.frmLogBook;

            btnRetrive.Text = Torvono.Properties.Settings.Default.frmRetrieve;
            // The week count in this caption is the literal " 1 ", built as latest + " 1 " + week.
            btnWeek.Text = Torvono.Properties.Settings.Default.frmLatest + " 1 " + Torvono.Properties.Settings.Default.frmWeek;
            grpOrderBy.Text = Torvono.Properties.Settings.Default.frmOrderBy;
            radioDateTime.Text = Torvono.Properties.Settings.Default.frmDateTime;
            radioDateTimeDesc.Text = Torvono.Properties.Settings.Default.frmDateTimeDesc;
            grpAlarmType.Text = Torvono.Properties.Settings.Default.frmAlarmType;
            radioAll.Text = Torvono.Properties.Settings.Default.frmAll; 
            radioCheck.Text = Torvono.Properties.Settings.Default.frmCheck;
            radioOcclusion.Text = Torvono.Properties.Settings.Default.frmOcclusion;
            radioLowBattery.Text = Torvono.Properties.Settings.Default.frmLowBattery;
            radioShutdown.Text = Torvono.Properties.Settings.Default.frmShutdown;

            dataGridViewAlarm.Columns[0].HeaderText = Torvono.Properties.Settings.Default.frmDateTime;
            dataGridViewAlarm.Columns[5].HeaderText = Torvono.Properties.Settings.Default.frmAlarmType;
            dataGridViewAlarm.Columns[6].HeaderText = Torvono.Properties.Settings.Default.frmRemained;

            dataGridViewBG.Columns[0].HeaderText = Torvono.Properties.Settings.Default.frmDateTime;
            dataGridViewBG.Columns[1].HeaderText = Torvono.Properties.Settings.Default.frmValue;

            dataGridViewRefill.Columns[0].HeaderText = Torvono.Properties.Settings.Default.frmDateTime;
            dataGridViewRefill.Columns[1].HeaderText = Torvono.Properties.Settings.Default.frmValue;

            dataGridViewBolus.Columns[0].HeaderText = Torvono.Properties.Settings.Default.frmDateTime;
            dataGridViewBolus.Columns[1].HeaderText = Torvono.Properties.Settings.Default.frmType;
            dataGridViewBolus.Columns[2].HeaderText = Torvono.Properties.Settings.Default.frmDuration;
            dataGridViewBolus.Columns[3].HeaderText = Torvono.Properties.Settings.Default.frmBolus;
           
            dataGridViewBasal.Columns[0].HeaderText = Torvono.Properties.Settings.Default.frmDateTime;
            dataGridViewBasal.Columns[1].HeaderText = Torvono.Properties.Settings.Default.frmValue;
            
            dataGridViewCarbo.Columns[0].HeaderText = Torvono.Properties.Settings.Default.frmDateTime;
            dataGridViewCarbo.Columns[1].HeaderText = Torvono.Properties.Settings.Default.frmCarbo + "(g)";

            // Columns are date, basal units, bolus units and total, one row per date.
            dataGridView3.Columns[0].HeaderText = Torvono.Properties.Settings.Default.frmDate;
            dataGridView3.Columns[1].HeaderText = Torvono.Properties.Settings.Default.frmBasal + "(u)";
            dataGridView3.Columns[2].HeaderText = Torvono.Properties.Settings.Default.frmBolus + "(u)";
            dataGridView3.Columns[3].HeaderText = Torvono.Properties.Settings.Default.frmTotal;

            dataGridView4.Columns[0].HeaderText = Torvono.Properties.Settings.Default.frmDateTime;
            dataGridView4.Columns[1].HeaderText = Torvono.Properties.Settings.Default.frmSuspended;

            dataGridViewDailyOverview.Columns[0].HeaderText = Torvono.Properties.Settings.Default.frmDate;
            dataGridViewDailyOverview.Columns[1].HeaderText = Torvono.Properties.Settings.Default.frmAvgBG;
            dataGridViewDailyOverview.Columns[2].HeaderText = Torvono.Properties.Settings.Default.frmStdBG;
            dataGridViewDailyOverview.Columns[3].HeaderText = Torvono.Properties.Settings.Default.frmMinBG;
            dataGridViewDailyOverview.Columns[4].HeaderText = Torvono.Properties.Settings.Default.frmMaxBG;
            dataGridViewDailyOverview.Columns[5].HeaderText = Torvono.Properties.Settings.Default.frmReading;
            dataGridViewDailyOverview.Columns[6].HeaderText = Torvono.Properties.Settings.Default.frmNormalBG;
            dataGridViewDailyOverview.Columns[7].HeaderText = Torvono.Properties.Settings.Default.frmTDD;
            dataGridViewDailyOverview.Columns[8].HeaderText = Torvono.Properties.Settings.Default.frmBolus;
            dataGridViewDailyOverview.Columns[9].HeaderText = Torvono.Properties.Settings.Default.frmBolusCalculation;
            dataGridViewDailyOverview.Columns[10].HeaderText = Torvono.Properties.Settings.Default.frmBasal + "(u)";
            dataGridViewDailyOverview.Columns[11].HeaderText = Torvono.Properties.Settings.Default.frmCarbo + "(g)";
            dataGridViewDailyOverview.Columns[12].HeaderText = Torvono.Properties.Settings.Default.frmCarboCounting;

            lblNight.Text = Torvono.Properties.Settings.Default.frmNight;
            lblBreakfast.Text = Torvono.Properties.Settings.Default.frmBreakfast;
            lblLunch.Text = Torvono.Properties.Settings.Default.frmLunch;
            lblDinner.Text = Torvono.Properties.Settings.Default.frmDinner;
            lblEvening.Text = Torvono.Properties.Settings.Default.frmEvening; 

            // Sixteen columns: the date, then five BG/Carbo/Bolus triples (columns 1–3, 4–6, 7–9,
            // 10–12 and 13–15), one for each of the five period labels set just above.
            dataGridView5.Columns[0].HeaderText = Torvono.Properties.Settings.Default.frmDate;
            dataGridView5.Columns[1].HeaderText = Torvono.Properties.Settings.Default.frmBG;
            dataGridView5.Columns[2].HeaderText = Torvono.Properties.Settings.Default.frmCarbo;
            dataGridView5.Columns[3].HeaderText = Torvono.Properties.Settings.Default.frmBolus;
            dataGridView5.Columns[4].HeaderText = Torvono.Properties.Settings.Default.frmBG;
            dataGridView5.Columns[5].HeaderText = Torvono.Properties.Settings.Default.frmCarbo;
            dataGridView5.Columns[6].HeaderText = Torvono.Properties.Settings.Default.frmBolus;
            dataGridView5.Columns[7].HeaderText = Torvono.Properties.Settings.Default.frmBG;
            dataGridView5.Columns[8].HeaderText = Torvono.Properties.Settings.Default.frmCarbo;
            dataGridView5.Columns[9].HeaderText = Torvono.Properties.Settings.Default.frmBolus;
            dataGridView5.Columns[10].HeaderText = Torvono.Properties.Settings.Default.frmBG;
            dataGridView5.Columns[11].HeaderText = Torvono.Properties.Settings.Default.frmCarbo;
            dataGridView5.Columns[12].HeaderText = Torvono.Properties.Settings.Default.frmBolus;
            dataGridView5.Columns[13].HeaderText = Torvono.Properties.Settings.Default.frmBG;
            dataGridView5.Columns[14].HeaderText = Torvono.Properties.Settings.Default.frmCarbo;
            dataGridView5.Columns[15].HeaderText = Torvono.Properties.Settings.Default.frmBolus;  
          
            // Same triple layout as dataGridView5, but column 0 names the statistic instead of a
            // date.
            dataGridView6.Columns[0].HeaderText = Torvono.Properties.Settings.Default.frmStatistics;
            dataGridView6.Columns[1].HeaderText = Torvono.Properties.Settings.Default.frmBG;
            dataGridView6.Columns[2].HeaderText = Torvono.Properties.Settings.Default.frmCarbo;
            dataGridView6.Columns[3].HeaderText = Torvono.Properties.Settings.Default.frmBolus;
            dataGridView6.Columns[4].HeaderText = Torvono.Properties.Settings.Default.frmBG;
            dataGridView6.Columns[5].HeaderText = Torvono.Properties.Settings.Default.frmCarbo;
            dataGridView6.Columns[6].HeaderText = Torvono.Properties.Settings.Default.frmBolus;
            dataGridView6.Columns[7].HeaderText = Torvono.Properties.Settings.Default.frmBG;
            dataGridView6.Columns[8].HeaderText = Torvono.Properties.Settings.Default.frmCarbo;
            dataGridView6.Columns[9].HeaderText = Torvono.Properties.Settings.Default.frmBolus;
            dataGridView6.Columns[10].HeaderText = Torvono.Properties.Settings.Default.frmBG;
            dataGridView6.Columns[11].HeaderText = Torvono.Properties.Settings.Default.frmCarbo;
            dataGridView6.Columns[12].HeaderText = Torvono.Properties.Settings.Default.frmBolus;
            dataGridView6.Columns[13].HeaderText = Torvono.Properties.Settings.Default.frmBG;
            dataGridView6.Columns[14].HeaderText = Torvono.Properties.Settings.Default.frmCarbo;
            dataGridView6.Columns[15].HeaderText = Torvono.Properties.Settings.Default.frmBolus;  
              
            // Caption format is " - name (device) ", e.g. " - Anna (12345) ".
            toolStripLabel2.Text = " - " + mUserName + " (" + mDeviceNo + ") ";

            // This must run after the BG header was assigned above, because the unit is appended
            // with += and an earlier reassignment would drop it. Only the mmol/L branch sets a
            // cell format, so a value of 7.04 shows as "7.0"; mg/dL values keep the grid's default
            // formatting.
            if (Torvono.Properties.Settings.Default.glucoseUnit == (byte)GlucoseUnit.MmolUnit)
            {
                dataGridViewBG.Columns[1].HeaderText += " (mmol/L)";
                dataGridViewBG.Columns[1].DefaultCellStyle.Format = "##0.0";
                label20.Text = Torvono.Properties.Settings.Default.frmBG + " (mmol/L)";
            }
            else {
                dataGridViewBG.Columns[1].HeaderText += " (mg/dL)";
                label20.Text = Torvono.Properties.Settings.Default.frmBG + " (mg/dL)";
            }

            // Runs last, after every caption and header is set.
            Retrieve();
        }
        
        private void btnRetrive_Click(object sender, EventArgs e)
        {
            Retrieve();
        }
        #endregion

        #region ETC method
        #region getLabel
        /// <summary>
        /// Converts a 0–23 hour to a 12-hour label by subtracting 12 above noon. 9 gives "9:00 AM",
        /// 12 gives "12:00 PM", 15 gives "3:00 PM". 0 gives "0:00 AM", because "{0:#0}" prints at
        /// least one digit and midnight is not mapped to 12. Inputs above 23 still subtract 12, so
        /// 25 gives "13:00 PM".
        /// </summary>
        private string getLabel(int time)
        {
            string lable = "";
            if (time < 12)
                lable = string.Format("{0:#0}", time) + ":00 AM";
            else
            {
                if (time == 12)
                    lable = "12:00 PM";
                else
                    lable = string.Format("{0:#0}", time - 12) + ":00 PM";
            }
            return lable;
        }

        /// <summary>
        /// Same conversion as getLabel, but static, so it can be called without a form instance.
        /// </summary>
        private static string static_getLabel(int time)
        {
            string lable = "";
            if (time < 12)
                lable = string.Format("{0:#0}", time) + ":00 AM";
            else
            {
                if (time == 12)
                    lable = "12:00 PM";
                else
                    lable = string.Format("{0:#0}", time - 12) + ":00 PM";
            }
            return lable;
        }
        #endregion

        #region valid
        /// <summary>
        /// Buckets a record by the hour of its date into one meal period, using the hour limits
        /// from Settings as half-open ranges. Dawn is hour &lt; timeDawn and Evening is hour &gt;=
        /// timeDinner, so with ordered limits every hour falls into exactly one period. With limits
        /// 6, 10, 14 and 19, a 10:30 reading has hour 10 and counts as Lunch, not Breakfast. If the
        /// limits are not in ascending order, a middle range is empty and its records go uncounted.
        /// An unknown meal matches nothing.
        /// </summary>
        private bool valid(HistoryRecord record, byte meal)
        {
            // Only the hour is used, so minutes are ignored and records from different days are
            // pooled into the same period.
            int hour = record.getRecordDate().Hour;
            bool isTime = false;

            switch (meal)
            {
                case (byte)Meals.Dawn:
                    if (hour < Torvono.Properties.Settings.Default.timeDawn)
                        isTime = true;
                    break;
                case (byte)Meals.Breakfast:
                    if (hour >= Torvono.Properties.Settings.Default.timeDawn && hour < Torvono.Properties.Settings.Default.timeBreakfast)
                        isTime = true;
                    break;
                case (byte)Meals.Lunch:
                    if (hour >= Torvono.Properties.Settings.Default.timeBreakfast && hour < Torvono.Properties.Settings.Default.timeLunch)
                        isTime = true;
                    break;
                case (byte)Meals.Dinner:
                    if (hour >= Torvono.Properties.Settings.Default.timeLunch && hour < Torvono.Properties.Settings.Default.timeDinner)
                        isTime = true;
                    break;
                case (byte)Meals.Evening:
                    if (hour >= Torvono.Properties.Settings.Default.timeDinner)
                        isTime = true;
                    break;
            }
            return isTime;
        }
        #endregion
        #region getAvg
        /// <summary>
        /// Makes two passes through the same list and filter, getCount then getSum, so both see the
        /// same records. BG readings 100, 120 and 140 in the breakfast period give 360 / 3 = 120.
        /// With no matching records it returns 0 rather than dividing by zero, so "no data" and an
        /// average of 0 look the same to the caller.
        /// </summary>
        public double getAvg(byte source, byte meal)
        {
            int count = getCount(source, meal);
            double sum = getSum(source, meal);

            if (count == 0) return 0.0f;
            sum = sum / count;
            return sum;
        }
        #endregion
        #region getMax
        /// <summary>
        /// Seeded at 0 rather than with the first match, so an empty period returns 0. If every
        /// matching value is negative, the result is also 0.
        /// </summary>
        public double getMax(byte source, byte meal)
        {
            double max = 0.0f;
            ArrayList list = new ArrayList();

            // Any source other than BG or Carbo falls through to the bolus list. An unexpected
            // code therefore reads bolus data instead of failing.
            if ((Param)source == Param.BG)
                list = alGlucoseList;
            else if ((Param)source == Param.Carbo)
                list = alCarboList;
            else
                list = alBolusList;

            foreach (HistoryRecord record in list)
            {
                if (valid(record, meal) == true)
                {
                    // A strict comparison keeps the first of equal maxima; only the value is
                    // returned, so ties do not change the result.
                    if (max < record.getRecordValue())
                    {
                        max = record.getRecordValue();
                    }
                }
                    
            }
            return max;
        }
        #endregion
        #region getMin
        /// <summary>
        /// Uses the same source selection as getMax. The cnt counter seeds min with the first
        /// matching value, so the result is not stuck at the initial 0. Values 140, 95 and 120 give
        /// 95. A period with no matches returns 0.
        /// </summary>
        public double getMin(byte source, byte meal)
        {
            double min = 0.0f;
            ArrayList list = new ArrayList();
            int cnt = 0;

            if ((Param)source == Param.BG)
                list = alGlucoseList;
            else if ((Param)source == Param.Carbo)
                list = alCarboList;
            else
                list = alBolusList;

            foreach (HistoryRecord record in list )
            {
                if (valid(record, meal) == true)
                {
                    // The first match must seed min; comparing against the initial 0 would never
                    // lower it for positive values.
                    if (cnt == 0)
                    {
                        min = record.getRecordValue();
                    }
                    else
                    {
                        if (min > record.getRecordValue())
                        {
                            min = record.getRecordValue();
                        }
                    }
                    cnt++;
                }
                    
            }
            return min;
        }
        #endregion
        #region getSum
        /// <summary>
        /// Totals the values of records in the meal period, selecting the list the same way as
        /// getMax. Values 2.5 and 3.0 units give 5.5. An empty period returns 0.
        /// </summary>
        public double getSum(byte source, byte meal)
        {
            double sum = 0.0f;
            ArrayList list = new ArrayList();

            if ((Param)source == Param.BG)
                list = alGlucoseList;
            else if ((Param)source == Param.Carbo)
                list = alCarboList;
            else
                list = alBolusList;

            foreach (HistoryRecord record in list)
            {
                if (valid(record, meal) == true)
                {
                    sum += record.getRecordValue();
                }
            }
            return sum;
        }
        #endregion
        #region getCount
        /// <summary>
        /// Counts records in the meal period, selecting the list the same way as getMax. valid
        /// reads the hour limits from Settings on each call, so a limit changed between getCount
        /// and getSum in getAvg would divide a sum and a count taken over different ranges.
        /// </summary>
        public int getCount(byte source, byte meal)
        {
            int count = 0;
            ArrayList list = new ArrayList();

            if ((Param)source == Param.BG)
                list = alGlucoseList;
            else if ((Param)source == Param.Carbo)
                list = alCarboList;
            else
                list = alBolusList;

            foreach (HistoryRecord record in list)
            {
                if (valid(record, meal) == true) 
                {
                    count++;
                }
            }
            return count;
        }
        #endregion
        #endregion
    }
}
