using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Torvono.Record;
using Torvono.torvonoDataSetTableAdapters;
using Xunit;

namespace Torvono.Tests
{
    public class UploadTests
    {
        // Needs MariaDB from stubs/upload-service/mariadb.sh (tests/run.sh starts it); starts the upload stand-in itself.
        [Fact]
        public void UploadSendsPatientsToMySqlAndRawRecordsToTheService()
        {
            TestDatabase.Use();
            string device = "UP" + DateTime.Now.Ticks % 100000000, name = "Upload " + device;
            new PatientsTableAdapter().Insert(name, device, "/tmp/pumpU");
            // Raw frames of two devices, stored the way SyncPump stores them.
            string[] devices = { device, device + "B" };
            foreach (string d in devices)
            {
                ArrayList raws = new ArrayList();
                for (int i = 0; i < 3; i++)
                {
                    HistoryRecord r = new HistoryRecord();
                    r.setRecordDeviceNo(d);
                    r.setRecordDate(new DateTime(2024, 3, 1, 8, i, 0));
                    r.setRawData(Frame(d, i));
                    raws.Add(r);
                }
                new DBA().InsertRaws(raws);
            }

            string dir = Path.Combine(Path.GetTempPath(), "torvono-upload-" + Guid.NewGuid().ToString("N"));
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/upload-service/upload_service.py"));
            Process service = Process.Start(new ProcessStartInfo("python3", $"\"{script}\" {port} \"{dir}\"") { UseShellExecute = false });
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            Timer timer = new Timer { Interval = 200 };
            try
            {
                for (int i = 0; !Connects(port); i++)
                    Assert.True(i < 50, "upload stand-in did not start");
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
                // Message boxes are modal: close them; click Upload once DataUpload is open.
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                        f.Close();
                };
                timer.Start();
                EventHandler upload = null;
                upload = (s, e) =>
                {
                    Form dlg = Application.OpenForms.OfType<DataUpload>().FirstOrDefault(f => f.Visible);
                    if (dlg == null)
                        return;
                    Application.Idle -= upload;
                    ((ToolStrip)dlg.Controls.Find("toolStrip1", true)[0]).Items["toolStripButtonOK"].PerformClick();
                };
                Application.Idle += upload;
                using (var main = new TorvonoMain())
                {
                    main.Show();
                    main.MainMenuStrip.Items["mnuUpload"].PerformClick();
                }

                using (var conn = new MySqlConnection(Properties.Settings.Default.myConnectionString))
                {
                    conn.Open();
                    var cmd = new MySqlCommand("SELECT CONCAT(USER_NAME, '|', DEVICE_NO, '|', (SELECT COUNT(*) FROM PATIENT_LIST p WHERE p.USER_ID = u.USER_ID)) FROM USER_INFO u WHERE USER_ID = @id", conn);
                    cmd.Parameters.AddWithValue("@id", name);
                    Assert.Equal(name + "|" + device + "|1", cmd.ExecuteScalar());
                    cmd.CommandText = "DELETE FROM USER_INFO WHERE USER_ID = @id; DELETE FROM PATIENT_LIST WHERE USER_ID = @id";
                    cmd.ExecuteNonQuery();
                }
                foreach (string d in devices)
                    Assert.Equal(Enumerable.Range(0, 3).SelectMany(i => Frame(d, i)), File.ReadAllBytes(Path.Combine(dir, d, "upload.dat")));
            }
            finally
            {
                timer.Stop();
                WebRequest.DefaultWebProxy = proxy;
                service.Kill();
                if (Directory.Exists(dir))
                    Directory.Delete(dir, true);
            }
        }

        static byte[] Frame(string device, int i) { return new byte[] { 6, 24, 3, 1, 8, (byte)i, 0, 0, 0, (byte)(device.Length + i) }; }

        static bool Connects(int port)
        {
            try { new TcpClient("127.0.0.1", port).Close(); return true; }
            catch (SocketException) { System.Threading.Thread.Sleep(100); return false; }
        }
    }
}
