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
            return table.Rows.Cast<DataRow>().Select(r => string.Join(" ", columns.Select(c => Convert.ToString(r[c], CultureInfo.InvariantCulture)))).ToArray();
        }

        [Fact]
        public void SyncStoresEveryCategoryAsDecoded()
        {
            using (var sim = new PumpSim(@"{""serial"": ""TV10000001"", ""blocks"": {""32/09"": ""0100""}, " + History + "}"))
            using (var main = PumpSim.MainWindowFor("TV10000001", sim.Port))
            {
                var boxes = PumpSim.Click(main, "mnuSyncwithPump");
                Assert.Equal(new[] { Properties.Settings.Default.frmConnectMsg2 }, boxes);

                int id = main.PatientID;
                DateTime from = DateTime.Today.AddDays(-2), to = DateTime.Today;
                Assert.Equal(new[] { "S 00:00 3.5", "E 02:30 4" }, Rows(new BolusTableAdapter().GetDataByPatientID(id, from, to), "type", "duration", "amount"));
                Assert.Equal(new[] { "300" }, Rows(new RefillsTableAdapter().GetDataByPatientID(id, from, to), "amount"));
                Assert.Equal(new[] { "123" }, Rows(new BloodGlucosesTableAdapter().GetDataByPatientID(id, from, to), "amount"));
                Assert.Equal(new[] { "60" }, Rows(new CarbohydratesTableAdapter().GetDataByPatientID(id, from, to), "amount"));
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
        public void PumpWithAnotherSerialNumberIsRefusedAndNothingIsWritten()
        {
            using (var sim = new PumpSim(@"{""serial"": ""TV20000002"", " + History + "}"))
            using (var main = PumpSim.MainWindowFor("TV20000003", sim.Port))
            {
                var boxes = PumpSim.Click(main, "mnuSyncwithPump");
                Assert.Equal(new[] { "TV20000003[TV20000002] " + Properties.Settings.Default.frmConnectMsg1 }, boxes);
                foreach (string table in new[] { "RawData", "Configures", "Bolus", "Refills", "BloodGlucoses", "Carbohydrates", "Daily", "Suspends", "BasalHour", "TempBasal", "Alarms" })
                    Assert.Equal(0L, PumpSim.Scalar("SELECT COUNT(*) FROM " + table + " WHERE deviceNo IN ('TV20000002', 'TV20000003')"));
            }
        }

        [Fact]
        public void PumpStatusShowsWhatThePumpReports()
        {
            // 7500 pulses today, 75000 left; a temporary basal of 150 % for 2 h, 1800 s in.
            using (var sim = new PumpSim(@"{""serial"": ""TV30000003"", ""blocks"": {""02/0A"": ""00004c1d0009c4f8240100"", ""02/05"": ""019602080700""}}"))
            using (var main = PumpSim.MainWindowFor("TV30000003", sim.Port))
            {
                string[] shown = null;
                var boxes = PumpSim.Click(main, "mnuPumpStatus", f =>
                {
                    if (!(f is PumpStatus) || shown != null)
                        return;
                    shown = new string[0];
                    ((ToolStrip)f.Controls.Find("toolStrip2", true)[0]).Items["toolStripButtonRefresh"].PerformClick();
                    shown = new[] { "labelStoredInsulin", "labelTDD", "labelTBS", "labelTBE" }.Select(n => f.Controls.Find(n, true)[0].Text).ToArray();
                    f.Close();
                });
                Assert.Empty(boxes);
                Assert.Equal(new[] { "100 u", "10.0 u", "0:30 ", "1:30 " }, shown);
            }
        }
    }
}
