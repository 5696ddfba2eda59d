/*
 * Exercises the basal profile window, the doctor mode window and the password dialog against the
 * pump simulator. Each test clicks a menu through PumpSim.Click. From its onForm callback it reads
 * the window's controls, edits them, and posts the apply and close steps. Afterwards the
 * simulator's saved state file is searched for the blocks the pump should hold. The doctor mode
 * window is reached through InputPassword, which Answer fills on whichever tick it appears.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Torvono.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Searches child controls recursively and casts the first match. A missing name throws
        /// when indexing the empty result array.
        /// </summary>
        static T Find<T>(Form f, string name) where T : Control { return (T)f.Controls.Find(name, true)[0]; }

        /// <summary>
        /// Whitespace is stripped so expected JSON fragments match however the simulator formatted
        /// the file.
        /// </summary>
        static string State(PumpSim sim) { return Regex.Replace(File.ReadAllText(sim.Port + ".state"), @"\s", ""); }

        // Answers the password dialog the unlock button opens.
        static void Answer(Form f, string password)
        {
            // Every open form passes through here on each tick, so this acts only on a visible
            // password dialog.
            if (f is InputPassword && f.Visible)
            {
                Find<TextBox>(f, "txtPassword").Text = password;
                Find<Button>(f, "btnOK").PerformClick();
            }
        }

        static ToolStripItem Unlock(Form f) { return Find<ToolStrip>(f, "toolStrip2").Items["toolStripButtonUnlock"]; }

        [Theory]
        [InlineData(24)]
        [InlineData(48)]
        public void BasalProfileAppliedIsWhatThePumpThenHolds(int slots)
        {
            // The serial is TV40000024 or TV40000048, so each case registers its own device.
            string serial = "TV400000" + slots;
            using (var sim = new PumpSim(@"{""serial"": """ + serial + @""", ""mode"": " + slots + @", ""blocks"": {""32/0C"": ""01""}}"))
            using (var main = PumpSim.MainWindowFor(serial, sim.Port))
            {
                string shown = null;
                var boxes = PumpSim.Click(main, "mnuBasalSetting", f =>
                {
                    // Guarded by shown, so the edits happen only once despite repeated ticks.
                    if (!(f is SettingBasalProfile) || shown != null)
                        return;
                    TabControl tabs = Find<TabControl>(f, "tabControl1");
                    ComboBox slot5 = Find<ComboBox>(f, "comboBoxBasal5");
                    // Records the selected tab index, slot 5's rate, whether slot 47 is visible,
                    // and the title. The assert expects tab 1, rate 0.9, slot 47 visible only in
                    // 48-slot mode, and a title total of 0.90 u/h * 24 h = 21.60u.
                    shown = tabs.SelectedIndex + " " + slot5.Text + " " + Find<ComboBox>(f, "comboBoxBasal47").Visible + " " + Find<ToolStrip>(f, "toolStrip1").Items["toolStripLabelTitle"].Text;
                    // Profile #3, slot 5 from 1.0 to 1.5 u/h; Apply shows a message box, which the timer closes.
                    tabs.SelectedIndex = 2;
                    slot5.SelectedIndex = 15;
                    // The Apply click and the close are posted rather than run now, so they
                    // execute after this tick handler returns. A later tick then closes the
                    // message box that Apply shows.
                    f.BeginInvoke((Action)(() => { Find<ToolStrip>(f, "toolStrip2").Items["toolStripButtonApply"].PerformClick(); f.Close(); }));
                });
                // Profile #2 runs at 0.90 u/h all day.
                Assert.Equal("1 0.9 " + (slots == 48) + " " + Properties.Settings.Default.frmSettingBasal + " : #2    21.60u", shown);
                Assert.Equal(new[] { Properties.Settings.Default.frmSettingBasalMsg1 }, boxes);
                // These are 48 values in hundredths of u/h: the sixth is 150 and the rest are 100.
                // The same array is expected in both 24-slot and 48-slot modes.
                string profile3 = string.Join(",", Enumerable.Repeat("100", 5).Concat(new[] { "150" }).Concat(Enumerable.Repeat("100", 42)));
                Assert.Contains(@"""32/0C"":""02""", State(sim));
                Assert.Contains("[" + profile3 + "]", State(sim));
            }
        }

        [Fact]
        public void DoctorModeApplyWritesThePumpAndTheGlucoseUnit()
        {
            // The pump leaves the first 0x33/04 write unanswered, so it is sent twice.
            using (var sim = new PumpSim(@"{""serial"": ""TV50000005"", ""deaf"": [""33/04""], ""blocks"": {""32/03"": ""0a0a00001401""}}"))
            using (var main = PumpSim.MainWindowFor("TV50000005", sim.Port))
            {
                bool started = false;
                string shown = null;
                var boxes = PumpSim.Click(main, "mnuDoctorMode", f =>
                {
                    Answer(f, Properties.Settings.Default.doctorPassword);
                    // started limits the edits to the first SettingDoctor window seen. Answer runs
                    // before this check, so the password dialog is handled even before that window
                    // exists.
                    if (!(f is SettingDoctor) || started)
                        return;
                    started = true;
                    f.BeginInvoke((Action)(() =>
                    {
                        // Opened first, it shows what the pump holds.
                        shown = Find<NumericUpDown>(f, "numericUpDownMaxDaily").Value + " " + Find<NumericUpDown>(f, "numericUpDownBolusBlock").Value;
                        // The first press opens the password dialog that Answer fills and unlocks
                        // the inputs. The second press, after the edits, ends editing; the asserts
                        // then expect the pump blocks and a single frmDoctorModeMsg1 box.
                        Unlock(f).PerformClick();
                        Find<NumericUpDown>(f, "numericUpDownMaxBolus").Value = 20;
                        Find<NumericUpDown>(f, "numericUpDownBolusBlock").Value = 30;
                        Find<NumericUpDown>(f, "numericUpDownCIRNight").Value = 12;
                        Find<NumericUpDown>(f, "numericUpDownCFMorning").Value = 90;
                        // mmol/L: CF 90, 45, 40, 50 and target 100 mg/dL become 5.0, 2.5, 2.2, 2.8 and 5.6.
                        Find<ComboBox>(f, "comboBoxGlucoseUnit").SelectedIndex = 1;
                        Unlock(f).PerformClick();
                        // A failed Apply leaves the dialog open.
                        f.Close();
                    }));
                });
                Assert.Equal(new[] { Properties.Settings.Default.frmDoctorModeMsg1 }, boxes);
                Assert.Equal("80 20", shown);
                string state = State(sim);
                foreach (string block in new[] { @"""32/04"":""000a01f4012c023004""", @"""32/05"":""07d0012c1f40""", @"""32/03"":""0a0a00001e01""",
                    @"""32/09"":""0100""", @"""32/0D"":""000a01f4000c00fa000f00dc000c0118""" })
                    Assert.Contains(block, state);
                Assert.Equal(1, PumpSim.Scalar("SELECT unit FROM Configures WHERE deviceNo = @p0", "TV50000005"));
            }
        }

        [Fact]
        public void PasswordStaysAfterTheSettingsAreSaved()
        {
            Properties.Settings.Default.Save();
            Properties.Settings.Default.Reload();
            // Each dialog is shown so that Answer's visibility check passes. Its DialogResult
            // after OK records whether that password was accepted, and only the third one is.
            var results = new[] { "", "1234", "0000" }.Select(password =>
            {
                using (var dlg = new InputPassword())
                {
                    dlg.Show();
                    Answer(dlg, password);
                    return dlg.DialogResult;
                }
            }).ToArray();
            Assert.Equal(new[] { DialogResult.Cancel, DialogResult.Cancel, DialogResult.OK }, results);
        }

        [Fact]
        public void WrongPasswordLeavesTheInputsLocked()
        {
            using (var sim = new PumpSim(@"{""serial"": ""TV60000006""}"))
            using (var main = PumpSim.MainWindowFor("TV60000006", sim.Port))
            {
                string[] enabled = null;
                PumpSim.Click(main, "mnuDoctorMode", f =>
                {
                    Answer(f, Properties.Settings.Default.doctorPassword + "9");
                    if (!(f is SettingDoctor) || enabled != null)
                        return;
                    // An empty array marks the window as handled before the posted action fills in
                    // the real list.
                    enabled = new string[0];
                    f.BeginInvoke((Action)(() =>
                    {
                        Unlock(f).PerformClick();
                        // Lists which of these inputs ended up enabled; the assert expects none
                        // after a wrong password.
                        enabled = new[] { "numericUpDownMaxBolus", "numericUpDownCFMorning", "comboBoxGlucoseUnit", "checkBoxBolusPreset" }
                            .Where(n => Find<Control>(f, n).Enabled).ToArray();
                        f.Close();
                    }));
                });
                Assert.Empty(enabled);
            }
        }
    }
}
