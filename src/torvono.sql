-- Local database. Declared types give the CLR types the code casts to: int -> Int32, float -> Double,
-- datetime -> DateTime, image -> byte[]. Amounts marked x100 are stored times 100.
CREATE TABLE IF NOT EXISTS Patients (patientID INTEGER PRIMARY KEY AUTOINCREMENT, user_name nvarchar(50),
    device_no nvarchar(20), device_port nvarchar(100), onDate datetime);
CREATE TABLE IF NOT EXISTS Configures (deviceNo nvarchar(20) NOT NULL PRIMARY KEY, unit int, bgHigh float, bgLow float);
CREATE TABLE IF NOT EXISTS RawData (ID INTEGER PRIMARY KEY AUTOINCREMENT, onDate datetime, deviceNo nvarchar(20),
    onDown datetime, data image);
CREATE TABLE IF NOT EXISTS Bolus (onDate datetime, type nvarchar(10), duration nvarchar(10), amount float /* x100 */,
    onDown datetime, patientID int, deviceNo nvarchar(20), ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE IF NOT EXISTS Daily (onDate datetime, basal float, bolus float, total float /* x100 */,
    onDown datetime, patientID int, deviceNo nvarchar(20), ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE IF NOT EXISTS BloodGlucoses (onDate datetime, amount float, onDown datetime,
    patientID int, deviceNo nvarchar(20), ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE IF NOT EXISTS Carbohydrates (onDate datetime, amount float, onDown datetime,
    patientID int, deviceNo nvarchar(20), ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE IF NOT EXISTS Refills (onDate datetime, amount float, onDown datetime,
    patientID int, deviceNo nvarchar(20), ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE IF NOT EXISTS BasalHour (onDate datetime, amount float /* x100 */, onDown datetime,
    patientID int, deviceNo nvarchar(20), ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE IF NOT EXISTS Suspends (onDate datetime, code nvarchar(10), onDown datetime,
    patientID int, deviceNo nvarchar(20), ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE IF NOT EXISTS TempBasal (onDate datetime, amount float /* x100 */, onDown datetime,
    patientID int, deviceNo nvarchar(20), code nvarchar(10), ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE IF NOT EXISTS Alarms (onDate datetime, onDown datetime, patientID int, deviceNo nvarchar(20),
    ID INTEGER PRIMARY KEY AUTOINCREMENT, alarm nvarchar(20), amount float);
