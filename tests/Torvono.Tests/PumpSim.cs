/*
 * Wraps an external Python pump simulator and drives the application's main window against it. A
 * PumpSim starts the simulator on a link path, waits for its ready line, and on dispose kills it
 * and deletes its files. The static helpers register and select a patient for a device, click menu
 * items while closing message boxes automatically, and run single-value SQL. Tests build a PumpSim
 * first, pass its Port to MainWindowFor, and then call Click.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Torvono.Tests
{
    // Runs stubs/pump/pumpsim.py with the test's own data (pump.json's format) on its own pty link;
    // after each write the simulator keeps its state at Port + ".state".
    sealed class PumpSim : IDisposable
    {
        /// <summary>
        /// This is a unique default path per instance. The constructor replaces it when a port is
        /// passed, so several simulators in turn can serve one device path.
        /// </summary>
        public readonly string Port = Path.Combine(Path.GetTempPath(), "torvono-pump-" + Guid.NewGuid().ToString("N"));
        private readonly Process process;

        public PumpSim(string json, string port = null)
        {
            Port = port ?? Port;
            File.WriteAllText(Port + ".json", json);
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/pump/pumpsim.py"));
            process = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" \"" + Port + "\" \"" + Port + ".json\" \"" + Port + ".state\"")
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // Standard error is read asynchronously with no handler attached, so the child cannot
            // block on a full pipe.
            process.BeginErrorReadLine();
            // It prints one line once the link is there.
            process.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            File.Delete(Port);
            File.Delete(Port + ".json");
            File.Delete(Port + ".state");
        }

        // A main window with this patient registered and selected.
        public static TorvonoMain MainWindowFor(string deviceNo, string port)
        {
            TestDatabase.Use();
            new torvonoDataSetTableAdapters.PatientsTableAdapter().Insert("Pump " + deviceNo, deviceNo, port);
            TorvonoMain main = new TorvonoMain();
            main.Show();
            DataGridView grid = (DataGridView)main.Controls.Find("dataGridViewPatient", true)[0];
            // Takes the last matching row, because earlier tests may already have registered the
            // same device number. Setting CurrentCell selects that patient for the menu actions.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Last(r => deviceNo.Equals(r.Cells[1].Value)).Cells[0];
            return main;
        }

        // Clicks a menu item while a timer closes the message boxes it shows, returning their texts;
        // each other open form is handed to onForm.
        public static List<string> Click(TorvonoMain main, string item, Action<Form> onForm = null)
        {
            List<string> texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal
            // loops that PerformClick enters.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // OpenForms is copied first because closing a form changes the collection.
                    // onForm also receives the main window on every tick, so callbacks must filter
                    // forms and guard against repeats.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                            f.Close();
                        }
                        else if (onForm != null)
                            onForm(f);
                };
                timer.Start();
                main.MainMenuStrip.Items[item].PerformClick();
            }
            return texts;
        }

        public static object Scalar(string sql, params object[] values)
        {
            SqlCeConnection conn = new SqlCeConnection(Properties.Settings.Default.torvonoConnectionString);
            conn.Open();
            try
            {
                SqlCeCommand cmd = new SqlCeCommand(sql, conn);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return cmd.ExecuteScalar();
            }
            finally
            {
                conn.Close();
            }
        }
    }
}
