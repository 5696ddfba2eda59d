using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using CrystalDecisions.CrystalReports.Engine;
using Torvono.Record;
using Torvono.torvonoDataSetTableAdapters;
using Xunit;

namespace Torvono.Tests
{
    public class HistoryTests
    {
        static readonly DateTime Day = new DateTime(2024, 3, 5);
        static readonly Properties.Settings S = Properties.Settings.Default;

        // In mg/dL with the 70 to 160 normal range: a new patient with one day of records, selected in the main window, whose last range is that day; History from the menu.
        static History Open(TorvonoMain main, string deviceNo)
        {
            // Settings are set before the form opens so its figures use mg/dL and count 70 to 160
            // as normal.
            S.glucoseUnit = 0;
            S.glucoseNormalLow = 70;
            S.glucoseNormalHigh = 160;
            new PatientsTableAdapter().Insert("P-" + deviceNo, deviceNo, "/tmp/none");
            main.Show();
            var grid = (DataGridView)main.Controls.Find("dataGridViewPatient", true)[0];
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => deviceNo.Equals(r.Cells[1].Value)).Cells[0];
            int id = main.PatientID;
            DBA dba = new DBA();
            dba.InsertBloodGlucose(TestDatabase.Records(deviceNo, id, Day.AddHours(7), 120.0, Day.AddHours(8), 200.0, Day.AddHours(12), 60.0, Day.AddHours(20), 150.0));
            dba.InsertBolus(TestDatabase.Records(deviceNo, id, Day.AddHours(7), 3.5, Day.AddHours(12), 2.2));
            dba.InsertCarbohydrate(TestDatabase.Records(deviceNo, id, Day.AddHours(7), 45.0));
            // Basal of 0.5 for each of the 24 hours adds 12.0 units to the day's insulin.
            dba.InsertBasalHour(TestDatabase.Records(deviceNo, id, Enumerable.Range(0, 24).SelectMany(h => new object[] { Day.AddHours(h), 0.5 }).ToArray()));
            // Two alarms an hour apart, tagged Check and Occlusion below, feed the alarm grid and
            // its filter.
            var alarms = TestDatabase.Records(deviceNo, id, Day.AddHours(5), 150.5, Day.AddHours(6), 140.0);
            ((HistoryRecord)alarms[0]).setRecordAlarm("Check");
            ((HistoryRecord)alarms[1]).setRecordAlarm("Occlusion");
            dba.InsertAlarm(alarms);
            // Both ends sit at 10:00 of Day, yet the overview counts readings from 7:00 to 20:00,
            // so the records are taken by whole days.
            main.dtStart = main.dtEnd = Day.AddHours(10);
            main.MainMenuStrip.Items["mnuHistory"].PerformClick();
            // Last takes the History form just opened, should an earlier one still be among the
            // MDI children.
            return main.MdiChildren.OfType<History>().Last();
        }

        static T C<T>(History h, string name) where T : Control { return (T)h.Controls.Find(name, true)[0]; }
        /// <summary>
        /// Reads one cell by grid name, column name and row, row 0 by default.
        /// </summary>
        static object Cell(History h, string grid, string column, int row = 0) { return C<DataGridView>(h, grid).Rows[row].Cells[column].Value; }

        [Fact]
        public void RetrieveFiguresTheDayAndItsMealBandsInEitherUnit()
        {
            TestDatabase.Use();
            using (var main = new TorvonoMain())
            {
                History h = Open(main, "H-1");
                Assert.Equal(1, C<DataGridView>(h, "dataGridViewDailyOverview").Rows.Count);
                // The mean of 120, 200, 60 and 150 is 530 / 4 = 132.5.
                Assert.Equal("132.5", Cell(h, "dataGridViewDailyOverview", "record_gluco_avg"));
                Assert.Equal(60.0, Cell(h, "dataGridViewDailyOverview", "record_gluco_low"));
                Assert.Equal(200.0, Cell(h, "dataGridViewDailyOverview", "record_gluco_high"));
                Assert.Equal(4, Cell(h, "dataGridViewDailyOverview", "record_gluco_cnt"));
                // Control is the share of readings within 70 to 160: 120 and 150 are 2 of 4, so
                // 50.0. The insulin total is 12.0 basal plus 3.5 and 2.2 bolus, so 17.7.
                Assert.Equal("50.0", Cell(h, "dataGridViewDailyOverview", "record_gluco_control"));
                Assert.Equal("17.7", Cell(h, "dataGridViewDailyOverview", "record_insulin_total"));
                Assert.Equal(2, Cell(h, "dataGridViewDailyOverview", "record_insulin_bolus_cnt"));
                // Breakfast, 6:00 to 10:00: readings 120 and 200, 45 g, 3.5 u.
                Assert.Equal(new object[] { 160.0, "45", "3.5" }, new[] { "bg_morning", "carb_morning", "bolus_morning" }.Select(c => Cell(h, "dataGridView5", c)));
                // The breakfast readings 120 and 200 give a mean of 160.0; dataGridView6 lists the
                // band's highest, lowest, mean and count.
                Assert.Equal(new object[] { 200.0, 120.0, "160.0", 2 }, Enumerable.Range(0, 4).Select(r => Cell(h, "dataGridView6", "bg_morning_s", r)));
                // glucoseUnit goes back to 0 in finally, so a failing assertion cannot leave the
                // shared settings in mmol/L for the next test.
                try
                {
                    S.glucoseUnit = 1;
                    C<TabControl>(h, "tabControl1").SelectedIndex = 1;
                    C<Button>(h, "btnRetrive").PerformClick();
                    // Row 2 is the 8:00 reading of 200, as the grid lists newest first. 200 mg/dL
                    // shows as 11.1, 60 as 3.3 and the 160 band mean as 8.9.
                    Assert.Equal(11.1, Cell(h, "dataGridViewBG", "amountDataGridViewTextBoxColumn1", 2));
                    Assert.Equal(3.3, Cell(h, "dataGridViewDailyOverview", "record_gluco_low"));
                    Assert.Equal(8.9, Cell(h, "dataGridView5", "bg_morning"));
                }
                finally { S.glucoseUnit = 0; }
            }
        }

