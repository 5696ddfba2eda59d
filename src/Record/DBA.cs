/*
 * Stores per-device settings and downloaded history records in a SQL Server Compact database,
 * using the connection string from the application settings. The Configures table has a row per
 * device number. The two setters update that row, or insert one when no row matches, and the two
 * getters read back either the unit or the whole row. Each Insert method takes an ArrayList of
 * HistoryRecord objects and finds the earliest record timestamp. Then, in one transaction, it
 * deletes that table's rows for the first record's device from that time on and inserts every
 * record, so a repeated download replaces the overlapping span. Each method opens its own
 * connection, so the methods share no state beyond the database and need no call order.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;


namespace Torvono.Record
{
    /// <summary>
    /// Has no fields. Each method builds a new SqlCeConnection from
    /// Settings.Default.torvonoConnectionString, so an instance carries nothing between calls.
    /// </summary>
    class DBA
    {
        //Contigure service
        public void setGlocuseUnit(string deviceNo, int unit)
        {
            string sql = "";
            SqlCeCommand cmd = null;
            // Open and BeginTransaction sit before the try, so a failure there reaches the caller
            // directly and the finally block does not run.
            SqlCeConnection conn = new SqlCeConnection(Torvono.Properties.Settings.Default.torvonoConnectionString);
            conn.Open();
            SqlCeTransaction dbTrn = conn.BeginTransaction();
            try
            {
                sql = "SELECT deviceNo FROM Configures WHERE deviceNo = @deviceNo";
                cmd = new SqlCeCommand(sql, conn, dbTrn);
                // A null deviceNo is sent as an empty string, so it matches a row stored with an
                // empty device number.
                cmd.Parameters.AddWithValue("@deviceNo", deviceNo ?? "");
                // ExecuteScalar returns null when no row matches. The cast keeps it null, so the
                // Equals call on the next line throws NullReferenceException, and control moves to
                // the catch block, which does the insert.
                string devNo = (string)cmd.ExecuteScalar();
                // The else branch runs only when a row came back whose text differs from deviceNo
                // under ordinal string.Equals. For example, with deviceNo null and a row holding
                // an empty device number, "".Equals(null) is false, so another empty-numbered row
                // is inserted.
                if (devNo.Equals(deviceNo) == true)
                {
                    sql = "UPDATE Configures SET unit=@unit WHERE deviceNo = @deviceNo";
                    cmd = new SqlCeCommand(sql, conn, dbTrn);
                    cmd.Parameters.AddWithValue("@unit", unit);
                    cmd.Parameters.AddWithValue("@deviceNo", deviceNo ?? "");
                    cmd.ExecuteNonQuery();
            
                }
                else
                {
                    sql = "INSERT INTO Configures (deviceNo, unit ) VALUES (@deviceNo, @unit)";
                    cmd = new SqlCeCommand(sql, conn, dbTrn);
                    cmd.Parameters.AddWithValue("@deviceNo", deviceNo ?? "");
                    cmd.Parameters.AddWithValue("@unit", unit);
                    cmd.ExecuteNonQuery();
       
                }
                // Reached only when the UPDATE or the else-branch INSERT succeeded; any exception
                // before it skips the commit.
                dbTrn.Commit();
            }
            catch (Exception ex)
            {
                // This is the insert for a device that has no Configures row yet, reached through
                // the null scalar above. It also runs when the UPDATE or INSERT in the try throws.
                // It uses and commits the same transaction. An exception thrown here goes to the
                // caller after the finally closes the connection.
                sql = "INSERT INTO Configures (deviceNo, unit ) VALUES (@deviceNo, @unit)";
                cmd = new SqlCeCommand(sql, conn, dbTrn);
                cmd.Parameters.AddWithValue("@deviceNo", deviceNo ?? "");
                cmd.Parameters.AddWithValue("@unit", unit);
                cmd.ExecuteNonQuery();
                dbTrn.Commit();

            }
            finally
            {

                // Covers both the normal path and the catch path, including an exception raised by
                // the catch block's own insert.
                conn.Close();
            }
        }

        /// <summary>
        /// Follows the same select-then-update-or-insert flow as setGlocuseUnit, but writes the
        /// bgHigh and bgLow pair. A row created here gets only deviceNo, bgHigh and bgLow, so its
        /// unit column holds whatever the table supplies for an omitted column.
        /// </summary>
        public void setGlocuseZone(string deviceNo, double high, double low)
        {
            string sql = "";
            SqlCeCommand cmd = null;
            SqlCeConnection conn = new SqlCeConnection(Torvono.Properties.Settings.Default.torvonoConnectionString);
            conn.Open();
            // The SELECT and the write share this transaction, so the committed row reflects one
            // consistent check-then-write.
            SqlCeTransaction dbTrn = conn.BeginTransaction();
            try
            {
                sql = "SELECT deviceNo FROM Configures WHERE deviceNo = @deviceNo";
                cmd = new SqlCeCommand(sql, conn, dbTrn);
                cmd.Parameters.AddWithValue("@deviceNo", deviceNo ?? "");
                // A device with no row gives null here, so Equals throws and the catch block
                // inserts, exactly as in setGlocuseUnit.
                string devNo = (string)cmd.ExecuteScalar();
                if (devNo.Equals(deviceNo) == true)
                {
                    // Both bounds are written together. Nothing compares high with low, so they
                    // are stored in the order the caller passes them.
                    sql = "UPDATE Configures SET bgHigh=@bgHigh, bgLow=@bgLow WHERE deviceNo = @deviceNo";
                    cmd = new SqlCeCommand(sql, conn, dbTrn);
                    cmd.Parameters.AddWithValue("@bgHigh", high);
                    cmd.Parameters.AddWithValue("@bgLow", low);
                    cmd.Parameters.AddWithValue("@deviceNo", deviceNo ?? "");
                    cmd.ExecuteNonQuery();

                }
                else
                {
                    sql = "INSERT INTO Configures (deviceNo, bgHigh, bgLow ) VALUES (@deviceNo, @bgHigh, @bgLow)";
                    cmd = new SqlCeCommand(sql, conn, dbTrn);
                    cmd.Parameters.AddWithValue("@deviceNo", deviceNo ?? "");
                    cmd.Parameters.AddWithValue("@bgHigh", high);
                    cmd.Parameters.AddWithValue("@bgLow", low);
                    cmd.ExecuteNonQuery();

                }
                // The commit covers only the single UPDATE or INSERT above; the SELECT needs
                // nothing committed.
                dbTrn.Commit();
            }
            catch (Exception ex)
            {
                // Insert path for a device with no Configures row. It also runs when the UPDATE
                // above throws, and then it commits on the same transaction.
                sql = "INSERT INTO Configures (deviceNo, bgHigh, bgLow ) VALUES (@deviceNo, @bgHigh, @bgLow)";
                cmd = new SqlCeCommand(sql, conn, dbTrn);
                cmd.Parameters.AddWithValue("@deviceNo", deviceNo ?? "");
                cmd.Parameters.AddWithValue("@bgHigh", high);
                cmd.Parameters.AddWithValue("@bgLow", low);
                cmd.ExecuteNonQuery();
                dbTrn.Commit();

            }
            finally
            {

                // Runs on every path past Open, including an exception from the catch block's
                // insert.
                conn.Close();
            }
        }
        /// <summary>
        /// Returns the stored unit, or -1 when anything inside the try fails. That covers no
        /// matching row, where unboxing the null scalar to int throws, and a NULL unit column,
        /// where DBNull does not unbox to int. It also covers a stored value whose type is not int.
        /// A row created only by setGlocuseZone with a NULL unit therefore reads as -1.
        /// </summary>
        public int getGlocuseUnit(string deviceNo)
        {
            string sql = "";
            // -1 is the result whenever the assignment inside the try does not complete.
            int unit = -1;
            SqlCeCommand cmd = null;
            SqlCeConnection conn = new SqlCeConnection(Torvono.Properties.Settings.Default.torvonoConnectionString);
            // Open is outside the try, so a connection failure throws to the caller instead of
            // yielding -1.
            conn.Open();
            try
            {
                sql = "SELECT unit FROM Configures WHERE deviceNo = @deviceNo";
                // A single read needs no transaction.
                cmd = new SqlCeCommand(sql, conn);
                cmd.Parameters.AddWithValue("@deviceNo", deviceNo ?? "");
                unit = (int)cmd.ExecuteScalar();

            }
            catch (Exception ex)
            {


            }
            finally
            {

                conn.Close();
            }
            return unit;
        }
        /// <summary>
        /// Returns a DataTable with every column of the device's Configures rows, including unit,
        /// bgHigh and bgLow. The table is empty, never null, when no row matches or the query
        /// throws, because the catch block swallows the exception.
        /// </summary>
        public DataTable getConfigures(string deviceNo)
        {
            string sql = "";
            SqlCeCommand cmd = null;
            DataTable dt = new DataTable();
            SqlCeConnection conn = new SqlCeConnection(Torvono.Properties.Settings.Default.torvonoConnectionString);
            // Open is outside the try, so only query errors are swallowed; connection errors reach
            // the caller.
            conn.Open();
            try
            {
                sql = "SELECT * FROM Configures WHERE deviceNo = @deviceNo";
                SqlCeCommand sqlCom = new SqlCeCommand(sql, conn);
                sqlCom.Parameters.AddWithValue("@deviceNo", deviceNo ?? "");
                // The adapter works on the connection opened above. Fill leaves an already open
                // connection open, so the finally block is what closes it.
                SqlCeDataAdapter sqlDa = new SqlCeDataAdapter();
                sqlDa.SelectCommand = sqlCom;
                sqlDa.Fill(dt);

            }
            catch (Exception ex)
            {


            }
            finally
            {

                conn.Close();
            }
            return dt;
        }

        /// <summary>
        /// Replaces one device's RawData rows, from the earliest record time onward, with the given
        /// records in a single transaction. Unlike the other tables, RawData keeps the record time
        /// in onDown and the save time in onDate, so this delete filters on onDown.
        /// </summary>
        public void InsertRaws( ArrayList records)
        {
            try
            {
                String sql = "";
                // The search for the earliest record starts at the current time, so a list of
                // records all dated in the future leaves the threshold at now.
                string onDown = System.DateTime.Now.ToString( "yyyy-MM-dd HH:mm:ss");
                SqlCeCommand cmd = null;
                // An element that is not a HistoryRecord throws InvalidCastException here, before
                // any connection is opened. The outermost catch passes it up unchanged.
                foreach(HistoryRecord record in records )
                {
                    // The fixed-width, zero-padded, year-first format makes text order match time
                    // order, which the CompareTo relies on. For example, 08:15:00 and 07:40:00 on
                    // the same day leave onDown at the 07:40:00 text.
                    String thisDown =  String.Format( "{0:yyyy-MM-dd HH:mm:ss}",record.getRecordDate()); 
                    if (thisDown.CompareTo(onDown) < 0)
                    {
                        onDown = thisDown;

                    }

                }
                SqlCeConnection conn = new SqlCeConnection(Torvono.Properties.Settings.Default.torvonoConnectionString);
                conn.Open();
                SqlCeTransaction dbTrn = conn.BeginTransaction();
                try
                {
                    // An empty list fails here with ArgumentOutOfRangeException, after the scan
                    // left onDown at now. sql is still empty at that point, so the wrapped message
                    // ends with a bare line break.
                    HistoryRecord rc = (HistoryRecord)records[0];
                    // Only the first record's device number scopes the delete. Records for other
                    // devices in the same list are inserted without their older rows being
                    // cleared.
                    string deviceNo = rc.getRecordDeiceNo();
                    // The >= also removes a row stamped exactly at the threshold, so re-sending
                    // the earliest record replaces it rather than adding a second copy.
                    sql = "DELETE FROM RawData WHERE onDown >= @onDown and deviceNo=@deviceNo";
                    cmd = new SqlCeCommand(sql, conn, dbTrn);
                    // The threshold is bound as text and compared with the onDown text the insert
                    // below writes in the same format.
                    cmd.Parameters.AddWithValue("@onDown", onDown);
                    cmd.Parameters.AddWithValue("@deviceNo", deviceNo ?? "");
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // The transaction is rolled back and the connection closed, so the table is
                    // unchanged. The SQL text is appended to the message to show which statement
                    // failed.
                    dbTrn.Rollback();
                    conn.Close();
                    // The caller gets a plain Exception whose message is the original message plus
                    // the SQL; the original exception object is not attached.
                    throw new Exception(ex.Message+"\r\n"+sql);
                }

                // The inserts share the delete's transaction, so a failure at any row also
                // discards rows of this batch inserted before it.
                try
                {
                    foreach (HistoryRecord record in records)
                    {

                        string date = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
                        // The save time is read again for each record, so rows of one batch can
                        // carry different onDate values if the loop crosses a second boundary.
                        string ondate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", System.DateTime.Now);
                        sql = "INSERT INTO RawData (onDate, deviceNo, onDown, data  )";
                        sql += " VALUES (@onDate, @deviceNo, @onDown, @data) ";
                        cmd = new SqlCeCommand(sql, conn, dbTrn);
                        // Explicit types and sizes are used here: 20 characters holds the
                        // 19-character timestamp, and deviceNo is declared with 10.
                        cmd.Parameters.Add("@onDate", SqlDbType.NVarChar, 20).Value = ondate;
                        cmd.Parameters.Add("@deviceNo", SqlDbType.NVarChar, 10).Value = record.getRecordDeiceNo(); 
                        cmd.Parameters.Add("@onDown", SqlDbType.NVarChar, 20).Value = date;
                        cmd.Parameters.Add("@data", SqlDbType.VarBinary, 10).Value = record.getRawData();
                        // A row that fails to insert is written to the console and ends the batch,
                        // so the rollback below keeps the rows the delete removed.
                        try
                        {
                            int st = cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex0)
                        {
                            Console.WriteLine(ex0.Message + " ==> " + sql);
                            throw ex0;
                        }
                    }
                    // Commit happens only after every row has been inserted.
                    dbTrn.Commit();
                }
                catch (Exception ex)
                {
                    // The rollback runs before the rethrow, and the finally then closes the
                    // connection. The new Exception carries the failing statement's SQL but not
                    // the original exception's type.
                    dbTrn.Rollback();
                    throw new Exception(ex.Message + "\r\n" + sql);
                }
                finally
                {
                    conn.Close();

                }
            }
            catch (Exception ex)
            {
                // Passes up both the InvalidCastException from the date scan and the wrapped
                // exceptions from the database steps. Because it uses throw ex, the stack trace
                // restarts at this line.
                throw ex;
            }
            
        }

       
        /// <summary>
        /// Runs the same delete-then-insert cycle as InsertRaws, on the Bolus table. Here onDate
        /// holds the record time and onDown the save time, so the delete filters on onDate. Amounts
        /// are stored times 100.
        /// </summary>
        public void InsertBolus(ArrayList records)
        {
            try
            {
                String sql = "";
                // Starts at now and falls to the earliest record text, exactly as in InsertRaws.
                string onDown = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                SqlCeCommand cmd = null;
                foreach (HistoryRecord record in records)
                {
                    String thisDown = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
                    if (thisDown.CompareTo(onDown) < 0)
                    {
                        onDown = thisDown;

                    }

                }
                SqlCeConnection conn = new SqlCeConnection(Torvono.Properties.Settings.Default.torvonoConnectionString);
                conn.Open();
                SqlCeTransaction dbTrn = conn.BeginTransaction();
                try
                {
                    // An empty list fails here. The rollback, close and wrapped rethrow below then
                    // leave Bolus untouched.
                    HistoryRecord rc = (HistoryRecord)records[0];
                    String deviceNo = rc.getRecordDeiceNo();
                    // The threshold is compared with onDate because this table's insert puts the
                    // record time there.
                    sql = "DELETE FROM Bolus WHERE onDate >= @onDown and deviceno=@deviceNo";
                    cmd = new SqlCeCommand(sql, conn, dbTrn);
                    cmd.Parameters.AddWithValue("@onDown", onDown);
                    cmd.Parameters.AddWithValue("@deviceNo", deviceNo ?? "");
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    dbTrn.Rollback();
                    conn.Close();
                    throw new Exception(ex.Message + "\r\n" + sql);
                }

                try
                {
                    foreach (HistoryRecord record in records)
                    {

                        string date = String.Format( "{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
                        string ondate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", System.DateTime.Now);
                        sql = "INSERT INTO Bolus (onDate, type, duration, amount, onDown, patientID, deviceNo )";
                        // String.Format with no arguments returns the text unchanged. The two
                        // pieces join as ")VALUES (", which is valid without a space.
                        sql += String.Format("VALUES (@onDate, @type, @duration, @amount, @ondown, @patientID, @deviceNo)" );
                        cmd = new SqlCeCommand(sql, conn, dbTrn);
                        // onDate gets the record time and @ondown the save time, the reverse of
                        // RawData.
                        cmd.Parameters.Add("@onDate", SqlDbType.NVarChar, 20).Value =date;
                        cmd.Parameters.Add("@type", SqlDbType.NVarChar, 20).Value = record.getRecordType();
                        // The size argument has no effect on the BigInt and Float parameters below.
                        cmd.Parameters.Add("@duration", SqlDbType.NVarChar, 20).Value = record.getRecordDuraion();
                        // Stored as 100 times the record value, so 1.25 becomes 125 and values
                        // read back must be divided by 100 to recover the record value.
                        cmd.Parameters.Add("@amount", SqlDbType.Float, 10).Value = record.getRecordValue() * 100;
                        cmd.Parameters.Add("@ondown", SqlDbType.NVarChar, 20).Value = ondate;
                        // The patient id goes in as BigInt and the device number as NVarChar(20),
                        // wider than the 10 used for RawData.
                        cmd.Parameters.Add("@patientID", SqlDbType.BigInt, 20).Value = record.getRecordPatientID();
                        cmd.Parameters.Add("@deviceNo", SqlDbType.NVarChar, 20).Value = record.getRecordDeiceNo();
                        try
                        {
                            int st = cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            // Only the message is printed here, without the SQL. The rethrow
                            // reaches the catch below, which rolls back the whole batch.
                            Console.WriteLine(ex.Message);
                            throw ex;
                        }
                    }
                    dbTrn.Commit();
                }
                catch (Exception ex)
                {
                    // Rolls back the delete and all inserted rows together; the finally closes the
                    // connection.
                    dbTrn.Rollback();
                    throw new Exception(ex.Message + "\r\n" + sql);
                }
                finally
                {
                    conn.Close();

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }

        /// <summary>
        /// Runs the delete-then-insert cycle on Daily, one row per record, holding basal, bolus and
        /// their sum, each stored times 100.
        /// </summary>
        public void InsertDaily(ArrayList records)
        {
            try
            {
                String sql = "";
                string onDown = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                SqlCeCommand cmd = null;
                foreach (HistoryRecord record in records)
                {
                    String thisDown = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
                    if (thisDown.CompareTo(onDown) < 0)
                    {
                        onDown = thisDown;

                    }

                }
                SqlCeConnection conn = new SqlCeConnection(Torvono.Properties.Settings.Default.torvonoConnectionString);
                conn.Open();
                SqlCeTransaction dbTrn = conn.BeginTransaction();
                try
                {
                    // The delete is scoped to the first record's device, as in the other Insert
                    // methods.
                    HistoryRecord rc = (HistoryRecord)records[0];
                    String deviceNo = rc.getRecordDeiceNo();
                    // Filters on onDate, which the insert below fills with record times.
                    sql = "DELETE FROM Daily WHERE onDate >= @onDown and deviceno=@deviceNo";
                    cmd = new SqlCeCommand(sql, conn, dbTrn);
                    cmd.Parameters.AddWithValue("@onDown", onDown);
                    cmd.Parameters.AddWithValue("@deviceNo", deviceNo ?? "");
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // As in InsertRaws and InsertBolus, this path rolls back and closes the
                    // connection before it rethrows with the SQL text.
                    dbTrn.Rollback();
                    conn.Close();
                    throw new Exception(ex.Message + "\r\n" + sql);
                }

                try
                {
                    foreach (HistoryRecord record in records)
                    {

                        string date = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
                        string ondate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", System.DateTime.Now);
                        sql = "INSERT INTO Daily (onDate, basal, bolus, onDown, patientID, deviceNo, total )";
                        sql += String.Format("VALUES (@onDate, @basal, @bolus, @onDown,  @patientID, @deviceNo, @total)" );
                        cmd = new SqlCeCommand(sql, conn, dbTrn);
                        cmd.Parameters.Add("@onDate", SqlDbType.NVarChar, 20).Value = date;
                        // Worked example: basal 12.5 and bolus 3.25 store 1250 and 325. Total adds
                        // the unscaled values and scales once, giving 1575.
                        cmd.Parameters.Add("@basal", SqlDbType.Float, 100).Value = record.getRecordDailyBasal() * 100;
                        cmd.Parameters.Add("@bolus", SqlDbType.Float, 100).Value = record.getRecordDailyBolus() * 100;
                        cmd.Parameters.Add("@total", SqlDbType.Float, 200).Value = (record.getRecordDailyBasal()+record.getRecordDailyBolus()) * 100;
                        // onDown receives the save time read for this record.
                        cmd.Parameters.Add("@onDown", SqlDbType.NVarChar, 20).Value = ondate;
                        cmd.Parameters.Add("@patientID", SqlDbType.BigInt, 20).Value = record.getRecordPatientID();
                        cmd.Parameters.Add("@deviceNo", SqlDbType.NVarChar, 20).Value = record.getRecordDeiceNo();
                         try
                        {
                            int st = cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex0)
                        {
                            Console.WriteLine(ex0.Message);
                            throw ex0;
                        }
                    }
                    // All daily rows become visible together, and only after the last insert
                    // succeeds.
                    dbTrn.Commit();
                }
                catch (Exception ex)
                {
                    // Any insert failure restores the rows the delete removed for this device.
                    dbTrn.Rollback();
                    throw new Exception(ex.Message + "\r\n" + sql);
                }
                finally
                {
                    conn.Close();

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
         
        }

        

        /// <summary>
        /// Runs the same cycle on BloodGlucoses, storing amount as the record value without
        /// scaling. Every parameter uses AddWithValue, so each database type follows the .NET type
        /// of its value.
        /// </summary>
        public void InsertBloodGlucose(ArrayList records)
        {
            try
            {
                String sql = "";
                string onDown = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                SqlCeCommand cmd = null;
                foreach (HistoryRecord record in records)
                {
                    String thisDown = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
                    if (thisDown.CompareTo(onDown) < 0)
                    {
                        onDown = thisDown;

                    }

                }
                SqlCeConnection conn = new SqlCeConnection(Torvono.Properties.Settings.Default.torvonoConnectionString);
                conn.Open();
                SqlCeTransaction dbTrn = conn.BeginTransaction();
                try
                {
                    HistoryRecord rc = (HistoryRecord)records[0];
                    string deviceNo = rc.getRecordDeiceNo();
                    // Filters on onDate, the column that holds record times in this table.
                    sql = "DELETE FROM BloodGlucoses WHERE onDate >= @onDown and deviceno=@deviceNo";
                    cmd = new SqlCeCommand(sql, conn, dbTrn);
                    cmd.Parameters.AddWithValue("@onDown", onDown);
                    cmd.Parameters.AddWithValue("@deviceNo", deviceNo ?? "");
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    dbTrn.Rollback();
                    conn.Close();
                    throw new Exception(ex.Message + "\r\n" + sql);
                }

                try
                {
                    foreach (HistoryRecord record in records)
                    {

                        string date = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
                        string ondate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", System.DateTime.Now);
                        sql = "INSERT INTO BloodGlucoses (onDate, amount, onDown, patientID, deviceNo )";
                        sql += "VALUES (@onDate, @amount, @onDown, @patientID, @deviceNo)";
                        cmd = new SqlCeCommand(sql, conn, dbTrn);
                        // The dates go in as strings from AddWithValue, in the format the delete
                        // compares against.
                        cmd.Parameters.AddWithValue("@onDate", date);
                        // Stored unscaled, unlike Bolus, BasalHour and TempBasal.
                        cmd.Parameters.AddWithValue("@amount", record.getRecordValue());
                        cmd.Parameters.AddWithValue("@onDown", ondate);
                        cmd.Parameters.AddWithValue("@patientID", record.getRecordPatientID());
                        cmd.Parameters.AddWithValue("@deviceNo", record.getRecordDeiceNo());
                        try
                        {
                            int st = cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            throw ex;
                        }
                    }
                    // Commit only after every reading is inserted, so a partial download never
                    // replaces stored readings.
                    dbTrn.Commit();
                }
                catch (Exception ex)
                {
                    dbTrn.Rollback();
                    throw new Exception(ex.Message + "\r\n" + sql);
                }
                finally
                {
                    conn.Close();

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
           
        }


        /// <summary>
        /// Runs the same cycle on Carbohydrates, with the same columns and unscaled amount as
        /// InsertBloodGlucose.
        /// </summary>
        public void InsertCarbohydrate(ArrayList records)
        {
            try
            {
                String sql = "";
                string onDown = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                SqlCeCommand cmd = null;
                foreach (HistoryRecord record in records)
                {
                    String thisDown = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
                    if (thisDown.CompareTo(onDown) < 0)
                    {
                        onDown = thisDown;

                    }

                }
                SqlCeConnection conn = new SqlCeConnection(Torvono.Properties.Settings.Default.torvonoConnectionString);
                conn.Open();
                SqlCeTransaction dbTrn = conn.BeginTransaction();
                try
                {
                    HistoryRecord rc = (HistoryRecord)records[0];
                    String deviceNo = rc.getRecordDeiceNo();
                    // Only the table name differs from the BloodGlucoses delete; the threshold and
                    // device come from the same scan and the first record.
                    sql = "DELETE FROM Carbohydrates WHERE onDate >= @onDown and deviceno=@deviceNo";
                    cmd = new SqlCeCommand(sql, conn, dbTrn);
                    cmd.Parameters.AddWithValue("@onDown", onDown);
                    cmd.Parameters.AddWithValue("@deviceNo", deviceNo ?? "");
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    dbTrn.Rollback();
                    conn.Close();
                    throw new Exception(ex.Message + "\r\n" + sql);
                }

                try
                {
                    foreach (HistoryRecord record in records)
                    {

                        string date = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
                        string ondate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", System.DateTime.Now);
                        sql = "INSERT INTO Carbohydrates (onDate, amount, onDown, patientID, deviceNo )";
                        sql += "VALUES (@onDate, @amount, @onDown, @patientID, @deviceNo)";
                        cmd = new SqlCeCommand(sql, conn, dbTrn);
                        cmd.Parameters.AddWithValue("@onDate", date);
                        // Stored as the record value with no scaling.
                        cmd.Parameters.AddWithValue("@amount", record.getRecordValue());
                        cmd.Parameters.AddWithValue("@onDown", ondate);
                        cmd.Parameters.AddWithValue("@patientID", record.getRecordPatientID());
                        cmd.Parameters.AddWithValue("@deviceNo", record.getRecordDeiceNo());
                        try
                        {
                            int st = cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            throw ex;
                        }
                    }
                    dbTrn.Commit();
                }
                catch (Exception ex)
                {
                    dbTrn.Rollback();
                    // The wrapped message holds the last SQL text assigned, which is the INSERT
                    // when a row failed.
                    throw new Exception(ex.Message + "\r\n" + sql);
                }
                finally
                {
                    conn.Close();

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Runs the same cycle on Refills, with the amount unscaled as in InsertCarbohydrate.
        /// </summary>
        public void InsertRefill(ArrayList records)
        {
            try
            {
                String sql = "";
                string onDown = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                SqlCeCommand cmd = null;
                foreach (HistoryRecord record in records)
                {
                    String thisDown = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
                    if (thisDown.CompareTo(onDown) < 0)
                    {
                        onDown = thisDown;

                    }

                }
                SqlCeConnection conn = new SqlCeConnection(Torvono.Properties.Settings.Default.torvonoConnectionString);
                conn.Open();
                SqlCeTransaction dbTrn = conn.BeginTransaction();
                try
                {
                    HistoryRecord rc = (HistoryRecord)records[0];
                    String deviceNo = rc.getRecordDeiceNo();
                    // Removes this device's refill rows from the earliest new record time onward
                    // before the re-insert.
                    sql = "DELETE FROM Refills WHERE onDate >= @onDown and deviceno=@deviceNo";
                    cmd = new SqlCeCommand(sql, conn, dbTrn);
                    cmd.Parameters.AddWithValue("@onDown", onDown);
                    cmd.Parameters.AddWithValue("@deviceNo", deviceNo ?? "");
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    dbTrn.Rollback();
                    conn.Close();
                    throw new Exception(ex.Message + "\r\n" + sql);
                }

                try
                {
                    foreach (HistoryRecord record in records)
                    {

                        string date = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
                        string ondate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", System.DateTime.Now);
                        sql = "INSERT INTO Refills (onDate, amount, onDown, patientID, deviceNo )";
                        sql += "VALUES (@onDate, @amount, @onDown, @patientID, @deviceNo)";
                         cmd = new SqlCeCommand(sql, conn, dbTrn);
                         cmd.Parameters.AddWithValue("@onDate", date);
                         // Stored unscaled.
                         cmd.Parameters.AddWithValue("@amount", record.getRecordValue());
                         cmd.Parameters.AddWithValue("@onDown", ondate);
                         cmd.Parameters.AddWithValue("@patientID", record.getRecordPatientID());
                         cmd.Parameters.AddWithValue("@deviceNo", record.getRecordDeiceNo());
                         try
                         {
                             int st = cmd.ExecuteNonQuery();
                         }
                         catch (Exception ex)
                         {
                             Console.WriteLine(ex.Message);
                             throw ex;
                         }
                    }
                    dbTrn.Commit();
                }
                catch (Exception ex)
                {
                    dbTrn.Rollback();
                    throw new Exception(ex.Message + "\r\n" + sql);
                }
                finally
                {
                    conn.Close();

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
         
        }

        /// <summary>
        /// Runs the same cycle on BasalHour, scaling amount by 100 like Bolus and TempBasal, so a
        /// record value of 0.5 is stored as 50.
        /// </summary>
        public void InsertBasalHour(ArrayList records)
        {
            try
            {
                String sql = "";
                string onDown = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                SqlCeCommand cmd = null;
                foreach (HistoryRecord record in records)
                {
                    String thisDown = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
                    if (thisDown.CompareTo(onDown) < 0)
                    {
                        onDown = thisDown;

                    }

                }
                SqlCeConnection conn = new SqlCeConnection(Torvono.Properties.Settings.Default.torvonoConnectionString);
                conn.Open();
                SqlCeTransaction dbTrn = conn.BeginTransaction();
                try
                {
                    // The first record is cast inline here. An empty list or a non-HistoryRecord
                    // element throws inside this try and takes the rollback path.
                    string deviceNo =((HistoryRecord)records[0]).getRecordDeiceNo();
                    sql = "DELETE FROM BasalHour WHERE onDate >= @onDown and deviceno=@deviceNo";
                    cmd = new SqlCeCommand(sql, conn, dbTrn);
                    cmd.Parameters.AddWithValue("@onDown", onDown);
                    cmd.Parameters.AddWithValue("@deviceNo", deviceNo ?? "");
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    dbTrn.Rollback();
                    conn.Close();
                    throw new Exception(ex.Message + "\r\n" + sql);
                }

                try
                {
                    foreach (HistoryRecord record in records)
                    {
                        
                        string date = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
                        string ondate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", System.DateTime.Now);
                        sql = "INSERT INTO BasalHour (onDate, amount, onDown, patientID, deviceNo )";
                        sql += "VALUES (@onDate, @amount, @onDown, @patientID, @deviceNo)";
                        cmd = new SqlCeCommand(sql, conn, dbTrn);
                        cmd.Parameters.AddWithValue("@onDate", date);
                        // Stored as 100 times the record value.
                        cmd.Parameters.AddWithValue("@amount", record.getRecordValue() * 100);
                        cmd.Parameters.AddWithValue("@onDown", ondate);
                        cmd.Parameters.AddWithValue("@patientID", record.getRecordPatientID());
                        cmd.Parameters.AddWithValue("@deviceNo", record.getRecordDeiceNo());
                        try
                        {
                            int st = cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            throw ex;
                        }
                    }
                    // Deleted rows are replaced only when this commit runs.
                    dbTrn.Commit();
                }
                catch (Exception ex)
                {
                    dbTrn.Rollback();
                    throw new Exception(ex.Message + "\r\n" + sql);
                }
                finally
                {
                    conn.Close();

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }

        /// <summary>
        /// Runs the same cycle on Suspends. In place of a numeric amount, each row stores the text
        /// from getStrRecordValue in the code column.
        /// </summary>
        public void InsertSuspend(ArrayList records)
        {
            try
            {
                String sql = "";
                string onDown = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                SqlCeCommand cmd = null;
                foreach (HistoryRecord record in records)
                {
                    String thisDown = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
                    if (thisDown.CompareTo(onDown) < 0)
                    {
                        onDown = thisDown;

                    }

                }
                SqlCeConnection conn = new SqlCeConnection(Torvono.Properties.Settings.Default.torvonoConnectionString);
                conn.Open();
                SqlCeTransaction dbTrn = conn.BeginTransaction();
                try
                {
                    HistoryRecord rc = (HistoryRecord)records[0];
                    String deviceNo = rc.getRecordDeiceNo();
                    // Filters on onDate, which the insert below fills with record times.
                    sql = "DELETE FROM Suspends WHERE onDate >= @onDown and deviceno=@deviceNo";
                    cmd = new SqlCeCommand(sql, conn, dbTrn);
                    cmd.Parameters.AddWithValue("@onDown", onDown);
                    cmd.Parameters.AddWithValue("@deviceNo", deviceNo ?? "");
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    dbTrn.Rollback();
                    conn.Close();
                    throw new Exception(ex.Message + "\r\n" + sql);
                }

                try
                {
                    foreach (HistoryRecord record in records)
                    {
                       
                        string date = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
                        string ondate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", System.DateTime.Now);

                        
                        sql = "INSERT INTO Suspends (onDate, code, onDown, patientID, deviceNo )";
                        sql += "VALUES (@onDate, @code, @onDown, @patientID, @deviceNo)";
                         cmd = new SqlCeCommand(sql, conn , dbTrn);
                        cmd.Parameters.AddWithValue("@onDate", date);
                        // The code is taken from getStrRecordValue, not getRecordValue, so it is
                        // stored as text.
                        cmd.Parameters.AddWithValue("@code", record.getStrRecordValue());
                        cmd.Parameters.AddWithValue("@onDown", ondate);
                        cmd.Parameters.AddWithValue("@patientID", record.getRecordPatientID());
                        cmd.Parameters.AddWithValue("@deviceNo", record.getRecordDeiceNo());
                        try
                        {
                            int st = cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            throw ex;
                        }
                    }
                    // Commits the delete and every suspend row as one unit.
                    dbTrn.Commit();
                }
                catch (Exception ex)
                {
                    dbTrn.Rollback();
                    throw new Exception(ex.Message + "\r\n" + sql);
                }
                finally
                {
                    conn.Close();

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }


        /// <summary>
        /// Runs the same cycle on TempBasal, storing the amount times 100 and the record's code
        /// beside it.
        /// </summary>
        public void InsertTempBasal(ArrayList records)
        {
            try
            {
                String sql = "";
                string onDown = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                SqlCeCommand cmd = null;
                foreach (HistoryRecord record in records)
                {
                    String thisDown = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
                    if (thisDown.CompareTo(onDown) < 0)
                    {
                        onDown = thisDown;

                    }

                }
                SqlCeConnection conn = new SqlCeConnection(Torvono.Properties.Settings.Default.torvonoConnectionString);
                conn.Open();
                SqlCeTransaction dbTrn = conn.BeginTransaction();
                try
                {
                    HistoryRecord rc = (HistoryRecord)records[0];
                    String deviceNo = rc.getRecordDeiceNo();
                    // Scoped to the first record's device and the earliest record time, as in the
                    // other Insert methods.
                    sql = "DELETE FROM TempBasal WHERE onDate >= @onDown and deviceno=@deviceNo";
                    cmd = new SqlCeCommand(sql, conn, dbTrn);
                    cmd.Parameters.AddWithValue("@onDown", onDown);
                    cmd.Parameters.AddWithValue("@deviceNo", deviceNo ?? "");
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    dbTrn.Rollback();
                    conn.Close();
                    throw new Exception(ex.Message + "\r\n" + sql);
                }

                try
                {
                    foreach (HistoryRecord record in records)
                    {

                        string date = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
                        string ondate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", System.DateTime.Now);
                        sql = "INSERT INTO TempBasal (onDate, amount, onDown, patientID, deviceNo, code )";
                        sql += "VALUES (@onDate, @amount, @onDown, @patientID, @deviceNo, @code)";
                        cmd = new SqlCeCommand(sql, conn, dbTrn);
                        cmd.Parameters.AddWithValue("@onDate", date);
                        // Stored as 100 times the record value, so 1.5 becomes 150.
                        cmd.Parameters.AddWithValue("@amount", record.getRecordValue() * 100);
                        cmd.Parameters.AddWithValue("@onDown", ondate);
                        cmd.Parameters.AddWithValue("@patientID", record.getRecordPatientID());
                        cmd.Parameters.AddWithValue("@deviceNo", record.getRecordDeiceNo());
                        // The code comes from getRecordCode, a different accessor from the one
                        // InsertSuspend uses.
                        cmd.Parameters.AddWithValue("@code", record.getRecordCode());
                        try
                        {
                            int st = cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            throw ex;
                        }
                    }
                    dbTrn.Commit();
                }
                catch (Exception ex)
                {
                    dbTrn.Rollback();
                    throw new Exception(ex.Message + "\r\n" + sql);
                }
                finally
                {
                    conn.Close();

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
         
        }

        /// <summary>
        /// Runs the same cycle on Alarms, storing the alarm from getRecordAlarm and the record
        /// value as text.
        /// </summary>
        public void InsertAlarm(ArrayList records)
        {
            try
            {
                String sql = "";
                string onDown = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                SqlCeCommand cmd = null;
                foreach (HistoryRecord record in records)
                {
                    String thisDown = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
                    if (thisDown.CompareTo(onDown) < 0)
                    {
                        onDown = thisDown;

                    }

                }
                SqlCeConnection conn = new SqlCeConnection(Torvono.Properties.Settings.Default.torvonoConnectionString);
                conn.Open();
                SqlCeTransaction dbTrn = conn.BeginTransaction();
                try
                {
                    HistoryRecord rc = (HistoryRecord)records[0];
                    String deviceNo = rc.getRecordDeiceNo();
                    // Removes this device's alarm rows from the earliest new record time onward.
                    sql = "DELETE FROM Alarms WHERE onDate >= @onDown and deviceno=@deviceNo";
                    cmd = new SqlCeCommand(sql, conn, dbTrn);
                    cmd.Parameters.AddWithValue("@onDown", onDown);
                    cmd.Parameters.AddWithValue("@deviceNo", deviceNo ?? "");
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    dbTrn.Rollback();
                    conn.Close();
                    throw new Exception(ex.Message + "\r\n" + sql);
                }

                try
                {
                    foreach (HistoryRecord record in records)
                    {

                        string date = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
                        string ondate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", System.DateTime.Now);
                        // The value is turned into text and any comma is replaced by a period, so
                        // a culture that prints 1,5 still stores 1.5. The amount parameter is
                        // therefore a string, not a number.
                        string amount = record.getRecordValue().ToString();
                        amount = amount.Replace(',', '.');

                        sql = "INSERT INTO Alarms (onDate, alarm, onDown, patientID, deviceNo, amount )";
                        sql += "VALUES (@onDate, @alarm, @onDown, @patientID, @deviceNo, @amount)";
                        cmd = new SqlCeCommand(sql, conn, dbTrn);
                        cmd.Parameters.AddWithValue("@onDate", date);
                        // The alarm value comes from its own accessor, getRecordAlarm.
                        cmd.Parameters.AddWithValue("@alarm", record.getRecordAlarm());
                        cmd.Parameters.AddWithValue("@onDown", ondate);
                        cmd.Parameters.AddWithValue("@patientID", record.getRecordPatientID());
                        cmd.Parameters.AddWithValue("@deviceNo", record.getRecordDeiceNo());
                        cmd.Parameters.AddWithValue("@amount", amount);
                        try
                        {
                            int st = cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            throw ex;
                        }
                    }
                    // Commits the delete and every alarm row as one unit.
                    dbTrn.Commit();
                }
                catch (Exception ex)
                {
                    dbTrn.Rollback();
                    throw new Exception(ex.Message + "\r\n" + sql);
                }
                finally
                {
                    conn.Close();

                }
            }
            catch (Exception ex)
            {
                // Passes up both the InvalidCastException from the date scan and the wrapped
                // database exceptions unchanged.
                throw ex;
            }
        

        }
    }
}
