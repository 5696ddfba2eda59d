/*
 * Defines an in-memory data set of nine tables whose columns are built from space-separated name
 * lists, plus one table adapter per table that fills those tables from the local SQL Server
 * Compact database. Each adapter passes its own SELECT to the shared TableAdapter, which appends
 * an optional patient-and-date filter and an ORDER BY, binds the values as @p0, @p1 and so on, and
 * lets the data adapter load the rows into a table the caller gives or a fresh one. Typed row
 * classes read columns by name over those tables. The patients adapter alone also writes,
 * inserting a new patient row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;

namespace Torvono
{
    /// <summary>
    /// Typed data set over the local database: the tables, rows and columns the forms use.
    /// </summary>
    public class torvonoDataSet : DataSet
    {
        public torvonoDataSet()
        {
            // The table properties are set by their initialisers, which run before this body, so
            // none is null when the set takes them in.
            Tables.AddRange(new DataTable[] { Alarms, Refills, BloodGlucoses, Bolus, BasalHour, Carbohydrates, Daily, Suspends, Patients });
        }

        public AlarmsDataTable Alarms { get; } = new AlarmsDataTable();
        public RefillsDataTable Refills { get; } = new RefillsDataTable();
        public BloodGlucosesDataTable BloodGlucoses { get; } = new BloodGlucosesDataTable();
        public BolusDataTable Bolus { get; } = new BolusDataTable();
        public BasalHourDataTable BasalHour { get; } = new BasalHourDataTable();
        public CarbohydratesDataTable Carbohydrates { get; } = new CarbohydratesDataTable();
        public DailyDataTable Daily { get; } = new DailyDataTable();
        public SuspendsDataTable Suspends { get; } = new SuspendsDataTable();
        public PatientsDataTable Patients { get; } = new PatientsDataTable();

        /// <summary>
        /// A table with typed rows. Column types follow the names: on* DateTime, *ID int, amounts double, the rest string.
        /// </summary>
        public class Table<R> : DataTable where R : DataRow
        {
            /// <summary>
            /// Builds the row object for each new record. When it is null, the base DataTable makes
            /// a plain DataRow, which is what the tables whose R is DataRow itself rely on.
            /// </summary>
            private Func<DataRowBuilder, R> newRow;

            public Table(string name, string columns, Func<DataRowBuilder, R> newRow) : base(name)
            {
                this.newRow = newRow;
                // Types follow the name rule. For example, "onDate code onDown patientID deviceNo
                // ID" gives DateTime, string, DateTime, int, string, int. The double list is
                // matched on whole names, so "type" and "duration" in Bolus fall through to
                // string.
                foreach (string c in columns.Split(' '))
                    Columns.Add(c, c.StartsWith("on") ? typeof(DateTime) : c.EndsWith("ID") ? typeof(int)
                        : Array.IndexOf(new[] { "amount", "basal", "bolus", "total" }, c) >= 0 ? typeof(double) : typeof(string));
            }

            public int Count { get { return Rows.Count; } }
            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row through newRow, so each row
            /// is an R; with a null newRow, R is DataRow and the base row fits.
            /// </summary>
            public R this[int index] { get { return (R)Rows[index]; } }
            /// <summary>
            /// Tells DataTable which row class it holds, matching what NewRowFromBuilder returns.
            /// </summary>
            protected override Type GetRowType() { return typeof(R); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return newRow == null ? base.NewRowFromBuilder(builder) : newRow(builder); }
        }

        public class AmountRow : DataRow
        {
            internal AmountRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// A DBNull in onDate or amount makes these casts throw InvalidCastException, while the
            /// code and alarm getters below use as and give null instead.
            /// </summary>
            public DateTime onDate { get { return (DateTime)this["onDate"]; } }
            public double amount { get { return (double)this["amount"]; } set { this["amount"] = value; } }
        }

        public class SuspendsRow : DataRow
        {
            internal SuspendsRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// as string turns a DBNull code into null rather than throwing.
            /// </summary>
            public string code { get { return this["code"] as string; } set { this["code"] = value; } }
        }

        public class AlarmsRow : DataRow
        {
            internal AlarmsRow(DataRowBuilder builder) : base(builder) { }
            public string alarm { get { return this["alarm"] as string; } set { this["alarm"] = value; } }
        }

        /// <summary>
        /// Shared trailing columns. The leading space keeps the last own name apart when joined:
        /// "onDate amount" + Tail gives six names.
        /// </summary>
        private const string Tail = " onDown patientID deviceNo ID";
        /// <summary>
        /// Alarms spells out all its columns, in the same order its adapter's SELECT lists them. By
        /// the type rule, alarm is a string and amount a double.
        /// </summary>
        public class AlarmsDataTable : Table<AlarmsRow> { public AlarmsDataTable() : base("Alarms", "onDate onDown patientID deviceNo ID alarm amount", b => new AlarmsRow(b)) { } }
        public class RefillsDataTable : Table<DataRow> { public RefillsDataTable() : base("Refills", "onDate amount" + Tail, null) { } }
        public class BloodGlucosesDataTable : Table<AmountRow> { public BloodGlucosesDataTable() : base("BloodGlucoses", "onDate amount" + Tail, b => new AmountRow(b)) { } }
        public class BolusDataTable : Table<AmountRow> { public BolusDataTable() : base("Bolus", "onDate type duration amount" + Tail, b => new AmountRow(b)) { } }
        public class BasalHourDataTable : Table<AmountRow> { public BasalHourDataTable() : base("BasalHour", "onDate amount" + Tail, b => new AmountRow(b)) { } }
        public class CarbohydratesDataTable : Table<AmountRow> { public CarbohydratesDataTable() : base("Carbohydrates", "onDate amount" + Tail, b => new AmountRow(b)) { } }
        /// <summary>
        /// basal, bolus and total are on the double list, so they can hold the fractional unit
        /// values the Daily adapter computes.
        /// </summary>
        public class DailyDataTable : Table<DataRow> { public DailyDataTable() : base("Daily", "onDate basal bolus total" + Tail, null) { } }
        public class SuspendsDataTable : Table<SuspendsRow> { public SuspendsDataTable() : base("Suspends", "onDate code" + Tail, b => new SuspendsRow(b)) { } }
        /// <summary>
        /// These are the column names TorvonoMain reads from the selected row. patientID is int by
        /// the ID rule, which is what lets its as int? read give the value rather than null.
        /// </summary>
        public class PatientsDataTable : Table<DataRow> { public PatientsDataTable() : base("Patients", "patientID user_name device_no device_port onDate", null) { } }
    }
}

namespace Torvono.torvonoDataSetTableAdapters
{
    /// <summary>
    /// Shared part of the table adapters: runs the adapter's SELECT with a filter and an order.
    /// Fill* methods return the patient's rows with onDate between from and to.
    /// </summary>
    public class TableAdapter<T> : Component where T : DataTable, new()
    {
        private const string ByPatient = " WHERE patientID = @p0 AND onDate BETWEEN @p1 AND @p2";
        private string select, order;

        /// <summary>
        /// select must be a full SELECT with no WHERE or ORDER BY, since Run appends both. order is
        /// used only by Fill; the patient fills pass their own.
        /// </summary>
        protected TableAdapter(string select, string order = "onDate, ID")
        {
            this.select = select;
            this.order = order;
        }

        /// <summary>
        /// Off by default, so filling the same table twice appends the rows again rather than
        /// replacing them, as the tables define no primary key to merge on.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        protected int Run(T table, string where, string order, params object[] values)
        {
            // The text is the SELECT, then the filter, then the order, e.g. "... FROM Bolus WHERE
            // patientID = @p0 AND onDate BETWEEN @p1 AND @p2 ORDER BY onDate, ID".
            SqlCeCommand cmd = new SqlCeCommand(select + where + " ORDER BY " + order, new SqlCeConnection(Properties.Settings.Default.torvonoConnectionString));
            // Values bind by position to @p0, @p1 and so on. A DateTime goes as invariant
            // "yyyy-MM-dd HH:mm:ss" text, so the bound value does not depend on the machine's
            // culture. Other values pass unchanged.
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i] is DateTime ? ((DateTime)values[i]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : values[i]);
            // Clearing comes before the query runs, so a query that throws still leaves the table
            // emptied.
            if (ClearBeforeFill)
                table.Clear();
            SqlCeDataAdapter da = new SqlCeDataAdapter();
            da.SelectCommand = cmd;
            // Given a closed connection, Fill opens and closes it itself. It maps result columns
            // to the table's columns by name, so the SELECT's column order need not match the
            // table's, and it returns the number of rows added.
            return da.Fill(table);
        }

        /// <summary>
        /// Unfiltered load of the whole table in the adapter's own order: patientID for Patients,
        /// otherwise onDate then ID.
        /// </summary>
        public int Fill(T table) { return Run(table, "", order); }
        public int FillByPatientID(T table, int patientID, DateTime from, DateTime to) { return Run(table, ByPatient, "onDate, ID", patientID, from, to); }
        /// <summary>
        /// Same filter, newest first. ID DESC orders rows that share an onDate.
        /// </summary>
        public int FillByPatientIDDesc(T table, int patientID, DateTime from, DateTime to) { return Run(table, ByPatient, "onDate DESC, ID DESC", patientID, from, to); }
        public int FillByAlarm(T table, int patientID, DateTime from, DateTime to, string alarm) { return Run(table, ByPatient + " AND alarm = @p3", "onDate, ID", patientID, from, to, alarm); }

        /// <summary>
        /// Always fills a new table, so ClearBeforeFill makes no difference here.
        /// </summary>
        public T GetDataByPatientID(int patientID, DateTime from, DateTime to)
        {
            T table = new T();
            FillByPatientID(table, patientID, from, to);
            return table;
        }

        public T GetDataByPatientIDDesc(int patientID, DateTime from, DateTime to)
        {
            T table = new T();
            FillByPatientIDDesc(table, patientID, from, to);
            return table;
        }
    }

    // Amounts that DBA stores times 100 are divided back into units here.
    public class AlarmsTableAdapter : TableAdapter<torvonoDataSet.AlarmsDataTable>
    { public AlarmsTableAdapter() : base("SELECT onDate, onDown, patientID, deviceNo, ID, alarm, amount FROM Alarms") { } }
    public class RefillsTableAdapter : TableAdapter<torvonoDataSet.RefillsDataTable>
    { public RefillsTableAdapter() : base("SELECT onDate, amount, onDown, patientID, deviceNo, ID FROM Refills") { } }
    public class BloodGlucosesTableAdapter : TableAdapter<torvonoDataSet.BloodGlucosesDataTable>
    { public BloodGlucosesTableAdapter() : base("SELECT onDate, amount, onDown, patientID, deviceNo, ID FROM BloodGlucoses") { } }
    /// <summary>
    /// amount is rounded to a whole stored value before the division, e.g. a stored 125.4 becomes
    /// 125 and then 1.25.
    /// </summary>
    public class BolusTableAdapter : TableAdapter<torvonoDataSet.BolusDataTable>
    { public BolusTableAdapter() : base("SELECT onDate, type, duration, ROUND(amount)/100.0 AS amount, onDown, patientID, deviceNo, ID FROM Bolus") { } }
    public class BasalHourTableAdapter : TableAdapter<torvonoDataSet.BasalHourDataTable>
    { public BasalHourTableAdapter() : base("SELECT onDate, ROUND(amount)/100.0 AS amount, onDown, patientID, deviceNo, ID FROM BasalHour") { } }
    /// <summary>
    /// Carbohydrates, like blood glucoses, refills and alarms, return amount as stored, without the
    /// division.
    /// </summary>
    public class CarbohydratesTableAdapter : TableAdapter<torvonoDataSet.CarbohydratesDataTable>
    { public CarbohydratesTableAdapter() : base("SELECT onDate, amount, onDown, patientID, deviceNo, ID FROM Carbohydrates") { } }
    /// <summary>
    /// Each of the three values is rounded and divided on its own, e.g. stored 100.4, 50.4 and
    /// 150.8 come back as 1.00, 0.50 and 1.51.
    /// </summary>
    public class DailyTableAdapter : TableAdapter<torvonoDataSet.DailyDataTable>
    { public DailyTableAdapter() : base("SELECT onDate, ROUND(basal)/100.0 AS basal, ROUND(bolus)/100.0 AS bolus, ROUND(total)/100.0 AS total, onDown, patientID, deviceNo, ID FROM Daily") { } }
    public class SuspendsTableAdapter : TableAdapter<torvonoDataSet.SuspendsDataTable>
    { public SuspendsTableAdapter() : base("SELECT onDate, code, onDown, patientID, deviceNo, ID FROM Suspends") { } }

    public class PatientsTableAdapter : TableAdapter<torvonoDataSet.PatientsDataTable>
    {
        /// <summary>
        /// Orders by patientID instead of the default "onDate, ID", since Patients has no ID
        /// column.
        /// </summary>
        public PatientsTableAdapter() : base("SELECT patientID, user_name, device_no, device_port, onDate FROM Patients", "patientID") { }

        /// <summary>
        /// Only the three given values and the insertion time are written; patientID is not part of
        /// the statement. Returns the count of rows affected.
        /// </summary>
        public int Insert(string user_name, string device_no, string device_port)
        {
            SqlCeConnection conn = new SqlCeConnection(Properties.Settings.Default.torvonoConnectionString);
            // Opened by hand because ExecuteNonQuery, unlike the data adapter's Fill, needs an
            // open connection. The finally closes it even when the insert throws.
            conn.Open();
            try
            {
                SqlCeCommand cmd = new SqlCeCommand("INSERT INTO Patients (user_name, device_no, device_port, onDate) VALUES (@user_name, @device_no, @device_port, @onDate)", conn);
                cmd.Parameters.AddWithValue("@user_name", user_name);
                cmd.Parameters.AddWithValue("@device_no", device_no);
                cmd.Parameters.AddWithValue("@device_port", device_port);
                // The time of insertion, in the same invariant text format Run uses for date
                // parameters.
                cmd.Parameters.AddWithValue("@onDate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                return cmd.ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }
        }
    }
}