        [Fact]
        public void AlarmTypeFiltersAndThePrintTakesTheRowsShown()
        {
            TestDatabase.Use();
            using (var main = new TorvonoMain())
            {
                History h = Open(main, "H-2");
                // Alarms list newest first, Occlusion at 6:00 before Check at 5:00; the type is in
                // cell 5.
                Assert.Equal(new object[] { "Occlusion", "Check" }, C<DataGridView>(h, "dataGridViewAlarm").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[5].Value));
                C<RadioButton>(h, "radioCheck").PerformClick();
                Assert.Equal(new object[] { "Check" }, C<DataGridView>(h, "dataGridViewAlarm").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[5].Value));

                ReportDocument report = null;
                // The print click returns only once its History_Print form closes. This timer,
                // ticking in that form's message loop, picks up the report source and closes the
                // form.
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    History_Print print = Application.OpenForms.OfType<History_Print>().FirstOrDefault();
                    if (print == null) return;
                    timer.Stop();
                    report = (ReportDocument)print.m_oReportSource;
                    print.Close();
                };
                timer.Start();
                C<Button>(h, "btnPrint").PerformClick();
                Assert.Equal(S.frmAlarms, ((TextObject)report.ReportDefinition.ReportObjects["Text5"]).Text);
                Assert.Equal(S.frmRemained, ((TextObject)report.ReportDefinition.ReportObjects["Text3"]).Text);
                var data = (DataSet)typeof(ReportDocument).GetField("DataSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(report);
                string time = Day.AddHours(5).ToString();
                // Only the Check alarm reaches the report, so the print takes the filtered rows.
                // Its time is the default DateTime text less its last three characters, and the
                // value is text.
                Assert.Equal(new object[] { time.Substring(0, time.Length - 3), "Check", "150.5" }, data.Tables["dtAlarms"].Rows.Cast<DataRow>().Single().ItemArray);
            }
        }

        [Fact]
        public void LogbookExportsTwoFilesAndTheRangeGoesBackOnClose()
        {
            TestDatabase.Use();
            using (var main = new TorvonoMain())
            {
                History h = Open(main, "H-3");
                string file = Path.Combine(Path.GetTempPath(), "history-" + Guid.NewGuid().ToString("N") + ".xls");
                // The Excel button asks for this name in a SaveFileDialog, then hands it to the tab's export.
                typeof(History).GetMethod("Exec_Excel_Exports_TabIndex_09", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(h, new object[] { file });
                // The export writes two files, named with (1) and (2) before .xls; the first holds
                // the logbook, with its title in the first cell.
                XmlDocument doc = new XmlDocument();
                doc.Load(file.Replace(".xls", "(1).xls"));
                Assert.True(File.Exists(file.Replace(".xls", "(2).xls")));
                XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
                ns.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");
                var rows = doc.SelectNodes("//ss:Row", ns).Cast<XmlNode>().Select(r => r.SelectNodes("ss:Cell/ss:Data", ns).Cast<XmlNode>().Select(d => d.InnerText).ToArray()).ToArray();
                Assert.Equal(4, rows.Length);
                Assert.Equal(S.frmLogBook + "(1)", rows[0][0]);
                // Row 3 is the day. After the date, the fifth to seventh values are the breakfast
                // mean 160, carbohydrate 45 and bolus 3.5. The eighth to tenth are the 12:00
                // reading of 60, no carbohydrate and its 2.2 bolus.
                Assert.Equal(new[] { "2024-03-05T00:00:00.000", "0", "0", "0.0", "160", "45", "3.5", "60", "0", "2.2" }, rows[3].Take(10));

                // Closing writes the pickers back to the main window: From keeps 10:00 of Day, To
                // becomes the changed date, and a new History opens on that range.
                h.dateTimePickerTo.Value = Day.AddDays(1);
                h.Close();
                Assert.Equal(new[] { Day.AddHours(10), Day.AddDays(1) }, new[] { main.dtStart, main.dtEnd });
                main.MainMenuStrip.Items["mnuHistory"].PerformClick();
                h = main.MdiChildren.OfType<History>().Last();
                Assert.Equal(new[] { Day.AddHours(10), Day.AddDays(1) }, new[] { h.dateTimePickerFrom.Value, h.dateTimePickerTo.Value });
            }
        }
    }
}
