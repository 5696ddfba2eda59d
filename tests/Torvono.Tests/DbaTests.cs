/*
 * Checks DBA's writes against the test database: the per-device glucose unit setting, and the
 * replacement of bolus records when the same records are inserted again. Each test prepares the
 * database with TestDatabase.Use and reads results back through DBA or the table adapters.
 */
using System;
using System.Linq;
using Torvono.Record;
using Torvono.torvonoDataSetTableAdapters;
using Xunit;

namespace Torvono.Tests
{
    public class DbaTests
    {
        [Fact]
        public void GlucoseUnitIsInsertedThenUpdated()
        {
            TestDatabase.Use();
            DBA dba = new DBA();
            dba.setGlocuseUnit("U-1", 1);
            Assert.Equal(1, dba.getGlocuseUnit("U-1"));
            dba.setGlocuseUnit("U-1", 0);
            Assert.Equal(0, dba.getGlocuseUnit("U-1"));
            // A second set for the same device updates its configuration row instead of adding
            // one.
            Assert.Equal(1, dba.getConfigures("U-1").Rows.Count);
        }

        [Fact]
        public void InsertingTheSameBolusRecordsAgainReplacesThemAndKeepsOtherDevices()
        {
            TestDatabase.Use();
            DBA dba = new DBA();
            DateTime day = new DateTime(2024, 2, 1);
            dba.InsertBolus(TestDatabase.Records("B-2", 12, day.AddHours(9), 4.0));
            var records = TestDatabase.Records("B-1", 11, day.AddHours(8), 1.5, day.AddHours(12), 2.0);
            // Inserting the same records twice must leave two rows, not four.
            dba.InsertBolus(records);
            dba.InsertBolus(records);

            var adapter = new BolusTableAdapter();
            var mine = adapter.GetDataByPatientIDDesc(11, day, day.AddDays(1));
            // Rows come newest first: the 12:00 bolus of 2.0, then the 8:00 one of 1.5.
            Assert.Equal(new[] { 2.0, 1.5 }, mine.Rows.Cast<torvonoDataSet.AmountRow>().Select(r => r.amount));
            Assert.Equal("01:30", mine.Rows[0]["duration"]);
            // Device B-2's bolus for patient 12 survives, so re-inserting B-1's records leaves
            // another device's record in place.
            Assert.Equal(1, adapter.GetDataByPatientIDDesc(12, day, day.AddDays(1)).Count);
        }
    }
}
