/*
 * Holds an insulin pump's settings and status in memory and fills them over a serial link. Sync
 * runs SyncDown and then SyncStatus; each sends one command with a sub-command per block, waits
 * for the reply, and reads the reply fields through the engine's read cursor, so the order of
 * GetParam calls in each case must match the reply's layout. Most amounts arrive as integers in
 * hundredths and are divided by 100 here. glucoseUnit, set during SyncDown, decides how the
 * carbohydrate blocks are scaled. GetBolusRate later picks one stored bolus amount by time of day.
 */
using System;

namespace Torvono.Record
{    
    /// <summary>
    /// 인슐린 펌프 메모리 맵
    /// </summary>
    public class InsulinPump
    {
        #region Member Variables

        //Device Info
        /// <summary>
        /// 장비 번호 저장
        /// </summary>
        public string strDeviceNo;
        /// <summary>
        /// 장비 블루투스 MAC 어드레스 저장
        /// </summary>
        public string strDeviceAddr;
        /// <summary>
        /// 장비 COM 포트 저장
        /// </summary>
        public string strDevicePort;
        
        //User Info
        /// <summary>
        /// 사용자 이름 저장
        /// </summary>
        public string strUserName;
        /// <summary>
        /// 생년월일 저장
        /// </summary>
        public DateTime dtUserBirthday;
        /// <summary>
        /// 성별 저장
        /// </summary>
        public int iUserSex;
        /// <summary>
        /// 몸무게 저장
        /// </summary>
        public decimal dUserWeight;
        /// <summary>
        /// 키 저장
        /// </summary>
        public decimal dUserHeight;
        /// <summary>
        /// 국가 저장
        /// </summary>
        public string strUserCountry;
        /// <summary>
        /// 우편번호 저장
        /// </summary>
        public string strUserZipCode;
        /// <summary>
        /// 주소 저장
        /// </summary>
        public string strUserAddress;
        /// <summary>
        /// 휴대폰 번호 저장
        /// </summary>
        public string strUserMobile;
        /// <summary>
        /// 전화번호 저장
        /// </summary>
        public string strUserPhone;
        /// <summary>
        /// 이메일 저장
        /// </summary>
        public string strUserEmail;
        /// <summary>
        /// 비고 저장
        /// </summary>
        public string strUserDesc;
        /// <summary>
        /// 당뇨병 발병일 저장
        /// </summary>
        public DateTime dtDiabeteDate;
        /// <summary>
        /// 당뇨병 종류 저장
        /// </summary>
        public char cDiabeteType;

        /// <summary>
        /// 시리얼 통신 용 엔진
        /// </summary>
        private Serial.SerialEngine engine;

