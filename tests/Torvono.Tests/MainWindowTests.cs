/*
 * Checks the main window in two ways. A new window must be an MDI container whose top-level menu
 * texts come from the application settings, in a fixed order. A patient entered through the New
 * dialog must be exposed by that window and must then appear in the patient grid of a second
 * window, which reads it back from the database.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Torvono.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowIsMdiParentWithItsMenu()
        {
            using (var main = new TorvonoMain())
            {
                Assert.True(main.IsMdiContainer);
                // The texts are compared in menu order, so adding or reordering a top-level item
                // breaks the equality below.
                var items = main.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
                Assert.Equal(new[] { Properties.Settings.Default.mnuNew, Properties.Settings.Default.frmSyncwithPump, Properties.Settings.Default.mnuHistory, Properties.Settings.Default.mnuPumpStatus, Properties.Settings.Default.frmBloodGlucose, Properties.Settings.Default.mnuBasalSetting, Properties.Settings.Default.mnuDoctorMode, Properties.Settings.Default.mnuUpload }, items);
            }
        }

        [Fact]
        public void RegisteredPatientIsStoredAndListed()
        {
            // Touching TestDatabase runs its static constructor, which points DataDirectory at a
            // fresh temp database before any form opens it.
            TestDatabase.Use();
            using (var main = new TorvonoMain())
            {
                main.Show();
                EventHandler fill = null;
                // The New dialog keeps PerformClick from returning until the dialog closes, so the
                // dialog is filled from an Idle handler. The handler unsubscribes itself before
                // anything else, so it fills in and confirms the dialog only once.
                fill = (s, e) =>
                {
                    Form dlg = Application.OpenForms.OfType<NewPatient>().FirstOrDefault(f => f.Visible);
                    if (dlg == null)
                        return;
                    Application.Idle -= fill;
                    dlg.Controls.Find("txtUserName", true)[0].Text = "Kim";
                    dlg.Controls.Find("txtDeviceNo", true)[0].Text = "SN-1001";
                    dlg.Controls.Find("cboPort", true)[0].Text = "/tmp/pump0";
                    ((Button)dlg.Controls.Find("btnOK", true)[0]).PerformClick();
                };
                Application.Idle += fill;
                main.MainMenuStrip.Items["mnuNew"].PerformClick();
                Assert.Equal(new[] { "Kim", "SN-1001", "/tmp/pump0" }, new[] { main.UserName, main.DeviceNo, main.DevicePort });
                Assert.True(main.PatientID > 0);
            }
            // A new main window lists it from the database.
            using (var main = new TorvonoMain())
            {
                main.Show();
                var grid = (DataGridView)main.Controls.Find("dataGridViewPatient", true)[0];
                // Column 0 holds the patient name and column 2 the port.
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => "Kim".Equals(r.Cells[0].Value) && "/tmp/pump0".Equals(r.Cells[2].Value));
            }
        }
    }
}
