/*
 * Drives a cash dispenser over a serial port to pay out the partial amount requested through the
 * popup interface, showing the requested and dispensed totals on screen. The constructor reads the
 * request, opens the port and sends a start command. Each device reply arrives in sp_DataReceived
 * on the port's worker thread, which assembles 19-byte frames, checks their XOR checksum and
 * stores the status word and counters. It then hands off to si_DataReceived on the UI thread,
 * which moves 출금_STEP from 0 (query status) to 1 (send the dispense command if the hardware is
 * fit) to 2 (wait until the dispensed amount equals the request). When it finishes,
 * si_DataReceived reports a result code through the interface, sends the end command and sets step
 * 3, and the next reply closes the port and the form. The fields iRxCnt, recvData, cashOut and
 * iStatus are shared between the two threads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;

namespace BRATETO
{
    public partial class 관리자_일부방출 : Form
    {
        // ===================================
        //출금기 시리얼통신
        // ===================================
        private string 화일구분 = "무인판매_아이스크림";
        private byte[] recvBuf = new byte[1024];
        /// <summary>
        /// Frame assembly buffer for sp_DataReceived; iRxCnt is the next write index and is reset
        /// after every 19 bytes, or whenever cmdToByte sends a command.
        /// </summary>
        private byte[] recvData = new byte[1024];
        /// <summary>
        /// Outgoing frame layout: header, length, command, data from index 3, then an XOR checksum
        /// at index 13 (index 17 for command 0x13). Only the first 14 or 18 bytes are written to
        /// the port.
        /// </summary>
        private byte[] dataBytes = new byte[20];
        /// <summary>
        /// Counters copied from bytes 5–10 of a 0x13 reply; si_DataReceived weights them 1, 5, 10,
        /// 50, 100 and 500.
        /// </summary>
        private byte[] cashIn = new byte[6];
        /// <summary>
        /// Counters copied from bytes 11–15 of a 0x13 reply; indexes 0–3 are summed with weights 1,
        /// 5, 10 and 50, and the sum is multiplied by 100 to give the dispensed amount.
        /// </summary>
        private byte[] cashOut = new byte[6];
        private byte[] cashInOld = new byte[6];
        private byte[] cashOutSet = new byte[6];

        /// <summary>
        /// Status word from a 0x13 reply, with the low byte from recvData[3] and the high byte from
        /// recvData[4].
        /// </summary>
        private int iStatus;

        private int readCnt;
        private int iRxCnt;
        /// <summary>
        /// Set before the port is closed, so a receive loop still running on the port thread stops
        /// reading and skips the UI callback; cleared after a successful open.
        /// </summary>
        private bool bClose = false;
        private bool bOutMode = false;
        /// <summary>
        /// Dispense state: 0 start sent, 1 status query sent, 2 dispense command sent, 3 result
        /// reported. Only si_DataReceived advances it; the constructor resets it to 0.
        /// </summary>
        private int 출금_STEP = 0;

        private Thread rTh_시작;
        private Thread rTh_종료;

        /// <summary>
        /// Flags decoded from iStatus by si_DataReceived on each reply; each is 1 when its bit is
        /// set.
        /// </summary>
        private int PAY_ING;
        private int HP1E_ERROR;
        private int HP2E_ERROR;
        private int BD1E_ERROR;
        private int BD2E_ERROR;

        /// <summary>
        /// Taken from cashOut[0] and cashOut[2] and passed back together with the result code.
        /// </summary>
        private int 방출백원권;
        private int 방출천원권;

        // ===================================
        //인터페이스 정의
        // ===================================
        IMyInterface_관리자_현금관리_일부방출_팝업 frm_관리자_현금관리_일부방출_팝업;
        int 관리자_현금관리_일부방출_팝업_요청금액 = 0;
        /// <summary>
        /// Dispensed total that is shown on screen and reported back; it is frozen once 출금_STEP
        /// reaches 3.
        /// </summary>
        int 관리자_현금관리_일부방출_팝업_방출금액 = 0;

        public 관리자_일부방출(IMyInterface_관리자_현금관리_일부방출_팝업 frm_관리자_현금관리_일부방출_팝업)
        {
            InitializeComponent();

            this.frm_관리자_현금관리_일부방출_팝업 = frm_관리자_현금관리_일부방출_팝업;

            this.FormBorderStyle = FormBorderStyle.None;    //폼 보더없애기

            // Runs before the request is fetched from the interface, so both figures logged here
            // are 0.
            화일기록(화일구분, " --> 시작시 금액 :  관리자-현금관리-일부방출금액 : " +
                관리자_현금관리_일부방출_팝업_요청금액.ToString("N0") + "  방출금액 : " +
                관리자_현금관리_일부방출_팝업_방출금액.ToString("N0"));

            // 인터페이스 함수를 호출하여 값을 넘겨 받음.
            관리자_현금관리_일부방출_팝업_요청금액 = frm_관리자_현금관리_일부방출_팝업.GetData_관리자_현금관리_일부방출_요청금액();

            lbl_관리자_현금관리_일부방출_요청금액.Text = string.Format("{0,9:N0}", 관리자_현금관리_일부방출_팝업_요청금액);
            lbl_관리자_현금관리_일부방출_방출금액.Text = string.Format("{0,9:N0}", 관리자_현금관리_일부방출_팝업_방출금액);

            // With a zero or negative request, nothing is sent to the device and the step machine
            // never starts.
            if (관리자_현금관리_일부방출_팝업_요청금액 > 0)
            {
                화일기록(화일구분, "관리자-현금관리-일부방출금액 : 일부방출 요청금액 [" + 관리자_현금관리_일부방출_팝업_요청금액.ToString("N0") + "]");

                if (현금포트_OPEN() == 1)
                {
                    화일기록(화일구분, "");
                    //===============================================================
                    //시리얼포트에서 출금기 연결 성공시 STEP-0 부터 진행
                    //===============================================================
                    출금_STEP = 0;
                    // The device's reply to this command triggers si_DataReceived, which moves the
                    // machine to step 1.
                    현금포트_출금시작_대기();
                }
                else
                {
                    // When the port cannot be opened, no command is sent and the form closes
                    // itself as soon as it is first shown.
                    Shown += delegate { 현금결제_종료(); };
                }
            }
        }

        /// <summary>
        /// Final teardown: stops the blink timer and, if the port is open, raises bClose before
        /// unsubscribing and closing, so the receive loop ends without calling back into the form.
        /// Exceptions while closing are swallowed, so the form still closes.
        /// </summary>
        private void 현금결제_종료()
        {
            tmr_관리자_현금관리_일부방출.Enabled = false;

            try
            {
                if (sp.IsOpen)
                {
                    bClose = true;
                    sp.DataReceived -= sp_DataReceived;
                    sp.Close();
                    sp.Dispose();
                }
            }
            catch (Exception Ex)
            {
            }

            this.Close();
        }

        /// <summary>
        /// Sends the end command; the device's reply re-enters si_DataReceived, which finds step 3
        /// and calls 현금결제_종료.
        /// </summary>
        private void 현금결제_종료처리()
        {
            // =======================================================
            //투입 종료 명령 처리
            //=======================================================
            현금포트_투입종료_대기();
        }

        /// <summary>
        /// Takes the port name from the configuration loaded by MSSQL_DB.환경설정정보, with line settings
        /// fixed at 9600 baud, 8 data bits, no parity and one stop bit. Returns 1 on success, or -1
        /// after logging the port name if opening throws.
        /// </summary>
        private int 현금포트_OPEN()
        {
            int result = 0;
            MSSQL_DB db = new MSSQL_DB();
            db.환경설정정보();

            sp.PortName = db.DB_현금장비포트;
            sp.BaudRate = 9600;
            sp.DataBits = 8;
            sp.Parity = System.IO.Ports.Parity.None;
            sp.StopBits = System.IO.Ports.StopBits.One;

            try
            {
                // An already open port is closed first under bClose, so a pending receive loop
                // stops.
                if (sp.IsOpen)
                {
                    bClose = true;
                    sp.Close();
                }

                sp.Open();

                bClose = false;
                // Drops any bytes left from before the open, so the first frame assembled starts
                // clean.
                sp.DiscardInBuffer();

                result = 1;
            }
            catch (Exception Ex)
            {
                화일기록(화일구분, "관리자-현금관리-일부방출 - 현금포트 열기 오류 [" + sp.PortName + "]");
                result = -1;
            }

            return result;
        }

        private void 현금포트_투입종료_대기()
        {
            화일기록(화일구분, "");

            // Clears data bytes 3–12 before setting this command's bits, because every command
            // reuses dataBytes.
            for (int i = 0; i < 10; i++)
            {
                dataBytes[3 + i] = System.Convert.ToByte("0");
            }
            //투입 종료 대기
            dataBytes[3] |= (byte)(1 << 3);     //bit3에 1 plus
            dataBytes[3] |= (byte)(1 << 4);     //bit4비에 1 plus
            dataBytes[4] |= (byte)(1 << 4);     //bit4비에 1 plus

            dataBytes[7] = System.Convert.ToByte("0");

            // The only difference from 현금포트_출금시작_대기 is bits 0 and 1 of byte 4: byte 3 is 0x18 in
            // both, and byte 4 is 0x13 here versus 0x10 there.
            dataBytes[4] |= (byte)(1 << 0);     // bit0비에 1 plus
            dataBytes[4] |= (byte)(1 << 1);     // bit1 비에 1 plus

            cmdToByte(0x10);
        }

        private void 현금포트_상태_조회()
        {
            화일기록(화일구분, "");

            for (int i = 0; i < 10; i++)
            {
                dataBytes[3 + i] = System.Convert.ToByte("0");
            }

            // Sends command 0x11 with all ten data bytes zero.
            cmdToByte(0x11);
        }

        private void 현금포트_출금시작_대기()
        {
            화일기록(화일구분, "");

            for (int i = 0; i < 10; i++)
            {
                dataBytes[3 + i] = System.Convert.ToByte("0");
            }
            //투입 시작 대기
            dataBytes[3] |= (byte)(1 << 3);     //bit3에 1 plus
            dataBytes[3] |= (byte)(1 << 4);     //bit4비에 1 plus

            dataBytes[4] |= (byte)(1 << 4);     //bit4비에 1 plus

            dataBytes[7] =
            System.Convert.ToByte("0");         //지폐리젝트 금액 0원 

            // Sends command 0x10 with byte 3 = 0x18 and byte 4 = 0x10.
            cmdToByte(0x10);
        }

        private void 현금포트_출금(int 배출동전_갯수, int 배출지폐_갯수)
        {
            화일기록(화일구분, "관리자-현금관리-일부방출 현금포트_출금 : 배출동전_갯수 : " +
                배출동전_갯수.ToString("N0") + "  배출지폐_갯수 : " +
                배출지폐_갯수.ToString("N0"));

            for (int i = 0; i < 10; i++)
            {
                dataBytes[3 + i] = System.Convert.ToByte("0");
            }

            // Each count must fit in a byte (0–255); Convert.ToByte throws OverflowException
            // otherwise.
            dataBytes[3] =
                        System.Convert.ToByte(배출동전_갯수);   //배출동전_갯수

            dataBytes[5] =
                        System.Convert.ToByte(배출지폐_갯수);   //배출지폐_갯수

            dataBytes[7] =
                        System.Convert.ToByte("0");         //지폐리젝트 금액 0원

            // Command 0x12 carries the coin count in byte 3 and the bill count in byte 5.
            cmdToByte(0x12);
        }

        // 명령어 분석하여 데이터 패킷 만듦
        private void cmdToByte(byte bCmd)
        {
            // Resets receive assembly, so the reply to this command starts at recvData[0] rather
            // than after stale bytes.
            iRxCnt = 0;

            dataBytes[0] = 0xFE;

            // Command 0x13 uses the long frame: length 0x11, checksum at index 17, and 18 bytes
            // sent.
            if (bCmd == 0x13)
            {
                dataBytes[1] = 0x11;
                dataBytes[2] = bCmd;

                dataBytes[17] = 0;
                for (int i = 0; i < 17; i++) dataBytes[17] ^= dataBytes[i];
                SendMessage(dataBytes, 0x12);
            }
            else
            {
                dataBytes[1] = 0x0D;
                dataBytes[2] = bCmd;

                dataBytes[13] = 0;
                // The checksum is the XOR of bytes 0–12, so the XOR over all 14 bytes sent is 0,
                // which is the same test the receive side applies.
                for (int i = 0; i < 13; i++) dataBytes[13] ^= dataBytes[i];
                SendMessage(dataBytes, 0x0E);
            }
        }

        // 버퍼에 저장된 데이타를 명령어 전송함.
        private void SendMessage(byte[] data, byte bLen)
        {
            try
            {
                if (sp.IsOpen)
                {
                    sp.Write(data, 0, (int)bLen);
                }
            }
            catch (Exception ex)
            {
                화일기록(화일구분, "");
            }
        }

        // 명령어 수신 처리
        private void sp_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // Runs on the serial port's worker thread, not the UI thread.
            if (!sp.IsOpen) return;
            int length = sp.BytesToRead;
            byte c;
            byte checksum = 0;

            if (length == 0) return;

            int i = 0;
            string text = "";
            string textAscii = "";

            // Waits 400 ms so the rest of the reply can arrive, then re-reads BytesToRead; the
            // port may have been closed during the wait.
            System.Threading.Thread.Sleep(400);

            if (!sp.IsOpen) return;

            //===================================================
            // 송신시 용어 설명                                   
            //===================================================
            // data[0]  :Header (0xFE)
            // data[1]  :Data 길이 (0x0D 또는 0x11)
            // data[2]  :Command
            // data[3~] :data Array는 bCmd에 따라 달라짐
            // 마지막 바이트 : Check Sum

            length = sp.BytesToRead;
            for (; i < length; i++)
            {
                c = 0;
                // 해더('0xFE') 데이타가 수신되고 수신한 데이타 개수가 3보다 작으면 버퍼 카운터를 초기화해준다.

                System.Threading.Thread.Sleep(5);
                // Stops mid-frame when 현금결제_종료 or 현금포트_OPEN is closing the port.
                if (bClose) break;

                c = (byte)sp.ReadByte();

                // Resynchronises on a header: a 0xFE seen within the first three bytes of a frame
                // restarts the frame at index 0. Example: stray bytes 0x12 then 0xFE arrive;
                // iRxCnt is 1 at the 0xFE, so it resets and 0xFE is stored at index 0.
                if ((c == 0xFE) && (iRxCnt < 3)) iRxCnt = 0;

                // 아래는 모니터링하기 위해 문자열을 만드는....
                if (c == 0xFE)
                {
                    text += "\r\n";
                }
                // Hex dump for the log, with a line break before each header byte.
                text += string.Format("{0:x2}", c) + " ";

                if (iRxCnt < 1024)
                    recvData[iRxCnt++] = c;

                // 한프레임의 데이타가 모두 들어왔는지 체크
                if (iRxCnt >= 19)
                {
                    // A frame is 19 bytes, and its last byte is the XOR of the first 18, so the
                    // XOR over all 19 is 0 for an intact frame. A frame that fails this test is
                    // dropped, and assembly restarts at index 0 either way.
                    checksum = 0;
                    for (int ii = 0; ii < 19; ii++)
                    {
                        // 정상 데이타가 수신되면 체크섬이 0이 됨.
                        checksum ^= this.recvData[ii];
                    }
                    // 정상 수신 상태면....
                    if (checksum == 0)
                    {
                        // 수신한 명령어 종류 체크.
                        byte command = recvData[2];
                        // Only command 0x13 updates status and counters; other valid frames are
                        // ignored.
                        switch (command)
                        {
                            case 0x13:  // 상태 및 카운트 데이타 수신
                                // 첫번째 2바이 데이타는 기기상태 
                                int status = 0;
                                int ui = 0;
                                // Example: recvData[3] = 0x48 and recvData[4] = 0x01 give status
                                // 0x0148, which si_DataReceived reads as PAY (bit 3), HP1 error
                                // (bit 6) and BD1 error (bit 8).
                                status = recvData[4];
                                status <<= 8;
                                status |= recvData[3];
                                iStatus = status;

                                for (ui = 0; ui < 6; ui++)
                                {
                                    cashIn[ui] = recvData[5 + ui];
                                }

                                for (ui = 0; ui < 5; ui++)
                                {
                                    cashOut[ui] = recvData[11 + ui];
                                }

                                break;
                        }
                    }

                    iRxCnt = 0;
                }
            }

            // 폼에 현재까지 수신한 데이타 내역 출력
            if (bClose) return;
            // Queued to the UI thread after every batch of bytes, whether or not a valid 0x13
            // frame was completed, so si_DataReceived works on the latest stored status and
            // counters; textAscii is always empty.
            this.BeginInvoke(new updateText(si_DataReceived), text, textAscii);
        }
        //========================================================


        // -> $화일기록
        // : 화일로 거래 로그 기록
        // > void
        private void 화일기록(string 구분, string 기록내용)
        {
            System.DateTime dt;

            dt = System.DateTime.Now;

            // Logs go to StartupPath\거래로그\yyyyMMdd, in a file named yyyyMMdd_구분.log. Each call
            // opens the file, appends one timestamped line and closes it, and an empty 기록내용 still
            // writes a line holding only the timestamp.
            string 일자 = dt.ToString("yyyy") + dt.ToString("MM") + dt.ToString("dd");
            string 시간 = dt.ToString("yyyy") + "/" + dt.ToString("MM") + "/" + dt.ToString("dd") + " " + dt.ToString("HH:mm:ss");

            string 화일명 = 일자 + "_" + 구분 + ".log";

            string dir = Application.StartupPath + "\\거래로그\\" + 일자;

            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(dir);
            // Creates the day's folder on the first write.
            if (di.Exists == false)
            {
                di.Create();
            }

            System.IO.StreamWriter sw = new System.IO.StreamWriter(dir + "\\" + 화일명, true);

            sw.WriteLine(시간 + " - " + 기록내용);

            sw.Close();
        }

        /// <summary>
        /// Signature used with BeginInvoke to marshal the hex dump from the port thread to the UI
        /// thread.
        /// </summary>
        public delegate void updateText(string text, string textAscii);

        // 폼에 수신데이타 내역 출력
        private void si_DataReceived(string text, string textAscii)
        {
            // Runs on the UI thread after every receive batch and drives the dispense state
            // machine.
            화일기록(화일구분, "관리자-현금관리-일부방출 수신데이타 : " + text + ":" + textAscii);

            int i = 0;
            int 지폐잔액_금액_현재;        //동전투입, 지폐투입 모두 더한 금액

            지폐잔액_금액_현재 =
                (cashIn[0]) +
                (cashIn[1] * 5) +
                (cashIn[2] * 10) +
                (cashIn[3] * 50) +
                (cashIn[4] * 100) +
                (cashIn[5] * 500);

            //방출된 금액을 계산
            i = (cashOut[0]) +
                (cashOut[1] * 5) +
                (cashOut[2] * 10) +
                (cashOut[3] * 50);
            // Dispensed amount: counts weighted 1, 5, 10 and 50, then multiplied by 100. Example:
            // cashOut = {3, 0, 2, 0} gives 3 + 20 = 23, so 2,300.
            i *= 100;

            방출백원권 = cashOut[0];
            방출천원권 = cashOut[2];

            // Once the result is reported (step 3), the amount stops updating, so later replies
            // cannot change what was displayed or sent back.
            if (출금_STEP != 3)
            {
                관리자_현금관리_일부방출_팝업_방출금액 = i;
            }

            this.Invoke(new EventHandler(delegate
            {
                //방출된 금액을 화면에 표시 
                lbl_관리자_현금관리_일부방출_방출금액.Text = string.Format("{0,9:N0}", 관리자_현금관리_일부방출_팝업_방출금액);
            }));
            // Lets the label repaint before the logging and device commands that follow.
            System.Windows.Forms.Application.DoEvents();

            //MiniDispenserStatus 비트 정보
            //<== Bit0	(0x01)  :HP1 Not Full            Bit8  (0x100) :BD1 Motor Error Sensor 
            //<== Bit1	(0x02)  :HP2 Not Full            Bit9  (0x200) :BD2 Motor Error Sensor 
            //<== Bit2 (0x04)   :Cassette BOX1 Not Full  Bit10 (0x400) :CS1 OUT
            //<== Bit3	(0x08)  :PAY	                 Bit11 (0x800) :CS2 OUT
            //<== Bit4	(0x10)  :Reserved                Bit12 :HPLSH
            //<== Bit5	(0x20)  :Reserved                Bit13 :HP2LSH
            //<== Bit6	(0x40)  :HP1 Motor Error Sensor  Bit14 :BDLCSH

            //<== Bit7	(0x80)  :HP2 Motor Error Sensor  Bit15 :BD2LCSH

            //출금동전 지급상태 정보
            if ((iStatus & 0x8) == 0x8)     //0:정지, 1:동전지급 중
            {
                // PAY_ING is 1 while bit 3 is set, and the result codes below are reported only
                // once it is 0.
                PAY_ING = 1;
            }
            else
            {
                PAY_ING = 0;
            }

            //출금동전 오류상태 정보
            if ((iStatus & 0x40) == 0x40)   //0:정상, 1:배출부족 센서 활성
            {
                // HP1E_ERROR and HP2E_ERROR mirror bits 6 and 7, and BD1E_ERROR and BD2E_ERROR
                // mirror bits 8 and 9; only HP1E_ERROR and BD1E_ERROR affect the decisions below.
                HP1E_ERROR = 1;
            }
            else
            {
                HP1E_ERROR = 0;
            }

            if ((iStatus & 0x80) == 0x80)
            {
                HP2E_ERROR = 1;
            }
            else
            {
                HP2E_ERROR = 0;
            }


            //출금지폐 오류상태 정보
            if ((iStatus & 0x100) == 0x100)
            {
                BD1E_ERROR = 1;
            }
            else
            {
                BD1E_ERROR = 0;
            }

            if ((iStatus & 0x200) == 0x200)
            {
                BD2E_ERROR = 1;
            }
            else
            {
                BD2E_ERROR = 0;
            }

            화일기록(화일구분, "관리자-현금관리-일부방출 출금STEP [ " + 출금_STEP.ToString("N0") + "]: 요청금액 : " +
                    관리자_현금관리_일부방출_팝업_요청금액.ToString("N0") + "   방출금액 : " +
                    관리자_현금관리_일부방출_팝업_방출금액.ToString("N0") + "\n" +
                    "   출금동전상태 : " + HP1E_ERROR.ToString() + "   출금지폐상태 : " +
                    BD1E_ERROR.ToString());

            화일기록(화일구분, " 출금STEP [ " + 출금_STEP.ToString("N0") + "]: 요청금액 : " +
                    관리자_현금관리_일부방출_팝업_요청금액.ToString("N0") + "  방출금액 : " +
                    관리자_현금관리_일부방출_팝업_방출금액.ToString("N0"));

            // Step 3 means the end command was sent and this reply answers it, so the port and the
            // form are closed.
            if (출금_STEP == 3)
            {
                //출금 명령 처리 완료된 상태
                //모든 종료 처리
                현금결제_종료();

                return;
            }

            if (관리자_현금관리_일부방출_팝업_요청금액 > 0)
            {
                // The bill and coin counts are fetched from the interface on each reply; 배출백원 is
                // sent as the coin count and 배출천원 as the bill count.
                int 배출천원 = frm_관리자_현금관리_일부방출_팝업.GetData_관리자_현금관리_일부방출_요청천원권();
                int 배출백원 = frm_관리자_현금관리_일부방출_팝업.GetData_관리자_현금관리_일부방출_요청백원권();

                // Step 0 means the start command was answered; a status query follows, so that
                // step 1 decides on fresh error bits.
                if (출금_STEP == 0)
                {
                    //STEP-1상태 조회
                    출금_STEP = 1;
                    현금포트_상태_조회();
                    return;
                }
                //==========================================================
                // 출금 명령 처리
                //==========================================================
                else if (출금_STEP == 1)
                {
                    //- 정상 거래 - 현금 거스름 반환 
                    if ((배출천원 == 0 && 배출백원 > 0 && HP1E_ERROR == 0) ||
                        (배출천원 > 0 && 배출백원 == 0 && BD1E_ERROR == 0) ||
                        (배출천원 > 0 && 배출백원 > 0 && HP1E_ERROR == 0 && BD1E_ERROR == 0))
                    {
                        // Reached when the unit needed for each requested kind is error-free:
                        // coins need HP1E_ERROR = 0 and bills need BD1E_ERROR = 0. If both counts
                        // are 0, no clause matches and the error branch runs.
                        화일기록(화일구분, "[관리자-현금관리-일부방출]  - 출금기 [정상] 상태 - [정상거래- 현금 거스름 반환]  <출금명령 처리> =====>\n" +
                             "    요청금액 : " + 관리자_현금관리_일부방출_팝업_요청금액.ToString("N0") + "   방출금액 : " + 관리자_현금관리_일부방출_팝업_방출금액.ToString("N0") + "   동전수량 : " + 배출백원.ToString() + "   지폐수량 : " + 배출천원.ToString() +
                             "   출금동전상태 : " + HP1E_ERROR.ToString() + "   출금지폐상태 : " + BD1E_ERROR.ToString());

                        // Sends the dispense command; its replies are judged in step 2.
                        현금포트_출금(배출백원, 배출천원);
                        출금_STEP = 2;
                        return;
                    }
                    else //출금기 오류
                    {
                        화일기록(화일구분, "[관리자-현금관리-일부방출]  - 출금기 [오류] 상태 -  출금명령 안함 종료 -> 초기화면 이동\n   " +
                            "요청금액 : " + 관리자_현금관리_일부방출_팝업_요청금액.ToString("N0") +
                            "   방출금액 : " + 관리자_현금관리_일부방출_팝업_방출금액.ToString("N0") +
                            "   동전수량 : " + 배출백원.ToString() + "   지폐수량 : " + 배출천원.ToString() +
                            "   출금동전상태 : " + HP1E_ERROR.ToString() + "   출금지폐상태 : " + BD1E_ERROR.ToString());

                        // Reports code 14 only when no payout is in progress; otherwise the step
                        // stays at 1 and the next reply re-evaluates.
                        if (PAY_ING == 0)
                        {
                            //방출된 금액 전달
                            frm_관리자_현금관리_일부방출_팝업.SetData_관리자_현금관리_일부방출_팝업(14,
                                                                    관리자_현금관리_일부방출_팝업_방출금액,
                                                                    방출백원권,
                                                                    방출천원권);
                            // The result goes to the interface before the end command is sent, and
                            // step 3 is set right after, so the end command's reply closes the
                            // form instead of repeating this branch.
                            현금결제_종료처리();
                            출금_STEP = 3;  //반복문 생성 방지                                  
                            return;
                        }
                    }
                }
                else if (출금_STEP == 2)
                {
                    //정상 거래 - 현금 거스름 반환 
                    if (((배출천원 == 0 && 배출백원 > 0 && HP1E_ERROR == 0) ||
                        (배출천원 > 0 && 배출백원 == 0 && BD1E_ERROR == 0) ||
                        (배출천원 > 0 && 배출백원 > 0 && HP1E_ERROR == 0 && BD1E_ERROR == 0)))
                    {
                        // Success needs the counted amount to equal the request exactly; while it
                        // is lower, the step stays at 2 and later replies re-check. Example: a
                        // request of 3,300 completes once cashOut yields 33 × 100.
                        if (관리자_현금관리_일부방출_팝업_요청금액 == 관리자_현금관리_일부방출_팝업_방출금액)
                        {
                            화일기록(화일구분, "[삼품취소]  - 출금기 [정상] 상태 - [정상거래- 현금 거스름 반환 완료!]\n" +
                                "   요청금액 : " + 관리자_현금관리_일부방출_팝업_요청금액.ToString("N0") +
                                "   방출금액 : " + 관리자_현금관리_일부방출_팝업_방출금액.ToString("N0") +
                                "   동전수량 : " + 배출백원.ToString() + "   지폐수량 : " + 배출천원.ToString() +
                                "   출금동전상태 : " + HP1E_ERROR.ToString() + "   출금지폐상태 : " + BD1E_ERROR.ToString());

                            if (PAY_ING == 0)
                            {
                                // Code 11 reports a complete payout together with the dispensed
                                // total and the two counts.
                                frm_관리자_현금관리_일부방출_팝업.SetData_관리자_현금관리_일부방출_팝업(11,
                                                                        관리자_현금관리_일부방출_팝업_방출금액,
                                                                        방출백원권,
                                                                        방출천원권);     //정상 방출 거래
                                현금결제_종료처리();
                                출금_STEP = 3;  //반복문 생성 방지                                  
                                return;
                            }
                        }
                    }
                    else
                    {         //오류
                        화일기록(화일구분, "[관리자-현금관리-일부방출]  - 출금기 [오류] 상태 - [정상거래- 현금 거스름 반환 중 장비오류!]\n" +
                               "   요청금액 : " + 관리자_현금관리_일부방출_팝업_요청금액.ToString("N0") +
                               "   방출금액 : " + 관리자_현금관리_일부방출_팝업_방출금액.ToString("N0") +
                               "   동전수량 : " + 배출백원.ToString() + "   지폐수량 : " + 배출천원.ToString() +
                               "   출금동전상태 : " + HP1E_ERROR.ToString() + "   출금지폐상태 : " + BD1E_ERROR.ToString());

                        // Code 12 reports a hardware error during payout, again only once PAY_ING
                        // is 0.
                        if (PAY_ING == 0)
                        {
                            frm_관리자_현금관리_일부방출_팝업.SetData_관리자_현금관리_일부방출_팝업(12,
                                                                        관리자_현금관리_일부방출_팝업_방출금액,
                                                                        방출백원권,
                                                                        방출천원권);

                            현금결제_종료처리();
                            출금_STEP = 3;  //반복문 생성 방지 
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fires every second from the timer enabled at design time and toggles the message label
        /// between red and black; any other color is left unchanged.
        /// </summary>
        private void tmr_관리자_현금관리_일부방출_Tick(object sender, EventArgs e)
        {
            this.Invoke(new EventHandler(delegate
            {
                // 메시지 깜빡임
                if (lbl_관리자_현금관리_일부방출_메시지.ForeColor == Color.Black)
                {
                    lbl_관리자_현금관리_일부방출_메시지.ForeColor = Color.Red;
                }
                else if (lbl_관리자_현금관리_일부방출_메시지.ForeColor == Color.Red)
                {
                    lbl_관리자_현금관리_일부방출_메시지.ForeColor = Color.Black;
                }
            }));
        }
    }
}
