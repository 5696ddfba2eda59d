/*
 * Loads one patient's records for the date range chosen in dateTimePickerFrom and dateTimePickerTo
 * and shows them on the history form. Retrieve fills dataset tables and binds some of them to
 * grids. It also copies glucose, carbohydrate, bolus and basal rows into the form's list fields,
 * sorts those into one master object per calendar day, and builds the daily overview,
 * per-time-slot and summary grids by hand from those objects. The week buttons move the pickers
 * and then call Retrieve, so the pickers must hold the new range first. The radio handlers reload
 * only the Alarms table. After every alarm load, Exec_Lang_Resource_Alarm rewrites the loaded
 * alarm text.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Collections;


using Torvono.Properties;
using Torvono.torvonoDataSetTableAdapters;
using Torvono.Record;

// 히스토리 페이지에서 표출되는 값을 검색함.
// dateTimePickerFrom, dateTimePickerTo 는 조회 기간 설정 값을 가지고 있음.

namespace Torvono
{
    public partial class History : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds every history view for mPatientID over whole calendar days from the From
        /// picker's date to the To picker's date. All queries share the same dtFrom/dtTo bounds,
        /// and the per-day arrays are indexed by whole days since dtFrom.
        /// </summary>
        public void Retrieve()
        {
            DateTime dateTo = dateTimePickerTo.Value;
            DateTime dateFrom = dateTimePickerFrom.Value;

            // Only the date parts of the pickers are kept, so any time of day on them is ignored.
            // For example, a To picker showing Mar 7 10:15 still includes records up to Mar 7
            // 23:59:59, and a From picker showing Mar 1 18:00 starts at Mar 1 00:00.
            DateTime dtFrom = new DateTime(dateFrom.Year, dateFrom.Month, dateFrom.Day, 0, 0, 0);
            DateTime dtTo = new DateTime(dateTo.Year, dateTo.Month, dateTo.Day, 23, 59, 59);

            TimeSpan s = dtTo.Subtract(dtFrom);
            // TimeSpan.Days keeps only the whole days, and the 23:59:59 end always leaves one
            // partial day, so one is added. For example, Mar 1 00:00 to Mar 7 23:59:59 is 6 days
            // 23:59:59, so Days is 6 and tDay is 7. That is the count of day buckets and grid rows
            // made below.
            int tDay = s.Days + 1;

            // The lists filled below are form fields that the loops only append to. Emptying them
            // first keeps a repeated Retrieve from adding the same records twice to the day
            // buckets.
            alGlucoseList.Clear();
            alCarboList.Clear();
            alBolusList.Clear();
            alBasalList.Clear();
            alSuspendList.Clear();
            alRefillList.Clear();

            alGlucoseListLog.Clear();
            alCarboListLog.Clear();
            alBolusListLog.Clear();

            alarmsTableAdapter.FillByPatientIDDesc(this.torvonoDataSet.Alarms, mPatientID, dtFrom, dtTo);
            // Runs right after the alarm fill because the fill brings back the database text,
            // which the translation step then replaces.
            Exec_Lang_Resource_Alarm();
            refillsTableAdapter.FillByPatientIDDesc(this.torvonoDataSet.Refills, mPatientID, dtFrom, dtTo);
            bloodGlucosesTableAdapter.FillByPatientIDDesc(this.torvonoDataSet.BloodGlucoses, mPatientID, dtFrom, dtTo);

            // Converts the glucose table in place when the mmol unit setting is active: the stored
            // value is divided by 18 and rounded to one decimal. For example, 100 becomes 5.555…,
            // shown as 5.6, and 180 becomes 10.0. Math.Round's default rounds exact midpoints to
            // the even digit.
            if (this.torvonoDataSet.BloodGlucoses.Count > 0)
            {
                for (int i = 0; i < torvonoDataSet.BloodGlucoses.Count; i++)
                {
                    double d = torvonoDataSet.BloodGlucoses[i].amount;
                    if (Settings.Default.glucoseUnit == (int)GlucoseUnit.MmolUnit)
                    {
                        d = Math.Round(d / 18, 1);
                        torvonoDataSet.BloodGlucoses[i].amount = d;
                    }
                }
            }

            // Picks one number format for the whole bolus amount column from every fetched row. If
            // no rows come back, the column keeps whatever format it had before.
            torvonoDataSet.BolusDataTable blsData = bolusTableAdapter.GetDataByPatientIDDesc(mPatientID, dtFrom, dtTo);
            if (blsData.Count > 0)
            {
                byte twoDecimals = 0;
                for (int i = 0; i < blsData.Count; i++)
                {
                    // The amount is scaled to hundredths and cut to an int, and the last digit is
                    // tested. For example, 2.25 gives 225, and 225 % 10 = 5 turns on two decimals,
                    // while 1.5 gives 150, remainder 0.
                    int hundredths = (int)(blsData[i].amount * 100);
                    if ((hundredths % 10) > 0)
                        twoDecimals = 1;
                }

                // A single row with a nonzero hundredths digit switches the whole column to two
                // decimals, so values such as 1.5 and 2.25 line up in one format.
                if (twoDecimals == 1)
                {
                    dataGridViewBolus.Columns[3].DefaultCellStyle.Format = "#0.#0";
                }
                else
                {
                    dataGridViewBolus.Columns[3].DefaultCellStyle.Format = "#0.0";
                }
            }
            // Bound even when empty, so the grid shows this range and not the previous one.
            dataGridViewBolus.DataSource = blsData;
            // Basal rows become HistoryRecord date/value pairs, which feed the per-day totals
            // below.
            basalHourTableAdapter.FillByPatientID(this.torvonoDataSet.BasalHour, mPatientID, dtFrom, dtTo);
            for (int i = 0; i < this.torvonoDataSet.BasalHour.Count; i++)
            {
                HistoryRecord record = new HistoryRecord();
                record.setRecordDate(this.torvonoDataSet.BasalHour[i].onDate);
                record.setRecordValue(this.torvonoDataSet.BasalHour[i].amount);
                alBasalList.Add(record);
            }

            // One BasalDailyMaster per day, index 0 for dtFrom's date through tDay-1 for dtTo's
            // date. The same layout is repeated for glucose, carbohydrate and bolus, so index i
            // refers to the same calendar day in all four arrays.
            ArrayList alBasalDailyMaster = new ArrayList();
            for (int i = 0; i < tDay; i++)
            {
                DateTime dd = dtFrom.AddDays(i);
                BasalDailyMaster basalMaster = new BasalDailyMaster(dd);
                alBasalDailyMaster.Add(basalMaster);
            }
            foreach (HistoryRecord t in alBasalList)
            {
                // The bucket index is the number of whole days between the record and dtFrom
                // midnight. For example, a record at Mar 3 14:00 with dtFrom Mar 1 00:00 gives 2
                // days 14 h, so index 2.
                TimeSpan ts = t.getRecordDate().Subtract(dtFrom);
                int dy = ts.Days;
                ((BasalDailyMaster)alBasalDailyMaster[dy]).Add(t);
            }

            // The basal grid is bound to a table returned by a separate query, so the records put
            // into buckets above and the rows shown in the grid come from different result tables.
            torvonoDataSet.BasalHourDataTable basalData = basalHourTableAdapter.GetDataByPatientIDDesc(mPatientID, dtFrom, dtTo);
            dataGridViewBasal.DataSource = basalData;

            torvonoDataSet.CarbohydratesDataTable carboData = carbohydratesTableAdapter.GetDataByPatientIDDesc(mPatientID, dtFrom, dtTo);
            dataGridViewCarbo.DataSource = carboData;

            // Daily is filled here but is not read again in this method.
            dailyTableAdapter.FillByPatientIDDesc(this.torvonoDataSet.Daily, mPatientID, dtFrom, dtTo);
            suspendsTableAdapter.FillByPatientIDDesc(this.torvonoDataSet.Suspends, mPatientID, dtFrom, dtTo);
            // Leaves any code equal to "On" as it is and rewrites every other value, including
            // other spellings, to "Off", so the suspend table holds only those two strings.
            if (this.torvonoDataSet.Suspends.Count > 0)
            {
                for (int i = 0; i < this.torvonoDataSet.Suspends.Count; i++)
                {
                    String code = this.torvonoDataSet.Suspends[i].code;
                    if (code == "On")
                    {
                        this.torvonoDataSet.Suspends[i].code = "On";
                    }
                    else
                    {
                        this.torvonoDataSet.Suspends[i].code = "Off";
                    }
                }
            }

            // These three grids are filled row by row with Rows.Add, not through a DataSource, so
            // their old rows must be removed or each call would add more below them.
            dataGridViewDailyOverview.Rows.Clear();
            dataGridView5.Rows.Clear();
            dataGridView6.Rows.Clear();

            // Fetched again as a new table rather than reading the in-place converted
            // BloodGlucoses table. Because of this, each record is converted to mmol here on its
            // own, and each value is divided by 18 only once.
            torvonoDataSet.BloodGlucosesDataTable glucoData = bloodGlucosesTableAdapter.GetDataByPatientID(mPatientID, dtFrom, dtTo);
            for (int i = 0; i < glucoData.Count; i++)
            {
                HistoryRecord record = new HistoryRecord();
                record.setRecordDate(glucoData[i].onDate);
                record.setRecordValue(glucoData[i].amount);

                if (Settings.Default.glucoseUnit == (int)GlucoseUnit.MmolUnit)
                {
                    double d = record.getRecordValue();
                    d = Math.Round(d / 18, 1);
                    record.setRecordValue(d);
                }
                alGlucoseList.Add(record);
            }

            ArrayList alGlucoseDailyMaster = new ArrayList();
            for (int i = 0; i < tDay; i++)
            {
                DateTime dd = dtFrom.AddDays(i);
                // Each glucose day object also receives the unit setting, along with its date.
                GlucoseDailyMaster glucoseMaster = new GlucoseDailyMaster(dd, Settings.Default.glucoseUnit);
                alGlucoseDailyMaster.Add(glucoseMaster);
            }
            foreach (HistoryRecord t in alGlucoseList)
            {
                TimeSpan ts = t.getRecordDate().Subtract(dtFrom);
                int dy = ts.Days;
                ((GlucoseDailyMaster)alGlucoseDailyMaster[dy]).Add(t);
            }

            // Carbohydrates are loaded into the dataset table with FillByPatientID, which is
            // separate from the GetDataByPatientIDDesc table bound to the carbohydrate grid
            // earlier.
            carbohydratesTableAdapter.FillByPatientID(this.torvonoDataSet.Carbohydrates, mPatientID, dtFrom, dtTo);
            for (int i = 0; i < this.torvonoDataSet.Carbohydrates.Count; i++)
            {
                HistoryRecord record = new HistoryRecord();
                record.setRecordDate(this.torvonoDataSet.Carbohydrates[i].onDate);
                record.setRecordValue(this.torvonoDataSet.Carbohydrates[i].amount);
                alCarboList.Add(record);
            }

            ArrayList alCarboDailyMaster = new ArrayList();
            for (int i = 0; i < tDay; i++)
            {
                DateTime dd = dtFrom.AddDays(i);
                CarbohydrateDailyMaster carboMaster = new CarbohydrateDailyMaster(dd);
                alCarboDailyMaster.Add(carboMaster);
            }
            foreach (HistoryRecord t in alCarboList)
            {
                TimeSpan ts = t.getRecordDate().Subtract(dtFrom);
                int dy = ts.Days;
                ((CarbohydrateDailyMaster)alCarboDailyMaster[dy]).Add(t);
            }

            // Same pattern for bolus. The dataset's Bolus table is filled here, and the grid stays
            // bound to blsData from the earlier query.
            bolusTableAdapter.FillByPatientID(this.torvonoDataSet.Bolus, mPatientID, dtFrom, dtTo);
            for (int i = 0; i < this.torvonoDataSet.Bolus.Count; i++)
            {
                HistoryRecord record = new HistoryRecord();
                record.setRecordDate(this.torvonoDataSet.Bolus[i].onDate);
                record.setRecordValue(this.torvonoDataSet.Bolus[i].amount);
                alBolusList.Add(record);
            }

            ArrayList alBolusDailyMaster = new ArrayList();
            for (int i = 0; i < tDay; i++)
            {
                DateTime dd = dtFrom.AddDays(i);
                BolusDailyMaster bolusMaster = new BolusDailyMaster(dd);
                alBolusDailyMaster.Add(bolusMaster);
            }
            foreach (HistoryRecord t in alBolusList)
            {
                TimeSpan ts = t.getRecordDate().Subtract(dtFrom);
                int dy = ts.Days;
                ((BolusDailyMaster)alBolusDailyMaster[dy]).Add(t);
            }

            // Walks the days from the last index back to 0, so the overview grid lists dtTo's day
            // first and dtFrom's day last. Each row reads the four day objects at the same index.
            for (int i = tDay - 1; i >= 0; i--)
            {
                GlucoseDailyMaster glucoseMaster = (GlucoseDailyMaster)alGlucoseDailyMaster[i];
                CarbohydrateDailyMaster carboMaster = (CarbohydrateDailyMaster)alCarboDailyMaster[i];
                BolusDailyMaster bolusMaster = (BolusDailyMaster)alBolusDailyMaster[i];
                BasalDailyMaster basalMaster = (BasalDailyMaster)alBasalDailyMaster[i];
                int rowIndex = dataGridViewDailyOverview.Rows.Add();
                dataGridViewDailyOverview.Rows[rowIndex].Cells["record_date"].Value = glucoseMaster.getRecordDate();
                dataGridViewDailyOverview.Rows[rowIndex].Cells["record_gluco_high"].Value = glucoseMaster.getGlucoseHigh();
                dataGridViewDailyOverview.Rows[rowIndex].Cells["record_gluco_low"].Value = glucoseMaster.getGlucoseLow();
                dataGridViewDailyOverview.Rows[rowIndex].Cells["record_gluco_close"].Value = string.Format("{0:##0.0}", glucoseMaster.getGlucoseStd());
                dataGridViewDailyOverview.Rows[rowIndex].Cells["record_gluco_avg"].Value = string.Format("{0:##0.0}", glucoseMaster.getGlucoseAvg());
                dataGridViewDailyOverview.Rows[rowIndex].Cells["record_gluco_cnt"].Value = glucoseMaster.getGlucoseCnt();
                // The two arguments are passed to GlucoseDailyMaster as they are, and the result
                // is shown with one decimal.
                dataGridViewDailyOverview.Rows[rowIndex].Cells["record_gluco_control"].Value = string.Format("{0:##0.0}", glucoseMaster.getGlucoseControl(5, 3));
                // Total insulin is the day's bolus getDailySum plus its basal getBasalSum. For
                // example, 12.5 plus 20.25 is 32.75, shown under "##0.0" as 32.8.
                dataGridViewDailyOverview.Rows[rowIndex].Cells["record_insulin_total"].Value = string.Format("{0:##0.0}", bolusMaster.getDailySum() + basalMaster.getBasalSum());
                dataGridViewDailyOverview.Rows[rowIndex].Cells["record_insulin_bolus"].Value = bolusMaster.getBolusSum();
                dataGridViewDailyOverview.Rows[rowIndex].Cells["record_insulin_bolus_cnt"].Value = bolusMaster.getBolusCnt();
                dataGridViewDailyOverview.Rows[rowIndex].Cells["record_insulin_basal"].Value = string.Format("{0:##0.0}", basalMaster.getBasalSum());
                dataGridViewDailyOverview.Rows[rowIndex].Cells["record_carbo_total"].Value = carboMaster.getCarboSum();
                dataGridViewDailyOverview.Rows[rowIndex].Cells["record_carbo_cnt"].Value = carboMaster.getCarboCnt();
            }

            // When mnuNew holds that exact string, the slot labels are plain hour numbers with
            // ":00". Format "#0" adds no leading zero, so timeDawn 6 and timeBreakfast 10 give
            // "6:00 ~ 10:00". Otherwise getLabel formats each boundary, and the fixed ends read
            // "00:00 AM" and "00:00 PM".
            if (Settings.Default.mnuNew == "Neu Patient")
            {
                labelNight.Text = "00:00 ~ " + string.Format("{0:#0}", Settings.Default.timeDawn) + ":00";
                labelBreakfast.Text = string.Format("{0:#0}", Settings.Default.timeDawn) + ":00 ~ " + string.Format("{0:#0}", Settings.Default.timeBreakfast) + ":00";
                labelLunch.Text = string.Format("{0:#0}", Settings.Default.timeBreakfast) + ":00 ~ " + string.Format("{0:#0}", Settings.Default.timeLunch) + ":00";
                labelDinner.Text = string.Format("{0:#0}", Settings.Default.timeLunch) + ":00 ~ " + string.Format("{0:#0}", Settings.Default.timeDinner) + ":00";
                labelEvening.Text = string.Format("{0:#0}", Settings.Default.timeDinner) + ":00 ~ 00:00";
            }
            else
            {
                labelNight.Text = "00:00 AM ~ " + getLabel(Settings.Default.timeDawn);
                labelBreakfast.Text = getLabel(Settings.Default.timeDawn) + " ~ " + getLabel(Settings.Default.timeBreakfast);
                labelLunch.Text = getLabel(Settings.Default.timeBreakfast) + " ~ " + getLabel(Settings.Default.timeLunch);
                labelDinner.Text = getLabel(Settings.Default.timeLunch) + " ~ " + getLabel(Settings.Default.timeDinner);
                labelEvening.Text = getLabel(Settings.Default.timeDinner) + " ~ 00:00 PM";
            }

            // One row per day, newest first, with slot indices 0 to 4 going to the dawn, morning,
            // afternoon, evening and night columns. Glucose is passed through as returned,
            // carbohydrates get no decimals, and bolus gets one decimal.
            for (int i = tDay - 1; i >= 0; i--)
            {
                GlucoseDailyMaster glucoseMaster = (GlucoseDailyMaster)alGlucoseDailyMaster[i];
                CarbohydrateDailyMaster carboMaster = (CarbohydrateDailyMaster)alCarboDailyMaster[i];
                BolusDailyMaster bolusMaster = (BolusDailyMaster)alBolusDailyMaster[i];
                int rowIndex = dataGridView5.Rows.Add();
                dataGridView5.Rows[rowIndex].Cells["Date"].Value = glucoseMaster.getRecordDate();
                dataGridView5.Rows[rowIndex].Cells["bg_dawn"].Value = glucoseMaster.getGlucose(0);
                dataGridView5.Rows[rowIndex].Cells["carb_dawn"].Value = string.Format("{0:###0}", carboMaster.getCarbo(0));
                dataGridView5.Rows[rowIndex].Cells["bolus_dawn"].Value = string.Format("{0:##0.0}", bolusMaster.getBolus(0));
                dataGridView5.Rows[rowIndex].Cells["bg_morning"].Value = glucoseMaster.getGlucose(1);
                dataGridView5.Rows[rowIndex].Cells["carb_morning"].Value = string.Format("{0:###0}", carboMaster.getCarbo(1));
                dataGridView5.Rows[rowIndex].Cells["bolus_morning"].Value = string.Format("{0:##0.0}", bolusMaster.getBolus(1));
                dataGridView5.Rows[rowIndex].Cells["bg_afternoon"].Value = glucoseMaster.getGlucose(2);
                dataGridView5.Rows[rowIndex].Cells["carb_afternoon"].Value = string.Format("{0:###0}", carboMaster.getCarbo(2));
                dataGridView5.Rows[rowIndex].Cells["bolus_afternoon"].Value = string.Format("{0:##0.0}", bolusMaster.getBolus(2));
                dataGridView5.Rows[rowIndex].Cells["bg_evening"].Value = glucoseMaster.getGlucose(3);
                dataGridView5.Rows[rowIndex].Cells["carb_evening"].Value = string.Format("{0:###0}", carboMaster.getCarbo(3));
                dataGridView5.Rows[rowIndex].Cells["bolus_evening"].Value = string.Format("{0:##0.0}", bolusMaster.getBolus(3));
                dataGridView5.Rows[rowIndex].Cells["bg_night"].Value = glucoseMaster.getGlucose(4);
                dataGridView5.Rows[rowIndex].Cells["carb_night"].Value = string.Format("{0:###0}", carboMaster.getCarbo(4));
                dataGridView5.Rows[rowIndex].Cells["bolus_night"].Value = string.Format("{0:##0.0}", bolusMaster.getBolus(4));
            }
            // Adds four summary rows in order: max, min, average and count, each labelled in
            // column 0 from a settings string. In every helper call, the first argument selects
            // the kind (0 for bg, 1 for carb, 2 for bolus columns) and the second selects slot 0
            // to 4, matching the per-day grid.
            int rowIndex1 = dataGridView6.Rows.Add();

            dataGridView6.Rows[rowIndex1].Cells[0].Value = Settings.Default.frmMax;
            dataGridView6.Rows[rowIndex1].Cells["bg_dawn_s"].Value = getMax(0, 0);
            dataGridView6.Rows[rowIndex1].Cells["carb_dawn_s"].Value = string.Format("{0:###0}", getMax(1, 0));
            dataGridView6.Rows[rowIndex1].Cells["bolus_dawn_s"].Value = string.Format("{0:##0.0}", getMax(2, 0));
            dataGridView6.Rows[rowIndex1].Cells["bg_morning_s"].Value = getMax(0, 1);
            dataGridView6.Rows[rowIndex1].Cells["carb_morning_s"].Value = string.Format("{0:###0}", getMax(1, 1));
            dataGridView6.Rows[rowIndex1].Cells["bolus_morning_s"].Value = string.Format("{0:##0.0}", getMax(2, 1));
            dataGridView6.Rows[rowIndex1].Cells["bg_afternoon_s"].Value = getMax(0, 2);
            dataGridView6.Rows[rowIndex1].Cells["carb_afternoon_s"].Value = string.Format("{0:###0}", getMax(1, 2));
            dataGridView6.Rows[rowIndex1].Cells["bolus_afternoon_s"].Value = string.Format("{0:##0.0}", getMax(2, 2));
            dataGridView6.Rows[rowIndex1].Cells["bg_evening_s"].Value = getMax(0, 3);
            dataGridView6.Rows[rowIndex1].Cells["carb_evening_s"].Value = string.Format("{0:###0}", getMax(1, 3));
            dataGridView6.Rows[rowIndex1].Cells["bolus_evening_s"].Value = string.Format("{0:##0.0}", getMax(2, 3));
            dataGridView6.Rows[rowIndex1].Cells["bg_night_s"].Value = getMax(0, 4);
            dataGridView6.Rows[rowIndex1].Cells["carb_night_s"].Value = string.Format("{0:###0}", getMax(1, 4));
            dataGridView6.Rows[rowIndex1].Cells["bolus_night_s"].Value = string.Format("{0:##0.0}", getMax(2, 4));
            rowIndex1 = dataGridView6.Rows.Add();
            dataGridView6.Rows[rowIndex1].Cells[0].Value = Settings.Default.frmMin;
            dataGridView6.Rows[rowIndex1].Cells["bg_dawn_s"].Value = getMin(0, 0);
            dataGridView6.Rows[rowIndex1].Cells["carb_dawn_s"].Value = string.Format("{0:###0}", getMin(1, 0));
            dataGridView6.Rows[rowIndex1].Cells["bolus_dawn_s"].Value = string.Format("{0:##0.0}", getMin(2, 0));
            dataGridView6.Rows[rowIndex1].Cells["bg_morning_s"].Value = getMin(0, 1);
            dataGridView6.Rows[rowIndex1].Cells["carb_morning_s"].Value = string.Format("{0:###0}", getMin(1, 1));
            dataGridView6.Rows[rowIndex1].Cells["bolus_morning_s"].Value = string.Format("{0:##0.0}", getMin(2, 1));
            dataGridView6.Rows[rowIndex1].Cells["bg_afternoon_s"].Value = getMin(0, 2);
            dataGridView6.Rows[rowIndex1].Cells["carb_afternoon_s"].Value = string.Format("{0:###0}", getMin(1, 2));
            dataGridView6.Rows[rowIndex1].Cells["bolus_afternoon_s"].Value = string.Format("{0:##0.0}", getMin(2, 2));
            dataGridView6.Rows[rowIndex1].Cells["bg_evening_s"].Value = getMin(0, 3);
            dataGridView6.Rows[rowIndex1].Cells["carb_evening_s"].Value = string.Format("{0:###0}", getMin(1, 3));
            dataGridView6.Rows[rowIndex1].Cells["bolus_evening_s"].Value = string.Format("{0:##0.0}", getMin(2, 3));
            dataGridView6.Rows[rowIndex1].Cells["bg_night_s"].Value = getMin(0, 4);
            dataGridView6.Rows[rowIndex1].Cells["carb_night_s"].Value = string.Format("{0:###0}", getMin(1, 4));
            dataGridView6.Rows[rowIndex1].Cells["bolus_night_s"].Value = string.Format("{0:##0.0}", getMin(2, 4));
            rowIndex1 = dataGridView6.Rows.Add();
            dataGridView6.Rows[rowIndex1].Cells[0].Value = Settings.Default.frmAvg;
            // In the average row every kind, carbohydrates included, is shown with one decimal,
            // while the max and min rows show carbohydrates with no decimals.
            dataGridView6.Rows[rowIndex1].Cells["bg_dawn_s"].Value = string.Format("{0:##0.0}", getAvg(0, 0));
            dataGridView6.Rows[rowIndex1].Cells["carb_dawn_s"].Value = string.Format("{0:##0.0}", getAvg(1, 0));
            dataGridView6.Rows[rowIndex1].Cells["bolus_dawn_s"].Value = string.Format("{0:##0.0}", getAvg(2, 0));
            dataGridView6.Rows[rowIndex1].Cells["bg_morning_s"].Value = string.Format("{0:##0.0}", getAvg(0, 1));
            dataGridView6.Rows[rowIndex1].Cells["carb_morning_s"].Value = string.Format("{0:##0.0}", getAvg(1, 1));
            dataGridView6.Rows[rowIndex1].Cells["bolus_morning_s"].Value = string.Format("{0:##0.0}", getAvg(2, 1));
            dataGridView6.Rows[rowIndex1].Cells["bg_afternoon_s"].Value = string.Format("{0:##0.0}", getAvg(0, 2));
            dataGridView6.Rows[rowIndex1].Cells["carb_afternoon_s"].Value = string.Format("{0:##0.0}", getAvg(1, 2));
            dataGridView6.Rows[rowIndex1].Cells["bolus_afternoon_s"].Value = string.Format("{0:##0.0}", getAvg(2, 2));
            dataGridView6.Rows[rowIndex1].Cells["bg_evening_s"].Value = string.Format("{0:##0.0}", getAvg(0, 3));
            dataGridView6.Rows[rowIndex1].Cells["carb_evening_s"].Value = string.Format("{0:##0.0}", getAvg(1, 3));
            dataGridView6.Rows[rowIndex1].Cells["bolus_evening_s"].Value = string.Format("{0:##0.0}", getAvg(2, 3));
            dataGridView6.Rows[rowIndex1].Cells["bg_night_s"].Value = string.Format("{0:##0.0}", getAvg(0, 4));
            dataGridView6.Rows[rowIndex1].Cells["carb_night_s"].Value = string.Format("{0:##0.0}", getAvg(1, 4));
            dataGridView6.Rows[rowIndex1].Cells["bolus_night_s"].Value = string.Format("{0:##0.0}", getAvg(2, 4));
            rowIndex1 = dataGridView6.Rows.Add();
            // Counts are put in the cells as returned, with no format string.
            dataGridView6.Rows[rowIndex1].Cells[0].Value = Settings.Default.frmCount;
            dataGridView6.Rows[rowIndex1].Cells["bg_dawn_s"].Value = getCount(0, 0);
            dataGridView6.Rows[rowIndex1].Cells["carb_dawn_s"].Value = getCount(1, 0);
            dataGridView6.Rows[rowIndex1].Cells["bolus_dawn_s"].Value = getCount(2, 0);
            dataGridView6.Rows[rowIndex1].Cells["bg_morning_s"].Value = getCount(0, 1);
            dataGridView6.Rows[rowIndex1].Cells["carb_morning_s"].Value = getCount(1, 1);
            dataGridView6.Rows[rowIndex1].Cells["bolus_morning_s"].Value = getCount(2, 1);
            dataGridView6.Rows[rowIndex1].Cells["bg_afternoon_s"].Value = getCount(0, 2);
            dataGridView6.Rows[rowIndex1].Cells["carb_afternoon_s"].Value = getCount(1, 2);
            dataGridView6.Rows[rowIndex1].Cells["bolus_afternoon_s"].Value = getCount(2, 2);
            dataGridView6.Rows[rowIndex1].Cells["bg_evening_s"].Value = getCount(0, 3);
            dataGridView6.Rows[rowIndex1].Cells["carb_evening_s"].Value = getCount(1, 3);
            dataGridView6.Rows[rowIndex1].Cells["bolus_evening_s"].Value = getCount(2, 3);
            dataGridView6.Rows[rowIndex1].Cells["bg_night_s"].Value = getCount(0, 4);
            dataGridView6.Rows[rowIndex1].Cells["carb_night_s"].Value = getCount(1, 4);
            dataGridView6.Rows[rowIndex1].Cells["bolus_night_s"].Value = getCount(2, 4);
        }


        /// <summary>
        /// Replaces the alarm text "Low Battery" with the frmLowBattery settings string in every
        /// loaded Alarms row, matching the whole value exactly. All other alarm texts stay as
        /// loaded. Every alarm fill brings back the stored text, so this must run after each one.
        /// </summary>
        private void Exec_Lang_Resource_Alarm()
        {
            for (int i = 0; i < this.torvonoDataSet.Alarms.Count; i++)
            {
                String s = this.torvonoDataSet.Alarms[i].alarm;
                if (s == "Low Battery")
                {
                    s = Settings.Default.frmLowBattery;
                    this.torvonoDataSet.Alarms[i].alarm = s;
                }
            }
        }
        
        /// <summary>
        /// Resets the range to the latest week. From is set to now minus 7 days and then moved
        /// forward one, so it lands six days back. After Retrieve's whole-day bounds, that gives
        /// seven calendar days ending today.
        /// </summary>
        private void btnWeek_Click(object sender, System.EventArgs e)
        {
            // mWeekCnt is the number of weeks shown, and the minus and plus buttons use it to size
            // the range.
            mWeekCnt = 1;
            btnWeek.Text = Settings.Default.frmLatest + " 1 " + Settings.Default.frmWeek;
            dateTimePickerFrom.Value = System.DateTime.Now.AddDays(-7);
            dateTimePickerFrom.Value = dateTimePickerFrom.Value.AddDays(1);
            dateTimePickerTo.Value = System.DateTime.Now;
            Retrieve();
        }

        /// <summary>
        /// Widens the range by one week. For example, with mWeekCnt at 2 the From date is now minus
        /// 14 plus 1 day, so 14 calendar days ending today, and the button text shows the new
        /// count.
        /// </summary>
        private void btnWeekMinus_Click(object sender, System.EventArgs e)
        {
            mWeekCnt++;
            btnWeek.Text = Settings.Default.frmLatest + " " + mWeekCnt + " " + Settings.Default.frmWeek;
            dateTimePickerFrom.Value = System.DateTime.Now.AddDays(-7 * mWeekCnt);
            dateTimePickerFrom.Value = dateTimePickerFrom.Value.AddDays(1);
            dateTimePickerTo.Value = System.DateTime.Now;
            Retrieve();
        }

        /// <summary>
        /// Narrows the range by one week but never below one. At one week the click does nothing,
        /// and neither the pickers nor the grids are touched.
        /// </summary>
        private void btnWeekPlus_Click(object sender, System.EventArgs e)
        {
            if (mWeekCnt > 1)
            {
                mWeekCnt--;
                btnWeek.Text = Settings.Default.frmLatest + " " + mWeekCnt + " " + Settings.Default.frmWeek;
                dateTimePickerFrom.Value = System.DateTime.Now.AddDays(-7 * mWeekCnt);
                dateTimePickerFrom.Value = dateTimePickerFrom.Value.AddDays(1);
                dateTimePickerTo.Value = System.DateTime.Now;
                Retrieve();
            }
        }

        /// <summary>
        /// Reloads only the Alarms table for the current picker dates, using FillByPatientID in
        /// place of the Desc variant that Retrieve uses. The other grids are left as they are.
        /// </summary>
        private void radioDateTime_Click(object sender, System.EventArgs e)
        {
            DateTime dateTo = dateTimePickerTo.Value;
            DateTime dateFrom = dateTimePickerFrom.Value;

            DateTime alarmTimeFrom = new DateTime(dateFrom.Year, dateFrom.Month, dateFrom.Day, 0, 0, 0);
            DateTime alarmTimeTo = new DateTime(dateTo.Year, dateTo.Month, dateTo.Day, 23, 59, 59);

            alarmsTableAdapter.FillByPatientID(this.torvonoDataSet.Alarms, mPatientID, alarmTimeFrom, alarmTimeTo);

            Exec_Lang_Resource_Alarm();
        }

        /// <summary>
        /// Same day bounds as radioDateTime_Click, but loaded with FillByPatientIDDesc, the same
        /// query Retrieve uses for alarms.
        /// </summary>
        private void radioDateTimeDesc_Click(object sender, System.EventArgs e)
        {
            DateTime dateTo = dateTimePickerTo.Value;
            DateTime dateFrom = dateTimePickerFrom.Value;

            DateTime alarmTimeFrom = new DateTime(dateFrom.Year, dateFrom.Month, dateFrom.Day, 0, 0, 0);
            DateTime alarmTimeTo = new DateTime(dateTo.Year, dateTo.Month, dateTo.Day, 23, 59, 59);

            alarmsTableAdapter.FillByPatientIDDesc(this.torvonoDataSet.Alarms, mPatientID, alarmTimeFrom, alarmTimeTo);

            Exec_Lang_Resource_Alarm();
        }

        /// <summary>
        /// Behaves exactly like radioDateTime_Click.
        /// </summary>
        private void radioAll_Click(object sender, System.EventArgs e)
        {
            radioDateTime_Click(sender, e);
        }

        /// <summary>
        /// Reloads alarms through FillByAlarm, passing "Check" as an extra argument after the
        /// patient and date bounds, then translates the alarm text as every other alarm load does.
        /// </summary>
        private void radioCheck_Click(object sender, System.EventArgs e)
        {
            DateTime dateTo = dateTimePickerTo.Value;
            DateTime dateFrom = dateTimePickerFrom.Value;

            DateTime alarmTimeFrom = new DateTime(dateFrom.Year, dateFrom.Month, dateFrom.Day, 0, 0, 0);
            DateTime alarmTimeTo = new DateTime(dateTo.Year, dateTo.Month, dateTo.Day, 23, 59, 59);

            alarmsTableAdapter.FillByAlarm(this.torvonoDataSet.Alarms, mPatientID, alarmTimeFrom, alarmTimeTo, "Check");

            Exec_Lang_Resource_Alarm();
        }
    }
}
