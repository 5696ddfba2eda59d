using System;

namespace Torvono.Record
{
    /// <summary>
    /// One history record read from the pump or the database
    /// </summary>
    public class HistoryRecord
    {
        #region Member Variables
        /// <summary>
        /// Record date
        /// </summary>
        private DateTime dtRecordDate;
        /// <summary>
        /// Amount: bolus/basal units, glucose mg/dL, carbohydrate grams, refill, remaining insulin
        /// </summary>
        private double dRecordValue;
        /// <summary>
        /// Suspend state "On"/"Off"
        /// </summary>
        private string strRecordValue;
        /// <summary>
        /// Bolus type S/E/DS/DE/None
        /// </summary>
        private string strRecordType;
        /// <summary>
        /// Bolus duration "HH:mm"
        /// </summary>
        private string strRecordDuration;
        private int iRecordPatientID;
        private string strRecordDeviceNo;
        private double dRecordDailyBasal;
        private double dRecordDailyBolus;
        /// <summary>
        /// Alarm type Check/Occlusion/Low Battery/Shutdown/None
        /// </summary>
        private string strRecordAlarm;
        /// <summary>
        /// Temporary basal code
        /// </summary>
        private char cRecordCode;
        /// <summary>
        /// Raw frame as received
        /// </summary>
        private byte[] rawData;
        #endregion

        public void setRecordDate(DateTime date) { this.dtRecordDate = date; }
        public DateTime getRecordDate() { return this.dtRecordDate; }
        public void setRecordValue(double value) { this.dRecordValue = value; }
        public double getRecordValue() { return this.dRecordValue; }
        public void setStrRecordValue(string value) { this.strRecordValue = value; }
        public string getStrRecordValue() { return this.strRecordValue; }
        public void setRecordType(string type) { this.strRecordType = type; }
        public string getRecordType() { return this.strRecordType; }
        public void setRecordDuraion(string duration) { this.strRecordDuration = duration; }
        public string getRecordDuraion() { return this.strRecordDuration; }
        public void setRecordPatientID(int patientID) { this.iRecordPatientID = patientID; }
        public int getRecordPatientID() { return this.iRecordPatientID; }
        public void setRecordDeviceNo(string deviceNo) { this.strRecordDeviceNo = deviceNo; }
        public string getRecordDeiceNo() { return this.strRecordDeviceNo; }
        public void setRecordDailyBasal(double basal) { this.dRecordDailyBasal = basal; }
        public double getRecordDailyBasal() { return this.dRecordDailyBasal; }
        public void setRecordDailyBolus(double bolus) { this.dRecordDailyBolus = bolus; }
        public double getRecordDailyBolus() { return this.dRecordDailyBolus; }
        public void setRecordAlarm(string alarm) { this.strRecordAlarm = alarm; }
        public string getRecordAlarm() { return this.strRecordAlarm; }
        public void setRecordCode(char code) { this.cRecordCode = code; }
        public char getRecordCode() { return this.cRecordCode; }
        public void setRawData(byte[] data) { this.rawData = data; }
        public byte[] getRawData() { return this.rawData; }
    }
}
