/*
 * Collects a cash-receipt phone number on an on-screen keypad, lets the user choose personal or
 * business use, sends a native authorization request and reports the outcome to the calling form
 * through IMyInterface_결제_현금영수증. The constructor pulls the amount from that interface and sets the
 * default type. The keypad handlers build one shared digit string, and 현금영수증번호_표시 reformats the
 * label after every press. Issuing needs at least 10 digits; 결제_현금영수증_승인 then packs fixed-width
 * text fields, calls the native function, logs the reply, derives a 1/0 final result, passes
 * everything to the caller and closes the form.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;   //DllImport사용
using System.IO;


namespace BRATETO
{
    public partial class 결제_현금영수증 : Form
    {
        /// <summary>
        /// Native entry point with ANSI marshalling. Every argument is a byte array passed to
        /// native code by pointer. The first thirteen are request fields encoded by the caller, and
        /// the r-prefixed ones are output buffers that the native side fills. The int return is the
        /// call status that 결제_현금영수증_승인 maps to a message.
        /// </summary>
        [DllImport("C:\\KOVAN\\VPOS_Client.dll", EntryPoint = "Kovan_Auth", CharSet = CharSet.Ansi)]
        public static extern int Kovan_Auth(byte[] tcode, byte[] tid, byte[] halbu,
          byte[] tamt, byte[] ori_date, byte[] ori_authno, byte[] tran_serial, byte[] idno, byte[] amt_flag,
          byte[] tax_amt, byte[] sfee_amt, byte[] free_amt, byte[] filler, byte[] rTranType, byte[] rErrCode,
          byte[] rCardno, byte[] rHalbu, byte[] rTamt, byte[] rTranDate, byte[] rTranTime, byte[] rAuthNo,
          byte[] rMerNo, byte[] rTranSerial, byte[] rIssueCard, byte[] rPurchaseCard, byte[] rSignPath, byte[] rMsg1,
          byte[] rMsg2, byte[] rMsg3, byte[] rMsg4, byte[] rFiller);

        /// <summary>
        /// Payment amount in whole units, read once from the caller in the constructor; a value of
        /// 0 or less skips the native call entirely.
        /// </summary>
        int G_현금영수증결제_결제금액;
        /// <summary>
        /// Digits typed so far, without dashes; the keypad handlers keep it at 11 characters or
        /// fewer.
        /// </summary>
        String G_현금영수증결제_전화번호 = "";
        int G_현금영수증결제_고객선택;
        /// <summary>
        /// Raw int status returned by the native call; it stays at its default 0 when the call is
        /// skipped.
        /// </summary>
        int G_결제_현금영수증_결제결과;
        /// <summary>
        /// Response code text with NUL bytes removed; only "0000" counts as recognized. It stays
        /// empty if no call was made.
        /// </summary>
        String G_결제_현금영수증_오류결과 = "";
        /// <summary>
        /// Final outcome handed to the caller: 1 only when the status is 0 and the response code is
        /// "0000", otherwise 0.
        /// </summary>
        int G_결제_현금영수증_최종결과;
        /// <summary>
        /// Every reply buffer decoded and joined with '|', sent to the caller as one string.
        /// </summary>
        String G_결제_현금영수증_결제결과_메세지 = "";
        /// <summary>
        /// After 버튼선택_처리 runs, true means the personal option is shown checked and the request uses
        /// "00"; false means business and "01".
        /// </summary>
        bool G_현금영수증결제_소비자개인 = false;

        /// <summary>
        /// Caller-side callback object: it supplies the amount and receives the result and the 0/1
        /// customer-choice flag.
        /// </summary>
        IMyInterface_결제_현금영수증 frm_결제_현금영수증;
        public 결제_현금영수증(IMyInterface_결제_현금영수증 frm_결제_현금영수증) //초기화  Initialization
        {
            // Controls must exist before the labels and option buttons below are touched.
            InitializeComponent();
            this.frm_결제_현금영수증 = frm_결제_현금영수증;

            //현금영수증내용 지우기
            G_현금영수증결제_결제금액 = frm_결제_현금영수증.GetData_결제_현금영수증_결제금액();
            // Clears the Designer placeholder number so the label starts empty.
            lbl_현금영수증_전화번호.Text = "";
            // Thousands-separated display, e.g. 15000 becomes "15,000".
            lbl_현금영수증_결제금액.Text = G_현금영수증결제_결제금액.ToString("#,##0");

            // The flag starts false, so this first toggle checks the personal option and sets the
            // flag to true.
            버튼선택_처리();
        }

        private void btn_현금영수증결제_0_Click(object sender, EventArgs e)
        {
            // Keeps the number at 11 digits at most; extra presses are ignored, but the label is
            // still refreshed.
            if (G_현금영수증결제_전화번호.Length < 11)
            {
                G_현금영수증결제_전화번호 += "0";
            }
            현금영수증번호_표시();
        }

        private void btn_현금영수증결제_1_Click(object sender, EventArgs e)
        {
            if (G_현금영수증결제_전화번호.Length < 11)
            {
                G_현금영수증결제_전화번호 += "1";
            }
            현금영수증번호_표시();
        }

        private void btn_현금영수증결제_2_Click(object sender, EventArgs e)
        {
            if (G_현금영수증결제_전화번호.Length < 11)
            {
                G_현금영수증결제_전화번호 += "2";
            }
            현금영수증번호_표시();
        }

        private void btn_현금영수증결제_3_Click(object sender, EventArgs e)
        {
            if (G_현금영수증결제_전화번호.Length < 11)
            {
                G_현금영수증결제_전화번호 += "3";
            }
            현금영수증번호_표시();
        }

        private void btn_현금영수증결제_4_Click(object sender, EventArgs e)
        {
            if (G_현금영수증결제_전화번호.Length < 11)
            {
                G_현금영수증결제_전화번호 += "4";
            }
            현금영수증번호_표시();
        }

        private void btn_현금영수증결제_5_Click(object sender, EventArgs e)
        {
            if (G_현금영수증결제_전화번호.Length < 11)
            {
                G_현금영수증결제_전화번호 += "5";
            }
            현금영수증번호_표시();
        }

        private void btn_현금영수증결제_6_Click(object sender, EventArgs e)
        {
            if (G_현금영수증결제_전화번호.Length < 11)
            {
                G_현금영수증결제_전화번호 += "6";
            }
            현금영수증번호_표시();
        }

        private void btn_현금영수증결제_7_Click(object sender, EventArgs e)
        {
            if (G_현금영수증결제_전화번호.Length < 11)
            {
                G_현금영수증결제_전화번호 += "7";
            }
            현금영수증번호_표시();
        }

        private void btn_현금영수증결제_8_Click(object sender, EventArgs e)
        {
            if (G_현금영수증결제_전화번호.Length < 11)
            {
                G_현금영수증결제_전화번호 += "8";
            }
            현금영수증번호_표시();
        }

        private void btn_현금영수증결제_9_Click(object sender, EventArgs e)
        {
            if (G_현금영수증결제_전화번호.Length < 11)
            {
                G_현금영수증결제_전화번호 += "9";
            }
            현금영수증번호_표시();
        }

        private void btn_현금영수증결제_010_Click(object sender, EventArgs e)
        {
            // Three digits are appended at once, so the guard is length < 8: from 7 digits the
            // result is 10, and 8 or more digits make the press do nothing.
            if (G_현금영수증결제_전화번호.Length < 8)
            {
                G_현금영수증결제_전화번호 += "010";
            }
            현금영수증번호_표시();
        }

        private void btn_현금영수증결제_전체지우기_Click(object sender, EventArgs e)
        {
            // Through these handlers the length never exceeds 11, so any press empties the number
            // and the label becomes blank.
            if (G_현금영수증결제_전화번호.Length < 12)
            {
                G_현금영수증결제_전화번호 = "";
            }
            현금영수증번호_표시();
        }

        private void btn_현금영수증결제_이전지우기_Click(object sender, EventArgs e)
        {
            // The length > 0 test keeps Substring from getting a length of -1 on an empty string.
            if (G_현금영수증결제_전화번호.Length > 0 && G_현금영수증결제_전화번호.Length < 12)
            {
                G_현금영수증결제_전화번호 = G_현금영수증결제_전화번호.Substring(0, G_현금영수증결제_전화번호.Length - 1);
            }
            현금영수증번호_표시();
        }

        private void btn_현금영수증결제_소비자개인_Click(object sender, EventArgs e)
        {
            // Sets the flag to the opposite of the wanted state; the toggle below flips it, so the
            // personal option ends up checked and the flag true.
            G_현금영수증결제_소비자개인 = false;
            버튼선택_처리();
        }

        private void btn_현금영수증결제_사업자지출증빙_Click(object sender, EventArgs e)
        {
            // Same pattern as the personal button: false after the toggle means business, which
            // the request encodes as "01".
            G_현금영수증결제_소비자개인 = true;
            버튼선택_처리();
        }

        private void 버튼선택_처리()
        {
            // Each call flips the selection. The option buttons first set the flag opposite to
            // their own choice, so the pressed option ends up selected. The constructor calls it
            // once, which makes the personal option the default.
            if (G_현금영수증결제_소비자개인 == false)
            {
                btn_현금영수증결제_소비자개인.BackgroundImage = global::BRATETO.Properties.Resources.현금영수증체크1;
                btn_현금영수증결제_사업자지출증빙.BackgroundImage = global::BRATETO.Properties.Resources.현금영수증체크0;
                G_현금영수증결제_소비자개인 = true;
            }
            else
            {
                btn_현금영수증결제_소비자개인.BackgroundImage = global::BRATETO.Properties.Resources.현금영수증체크0;
                btn_현금영수증결제_사업자지출증빙.BackgroundImage = global::BRATETO.Properties.Resources.현금영수증체크1;
                G_현금영수증결제_소비자개인 = false;
            }
        }

        private void btn_현금영수증결제_발행_Click(object sender, EventArgs e)
        {
            // Needs at least 10 digits; with 9 or fewer the press does nothing and the form stays
            // open.
            if (G_현금영수증결제_전화번호.Length > 9)
            {
                // Tells the caller a receipt was requested before the authorization runs;
                // 결제_현금영수증_승인 sends the full result and sets the same flag again.
                frm_결제_현금영수증.SetData_결제_현금영수증_고객선택(1);
                결제_현금영수증_승인();
                Close();
            }
        }

        private void btn_현금영수증결제_닫기_Click(object sender, EventArgs e)
        {
            // 0 reports that no receipt is wanted; the form closes with no native call and no log
            // entry.
            frm_결제_현금영수증.SetData_결제_현금영수증_고객선택(0);
            Close();
        }

        private void 현금영수증번호_표시()
        {
            // Inserts dashes as digits arrive: a 10-digit number becomes 3-3-4, e.g. "0101234567"
            // gives "010-123-4567", while 11 digits give 3-4-4, e.g. "01012345678" gives
            // "010-1234-5678". Any length without a case leaves the label unchanged.
            switch (G_현금영수증결제_전화번호.Length)
            {
                case 0:
                    lbl_현금영수증_전화번호.Text = "";
                    break;
                case 1:
                    lbl_현금영수증_전화번호.Text = G_현금영수증결제_전화번호;
                    break;
                case 2:
                    lbl_현금영수증_전화번호.Text = G_현금영수증결제_전화번호;
                    break;
                case 3:
                    // Shows the first dash as soon as the three-digit prefix is complete.
                    lbl_현금영수증_전화번호.Text = G_현금영수증결제_전화번호 + "-";
                    break;
                case 4:
                    lbl_현금영수증_전화번호.Text = G_현금영수증결제_전화번호.Substring(0, 3) + "-" + G_현금영수증결제_전화번호.Substring(3, 1);
                    break;
                case 5:
                    lbl_현금영수증_전화번호.Text = G_현금영수증결제_전화번호.Substring(0, 3) + "-" + G_현금영수증결제_전화번호.Substring(3, 2);
                    break;
                case 6:
                    lbl_현금영수증_전화번호.Text = G_현금영수증결제_전화번호.Substring(0, 3) + "-" + G_현금영수증결제_전화번호.Substring(3, 3);
                    break;
                case 7:
                    lbl_현금영수증_전화번호.Text = G_현금영수증결제_전화번호.Substring(0, 3) + "-" + G_현금영수증결제_전화번호.Substring(3, 3) + "-" + G_현금영수증결제_전화번호.Substring(6, 1);
                    break;
                case 8:
                    lbl_현금영수증_전화번호.Text = G_현금영수증결제_전화번호.Substring(0, 3) + "-" + G_현금영수증결제_전화번호.Substring(3, 3) + "-" + G_현금영수증결제_전화번호.Substring(6, 2);
                    break;
                case 9:
                    lbl_현금영수증_전화번호.Text = G_현금영수증결제_전화번호.Substring(0, 3) + "-" + G_현금영수증결제_전화번호.Substring(3, 3) + "-" + G_현금영수증결제_전화번호.Substring(6, 3);
                    break;
                case 10:
                    lbl_현금영수증_전화번호.Text = G_현금영수증결제_전화번호.Substring(0, 3) + "-" + G_현금영수증결제_전화번호.Substring(3, 3) + "-" + G_현금영수증결제_전화번호.Substring(6, 4);
                    break;
                case 11:
                    // The middle group widens from three to four digits only at the eleventh
                    // digit, so the display regroups at that point.
                    lbl_현금영수증_전화번호.Text = G_현금영수증결제_전화번호.Substring(0, 3) + "-" + G_현금영수증결제_전화번호.Substring(3, 4) + "-" + G_현금영수증결제_전화번호.Substring(7, 4);
                    break;
            }
        }

        private void 결제_현금영수증_승인()
        {
            // Every buffer starts at 1024 bytes. The request buffers are replaced below by exactly
            // sized encodings, while the reply buffers keep this size for the native side to write
            // into.
            byte[] tcode = new byte[1024];
            byte[] tid = new byte[1024];
            byte[] halbu = new byte[1024];
            byte[] tamt = new byte[1024];
            byte[] ori_date = new byte[1024];
            byte[] ori_authno = new byte[1024];
            byte[] tran_serial = new byte[1024];
            byte[] idno = new byte[1024];
            byte[] amt_flag = new byte[1024];
            byte[] tax_amt = new byte[1024];
            byte[] sfee_amt = new byte[1024];
            byte[] free_amt = new byte[1024];

            byte[] filler = new byte[1024];
            byte[] rTranType = new byte[1024];
            byte[] rErrCode = new byte[1024];
            byte[] rCardno = new byte[1024];
            byte[] rHalbu = new byte[1024];
            byte[] rTamt = new byte[1024];
            byte[] rTranDate = new byte[1024];
            byte[] rTranTime = new byte[1024];
            byte[] rAuthNo = new byte[1024];

            byte[] rMerNo = new byte[1024];
            byte[] rTranSerial = new byte[1024];

            byte[] rIssueCard = new byte[1024];       //발급사명
            byte[] rPurchaseCard = new byte[1024];    //매입사명
            byte[] rSignPath = new byte[1024];        //사인경로
            byte[] rMsg1 = new byte[1024];
            byte[] rMsg2 = new byte[1024];
            byte[] rMsg3 = new byte[1024];
            byte[] rMsg4 = new byte[1024];            //발급여부
            byte[] rFiller = new byte[1024];

            // Zeroes the transaction-type reply buffer before the call. A new byte array is
            // already zero-filled, so this has no effect here.
            Array.Clear(rTranType, 0, rTranType.Length);
            // Current time as HHmmss, used below as the start of the serial number.
            string strt = DateTime.Now.ToString("HHmmss");
            string 단말기번호 = "";

            MSSQL_DB DB = new MSSQL_DB();

            // With a zero or negative amount nothing is sent or logged here. The status then stays
            // 0 and the response code empty, so the final result is 0.
            if (G_현금영수증결제_결제금액 > 0)
            {
                // The settings load runs first, and only afterwards is the terminal id read from
                // DB_VAN단말기번호.
                DB.환경설정정보();
                단말기번호 = DB.DB_VAN단말기번호;

                tcode = Encoding.Default.GetBytes("41");
                tid = Encoding.Default.GetBytes(단말기번호);

                // The flag is true when the personal option is checked; see 버튼선택_처리.
                if (G_현금영수증결제_소비자개인 == true)
                {
                    halbu = Encoding.Default.GetBytes("00");    //소득공제용(개인)
                }
                else
                {
                    halbu = Encoding.Default.GetBytes("01");    //지출증빙용(사업자)
                }

                // Pads the amount to nine digits, e.g. 15000 becomes "000015000".
                string ss = String.Format("{0:D9}", G_현금영수증결제_결제금액);
                tamt = Encoding.Default.GetBytes(ss); //int형식을 string으로 변환시킬대 D9 0을 채운다.

                ori_date = Encoding.Default.GetBytes("      ");  //원거래일자    취소시 사용
                ori_authno = Encoding.Default.GetBytes("            ");  //원승인번호    취소시 사용

                // Six time digits plus six spaces make a 12-character serial, e.g. 14:05:09 gives
                // "140509      ".
                tran_serial = Encoding.Default.GetBytes(strt + "      ");   //거래일련번호 + 빈칸6

                string tmp = G_현금영수증결제_전화번호;
                // An 11-digit number gets 22 trailing spaces and a 10-digit one gets 23, so the
                // field is always 33 characters long.
                tmp = tmp.PadRight(33, ' ');    //값이 없을시 스페이스를 더해준다.    //33byte고정
                idno = Encoding.Default.GetBytes(tmp);

                amt_flag = Encoding.Default.GetBytes("   ");   //금액기호    spae or '-'

                // Division by 1.1 is done in double and rounded up to get the net part; the
                // remainder is the tax. For 15000: 15000 / 1.1 = 13636.36, ceiling 13637, tax
                // 15000 - 13637 = 1363, sent as "000001363".
                int tmpa = Convert.ToInt32(Math.Ceiling(G_현금영수증결제_결제금액 / 1.1));
                int tt = G_현금영수증결제_결제금액 - tmpa;
                string sss = tt.ToString("D9");
                tax_amt = Encoding.Default.GetBytes(sss);

                // Service-fee and tax-free amounts are always sent as nine zeros.
                sfee_amt = Encoding.Default.GetBytes("000000000"); //byte[]타입으로 변환
                free_amt = Encoding.Default.GetBytes("000000000"); //byte[]타입으로 변환
                filler = Encoding.Default.GetBytes("                                                                                                    ");

                // Blocking native call on the UI thread; the reply buffers are read only after it
                // returns.
                G_결제_현금영수증_결제결과 = Kovan_Auth(tcode, tid, halbu, tamt, ori_date, ori_authno, tran_serial, idno, amt_flag,
                    tax_amt, sfee_amt, free_amt, filler, rTranType, rErrCode,
                    rCardno, rHalbu, rTamt, rTranDate, rTranTime, rAuthNo,
                    rMerNo, rTranSerial, rIssueCard, rPurchaseCard, rSignPath, rMsg1,
                    rMsg2, rMsg3, rMsg4, rFiller);

                // The 1024-byte buffer decodes to text followed by NUL characters; removing them
                // leaves only the code, such as "0000", so the exact comparison below can succeed.
                G_결제_현금영수증_오류결과 = Encoding.Default.GetString(rErrCode).Replace("\0", string.Empty); // C#0x00이 붙은 스트링값의 trim 처리

                string T_결제_현금영수증_결과 = "";

                // Translates the status for the log only; a code without a case leaves the text
                // empty, and the raw number is still logged.
                switch (G_결제_현금영수증_결제결과)
                {
                    case 0:
                        T_결제_현금영수증_결과 = "정상처리";
                        break;

                    case -2:
                        T_결제_현금영수증_결과 = "프로그램 통신 접속 실패";
                        break;

                    case -3:
                        T_결제_현금영수증_결과 = "프로그램 통신 전송 실패";
                        break;

                    case -4:
                        T_결제_현금영수증_결과 = "프로그램 수신 준비 실패";
                        break;

                    case -5:
                        T_결제_현금영수증_결과 = "프로그램 통신 수신 실패";
                        break;

                    case -6:
                        T_결제_현금영수증_결과 = "거래구분오류";
                        break;

                    case -7:
                        T_결제_현금영수증_결과 = "할부개월오류";
                        break;

                    case -8:
                        T_결제_현금영수증_결과 = "취소 시 원거래일 오류";
                        break;

                    case -9:
                        T_결제_현금영수증_결과 = " 취소 시 원승인번호 오류";
                        break;

                    case -10:
                        T_결제_현금영수증_결과 = "거래일련번호 오류";
                        break;
                }

                // Eighteen reply fields are joined in buffer order with '|' between them; an empty
                // field still keeps its separator, so positions stay fixed for whoever splits the
                // string.
                G_결제_현금영수증_결제결과_메세지 = String.Format("{0}", Encoding.Default.GetString(rTranType).Replace("\0", string.Empty)) + "|" +
                                             String.Format("{0}", Encoding.Default.GetString(rErrCode).Replace("\0", string.Empty)) + "|" +
                                             String.Format("{0}", Encoding.Default.GetString(rCardno).Replace("\0", string.Empty)) + "|" +
                                             String.Format("{0}", Encoding.Default.GetString(rHalbu).Replace("\0", string.Empty)) + "|" +
                                             String.Format("{0}", Encoding.Default.GetString(rTamt).Replace("\0", string.Empty)) + "|" +
                                             String.Format("{0}", Encoding.Default.GetString(rTranDate).Replace("\0", string.Empty)) + "|" +
                                             String.Format("{0}", Encoding.Default.GetString(rTranTime).Replace("\0", string.Empty)) + "|" +
                                             String.Format("{0}", Encoding.Default.GetString(rAuthNo).Replace("\0", string.Empty)) + "|" +
                                             String.Format("{0}", Encoding.Default.GetString(rMerNo).Replace("\0", string.Empty)) + "|" +
                                             String.Format("{0}", Encoding.Default.GetString(rTranSerial).Replace("\0", string.Empty)) + "|" +
                                             String.Format("{0}", Encoding.Default.GetString(rIssueCard).Replace("\0", string.Empty)) + "|" +
                                             String.Format("{0}", Encoding.Default.GetString(rPurchaseCard).Replace("\0", string.Empty)) + "|" +
                                             String.Format("{0}", Encoding.Default.GetString(rSignPath).Replace("\0", string.Empty)) + "|" +
                                             String.Format("{0}", Encoding.Default.GetString(rMsg1).Replace("\0", string.Empty)) + "|" +
                                             String.Format("{0}", Encoding.Default.GetString(rMsg2).Replace("\0", string.Empty)) + "|" +
                                             String.Format("{0}", Encoding.Default.GetString(rMsg3).Replace("\0", string.Empty)) + "|" +
                                             String.Format("{0}", Encoding.Default.GetString(rMsg4).Replace("\0", string.Empty)) + "|" +
                                             String.Format("{0}", Encoding.Default.GetString(rFiller).Replace("\0", string.Empty));

                // Writes a labelled, one-field-per-line copy of the same reply buffers to the
                // receipt log, headed by the status and its text.
                화일기록("현금영수증", "**** 현금영수증 회신****\n\n" +
                 String.Format("호출결과    :{0} ", G_결제_현금영수증_결제결과) + T_결제_현금영수증_결과 + "\n" +
                 "***************************" + "\n" +
                 String.Format("전문구분    :{0}", Encoding.Default.GetString(rTranType).Replace("\0", string.Empty)) + "\n" +
                 String.Format("응답코드    :{0}", Encoding.Default.GetString(rErrCode).Replace("\0", string.Empty)) + "\n" +
                 String.Format("전화번호    :{0}", Encoding.Default.GetString(rCardno).Replace("\0", string.Empty)) + "\n" +
                 String.Format("개인/사업자 :{0}", Encoding.Default.GetString(rHalbu).Replace("\0", string.Empty)) + "\n" +
                 String.Format("승인금액    :{0}", Encoding.Default.GetString(rTamt).Replace("\0", string.Empty)) + "\n" +
                 String.Format("승인일자    :{0}", Encoding.Default.GetString(rTranDate).Replace("\0", string.Empty)) + "\n" +
                 String.Format("승인시간    :{0}", Encoding.Default.GetString(rTranTime).Replace("\0", string.Empty)) + "\n" +
                 String.Format("승인번호    :{0}", Encoding.Default.GetString(rAuthNo).Replace("\0", string.Empty)) + "\n" +
                 String.Format("가맹점번호   :{0}", Encoding.Default.GetString(rMerNo).Replace("\0", string.Empty)) + "\n" +
                 String.Format("거래일련번호 :{0}", Encoding.Default.GetString(rTranSerial).Replace("\0", string.Empty)) + "\n" +
                 String.Format("발급사명    :{0}", Encoding.Default.GetString(rIssueCard).Replace("\0", string.Empty)) + "\n" +
                 String.Format("매입사명    :{0}", Encoding.Default.GetString(rPurchaseCard).Replace("\0", string.Empty)) + "\n" +
                 String.Format("사인경로    :{0}", Encoding.Default.GetString(rSignPath).Replace("\0", string.Empty)) + "\n" +
                 String.Format("메시지1    :{0}", Encoding.Default.GetString(rMsg1).Replace("\0", string.Empty)) + "\n" +
                 String.Format("메시지2    :{0}", Encoding.Default.GetString(rMsg2).Replace("\0", string.Empty)) + "\n" +
                 String.Format("메시지3    :{0}", Encoding.Default.GetString(rMsg3).Replace("\0", string.Empty)) + "\n" +
                 String.Format("메시지4    :{0}", Encoding.Default.GetString(rMsg4).Replace("\0", string.Empty)) + "\n" +
                 String.Format("여유필드    :{0}", Encoding.Default.GetString(rFiller).Replace("\0", string.Empty)) + "\n" +
                 "***************************" + "\n");
            }

            // Ordinal string comparison, so a response code with extra spaces or any other value
            // counts as not recognized.
            bool 결제_현금영수증_인식여부 = "0000".Equals(G_결제_현금영수증_오류결과);

            if (G_결제_현금영수증_결제결과 == 0 && 결제_현금영수증_인식여부)
            {
                G_결제_현금영수증_최종결과 = 1;
            }
            else
            {
                G_결제_현금영수증_최종결과 = 0;
            }

            // The second log entry is written even when no native call was made, so every issue
            // attempt leaves a record of the amount label, the final result and the raw values.
            화일기록("현금영수증", string.Format("결제_현금영수증_결제금액 : {0} " +
                                           "\n결제_현금영수증_최종결과 : {1} " +
                                           "\n 결제_현금영수증_결제결과 : {2} " +
                                           "\n 결제_현금영수증_오류결과 : {3} " +
                                           "\n 결제_현금영수증_메세지 : {4} " +
                                           "\n ", lbl_현금영수증_결제금액.Text,
                                               G_결제_현금영수증_최종결과,
                                               G_결제_현금영수증_결제결과,
                                               G_결제_현금영수증_오류결과,
                                               G_결제_현금영수증_결제결과_메세지));

            // Sends the amount, final result, raw status, response code and joined message to the
            // caller in that order before closing.
            frm_결제_현금영수증.SetData_결제_현금영수증(G_현금영수증결제_결제금액,
                                         G_결제_현금영수증_최종결과,
                                         G_결제_현금영수증_결제결과,
                                         G_결제_현금영수증_오류결과,
                                         G_결제_현금영수증_결제결과_메세지);
            frm_결제_현금영수증.SetData_결제_현금영수증_고객선택(1);
            Close();
        }

        /// <summary>
        /// Appends one timestamped line to StartupPath\거래로그\yyyyMMdd\yyyyMMdd_구분.log. The day's
        /// folder is created on first use, and a new file starts each day.
        /// </summary>
        private void 화일기록(string 구분, string 기록내용)
        {
            DateTime T_Now = DateTime.Now;
            string tYear = T_Now.ToString("yyyy");
            string tMonth = T_Now.ToString("MM");
            string tDay = T_Now.ToString("dd");
            string H_Folder = tYear + tMonth + tDay;
            // Timestamp prefix in the form yyyy/MM/dd HH:mm:ss.
            string tDate = tYear + "/" + tMonth + "/" + tDay + " " + T_Now.ToString("HH:mm:ss");

            string H_File = H_Folder + "_" + 구분 + ".log";

            string fPath = System.Windows.Forms.Application.StartupPath + "\\거래로그\\" + H_Folder;
            DirectoryInfo Backup_Folder = new DirectoryInfo(fPath);
            //존재하지 않을 경우 폴더(디렉토리)를 생성.
            if (!Backup_Folder.Exists)
            { Backup_Folder.Create(); }
            //내용작성.
            StreamWriter FileWriter = new StreamWriter(fPath + "\\" + H_File, true);
            // The text can contain its own line breaks, so one call may add several physical lines
            // to the file, with the timestamp only on the first.
            FileWriter.WriteLine(tDate + " - " + 기록내용);
            FileWriter.Close();
        }

        private void btn_현금영수증_진행여_발행하기_Click(object sender, EventArgs e)
        {
            // In the Designer this panel is added to the main panel first, so it sits in front of
            // the option buttons and keypad; hiding it exposes them for entry.
            pnl_현금영수증_진행여부.Visible = false;
        }

        private void btn_현금영수증_진행여_발행취소_Click(object sender, EventArgs e)
        {
            // Cancel on the confirmation panel reports 0 and closes, just like the close button.
            frm_결제_현금영수증.SetData_결제_현금영수증_고객선택(0);
            Close();
        }
    }
}