        /// <summary>
        /// Bolus 시간대별 양 저장
        /// </summary>
        public decimal[] bolus = new decimal[4];
        /// <summary>
        /// 추가 단위량
        /// </summary>
        public decimal bolusInc = 0.1m;
        /// <summary>
        /// true 비활성, false 활성
        /// </summary>
        public byte bolusPreset = 0;
        /// <summary>
        /// true 비활성, false 활성
        /// </summary>
        public byte bolusBlock = 0;
        /// <summary>
        /// Basal 시간대별 양 저장
        /// </summary>
        public decimal[,] basal = new decimal[4, 48];
        /// <summary>
        /// 추가 단위량
        /// </summary>
        public decimal basalInc = 0.1m;
        /// <summary>
        /// 0 = %, 1 = U/H
        /// </summary>
        public byte basalUnit = 0;
        /// <summary>
        /// 48시간 프로필 번호 A - D를 나타내는 0 ~ 3
        /// </summary>
        public byte basalIndex = 0;
        /// <summary>
        /// CIR 설정값
        /// </summary>
        public int carboCIR = 25;
        /// <summary>
        /// CF 설정값
        /// </summary>
        public decimal carboCF = 50;
        /// <summary>
        /// AI 설정값
        /// </summary>
        public decimal carboAI = 0;
        /// <summary>
        /// 목표혈당 설정값
        /// </summary>
        public decimal carboTarget = 100;
        /// <summary>
        /// 자동 보정 DR
        /// </summary>
        public byte carboAIDR = 0;
        /// <summary>
        /// 아침시간 CIR 설정값
        /// </summary>
        public int carboCIRMorning = 25;
        /// <summary>
        /// 아침시간 CF 설정값
        /// </summary>
        public decimal carboCFMorning = 50;
        /// <summary>
        /// 점심시간 CIR 설정값
        /// </summary>
        public int carboCIRAfternoon = 25;
        /// <summary>
        /// 점심시간 CF 설정값
        /// </summary>
        public decimal carboCFAfternoon = 50;
        /// <summary>
        /// 저녁시간 CIR 설정값
        /// </summary>
        public int carboCIREvening = 25;
        /// <summary>
        /// 저녁시간 CF 설정값
        /// </summary>
        public decimal carboCFEvening = 50;
        /// <summary>
        /// 새벽시간 CIR 설정값
        /// </summary>
        public int carboCIRNight = 25;
        /// <summary>
        /// 새벽시간 CF 설정값
        /// </summary>
        public decimal carboCFNight = 50;
        /// <summary>
        /// Default limits, kept until SyncDown 0x05 replaces them with values read in hundredths.
        /// </summary>
        public decimal bolusMax = 80;
        public decimal basalMax = 16;
        public decimal dailyMax = 160;
        /// <summary>
        /// 출고일 저장
        /// </summary>
        public DateTime shippingDate = DateTime.Today;
        /// <summary>
        /// Defaults until SyncDown 0x07 reads the serial, date and country.
        /// </summary>
        public string shippingCountry = "NON";
        public string shippingSerialNo = "";
        /// <summary>
        /// Set by SyncDown 0x09 and compared with GlucoseUnit.MgdlUnit to choose the scaling branch
        /// of the carbohydrate blocks.
        /// </summary>
        public byte glucoseUnit = 0;
        public byte easyBasalMode = 0;
        public byte glucoseAlarm = 0;
        public byte buttonScroll = 0;
        public byte buttonLock = 0;
        public byte lcdSleep = 60;
        public byte lcdEL = 10;
        /// <summary>
        /// Temporary basal state, filled by SyncStatus 0x05; tbTimer holds a three-byte value.
        /// </summary>
        public byte tbStatus = 0;
        public byte tbDuration = 0;
        public byte tbRatio = 0;
        public long tbTimer = 0;
        /// <summary>
        /// Filled by SyncStatus 0x07.
        /// </summary>
        public byte exStatus = 0;
        public byte exDuration = 0;
        public int exRate = 0;
        public long exTimer = 0;
        public int exPulse = 0;
        public byte exDual = 0;
        /// <summary>
        /// Filled by SyncStatus 0x0A, which skips one byte between statusSuspend and
        /// statusDailyPulse.
        /// </summary>
        public byte statusSuspend = 0;
        public byte statusBolusBlock = 0;
        public long statusDailyPulse = 0;
        public long statusRemainPulse = 0;
        public int statusDailyMaxRate = 0;
        /// <summary>
        /// Filled by SyncStatus 0x0B; MinValue remains when the pump's date bytes do not form a
        /// valid date.
        /// </summary>
        public DateTime previousBolusDate = DateTime.MinValue;
        public decimal previousBolus = 0;
        /// <summary>
        /// Starts true and is cleared when the SyncStatus 0x0B request fails.
        /// </summary>
        public bool isNewUI = true;
        /// <summary>
        /// Filled by SyncDown 0x0B.
        /// </summary>
        public byte confEx = 0;
        #endregion

        #region Constructors
        /// <summary>
        /// 인슐린 펌프 동기화용 생성자
        /// </summary>
        public InsulinPump()
        {
            // Fills the identity strings with "None" and creates no engine; the sync methods take
            // their engine as an argument.
            this.strDeviceNo = "None";
            this.strDevicePort = "None";
            this.strUserName = "None";
        }

