/*
 * Runs a modal cash-payment screen that drives a cash acceptor and dispenser over a serial port.
 * The parent supplies the amount due; the constructor opens the port and sends an enable command.
 * Each status frame is read on the serial thread, checked and unpacked, then handed to the UI
 * thread, where the inserted and returned amounts are worked out. 출금_STEP then steps through
 * change or refund payout: get ready, dispense, confirm. Every outcome is reported to the parent
 * as a numeric code through SetData_현금_결제, after which deposits are blocked and the next status
 * frame closes the port and the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.IO.Ports;
using System.Media;

namespace BRATETO
{
    public partial class 결제_현금_팝업 : Form, IMyInterface_알림메세지
    {
        /// <summary>
        /// Suffix of the daily log file name that every 화일기록 call in this form writes to.
        /// </summary>
        private String 화일구분 = "무인판매_아이스크림";

        /// <summary>
        /// Signature used with BeginInvoke to pass the received hex text from the serial thread to
        /// si_DataReceived on the UI thread.
        /// </summary>
        public delegate void updateText(string text, string textAscii);

        /// <summary>
        /// Stores the answer that the 알림메세지 dialog receives this form for; btn_결제_현금_닫기_MouseUp
        /// reads it back after ShowDialog returns.
        /// </summary>
        public void SetData_알림메세지(int Data_알림메세지)
        {
            this.G_알림메세지 = Data_알림메세지;
            return;
        }

        public int GetData_알림메세지()
        {
            return this.G_알림메세지;
        }

        /// <summary>
        /// PlaySync blocks until the wav ends, so the form runs this on its own thread from Load
        /// instead of on the UI thread.
        /// </summary>
        private void 현금결제_안내멘트()
        {
            SoundPlayer sndPlayer = new SoundPlayer(@"Sound\현금결제진행.wav");
            sndPlayer.PlaySync();                 // play the wav file
        }

        /// <summary>
        /// Started on a separate thread by 결제_현금_팝업_종료안내 so closing the form is not held up by the
        /// sound.
        /// </summary>
        private void 현금결제완료_안내멘트()
        {
            SoundPlayer sndPlayer = new SoundPlayer(@"Sound\현금결제완료.wav");
            sndPlayer.PlaySync();                 // play the wav file
        }

        /// <summary>
        /// The GIF image loaded in the constructor and shown in the picture box.
        /// </summary>
        Image pic_결제_현금_삽입_GIF_image;
        /// <summary>
        /// Parent callback: supplies the amount due and receives every result code with the amounts
        /// and note/coin counts.
        /// </summary>
        IMyInterface_결제_현금_팝업 frm_결제_현금_팝업;

        /// <summary>
        /// Amount due, read once from the parent in the constructor.
        /// </summary>
        int 결재_현금_팝업_결제금액;

        /// <summary>
        /// Inserted and returned totals in won, updated from status frames until 출금_STEP reaches 3.
        /// </summary>
        int 결제_현금_팝업_투입금액;
        int 결제_현금_팝업_반환금액;
        int 결제_현금_팝업_부가세;
        /// <summary>
        /// 0 while taking a payment; set to 1 when the user confirms a refund, which switches
        /// si_DataReceived to the refund branch.
        /// </summary>
        int 결재_현금_팝업_현금반환_요구;

        /// <summary>
        /// G_결제종료중 becomes 1 once shutdown has begun, and G_현금반환_취소여부 becomes 1 once a refund is
        /// confirmed; either one stops the close button from acting again.
        /// </summary>
        int G_알림메세지_결과;
        int G_결제종료중;
        int G_현금반환_취소여부;

        /// <summary>
        /// Builds the form and pulls the amount due from the parent. The device is enabled only for
        /// a positive amount; with zero or less the port is never opened, so no status frames
        /// arrive.
        /// </summary>
        public 결제_현금_팝업(IMyInterface_결제_현금_팝업 frm_결제_현금_팝업)
        {
            InitializeComponent();

            pic_결제_현금_삽입_GIF_image = Image.FromFile(@"Image\05현금투입.gif");
            pic_결제_현금_삽입_GIF.Image = pic_결제_현금_삽입_GIF_image;
            this.frm_결제_현금_팝업 = frm_결제_현금_팝업;

            this.FormBorderStyle = FormBorderStyle.None;
            화일기록(화일구분, "현금투입 요청  결제금액 : " + 결재_현금_팝업_결제금액.ToString("N0") + "  투입금액 : " + 결제_현금_팝업_투입금액.ToString("N0"));
            // Must run before the labels below are set, because the amount label shows this value.
            결재_현금_팝업_결제금액 = this.frm_결제_현금_팝업.GetData_현금_결제_금액();
            // Right-aligned to nine characters with thousands separators, e.g. 12500 becomes "
            // 12,500".
            lbl_결재_현금_금액.Text = string.Format("{0,9:N0}", 결재_현금_팝업_결제금액);
            lbl_결재_현금_투입금액.Text = string.Format("{0,9:N0}", 결제_현금_팝업_투입금액);

            pic_결제_현금_삽입_GIF.Focus();

            if (결재_현금_팝업_결제금액 > 0)
            {
                현금_투입_초기화();
            }
        }

        /// <summary>
        /// Marks shutdown as in progress and sends the command that blocks deposits and
        /// withdrawals; the form itself closes on the next status frame once 출금_STEP is 3.
        /// </summary>
        private void 현금결제_종료처리()
        {
            G_결제종료중 = 1;
            현금포트_투입종료_대기();
        }
        /// <summary>
        /// Plays the completion sound only for a payment, not a refund. The handler is unhooked and
        /// bClose set before closing, so a DataReceived still running stops reading. Port errors
        /// are swallowed so the form always closes.
        /// </summary>
        private void 현금결제_종료()
        {
            if (결재_현금_팝업_현금반환_요구 == 0)
            {
                결제_현금_팝업_종료안내();                    // 사운드 처리
            }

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
            catch
            {
            }

            this.Close();
        }

        /// <summary>
        /// Clears the cached error flags, then opens the port. On failure it reports code 5 to the
        /// parent and returns without sending the enable command.
        /// </summary>
        private void 현금_투입_초기화()
        {
            현금수납기_상태_초기화();            // 수납기 초기화

            if (현금포트_OPEN() == -1)
            {
                frm_결제_현금_팝업.SetData_현금_결제(5 // COM포트 연결오류
                                                 , 결재_현금_팝업_결제금액
                                                , 결제_현금_팝업_투입금액
                                                , 결제_현금_팝업_반환금액
                                                , 결제_현금_팝업_부가세
                                                , ""
                                                , 투입백원권
                                                , 투입오백원권
                                                , 투입천원권
                                                , 투입오천원권
                                                , 투입만원권
                                                , 투입오만원권
                                                , 방출백원권
                                                , 방출천원권);

                return;
            }

            현금포트_투입시작_대기();
        }

        /// <summary>
        /// Reads the port name from the DB settings and opens it at 9600 baud, 8 data bits, no
        /// parity, one stop bit. Returns 1 on success and -1 if opening throws.
        /// </summary>
        private int 현금포트_OPEN()
        {
            int 처리결과 = 0;
            MSSQL_DB db = new MSSQL_DB();
            db.환경설정정보();

            sp.PortName = db.DB_현금장비포트;
            sp.BaudRate = 9600;
            sp.DataBits = 8;
            sp.Parity = Parity.None;
            sp.StopBits = StopBits.One;

            try
            {
                // If the port is already open it is closed first; bClose stays true during the
                // reopen so the receive handler stops reading.
                if (sp.IsOpen)
                {
                    bClose = true;
                    sp.Close();
                }
                sp.Open();
                bClose = false;
                // Drops any bytes left in the input buffer so the first frame parsed belongs to
                // this session.
                sp.DiscardInBuffer();
                처리결과 = 1;
            }
            catch (Exception)
            {
                화일기록(화일구분, "현금결제 - 현금포트 열기 오류 [" + sp.PortName + "]");
                처리결과 = -1;
            }
            return 처리결과;
        }

        /// <summary>
        /// Clears bytes 3 to 12 of the outgoing frame so no flags from an earlier command remain,
        /// sets the device-enable bits, and sends command 0x10.
        /// </summary>
        private void 현금포트_투입시작_대기()
        {
            화일기록(화일구분, "");

            for (int i = 0; i < 10; i++)
            {
                dataBytes[3 + i] = 0;
            }

            dataBytes[3] = Convert.ToByte(dataBytes[3] | 0x01);   // 지폐장치 인정
            dataBytes[3] = Convert.ToByte(dataBytes[3] | 0x04);   // 동전 지불 장치 인정
            dataBytes[3] = Convert.ToByte(dataBytes[3] | 0x08);   // 수납 장치 인정
            dataBytes[3] = Convert.ToByte(dataBytes[3] | 0x10);   // 동전 호퍼인정
            dataBytes[7] = Convert.ToByte("0");                   // 액션 플래그
            dataBytes[4] = Convert.ToByte(dataBytes[4] | 0x10);   // 입출금 허용

            cmdToByte(0x10);
        }
        /// <summary>
        /// Sends the same 0x10 command as the enable step, but with the bill and coin-payout enable
        /// bits left clear and both prohibit bits set in byte 4; used when the transaction ends.
        /// </summary>
        private void 현금포트_투입종료_대기()
        {
            화일기록(화일구분, "");

            for (int i = 0; i < 10; i++)
            {
                dataBytes[3 + i] = 0;
            }

            dataBytes[3] = Convert.ToByte(dataBytes[3] | 0x08);   // 수납 장치 인정
            dataBytes[3] = Convert.ToByte(dataBytes[3] | 0x10);   // 동전 호퍼인정
            dataBytes[4] = Convert.ToByte(dataBytes[4] | 0x10);   // 입출금 허용
            dataBytes[7] = Convert.ToByte("0");                   // 액션 플래그
            dataBytes[4] = Convert.ToByte(dataBytes[4] | 0x01);   // 입금금지
            dataBytes[4] = Convert.ToByte(dataBytes[4] | 0x02);   // 출금금지

            cmdToByte(0x10);
        }
        /// <summary>
        /// Sends 0x10 with only the hopper and deposit/withdraw bits set; si_DataReceived calls
        /// this at 출금_STEP 0 before any payout command.
        /// </summary>
        private void 현금포트_출금시작_대기()
        {
            화일기록(화일구분, "");

            for (int i = 0; i < 10; i++)
            {
                dataBytes[3 + i] = 0;
            }

            dataBytes[3] = Convert.ToByte(dataBytes[3] | 0x10);   // 동전 호퍼인정
            dataBytes[4] = Convert.ToByte(dataBytes[4] | 0x10);   // 입출금 허용
            dataBytes[7] = Convert.ToByte("0");                    // 액션 플래그

            cmdToByte(0x10);
        }
        /// <summary>
        /// Sends command 0x12 with the coin count in byte 3 and the bill count in byte 5. A count
        /// above 255 makes Convert.ToByte throw OverflowException.
        /// </summary>
        private void 현금포트_출금(int 배출동전_갯수, int 배출지폐_갯수)
        {
            화일기록(화일구분, "현금포트_출금 : 배출동전_갯수 : " + 배출동전_갯수.ToString("N0") + "  배출지폐_갯수 : " + 배출지폐_갯수.ToString("N0"));
            for (int i = 0; i < 10; i++)
            {
                dataBytes[3 + i] = 0;
            }

            dataBytes[3] = Convert.ToByte(배출동전_갯수);
            dataBytes[5] = Convert.ToByte(배출지폐_갯수);
            dataBytes[7] = 0;

            cmdToByte(0x12);
        }

        /// <summary>
        /// Payout stage: 0 idle, 1 ready command sent, 2 payout command sent, 3 finished; at 3 the
        /// next status frame closes the form.
        /// </summary>
        private int 출금_STEP = 0;
        private Thread rTh_시작, rTh_종료;
        /// <summary>
        /// Each is 0 or 1, copied from bits of the latest status word in si_DataReceived; PAY_ING
        /// is checked before every result report, and HP1E_ERROR and BD1E_ERROR decide whether
        /// coins or bills can be paid out.
        /// </summary>
        private int PAY_ING, HP1E_ERROR, HP2E_ERROR, BD1E_ERROR, BD2E_ERROR;
        private void 현금수납기_상태_초기화()
        {
            화일기록(화일구분, "");
            PAY_ING = 0;
            HP1E_ERROR = 0;
            HP2E_ERROR = 0;
            BD1E_ERROR = 0;
            BD2E_ERROR = 0;
        }

        /// <summary>
        /// recvData holds the frame being assembled, indexed by iRxCnt; cashIn and cashOut hold the
        /// six denomination counts from the latest valid 0x13 frame.
        /// </summary>
        private byte[] recvBuf = new byte[1024];
        private byte[] cashIn = new byte[6];
        private byte[] cashOut = new byte[6];

        private byte[] cashInOld = new byte[6];
        private byte[] cashOutSet = new byte[6];

        private byte[] recvData = new byte[1024];
        /// <summary>
        /// Outgoing frame buffer shared by all command builders; bytes 3 to 12 carry the command
        /// data and cmdToByte fills the header and checksum.
        /// </summary>
        private byte[] dataBytes = new byte[20];
        private int G_엔터키;
        private int readCnt;
        private int iRxCnt;
        /// <summary>
        /// True while the port is being closed or reopened; the receive handler checks it to stop
        /// reading and to skip dispatching to the UI.
        /// </summary>
        private bool bClose;

        /// <summary>
        /// Per-denomination counts copied from cashIn and cashOut on each status frame and passed
        /// to the parent with every result code.
        /// </summary>
        private int 투입백원권;
        private int 투입오백원권;
        private int 투입천원권;
        private int 투입오천원권;
        private int 투입만원권;
        private int 투입오만원권;
        private int 방출백원권;
        private int 방출천원권;
        private int iStatus;
        private int G_알림메세지;
        private bool bOutMode;
        /// <summary>
        /// Fills byte 0 with 0xfe and byte 2 with the command, then XORs the preceding bytes into a
        /// final checksum byte. Command 0x13 sends an 18-byte frame with the checksum at index 17;
        /// every other command sends 14 bytes with it at 13.
        /// </summary>
        private void cmdToByte(byte bCmd)
        {
            // Resets the receive position so the reply is assembled from the start of recvData.
            iRxCnt = 0;
            dataBytes[0] = 0xfe;
            if (bCmd == 0x13)
            {
                dataBytes[1] = 0x11;
                dataBytes[2] = bCmd;
                dataBytes[17] = 0;
                for (int i = 0; i < 17; i++)
                    dataBytes[17] = (byte)(dataBytes[17] ^ dataBytes[i]);
                SendMessage(dataBytes, 18);
            }
            else
            {
                dataBytes[1] = 0x0d;
                dataBytes[2] = bCmd;
                dataBytes[13] = (byte)0;
                for (int i = 0; i < 13; i++)
                    dataBytes[13] = (byte)(dataBytes[13] ^ dataBytes[i]);
                SendMessage(dataBytes, 14);
            }
        }
        /// <summary>
        /// Writes the first bLen bytes and logs them as hex. A closed port sends nothing, and a
        /// write exception is only logged, so callers never see a failure.
        /// </summary>
        private void SendMessage(byte[] data, byte bLen)
        {
            byte[] Buff = new byte[bLen];
            Array.Copy(data, 0, Buff, 0, bLen);

            try
            {
                if (sp.IsOpen)
                {
                    sp.Write(data, 0, bLen);
                    화일기록(화일구분, "현금결제 명령 전송 => [" + ByteArrayToString(Buff) + "}");
                }
            }
            catch
            {
                화일기록(화일구분, "");
            }
        }

        /// <summary>
        /// BitConverter gives uppercase hex pairs joined by dashes; the dashes become spaces, e.g.
        /// {0xFE, 0x0D} becomes "FE 0D".
        /// </summary>
        public static string ByteArrayToString(byte[] ba)
        {
            return BitConverter.ToString(ba).Replace("-", " ");
        }

        /// <summary>
        /// Runs on the serial port's worker thread. It waits 400 ms for the rest of the burst, then
        /// reads byte by byte into 19-byte frames. Only frames that pass the XOR check and carry
        /// command 0x13 update iStatus, cashIn and cashOut.
        /// </summary>
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (!sp.IsOpen)
                return;
            int size = sp.BytesToRead;
            byte bData = 0x00;
            byte chkSum = 0;
            if (size == 0)
                return;

            int i = 0;
            string text = "";
            string textAscii = "";

            System.Threading.Thread.Sleep(400);
            if (!sp.IsOpen)
                return;

            // Re-read after the wait so bytes that arrived during the sleep are included.
            size = sp.BytesToRead;

            for (i = 0; i < size; i++)
            {
                System.Threading.Thread.Sleep(5);
                if (bClose == true)
                    break;
                bData = (byte)sp.ReadByte();
                // A 0xfe seen within the first three positions restarts the frame, so leftover
                // bytes before a header are discarded.
                if (bData == 0xfe && iRxCnt < 3)
                    iRxCnt = 0;
                if (bData == 0xfe)
                    text += "\r\n";
                text += string.Format("{0:x2}", bData) + " ";
                // Nineteen bytes complete a frame: the XOR of all of them is zero only when the
                // last byte equals the XOR of the first 18. The position is reset whether or not
                // the check passes.
                if (iRxCnt < 1024)
                    recvData[iRxCnt++] = bData;
                if (iRxCnt >= 19)
                {
                    chkSum = 0x00;
                    for (int j = 0; j < 19; j++)
                    {
                        chkSum = (byte)(chkSum ^ recvData[j]);
                    }
                    if (chkSum == 0x00)
                    {
                        byte cmd = (byte)recvData[2];
                        if (cmd == 0x13)
                        {
                            // Status word is byte 4 shifted high and byte 3 low, e.g. bytes 0x48
                            // and 0x01 give 0x0148.
                            int 상태 = 0;
                            상태 = (int)recvData[4];
                            상태 <<= 8;
                            상태 |= recvData[3];
                            iStatus = 상태;

                            for (int j = 0; j < 6; j++)
                            {
                                cashIn[j] = (byte)recvData[5 + j];
                            }

                            for (int j = 0; j < 5; j++)
                            {
                                cashOut[j] = (byte)recvData[5 + 6 + j];
                            }
                        }
                    }
                    iRxCnt = 0;
                }
            }

            if (bClose) return;
            // BeginInvoke queues the UI update without waiting, so this thread is free before
            // si_DataReceived runs the payout logic.
            this.BeginInvoke(new updateText(si_DataReceived), new object[] { text, textAscii });
        }

        /// <summary>
        /// Appends one timestamped line to 거래로그\yyyyMMdd\yyyyMMdd_구분.log under the startup folder,
        /// creating the day's folder if needed. Calls with an empty message log only the timestamp.
        /// </summary>
        private void 화일기록(string 구분, string 기록내용)
        {
            DateTime dt = DateTime.Now;
            string 현재일자 = dt.ToString("yyyy") + dt.ToString("MM") + dt.ToString("dd");
            string 일자시간 = dt.ToString("yyyy") + "/" + dt.ToString("MM") + "/" + dt.ToString("dd") + " " + dt.ToString("HH:mm:ss");
            string 파일명 = 현재일자 + "_" + 구분 + ".log";
            string currentFolder = Application.StartupPath + @"\거래로그\" + 현재일자;
            DirectoryInfo tempFolder = new DirectoryInfo(currentFolder);
            if (!tempFolder.Exists)
                tempFolder.Create();
            StreamWriter SW = new StreamWriter(currentFolder + @"\" + 파일명, true);
            SW.WriteLine(일자시간 + " - " + 기록내용);
            SW.Close();
        }

        /// <summary>
        /// UI-thread handler for each read burst. It turns the cached counts into won amounts,
        /// refreshes the status flags, then advances the payout state machine. Which branch runs
        /// depends on whether a refund was requested and how the inserted amount compares with the
        /// amount due.
        /// </summary>
        void si_DataReceived(string text, string textAscii)
        {
            화일기록(화일구분, "현금결제 현금기기 명령 수신 <= [" + text + "]");
            // A burst whose only byte was 0x11 is logged but not processed.
            if (!text.Equals("11 "))
            {
                int 투입금액 = 0;
                int 출금금액 = 0;

                // Counts are weighted in hundreds of won, e.g. cashIn {2,1,3,0,0,0} gives
                // (2+5+30)×100 = 3,700.
                투입금액 = cashIn[0] * 1 + cashIn[1] * 5 + cashIn[2] * 10 + cashIn[3] * 50 + cashIn[4] * 100 + cashIn[5] * 500;
                투입금액 *= 100;

                출금금액 = cashOut[0] * 1 + cashOut[1] * 5 + cashOut[2] * 10 + cashOut[3] * 50;
                출금금액 *= 100;

                투입백원권 = cashIn[0];
                투입오백원권 = cashIn[1];
                투입천원권 = cashIn[2];
                투입오천원권 = cashIn[3];
                투입만원권 = cashIn[4];
                투입오만원권 = cashIn[5];
                방출백원권 = cashOut[0];
                방출천원권 = cashOut[2];

                // Once finished, the totals stop following new frames, so later frames cannot
                // change the values already reported to the parent.
                if (출금_STEP != 3) // 출금 완료 상태와 구분
                {
                    결제_현금_팝업_투입금액 = 투입금액;
                    결제_현금_팝업_반환금액 = 출금금액;
                }

                this.Invoke((EventHandler)(delegate {

                    lbl_결재_현금_투입금액.Text = string.Format("{0,9:N0}", 결제_현금_팝업_투입금액);
                }));
                Application.DoEvents();

                // Bit 0x0008 sets PAY_ING, 0x0040 HP1E_ERROR, 0x0080 HP2E_ERROR, 0x0100 BD1E_ERROR
                // and 0x0200 BD2E_ERROR; the example word 0x0148 sets PAY_ING, HP1E_ERROR and
                // BD1E_ERROR.
                if ((iStatus & 0x0008) == 0x0008)
                    PAY_ING = 1;
                else
                    PAY_ING = 0;
                if ((iStatus & 0x0040) == 0x0040)
                    HP1E_ERROR = 1;
                else
                    HP1E_ERROR = 0;
                if ((iStatus & 0x0080) == 0x0080)
                    HP2E_ERROR = 1;
                else
                    HP2E_ERROR = 0;
                if ((iStatus & 0x0100) == 0x0100)
                    BD1E_ERROR = 1;
                else
                    BD1E_ERROR = 0;
                if ((iStatus & 0x0200) == 0x0200)
                    BD2E_ERROR = 1;
                else
                    BD2E_ERROR = 0;

                화일기록(화일구분, "출금STEP [ " + 출금_STEP.ToString("N0") + "]: 결제금액 : " + 결재_현금_팝업_결제금액.ToString("N0") + "   투입금액 : " + 결제_현금_팝업_투입금액.ToString("N0")  + "   반환금액 : " + 결제_현금_팝업_반환금액.ToString("N0") + "\n" +
                                             "   출금동전상태 : " + HP1E_ERROR.ToString() + "   출금지폐상태 : " + BD1E_ERROR.ToString());

                // Result was already reported on an earlier frame; this frame only closes the port
                // and the form.
                if (출금_STEP == 3)
                {
                    현금결제_종료(); return;
                }

                if (결재_현금_팝업_현금반환_요구 == 0)
                {
                    // Exact payment: reports code 1 once PAY_ING is clear, otherwise it waits for
                    // a later frame with the same totals.
                    if (결제_현금_팝업_투입금액 == 결재_현금_팝업_결제금액)
                    {
                        btn_결제_현금_닫기.Enabled = false;
                        화일기록(화일구분, "현금 결제 금액 동일\n" + "결제금액 : " + 결재_현금_팝업_결제금액.ToString("N0") + "  투입금액 : " + 결제_현금_팝업_투입금액.ToString("N0"));
                        if (PAY_ING == 0)
                        {
                            frm_결제_현금_팝업.SetData_현금_결제(1 // 결제정상종료
                                                 , 결재_현금_팝업_결제금액
                                                , 결제_현금_팝업_투입금액
                                                , 결제_현금_팝업_반환금액
                                                , 결제_현금_팝업_부가세
                                                , ""
                                                , 투입백원권
                                                , 투입오백원권
                                                , 투입천원권
                                                , 투입오천원권
                                                , 투입만원권
                                                , 투입오만원권
                                                , 방출백원권
                                                , 방출천원권);
                            현금결제_종료처리();
                            출금_STEP = 3;
                        }
                    }
                    else if (결제_현금_팝업_투입금액 > 결재_현금_팝업_결제금액)
                    {
                        btn_결제_현금_닫기.Enabled = false;
                        // 현금거스름돈 계산
                        int 거스름돈 = 결제_현금_팝업_투입금액 - 결재_현금_팝업_결제금액;
                        int 지폐수량 = 거스름돈 / 1000;
                        int 동전수량 = (거스름돈 - 지폐수량 * 1000) / 100;
                        if (출금_STEP == 0)
                        {
                            현금포트_출금시작_대기();
                            출금_STEP = 1;

                            return;
                        }
                        else if (출금_STEP == 1)
                        {
                            // Payout goes ahead only if each needed kind of money has no error
                            // flag. If both counts are zero, none of the clauses holds and the
                            // error branch runs.
                            if ((동전수량 > 0 && HP1E_ERROR == 0 && 지폐수량 == 0) ||
                                (동전수량 == 0 && 지폐수량 > 0 && BD1E_ERROR == 0) ||
                                (동전수량 > 0 && HP1E_ERROR == 0 && 지폐수량 > 0 && BD1E_ERROR == 0))
                            {
                                화일기록(화일구분, "[정상거래]  - 출금기 [정상] 상태 - " + "[정상거래- 현금 거스름 반환]  <출금명령 처리> =====>\n" +
                                                           "    투입금액 : " + 결제_현금_팝업_투입금액.ToString("N0")  + "   반환금액 : " + 결제_현금_팝업_반환금액.ToString("N0") + 
                                                           "   동전수량     : " + 동전수량.ToString()                      + "   지폐수량     : " + 지폐수량.ToString() +
                                                           "   출금동전상태 : " + HP1E_ERROR.ToString()                    + "   출금지폐상태 : " + BD1E_ERROR.ToString());
                                현금포트_출금(동전수량, 지폐수량);
                                출금_STEP = 2;
                                return;
                            }
                            else
                            {
                                화일기록(화일구분, "[정상거래]  - 출금기 [오류] 상태 -  출금명령 안함 종료 -> 초기화면 이동\n" + 
                                                           "   투입금액 : " + 결제_현금_팝업_투입금액.ToString("N0") + "   반환금액 : " + 결제_현금_팝업_반환금액.ToString("N0") + 
                                                           "   동전수량     : " + 동전수량.ToString()                   + "   지폐수량     : " + 지폐수량.ToString() +
                                                           "   출금동전상태 : " + HP1E_ERROR.ToString()            + "   출금지폐상태 : " + BD1E_ERROR.ToString());
                                // Reports code 14 and ends without dispensing, but only once
                                // PAY_ING is clear.
                                if (PAY_ING == 0)
                                {
                                    frm_결제_현금_팝업.SetData_현금_결제(14 // 결제비정상종료 - 출금오류
                                                         , 결재_현금_팝업_결제금액
                                                        , 결제_현금_팝업_투입금액
                                                        , 결제_현금_팝업_반환금액
                                                        , 결제_현금_팝업_부가세
                                                        , ""
                                                        , 투입백원권
                                                        , 투입오백원권
                                                        , 투입천원권
                                                        , 투입오천원권
                                                        , 투입만원권
                                                        , 투입오만원권
                                                        , 방출백원권
                                                        , 방출천원권);
                                    현금결제_종료처리();
                                    출금_STEP = 3;
                                }
                            }
                        }
                        else if (출금_STEP == 2)
                        {
                            if ((동전수량 > 0 && HP1E_ERROR == 0 && 지폐수량 == 0) ||
                                (동전수량 == 0 && 지폐수량 > 0 && BD1E_ERROR == 0) ||
                                (동전수량 > 0 && HP1E_ERROR == 0 && 지폐수량 > 0 && BD1E_ERROR == 0))
                            {
                                // Done when inserted equals due plus returned, e.g. 5,000 in,
                                // 1,300 due, 3,700 back; until then each frame just waits in step
                                // 2.
                                if (결제_현금_팝업_투입금액 == 결재_현금_팝업_결제금액 + 결제_현금_팝업_반환금액)
                                {
                                    화일기록(화일구분, "[정상거래]  - 출금기 [정상] 상태 - " + "[정상거래- 현금 거스름 반환 완료!]\n" +
                                                               "   투입금액 : " + 결제_현금_팝업_투입금액.ToString("N0")  + "   반환금액 : " + 결제_현금_팝업_반환금액.ToString("N0") + 
                                                               "   동전수량     : " + 동전수량.ToString() + "   지폐수량     : " + 지폐수량.ToString() +
                                                               "   출금동전상태 : " + HP1E_ERROR.ToString() + "   출금지폐상태 : " + BD1E_ERROR.ToString());
                                    if (PAY_ING == 0)
                                    {
                                        frm_결제_현금_팝업.SetData_현금_결제(11 // 결제비정상종료- 정상거래 거스름돈 정상반환
                                                             , 결재_현금_팝업_결제금액
                                                            , 결제_현금_팝업_투입금액
                                                            , 결제_현금_팝업_반환금액
                                                            , 결제_현금_팝업_부가세
                                                            , ""
                                                            , 투입백원권
                                                            , 투입오백원권
                                                            , 투입천원권
                                                            , 투입오천원권
                                                            , 투입만원권
                                                            , 투입오만원권
                                                            , 방출백원권
                                                            , 방출천원권);
                                        현금결제_종료처리();
                                        출금_STEP = 3;
                                    }
                                }
                            }
                            else
                            {
                                화일기록(화일구분, "[정상거래]  - 출금기 [오류] 상태 - " + "[정상거래- 현금 거스름 반환 중 장비오류!]\n" +
                                                           "   투입금액 : " + 결제_현금_팝업_투입금액.ToString("N0")  + "   반환금액 : " + 결제_현금_팝업_반환금액.ToString("N0") + 
                                                           "   동전수량     : " + 동전수량.ToString() + "   지폐수량     : " + 지폐수량.ToString() +
                                                           "   출금동전상태 : " + HP1E_ERROR.ToString() + "   출금지폐상태 : " + BD1E_ERROR.ToString());
                                // A dispenser error during payout reports code 12 and ends the
                                // transaction.
                                if (PAY_ING == 0)
                                {
                                    frm_결제_현금_팝업.SetData_현금_결제(12 // 결제비정상종료- 정상거래 거스름돈 오류발생
                                                         , 결재_현금_팝업_결제금액
                                                        , 결제_현금_팝업_투입금액
                                                        , 결제_현금_팝업_반환금액
                                                        , 결제_현금_팝업_부가세
                                                        , ""
                                                        , 투입백원권
                                                        , 투입오백원권
                                                        , 투입천원권
                                                        , 투입오천원권
                                                        , 투입만원권
                                                        , 투입오만원권
                                                        , 방출백원권
                                                        , 방출천원권);
                                    현금결제_종료처리();
                                    출금_STEP = 3;
                                }
                            }
                        }
                    }
                }
                else if (결재_현금_팝업_현금반환_요구 == 1 && 결제_현금_팝업_투입금액 > 0)   // 사용자 요청 현금 반환 처리
                {
                    // 현금거스름돈 계산
                    int 거스름돈 = 결제_현금_팝업_투입금액;
                    int 지폐수량 = 거스름돈 / 1000;
                    int 동전수량 = (거스름돈 - 지폐수량 * 1000) / 100;
                    if (출금_STEP == 0)
                    {
                        현금포트_출금시작_대기();
                        출금_STEP = 1;

                        return;
                    }
                    else if (출금_STEP == 1)
                    {
                        if ((동전수량 > 0 && HP1E_ERROR == 0 && 지폐수량 == 0) ||
                            (동전수량 == 0 && 지폐수량 > 0 && BD1E_ERROR == 0) ||
                            (동전수량 > 0 && HP1E_ERROR == 0 && 지폐수량 > 0 && BD1E_ERROR == 0))
                        {
                            화일기록(화일구분, "[사용자 현금 반환 요청 ] - 출금기 [정상] 상태 - " + "<출금명령 처리> =====> \n" +
                                                       "   투입금액 : " + 결제_현금_팝업_투입금액.ToString("N0")  + "   반환금액 : " + 결제_현금_팝업_반환금액.ToString("N0") + 
                                                       "   동전수량     : " + 동전수량.ToString()       + "   지폐수량     : " + 지폐수량.ToString() +
                                                       "   출금동전상태 : " + HP1E_ERROR.ToString()     + "   출금지폐상태 : " + BD1E_ERROR.ToString());
                            현금포트_출금(동전수량, 지폐수량);
                            출금_STEP = 2;
                            return;
                        }
                        else
                        {
                            화일기록(화일구분, "[사용자 현금 반환 요청 ] - 출금기 [오류] 상태 - " + "<출금명령 안함> -> 초기화면 복귀\n" + 
                                                       "   투입금액 : " + 결제_현금_팝업_투입금액.ToString("N0")  + "   반환금액 : " + 결제_현금_팝업_반환금액.ToString("N0") + 
                                                       "   동전수량     : " + 동전수량.ToString()                   + "   지폐수량     : " + 지폐수량.ToString() +
                                                       "   출금동전상태 : " + HP1E_ERROR.ToString()                 + "   출금지폐상태 : " + BD1E_ERROR.ToString());
                            if (PAY_ING == 0)
                            {
                                frm_결제_현금_팝업.SetData_현금_결제(24 // 사용자 요청 반환(투입 현금)금액 - 투입금액
                                                , 결재_현금_팝업_결제금액
                                                , 결제_현금_팝업_투입금액
                                                , 결제_현금_팝업_반환금액
                                                , 결제_현금_팝업_부가세
                                                , ""
                                                , 투입백원권
                                                , 투입오백원권
                                                , 투입천원권
                                                , 투입오천원권
                                                , 투입만원권
                                                , 투입오만원권
                                                , 방출백원권
                                                , 방출천원권);
                                현금결제_종료처리();
                                출금_STEP = 3;
                            }
                        }
                    }
                    else if (출금_STEP == 2)
                    {
                        if ((동전수량 > 0 && HP1E_ERROR == 0 && 지폐수량 == 0) ||
                            (동전수량 == 0 && 지폐수량 > 0 && BD1E_ERROR == 0) ||
                            (동전수량 > 0 && HP1E_ERROR == 0 && 지폐수량 > 0 && BD1E_ERROR == 0))
                        {
                            // Refund is complete when the returned total has caught up with the
                            // inserted total.
                            if (결제_현금_팝업_투입금액 == 결제_현금_팝업_반환금액)
                            {
                                화일기록(화일구분, "[사용자 현금 반환 요청 ] - 출금기 [정상] 상태 - " + "<반환 완료>    \n" +
                                                           "   투입금액 : " + 결제_현금_팝업_투입금액.ToString("N0")  + "   반환금액 : " + 결제_현금_팝업_반환금액.ToString("N0") + 
                                                           "   동전수량     : " + 동전수량.ToString()         + "   지폐수량     : " + 지폐수량.ToString() +
                                                           "   출금동전상태 : " + HP1E_ERROR.ToString()       + "   출금지폐상태 : " + BD1E_ERROR.ToString());
                                if (PAY_ING == 0)
                                {
                                    frm_결제_현금_팝업.SetData_현금_결제(21 // 사용자 요청 현금 반환 정상
                                                        , 결재_현금_팝업_결제금액
                                                        , 결제_현금_팝업_투입금액
                                                        , 결제_현금_팝업_반환금액
                                                        , 결제_현금_팝업_부가세
                                                        , ""
                                                        , 투입백원권
                                                        , 투입오백원권
                                                        , 투입천원권
                                                        , 투입오천원권
                                                        , 투입만원권
                                                        , 투입오만원권
                                                        , 방출백원권
                                                        , 방출천원권);
                                    현금결제_종료처리();
                                    출금_STEP = 3;
                                }
                            }
                        }
                        else
                        {
                            화일기록(화일구분, "[사용자 현금 반환 요청 ] - 출금기 [오류] 상태 - " + "<반환 중 오류>  \n" +
                                                            "   투입금액 : " + 결제_현금_팝업_투입금액.ToString("N0") + "   반환금액 : " + 결제_현금_팝업_반환금액.ToString("N0") +
                                                            "   동전수량     : " + 동전수량.ToString()                  + "   지폐수량     : " + 지폐수량.ToString() +
                                                            "   출금동전상태 : " + HP1E_ERROR.ToString()                + "   출금지폐상태 : " + BD1E_ERROR.ToString());
                            if (PAY_ING == 0)
                            {
                                frm_결제_현금_팝업.SetData_현금_결제(22 // 사용자 요청 현금 반환 오류
                                                     , 결재_현금_팝업_결제금액
                                                    , 결제_현금_팝업_투입금액
                                                    , 결제_현금_팝업_반환금액
                                                    , 결제_현금_팝업_부가세
                                                    , ""
                                                    , 투입백원권
                                                    , 투입오백원권
                                                    , 투입천원권
                                                    , 투입오천원권
                                                    , 투입만원권
                                                    , 투입오만원권
                                                    , 방출백원권
                                                    , 방출천원권);
                                현금결제_종료처리();
                                출금_STEP = 3;
                            }
                        }
                    }
                }
                else if (결재_현금_팝업_현금반환_요구 == 1 && 결제_현금_팝업_투입금액 == 0)
                {
                    화일기록(화일구분, "[사용자 현금 반환 요청 ] - 고객 투입금액 0원 - " + "<메인메뉴롤 복귀> \n" +
                                               "   투입금액 : " + 결제_현금_팝업_투입금액.ToString("N0") + "   반환금액 : " + 결제_현금_팝업_반환금액.ToString("N0") + 
                                               "   출금동전상태 : " + HP1E_ERROR.ToString()               + "   출금지폐상태 : " + BD1E_ERROR.ToString());
                    frm_결제_현금_팝업.SetData_현금_결제(25 // 사용자 요청 고객 현금투입 금액 0원 재 요청
                                     , 결재_현금_팝업_결제금액
                                    , 결제_현금_팝업_투입금액
                                    , 결제_현금_팝업_반환금액
                                    , 결제_현금_팝업_부가세
                                    , ""
                                    , 투입백원권
                                    , 투입오백원권
                                    , 투입천원권
                                    , 투입오천원권
                                    , 투입만원권
                                    , 투입오만원권
                                    , 방출백원권
                                    , 방출천원권);
                    현금결제_종료처리();
                    출금_STEP = 3;
                }
            }
        }
        /// <summary>
        /// Plays the cash-payment prompt on a background thread when the form loads.
        /// </summary>
        private void 결제_현금_팝업_Load(object sender, EventArgs e)
        {
            rTh_시작 = new Thread(현금결제_안내멘트);
            rTh_시작.Start();
        }
        private void 결제_현금_팝업_종료안내()
        {
            rTh_종료 = new Thread(현금결제완료_안내멘트);
            rTh_종료.Start();
        }
        /// <summary>
        /// Before shutdown and before any refund, shows the 알림메세지 dialog at this form's position.
        /// An answer of 1 starts a refund if money was inserted, or reports code 25 and ends if
        /// none was.
        /// </summary>
        private void btn_결제_현금_닫기_MouseUp(object sender, MouseEventArgs e)
        {
            this.Opacity = 1.00f;
            Point 부모폼의위치 = this.Location;

            if (G_현금반환_취소여부 == 0)
            {
                if (G_결제종료중 == 0)
                {
                    new 알림메세지(this) { StartPosition = FormStartPosition.Manual, Location = new Point(부모폼의위치.X, 부모폼의위치.Y), Opacity = 1.00f }.ShowDialog();
                    화일기록(화일구분, "");
                    G_알림메세지_결과 = GetData_알림메세지();
                    if (G_알림메세지_결과 == 1)
                    {
                        화일기록(화일구분, "");
                        btn_결제_현금_닫기.Enabled = false;
                        G_현금반환_취소여부 = 1;
                        if (G_결제종료중 == 0)
                        {
                            결재_현금_팝업_현금반환_요구 = 1;
                            if (결제_현금_팝업_투입금액 > 0)    // 투입금액이 있으면 
                            {
                                화일기록(화일구분, "");
                                // Starts the refund at step 1, so the next status frame can send
                                // the payout command straight away.
                                현금포트_출금시작_대기();
                                출금_STEP = 1;
                            }
                            else
                            {
                                화일기록(화일구분, "");
                                frm_결제_현금_팝업.SetData_현금_결제(25 // 사용자 요청 고객 현금투입 금액 0원 재 요청
                                                    , 결재_현금_팝업_결제금액
                                                   , 결제_현금_팝업_투입금액
                                                   , 결제_현금_팝업_반환금액
                                                   , 결제_현금_팝업_부가세
                                                   , ""
                                                   , 투입백원권
                                                   , 투입오백원권
                                                   , 투입천원권
                                                   , 투입오천원권
                                                   , 투입만원권
                                                   , 투입오만원권
                                                   , 방출백원권
                                                   , 방출천원권);
                                현금결제_종료처리();
                                출금_STEP = 3;
                            }
                        }
                    }
                    else
                    {
                        화일기록(화일구분, "");
                    }
                }
            }
        }

        /// <summary>
        /// All close-button handling is done in MouseUp.
        /// </summary>
        private void btn_결제_현금_닫기_Click(object sender, EventArgs e)
        {

        }
    }
}
