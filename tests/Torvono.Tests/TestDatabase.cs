using System;
using System.Collections;
using System.IO;
using Torvono.Record;
using Xunit;

// The tests share one database file and the forms' message loop: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Torvono.Tests
{
    // A fresh database in its own temp directory, created once per test run.
    static class TestDatabase
    {
        static TestDatabase()
        {
            string dir = Path.Combine(Path.GetTempPath(), "torvono-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            Program.CreateDatabase();
        }

        public static void Use() { }

        public static ArrayList Records(string deviceNo, int patientID, params object[] dateValuePairs)
        {
            ArrayList records = new ArrayList();
            for (int i = 0; i < dateValuePairs.Length; i += 2)
            {
                HistoryRecord r = new HistoryRecord();
                r.setRecordDeviceNo(deviceNo);
                r.setRecordPatientID(patientID);
                r.setRecordDate((DateTime)dateValuePairs[i]);
                r.setRecordValue((double)dateValuePairs[i + 1]);
                r.setRecordType("S");
                r.setRecordDuraion("01:30");
                records.Add(r);
            }
            return records;
        }
    }
}
