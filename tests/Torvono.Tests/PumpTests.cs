/*
 * Drives the Sync and Pump Status menus against the pump simulator and checks what reaches the
 * database and the status window. History holds a record set aged one day that covers each
 * category the sync decodes. Tests splice it into the simulator JSON, sometimes with a different
 * age. The expected values show the decoding: for example, bolus 350 is stored as 3.5 and
 * carbohydrate 6000 as 60.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Torvono.torvonoDataSetTableAdapters;
using Xunit;

namespace Torvono.Tests
{
    public class PumpTests
    {
        /// <summary>
        /// There are eleven records in all across the categories, which is the RawData row count
        /// that one sync of this history produces.
        /// </summary>
        const string History = @"""history"": {
 ""01"": [{""id"": 1, ""ago"": 1, ""time"": ""08:15:00"", ""code"": 128, ""value"": 350}, {""id"": 1, ""ago"": 1, ""time"": ""12:40:30"", ""code"": 194, ""value"": 400}],
 ""08"": [{""id"": 8, ""ago"": 1, ""time"": ""07:30:00"", ""value"": 300}],
 ""04"": [{""id"": 6, ""ago"": 1, ""time"": ""07:55:00"", ""value"": 123}],
 ""07"": [{""id"": 3, ""ago"": 1, ""time"": ""08:10:00"", ""value"": 6000}],
 ""02"": [{""id"": 2, ""ago"": 1, ""basal"": 1200, ""bolus"": 2000}],
 ""09"": [{""id"": 11, ""ago"": 1, ""time"": ""15:00:00"", ""code"": ""O""}, {""id"": 11, ""ago"": 1, ""time"": ""15:45:00"", ""code"": ""F""}],
 ""0A"": [{""id"": 12, ""ago"": 1, ""time"": ""01:00:00"", ""value"": 80}],
 ""0B"": [{""id"": 13, ""ago"": 1, ""time"": ""10:00:00"", ""code"": ""T"", ""value"": 150}],
 ""05"": [{""id"": 5, ""ago"": 1, ""time"": ""17:20:00"", ""code"": ""B""}]}";

        static string[] Rows(DataTable table, params string[] columns)
        {
            // Joins the chosen columns of each row with spaces, using invariant formatting so
            // decimals compare the same under any culture.
            return table.Rows.Cast<DataRow>().Select(r => string.Join(" ", columns.Select(c => Convert.ToString(r[c], CultureInfo.InvariantCulture)))).ToArray();
        }

        /// <summary>
        /// Builds a 48-entry JSON array: first, then 47 copies of rest. For example, Rates(112,
        /// 100) gives [112,100,...,100].
        /// </summary>
        static string Rates(int first, int rest) { return "[" + first + string.Concat(Enumerable.Repeat("," + rest, 47)) + "]"; }

        [Fact]
        public void SyncStoresEveryCategoryAsDecoded()
        {
            // Profile #2's record ends in CRC E5 2E, so its last bytes are 2E 2E 2E.
            string basal = @"""basal"": [" + Rates(80, 80) + "," + Rates(112, 100) + "," + Rates(80, 80) + "," + Rates(80, 80) + "], ";
            using (var sim = new PumpSim(@"{""serial"": ""TV10000001"", ""blocks"": {""32/09"": ""0100""}, " + basal + History + "}"))
            using (var main = PumpSim.MainWindowFor("TV10000001", sim.Port))
            {
                // A successful sync shows exactly one box, frmConnectMsg2.
                var boxes = PumpSim.Click(main, "mnuSyncwithPump");
                Assert.Equal(new[] { Properties.Settings.Default.frmConnectMsg2 }, boxes);

                int id = main.PatientID;
                // The window runs from two days back to today, so records aged one day fall inside
                // it.
                DateTime from = DateTime.Today.AddDays(-2), to = DateTime.Today;
                Assert.Equal(new[] { "S 00:00 3.5", "E 02:30 4" }, Rows(new BolusTableAdapter().GetDataByPatientID(id, from, to), "type", "duration", "amount"));
                Assert.Equal(new[] { "300" }, Rows(new RefillsTableAdapter().GetDataByPatientID(id, from, to), "amount"));
                Assert.Equal(new[] { "123" }, Rows(new BloodGlucosesTableAdapter().GetDataByPatientID(id, from, to), "amount"));
                Assert.Equal(new[] { "60" }, Rows(new CarbohydratesTableAdapter().GetDataByPatientID(id, from, to), "amount"));
                // Daily totals divide the same way: basal 1200 and bolus 2000 give 12 and 20, and
                // total is their sum, 32.
                Assert.Equal(new[] { "12 20 32" }, Rows(new DailyTableAdapter().GetDataByPatientID(id, from, to), "basal", "bolus", "total"));
                Assert.Equal(new[] { "On", "Off" }, Rows(new SuspendsTableAdapter().GetDataByPatientID(id, from, to), "code"));
                Assert.Equal(new[] { "0.8" }, Rows(new BasalHourTableAdapter().GetDataByPatientID(id, from, to), "amount"));
                Assert.Equal(new[] { "Low Battery 0" }, Rows(new AlarmsTableAdapter().GetDataByPatientID(id, from, to), "alarm", "amount"));
                Assert.Equal("T 150.0", PumpSim.Scalar("SELECT code || ' ' || amount FROM TempBasal WHERE patientID = @p0", id));
                Assert.Equal(11L, PumpSim.Scalar("SELECT COUNT(*) FROM RawData WHERE deviceNo = @p0", "TV10000001"));
                Assert.Equal(1, PumpSim.Scalar("SELECT unit FROM Configures WHERE deviceNo = @p0", "TV10000001"));
            }
        }

        [Fact]
        public void LaterSyncKeepsRecordsThePumpNoLongerHolds()
        {
            // The first pump's records are two days older than the next one's, which is synced twice.
            string port = null;
            // port starts as null, so the first simulator picks its own path. The assignment
            // inside MainWindowFor's arguments then hands that path to the next two, which keeps
            // one device link across all three runs.
            foreach (int ago in new[] { 3, 1, 1 })
                using (var sim = new PumpSim(@"{""serial"": ""TV70000007"", " + History.Replace(@"""ago"": 1", @"""ago"": " + ago) + "}", port))
                using (var main = PumpSim.MainWindowFor("TV70000007", port = sim.Port))
                    Assert.Equal(new[] { Properties.Settings.Default.frmConnectMsg2 }, PumpSim.Click(main, "mnuSyncwithPump"));
            var counts = new[] { "RawData", "Bolus", "Refills", "BloodGlucoses", "Carbohydrates", "Daily", "Suspends", "BasalHour", "TempBasal", "Alarms" }
                .Select(t => PumpSim.Scalar("SELECT COUNT(*) FROM " + t + " WHERE deviceNo = @p0", "TV70000007"));
            // Each table holds twice one sync's count; for example, RawData has 22 = 11 + 11. The
            // first run's three-day-old records stay, and repeating the identical second sync adds
            // no rows.
            Assert.Equal(new object[] { 22L, 4L, 2L, 2L, 2L, 2L, 4L, 2L, 2L, 2L }, counts);
        }

        [Fact]
        public void PumpWithAnotherSerialNumberIsRefusedAndNothingIsWritten()
        {
            using (var sim = new PumpSim(@"{""serial"": ""TV20000002"", " + History + "}"))
            using (var main = PumpSim.MainWindowFor("TV20000003", sim.Port))
            {
                var boxes = PumpSim.Click(main, "mnuSyncwithPump");
                // The refusal text puts the patient's device number first and the pump's reported
                // serial in brackets.
                Assert.Equal(new[] { "TV20000003[TV20000002] " + Properties.Settings.Default.frmConnectMsg1 }, boxes);
                foreach (string table in new[] { "RawData", "Configures", "Bolus", "Refills", "BloodGlucoses", "Carbohydrates", "Daily", "Suspends", "BasalHour", "TempBasal", "Alarms" })
                    Assert.Equal(0L, PumpSim.Scalar("SELECT COUNT(*) FROM " + table + " WHERE deviceNo IN ('TV20000002', 'TV20000003')"));
            }
        }

        [Fact]
        public void PumpStatusOpenedFirstShowsWhatThePumpReports()
        {
            // 7500 pulses today, 75000 left; a temporary basal of 150 % for 2 h, 1800 s in; profile #1's 48 slots all differ.
            string rates = "[" + string.Join(",", Enumerable.Range(100, 48)) + "]";
            // The profile rates run 100, 101, up to 147, one per half-hour slot, so each slot's
            // rate identifies the slot.
            using (var sim = new PumpSim(@"{""serial"": ""TV30000003"", ""basal"": [" + rates + "," + rates + "," + rates + "," + rates + @"], ""blocks"": {""02/0A"": ""00004c1d0009c4f8240100"", ""02/05"": ""019602080700""}}"))
            using (var main = PumpSim.MainWindowFor("TV30000003", sim.Port))
            {
                string[] labels = { "lblSerialNo", "labelStoredInsulin", "labelTDD", "labelTBS", "labelTBE", "labelBasal" };
                string[] shown = null, refreshed = null;
                DateTime now = DateTime.Now;
                var boxes = PumpSim.Click(main, "mnuPumpStatus", f =>
                {
                    // onForm is called on every tick for every open form, so this acts only on the
                    // first PumpStatus window seen.
                    if (!(f is PumpStatus) || shown != null)
                        return;
                    shown = labels.Select(n => f.Controls.Find(n, true)[0].Text).ToArray();
                    ((ToolStrip)f.Controls.Find("toolStrip2", true)[0]).Items["toolStripButtonRefresh"].PerformClick();
                    refreshed = labels.Select(n => f.Controls.Find(n, true)[0].Text).ToArray();
                    f.Close();
                });
                Assert.Empty(boxes);
                // The current half-hour slot's rate at 150 %.
                string basal = string.Format("{0:##0.#0}", (double)((100 + now.Hour * 2 + now.Minute / 30) / 100m) * ((float)150 / 100)) + " u/h (150%)";
                Assert.Equal(new[] { "TV30000003", "100 u", "10.0 u", "0:30 ", "1:30 ", basal }, shown);
                // Refresh must show the same values as the first display.
                Assert.Equal(shown, refreshed);
            }
        }
    }
}
