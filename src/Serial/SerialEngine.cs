using System;
using System.IO.Ports;
using System.Threading;

namespace Torvono.Serial
{
    /// <summary>
    /// Insulin Pump 통신을 위한 라이브러리
    /// </summary>
    public class SerialEngine
    {
        #region Member Variables
        /// <summary>
        /// 시리얼 포트 이름
        /// </summary>
        private string strPortName;
        /// <summary>
        /// 시리얼 포트
        /// </summary>
        private SerialPort serialPort;
        /// <summary>
        /// 송신할 버퍼
        /// </summary>
        private byte[] bufferW = new byte[512];
        /// <summary>
        /// 송신할 버퍼의 위치
        /// </summary>
        private byte cursorW = 6;
        /// <summary>
        /// 수신한 버퍼
        /// </summary>
        private byte[] bufferR = new byte[512];
        /// <summary>
        /// 수신한 버퍼의 위치
        /// </summary>
        private int cursorR = 6;
        /// <summary>
        /// 틱 리미트
        /// </summary>
        private int tickLimit = 0;
        /// <summary>
        /// 틱 카운트
        /// </summary>
        private int tickCount = 0;
        /// <summary>
        /// 48시간 Basal Enable
        /// </summary>
        public byte status48BasalEnable = 0;
        /// <summary>
        /// 읽어드린 버퍼 길이
        /// </summary>
        private byte ReadLength = 0;

        #endregion

        #region Constructors
        /// <summary>
        /// 인슐린 펌프 시리얼 통신 생성자
        /// </summary>
        /// <param name="strPortName">시리얼포트 문자열 "COM01"</param>
        public SerialEngine(string strPortName)
        {
            this.strPortName = strPortName; //ex. "COM01"
            // 38400 baud, 8 data bits, no parity, one stop bit; the pump end of the link must use
            // the same settings or every frame fails its head or tail check.
            serialPort = new SerialPort(this.strPortName, 38400, Parity.None, 8, StopBits.One);
            serialPort.ReadBufferSize = 10240;
            // Read waits up to 2048 ms for a byte; this matches the longest idle period Wait()
            // allows before it gives up on a reply.
            serialPort.ReadTimeout = 2048;
            serialPort.WriteBufferSize = 512;
            serialPort.WriteTimeout = 1024;
        }
        #endregion

        #region Methods
        /// <summary>
        /// 버퍼 초기화
        /// </summary>
        public void ResetBuffer()
        {
            // Clear All bufferR, bufferW
            if (serialPort.BytesToRead > 0)
                serialPort.ReadExisting();
            // Discards stale bytes so the next Read() starts at a fresh frame head and not partway
            // through an earlier reply.
            serialPort.DiscardInBuffer();
            serialPort.DiscardOutBuffer();
            ResetBufferR();
            ResetBufferW();
        }

        /// <summary>
        /// 수신 버퍼 초기화
        /// </summary>
        public void ResetBufferR()
        {
            // Clear All bufferR
            bufferR = new byte[512];
            // Payload starts at offset 6: two head bytes, the length byte, a flag byte, then
            // command and subcommand.
            cursorR = 6;
        }

        /// <summary>
        /// 송신 버퍼 초기화
        /// </summary>
        public void ResetBufferW()
        {
            // Clear All bufferW
            bufferW = new byte[512];
            // Parameter writes start at offset 6 so they never overwrite the header or the command
            // bytes at 4 and 5.
            cursorW = 6;
        }

        /// <summary>
        /// 수신 버퍼 커서 이동
        /// </summary>
        /// <param name="pos">이동할 위치</param>
        public void SetCursorR(int pos)
        {
            // Used to jump to a fixed record offset inside a multi-record reply; the caller must
            // give an offset inside bufferR.
            cursorR = pos;
        }

        /// <summary>
        /// bufferW[4]에 명령 Set
        /// </summary>
        /// <param name="cmd">MessageType</param>
        public void SetCommand(byte cmd)
        {
            bufferW[4] = cmd;
        }

        /// <summary>
        /// bufferW[5]에 서브 명령 Set
        /// </summary>
        /// <param name="subcmd">OPCODE</param>
        public void SetSubCommand(byte subcmd)
        {
            bufferW[5] = subcmd;
        }

        /// <summary>
        /// 1바이트를 bufferW[6 ~ n]에 추가
        /// </summary>
        /// <param name="data">Data Byte</param>
        public void SetParamByte(byte data)
        {
            // Each call moves cursorW on by one, so the order of calls sets the order of
            // parameters on the wire.
            bufferW[cursorW++] = data;
        }

