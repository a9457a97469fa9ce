/*
 * Refunds the cash amount of a cancelled sale through a serial cash device and reports the result
 * back to the owning form through its interface. The constructor reads the refund amount, opens
 * the port and sends a start command. Each reply is assembled and checked in sp_DataReceived on
 * the serial thread, which stores the status word and note and coin counts, then posts to
 * si_DataReceived on the UI thread. That method drives 출금_STEP: it queries status, sends a
 * dispense command for 1000-won notes and 100-won coins, waits for the returned amount to match,
 * then sends an end command and closes the port and form on the next reply. The outgoing buffer,
 * the receive counter and the step field are shared by the send path and the receive path.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;


namespace BRATETO
{
    public partial class 결제_상품취소_현금_팝업 : Form
    {
        /// <summary>
        /// The owner supplies the refund amount through GetData_현금_상품취소_결제_금액 and receives the
        /// outcome through SetData_현금_상품취소_결제.
        /// </summary>
        private IMyInterface_결제_상품취소_현금_팝업 frm_결제_상품취소_현금_팝업;  //인터페이스 정의

        /// <summary>
        /// The refund target, set once in the constructor; 투입금액 and 반환금액 below are overwritten from
        /// device replies until step 3.
        /// </summary>
        private int 결제_상품취소_현금_팝업_결제금액 = 0;
        private int 결제_상품취소_현금_팝업_투입금액 = 0;
        private int 결제_상품취소_현금_팝업_반환금액 = 0;
        /// <summary>
        /// Nothing in this class assigns it, so every report passes 0.
        /// </summary>
        private int 결제_상품취소_현금_팝업_부가세 = 0;
        private int 결제_상품취소_현금_팝업_현금반환_요구 = 0;


        private String 화일구분 = "무인판매_아이스크림";   //화일구분

        public delegate void updateText(string text, string textAscii);

        /// <summary>
        /// 16-bit status word from the last valid 0x13 reply, with the low byte taken from
        /// recvData[3].
        /// </summary>
        int iStatus;
        int readCnt;
        /// <summary>
        /// Bytes of the current reply collected so far; cmdToByte resets it, and so does a 0xfe
        /// among the first three bytes or a completed 19-byte frame.
        /// </summary>
        int iRxCnt;
        /// <summary>
        /// Raised before the port is closed so a receive loop still running stops reading and
        /// queues no UI update.
        /// </summary>
        bool bClose = false;
        bool bOutMode = false;
        /// <summary>
        /// 0 means the start command was sent, 1 a status query, 2 a dispense command, 3 the end
        /// command; in step 3 the next reply closes the form.
        /// </summary>
        int 출금_STEP = 0;

        Thread rTh_시작;
        Thread rTh_종료;

        private byte[] recvBuf = new byte[1024];
        /// <summary>
        /// Assembly buffer for an incoming frame; only its first 19 bytes are checked.
        /// </summary>
        private byte[] recvData = new byte[1024];
        /// <summary>
        /// Outgoing frame reused by every command: 0xfe, length, command, payload, then an XOR
        /// checksum; 20 bytes cover the longest 18-byte frame.
        /// </summary>
        private byte[] dataBytes = new byte[20];

        /// <summary>
        /// Copies of status bits; only PAY_ING, HP1E_ERROR and BD1E_ERROR affect the steps.
        /// </summary>
        int PAY_ING = 0;
        int HP1E_ERROR = 0;
        int HP2E_ERROR = 0;
        int BD1E_ERROR = 0;
        int BD2E_ERROR = 0;

        /// <summary>
        /// cashIn holds counts weighted as 100, 500, 1000, 5000, 10000 and 50000 won, cashOut as
        /// 100, 500, 1000 and 5000 won; the reader fills cashOut indexes 0 to 4.
        /// </summary>
        byte[] cashIn = new byte[6];
        byte[] cashOut = new byte[6];

        byte[] cashInOld = new byte[6];
        byte[] cashOutSet = new byte[6];

        /// <summary>
        /// Counts copied from the last reply and passed to the owner with every result.
        /// </summary>
        int 투입백원권 = 0;
        int 투입오백원권 = 0;
        int 투입천원권 = 0;
        int 투입오천원권 = 0;
        int 투입만원권 = 0;
        int 투입오만원권 = 0;
        int 방출백원권 = 0;
        int 방출천원권 = 0;

        public 결제_상품취소_현금_팝업(IMyInterface_결제_상품취소_현금_팝업 frm_결제_상품취소_현금_팝업)
        {

            InitializeComponent();

            this.frm_결제_상품취소_현금_팝업 = frm_결제_상품취소_현금_팝업;

            FormBorderStyle = FormBorderStyle.None;


            // "{0,9:N0}" right-aligns to nine characters with thousands separators, so 3700 shows
            // as "    3,700".
            결제_상품취소_현금_팝업_결제금액 = frm_결제_상품취소_현금_팝업.GetData_현금_상품취소_결제_금액();
            lbl_관리자_현금_상품취소_금액.Text = String.Format("{0,9:N0}", 결제_상품취소_현금_팝업_결제금액);
            lbl_관리자_현금_상품취소_반환금액.Text = String.Format("{0,9:N0}", 결제_상품취소_현금_팝업_반환금액);


            화일기록(화일구분, "[상품취소-현금결제취소] 결제금액 : " + 결제_상품취소_현금_팝업_결제금액.ToString("N0") + "  반환금액 : " + 결제_상품취소_현금_팝업_반환금액.ToString("N0"));

            // For an amount of 0 or less no command is sent and the constructor schedules no
            // close.
            if (결제_상품취소_현금_팝업_결제금액 > 0)
            {

                화일기록(화일구분, "[상품취소-현금결제취소] 현금 취소 금액 [" + 결제_상품취소_현금_팝업_결제금액.ToString("N0") + "]");

                // On success the first device reply enters the step 0 branch of si_DataReceived.
                if (현금포트_OPEN() == 1)
                {
                    화일기록(화일구분, "");
                    //출금 명령===>
                    출금_STEP = 0;
                    현금포트_출금시작_대기();
                }
                else
                {
                    // On a port failure the form closes itself once it is shown, instead of inside
                    // the constructor.
                    Shown += delegate { 현금결제_종료(); };
                }
            }
        }
        private void btn_관리자_현금_상품취소_닫기_Click(object sender, EventArgs e)
        {
        }

        /**
         * 현금 결제 팝업 종료
         */
        private void 현금결제_종료()
        {

            // Stops the blinking of the refund message.
            tmr_상품취소_현금반환중.Enabled = false;

            결제_상품취소_현금_팝업_종료안내();


            try
            {
                if (sp.IsOpen)
                {
                    // Set before the handler is detached so a receive loop already running breaks
                    // out.
                    bClose = true;

                    sp.DataReceived -= new SerialDataReceivedEventHandler(sp_DataReceived);
                    sp.Close();
                    sp.Dispose();
                }
            }
            catch
            {
            }


            // Errors while closing the port are swallowed, so Close still runs.
            Close();
        }

        /**
         * 현금 결제 종료 처리
         */
        private void 현금결제_종료처리()
        {
            // 종료 대기==>
            현금포트_투입종료_대기();
        }

        /**
         * 현금 결제 포트 열기
         */
        private int 현금포트_OPEN()
        {
            // Returns 1 when the port opens and -1 on any exception; 0 is never returned.
            int 현금포트_연결상태 = 0;

            // Only the port name comes from the stored settings; the line is always 9600 baud, 8
            // data bits, no parity, one stop bit.
            MSSQL_DB db = new MSSQL_DB();

            db.환경설정정보();


            sp.PortName = db.DB_현금장비포트;
            sp.BaudRate = 9600;
            sp.DataBits = 8;
            sp.Parity = Parity.None;
            sp.StopBits = StopBits.One;
            try
            {
                if (sp.IsOpen)
                {
                    // An already open port is closed and reopened, with bClose raised during the
                    // gap.
                    bClose = true;
                    sp.Close();
                }
                sp.Open();
                bClose = false;
                // Leftover input is dropped so the next frame is assembled from a fresh start.
                sp.DiscardInBuffer();

                현금포트_연결상태 = 1;

            }
            catch (Exception c)
            {
                화일기록(화일구분, "[상품취소-현금결제취소] 현금포트 열기 오류 [" + sp.PortName + "]");
                현금포트_연결상태 = -1;
            }

            return 현금포트_연결상태;
        }



        /**
         * 투입금액 종료 대기 명령
         */
        private void 현금포트_투입종료_대기()
        {

            화일기록(화일구분, "");
            // Clears payload bytes 3 to 12; a 14-byte frame uses bytes up to 13.
            for (int i = 0; i < 10; i++)
            {
                dataBytes[3 + i] = 0x0;
            }

            // Same flag bits as the start command, plus 0x01 and 0x02 in byte 4; both go out as
            // command 0x10.
            dataBytes[3] |= 0x08;
            dataBytes[3] |= 0x10;
            dataBytes[4] |= 0x10;

            // Convert.ToByte parses the string "0", so this byte is 0.
            dataBytes[7] = Convert.ToByte("0");
            dataBytes[4] |= 0x01;
            dataBytes[4] |= 0x02;


            cmdToByte(0x10);
        }



        private void 현금포트_상태_조회()
        {

            화일기록(화일구분, "");
            for (int i = 0; i < 10; i++)
            {
                dataBytes[3 + i] = 0x0;
            }


            // The status query is command 0x11 with an all-zero payload.
            cmdToByte(0x11);
        }


        /**
         * 출금금액 시작 대기 명령 
         */
        private void 현금포트_출금시작_대기()
        {

            화일기록(화일구분, "");
            for (int i = 0; i < 10; i++)
            {
                dataBytes[3 + i] = 0x0;
            }


            dataBytes[3] |= 0x08;
            dataBytes[3] |= 0x10;
            dataBytes[4] |= 0x10;

            dataBytes[7] = Convert.ToByte("0");


            cmdToByte(0x10);
        }


        /// <summary>
        /// The caller passes 100-won coin counts and 1000-won note counts.
        /// </summary>
        private void 현금포트_출금(int 배출동전_갯수, int 배출지폐_갯수)
        {
            화일기록(화일구분, "[상품취소-현금결제취소] 배출동전_갯수 : " + 배출동전_갯수.ToString("N0") + "  배출지폐_갯수 : " + 배출지폐_갯수.ToString("N0"));


            //******* 메모리 클리어
            for (int i = 0; i < 10; i++)
            {
                dataBytes[3 + i] = 0x0;
            }

            // Convert.ToByte throws OverflowException above 255, so a refund of 300,000 won,
            // needing 300 notes, fails here. Bytes 4 and 6 stay 0.
            dataBytes[3] = Convert.ToByte(배출동전_갯수);    // 동전배출 갯수
            dataBytes[5] = Convert.ToByte(배출지폐_갯수);    // 지폐배출 갯수
            dataBytes[7] = 0x00;

            cmdToByte(0x12);
        }


        /**
         * 장비에 공급될 데이타 검증코드 작성 
         */
        private void cmdToByte(byte bCmd)
        {
            // Resets the receive counter so the reply to this command is assembled from its first
            // byte.
            iRxCnt = 0;
            dataBytes[0] = 0xfe;
            // A 0x13 frame is 18 bytes with its checksum at index 17; others are 14 bytes with the
            // checksum at 13. For the status query, fe ^ 0d ^ 11 with ten zero bytes gives e2.
            if (bCmd == 0x13)           //데이타 요구 명령
            {
                dataBytes[1] = 17;
                dataBytes[2] = bCmd;
                dataBytes[17] = 0;
                for (int i = 0; i < 17; i++)
                {
                    dataBytes[17] ^= dataBytes[i];
                }
                SendMessage(dataBytes, 18);
            }
            else
            {
                dataBytes[1] = 13;
                dataBytes[2] = bCmd;

                dataBytes[13] = 0;
                for (int i = 0; i < 13; i++)
                {
                    dataBytes[13] ^= dataBytes[i];
                }
                SendMessage(dataBytes, 14);
            }
        }

        /**
         * 장비로 메시지 전송
         */
        private void SendMessage(byte[] data, byte bLen)
        {
            try
            {
                // A closed port drops the frame without notice; a write exception only logs an
                // empty line.
                if (sp.IsOpen)
                {
                    sp.Write(data, 0, bLen);
                }
            }
            catch
            {
                화일기록(화일구분, "");
            }
        }

        /**
         * 장비로부터 메시지 수신부 
         */
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {

            // Runs on the serial port's worker thread, not the UI thread.
            if (!sp.IsOpen) return;

            int n = sp.BytesToRead;

            if (n == 0) return;

            int i = 0;

            string str = "";

            string str2 = "";


            // The 400 ms wait lets the rest of the reply arrive, and BytesToRead is read again so
            // the loop covers those bytes.
            Thread.Sleep(400);

            if (!sp.IsOpen) return;

            n = sp.BytesToRead;

            byte ch = 0;
            byte ch2 = 0;


            for (i = 0; i < n; i++)
            {
                // Each byte waits 5 ms, and bClose is checked before every read so closing stops
                // the loop.
                Thread.Sleep(5);

                if (bClose) break;

                ch = (byte)(sp.ReadByte());

                // A 0xfe among the first three bytes restarts the frame, which resynchronises on
                // stray header bytes; a 0xfe later in the frame is kept as data.
                if (ch == 0xfe && iRxCnt < 3)
                {
                    iRxCnt = 0;
                }

                // Hex dump for the log, with each 0xfe starting a new line.
                if (ch == 0xfe)
                {
                    str = str + "\r\n";
                }

                str = str + String.Format("{0:x2}", ch) + " ";

                if (iRxCnt < 1024) recvData[iRxCnt++] = ch;

                // A reply is 19 bytes and is valid when the XOR of all 19 is 0. The counter resets
                // either way, so a bad frame is dropped whole.
                if (iRxCnt >= 19)
                {
                    ch2 = 0;
                    for (int j = 0; j < 19; j++)
                    {
                        ch2 ^= recvData[j];
                    }
                    if (ch2 == 0)
                    {
                        byte btemp = recvData[2];

                        // Only 0x13 replies update the status and counts; other valid frames are
                        // only logged.
                        if (btemp == 0x13)
                        {
                            int iTemp = 0;
                            int ix = 0;

                            // Little-endian word: byte 3 = 0x08 and byte 4 = 0x01 give 0x0108,
                            // which sets PAY_ING and BD1E_ERROR.
                            iTemp = recvData[4];
                            iTemp <<= 8;
                            iTemp |= recvData[3];

                            iStatus = iTemp;

                            ix = 0;
                            // Frame bytes 5 to 10 fill cashIn, and bytes 11 to 15 fill cashOut[0]
                            // to cashOut[4].
                            for (; ix < 6; ix++)
                            {
                                cashIn[ix] = recvData[5 + ix];
                            }
                            ix = 0;
                            for (; ix < 5; ix++)
                            {
                                cashOut[ix] = recvData[11 + ix];
                            }
                        }
                    }
                    iRxCnt = 0;
                }
            }

            // While closing, nothing is posted to the UI thread.
            if (bClose) return;
            // BeginInvoke queues the handler on the UI thread without waiting, so this thread
            // returns at once; str2 is always empty.
            this.BeginInvoke(new updateText(si_DataReceived), new object[] { str, str2 });
        }


        /**
          * 현금포트 로그 화일 기록
          */
        void 화일기록(string 구분, string 기록내용)
        {

            System.DateTime day = System.DateTime.Now;

            // The log goes to 거래로그\yyyyMMdd under the startup folder, in a file named
            // yyyyMMdd_구분.log.
            string TimeNo = day.ToString("yyyy") + day.ToString("MM") + day.ToString("dd");

            string TimeNo2 = day.ToString("yyyy") + "/" + day.ToString("MM") + "/" + day.ToString("dd") + " " + day.ToString("HH:mm:ss");

            string StringLog = TimeNo + "_" + 구분 + ".log";

            string StringPath = Application.StartupPath + "\\거래로그\\" + TimeNo;

            // 디렉토리 생성             

            DirectoryInfo DirectoryInfo = new DirectoryInfo(StringPath);

            if (!DirectoryInfo.Exists) DirectoryInfo.Create();


            // ---------------------------

            string str = StringPath + "\\" + StringLog;

            // Opens in append mode; each call writes one line and closes the file.
            StreamWriter file = new StreamWriter(str, true);

            file.WriteLine(TimeNo2 + " - " + 기록내용);

            file.Close();
        }


        void si_DataReceived(string text, string textAscii)

        {

            화일기록(화일구분, "[상품취소-현금결제취소] " + text + ":" + textAscii);


            int cashInMny = 0;
            int cashOutMny = 0;
            // Counts times unit weights, then times 100: cashIn = {2,0,3,0,0,0} gives (2 + 30) ×
            // 100 = 3200.
            cashInMny = cashIn[0] * 1 + cashIn[1] * 5 + cashIn[2] * 10 + cashIn[3] * 50 + cashIn[4] * 100 + cashIn[5] * 500;
            cashInMny *= 100;
            // cashOut[0] = 7 and cashOut[2] = 3 give (7 + 30) × 100 = 3700.
            cashOutMny = cashOut[0] * 1 + cashOut[1] * 5 + cashOut[2] * 10 + cashOut[3] * 50;
            cashOutMny *= 100;

            //장비에서 수신한 값으로 투입금액 갱신
            투입백원권 = cashIn[0];
            투입오백원권 = cashIn[1];
            투입천원권 = cashIn[2];
            투입오천원권 = cashIn[3];
            투입만원권 = cashIn[4];
            투입오만원권 = cashIn[5];

            // Only cashOut indexes 0 and 2 are reported as dispensed counts.
            방출백원권 = cashOut[0];
            방출천원권 = cashOut[2];



            // From step 3 on the amounts are frozen, so the final log and report use the values
            // from before the end command.
            if (출금_STEP != 3)
            {
                결제_상품취소_현금_팝업_투입금액 = cashInMny;
                결제_상품취소_현금_팝업_반환금액 = cashOutMny;
            }


            this.Invoke(new EventHandler(delegate
            {
                //반환금액 디지타이징에 표시
                lbl_관리자_현금_상품취소_반환금액.Text = String.Format("{0,9:N0}", 결제_상품취소_현금_팝업_반환금액);
            }));




            // Bits 0x0008, 0x0040, 0x0080, 0x0100 and 0x0200 set PAY_ING, HP1E, HP2E, BD1E and
            // BD2E; each flag is recomputed from every reply.
            if ((iStatus & 0x0008) == 0x8)
            {
                PAY_ING = 1;
            }
            else
            {
                PAY_ING = 0;
            }

            if ((iStatus & 0x0040) == 0x40)
            {
                HP1E_ERROR = 1;
            }
            else
            {
                HP1E_ERROR = 0;
            }

            if ((iStatus & 0x0080) == 0x80)
            {
                HP2E_ERROR = 1;
            }
            else
            {
                HP2E_ERROR = 0;
            }

            if ((iStatus & 0x0100) == 0x100)
            {
                BD1E_ERROR = 1;
            }
            else
            {
                BD1E_ERROR = 0;
            }

            if ((iStatus & 0x0200) == 0x200)
            {
                BD2E_ERROR = 1;
            }
            else
            {
                BD2E_ERROR = 0;
            }



            화일기록(화일구분, "[상품취소-현금결제취소] 출금STEP [ " + 출금_STEP.ToString("N0") + "]: 결제금액 : " + 결제_상품취소_현금_팝업_결제금액.ToString("N0") + "   투입금액 : " + 결제_상품취소_현금_팝업_투입금액.ToString("N0") + "   반환금액 : " + 결제_상품취소_현금_팝업_반환금액.ToString("N0") +
                                    "\n   출금동전상태 : " + HP1E_ERROR.ToString() + "   출금지폐상태 : " + BD1E_ERROR.ToString());


            //종료 대기
            if (출금_STEP == 3)
            {
                // Step 3 is set after the end command, so the reply to it lands here and closes
                // the port and form.
                현금결제_종료();
                return;
            }



            // With an amount of 0 or less the step never changes.
            if (결제_상품취소_현금_팝업_결제금액 > 0)
            {
                int 결제금액_tot = 결제_상품취소_현금_팝업_결제금액;
                // 3700 splits into 3 notes and 7 coins; for 3750 the 50 falls into neither count.
                int 결제금액합_1000 = 결제금액_tot / 1000;
                int 결제금액합_100 = (결제금액_tot - (결제금액합_1000 * 1000)) / 100;

                //출금 STEP
                if (출금_STEP == 0)
                {
                    // The first reply only triggers a status query, so step 1 decides on the error
                    // bits in the reply to that query.
                    출금_STEP = 1;

                    현금포트_상태_조회();

                    return;
                }
                else if (출금_STEP == 1)
                {
                    //결제금액_1000원 이상 [0] >= 1, if( BD1 == no error) 출금장비 정상 (상태표시: 데이터가 0100 이면 의미가 없음)
                    //결제금액_1000원 이하, >= 100 
                    if ((결제금액합_100 > 0 && HP1E_ERROR == 0 && 결제금액합_1000 == 0) ||
                        (결제금액합_100 == 0 && 결제금액합_1000 > 0 && BD1E_ERROR == 0) ||
                        (결제금액합_100 > 0 && HP1E_ERROR == 0 && 결제금액합_1000 > 0 && BD1E_ERROR == 0))
                    {
                        // Reached when each denomination needed has its error bit clear: 3700
                        // needs HP1E and BD1E at 0, 3000 only BD1E. Below 100 neither count is
                        // positive, so all three cases fail and the else branch runs.
                        화일기록(화일구분, "[상품취소-현금결제취소] 출금기 [정상] 상태 - [정상거래- 현금 거스름 반환]  <출금명령 처리> =====>\n    투입금액 : " + 결제_상품취소_현금_팝업_투입금액.ToString("N0") + "   반환금액 : " + 결제_상품취소_현금_팝업_반환금액.ToString("N0") +
                                  "   동전수량     : " + 결제금액합_100.ToString() + "   지폐수량     : " + 결제금액합_1000.ToString() +
                                  "   출금동전상태 : " + HP1E_ERROR.ToString() + "   출금지폐상태 : " + BD1E_ERROR.ToString());


                        //출금 명령===>
                        현금포트_출금(결제금액합_100, 결제금액합_1000);

                        // In step 2 each later reply is checked for the returned amount.
                        출금_STEP = 2;

                        return;
                    }
                    else
                    {
                        화일기록(화일구분, "[상품취소-현금결제취소] 출금기 [오류] 상태 -  출금명령 안함 종료 -> 초기화면 이동\n   투입금액 : " + 결제_상품취소_현금_팝업_투입금액.ToString("N0") + "   반환금액 : " + 결제_상품취소_현금_팝업_반환금액.ToString("N0") +
                                  "   동전수량     : " + 결제금액합_100.ToString() + "   지폐수량     : " + 결제금액합_1000.ToString() +
                                  "   출금동전상태 : " + HP1E_ERROR.ToString() + "   출금지폐상태 : " + BD1E_ERROR.ToString());


                        // While PAY_ING is 1 the step stays at 1, so the next reply repeats the
                        // check.
                        if (PAY_ING == 0)
                        {
                            // Code 14 reports that no dispense command was sent.
                            frm_결제_상품취소_현금_팝업.SetData_현금_상품취소_결제(14,
                                            결제_상품취소_현금_팝업_결제금액,
                                            결제_상품취소_현금_팝업_부가세,
                                            "",
                                            결제_상품취소_현금_팝업_반환금액,
                                            투입백원권,
                                            투입오백원권,
                                            투입천원권,
                                            투입오천원권,
                                            투입만원권,
                                            투입오만원권,
                                            방출백원권,
                                            방출천원권);

                            // Sends the end command; its reply is handled in step 3.
                            현금결제_종료처리();

                            출금_STEP = 3;
                            return;
                        }
                    }
                }
                else if (출금_STEP == 2)
                {
                    //장비의 투입, 출금결과 검증 후,

                    //결제금액과 출금금액의 동일여부 확인, 및 출금 장비의 여부 확인
                    //결제금액_1000원 이상 [0] >= 1, if( BD1 == no error) 출금장비 정상 (상태표시: 데이터가 0100 이면 의미가 없음)
                    //결제금액_1000원 이하, >= 100 
                    //결제금액_1000원 이상 [0] >= 1, if( BD1 == no error) 출금장비 정상 (상태표시: 데이터가 0100 이면 의미가 없음)
                    if ((결제금액합_100 > 0 && HP1E_ERROR == 0 && 결제금액합_1000 == 0) ||
                        (결제금액합_100 == 0 && 결제금액합_1000 > 0 && BD1E_ERROR == 0) ||
                        (결제금액합_100 > 0 && HP1E_ERROR == 0 && 결제금액합_1000 > 0 && BD1E_ERROR == 0))
                    {

                        // Until the device-reported returned amount equals the refund, the method
                        // returns unchanged and waits for another reply.
                        if (결제_상품취소_현금_팝업_결제금액 == 결제_상품취소_현금_팝업_반환금액)
                        {
                            화일기록(화일구분, "[상품취소-현금결제취소] 출금기 [정상] 상태 - [정상거래- 현금 거스름 반환 완료!]\n   투입금액 : " + 결제_상품취소_현금_팝업_투입금액.ToString("N0") + "   반환금액2: " + 결제_상품취소_현금_팝업_반환금액.ToString("N0") +
                                    "   동전수량     : " + 결제금액합_100.ToString() + "   지폐수량     : " + 결제금액합_1000.ToString() +
                                    "   출금동전상태 : " + HP1E_ERROR.ToString() + "   출금지폐상태 : " + BD1E_ERROR.ToString());



                            if (PAY_ING == 0)
                            {
                                // Code 11 reports the refund completed.
                                frm_결제_상품취소_현금_팝업.SetData_현금_상품취소_결제(11,
                                                결제_상품취소_현금_팝업_결제금액,
                                                결제_상품취소_현금_팝업_부가세,
                                                "",
                                                결제_상품취소_현금_팝업_반환금액,
                                                투입백원권,
                                                투입오백원권,
                                                투입천원권,
                                                투입오천원권,
                                                투입만원권,
                                                투입오만원권,
                                                방출백원권,
                                                방출천원권);

                                현금결제_종료처리();

                                출금_STEP = 3;
                                return;
                            }
                        }
                    }
                    else
                    {
                        // An error bit raised after dispensing began leads to code 12.
                        화일기록(화일구분, "[상품취소-현금결제취소] 출금기 [오류] 상태 - [정상거래- 현금 거스름 반환 중 장비오류!]\n   투입금액 : " + 결제_상품취소_현금_팝업_투입금액.ToString("N0") + "   반환금액 : " + 결제_상품취소_현금_팝업_반환금액.ToString("N0") +
                                                "   동전수량     : " + 결제금액합_100.ToString() + "   지폐수량     : " + 결제금액합_1000.ToString() +
                                                "   출금동전상태 : " + HP1E_ERROR.ToString() + "   출금지폐상태 : " + BD1E_ERROR.ToString());

                        if (PAY_ING == 0)
                        {
                            frm_결제_상품취소_현금_팝업.SetData_현금_상품취소_결제(12,
                                            결제_상품취소_현금_팝업_결제금액,
                                            결제_상품취소_현금_팝업_부가세,
                                            "",
                                            결제_상품취소_현금_팝업_반환금액,
                                            투입백원권,
                                            투입오백원권,
                                            투입천원권,
                                            투입오천원권,
                                            투입만원권,
                                            투입오만원권,
                                            방출백원권,
                                            방출천원권);

                            현금결제_종료처리();
                            // No return follows, but no code runs after this in the method.
                            출금_STEP = 3;
                        }
                    }
                }
            }
        }

        private void 결제_상품취소_현금_팝업_Load(object sender, EventArgs e)
        {
            // The announcement runs on its own thread so loading is not blocked.
            rTh_시작 = new Thread(현금결제_안내멘트);
            rTh_시작.Start();
        }

        private void 현금결제_안내멘트()
        {
        }

        private void 결제_상품취소_현금_팝업_종료안내()
        {
            rTh_종료 = new Thread(현금결제완료_안내멘트);
            rTh_종료.Start();
        }

        private void 현금결제완료_안내멘트()
        {
        }

        private void tmr_상품취소_변금잔환중_Tick(object sender, EventArgs e)
        {
        }

        private void tmr_상품취소_현금반환중_Tick(object sender, EventArgs e)
        {
            // The message blinks only while red or black; any other colour stays as it is.
            this.Invoke(new EventHandler(delegate
            {
                if (lbl_관리자_현금_반환중_메시지.ForeColor == Color.Black)
                {
                    lbl_관리자_현금_반환중_메시지.ForeColor = Color.Red;
                }
                else if (lbl_관리자_현금_반환중_메시지.ForeColor == Color.Red)
                {
                    lbl_관리자_현금_반환중_메시지.ForeColor = Color.Black;
                }
            }));
        }
    }
}
