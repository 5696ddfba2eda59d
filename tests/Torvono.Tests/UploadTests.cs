/*
 * Runs the whole upload path end to end. Two devices are synced from simulators, a Python upload
 * service is started on a free local port and set as the default web proxy, and Upload is chosen
 * in a fresh main window. The test then compares each device's stored file with its RawData bytes
 * and checks that a storage failure suppresses the completion message. Finally it checks and
 * deletes the MySQL user rows, while the finally block restores the proxy and stops the service.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

namespace Torvono.Tests
{
    public class UploadTests
    {
        // Needs MariaDB (tests/run.sh starts it); starts the upload stand-in itself and reaches it as the proxy.
        [Fact]
        public void UploadSendsSyncedPatientsToMySqlAndEachDevicesRawRecordsToTheService()
        {
            string[] devices = { "TV40000004", "TV40000005" };
            // Each device's history has two glucose records, so the checks below expect two
            // RawData rows per device.
            foreach (string d in devices)
                using (var sim = new PumpSim(@"{""serial"": """ + d + @""", ""history"": {""04"": [{""id"": 6, ""ago"": 1, ""time"": ""07:55:00"", ""value"": 123}, {""id"": 6, ""ago"": 1, ""time"": ""12:00:00"", ""value"": 98}]}}"))
                using (var main = PumpSim.MainWindowFor(d, sim.Port))
                    PumpSim.Click(main, "mnuSyncwithPump");

            string dir = Path.Combine(Path.GetTempPath(), "torvono-upload-" + Guid.NewGuid().ToString("N"));
            // Binding to port 0 lets the system pick a free port, which is released again for the
            // service to take.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/upload-service/upload_service.py"));
            Process service = Process.Start(new ProcessStartInfo("python3", $"\"{script}\" {port} \"{dir}\"") { UseShellExecute = false });
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            try
            {
                // Polls up to 50 times, and each failed Connects sleeps 100 ms, so the wait is
                // about five seconds in all.
                for (int i = 0; !Connects(port); i++)
                    Assert.True(i < 50, "upload stand-in did not start");
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
                // Click Upload once DataUpload is open.
                EventHandler upload = null;
                // DataUpload stays open modally inside the menu click, so its OK button is pressed
                // from an Idle handler that removes itself after the first press.
                upload = (s, e) =>
                {
                    Form dlg = Application.OpenForms.OfType<DataUpload>().FirstOrDefault(f => f.Visible);
                    if (dlg == null)
                        return;
                    Application.Idle -= upload;
                    ((ToolStrip)dlg.Controls.Find("toolStrip1", true)[0]).Items["toolStripButtonOK"].PerformClick();
                };
                // Chooses Upload in a new main window, returning the texts of the message boxes it shows.
                Func<List<string>> uploadOnce = () =>
                {
                    // Subscribed again on each call, because the handler unsubscribes itself once
                    // it has been used.
                    Application.Idle += upload;
                    using (var main = new TorvonoMain())
                    {
                        main.Show();
                        return PumpSim.Click(main, "mnuUpload");
                    }
                };
                Assert.Contains("Upload is completed.", uploadOnce());

                foreach (string d in devices)
                {
                    var select = new SqlCeCommand("SELECT data FROM RawData WHERE deviceNo = @d ORDER BY ID", new SqlCeConnection(Properties.Settings.Default.torvonoConnectionString));
                    select.Parameters.AddWithValue("@d", d);
                    DataTable raw = new DataTable();
                    new SqlCeDataAdapter { SelectCommand = select }.Fill(raw);
                    Assert.Equal(2, raw.Rows.Count);
                    // The service's file must equal all of the device's raw records concatenated
                    // in ID order.
                    Assert.Equal(raw.Rows.Cast<DataRow>().SelectMany(r => (byte[])r[0]), File.ReadAllBytes(Path.Combine(dir, d, "upload.dat")));
                }
                // Once the service can't store the first device's file, the upload no longer reports completion.
                Directory.Delete(Path.Combine(dir, devices[0]), true);
                // A plain file where the device directory was keeps the service from creating that
                // directory again.
                File.WriteAllText(Path.Combine(dir, devices[0]), "");
                Assert.DoesNotContain("Upload is completed.", uploadOnce());

                using (var conn = new MySqlConnection(Properties.Settings.Default.myConnectionString))
                {
                    conn.Open();
                    foreach (string d in devices)
                    {
                        // Expects the name, the device number and exactly one PATIENT_LIST row for
                        // the user. MainWindowFor names each patient "Pump " plus the device
                        // number.
                        var cmd = new MySqlCommand("SELECT CONCAT(USER_NAME, '|', DEVICE_NO, '|', (SELECT COUNT(*) FROM PATIENT_LIST p WHERE p.USER_ID = u.USER_ID)) FROM USER_INFO u WHERE USER_ID = @id", conn);
                        cmd.Parameters.AddWithValue("@id", "Pump " + d);
                        Assert.Equal("Pump " + d + "|" + d + "|1", cmd.ExecuteScalar());
                        // Both rows are deleted so a later run starts without them.
                        cmd.CommandText = "DELETE FROM USER_INFO WHERE USER_ID = @id; DELETE FROM PATIENT_LIST WHERE USER_ID = @id";
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
                service.Kill();
                if (Directory.Exists(dir))
                    Directory.Delete(dir, true);
            }
        }

        static bool Connects(int port)
        {
            // A refused connection raises SocketException, and the sleep here paces the caller's
            // retry loop.
            try { new TcpClient("127.0.0.1", port).Close(); return true; }
            catch (SocketException) { System.Threading.Thread.Sleep(100); return false; }
        }
    }
}