        /// <summary>
        /// 2바이트를 bufferW[6 ~ n]에 추가
        /// </summary>
        /// <param name="data">Data Integer</param>
        public void SetParamInt(int data)
        {
            // Big-endian: the high byte goes first. For example, 300 (0x012C) is sent as 0x01,
            // 0x2C. Bits above 16 are dropped.
            bufferW[cursorW++] = (byte)((data >> 8) & 0xFF);
            bufferW[cursorW++] = (byte)(data & 0xFF);
        }

        /// <summary>
        /// bufferR[4]에서 명령을 Get
        /// </summary>
        /// <returns>MessageType</returns>
        public byte GetCommand()
        {
            return bufferR[4];
        }

        /// <summary>
        /// bufferR[5]에서 서브 명령을 Get
        /// </summary>
        /// <returns>OPCODE</returns>
        public byte GetSubCommand()
        {
            return bufferR[5];
        }

        /// <summary>
        /// 수신한 버퍼 길이
        /// </summary>
        /// <returns>Length</returns>
        public byte GetLength()
        {
            // The length byte the sender wrote at offset 2. It counts from the flag byte at offset
            // 3 through the payload and ends before the CRC.
            return bufferR[2];
        }
        
        /// <summary>
        /// bufferR[6 ~ n]에서 1바이트를 Get
        /// </summary>
        /// <returns>Data Byte</returns>
        public byte GetParamByte()
        {
            return bufferR[cursorR++];
        }

        /// <summary>
        /// bufferR[6 ~ n]에서 2바이트를 Get
        /// </summary>
        /// <returns>Data Integer</returns>
        public int GetParamInt()
        {
            int data = 0;
            // Big-endian, unsigned 16-bit: bytes 0x01, 0x2C read as 300.
            data += (bufferR[cursorR++] << 8) & 0xFF00;
            data += bufferR[cursorR++] & 0xFF;
            return data;
        }

        /// <summary>
        /// bufferR[6 ~ n]에서 3바이트를 Get
        /// </summary>
        /// <returns>Data Long</returns>
        public long GetParamLong()
        {
            // The three bytes here are little-endian, unlike GetParamInt: bytes 0x10, 0x27, 0x00
            // read as 10000. The top byte is not masked, so the range is 0 to 16777215.
            long data = 0;
            data += bufferR[cursorR++];
            data += bufferR[cursorR++] << 8;
            data += bufferR[cursorR++] << 16;
            return data;
        }

        /// <summary>
        /// bufferR[6 ~ n]에서 버퍼 길이 size를 읽어 문자열을 Get
        /// </summary>
        /// <param name="size">읽어드릴 버퍼 사이즈</param>
        /// <returns>Data String</returns>
        public string GetParamString(byte size)
        {
            // Each byte maps straight to the char with the same code, with no text encoding
            // applied, so only single-byte values come through as stored.
            byte[] temp = new byte[size];
            char[] tempChar = new char[size];
            Array.Copy(bufferR, cursorR, temp, 0, size);
            for (int i = 0; i < size; i++)
            {
                tempChar[i] = (char)temp[i];
            }
            string data = new string(tempChar);
            cursorR += size;
            return data;
        }

        /// <summary>
        /// bufferR[6 ~ n]에서 버퍼 길이 size를 읽어 문자열을 Get 기존 문자열에 65가 더해진 데이터
        ///  ex) 센터국가정보 "a"-> "EAS", "d"->"EUR", "k"->"KOR", "s"->"AME"
        /// </summary>
        /// <param name="size">읽어드릴 버퍼 사이즈</param>
        /// <returns>Data String</returns>
        public string GetParamAscii(byte size)
        {
            // The pump stores each letter as an offset from 'A' (65). A stored 0 reads as "A", and
            // 3 reads as "D".
            byte[] temp = new byte[size];
            char[] tempChar = new char[size];
            Array.Copy(bufferR, cursorR, temp, 0, size);
            for (int i = 0; i < size; i++)
            {
                tempChar[i] = (char)(temp[i] + 65);
            }
            string data = new string(tempChar);
            cursorR += size;
            return data;
        }

        /// <summary>
        /// bufferR[6 ~ n]에서 버퍼 길이 size만큼 읽어 원하는 바이트 배열을 Get
        /// </summary>
        /// <param name="size">읽어드릴 버퍼 사이즈</param>
        /// <returns>Data Byte[]</returns>
        public byte[] GetParamRaw(byte size)
        {
            // Unlike the other getters this leaves cursorR where it was, so the next read starts
            // at the same bytes again.
            byte[] temp = new byte[size];
            Array.Copy(bufferR, cursorR, temp, 0, size);
            return temp;
        } 

