/*
 * Drives a serial cash device to dispense one denomination, 100-won or 1,000-won units, chosen by
 * the parent through the interface. The constructor opens the port and sends an initialize
 * command. When the 8-second ready timer fires, a status query goes out and the step moves to 1.
 * Each valid 19-byte reply is parsed on the port's event thread and passed to si_DataReceived on
 * the UI thread, which advances 현금방출_STEP. At step 1 it sends the dispense command if the matching
 * unit reports no error. A completion reply reports the count to the parent, sends the shutdown
 * commands, and reaches step 3, where the port and form are closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.IO;

namespace BRATETO
{
    public partial class 관리자_현금관리_현금방출 : Form
    {
        /// <summary>
        /// Parent callback: supplies the denomination and receives result codes 11 to 14 with the
        /// amount and the counts.
        /// </summary>
        private IMyInterface_관리자_현금관리_현금방출 frm_관리자_현금관리_현금방출;

        /// <summary>
        /// Suffix of the daily log file name passed to 화일기록.
        /// </summary>
        private string 화일구분 = "무인판매_아이스크림";

        /// <summary>
        /// Only 100 and 1000 select a label, a dispense byte and a result branch; any other value
        /// leaves step 1 doing nothing.
        /// </summary>
        private int G_현금관리_현금방출_종류 = 0;
        private int G_현금관리_현금방출_금액 = 0;

        /// <summary>
        /// 16-bit status word from the last valid reply, with byte 3 as the low half and byte 4 as
        /// the high half.
        /// </summary>
        private int iStatus;
        private int readCnt;
        /// <summary>
        /// Number of bytes stored in recvData for the frame being assembled. It is reset by
        /// cmdToByte before each send and after every 19 bytes.
        /// </summary>
        private int iRxCnt = 0;
        private byte[] cashIn = new byte[6];
        private byte[] cashOut = new byte[12];
        /// <summary>
        /// Bytes 5 to 12 of a 0x16 reply; the pairs at indexes 0 and 1 and at 4 and 5 hold the
        /// dispensed counts.
        /// </summary>
        private byte[] cashOut_방출 = new byte[12];
        private byte[] cashInOld = new byte[6];
        private byte[] cashOutSet = new byte[6];
        /// <summary>
        /// Set before closing the port so the receive loop stops reading and does not post to the
        /// UI.
        /// </summary>
        private bool bClose = false;

        private bool bOutMode = false;
        /// <summary>
        /// 0 waits for the ready timer, 1 allows the dispense decision on the next reply, 2 means
        /// dispense was sent, and 3 closes the form on the same or next pass.
        /// </summary>
        private int 현금방출_STEP = 0;
        private Thread rTh_시작;
        private Thread rTh_종료;

        private byte[] recvBuf = new byte[1024];
        private byte[] recvData = new byte[1024];
        /// <summary>
        /// Outgoing frame: [0]=0xFE, [1]=length, [2]=command, payload from [3], then an XOR
        /// checksum.
        /// </summary>
        private byte[] dataBytes = new byte[20];

        /// <summary>
        /// 1 while the ready timer is pending; selects which blinking message is shown.
        /// </summary>
        private int G_준비중 = 0;

        /// <summary>
        /// Each flag is 0 or 1, decoded from iStatus bits 0x08, 0x40, 0x80, 0x100 and 0x200 in that
        /// order.
        /// </summary>
        private int PAY_ING = 0;
        private int HP1E_ERROR = 0;
        private int HP2E_ERROR = 0;
        private int BD1E_ERROR = 0;
        private int BD2E_ERROR = 0;


        private int 투입백원권 = 0;
        private int 투입오백원권 = 0;
        private int 투입천원권 = 0;
        private int 투입오천원권 = 0;
        private int 투입만원권 = 0;
        private int 투입오만원권 = 0;

        /// <summary>
        /// Counts read from the completion reply; both go to the parent whichever denomination was
        /// dispensed.
        /// </summary>
        private int 방출백원권 = 0;
        private int 방출천원권 = 0;

        private int 관리자_현금관리_방출_투입금액 = 0;
        /// <summary>
        /// Count times denomination, shown in the label and reported to the parent.
        /// </summary>
        private int 관리자_현금관리_방출_반환금액 = 0;


        private string G_상태메세지 = "";

        /// <summary>
        /// Set to 1 on the receive thread when a 0x16 reply arrives.
        /// </summary>
        private int G_방출완료;

        public 관리자_현금관리_현금방출(IMyInterface_관리자_현금관리_현금방출 frm_관리자_현금관리_현금방출)
        {
            InitializeComponent();

            this.frm_관리자_현금관리_현금방출 = frm_관리자_현금관리_현금방출;

            this.FormBorderStyle = FormBorderStyle.None;

            G_현금관리_현금방출_종류 = frm_관리자_현금관리_현금방출.GetData_관리자_현금관리_현금방출_종류();
            // Shows 0 until a completion reply supplies the real amount.
            lbl_관리자_현금관리_일부방출_요청금액.Text = 관리자_현금관리_방출_반환금액.ToString("N0");

            화일기록(화일구분, "현금관리 방출 : 방출 현금종류 [" + G_현금관리_현금방출_종류.ToString("N0") + "]");

            if (G_현금관리_현금방출_종류 == 100)
            {
                lbl_관리자_현금관리_방출권.Text = "100 원권";
            }
            else if (G_현금관리_현금방출_종류 == 1000)
            {
                lbl_관리자_현금관리_방출권.Text = "1,000 원권";
            }

            if (현금포트_OPEN() == 1)
            {
                화일기록(화일구분, "");
                G_상태메세지 = "";

                // The initialize command is sent at once, but the status query and step 1 wait for
                // tmr_준비중's 8000 ms tick.
                현금포트_출금시작_대기();

                tmr_준비중.Start();
                tmr_관리자_현금관리_반환중.Start();
                G_준비중 = 1;
            }
            else
            {
                // Closing is deferred to Shown because the form is not yet displayed while its
                // constructor runs.
                Shown += delegate { 현금결제_종료(); };
            }
        }

        /// <summary>
        /// The HP1E/BD1E values logged here come from the last reply already processed. Replies to
        /// the two commands sent here are handled only later on the UI thread.
        /// </summary>
        private void 현금결제_종료처리()
        {
            화일기록(화일구분, "관리자-현금관리-방출 출금기 종료처리  " + G_현금관리_현금방출_종류.ToString("N0") + "원권 =====>\n    출금동전상태 : " + HP1E_ERROR.ToString() + "   출금지폐상태 : " + BD1E_ERROR.ToString());


            // Stops the blinking message.
            tmr_관리자_현금관리_반환중.Enabled = false;

            현금포트_상태_조회();
            화일기록(화일구분, "관리자-현금관리-방출 출금기 종료중 상태조회  " + G_현금관리_현금방출_종류.ToString("N0") + "원권 =====>\n    출금동전상태 : " + HP1E_ERROR.ToString() + "   출금지폐상태 : " + BD1E_ERROR.ToString());

            현금포트_CLEAR();
            화일기록(화일구분, "관리자-현금관리-방출 출금기 종료처리  " + G_현금관리_현금방출_종류.ToString("N0") + "원권 =====>\n    출금동전상태 : " + HP1E_ERROR.ToString() + "   출금지폐상태 : " + BD1E_ERROR.ToString());
        }

        /// <summary>
        /// Setting bClose and unsubscribing first keeps the receive handler from reading or posting
        /// while the port is torn down. Exceptions from closing are swallowed, and the form closes
        /// either way.
        /// </summary>
        private void 현금결제_종료()
        {
            try
            {
                if (sp.IsOpen)
                {
                    bClose = true;
                    sp.DataReceived -= new SerialDataReceivedEventHandler(sp_DataReceived);
                    sp.Close();
                    sp.Dispose();
                }
            }
            catch
            {
            }

            this.Close();
        }


        #region 현금포트_OPEN
        /// <summary>
        /// Takes the port name from configuration via MSSQL_DB and uses 9600 baud, 8 data bits, no
        /// parity and one stop bit. Returns 1 on success or -1 on any exception, logging the port
        /// name.
        /// </summary>
        private int 현금포트_OPEN()
        {
            int retVal = 0;

            MSSQL_DB MSSQL_DB_Object = new MSSQL_DB();

            MSSQL_DB_Object.환경설정정보();

            sp.PortName = MSSQL_DB_Object.DB_현금장비포트;
            sp.BaudRate = 9600;
            sp.DataBits = 8;
            sp.Parity = Parity.None;
            sp.StopBits = StopBits.One;

            try
            {
                // A port that is already open is closed first so Open does not fail.
                if (sp.IsOpen)
                {
                    bClose = true;
                    sp.Close();
                }

                sp.Open();

                bClose = false;

                sp.DiscardInBuffer();  // remove any buffered responses (junk)

                retVal = 1;
            }
            catch (System.Exception)
            {
                화일기록(화일구분, "관리자-현금관리-방출 - 현금포트 열기 오류 [" + sp.PortName + "]");

                retVal = -1;
            }

            return retVal;
        }
        #endregion

        #region 현금포트_CLEAR
        /// <summary>
        /// Builds command 0x10 with the same flags as 현금포트_출금시작_대기 plus bit 0x08 in byte 3.
        /// </summary>
        private void 현금포트_CLEAR()
        {
            화일기록(화일구분, "");

            // Payload bytes 3 to 12 are zeroed so flags from the previous command do not carry
            // over.
            for (int i = 0; i < 10; i++)
            {
                dataBytes[3 + i] = 0x00;
            }

            dataBytes[3] |= 0x08;       //출금
            dataBytes[3] |= 0x10;       //동전입출금초기화
            dataBytes[4] |= 0x10;       //지폐입출금초기화
            dataBytes[4] |= 0x01;       //100원권 출금
            dataBytes[4] |= 0x02;       //500원권 출금
            dataBytes[7] = System.Convert.ToByte("0");     //지폐입출금 대기상태 정지

            cmdToByte(0x10);
        }
        #endregion

        #region 현금포트_상태_조회
        private void 현금포트_상태_조회()
        {
            화일기록(화일구분, "");

            for (int i = 0; i < 10; i++)
            {
                dataBytes[3 + i] = 0x00;
            }
            // Status query with an all-zero payload.
            cmdToByte(0x11);
        }
        #endregion

        #region 현금포트_출금시작_대기
        private void 현금포트_출금시작_대기()
        {
            화일기록(화일구분, "");

            for (int i = 0; i < 10; i++)
            {
                dataBytes[3 + i] = 0x00;
            }

            dataBytes[3] |= 0x10;       //출금초기화
            dataBytes[4] |= 0x10;       //지폐입출금초기화
            dataBytes[4] |= 0x01;       //100원권 출금
            dataBytes[4] |= 0x02;       //500원권 출금
            dataBytes[7] = System.Convert.ToByte("0");     //지폐입출금 대기상태 정지

            cmdToByte(0x10);
        }
        #endregion

        #region 현금포트_출금
        /// <summary>
        /// Puts 0x01 in byte 8 for 100-won or in byte 10 for 1,000-won and sends command 0x12;
        /// other values send an all-zero payload.
        /// </summary>
        private void 현금포트_출금(int 방출_종류)
        {
            화일기록(화일구분, "관리자-현금관리-방출 현금포트_방출 : 방출 종류 : " + 방출_종류.ToString("N0") +"원권 ");

            for (int i = 0; i < 10; i++)
            {
                dataBytes[3 + i] = 0x00;
            }

            if (방출_종류 == 100)
            {
                dataBytes[8] = 0x01;
            }
            else if (방출_종류 == 1000)
            {
                dataBytes[10] = 0x01;
            }

            dataBytes[7] = 0x0;      //지폐입출금 대기상태 정지.

            cmdToByte(0x12);
        }
        #endregion

        #region cmdToByte
        /// <summary>
        /// Command 0x13 uses an 18-byte frame with length 0x11 and checksum at index 17. All other
        /// commands use 14 bytes with length 0x0D and checksum at index 13.
        /// </summary>
        private void cmdToByte(byte bCmd)
        {
            // Reply assembly restarts at index 0 for the response to this command.
            iRxCnt = 0;
            dataBytes[0] = 0xFE;

            if (bCmd == 0x13)
            {
                dataBytes[1] = 0x11;
                dataBytes[2] = bCmd;

                dataBytes[17] = 0x00;
                for (int i = 0; i < 17; i++)
                {
                    dataBytes[17] = (byte)(dataBytes[17] ^ dataBytes[i]);
                }

                SendMessage(dataBytes, 18);
            }
            else
            {
                dataBytes[1] = 0x0D;
                dataBytes[2] = bCmd;

                dataBytes[13] = 0x00;

                // Example: the 0x11 status query with zero payload gives 0xFE ^ 0x0D ^ 0x11 =
                // 0xE2.
                for (int i = 0; i < 13; i++)
                {
                    dataBytes[13] = (byte)(dataBytes[13] ^ dataBytes[i]);
                }
                SendMessage(dataBytes, 14);
            }
        }
        #endregion

        //------------------------------------------------------------
        #region SendMessage()
        private void SendMessage(byte[] data, byte bLen)
        {
            // Copies exactly bLen bytes for the log. The frame is logged even when the port is
            // closed and nothing is written.
            byte[] bReadData = new byte[bLen];

            Array.Copy(data, 0, bReadData, 0, bLen);

            try
            {
                if (sp.IsOpen == true)
                {
                    sp.Write(data, 0, bLen);
                }

                화일기록(화일구분, "관리자-현금관리-방출 현금기기 명령 전송 => [" + ByteArrayToString(bReadData) + "}");
            }
            catch
            {
                화일기록(화일구분, "");
            }
        }
        #endregion

        //------------------------------------------------------------
        #region ByteArrayToString()
        public static string ByteArrayToString(byte[] ba)
        {
            // Example: {0xFE, 0x0D} becomes "FE 0D".
            return BitConverter.ToString(ba).Replace("-", " ");
        }
        #endregion

        #region sp_DataReceived()
        /// <summary>
        /// Runs on the serial port's worker thread, not the UI thread, so UI work is posted with
        /// BeginInvoke.
        /// </summary>
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (!sp.IsOpen)
            {
                return;
            }

            int size = sp.BytesToRead;

            byte chData = 0;
            byte chXor = 0;

            if (size == 0)
            {
                return;
            }

            int i = 0;
            string stemp = "";
            string stemp2 = "";

            // Waits for the rest of the reply to arrive, then re-reads BytesToRead so one pass
            // sees the whole frame.
            Thread.Sleep(400);

            if (!sp.IsOpen)
            {
                return;
            }


            size = sp.BytesToRead;

            for (i = 0; i < size; i++)
            {
                Thread.Sleep(5);

                if (bClose)
                {
                    break;
                }

                chData = (byte)sp.ReadByte();

                // A 0xFE seen before three bytes are collected restarts the frame, realigning on a
                // start byte.
                if (chData == 0xfe && iRxCnt < 3)
                {
                    iRxCnt = 0;
                }

                if (chData == 0xfe)
                {
                    stemp += "\r\n";
                }
                stemp += string.Format("{0:x2}", chData) + " ";



                if (iRxCnt < 1024) recvData[iRxCnt++] = chData;

                // A frame is 19 bytes and is valid when the XOR of all 19, checksum included, is
                // 0. The count resets after 19 bytes whether or not the frame is valid.
                if (iRxCnt >= 19)
                {
                    chXor = 0;

                    for (int j = 0; j < 19; j++)
                    {
                        chXor = (byte)(chXor ^ recvData[j]);
                    }

                    if (chXor == 0)
                    {
                        int k = 0;
                        int m = 0;
                        // Example: [3]=0x48 and [4]=0x01 give 0x0148, which sets PAY_ING,
                        // HP1E_ERROR and BD1E_ERROR.
                        k = recvData[4];
                        k <<= 8;
                        k |= recvData[3];
                        iStatus = k;

                        // Only 0x13 (status with cash in/out bytes) and 0x16 (dispense complete)
                        // replies store data; others update only iStatus.
                        switch (recvData[2])
                        {
                            case 0x13:
                                m = 0;
                                for (; m < 6; m++)
                                {
                                    cashIn[m] = recvData[5 + m];
                                }
                                m = 0;
                                for (; m < 5; m++)
                                {
                                    cashOut[m] = recvData[11 + m];
                                }
                                break;
                            case 0x16:
                                G_방출완료 = 1;

                                int g = 0;
                                g = 0;
                                for (; g < 8; g++)
                                {
                                    cashOut_방출[g] = recvData[5 + g];
                                }
                                break;
                        }
                    }
                    iRxCnt = 0;
                }
            }
            if (bClose) return;
            // Hands the hex dump, with a line break before each 0xFE, to the UI thread; the second
            // argument is always empty.
            this.BeginInvoke(new updateText(si_DataReceived), stemp, stemp2);
        }
        #endregion

        /// <summary>
        /// Appends one timestamped line to StartupPath\거래로그\yyyyMMdd\yyyyMMdd_구분.log and creates
        /// the folder if needed. Exceptions are not caught.
        /// </summary>
        private void 화일기록(String 구분, String 기록내용)
        {
            DateTime 일시 = DateTime.Now;

            String 연월일 = 일시.ToString("yyyy") + 일시.ToString("MM") + 일시.ToString("dd");

            String 현재일시 = 일시.ToString("yyyy") + "/" + 일시.ToString("MM") + "/" + 일시.ToString("dd") + " " + 일시.ToString("HH:mm:ss");

            String 파일명 = 연월일 + "_" + 구분 + ".log";

            String rootPath = Application.StartupPath + "\\거래로그\\" + 연월일;

            DirectoryInfo di = new DirectoryInfo(rootPath);

            if (!di.Exists)
                di.Create();

            StreamWriter sw = new StreamWriter(rootPath + "\\" + 파일명, true);
            sw.WriteLine(현재일시 + " - " + 기록내용);
            sw.Close();
        }

        public delegate void updateText(string text, string textAscii);

        private void si_DataReceived(string text, string textAscii)
        {
            화일기록(화일구분, "관리자-현금관리-방출 현금기기 명령 수신 <= [" + text + "]");

            // A reply consisting only of byte 0x11 is logged and otherwise ignored.
            if ("11 ".Equals(text) == true)
            {
                return;
            }


            byte[] by정보 = new byte[2];
            byte[] by정보2 = new byte[2];
            if (G_방출완료 == 1)
            {
                //'==================
                //'방출완료
                //'==================
                if (G_현금관리_현금방출_종류 == 100)
                {
                    // Counts arrive high byte first and are swapped for BitConverter. On a
                    // little-endian machine, [0]=0x00 and [1]=0x05 give 5 coins, which is 500 won.
                    by정보[0] = cashOut_방출[1];
                    by정보[1] = cashOut_방출[0];

                    방출백원권 = BitConverter.ToInt16(by정보, 0);

                    관리자_현금관리_방출_반환금액 = 방출백원권 * 100;

                    frm_관리자_현금관리_현금방출.SetData_관리자_현금관리_현금방출(11, G_현금관리_현금방출_종류, 관리자_현금관리_방출_반환금액, 방출백원권, 방출천원권);
                }
                else if (G_현금관리_현금방출_종류 == 1000)
                {
                    by정보2[0] = cashOut_방출[5];
                    by정보2[1] = cashOut_방출[4];

                    방출천원권 = BitConverter.ToInt16(by정보2, 0);

                    관리자_현금관리_방출_반환금액 = 방출천원권 * 1000;

                    frm_관리자_현금관리_현금방출.SetData_관리자_현금관리_현금방출(12, G_현금관리_현금방출_종류, 관리자_현금관리_방출_반환금액, 방출백원권, 방출천원권);
                }

                this.Invoke(new EventHandler(delegate
                {
                    lbl_관리자_현금관리_일부방출_요청금액.Text = String.Format("{0,9:N0}", 관리자_현금관리_방출_반환금액);
                }));

                // DoEvents repaints the amount before the 3-second blocking pause on the UI
                // thread.
                Application.DoEvents();
                Thread.Sleep(3000);
                현금결제_종료처리();
                // Setting step 3 here makes the step check below close the port and form in this
                // same call.
                현금방출_STEP = 3;
            }

            // Bits are decoded from iStatus of the most recent valid frame, which may predate this
            // text if that frame failed its checksum.
            if ((iStatus & 0x08) == 0x08)
            {
                PAY_ING = 1;
            }
            else
            {
                PAY_ING = 0;
            }

            if ((iStatus & 0x40) == 0x40)
            {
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

            화일기록(화일구분, "관리자-현금관리-방출 현금관리_방출 [ " + 현금방출_STEP.ToString("N0") + "]:    방출종류 : " + G_현금관리_현금방출_종류.ToString("N0") + "원권    방출금액 : " + 관리자_현금관리_방출_반환금액.ToString("N0") + "\n   출금동전상태 : " + HP1E_ERROR.ToString() + "   출금지폐상태 : " + BD1E_ERROR.ToString());

            //'==================
            //'방출 종료
            //'==================
            if (현금방출_STEP == 3)
            {
                현금결제_종료();
                return;
            }

            //'==================
            //'방출시작
            //'==================
            if (현금방출_STEP == 0)
            {
                // Before the ready timer fires, replies only refresh the flags.
                return;
            }
            else if (현금방출_STEP == 1)
            {
                화일기록(화일구분, "관리자-현금관리-방출 출금기 점검 시작  " + G_현금관리_현금방출_종류.ToString("N0") + "원권 =====>\n ");

                // Only the unit for the chosen denomination is checked. If its error bit is set
                // while PAY_ING is 1, neither branch runs and the step stays 1.
                if (G_현금관리_현금방출_종류 == 100)
                {
                    if (HP1E_ERROR == 0)
                    {
                        화일기록(화일구분, "관리자-현금관리-방출 출금기 정상 상태  방출명령 처리   " + G_현금관리_현금방출_종류.ToString("N0") + "원권 =====>\n    출금동전상태 : " + HP1E_ERROR.ToString() + "   출금지폐상태 : " + BD1E_ERROR.ToString());

                        현금포트_출금(G_현금관리_현금방출_종류);
                        현금방출_STEP = 2;
                    }
                    else if (HP1E_ERROR == 1 && PAY_ING == 0)
                    {
                        //에러 발생 임시 처리
                        frm_관리자_현금관리_현금방출.SetData_관리자_현금관리_현금방출(13, G_현금관리_현금방출_종류, 관리자_현금관리_방출_반환금액, 방출백원권, 방출천원권);
                        현금결제_종료처리();

                        현금방출_STEP = 3;
                    }
                }
                else if (G_현금관리_현금방출_종류 == 1000)
                {
                    if (BD1E_ERROR == 0)
                    {
                        화일기록(화일구분, "관리자-현금관리-방출 출금기 정상 상태 (시작) 방출명령 처리   " + G_현금관리_현금방출_종류.ToString("N0") + "원권 =====>\n    출금동전상태 : " + HP1E_ERROR.ToString() + "   출금지폐상태 : " + BD1E_ERROR.ToString());

                        현금포트_출금(G_현금관리_현금방출_종류);
                        현금방출_STEP = 2;
                    }
                    else if (BD1E_ERROR == 1 && PAY_ING == 0)
                    {
                        //에러 발생 임시 처리
                        frm_관리자_현금관리_현금방출.SetData_관리자_현금관리_현금방출(14, G_현금관리_현금방출_종류, 관리자_현금관리_방출_반환금액, 방출백원권, 방출천원권);
                        현금결제_종료처리();

                        현금방출_STEP = 3;
                    }
                }
            }
        }

        /// <summary>
        /// One-shot: stops itself, queries status and moves to step 1, so the dispense decision is
        /// made when that status reply arrives.
        /// </summary>
        private void tmr_준비중_Tick(object sender, EventArgs e)
        {
            G_준비중 = 0;
            tmr_준비중.Stop();

            현금포트_상태_조회();
            현금방출_STEP = 1;


            tmr_준비중.Stop();
        }

        private void tmr_관리자_현금관리_반환중_Tick(object sender, EventArgs e)
        {
            // Toggles red and white every 500 ms to make the message blink; any other color stops
            // the toggling.
            if (lbl_관리자_현금관리_방출메세지.ForeColor == System.Drawing.Color.Red)
            {
                lbl_관리자_현금관리_방출메세지.ForeColor = Color.White;
            }
            else if (lbl_관리자_현금관리_방출메세지.ForeColor == System.Drawing.Color.White)
            {
                lbl_관리자_현금관리_방출메세지.ForeColor = Color.Red;
            }


            if (G_준비중 == 1)
            {
                G_상태메세지 = "현금방출 준비 중입니다!";
            }
            else if (G_준비중 == 0)
            {
                G_상태메세지 = "현금방출 중 입니다!";
            }

            lbl_관리자_현금관리_방출메세지.Text = G_상태메세지;
        }
    }
}