        /// <summary>
        /// 인슐린 펌프 동기화용 생성자
        /// </summary>
        /// <param name="strDeviceNo">장비 번호 값</param>
        /// <param name="strDevicePort">장비 포트 값</param>
        /// <param name="strUserName">사용자 이름 값</param>
        public InsulinPump(string strDeviceNo,
                           string strDevicePort,
                           string strUserName)
        {
            this.strDeviceNo = strDeviceNo;
            this.strDevicePort = strDevicePort;
            this.strUserName = strUserName;
            // The SerialEngine constructor only configures the port, and the sync methods still
            // work on the engine passed to them.
            this.engine = new Torvono.Serial.SerialEngine(this.strDevicePort);
        }
        #endregion



        /// <summary>
        /// BolusPreset으로 하돼
        /// </summary>
        /// <returns></returns>
        public decimal GetBolusRate()
        {
            // Returns whatever SyncDown 0x01 last stored in the chosen slot, or 0 if that block
            // has not been read.
            return this.bolus[GetBolusIndex()];        
        }

        private int GetBolusIndex()
        {
            // With bolusPreset equal to 1 the slot follows the local hour; any other value always
            // uses slot 0.
            if(this.bolusPreset == 1)
            {
                int hour = DateTime.Now.Hour;

                // Hours 0–5 and 16–23 map to slot 3, hours 6–9 to slot 1, and hours 10–15 to slot
                // 2. For example, 14:30 gives hour 14 and slot 2, while 22:00 gives slot 3.
                if (hour < 6)
                    return 3;
                else if (hour < 10)
                    return 1;
                else if (hour < 16)
                    return 2;
                else
                    return 3;
            }
            else
            {
                return 0;
            }
        }

