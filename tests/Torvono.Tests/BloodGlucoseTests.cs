using System;
using System.Linq;
using System.Windows.Forms;
using ChartFX.WinForms;
using Torvono.Record;
using Torvono.torvonoDataSetTableAdapters;
using Xunit;

namespace Torvono.Tests
{
    public class BloodGlucoseTests
    {
        static readonly DateTime Day = new DateTime(2024, 3, 4);

        // Opens Blood glucose from the main window for a new patient with readings on Day and the day after, in mmol/L.
        static BloodGlocose Open(TorvonoMain main)
        {
            TestDatabase.Use();
            new PatientsTableAdapter().Insert("Lee", "G-7", "/tmp/none");
            main.Show();
            var grid = (DataGridView)main.Controls.Find("dataGridViewPatient", true)[0];
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => "G-7".Equals(r.Cells[1].Value)).Cells[0];
            DBA dba = new DBA();
            // Unit 1 for this device is the mmol/L setting the charts are checked in; the readings
            // below are still given in mg/dL.
            dba.setGlocuseUnit("G-7", 1);
            // PatientID is read after the grid row is made current, so the records are stored
            // under the patient the main window shows.
            int id = main.PatientID;
            dba.InsertBloodGlucose(TestDatabase.Records("G-7", id, Day.AddHours(8), 54.0, Day.AddHours(12), 126.0, Day.AddHours(32), 180.0, Day.AddHours(44), 90.0));
            dba.InsertBasalHour(TestDatabase.Records("G-7", id, Day.AddHours(8), 1.0, Day.AddHours(32), 0.5));
            dba.InsertBolus(TestDatabase.Records("G-7", id, Day.AddHours(8), 2.0));
            main.dtStart = Day;
            main.dtEnd = Day.AddDays(1);
            main.MainMenuStrip.Items["mnuBloodGlucose"].PerformClick();
            return main.MdiChildren.OfType<BloodGlocose>().Single();
        }

        static Chart Chart(Form f, string name) { return (Chart)f.Controls.Find(name, true)[0]; }

        /// <summary>
        /// Reads one series across Data.Points, the length of the longest series, and drops NaN, so
        /// a shorter series or a gap compares by its real values only.
        /// </summary>
        static double[] Ys(Chart c, int series) { return Enumerable.Range(0, c.Data.Points).Select(p => c.Data.Y[series, p]).Where(y => !double.IsNaN(y)).ToArray(); }

        [Fact]
        public void ChartsShowThePatientsReadingsInMmolAndTheHourlyInsulinMean()
        {
            using (var main = new TorvonoMain())
            {
                BloodGlocose frm = Open(main);
                // Each mg/dL reading comes out in mmol/L, in time order: 54 as 3.0, 126 as 7.0,
                // 180 as 10.0 and 90 as 5.0.
                Assert.Equal(new[] { 3.0, 7.0, 10.0, 5.0 }, Ys(Chart(frm, "chartGlucose"), 0));

                // Pies, newest day first: low, normal, high.
                Chart pie = Chart(frm, "chartPieGlucose");
                // The day after holds 180 (high) and 90 (normal), giving 0, 1, 1; Day holds 54
                // (low) and 126 (normal), giving 1, 1, 0.
                Assert.Equal(new[] { 0.0, 1.0, 1.0 }, Ys(pie, 0));
                Assert.Equal(new[] { 1.0, 1.0, 0.0 }, Ys(pie, 1));

                var tabs = (TabControl)frm.Controls.Find("tabControl1", true)[0];
                tabs.SelectedIndex = 1;
                Application.DoEvents();
                ((Button)frm.Controls.Find("btnShowMean", true)[0]).PerformClick();
                Chart day = Chart(frm, "chartStandardDay");
                // The second day is laid over the first; the last series holds basal and bolus per hour, over 2 days.
                Assert.Equal(Day.AddHours(8).ToOADate(), day.Data.X[1, 0], 6);
                // The reading taken 32 hours after Day is plotted at Day 8:00, and the second
                // day's values are 10.0 and 5.0.
                Assert.Equal(new[] { 10.0, 5.0 }, Ys(day, 1));
                // Hour 8 sums basal 1.0 and 0.5 with bolus 2.0 from both days, 3.5, and divides by
                // the 2 days to get 1.75; every other hour is 0.
                Assert.Equal(Enumerable.Range(0, 24).Select(h => h == 8 ? 1.75 : 0), Ys(day, 2));
            }
        }

        [Fact]
        public void PreviousWeekButtonWidensTheRangeToTwoWeeks()
        {
            using (var main = new TorvonoMain())
            {
                BloodGlocose frm = Open(main);
                ((Button)frm.Controls.Find("btnWeekMinus", true)[0]).PerformClick();
                // The expected dates follow DateTime.Today, not the Day range the form opened on,
                // so the button counts back from the current date.
                Assert.Equal(DateTime.Today.AddDays(-13), frm.dateTimePickerFrom.Value.Date);
                Assert.Equal(DateTime.Today, frm.dateTimePickerTo.Value.Date);
            }
        }
    }
}
