/*
 * Handles alarm-type filters, saving the date range on close, and printing for the History form.
 * Each alarm radio button reloads the Alarms table for the current patient with a whole-day date
 * range and a fixed type string, then calls Exec_Lang_Resource_Alarm. The Print button picks a
 * per-tab method from the selected tab index. That method copies the tab's grid rows into a new
 * dsHistory table, binds the dataset to a Crystal report, replaces named header text objects with
 * strings from Settings, and shows the report modally in History_Print.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Net.Json;
using System.Data.SqlServerCe;
using CrystalDecisions.CrystalReports.Engine;
using Torvono.HistoryPrinter;

namespace Torvono
{
    public partial class History : Form
    {
        /// <summary>
        /// Reloads the alarm grid data with only "Occlusion" alarms for the patient in mPatientID,
        /// within the range set by the two date pickers.
        /// </summary>
        private void radioOcclusion_Click(object sender, EventArgs e)
        {
            DateTime dateTo = dateTimePickerTo.Value;
            DateTime dateFrom = dateTimePickerFrom.Value;

            // The time of day on both pickers is discarded. The start becomes midnight of the From
            // day and the end becomes 23:59:59 of the To day. For example, From at 14:30 and To at
            // 09:15 give 00:00:00 to 23:59:59, so both end days are covered in full.
            DateTime dDateFr = new DateTime(dateFrom.Year, dateFrom.Month, dateFrom.Day, 0, 0, 0);
            DateTime dDateTo = new DateTime(dateTo.Year, dateTo.Month, dateTo.Day, 23, 59, 59);

            // The type literal is passed as the filter value, so it has to match the alarm type
            // text used by FillByAlarm's query exactly.
            alarmsTableAdapter.FillByAlarm(this.torvonoDataSet.Alarms, mPatientID, dDateFr, dDateTo, "Occlusion");

            // Called only after the Alarms table has been refilled, so it works on the newly
            // loaded rows.
            Exec_Lang_Resource_Alarm();
        }

        /// <summary>
        /// Same steps as radioOcclusion_Click, but the filter is the "Low Battery" alarm type.
        /// </summary>
        private void radioLowBattery_Click(object sender, EventArgs e)
        {
            DateTime dateTo = dateTimePickerTo.Value;
            DateTime dateFrom = dateTimePickerFrom.Value;

            DateTime dDateFr = new DateTime(dateFrom.Year, dateFrom.Month, dateFrom.Day, 0, 0, 0);
            DateTime dDateTo = new DateTime(dateTo.Year, dateTo.Month, dateTo.Day, 23, 59, 59);

            alarmsTableAdapter.FillByAlarm(this.torvonoDataSet.Alarms, mPatientID, dDateFr, dDateTo, "Low Battery");

            Exec_Lang_Resource_Alarm();
        }

        /// <summary>
        /// Same steps as radioOcclusion_Click, but the filter is the "Shutdown" alarm type.
        /// </summary>
        private void radioShutdown_Click(object sender, EventArgs e)
        {
            DateTime dateTo = dateTimePickerTo.Value;
            DateTime dateFrom = dateTimePickerFrom.Value;

            DateTime dDateFr = new DateTime(dateFrom.Year, dateFrom.Month, dateFrom.Day, 0, 0, 0);
            DateTime dDateTo = new DateTime(dateTo.Year, dateTo.Month, dateTo.Day, 23, 59, 59);

            alarmsTableAdapter.FillByAlarm(this.torvonoDataSet.Alarms, mPatientID, dDateFr, dDateTo, "Shutdown");

            Exec_Lang_Resource_Alarm();
        }

        private void History_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The cast only succeeds when this form is shown as an MDI child of TorvonoMain. A
            // null parent or any other parent throws here, and the dates are not saved.
            TorvonoMain frmMain = (TorvonoMain)MdiParent;

            // Copies the raw picker values, time of day included, into the parent form. The
            // whole-day trimming used by the alarm filters is not applied here.
            frmMain.dtStart = dateTimePickerFrom.Value;
            frmMain.dtEnd = dateTimePickerTo.Value;
        }

        /// <summary>
        /// Every change to the From picker starts a full Retrieve. Only the From picker's event is
        /// wired to a handler in this file.
        /// </summary>
        private void dateTimePickerFrom_ValueChanged(object sender, EventArgs e)
        {
            Retrieve();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Tab positions 0 to 9 map one-to-one onto the Exec_Print_TabIndex_NN methods. Any
            // other index, such as -1 when no tab is selected, matches no case and prints nothing.
            // Reordering the tabs changes which report is printed.
            switch (tabControl1.SelectedIndex)
            {
                case 0:
                    Exec_Print_TabIndex_00();
                    break;
                case 1:
                    Exec_Print_TabIndex_01();
                    break;
                case 2:
                    Exec_Print_TabIndex_02();
                    break;
                case 3:
                    Exec_Print_TabIndex_03();
                    break;
                case 4:
                    Exec_Print_TabIndex_04();
                    break;
                case 5:
                    Exec_Print_TabIndex_05();
                    break;
                case 6:
                    Exec_Print_TabIndex_06();
                    break;
                case 7:
                    Exec_Print_TabIndex_07();
                    break;
                case 8:
                    Exec_Print_TabIndex_08();
                    break;
                case 9:
                    Exec_Print_TabIndex_09();
                    break;
            }
        }
        /// <summary>
        /// Prints the alarm grid. Each row's time, type and remaining amount are copied into the
        /// dtAlarms table, and the crAlarms report is shown.
        /// </summary>
        private void Exec_Print_TabIndex_00() 
        {
            DataGridView dg = dataGridViewAlarm;

            // An empty grid returns before any report or dialog is created.
            if (dg.Rows.Count <= 0) return;

            // A new dataset is built on each print, so rows from an earlier print never carry over
            // into this report.
            dsHistory ds = new dsHistory();
            DataTable dt = ds.Tables["dtAlarms"];

            for (int i = 0; i < dg.Rows.Count; i++) {

                DataRow dr = dt.NewRow();
                // Drops the last three characters of the cell's text. A 19-character value becomes
                // 16. A cell whose text is shorter than three characters makes Substring throw,
                // and a null cell Value throws on ToString.
                dr[dsHistory.History_Table_Column[(int)TABLE_ALARM.DATE_TIME]] = dg[(int)COLUMN_INDEX_ALARM.DATE_TIME, i].Value.ToString().Substring(0, dg[(int)COLUMN_INDEX_ALARM.DATE_TIME, i].Value.ToString().Length - 3);
                dr[dsHistory.History_Table_Column[(int)TABLE_ALARM.TYPE]] = dg[(int)COLUMN_INDEX_ALARM.TYPE, i].Value.ToString();
                // Parsed with the current culture and rounded to one decimal, so "12.36" prints as
                // "12.4". Text that is not numeric throws FormatException and stops the print.
                dr[dsHistory.History_Table_Column[(int)TABLE_ALARM.REMAINED]] = float.Parse(dg[(int)COLUMN_INDEX_ALARM.REMAINED, i].Value.ToString()).ToString("0.0");

                dt.Rows.Add(dr);
            }

            crAlarms rpt = new crAlarms();
            rpt.SetDataSource(ds);

            // Report text objects are found by their designer names. If the object is missing or
            // is not a TextObject, the as-cast yields null and the next line throws. Renaming
            // objects in the report means changing these strings too.
            TextObject txtTitle = rpt.ReportDefinition.ReportObjects["Text5"] as TextObject;
            txtTitle.Text = Torvono.Properties.Settings.Default.frmAlarms;

            TextObject txtTitleDatetime = rpt.ReportDefinition.ReportObjects["Text1"] as TextObject;
            txtTitleDatetime.Text = Torvono.Properties.Settings.Default.frmDateTime;

            TextObject txtTitleAlarmType = rpt.ReportDefinition.ReportObjects["Text2"] as TextObject;
            txtTitleAlarmType.Text = Torvono.Properties.Settings.Default.frmAlarmType;

            TextObject txtTitleRemained = rpt.ReportDefinition.ReportObjects["Text3"] as TextObject;
            txtTitleRemained.Text = Torvono.Properties.Settings.Default.frmRemained;

            // ShowDialog blocks until the preview window closes. The report is handed over through
            // the m_oReportSource field before the window is shown.
            History_Print frm = new History_Print();

            frm.m_oReportSource = rpt;
            frm.ShowDialog();
        }
        /// <summary>
        /// Prints the blood glucose grid. Both columns are copied as plain text with no trimming or
        /// number formatting, so they appear exactly as the grid shows them.
        /// </summary>
        private void Exec_Print_TabIndex_01() 
        {
            DataGridView dg = dataGridViewBG;

            // Returns early when the grid has no rows, so no blank report is shown.
            if (dg.Rows.Count <= 0) return;

            dsHistory ds = new dsHistory();
            DataTable dt = ds.Tables["dtBloodGlucose"];

            for (int i = 0; i < dg.Rows.Count; i++) {

                DataRow dr = dt.NewRow();
                dr[dsHistory.History_Table_Column[(int)TABLE_BLOOD_GLUCOSE.DATE_TIME]] = dg[(int)COLUMN_INDEX_BLOOD_GLUCOSE.DATE_TIME, i].Value.ToString();
                dr[dsHistory.History_Table_Column[(int)TABLE_BLOOD_GLUCOSE.VALUE]] = dg[(int)COLUMN_INDEX_BLOOD_GLUCOSE.VALUE, i].Value.ToString();

                dt.Rows.Add(dr);
            }

            crBloodGlucose rpt = new crBloodGlucose();
            rpt.SetDataSource(ds);

            TextObject txtTitle = rpt.ReportDefinition.ReportObjects["Text5"] as TextObject;
            txtTitle.Text = Torvono.Properties.Settings.Default.frmBloodGlucose;

            TextObject txtTitleDatetime = rpt.ReportDefinition.ReportObjects["Text1"] as TextObject;
            txtTitleDatetime.Text = Torvono.Properties.Settings.Default.frmDateTime;

            TextObject txtTitleValue = rpt.ReportDefinition.ReportObjects["Text2"] as TextObject;
            txtTitleValue.Text = Torvono.Properties.Settings.Default.frmValue;

            History_Print frm = new History_Print();

            frm.m_oReportSource = rpt;
            frm.ShowDialog();
        }
        /// <summary>
        /// Prints the bolus grid. The date/time loses its last three characters, type and command
        /// are copied as text, and delivery is reformatted to two decimals.
        /// </summary>
        private void Exec_Print_TabIndex_02() {

            DataGridView dg = dataGridViewBolus;

            if (dg.Rows.Count <= 0) return;

            dsHistory ds = new dsHistory();
            DataTable dt = ds.Tables["dtBolus"];

            for (int i = 0; i < dg.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dr[dsHistory.History_Table_Column[(int)TABLE_BOLUS.DATE_TIME]] = dg[(int)COLUMN_INDEX_BOLUS.DATE_TIME, i].Value.ToString().Substring(0, dg[(int)COLUMN_INDEX_BOLUS.DATE_TIME, i].Value.ToString().Length - 3);
                dr[dsHistory.History_Table_Column[(int)TABLE_BOLUS.TYPE]] = dg[(int)COLUMN_INDEX_BOLUS.TYPE, i].Value.ToString();
                dr[dsHistory.History_Table_Column[(int)TABLE_BOLUS.BOLUS_COMMAND]] = dg[(int)COLUMN_INDEX_BOLUS.BOLUS_COMMAND, i].Value.ToString();
                // Rounded to two decimals with the current culture, so "1.5" becomes "1.50".
                // Non-numeric text throws FormatException.
                dr[dsHistory.History_Table_Column[(int)TABLE_BOLUS.BOLUS_DELIVERY]] = float.Parse(dg[(int)COLUMN_INDEX_BOLUS.BOLUS_DELIVERY, i].Value.ToString()).ToString("0.00");

                dt.Rows.Add(dr);
            }

            crBolus rpt = new crBolus();
            rpt.SetDataSource(ds);

            // Only Text1, Text2 and Text3 are overwritten for this report. Any other header
            // object, including a title, keeps the text set in the report designer.
            TextObject txtTitleDatetime = rpt.ReportDefinition.ReportObjects["Text1"] as TextObject;
            txtTitleDatetime.Text = Torvono.Properties.Settings.Default.frmDateTime;

            TextObject txtTitleType = rpt.ReportDefinition.ReportObjects["Text2"] as TextObject;
            txtTitleType.Text = Torvono.Properties.Settings.Default.frmType;

            // Text3 gets the frmDuration string, not a delivery label.
            TextObject txtTitleDuration = rpt.ReportDefinition.ReportObjects["Text3"] as TextObject;
            txtTitleDuration.Text = Torvono.Properties.Settings.Default.frmDuration;

            History_Print frm = new History_Print();

            frm.m_oReportSource = rpt;
            frm.ShowDialog();
        }
        /// <summary>
        /// Prints the basal grid. The date/time loses its last three characters and the delivery
        /// amount is rounded to two decimals.
        /// </summary>
        private void Exec_Print_TabIndex_03() 
        {
            DataGridView dg = dataGridViewBasal;

            if (dg.Rows.Count <= 0) return;

            dsHistory ds = new dsHistory();
            DataTable dt = ds.Tables["dtBasal"];

            for (int i = 0; i < dg.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dr[dsHistory.History_Table_Column[(int)TABLE_BASAL.DATE_TIME]] = dg[(int)COLUMN_INDEX_BASAL.DATE_TIME, i].Value.ToString().Substring(0, dg[(int)COLUMN_INDEX_BASAL.DATE_TIME, i].Value.ToString().Length - 3);
                // Same float.Parse and "0.00" rounding as the bolus delivery column, so "0.125"
                // becomes "0.13" under standard rounding.
                dr[dsHistory.History_Table_Column[(int)TABLE_BASAL.DELIVERY]] = float.Parse(dg[(int)COLUMN_INDEX_BASAL.DELIVERY, i].Value.ToString()).ToString("0.00");

                dt.Rows.Add(dr);
            }

            crBasal rpt = new crBasal();
            rpt.SetDataSource(ds);

            TextObject txtTitle = rpt.ReportDefinition.ReportObjects["Text5"] as TextObject;
            txtTitle.Text = Torvono.Properties.Settings.Default.frmBasal;

            TextObject txtTitleDatetime = rpt.ReportDefinition.ReportObjects["Text1"] as TextObject;
            txtTitleDatetime.Text = Torvono.Properties.Settings.Default.frmDateTime;

            TextObject txtTitleValue = rpt.ReportDefinition.ReportObjects["Text2"] as TextObject;
            txtTitleValue.Text = Torvono.Properties.Settings.Default.frmValue;
            
            History_Print frm = new History_Print();

            frm.m_oReportSource = rpt;
            frm.ShowDialog();
        }
        /// <summary>
        /// Prints the carbohydrate grid. The date/time loses its last three characters and the
        /// amount is copied as text.
        /// </summary>
        private void Exec_Print_TabIndex_04() 
        {
            DataGridView dg = dataGridViewCarbo;

            if (dg.Rows.Count <= 0) return;

            dsHistory ds = new dsHistory();
            DataTable dt = ds.Tables["dtCarbohydrate"];

            for (int i = 0; i < dg.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dr[dsHistory.History_Table_Column[(int)TABLE_CARBOHYDRATE.DATE_TIME]] = dg[(int)COLUMN_INDEX_CARBO.DATE_TIME, i].Value.ToString().Substring(0, dg[(int)COLUMN_INDEX_CARBO.DATE_TIME, i].Value.ToString().Length - 3);
                dr[dsHistory.History_Table_Column[(int)TABLE_CARBOHYDRATE.CARBOHYDRATE]] = dg[(int)COLUMN_INDEX_CARBO.CARBO, i].Value.ToString();

                dt.Rows.Add(dr);
            }

            crCarbohydrate rpt = new crCarbohydrate();
            rpt.SetDataSource(ds);

            TextObject txtTitle = rpt.ReportDefinition.ReportObjects["Text5"] as TextObject;
            txtTitle.Text = Torvono.Properties.Settings.Default.frmCarbohydrate;

            TextObject txtTitleDatetime = rpt.ReportDefinition.ReportObjects["Text1"] as TextObject;
            txtTitleDatetime.Text = Torvono.Properties.Settings.Default.frmDateTime;

            TextObject txtTitleCarbo = rpt.ReportDefinition.ReportObjects["Text2"] as TextObject;
            // The unit suffix is added here, not in Settings, so the translated setting must not
            // already contain "(g)".
            txtTitleCarbo.Text = Torvono.Properties.Settings.Default.frmCarbo + "(g)";

            History_Print frm = new History_Print();

            frm.m_oReportSource = rpt;
            frm.ShowDialog();
        }
        /// <summary>
        /// Prints the daily totals grid (dataGridView3). Basal, bolus and TDD are each parsed and
        /// rounded to one decimal.
        /// </summary>
        private void Exec_Print_TabIndex_05() 
        {
            DataGridView dg = dataGridView3;

            if (dg.Rows.Count <= 0) return;

            dsHistory ds = new dsHistory();
            DataTable dt = ds.Tables["dtDailyTotal"];

            for (int i = 0; i < dg.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                // The date column also loses its last three characters, the same rule as the
                // date/time columns of the other tabs.
                dr[dsHistory.History_Table_Column[(int)TABLE_DAILY_TOTAL.DATE]] = dg[(int)COLUMN_INDEX_DAILY_TOTAL.DATE, i].Value.ToString().Substring(0, dg[(int)COLUMN_INDEX_DAILY_TOTAL.DATE, i].Value.ToString().Length - 3);
                dr[dsHistory.History_Table_Column[(int)TABLE_DAILY_TOTAL.BASAL]] = float.Parse(dg[(int)COLUMN_INDEX_DAILY_TOTAL.BASAL, i].Value.ToString()).ToString("0.0");
                dr[dsHistory.History_Table_Column[(int)TABLE_DAILY_TOTAL.BOLUS]] = float.Parse(dg[(int)COLUMN_INDEX_DAILY_TOTAL.BOLUS, i].Value.ToString()).ToString("0.0");
                dr[dsHistory.History_Table_Column[(int)TABLE_DAILY_TOTAL.TDD]] = float.Parse(dg[(int)COLUMN_INDEX_DAILY_TOTAL.TDD, i].Value.ToString()).ToString("0.0");

                dt.Rows.Add(dr);
            }

            crDailyTotal rpt = new crDailyTotal();
            rpt.SetDataSource(ds);

            TextObject txtTitle = rpt.ReportDefinition.ReportObjects["Text5"] as TextObject;
            txtTitle.Text = Torvono.Properties.Settings.Default.frmDailyTotal;

            // Only Text1, Text4 and the Text5 title are replaced. The remaining column headers
            // keep their designer text.
            TextObject txtTitleDate = rpt.ReportDefinition.ReportObjects["Text1"] as TextObject;
            txtTitleDate.Text = Torvono.Properties.Settings.Default.frmDate;

            TextObject txtTitleTotal = rpt.ReportDefinition.ReportObjects["Text4"] as TextObject;
            txtTitleTotal.Text = Torvono.Properties.Settings.Default.frmTotal;

            History_Print frm = new History_Print();

            frm.m_oReportSource = rpt;
            frm.ShowDialog();
        }
        /// <summary>
        /// Prints the suspend grid (dataGridView4). The date/time loses its last three characters
        /// and the value is copied as text.
        /// </summary>
        private void Exec_Print_TabIndex_06() 
        {
            DataGridView dg = dataGridView4;

            if (dg.Rows.Count <= 0) return;

            dsHistory ds = new dsHistory();
            DataTable dt = ds.Tables["dtSuspend"];
            
            for (int i = 0; i < dg.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dr[dsHistory.History_Table_Column[(int)TABLE_SUSPEND.DATE_TIME]] = dg[(int)COLUMN_INDEX_SUSPEND.DATE_TIME, i].Value.ToString().Substring(0, dg[(int)COLUMN_INDEX_SUSPEND.DATE_TIME, i].Value.ToString().Length - 3);
                dr[dsHistory.History_Table_Column[(int)TABLE_SUSPEND.VALUE]] = dg[(int)COLUMN_INDEX_SUSPEND.VALUE, i].Value.ToString();

                dt.Rows.Add(dr);
            }

            crSuspend rpt = new crSuspend();
            rpt.SetDataSource(ds);

            TextObject txtTitle = rpt.ReportDefinition.ReportObjects["Text5"] as TextObject;
            txtTitle.Text = Torvono.Properties.Settings.Default.frmSuspended;

            TextObject txtTitleDatetime = rpt.ReportDefinition.ReportObjects["Text1"] as TextObject;
            txtTitleDatetime.Text = Torvono.Properties.Settings.Default.frmDateTime;

            // Text2 gets the same frmSuspended string as the Text5 title above, so the column
            // header matches the report title.
            TextObject txtTitleValue = rpt.ReportDefinition.ReportObjects["Text2"] as TextObject;
            txtTitleValue.Text = Torvono.Properties.Settings.Default.frmSuspended;

            History_Print frm = new History_Print();

            frm.m_oReportSource = rpt;
            frm.ShowDialog();
        }
        /// <summary>
        /// Prints the daily overview grid: thirteen columns, copied mostly as text. Only minimum
        /// and maximum glucose are parsed and rounded to one decimal.
        /// </summary>
        private void Exec_Print_TabIndex_07() 
        {
            DataGridView dg = dataGridViewDailyOverview;

            if (dg.Rows.Count <= 0) return;

            dsHistory ds = new dsHistory();
            DataTable dt = ds.Tables["dtDailyOverview"];
            
            for (int i = 0; i < dg.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                // Keeps only the first ten characters of the date cell. Any text after them is
                // dropped, and text shorter than ten characters makes Substring throw.
                dr[dsHistory.History_Table_Column[(int)TABLE_DAILY_OVERVIEW.DATE]] = dg[(int)COLUMN_INDEX_DAILY_OVERVIEW.DATE, i].Value.ToString().Substring(0, 10);
                dr[dsHistory.History_Table_Column[(int)TABLE_DAILY_OVERVIEW.AVG_BG]] = dg[(int)COLUMN_INDEX_DAILY_OVERVIEW.AVG_BG, i].Value.ToString();
                dr[dsHistory.History_Table_Column[(int)TABLE_DAILY_OVERVIEW.STD_BG]] = dg[(int)COLUMN_INDEX_DAILY_OVERVIEW.STD_BG, i].Value.ToString();
                dr[dsHistory.History_Table_Column[(int)TABLE_DAILY_OVERVIEW.MIN_BG]] = float.Parse(dg[(int)COLUMN_INDEX_DAILY_OVERVIEW.MIN_BG, i].Value.ToString()).ToString("0.0");
                dr[dsHistory.History_Table_Column[(int)TABLE_DAILY_OVERVIEW.MAX_BG]] = float.Parse(dg[(int)COLUMN_INDEX_DAILY_OVERVIEW.MAX_BG, i].Value.ToString()).ToString("0.0");
                dr[dsHistory.History_Table_Column[(int)TABLE_DAILY_OVERVIEW.READING]] = dg[(int)COLUMN_INDEX_DAILY_OVERVIEW.READING, i].Value.ToString();
                dr[dsHistory.History_Table_Column[(int)TABLE_DAILY_OVERVIEW.NORMAL_BG]] = dg[(int)COLUMN_INDEX_DAILY_OVERVIEW.NORMAL_BG, i].Value.ToString();
                dr[dsHistory.History_Table_Column[(int)TABLE_DAILY_OVERVIEW.TDD]] = dg[(int)COLUMN_INDEX_DAILY_OVERVIEW.TDD, i].Value.ToString();
                dr[dsHistory.History_Table_Column[(int)TABLE_DAILY_OVERVIEW.BOLUS]] = dg[(int)COLUMN_INDEX_DAILY_OVERVIEW.BOLUS, i].Value.ToString();
                dr[dsHistory.History_Table_Column[(int)TABLE_DAILY_OVERVIEW.BOLUS_CALCULATION]] = dg[(int)COLUMN_INDEX_DAILY_OVERVIEW.BOLUS_CALCULATION, i].Value.ToString();
                dr[dsHistory.History_Table_Column[(int)TABLE_DAILY_OVERVIEW.BASAL]] = dg[(int)COLUMN_INDEX_DAILY_OVERVIEW.BASAL, i].Value.ToString();
                dr[dsHistory.History_Table_Column[(int)TABLE_DAILY_OVERVIEW.CARBO]] = dg[(int)COLUMN_INDEX_DAILY_OVERVIEW.CARBO, i].Value.ToString();
                dr[dsHistory.History_Table_Column[(int)TABLE_DAILY_OVERVIEW.CARBO_COUNTING]] = dg[(int)COLUMN_INDEX_DAILY_OVERVIEW.CARBO_COUNTING, i].Value.ToString();

                dt.Rows.Add(dr);
            }

            crDailyOverview rpt = new crDailyOverview();
            rpt.SetDataSource(ds);

            // This report's title is Text14, not Text5. In this report Text5 labels the maximum
            // glucose column, so the object names do not line up with the other reports.
            TextObject txtTitle = rpt.ReportDefinition.ReportObjects["Text14"] as TextObject;
            txtTitle.Text = Torvono.Properties.Settings.Default.frmDailyOverview;

            TextObject txtTitleDate = rpt.ReportDefinition.ReportObjects["Text1"] as TextObject;
            txtTitleDate.Text = Torvono.Properties.Settings.Default.frmDate;

            TextObject txtTitleAvgBG = rpt.ReportDefinition.ReportObjects["Text2"] as TextObject;
            txtTitleAvgBG.Text = Torvono.Properties.Settings.Default.frmAvgBG;

            TextObject txtTitleStdBG = rpt.ReportDefinition.ReportObjects["Text3"] as TextObject;
            txtTitleStdBG.Text = Torvono.Properties.Settings.Default.frmStdBG;

            TextObject txtTitleMinBG = rpt.ReportDefinition.ReportObjects["Text4"] as TextObject;
            txtTitleMinBG.Text = Torvono.Properties.Settings.Default.frmMinBG;
               
            TextObject txtTitleMaxBG = rpt.ReportDefinition.ReportObjects["Text5"] as TextObject;
            txtTitleMaxBG.Text = Torvono.Properties.Settings.Default.frmMaxBG;

            TextObject txtTitleReading = rpt.ReportDefinition.ReportObjects["Text6"] as TextObject;
            txtTitleReading.Text = Torvono.Properties.Settings.Default.frmReading;

            TextObject txtTitleNormalBG = rpt.ReportDefinition.ReportObjects["Text7"] as TextObject;
            txtTitleNormalBG.Text = Torvono.Properties.Settings.Default.frmNormalBG;

            TextObject txtTitleTDD = rpt.ReportDefinition.ReportObjects["Text8"] as TextObject;
            txtTitleTDD.Text = Torvono.Properties.Settings.Default.frmTDD;

            TextObject txtTitleBolus = rpt.ReportDefinition.ReportObjects["Text9"] as TextObject;
            txtTitleBolus.Text = Torvono.Properties.Settings.Default.frmBolus;

            TextObject txtTitleBolusCalculation = rpt.ReportDefinition.ReportObjects["Text10"] as TextObject;
            txtTitleBolusCalculation.Text = Torvono.Properties.Settings.Default.frmBolusCalculation;

            TextObject txtTitleBasal = rpt.ReportDefinition.ReportObjects["Text11"] as TextObject;
            // A "(u)" unit suffix is added to the basal header here, while the basal report in tab
            // 3 uses frmBasal with no suffix.
            txtTitleBasal.Text = Torvono.Properties.Settings.Default.frmBasal + "(u)";

            TextObject txtTitleCarbo = rpt.ReportDefinition.ReportObjects["Text12"] as TextObject;
            txtTitleCarbo.Text = Torvono.Properties.Settings.Default.frmCarbo + "(g)";

            TextObject txtTitleCarboCounting = rpt.ReportDefinition.ReportObjects["Text13"] as TextObject;
            txtTitleCarboCounting.Text = Torvono.Properties.Settings.Default.frmCarboCounting;

            History_Print frm = new History_Print();

            frm.m_oReportSource = rpt;
            frm.ShowDialog();    
        }
        /// <summary>
        /// Prints the refill grid. The date/time loses its last three characters and the value is
        /// copied as text.
        /// </summary>
        private void Exec_Print_TabIndex_08() 
        {
            DataGridView dg = dataGridViewRefill;

            if (dg.Rows.Count <= 0) return;

            dsHistory ds = new dsHistory();
            DataTable dt = ds.Tables["dtRefill"];
            
            for (int i = 0; i < dg.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dr[dsHistory.History_Table_Column[(int)TABLE_REFILL.DATE_TIME]] = dg[(int)COLUMN_INDEX_REFILL.DATE_TIME, i].Value.ToString().Substring(0, dg[(int)COLUMN_INDEX_REFILL.DATE_TIME, i].Value.ToString().Length - 3);
                dr[dsHistory.History_Table_Column[(int)TABLE_REFILL.VALUE]] = dg[(int)COLUMN_INDEX_REFILL.VALUE, i].Value.ToString();

                dt.Rows.Add(dr);
            }

            crRefill rpt = new crRefill();
            rpt.SetDataSource(ds);

            TextObject txtTitle = rpt.ReportDefinition.ReportObjects["Text5"] as TextObject;
            txtTitle.Text = Torvono.Properties.Settings.Default.frmRefill;

            TextObject txtTitleDatetime = rpt.ReportDefinition.ReportObjects["Text1"] as TextObject;
            txtTitleDatetime.Text = Torvono.Properties.Settings.Default.frmDateTime;

            TextObject txtTitleValue = rpt.ReportDefinition.ReportObjects["Text2"] as TextObject;
            txtTitleValue.Text = Torvono.Properties.Settings.Default.frmValue;

            History_Print frm = new History_Print();

            frm.m_oReportSource = rpt;
            frm.ShowDialog();
        }
        /// <summary>
        /// The last tab produces two outputs. The two helpers run in sequence, and the second
        /// starts only after the first returns.
        /// </summary>
        private void Exec_Print_TabIndex_09()
        {
            Exec_Print_TabIndex_09_01();
            Exec_Print_TabIndex_09_02();
        }
    }
}