        #region Mothods
        /// <summary>
        /// 메모리맵 동기화
        /// </summary>
        /// <exception cref="System.Exception">시리얼 통신 에러</exception>
        public void Sync(Torvono.Serial.SerialEngine engine)
        {
            try
            {
                // SyncDown goes first because it sets glucoseUnit, which SyncStatus 0x04 reads to
                // choose its scaling.
                SyncDown(engine);
                SyncStatus(engine);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 펌프의 상황 정보 동기화
        /// </summary>
        /// <param name="engine">시리얼 통신용 엔진</param>
        /// <exception cref="System.Exception">시리얼 통신 에러</exception>
        public void SyncStatus(Torvono.Serial.SerialEngine engine)
        {
            try
            {
                // Each block is a separate request, and a failure in any of these four ends the
                // whole status sync with the exception.
                SyncStatus(engine, 0x0A);
                SyncStatus(engine, 0x07);
                SyncStatus(engine, 0x05);
                SyncStatus(engine, 0x04);
                
                try
                {
                    // Block 0x0B has its own try, so a failure here is logged, clears isNewUI, and
                    // still lets the status sync succeed.
                    SyncStatus(engine, 0x0B);
                }
                catch (Exception e)
                {
                    this.isNewUI = false;
                    Console.WriteLine(e.Message);
                }

            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw e;
            }
        }

        /// <summary>
        /// 메모리맵에 파라메터 값으로 부터 펌프 상황 정보 동기화.
        /// </summary>
        /// <param name="engine">시리얼 통신 엔진</param>
        /// <param name="param">펌프 상황 파라미터</param>
        public void SyncStatus(Torvono.Serial.SerialEngine engine, byte param)
        {
            // Clears the port and both engine buffers and puts the cursors back at 6, the first
            // payload byte, before building the request from command 0x02 and the block's
            // sub-command.
            engine.ResetBuffer();
            engine.SetCommand(0x02);
            engine.SetSubCommand(param);
            // Query writes up to four times and throws if no reply frame arrives, so the reads
            // below run only on a received frame.
            engine.Query();
            // Each case reads the payload from offset 6 in field order. GetParamInt takes two
            // bytes, high byte first, and GetParamLong takes three bytes, low byte first; for
            // example, bytes 0x01 0x2C read as an int give 300.
            switch ((int)param)
            {
                case 0x0A:
                    this.statusSuspend = engine.GetParamByte();
                    // Read only to move the cursor past this byte to the daily pulse count.
                    engine.GetParamByte();
                    this.statusDailyPulse = engine.GetParamLong();
                    this.statusDailyMaxRate = engine.GetParamInt();
                    this.statusRemainPulse = engine.GetParamLong();
                    this.statusBolusBlock = engine.GetParamByte();
                    break;
                case 0x07:
                    this.exStatus = engine.GetParamByte();
                    this.exDuration = engine.GetParamByte();
                    this.exRate = engine.GetParamInt();
                    this.exTimer = engine.GetParamLong();
                    this.exPulse = engine.GetParamInt();
                    break;
                case 0x05:
                    // In this reply, ratio comes before duration.
                    this.tbStatus = engine.GetParamByte();
                    this.tbRatio = engine.GetParamByte();
                    this.tbDuration = engine.GetParamByte();
                    this.tbTimer = engine.GetParamLong();
                    break;
                case 0x04:
                    // In the MgdlUnit branch, CF and target are whole numbers; otherwise they
                    // arrive in hundredths, so a raw 550 becomes 5.5. AI is in hundredths in both
                    // branches, and the division on the decimal field keeps the fraction, so 150
                    // gives 1.5.
                    if (this.glucoseUnit == (byte)GlucoseUnit.MgdlUnit)
                    {
                        this.carboCIR = engine.GetParamInt();
                        this.carboCF = engine.GetParamInt();
                        this.carboAI = engine.GetParamInt();
                        this.carboAI /= 100;
                        this.carboTarget = engine.GetParamInt();
                    }
                    else
                    {
                        this.carboCIR = engine.GetParamInt();
                        this.carboCF = engine.GetParamInt();
                        this.carboCF /= 100;
                        this.carboAI = engine.GetParamInt();
                        this.carboAI /= 100;
                        this.carboTarget = engine.GetParamInt();
                        this.carboTarget /= 100;
                    }
                    break;
                case 0x0B:
                    // These three fields are read only to advance the cursor to the date bytes.
                    long bolusNo = engine.GetParamLong();
                    long dateTime = engine.GetParamLong();
                    int inOut = engine.GetParamInt();
                    byte year = engine.GetParamByte();
                    byte month = engine.GetParamByte();
                    byte day = engine.GetParamByte();
                    byte hour = engine.GetParamByte();
                    byte min = engine.GetParamByte();
                    int rate = engine.GetParamInt();
                    try
                    {
                        // The year byte is offset from 2000. An impossible date such as month 0
                        // makes the constructor throw; the exception is logged, and
                        // previousBolusDate and previousBolus stay unchanged.
                        this.previousBolusDate = new DateTime(year + 2000, month, day, hour, min, 0);
                        this.previousBolus = rate;
                        // rate is assigned to the decimal field before dividing, so raw 250 gives
                        // 2.5.
                        this.previousBolus /= 100;
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                    
                    break;
            }
        }

        /// <summary>
        /// 메모리맵 동기화
        /// </summary>
        /// <param name="engine">시리얼 통신 엔진</param>
        /// <exception cref="System.Exception">시리얼 통신 에러</exception>
        public void SyncDown(Torvono.Serial.SerialEngine engine)
        {
            try
            {
                // 0x07 sets strDeviceNo from the shipping serial. 0x09 runs before 0x0D and 0x04
                // because both of those blocks scale their values by the glucoseUnit it sets. Any
                // failure is logged and rethrown, leaving later blocks unread.
                SyncDown(engine, 0x07);
                SyncDown(engine, 0x0C);
                SyncDown(engine, 0x03);
                SyncDown(engine, 0x06);
                SyncDown(engine, 0x01);
                SyncDown(engine, 0x05);
                SyncDown(engine, 0x09);
                SyncDown(engine, 0x0B);
                SyncDown(engine, 0x0D);
                SyncDown(engine, 0x04);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw e;
            }
        }

        /// <summary>
        /// 메모리맵에 파라메터 값으로 부터 펌프 동기화.
        /// </summary>
        /// <param name="engine">시리얼 통신 엔진</param>
        /// <param name="param">펌프 파라미터</param>
        public void SyncDown(Torvono.Serial.SerialEngine engine, byte param)
        {
            //Device
            engine.ResetBuffer();
            // Settings are read with command 0x32; only block 0x06 asks for four reply frames, one
            // per basal profile.
            engine.SetCommand(0x32);
            engine.SetSubCommand(param);
            if ((param == 0x06))
                engine.Query(4);
            else
                engine.Query();
            // Values in hundredths are assigned to a decimal field first and then divided by 100,
            // so the fractions are kept.
            switch ((int)param)
            {
                case 0x01:
                    // The four slots are read in order 0–3, matching the indexes GetBolusIndex
                    // returns; raw 125 becomes 1.25.
                    for (int i = 0; i < 4; i++)
                    {
                        bolus[i] = engine.GetParamInt();
                        bolus[i] /= 100;
                    }
                    break;
                case 0x02:
                    // Fills 24 entries of the profile selected by basalIndex and throws if that
                    // index is past the four profiles.
                    if (basalIndex >= basal.GetLength(0))
                        throw new Exception("Basal profile index error");
                    for (int i = 0; i < 24; i++)
                    {
                        basal[basalIndex, i] = engine.GetParamInt();
                        // Raw values below 10 are stored as 0, so raw 9 gives 0 while raw 10 gives
                        // 0.1.
                        if (basal[basalIndex, i] < 10)
                            basal[basalIndex, i] = 0;
                        basal[basalIndex, i] /= 100;
                    }
                    break;
                case 0x0C:
                    // Only the profile number is read; it selects the profile that case 0x02
                    // writes to.
                    this.basalIndex = engine.GetParamByte();
                    break;
                case 0x04:
                    if (this.glucoseUnit == (byte)GlucoseUnit.MgdlUnit)
                    {
                        this.carboCIR = engine.GetParamInt();
                        this.carboCF = engine.GetParamInt();
                        this.carboAI = engine.GetParamInt();
                        this.carboAI /= 100;
                        this.carboTarget = engine.GetParamInt();
                        // The extra AIDR byte after the target is the only difference from the
                        // SyncStatus 0x04 layout.
                        this.carboAIDR = engine.GetParamByte();
                    }
                    else
                    {
                        this.carboCIR = engine.GetParamInt();
                        this.carboCF = engine.GetParamInt();
                        this.carboCF /= 100;
                        this.carboAI = engine.GetParamInt();
                        this.carboAI /= 100;
                        this.carboTarget = engine.GetParamInt();
                        this.carboTarget /= 100;
                        this.carboAIDR = engine.GetParamByte();
                    }
                    
                    break;
                case 0x06:
                    for (int j = 0; j < 4; j++)
                    {
                        // status48BasalEnable is set by the engine's Open and decides the frame
                        // stride: 107 bytes for 48-slot profiles and 59 for 24-slot ones, the same
                        // strides Read(int) used to place each frame in the buffer.
                        if (engine.status48BasalEnable == 1)
                        {
                            // Moving the cursor to the frame start plus 6 skips that frame's
                            // header; for example, the third frame (j = 2) starts reading at 2 *
                            // 107 + 6 = 220.
                            engine.SetCursorR((j * 107) + 6);
                        
                            // Each frame names its own profile, so the data goes to basal[index]
                            // whatever the arrival order; an index of 4 or more throws.
                            int index = engine.GetParamByte();
                            if (index >= basal.GetLength(0))
                                throw new Exception("Basal profile index error");
                            for (int i = 0; i < 48; i++)
                            {
                                basal[index, i] = engine.GetParamInt();
                                if (basal[index, i] < 10)
                                    basal[index, i] = 0;
                                basal[index, i] /= 100;
                            }
                        }
                        else
                        {
                            // Here j = 2 starts at 2 * 59 + 6 = 124. Only the first 24 slots of
                            // the profile are written, and the rest keep their earlier values.
                            engine.SetCursorR((j * 59) + 6);
                        
                            int index = engine.GetParamByte();
                            if (index >= basal.GetLength(0))
                                throw new Exception("Basal profile index error");
                            for (int i = 0; i < 24; i++)
                            {
                                basal[index, i] = engine.GetParamInt();
                                if (basal[index, i] < 10)
                                    basal[index, i] = 0;
                                basal[index, i] /= 100;
                            }
                        }
                    }
                    break;
                case 0x03:
                    // Increments arrive as single bytes in hundredths, so byte 10 gives 0.1. The
                    // next four bytes are stored raw.
                    basalInc = engine.GetParamByte();
                    basalInc /= 100;
                    bolusInc = engine.GetParamByte();
                    bolusInc /= 100;
                    bolusPreset = engine.GetParamByte();
                    glucoseAlarm = engine.GetParamByte();
                    bolusBlock = engine.GetParamByte();
                    basalUnit = engine.GetParamByte();
                    break;
                case 0x05:
                    // Limits arrive in hundredths, so raw 8000 gives a bolusMax of 80.
                    bolusMax = engine.GetParamInt();
                    bolusMax /= 100;
                    basalMax = engine.GetParamInt();
                    basalMax /= 100;
                    dailyMax = engine.GetParamInt();
                    dailyMax /= 100;
                    break;
                case 0x07:
                    // The serial is 10 bytes, each taken as a character. The date bytes are
                    // consumed as year, month, day because C# evaluates constructor arguments left
                    // to right. A bad date throws out of SyncDown.
                    shippingSerialNo = engine.GetParamString(10);
                    shippingDate = new DateTime(
                                            engine.GetParamByte() + 2000,
                                            engine.GetParamByte(),
                                            engine.GetParamByte());
                    // GetParamAscii adds 65 to each of the three bytes before turning it into a
                    // character.
                    shippingCountry = engine.GetParamAscii(3);
                    // The device number is replaced by the pump's serial, so the constructor's
                    // value lasts only until this block runs.
                    this.strDeviceNo = this.shippingSerialNo;
                    break;
                case 0x09:
                    // The glucoseUnit set here picks the scaling branch in cases 0x04 and 0x0D and
                    // in SyncStatus 0x04.
                    glucoseUnit = engine.GetParamByte();
                    easyBasalMode = engine.GetParamByte();
                    break;
                case 0x0B:
                    // The two time values are read only to reach confEx.
                    long currentTime = engine.GetParamLong();
                    long lastBolusTime = engine.GetParamLong();
                    this.confEx = engine.GetParamByte();
                    break;
                case 0x0D:
                    // In the MgdlUnit branch all eight values are whole numbers. Otherwise only
                    // the CF values are in hundredths while the CIR values stay whole, so a raw CF
                    // of 300 becomes 3.
                    if (this.glucoseUnit == (byte)GlucoseUnit.MgdlUnit)
                    {
                        this.carboCIRMorning = engine.GetParamInt();
                        this.carboCFMorning = engine.GetParamInt();
                        this.carboCIRAfternoon = engine.GetParamInt();
                        this.carboCFAfternoon = engine.GetParamInt();
                        this.carboCIREvening = engine.GetParamInt();
                        this.carboCFEvening = engine.GetParamInt();
                        this.carboCIRNight = engine.GetParamInt();
                        this.carboCFNight = engine.GetParamInt();
                    }
                    else
                    {
                        this.carboCIRMorning = engine.GetParamInt();
                        this.carboCFMorning = engine.GetParamInt();
                        this.carboCFMorning /= 100;
                        this.carboCIRAfternoon = engine.GetParamInt();
                        this.carboCFAfternoon = engine.GetParamInt();
                        this.carboCFAfternoon /= 100;
                        this.carboCIREvening = engine.GetParamInt();
                        this.carboCFEvening = engine.GetParamInt();
                        this.carboCFEvening /= 100;
                        this.carboCIRNight = engine.GetParamInt();
                        this.carboCFNight = engine.GetParamInt();
                        this.carboCFNight /= 100;
                    }
                    break;
            }
        }

        /// <summary>
        /// 인슐린 펌프와 연결이 되었는지 확인
        /// </summary>
        /// <param name="engine"></param>
        /// <returns>true Connected, false Disconnected</returns>
        public bool IsConnected(Torvono.Serial.SerialEngine engine)
        {
            // Sends the same 0x32/0x07 request as the shipping block but only checks that a reply
            // frame arrives; the reply is not parsed. QueryEx returns false after four silent
            // attempts instead of throwing, and an exception from the buffer reset also gives
            // false.
            bool result = false;
            try
            {
                engine.ResetBuffer();
                engine.SetCommand(0x32);
                engine.SetSubCommand(0x07);
                result = engine.QueryEx();
            }
            catch
            {
                result = false;
            }
            return result;
        }
        #endregion

    }
}
