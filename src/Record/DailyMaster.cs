using System;
using System.Collections;

namespace Torvono.Record
{
    /// <summary>
    /// Meal bands, bounded by the Settings hours timeDawn, timeBreakfast, timeLunch and timeDinner
    /// </summary>
    public enum Meals { Dawn = 0, Breakfast = 1, Lunch = 2, Dinner = 3, Evening = 4 }

    /// <summary>
    /// The list a History statistic reads
    /// </summary>
    public enum Param { BG = 0, Carbo = 1, Bolus = 2 }

    /// <summary>
    /// Glucose unit, as Settings glucoseUnit holds it
    /// </summary>
    public enum GlucoseUnit { MgdlUnit = 0, MmolUnit = 1 }

    /// <summary>
    /// One day of records: the day, the records added in time order, sums and counts by meal band
    /// </summary>
    public class DailyMaster
    {
        #region Member Variables
        protected DateTime dtRecordDate;
        protected ArrayList alRecordList = new ArrayList();
        #endregion

        public DailyMaster(DateTime date) { this.dtRecordDate = date; }
        public void Add(HistoryRecord record) { this.alRecordList.Add(record); }
        public DateTime getRecordDate() { return this.dtRecordDate; }

        /// <summary>
        /// Meal band of a record by its hour, the same half-open ranges History.valid uses
        /// </summary>
        protected static int getMeal(HistoryRecord record)
        {
            int hour = record.getRecordDate().Hour;
            if (hour < Torvono.Properties.Settings.Default.timeDawn) return (int)Meals.Dawn;
            if (hour < Torvono.Properties.Settings.Default.timeBreakfast) return (int)Meals.Breakfast;
            if (hour < Torvono.Properties.Settings.Default.timeLunch) return (int)Meals.Lunch;
            if (hour < Torvono.Properties.Settings.Default.timeDinner) return (int)Meals.Dinner;
            return (int)Meals.Evening;
        }

        /// <summary>
        /// Sum of the values in a band; band -1 is the whole day
        /// </summary>
        protected double getSum(int band)
        {
            double sum = 0;
            foreach (HistoryRecord record in alRecordList)
                if (band < 0 || getMeal(record) == band) sum += record.getRecordValue();
            return sum;
        }

        protected int getCnt(int band)
        {
            int cnt = 0;
            foreach (HistoryRecord record in alRecordList)
                if (band < 0 || getMeal(record) == band) cnt++;
            return cnt;
        }
    }

    /// <summary>
    /// One day's glucose readings. The records are in the unit given (0 mg/dL, 1 mmol/L), as are the Settings normal limits
    /// </summary>
    public class GlucoseDailyMaster : DailyMaster
    {
        private int iUnit;

        public GlucoseDailyMaster(DateTime date, int unit) : base(date) { this.iUnit = unit; }

        public ArrayList getGlucoseList() { return this.alRecordList; }
        public int getGlucoseCnt() { return getCnt(-1); }

        public double getGlucoseAvg()
        {
            int cnt = getCnt(-1);
            return cnt == 0 ? 0 : getSum(-1) / cnt;
        }

        /// <summary>
        /// Standard deviation of the day's readings around their mean; 0 with fewer than two
        /// </summary>
        public double getGlucoseStd()
        {
            int cnt = getCnt(-1);
            if (cnt < 2) return 0;
            double avg = getGlucoseAvg(), sum = 0;
            foreach (HistoryRecord record in alRecordList)
                sum += (record.getRecordValue() - avg) * (record.getRecordValue() - avg);
            return Math.Sqrt(sum / cnt);
        }

        public double getGlucoseHigh()
        {
            double high = 0;
            foreach (HistoryRecord record in alRecordList)
                if (high < record.getRecordValue()) high = record.getRecordValue();
            return high;
        }

        public double getGlucoseLow()
        {
            double low = 0;
            for (int i = 0; i < alRecordList.Count; i++)
            {
                double value = ((HistoryRecord)alRecordList[i]).getRecordValue();
                if (i == 0 || low > value) low = value;
            }
            return low;
        }

        /// <summary>
        /// Mean of a meal band, rounded as readings are shown: one decimal in mmol/L, whole mg/dL
        /// </summary>
        public double getGlucose(int band)
        {
            int cnt = getCnt(band);
            if (cnt == 0) return 0;
            return Math.Round(getSum(band) / cnt, iUnit == (int)GlucoseUnit.MmolUnit ? 1 : 0);
        }

        /// <summary>
        /// Readings in one zone of a scale of zones whose middle zone is the normal range:
        /// on a scale of 5, zone 2 is below glucoseNormalLow, 3 inside the limits, 4 above glucoseNormalHigh
        /// </summary>
        public int getGlucoseControlCnt(int zones, int zone)
        {
            int normal = (zones + 1) / 2, cnt = 0;
            foreach (HistoryRecord record in alRecordList)
            {
                double value = record.getRecordValue();
                int z = normal;
                if (value < Torvono.Properties.Settings.Default.glucoseNormalLow) z = normal - 1;
                else if (value > Torvono.Properties.Settings.Default.glucoseNormalHigh) z = normal + 1;
                if (z == zone) cnt++;
            }
            return cnt;
        }

        /// <summary>
        /// Percentage of the day's readings in the zone
        /// </summary>
        public double getGlucoseControl(int zones, int zone)
        {
            int cnt = getCnt(-1);
            return cnt == 0 ? 0 : 100.0 * getGlucoseControlCnt(zones, zone) / cnt;
        }
    }

    /// <summary>
    /// One day's carbohydrates in grams
    /// </summary>
    public class CarbohydrateDailyMaster : DailyMaster
    {
        public CarbohydrateDailyMaster(DateTime date) : base(date) { }

        public double getCarboSum() { return Math.Round(getSum(-1), 1); }
        public int getCarboCnt() { return getCnt(-1); }
        public double getCarbo(int band) { return getSum(band); }
    }

    /// <summary>
    /// One day's bolus in units. The two rows of a dual bolus share their time and count as one bolus
    /// </summary>
    public class BolusDailyMaster : DailyMaster
    {
        public BolusDailyMaster(DateTime date) : base(date) { }

        public double getDailySum() { return getSum(-1); }
        /// <summary>
        /// The day's bolus rounded to the pump's 0.01 u, for display
        /// </summary>
        public double getBolusSum() { return Math.Round(getSum(-1), 2); }
        public double getBolus(int band) { return getSum(band); }

        public int getBolusCnt()
        {
            int cnt = 0;
            DateTime last = DateTime.MinValue;
            foreach (HistoryRecord record in alRecordList)
            {
                if (cnt == 0 || record.getRecordDate() != last) cnt++;
                last = record.getRecordDate();
            }
            return cnt;
        }
    }

    /// <summary>
    /// One day's basal in units, one record per hour delivered
    /// </summary>
    public class BasalDailyMaster : DailyMaster
    {
        public BasalDailyMaster(DateTime date) : base(date) { }

        public double getBasalSum() { return getSum(-1); }
    }
}