        #region SerialPort
        /// <summary>
        /// 시리얼 포트 오픈 유무 확인
        /// </summary>
        /// <returns>true : 포트 열림, false : 포트 닫힘</returns>
        public bool isOpen()
        {
            return serialPort.IsOpen;
        }

        /// <summary>
        /// 시리얼 포트 Open, 및 펌프 정보 ReadOnly
        /// </summary>
        /// <exception cref="System.Exception">장비의 인식 불가, 연결 불가시 Exception 발생</exception>
        public void Open()
        {
            try
            {
                // On opening, the device sends several frames unasked. The first three are read
                // and ignored. The fourth carries the status block.
                serialPort.Open();
                Wait();
                Read();
                Read();
                Read();
                try
                {
                    // ReadOnly
                    Read();
                    // The four 16-bit values are skipped to reach the byte after them. It is only
                    // present when the reported length is at least 12.
                    ReadLength = GetLength();
                    GetParamInt();
                    GetParamInt();
                    GetParamInt();
                    GetParamInt();

                    // Shorter replies come from devices without the 48-slot basal mode. For those
                    // the flag stays 0, and Read(int) then uses 59-byte records.
                    if (!(ReadLength < 12))
                        status48BasalEnable = GetParamByte();
                    else
                        status48BasalEnable = 0;
                }
                catch (Exception e)
                {
                    // If the status frame is missing or bad, the port stays open and
                    // status48BasalEnable keeps its last value.
                    Console.WriteLine(e.Message);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw e; // Port Connect Error
            }
            finally
            {
                // Runs on every path so no bytes left over from the start-up frames get mixed into
                // the first command's reply.
                ResetBuffer();
            }
        }

        /// <summary>
        /// 블루투스 사용을 위해 블루투스 다바이스와 연결을 시도함
        /// </summary>
        /// <exception cref="System.Exception">Command 응답 없음</exception>
        public void Connect()
        {
            try
            {
                ResetBuffer();
                // Command 0x30 is for link control: subcommand 0x01 opens the connection and 0x02
                // closes it.
                SetCommand(0x30);
                SetSubCommand(0x01);
                Command();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw e;
            }
            finally
            {
                ResetBuffer();
            }
        }

        /// <summary>
        /// 블루투스 사용한 통신연결을 끊음
        /// </summary>
        /// <exception cref="System.Exception">Command 응답 없음</exception>
        public void Disconnect()
        {
            try
            {
                ResetBuffer();
                SetCommand(0x30);
                SetSubCommand(0x02);
                Command();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw e;
            }
            finally
            {
                ResetBuffer();
            }
        }

        /// <summary>
        /// 포트를 닫고 쓰레드를 정리함 하지만 버퍼는 닫혀있을때까지 유지
        /// </summary>
        /// <exception cref="System.Exception">포트 종료 불가</exception>
        public void Close()
        {
            try
            {
                // Closing a SerialPort that is not open is skipped. Only the in-memory buffers are
                // cleared in that case.
                if (serialPort.IsOpen)
                {
                    ResetBuffer();
                    serialPort.Close();
                }
                else
                {
                    ResetBufferR();
                    ResetBufferW();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw e; // Port Close Error
            }
        }
        #endregion

        /// <summary>
        /// 인슐린 펌프에게 명령을 내림
        /// </summary>
        /// <exception cref="System.Exception">Command 수신 에러</exception>
        public void Command()
        {
            try
            {
                // Sends at most four times (fail 0 to 3) before it gives up. Each try costs the
                // 200 ms write pause plus up to 2048 ms of waiting.
                int fail = 0;
                while (true)
                {
                    Write();
                    Wait();
                    if (Read() > 0)
                    {
                        // The first payload byte of the reply is a status. A value of 0x00 means
                        // the device refused the command, and that is not retried.
                        if (GetParamByte() == 0x00)
                        {
                            throw new Exception("Command is lost.\r\n\r\nPlease check the insulin pump.");
                        }
                        break;
                    }
                    // A retry sends bufferW again as it stands, with the same length and CRC.
                    if (!(fail <= 2))
                    {
                        throw new Exception("Connection is failed.\r\n\r\nPlease check the bluetooth connection on your PC.");
                    }
                    fail++;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 인슐린 펌프에게 응답을 요청함
        /// </summary>
        /// <exception cref="System.Exception">Query 응답시 Record 지정되지 않음</exception>
        public void Query()
        {
            try
            {
                int fail = 0;
                while (true)
                {
                    Write();
                    Wait();
                    if (Read() > 0)
                    {
                        break;
                    }
                    if (!(fail <= 2))
                    {
                        throw new Exception("Command is lost.\r\n\r\nPlease check the insulin pump.");
                    }
                    fail++;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 인슐린 펌프에 연결이 되었는가를 확인함
        /// </summary>
        /// <returns>true, false</returns>
        public bool QueryEx()
        {
            try
            {
                int fail = 0;
                while (true)
                {
                    Write();
                    Wait();
                    if (Read() > 0)
                    {
                        break;
                    }
                    if (!(fail <= 2))
                    {
                        return false;
                    }
                    fail++;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 인슐린 펌프에게 응답을 요청함
        /// </summary>
        /// <param name="record">읽어들일 Record 수</param>
        /// <exception cref="System.Exception">Query 응답 에러</exception>
        public void Query(int record)
        {
            try
            {
                int fail = 0;
                while (true)
                {
                    Write();
                    Wait();
                    // Expects record frames back to back. Each one is placed at a fixed stride in
                    // bufferR so the parser can find record k at offset k*stride+6.
                    if (Read(record) > 0)
                    {
                        break;
                    }
                    if (!(fail <= 2))
                    {
                        throw new Exception("Command is lost.\r\n\r\nPlease check the insulin pump.");
                    }
                    fail++;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 인슐린 펌프에게 데이터를 수신 받기 위해 tickLine만큼 기다림
        /// </summary>
        /// <param name="tickLine">기다릴 한계선</param>
        public void Wait(int tickLine)
        {
            // Busy-waits without sleeping. The timeout starts at tickLine ms, and once bytes are
            // arriving it shrinks to 512 ms of silence after the last new byte.
            tickCount = Environment.TickCount;
            tickLimit = tickLine;
            int old = 0;

            while (true)
            {
                if (old < serialPort.BytesToRead)
                {
                    tickLimit = 512;
                    old = serialPort.BytesToRead;
                    tickCount = Environment.TickCount;
                }
                // Subtracting TickCount values still gives the right elapsed time when the counter
                // wraps past int.MaxValue.
                if ((Environment.TickCount - tickCount) >= tickLimit)
                    break;
            }
        }

        /// <summary>
        /// 인슐린 펌프에게 데이터를 수신 받기 위해 기다림
        /// </summary>
        private void Wait()
        {
            tickCount = Environment.TickCount;
            // Up to 2048 ms for the first byte to arrive, then 512 ms of silence after each new
            // byte counts as end of reply.
            tickLimit = 2048;
            int old = 0;

            while (true)
            {
                if (old < serialPort.BytesToRead)
                {
                    tickLimit = 512;
                    old = serialPort.BytesToRead;
                    tickCount = Environment.TickCount;
                }
                if ((Environment.TickCount - tickCount) >= tickLimit)
                    break;
            }
        }

        /// <summary>
        /// 필요하다면 데이터가 수신될때 이벤트가 발생되도록 등록
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Nothing in the constructor subscribes this handler, so it runs only if something
            // attaches it to DataReceived.
            tickCount = Environment.TickCount;
            tickLimit = 512;
        }

        /// <summary>
        /// 인슐린 펌프에 명령을 전송
        /// </summary>
        public void Write()
        {
            bufferW[0] = 0x7E;
            bufferW[1] = 0x7E;
            
            byte messageLength = this.cursorW;
            // cursorW minus 3 spans from the flag byte at offset 3 to the end of the payload. With
            // no parameters, 6 - 3 = 3 (flag, command, subcommand).
            messageLength -= 3;
            bufferW[2] = messageLength;
            bufferW[3] = 0xF1;
            
            // This copy is never used after it is made; the CRC is worked out from bufferW
            // directly.
            byte[] temp = new byte[messageLength];

            Array.Copy(bufferW, 4, temp, 0, messageLength);
            
            // The CRC covers messageLength bytes starting at the flag byte, so it leaves out the
            // two head bytes and the length byte.
            int crc = Torvono.Serial.CRC.createCRC(bufferW, 3, messageLength);
            // Adds the CRC after the payload, high byte first, at cursorW, then moves cursorW
            // back so that a retry sends the same frame again.
            SetParamInt(crc);
            cursorW -= 2;

            // Two 0x2E tail bytes follow the CRC. Read() uses them as the end-of-frame marker.
            bufferW[5+messageLength] = 0x2E;
            bufferW[6+messageLength] = 0x2E;
            
            try
            {
                // Full frame size: 2 head + 1 length + messageLength + 2 CRC + 2 tail =
                // messageLength + 7.
                serialPort.Write(bufferW, 0, messageLength + 7);
            }
            catch (Exception e)
            {
                throw e; // Port Write Error
            }
            
            // Gives the device time to begin its reply before Wait() starts timing.
            Thread.Sleep(200);
        }

        /// <summary>
        /// 수신한 버퍼를 바이트 스트림으로 저장 이때 수신버퍼의 위치를 반환
        /// </summary>
        /// <returns>수신한 버퍼의 위치</returns>
        public int Read()
        {
            int i = 0;
            try
            {
                int bytesAvailable = serialPort.BytesToRead;
                // Returns 0 when nothing has arrived, so callers can retry without an exception
                // being thrown.
                if (bytesAvailable.Equals(0))
                    return 0;
                int tailBytes = 0;
                ResetBufferR();
                while (true)
                {
                    if (i >= bufferR.Length)
                    {
                        throw new Exception("Length Error");
                    }
                    serialPort.Read(bufferR, i, 1);

                    bool skipped = false;

                    // Bytes are dropped until two 0x7E head bytes sit at offsets 0 and 1, so any
                    // noise before the frame is skipped.
                    if (i < 2)
                    {
                        //만약 HEAD가 POS 3 이전에 없으면 스킵
                        if (bufferR[i] != 0x7E)
                        {
                            skipped = true;
                        }
                    }
                    else
                    {
                        if (bufferR[i].Equals((byte)0x2E))
                        {
                            tailBytes++;
                        }
                        else
                        {
                            tailBytes = 0;
                        }
                        // Two 0x2E bytes in a row only end the frame if the declared length says
                        // they are the tail. That lets 0x2E pairs appear inside the payload or
                        // CRC.
                        if (tailBytes > 1)
                        {
                            byte messageLength = bufferR[2];
                            // The second tail byte sits at index length + 6. For example, a length
                            // of 3 gives a 10-byte frame whose last byte is at index 9.
                            if (messageLength + 6 == i)
                                break;
                            if (i > messageLength + 6)
                            {
                                throw new Exception("Length Error");
                            }
                        }
                    }

                    if (!skipped)
                        i++;
                }

                if (bufferR[0].Equals((byte)0x7E).Equals(false) || bufferR[1].Equals((byte)0x7E).Equals(false))
                {
                    throw new Exception("Head Error");
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw e;
            }

            return i;
        }

        /// <summary>
        /// Record 값에 만큼 수신한 버퍼를 바이트 스트림으로 저장 이때 수신버퍼의 위치를 반환
        /// </summary>
        /// <param name="record">수신할 Record 수</param>
        /// <returns>수신한 버퍼의 위치</returns>
        public int Read(int record)
        {
            int i = 0;
            try
            {
                int bytesAvailable = serialPort.BytesToRead;
                if (bytesAvailable.Equals(0))
                    return 0;
                int tailBytes = 0;
                ResetBufferR();

                for (int k = 0; k < record; k++)
                {
                    // Record strides are 107 bytes in 48-slot mode and 59 bytes in 24-slot mode.
                    // Records from the second one onward are written from offset k*stride, even
                    // over the head bytes at 0 and 1.
                    if (status48BasalEnable == 1)
                        i = k * 107;
                    else
                        i = k * 59; 
                    while (true)
                    {
                        if (i >= bufferR.Length)
                        {
                            throw new Exception("Length Error");
                        }
                        serialPort.Read(bufferR, i, 1);

                        bool skipped = false;

                        if (i < 2)
                        {
                            //만약 HEAD가 POS 3 이전에 없으면 스킵
                            if (bufferR[i] != 0x7E)
                            {
                                skipped = true;
                            }
                        }
                        else
                        {
                            if (bufferR[i].Equals((byte)0x2E))
                            {
                                tailBytes++;
                            }
                            else
                            {
                                tailBytes = 0;
                            }
                            if (tailBytes > 1)
                            {
                                byte messageLength = bufferR[2];
                                if (status48BasalEnable == 1)
                                {
                                    // The record ends when its tail lands at the declared length
                                    // plus 6 plus the record's base offset.
                                    if (messageLength + 6 + (k * 107) == i)
                                        break;
                                }
                                else
                                {
                                    if (messageLength + 6 + (k * 59) == i)
                                        break;
                                }
                                if (i > messageLength + 6 + k * (status48BasalEnable == 1 ? 107 : 59))
                                {
                                    throw new Exception("Length Error");
                                }
                            }
                        }

                        if (!skipped)
                            i++;
                    }
                }

                if (bufferR[0].Equals((byte)0x7E).Equals(false) || bufferR[1].Equals((byte)0x7E).Equals(false))
                {
                    throw new Exception("Head Error");
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw e;
            }

            return i;
        }
        #endregion
    }
}
