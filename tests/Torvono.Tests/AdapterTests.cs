/*
 * Checks that the basal-hour table adapter's fill by patient returns only that patient's rows
 * inside the given range, sorted by time, with the amounts as stored. Records for two patients are
 * written through DBA into the database that TestDatabase.Use prepares. They are then read back as
 * AmountRow values.
 */
using System;
using System.Linq;
using Torvono.Record;
using Torvono.torvonoDataSetTableAdapters;
using Xunit;

namespace Torvono.Tests
{
    public class AdapterTests
    {
        [Fact]
        public void FillByPatientIDReturnsThePatientsRowsInRangeInOrderInUnits()
        {
            TestDatabase.Use();
            DateTime from = new DateTime(2024, 3, 1), to = new DateTime(2024, 3, 2, 23, 59, 59);
            DBA dba = new DBA();
            // Patient 21's records are given out of time order. The one a second before from and
            // the one a day after to fall outside the range, while the 23:30:59 record on the last
            // day stays in.
            dba.InsertBasalHour(TestDatabase.Records("H-1", 21,
                from.AddHours(5), 1.15, to.AddDays(1), 9.0, from.AddHours(1), 2.0, from.AddSeconds(-1), 9.0, to.AddMinutes(-29), 0.5));
            // This record belongs to another patient and lies inside the range, so it must not
            // appear in patient 21's fill.
            dba.InsertBasalHour(TestDatabase.Records("H-2", 22, from.AddHours(3), 9.0));

            torvonoDataSet ds = new torvonoDataSet();
            new BasalHourTableAdapter().FillByPatientID(ds.BasalHour, 21, from, to);
            Assert.Equal(new[] { from.AddHours(1), from.AddHours(5), to.AddMinutes(-29) }, ds.BasalHour.Rows.Cast<torvonoDataSet.AmountRow>().Select(r => r.onDate));
            Assert.Equal(new[] { 2.0, 1.15, 0.5 }, ds.BasalHour.Rows.Cast<torvonoDataSet.AmountRow>().Select(r => r.amount));
        }
    }
}
