/*
 * Runs a keypad dialog that collects a phone number and a choice between two receipt types, then
 * issues or cancels a cash receipt through the imported Kovan_Auth native function. The
 * constructor reads the amount and the approve/cancel switch from the caller through the interface
 * in frm_관리자_결제_현금영수증. Every outcome goes back through that same interface before the form closes.
 * Keypad handlers only grow or shrink the digit string and redraw it. 결제_현금영수증_승인 builds
 * fixed-width text fields, makes the call, decodes the replies and appends them to a daily log via
 * 화일기록, while an overlay panel covers the keypad until it is hidden.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
namespace BRATETO
{
    public partial class 관리자_결제_현금영수증 : Form
    {
        /// <summary>
        /// Amount read once from the caller in the constructor; it drives the label, the nine-digit
        /// amount field and the tax split, and a value of 0 or less skips the native call entirely.
        /// </summary>
        private int G_관리자_현금영수증결제_결제금액 = 0;
        private int G_관리자_현금영수증결제_고객선택 = 0;
        /// <summary>
        /// Raw return value of Kovan_Auth; it stays 0 when the call is skipped, which is why the
        /// final result also checks the reply code text.
        /// </summary>
        private int G_관리자_결제_현금영수증_결제결과 = 0;
        /// <summary>
        /// Set to 1 only when the call returned 0 and the reply code reads exactly "0000",
        /// otherwise 0; handed to the caller as the success flag.
        /// </summary>
        private int G_관리자_결제_현금영수증_최종결과 = 0;
        /// <summary>
        /// 0 means approval; any other value is handled as a cancellation, which switches the
        /// transaction code and the type code and pulls the original date and approval number from
        /// the caller.
        /// </summary>
        private int G_관리자_현금영수증결제_승인취소_구분 = 0;
        /// <summary>
        /// Digits typed on the keypad, without separators; the handlers keep it at 11 characters or
        /// fewer, and issuing needs at least 10.
        /// </summary>
        private string G_관리자_현금영수증결제_전화번호 = "";
        /// <summary>
        /// Reply code text with NUL padding stripped; it stays empty when no call is made, so the
        /// "0000" check fails.
        /// </summary>
        private string G_관리자_결제_현금영수증_오류결과 = "";
        /// <summary>
        /// All 18 reply fields joined with "|" in parameter order, handed back to the caller as one
        /// string.
        /// </summary>
        private string G_관리자_결제_현금영수증_결제결과_메세지 = "";
        /// <summary>
        /// After 버튼선택_처리 runs, true means the consumer choice is checked and false means the
        /// business choice is checked; the payment routine reads it in that sense.
        /// </summary>
        private Boolean G_관리자_현금영수증결제_소비자개인;
        /// <summary>
        /// Caller-side channel used both for input (amount, approve/cancel switch, original date
        /// and approval number) and for output (result fields and the customer-choice value).
        /// </summary>
        private IMyInterface_관리자_결제_현금영수증 frm_관리자_결제_현금영수증;

        /// <summary>
        /// Thirteen request buffers followed by eighteen reply buffers; byte arrays are pinned and
        /// passed as pointers, so whatever the native side writes into the reply buffers is visible
        /// in those arrays afterwards.
        /// </summary>
        [DllImport("C:\\KOVAN\\VPOS_Client.dll", EntryPoint = "Kovan_Auth", CharSet = CharSet.Ansi)]
        public static extern int Kovan_Auth(byte[] tcode, byte[] tid, byte[] halbu, byte[] tamt, byte[] ori_date, byte[] ori_authno, byte[] tran_serial, byte[] idno, byte[] amt_flag, byte[] tax_amt, byte[] sfee_amt, byte[] free_amt, byte[] filler, byte[] rTranType, byte[] rErrCode, byte[] rCardno, byte[] rHalbu, byte[] rTamt, byte[] rTranDate, byte[] rTranTime, byte[] rAuthNo, byte[] rMerNo, byte[] rTranSerial, byte[] rIssueCard, byte[] rPurchaseCard, byte[] rSignPath, byte[] rMsg1, byte[] rMsg2, byte[] rMsg3, byte[] rMsg4, byte[] rFiller);

        /// <summary>
        /// Reads the amount and the approve/cancel switch first, clears the sample text from the
        /// phone label, and shows the amount with thousands separators (1234567 becomes
        /// "1,234,567"). It then calls 버튼선택_처리 once, so the consumer choice starts checked and the
        /// flag becomes true.
        /// </summary>
        public 관리자_결제_현금영수증(IMyInterface_관리자_결제_현금영수증 frm_관리자_결제_현금영수증)
        {
            InitializeComponent();
            this.frm_관리자_결제_현금영수증 = frm_관리자_결제_현금영수증;
            G_관리자_현금영수증결제_결제금액 = frm_관리자_결제_현금영수증.GetData_관리자_결제_현금영수증_결제금액();
            G_관리자_현금영수증결제_승인취소_구분 = frm_관리자_결제_현금영수증.GetData_관리자_결제_현금영수증_승인취소_구분();
            lbl_현금영수증_전화번호.Text = "";
            lbl_현금영수증_결제금액.Text = G_관리자_현금영수증결제_결제금액.ToString("#,##0");
            버튼선택_처리();
        }
        /// <summary>
        /// Digit keys append one character while fewer than 11 are held, so a 12th press is ignored
        /// but still redraws the label; keys 1 to 9 below follow the same pattern.
        /// </summary>
        private void btn_현금영수증결제_0_Click(object sender, EventArgs e)
        {
            if (G_관리자_현금영수증결제_전화번호.Length < 11)
            {
                G_관리자_현금영수증결제_전화번호 += "0";
            }
            현금영수증번호_표시();
        }
        private void btn_현금영수증결제_1_Click(object sender, EventArgs e)
        {
            if (G_관리자_현금영수증결제_전화번호.Length < 11)
            {
                G_관리자_현금영수증결제_전화번호 += "1";
            }
            현금영수증번호_표시();
        }
        private void btn_현금영수증결제_2_Click(object sender, EventArgs e)
        {
            if (G_관리자_현금영수증결제_전화번호.Length < 11)
            {
                G_관리자_현금영수증결제_전화번호 += "2";
            }
            현금영수증번호_표시();
        }
        private void btn_현금영수증결제_3_Click(object sender, EventArgs e)
        {
            if (G_관리자_현금영수증결제_전화번호.Length < 11)
            {
                G_관리자_현금영수증결제_전화번호 += "3";
            }
            현금영수증번호_표시();
        }
        private void btn_현금영수증결제_4_Click(object sender, EventArgs e)
        {
            if (G_관리자_현금영수증결제_전화번호.Length < 11)
            {
                G_관리자_현금영수증결제_전화번호 += "4";
            }
            현금영수증번호_표시();
        }

        private void btn_현금영수증결제_5_Click(object sender, EventArgs e)
        {
            if (G_관리자_현금영수증결제_전화번호.Length < 11)
            {
                G_관리자_현금영수증결제_전화번호 += "5";
            }
            현금영수증번호_표시();
        }
        private void btn_현금영수증결제_6_Click(object sender, EventArgs e)
        {
            if (G_관리자_현금영수증결제_전화번호.Length < 11)
            {
                G_관리자_현금영수증결제_전화번호 += "6";
            }
            현금영수증번호_표시();
        }
        private void btn_현금영수증결제_7_Click(object sender, EventArgs e)
        {
            if (G_관리자_현금영수증결제_전화번호.Length < 11)
            {
                G_관리자_현금영수증결제_전화번호 += "7";
            }
            현금영수증번호_표시();
        }
        private void btn_현금영수증결제_8_Click(object sender, EventArgs e)
        {
            if (G_관리자_현금영수증결제_전화번호.Length < 11)
            {
                G_관리자_현금영수증결제_전화번호 += "8";
            }
            현금영수증번호_표시();
        }
        private void btn_현금영수증결제_9_Click(object sender, EventArgs e)
        {
            if (G_관리자_현금영수증결제_전화번호.Length < 11)
            {
                G_관리자_현금영수증결제_전화번호 += "9";
            }
            현금영수증번호_표시();
        }
        /// <summary>
        /// Appends three characters at once, so it is allowed only below 8: from 7 digits it
        /// reaches 10, and from 8 or more it does nothing, which keeps the 11-digit ceiling.
        /// </summary>
        private void btn_현금영수증결제_010_Click(object sender, EventArgs e)
        {
            if (G_관리자_현금영수증결제_전화번호.Length < 8)
            {
                G_관리자_현금영수증결제_전화번호 += "010";
            }
            현금영수증번호_표시();
        }
        /// <summary>
        /// No key pushes the length past 11, so the length test always passes and the whole number
        /// is cleared.
        /// </summary>
        private void btn_현금영수증결제_전체지우기_Click(object sender, EventArgs e)
        {
            if (G_관리자_현금영수증결제_전화번호.Length < 12)
            {
                G_관리자_현금영수증결제_전화번호 = "";
            }
            현금영수증번호_표시();
        }
        /// <summary>
        /// Removes the last digit; the test for a length above 0 keeps Substring from being called
        /// with a negative length on an empty string.
        /// </summary>
        private void btn_현금영수증결제_이전지우기_Click(object sender, EventArgs e)
        {
            if (G_관리자_현금영수증결제_전화번호.Length > 0 && G_관리자_현금영수증결제_전화번호.Length < 12)
            {
                G_관리자_현금영수증결제_전화번호 = G_관리자_현금영수증결제_전화번호.Substring(0, G_관리자_현금영수증결제_전화번호.Length - 1);
            }
            현금영수증번호_표시();
        }

        /// <summary>
        /// Sets the flag to the opposite of the wanted state because 버튼선택_처리 flips it; here false
        /// becomes true, with the consumer choice checked.
        /// </summary>
        private void btn_현금영수증결제_소비자개인_Click(object sender, EventArgs e)
        {
            G_관리자_현금영수증결제_소비자개인 = false;
            버튼선택_처리();
        }

        /// <summary>
        /// The same inverse step: true is flipped to false, leaving the business choice checked.
        /// </summary>
        private void btn_현금영수증결제_사업자지출증빙_Click(object sender, EventArgs e)
        {
            G_관리자_현금영수증결제_소비자개인 = true;
            버튼선택_처리();
        }
        /// <summary>
        /// This toggles between the two choices; each click handler first sets the flag opposite
        /// to the clicked choice, so the clicked one ends up selected.
        /// </summary>
        private void 버튼선택_처리()
        {
            if (!G_관리자_현금영수증결제_소비자개인)
            {
                btn_현금영수증결제_소비자개인.BackgroundImage = global::BRATETO.Properties.Resources.현금영수증체크1;
                btn_현금영수증결제_사업자지출증빙.BackgroundImage = global::BRATETO.Properties.Resources.현금영수증체크0;
                G_관리자_현금영수증결제_소비자개인 = true;
            }
            else
            {
                btn_현금영수증결제_소비자개인.BackgroundImage = global::BRATETO.Properties.Resources.현금영수증체크0;
                btn_현금영수증결제_사업자지출증빙.BackgroundImage = global::BRATETO.Properties.Resources.현금영수증체크1;
                G_관리자_현금영수증결제_소비자개인 = false;
            }
        }

        /// <summary>
        /// Accepts only 10 or 11 digits and silently ignores shorter input. The caller is told
        /// choice 1 before the call, and 결제_현금영수증_승인 reports its results and closes the form
        /// itself.
        /// </summary>
        private void btn_현금영수증결제_발행_Click(object sender, EventArgs e)
        {
            if (G_관리자_현금영수증결제_전화번호.Length > 9)
            {
                frm_관리자_결제_현금영수증.SetData_관리자_결제_현금영수증_고객선택(1);
                결제_현금영수증_승인();
                this.Close();
            }
        }
        /// <summary>
        /// Reports choice 0 so the caller sees that no receipt was requested, then closes without
        /// calling the native function.
        /// </summary>
        private void btn_현금영수증결제_닫기_Click(object sender, EventArgs e)
        {
            frm_관리자_결제_현금영수증.SetData_관리자_결제_현금영수증_고객선택(0);
            this.Close();
        }
        /// <summary>
        /// Inserts dashes as digits arrive: after 3 digits a trailing dash appears, after 6 a
        /// second group starts, 10 digits split 3-3-4 and 11 digits split 3-4-4. For example
        /// "12345678901" shows as "123-4567-8901", while "1234567890" shows as "123-456-7890".
        /// </summary>
        private void 현금영수증번호_표시()
        {
            switch (G_관리자_현금영수증결제_전화번호.Length)
            {
                case 0:
                    lbl_현금영수증_전화번호.Text = "";
                    break;
                case 1:
                    lbl_현금영수증_전화번호.Text = G_관리자_현금영수증결제_전화번호;
                    break;
                case 2:
                    lbl_현금영수증_전화번호.Text = G_관리자_현금영수증결제_전화번호;
                    break;
                case 3:
                    lbl_현금영수증_전화번호.Text = G_관리자_현금영수증결제_전화번호 + "-";
                    break;
                case 4:
                    lbl_현금영수증_전화번호.Text = G_관리자_현금영수증결제_전화번호.Substring(0, 3) + "-" + G_관리자_현금영수증결제_전화번호.Substring(3, 1);
                    break;
                case 5:
                    lbl_현금영수증_전화번호.Text = G_관리자_현금영수증결제_전화번호.Substring(0, 3) + "-" + G_관리자_현금영수증결제_전화번호.Substring(3, 2);
                    break;
                case 6:
                    lbl_현금영수증_전화번호.Text = G_관리자_현금영수증결제_전화번호.Substring(0, 3) + "-" + G_관리자_현금영수증결제_전화번호.Substring(3, 3);
                    break;
                case 7:
                    lbl_현금영수증_전화번호.Text = G_관리자_현금영수증결제_전화번호.Substring(0, 3) + "-" + G_관리자_현금영수증결제_전화번호.Substring(3, 3) + "-" + G_관리자_현금영수증결제_전화번호.Substring(6, 1);
                    break;
                case 8:
                    lbl_현금영수증_전화번호.Text = G_관리자_현금영수증결제_전화번호.Substring(0, 3) + "-" + G_관리자_현금영수증결제_전화번호.Substring(3, 3) + "-" + G_관리자_현금영수증결제_전화번호.Substring(6, 2);
                    break;
                case 9:
                    lbl_현금영수증_전화번호.Text = G_관리자_현금영수증결제_전화번호.Substring(0, 3) + "-" + G_관리자_현금영수증결제_전화번호.Substring(3, 3) + "-" + G_관리자_현금영수증결제_전화번호.Substring(6, 3);
                    break;
                case 10:
                    lbl_현금영수증_전화번호.Text = G_관리자_현금영수증결제_전화번호.Substring(0, 3) + "-" + G_관리자_현금영수증결제_전화번호.Substring(3, 3) + "-" + G_관리자_현금영수증결제_전화번호.Substring(6, 4);
                    break;
                case 11:
                    lbl_현금영수증_전화번호.Text = G_관리자_현금영수증결제_전화번호.Substring(0, 3) + "-" + G_관리자_현금영수증결제_전화번호.Substring(3, 4) + "-" + G_관리자_현금영수증결제_전화번호.Substring(7, 4);
                    break;

            }

        }

        /// <summary>
        /// Builds every request field as fixed-width text and runs the native call only for a
        /// positive amount. It then derives the final result, writes two log entries and hands
        /// everything back to the caller before closing.
        /// </summary>
        private void 결제_현금영수증_승인()
        {
            // Request buffers; each is reassigned below to an encoded string of exactly the needed
            // length before the call.
            byte[] rTcode = new byte[1024];
            byte[] rTid = new byte[1024];
            byte[] rHalbu = new byte[1024];
            byte[] rTamt = new byte[1024];
            byte[] rOri_date = new byte[1024];
            byte[] rOri_authno = new byte[1024];
            byte[] rTran_serial = new byte[1024];
            byte[] rIdno = new byte[1024];
            byte[] rAmt_flag = new byte[1024];
            byte[] rTax_amt = new byte[1024];
            byte[] rSfee_amt = new byte[1024];
            byte[] rFree_amt = new byte[1024];
            byte[] rFiller = new byte[1024];

            // Reply buffers keep their 1024 zero bytes; any part the native call leaves unwritten
            // decodes as NUL characters, which are stripped when the replies are read.
            byte[] rTranType = new byte[1024]; //  응답구분
            byte[] rErrCode = new byte[1024]; // 응답 코드
            byte[] rCardno = new byte[1024]; // 전화번호
            byte[] rHalbu2 = new byte[1024]; // 개인/사업자
            byte[] rTamt2 = new byte[1024]; // 승인금액
            byte[] rTranDate = new byte[1024]; // 승인일자
            byte[] rTranTime = new byte[1024]; // 승인시간
            byte[] rAuthNo = new byte[1024]; // 승인번호
            byte[] rMerNo = new byte[1024]; // 가맹점 번호
            byte[] rTranSerial = new byte[1024]; // 거래일련번호
            byte[] rIssueCard = new byte[1024]; // 발급사명
            byte[] rPurchaseCard = new byte[1024]; // 매입사명
            byte[] rSignPath = new byte[1024]; // 사인경로
            byte[] rMsg1 = new byte[1024]; // 메세지1
            byte[] rMsg2 = new byte[1024]; // 메세지2
            byte[] rMsg3 = new byte[1024]; // 메세지3
            byte[] rMsg4 = new byte[1024]; // 메세지4
            byte[] rFiller2 = new byte[1024]; // 여유 필드

            Array.Clear(rTranType, 0, rTranType.Length);

            // Time of day as six characters, reused as the first half of the twelve-character
            // transaction serial.
            string currentTime = DateTime.Now.ToString("HHmmss");
            string vantid = "";
            MSSQL_DB MDB1 = new MSSQL_DB();
            // An amount of 0 or less skips the whole request; the result fields then keep their
            // defaults, so the caller receives final result 0 with an empty reply code.
            if (G_관리자_현금영수증결제_결제금액 > 0)
            {
                MDB1.환경설정정보();
                vantid = MDB1.DB_VAN단말기번호;

                if (G_관리자_현금영수증결제_승인취소_구분 == 0)
                {
                    rTcode = System.Text.Encoding.Default.GetBytes("41"); //승인
                }
                else
                {
                    rTcode = System.Text.Encoding.Default.GetBytes("42"); //취소
                }
                rTid = System.Text.Encoding.Default.GetBytes(vantid);
                // Type code pairs: the consumer choice sends "00" for approval and "10" for
                // cancel, and the business choice sends "01" and "11". The first character follows
                // approve versus cancel, and the second follows the receipt type.
                if (G_관리자_현금영수증결제_소비자개인)//소비자개인
                {
                    if (G_관리자_현금영수증결제_승인취소_구분 == 0)
                    {
                        rHalbu = System.Text.Encoding.Default.GetBytes("00");
                    }
                    else
                    {
                        rHalbu = System.Text.Encoding.Default.GetBytes("10");
                    }
                }
                else //사업자
                {
                    if (G_관리자_현금영수증결제_승인취소_구분 == 0)
                    {
                        rHalbu = System.Text.Encoding.Default.GetBytes("01");
                    }
                    else
                    {
                        rHalbu = System.Text.Encoding.Default.GetBytes("11");
                    }
                }
                string str_gr_jfee = string.Format("{0:D9}", G_관리자_현금영수증결제_결제금액);
                rTamt = System.Text.Encoding.Default.GetBytes(str_gr_jfee);
                string vantid2;
                char vantid3;
                int tax_amt;
                int gr_svcfee;
                string sTax_amt;
                string ssvfee;
                // On approval the original date and approval number are blank fields of 6 and 12
                // spaces. On cancel they come from the caller, with the approval number
                // right-padded to 12 and the date passed as given.
                if (G_관리자_현금영수증결제_승인취소_구분 == 0)//승인
                {
                    string blank = "      ";
                    rOri_date = System.Text.Encoding.Default.GetBytes(blank);
                }
                else
                {
                    string 취소_승인일자 = frm_관리자_결제_현금영수증.GetData_관리자_결제_현금영수증_취소_승인일자();
                    rOri_date = System.Text.Encoding.Default.GetBytes(취소_승인일자);
                }

                if (G_관리자_현금영수증결제_승인취소_구분 == 0)
                {
                    string blank = "            ";
                    rOri_authno = System.Text.Encoding.Default.GetBytes(blank);
                }
                else
                {
                    string 승인번호 = frm_관리자_결제_현금영수증.GetData_관리자_결제_현금영수증_취소_승인번호();
                    rOri_authno = System.Text.Encoding.Default.GetBytes(승인번호.PadRight(12, ' '));
                }
                // The serial is HHmmss plus six spaces, 12 characters in all.
                rTran_serial = System.Text.Encoding.Default.GetBytes(currentTime + "      ");
                // The phone digits are sent right-padded with spaces to 33 characters, for example
                // 11 digits plus 22 spaces.
                vantid2 = G_관리자_현금영수증결제_전화번호;
                vantid3 = ' ';
                vantid2 = vantid2.PadRight(33, vantid3);
                rIdno = System.Text.Encoding.Default.GetBytes(vantid2);
                rAmt_flag = System.Text.Encoding.Default.GetBytes("   ");
                // Splits the amount with a ceiling: for 1000, 1000/1.1 is about 909.09, so tax_amt
                // is 910 and the remaining 90 goes out as "000000090" in the tax field. The
                // service fee and free amount are always nine zeros.
                tax_amt = Convert.ToInt32(Math.Ceiling(G_관리자_현금영수증결제_결제금액 / 1.1));
                gr_svcfee = G_관리자_현금영수증결제_결제금액 - tax_amt;
                sTax_amt = gr_svcfee.ToString("D9");
                rTax_amt = System.Text.Encoding.Default.GetBytes(sTax_amt);
                ssvfee = "000000000";
                rSfee_amt = System.Text.Encoding.Default.GetBytes(ssvfee);
                rFree_amt = System.Text.Encoding.Default.GetBytes("000000000");
                rFiller = System.Text.Encoding.Default.GetBytes("                                                                                                    ");

                // Synchronous native call on the UI thread; both its return value and the reply
                // code decide success.
                G_관리자_결제_현금영수증_결제결과 = Kovan_Auth(rTcode, rTid, rHalbu, rTamt, rOri_date, rOri_authno, rTran_serial, rIdno, rAmt_flag, rTax_amt, rSfee_amt, rFree_amt, rFiller, rTranType, rErrCode, rCardno, rHalbu2, rTamt2, rTranDate, rTranTime, rAuthNo, rMerNo, rTranSerial, rIssueCard, rPurchaseCard, rSignPath, rMsg1, rMsg2, rMsg3, rMsg4, rFiller2);
                // The reply code is kept separately because it is compared with "0000" after this
                // block.
                G_관리자_결제_현금영수증_오류결과 = System.Text.Encoding.Default.GetString(rErrCode).Replace("\0", string.Empty);
                string 처리결과 = "";
                // Maps the listed return values to text used only in the log; any value not
                // listed, such as -1 or a positive number, leaves 처리결과 empty.
                switch (G_관리자_결제_현금영수증_결제결과)
                {
                    case 0:
                        처리결과 = "정상처리";
                        break;
                    case -2:
                        처리결과 = "프로그램 통신 접속 실패";
                        break;
                    case -3:
                        처리결과 = "프로그램 통신 전송 실패";
                        break;
                    case -4:
                        처리결과 = "프로그램 수신 준비 실패";
                        break;
                    case -5:
                        처리결과 = "프로그램 통신 수신 실패";
                        break;
                    case -6:
                        처리결과 = "거래구분오류";
                        break;
                    case -7:
                        처리결과 = "할부개월오류";
                        break;
                    case -8:
                        처리결과 = "취소 시 원거래일 오류";
                        break;
                    case -9:
                        처리결과 = " 취소 시 원승인번호 오류";
                        break;
                    case -10:
                        처리결과 = "거래일련번호 오류";
                        break;
                }


                // Pipe-joined reply in the same order as the reply parameters, so the caller can
                // split on "|" to get the 18 fields back by position.
                G_관리자_결제_현금영수증_결제결과_메세지
                    = string.Format("{0}", System.Text.Encoding.Default.GetString(rTranType).Replace("\0", string.Empty)) + "|"
                    + string.Format("{0}", System.Text.Encoding.Default.GetString(rErrCode).Replace("\0", string.Empty)) + "|"
                    + string.Format("{0}", System.Text.Encoding.Default.GetString(rCardno).Replace("\0", string.Empty)) + "|"
                    + string.Format("{0}", System.Text.Encoding.Default.GetString(rHalbu2).Replace("\0", string.Empty)) + "|"
                    + string.Format("{0}", System.Text.Encoding.Default.GetString(rTamt2).Replace("\0", string.Empty)) + "|"
                    + string.Format("{0}", System.Text.Encoding.Default.GetString(rTranDate).Replace("\0", string.Empty)) + "|"
                    + string.Format("{0}", System.Text.Encoding.Default.GetString(rTranTime).Replace("\0", string.Empty)) + "|"
                    + string.Format("{0}", System.Text.Encoding.Default.GetString(rAuthNo).Replace("\0", string.Empty)) + "|"
                    + string.Format("{0}", System.Text.Encoding.Default.GetString(rMerNo).Replace("\0", string.Empty)) + "|"
                    + string.Format("{0}", System.Text.Encoding.Default.GetString(rTranSerial).Replace("\0", string.Empty)) + "|"
                    + string.Format("{0}", System.Text.Encoding.Default.GetString(rIssueCard).Replace("\0", string.Empty)) + "|"
                    + string.Format("{0}", System.Text.Encoding.Default.GetString(rPurchaseCard).Replace("\0", string.Empty)) + "|"
                    + string.Format("{0}", System.Text.Encoding.Default.GetString(rSignPath).Replace("\0", string.Empty)) + "|"
                    + string.Format("{0}", System.Text.Encoding.Default.GetString(rMsg1).Replace("\0", string.Empty)) + "|"
                    + string.Format("{0}", System.Text.Encoding.Default.GetString(rMsg2).Replace("\0", string.Empty)) + "|"
                    + string.Format("{0}", System.Text.Encoding.Default.GetString(rMsg3).Replace("\0", string.Empty)) + "|"
                    + string.Format("{0}", System.Text.Encoding.Default.GetString(rMsg4).Replace("\0", string.Empty)) + "|"
                    + string.Format("{0}", System.Text.Encoding.Default.GetString(rFiller2).Replace("\0", string.Empty));


                // Human-readable copy of the same reply fields, one per line, appended to the
                // day's 현금영수증 log.
                화일기록("현금영수증", "**** 현금영수증 회신****\n\n"
                    + string.Format("호출결과    :{0} ", G_관리자_결제_현금영수증_결제결과) + 처리결과 + "\n" + "***************************\n"
                    + string.Format("전문구분    :{0}", System.Text.Encoding.Default.GetString(rTranType).Replace("\0", string.Empty)) + "\n"
                    + string.Format("응답코드    :{0}", System.Text.Encoding.Default.GetString(rErrCode).Replace("\0", string.Empty)) + "\n"
                    + string.Format("전화번호    :{0}", System.Text.Encoding.Default.GetString(rCardno).Replace("\0", string.Empty)) + "\n"
                    + string.Format("개인/사업자 :{0}", System.Text.Encoding.Default.GetString(rHalbu2).Replace("\0", string.Empty)) + "\n"
                    + string.Format("승인금액    :{0}", System.Text.Encoding.Default.GetString(rTamt2).Replace("\0", string.Empty)) + "\n"
                    + string.Format("승인일자    :{0}", System.Text.Encoding.Default.GetString(rTranDate).Replace("\0", string.Empty)) + "\n"
                    + string.Format("승인시간    :{0}", System.Text.Encoding.Default.GetString(rTranTime).Replace("\0", string.Empty)) + "\n"
                    + string.Format("승인번호    :{0}", System.Text.Encoding.Default.GetString(rAuthNo).Replace("\0", string.Empty)) + "\n"
                    + string.Format("가맹점번호   :{0}", System.Text.Encoding.Default.GetString(rMerNo).Replace("\0", string.Empty)) + "\n"
                    + string.Format("거래일련번호 :{0}", System.Text.Encoding.Default.GetString(rTranSerial).Replace("\0", string.Empty)) + "\n"
                    + string.Format("발급사명    :{0}", System.Text.Encoding.Default.GetString(rIssueCard).Replace("\0", string.Empty)) + "\n"
                    + string.Format("매입사명    :{0}", System.Text.Encoding.Default.GetString(rPurchaseCard).Replace("\0", string.Empty)) + "\n"
                    + string.Format("사인경로    :{0}", System.Text.Encoding.Default.GetString(rSignPath).Replace("\0", string.Empty)) + "\n"
                    + string.Format("메시지1    :{0}", System.Text.Encoding.Default.GetString(rMsg1).Replace("\0", string.Empty)) + "\n"
                    + string.Format("메시지2    :{0}", System.Text.Encoding.Default.GetString(rMsg2).Replace("\0", string.Empty)) + "\n"
                    + string.Format("메시지3    :{0}", System.Text.Encoding.Default.GetString(rMsg3).Replace("\0", string.Empty)) + "\n"
                    + string.Format("메시지4    :{0}", System.Text.Encoding.Default.GetString(rMsg4).Replace("\0", string.Empty)) + "\n"
                    + string.Format("여유필드    :{0}", System.Text.Encoding.Default.GetString(rFiller2).Replace("\0", string.Empty)) + "\n" + "***************************\n");
            }
            // Exact ordinal comparison with the reply text; an empty reply or any extra character
            // fails it.
            Boolean o_result = "0000".Equals(G_관리자_결제_현금영수증_오류결과);
            if (G_관리자_결제_현금영수증_결제결과 == 0 && o_result == true)
            {
                G_관리자_결제_현금영수증_최종결과 = 1;
            }
            else
            {
                G_관리자_결제_현금영수증_최종결과 = 0;
            }

            // This summary is written even when the native call was skipped, so every issue
            // attempt leaves a log entry.
            화일기록("현금영수증", string.Format("결제_현금영수증_결제금액 : {0} " +
                "\n결제_현금영수증_최종결과 : {1} " +
                "\n 결제_현금영수증_결제결과 : {2} " +
                "\n 결제_현금영수증_오류결과 : {3} " +
                "\n 결제_현금영수증_메세지 : {4} " +
             "\n ", lbl_현금영수증_결제금액.Text, G_관리자_결제_현금영수증_최종결과, G_관리자_결제_현금영수증_결제결과, G_관리자_결제_현금영수증_오류결과, G_관리자_결제_현금영수증_결제결과_메세지));

            // Results are handed back before choice 1 is set and the form closes, so both are in
            // place by the time Close runs.
            frm_관리자_결제_현금영수증.SetData_관리자_결제_현금영수증(G_관리자_현금영수증결제_결제금액, G_관리자_결제_현금영수증_최종결과, G_관리자_결제_현금영수증_결제결과, G_관리자_결제_현금영수증_오류결과, G_관리자_결제_현금영수증_결제결과_메세지);
            frm_관리자_결제_현금영수증.SetData_관리자_결제_현금영수증_고객선택(1);
            this.Close();
        }

        /// <summary>
        /// Appends one timestamped entry to &lt;startup
        /// folder&gt;\거래로그\&lt;yyyyMMdd&gt;\&lt;yyyyMMdd&gt;_&lt;구분&gt;.log and creates the day's
        /// folder if needed. Text spanning several lines is written after a single "yyyy/MM/dd
        /// HH:mm:ss - " prefix.
        /// </summary>
        private void 화일기록(string 구분, string 기록내용)
        {
            DateTime examD = DateTime.Now;
            string todayday = examD.ToString("yyyy") + examD.ToString("MM") + examD.ToString("dd");
            string today = examD.ToString("yyyy") + "/" + examD.ToString("MM") + "/" + examD.ToString("dd") + " " + examD.ToString("HH:mm:ss");
            string suffixName = todayday + "_" + 구분 + ".log";

            string sfilepath = Application.StartupPath + "\\" + "거래로그" + "\\" + todayday;
            DirectoryInfo di = new DirectoryInfo(sfilepath);
            if (di.Exists == false)
            {
                di.Create();
            }

            // Opens in append mode, so repeated calls on the same day add to one file.
            StreamWriter sw = new StreamWriter(sfilepath + "\\" + suffixName, true);

            sw.WriteLine(today + " - " + 기록내용);
            sw.Close();
        }

        /// <summary>
        /// The confirmation overlay sits in front of the keypad and the issue and close buttons, so
        /// hiding it is the only step needed before digits can be entered.
        /// </summary>
        private void btn_현금영수증_진행여_발행하기_Click(object sender, EventArgs e)
        {
            pnl_현금영수증_진행여부.Visible = false;
        }

        /// <summary>
        /// Declining at the overlay reports choice 0 and closes, the same outcome as the close
        /// button.
        /// </summary>
        private void btn_현금영수증_진행여_발행취소_Click(object sender, EventArgs e)
        {
            frm_관리자_결제_현금영수증.SetData_관리자_결제_현금영수증_고객선택(0);
            this.Close();
        }
    }
}
