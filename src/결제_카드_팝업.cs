/*
 * Runs a card payment for the amount supplied by the owning form and reports the outcome back to
 * it. The constructor reads the amount from the IMyInterface_결제_카드_팝업 caller and shows it. On Load
 * the form starts a voice prompt thread and a worker thread. The worker builds fixed-width request
 * fields, calls the native Kovan_Auth function, decodes and logs the reply, and hands the result
 * fields to the caller through SetData_카드_결제. It then marshals onto the UI thread, plays a
 * completion prompt on success, and closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.Media;
namespace BRATETO
{
    public partial class 결제_카드_팝업 : Form
    {
        //사용방법
        //1. 자기전문 구성
        //2. 카드결제 함수 호출
        //3. 단말기에서 카드 결제 및 종료
        //4. 전문수신완료
        private System.Drawing.Image pic_결제_카드_삽입_GIF_image;
        /// <summary>
        /// The caller that supplies the amount and receives the result; it is set once in the
        /// constructor.
        /// </summary>
        private IMyInterface_결제_카드_팝업 frm_결제_카드_팝업;
        /// <summary>
        /// Amount in whole units, read once in the constructor. A value of zero or less skips the
        /// native call entirely.
        /// </summary>
        private int 결제_카드_팝업_결제금액;
        private Thread rTh_카드_시작, rTh_카드_종료;
        /// <summary>
        /// Native return code. It starts at 9999, which no switch case matches, so it stays
        /// non-zero when the amount is not positive and no call is made.
        /// </summary>
        private int 결제_카드_팝업_결제결과 = 9999;    // 0 정상처리
        /// <summary>
        /// Set to 1 only when the return code is 0 and the response code is "0000"; otherwise it is
        /// 0.
        /// </summary>
        private int 결제_카드_팝업_최종결과 = 0;    // 0 처리 실패, 1 정상처리       
        /// <summary>
        /// Response code decoded from rErrCode with null bytes removed. It stays empty when no call
        /// was made, so it cannot equal "0000" in that case.
        /// </summary>
        private string 결제_카드_팝업_오류결과 = ""; //        응답코드
        /// <summary>
        /// The reply fields joined with '|' in the order they come back, passed to the caller as
        /// one string.
        /// </summary>
        private string 결제_카드_결과_메세지 = ""; //        메세지
        //VPOS 경로, dll 명칭은 하드코딩 되어 있으니 주의한다
        [DllImport("C:\\KOVAN\\VPOS_Client.dll", EntryPoint = "Kovan_Auth", CharSet = CharSet.Ansi)]
        public static extern int Kovan_Auth(byte[] tcode ,
                                        byte[] tid ,
                                        byte[] halbu ,
                                        byte[] tamt ,
                                        byte[] ori_date ,
                                        byte[] ori_authno ,
                                        byte[] tran_serial ,
                                        byte[] idno ,
                                        byte[] amt_flag ,
                                        byte[] tax_amt ,
                                        byte[] sfee_amt ,
                                        byte[] free_amt ,
                                        byte[] filler,
                                        byte[] rTranType ,
                                        byte[] rErrCode ,
                                        byte[] rCardno ,
                                        byte[] rHalbu ,
                                        byte[] rTamt ,
                                        byte[] rTranDate ,
                                        byte[] rTranTime ,
                                        byte[] rAuthNo ,
                                        byte[] rMerNo ,
                                        byte[] rTranSerial ,
                                        byte[] rIssueCard ,
                                        byte[] rPurchaseCard ,
                                        byte[] rSignPath ,
                                        byte[] rMsg1 ,
                                        byte[] rMsg2 ,
                                        byte[] rMsg3 ,
                                        byte[] rMsg4 ,
                                        byte[] rFiller );
        /// <summary>
        /// PlaySync blocks until the wave file ends, so this runs on its own thread rather than on
        /// the UI thread. The path is relative to the working directory.
        /// </summary>
        private void 카드결제_안내멘트()
        {
            SoundPlayer s = new SoundPlayer("Sound\\카드결제진행.wav");
            s.PlaySync();
        }
        /// <summary>
        /// Uses the same blocking playback as the start prompt. It is started on its own thread so
        /// closing the form does not wait for the sound.
        /// </summary>
        private void 카드결제완료_안내멘트()
        {
            SoundPlayer s = new SoundPlayer("Sound\\카드결제완료.wav");
            s.PlaySync();
        }
        
        /// <summary>
        /// The amount is read from the caller only here. With an amount of 5000 the label shows "
        /// 5,000", right-aligned in nine characters with group separators.
        /// </summary>
        public 결제_카드_팝업(IMyInterface_결제_카드_팝업 frm_결제_카드_팝업)
        {
            InitializeComponent();

            // The GIF is loaded from a path relative to the working directory. If the file is
            // missing, Image.FromFile throws and the form is not created.
            pic_결제_카드_삽입_GIF_image = Image.FromFile("Image\\04카드투입.gif");
            pic_결제_카드_삽입_GIF.Image = pic_결제_카드_삽입_GIF_image;
            this.frm_결제_카드_팝업 = frm_결제_카드_팝업;
            this.FormBorderStyle = FormBorderStyle.None;
            결제_카드_팝업_결제금액 = frm_결제_카드_팝업.GetData_카드_결제_금액();
            lbl_결제_카드_금액.Text = string.Format("{0,9:N0}", 결제_카드_팝업_결제금액);

        }
        

        private void btn_결제_카드_닫기_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Called from the worker thread after the results have been handed to the caller. Invoke
        /// runs the body on the UI thread, which Close requires, and blocks the worker until it
        /// finishes. The completion prompt plays only when the return code is 0 and the response
        /// code is "0000"; the form closes in every case.
        /// </summary>
        private void 결제_카드_종료()
        {

            this.Invoke(new EventHandler(delegate
            {
                Boolean isRight = "0000".Equals(결제_카드_팝업_오류결과) ? true : false;
                if(결제_카드_팝업_결제결과 == 0)
                {				
                    if(isRight == true)
                    {
                        결제_카드_팝업_종료안내();
                    }
                }
                this.Close();
            }));

        }

        /// <summary>
        /// Starts the start prompt on a separate thread so Load returns at once and the approval
        /// call runs alongside the sound.
        /// </summary>
        private void 결제_카드_팝업_시작안내()
        {
            rTh_카드_시작 = new Thread(new ThreadStart(카드결제_안내멘트));
            rTh_카드_시작.Start();          
        }

        private void 결제_카드_팝업_종료안내()
        {
            rTh_카드_종료 = new Thread(new ThreadStart(카드결제완료_안내멘트));
            rTh_카드_종료.Start();           
        }

        /// <summary>
        /// The approval runs on a worker thread because the native call waits for the terminal. The
        /// thread is stored in rTh_카드_종료, which 결제_카드_팝업_종료안내 later reassigns.
        /// </summary>
        private void 결제_카드_팝업_카드승인()
        {           
            rTh_카드_종료 = new Thread(new ThreadStart(카드_결제_승인));
            rTh_카드_종료.Start();
        }

        /// <summary>
        /// Both threads start here, so the voice prompt and the terminal exchange run at the same
        /// time.
        /// </summary>
        private void 결제_카드_팝업_Load(object sender, EventArgs e)
        {
            결제_카드_팝업_시작안내();
            결제_카드_팝업_카드승인();
        }

        /// <summary>
        /// Builds the request, calls the terminal, decodes and logs the reply, derives the final
        /// result, reports it to the caller and closes the form. When the amount is not positive,
        /// the request block is skipped and the final result is 0.
        /// </summary>
        private void 카드_결제_승인()
        {
            //1. 전문 구성
            byte[] Tcode = new byte[1024];
            byte[] Tid = new byte[1024];
            byte[] Halbu = new byte[1024];
            byte[] Tamt = new byte[1024];
            byte[] Ori_Date = new byte[1024];
            byte[] Ori_AuthNo = new byte[1024];
            byte[] Tran_Serial = new byte[1024];
            byte[] Idno = new byte[1024];
            byte[] Amt_Flag = new byte[1024];
            byte[] Tax_Amt = new byte[1024];
            byte[] Sfee_Amt = new byte[1024];
            byte[] Free_Amt = new byte[1024];
            byte[] Filler = new byte[1024];

            // Each reply buffer holds 1024 zero bytes for the native code to fill. After decoding,
            // unused trailing zeros are stripped with Replace("\0", ...).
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
            byte[] rIssueCard = new byte[1024];
            byte[] rPurchaseCard = new byte[1024];
            byte[] rSignPath = new byte[1024];
            byte[] rMsg1 = new byte[1024];
            byte[] rMsg2 = new byte[1024];
            byte[] rMsg3 = new byte[1024];
            byte[] rMsg4 = new byte[1024];
            byte[] rFiller = new byte[1024];
            //전문 초기화
            Array.Clear(rTranType, 0, rTranType.Length);

            // Six-digit time of day, later padded with six spaces to form the transaction serial.
            string 시간 = DateTime.Now.ToString("HHmmss");
            string 단말기 = "";


            MSSQL_DB mdb = new MSSQL_DB();
            //금액은 9자리로 구성한다 
            if (결제_카드_팝업_결제금액 > 0)
            {
                // Loads the settings from the database; DB_VAN단말기번호 holds the terminal ID only
                // after this call.
                mdb.환경설정정보();
                단말기 = mdb.DB_VAN단말기번호;
                // Each request field is replaced by an array of exactly its encoded length, in the
                // system ANSI code page to match CharSet.Ansi.
                Tcode = Encoding.Default.GetBytes("S0");
                Tid = Encoding.Default.GetBytes(단말기);//단말기번호));
                Halbu = Encoding.Default.GetBytes("00"); //할부를 입력함, 0
                // The amount is zero-padded to nine digits, so 5000 becomes "000005000".
                string spdata = string.Format("{0:D9}", 결제_카드_팝업_결제금액);
                Tamt = Encoding.Default.GetBytes(spdata);
                Ori_Date = Encoding.Default.GetBytes("      ");
                Ori_AuthNo = Encoding.Default.GetBytes("            ");
                // Six digits of time plus six spaces give twelve characters in all.
                Tran_Serial = Encoding.Default.GetBytes(시간 + "      ");
                Idno = Encoding.Default.GetBytes("                                 ");
                Amt_Flag = Encoding.Default.GetBytes("   ");

                //부가세
                int VAT = Convert.ToInt32(Math.Ceiling((double)결제_카드_팝업_결제금액 / 1.1));
                // Worked example: an amount of 1000 gives 1000 / 1.1 = 909.09, which rounds up to
                // 910 in VAT. Then 1000 - 910 = 90, which is sent as "000000090" in Tax_Amt.
                int VAT제외판매금 = 결제_카드_팝업_결제금액 - VAT;
                string vat = VAT제외판매금.ToString("D9");
                Tax_Amt = Encoding.Default.GetBytes(vat);

                // The service fee and tax-free amounts are always sent as nine zeros.
                Sfee_Amt = Encoding.Default.GetBytes("000000000");
                Free_Amt = Encoding.Default.GetBytes("000000000");
                Filler = Encoding.Default.GetBytes("                                                                                                    ");

                //2. 카드결제 함수 호출
                결제_카드_팝업_결제결과 = Kovan_Auth(Tcode, Tid, Halbu, Tamt, Ori_Date, Ori_AuthNo, Tran_Serial, Idno, Amt_Flag,
                        Tax_Amt, Sfee_Amt, Free_Amt, Filler, rTranType,
                        rErrCode, rCardno, rHalbu, rTamt, rTranDate, rTranTime,
                        rAuthNo, rMerNo, rTranSerial, rIssueCard, rPurchaseCard,
                        rSignPath, rMsg1, rMsg2, rMsg3, rMsg4, rFiller);

                //응답코드 라스트에러가 0000이면 정상, 응답코드 확인하여 거래에 차질 없는지 체크                
                결제_카드_팝업_오류결과 = Encoding.Default.GetString(rErrCode).Replace("\0", string.Empty);
                // Text label for the return code, used only in the log. Codes not listed,
                // including positive ones, leave it empty.
                string aaaa = "";

                switch (결제_카드_팝업_결제결과)
                {
                    case 0:
                        aaaa = "정상처리";
                        break;
                    case -2:
                        aaaa = "프로그램 통신 접속 실패";
                        break;
                    case -3:
                        aaaa = "프로그램 통신 전송 실패";
                        break;
                    case -4:
                        aaaa = "프로그램 수신 준비 실패";
                        break;
                    case -5:
                        aaaa = "프로그램 통신 수신 실패";
                        break;
                    case -6:
                        aaaa = "거래구분오류";
                        break;
                    case -7:
                        aaaa = "할부개월오류";
                        break;
                    case -8:
                        aaaa = "취소 시 원거래일 오류";
                        break;
                    case -9:
                        aaaa = " 취소 시 원승인번호 오류";
                        break;
                    case -10:
                        aaaa = "거래일련번호 오류";
                        break;

                    default:
                        break;
                }
                // Joins the eighteen reply fields with '|'. An empty field still keeps its
                // separator, so field positions stay fixed for the caller.
                결제_카드_결과_메세지 =
                string.Format("{0}", Encoding.Default.GetString(rTranType).Replace("\0", string.Empty)) + "|" +
                string.Format("{0}", Encoding.Default.GetString(rErrCode).Replace("\0", string.Empty)) + "|" +
                string.Format("{0}", Encoding.Default.GetString(rCardno).Replace("\0", string.Empty)) + "|" +
                string.Format("{0}", Encoding.Default.GetString(rHalbu).Replace("\0", string.Empty)) + "|" +
                string.Format("{0}", Encoding.Default.GetString(rTamt).Replace("\0", string.Empty)) + "|" +
                string.Format("{0}", Encoding.Default.GetString(rTranDate).Replace("\0", string.Empty)) + "|" +
                string.Format("{0}", Encoding.Default.GetString(rTranTime).Replace("\0", string.Empty)) + "|" +
                string.Format("{0}", Encoding.Default.GetString(rAuthNo).Replace("\0", string.Empty)) + "|" +
                string.Format("{0}", Encoding.Default.GetString(rMerNo).Replace("\0", string.Empty)) + "|" +
                string.Format("{0}", Encoding.Default.GetString(rTranSerial).Replace("\0", string.Empty)) + "|" +
                string.Format("{0}", Encoding.Default.GetString(rIssueCard).Replace("\0", string.Empty)) + "|" +
                string.Format("{0}", Encoding.Default.GetString(rPurchaseCard).Replace("\0", string.Empty)) + "|" +
                string.Format("{0}", Encoding.Default.GetString(rSignPath).Replace("\0", string.Empty)) + "|" +
                string.Format("{0}", Encoding.Default.GetString(rMsg1).Replace("\0", string.Empty)) + "|" +
                string.Format("{0}", Encoding.Default.GetString(rMsg2).Replace("\0", string.Empty)) + "|" +
                string.Format("{0}", Encoding.Default.GetString(rMsg3).Replace("\0", string.Empty)) + "|" +
                string.Format("{0}", Encoding.Default.GetString(rMsg4).Replace("\0", string.Empty)) + "|" +
                string.Format("{0}", Encoding.Default.GetString(rFiller).Replace("\0", string.Empty));

                // Writes the return code, its label and one labeled line per reply field to the
                // daily card-payment log.
                화일기록("카드결제",
                    "**** 카드 승인 회신****\n\n" +
	                string.Format("호출결과    :{0} ",결제_카드_팝업_결제결과) + aaaa + "\n" +
                    "***************************\n" +
                    string.Format("전문구분    :{0}",Encoding.Default.GetString(rTranType).Replace("\0", string.Empty)) + "\n" +
	                string.Format("응답코드    :{0}",Encoding.Default.GetString(rErrCode).Replace("\0", string.Empty)) + "\n" +
	                string.Format("카드번호    :{0}",Encoding.Default.GetString(rCardno).Replace("\0", string.Empty)) + "\n" +
	                string.Format("할부개월    :{0}",Encoding.Default.GetString(rHalbu).Replace("\0", string.Empty)) + "\n" +
	                string.Format("승인금액    :{0}",Encoding.Default.GetString(rTamt).Replace("\0", string.Empty)) + "\n" +
	                string.Format("승인일자    :{0}",Encoding.Default.GetString(rTranDate).Replace("\0", string.Empty)) + "\n" +
	                string.Format("승인시간    :{0}",Encoding.Default.GetString(rTranTime).Replace("\0", string.Empty)) + "\n" +
	                string.Format("승인번호    :{0}",Encoding.Default.GetString(rAuthNo).Replace("\0", string.Empty)) + "\n" +
	                string.Format("가맹점번호   :{0}",Encoding.Default.GetString(rMerNo).Replace("\0", string.Empty)) + "\n" +
	                string.Format("거래일련번호 :{0}",Encoding.Default.GetString(rTranSerial).Replace("\0", string.Empty)) + "\n" +
	                string.Format("발급사명    :{0}",Encoding.Default.GetString(rIssueCard).Replace("\0", string.Empty)) + "\n" +
	                string.Format("매입사명    :{0}",Encoding.Default.GetString(rPurchaseCard).Replace("\0", string.Empty)) + "\n" +
	                string.Format("사인경로    :{0}",Encoding.Default.GetString(rSignPath).Replace("\0", string.Empty)) + "\n" +
	                string.Format("메시지1    :{0}",Encoding.Default.GetString(rMsg1).Replace("\0", string.Empty)) + "\n" +
	                string.Format("메시지2    :{0}",Encoding.Default.GetString(rMsg2).Replace("\0", string.Empty)) + "\n" +
	                string.Format("메시지3    :{0}",Encoding.Default.GetString(rMsg3).Replace("\0", string.Empty)) + "\n" +
	                string.Format("메시지4    :{0}",Encoding.Default.GetString(rMsg4).Replace("\0", string.Empty)) + "\n" +
	                string.Format("여유필드    :{0}",Encoding.Default.GetString(rFiller).Replace("\0", string.Empty)) + "\n" +
                    "***************************\n");
            }
             // Success needs both checks: the native return code and the response code carried in
             // the reply.
             Boolean isRight = "0000".Equals(결제_카드_팝업_오류결과) ? true : false;
             if (결제_카드_팝업_결제결과 == 0 && isRight == true)
            {
                결제_카드_팝업_최종결과 = 1;
            }
            else
            {
                결제_카드_팝업_최종결과 = 0;
            }

            // The summary is logged on every path, including when no native call was made.
            화일기록("카드결제", string.Format("결제_카드_팝업_결제금액 : {0} \n결제_카드_팝업_최종결과 : {1} \n 결제_카드_팝업_결제결과 : {2} \n 결제_카드_팝업_오류결과 : {3} \n 결제_카드_결과_메세지 : {4} \n ", 결제_카드_팝업_결제금액, 결제_카드_팝업_최종결과, 결제_카드_팝업_결제결과, 결제_카드_팝업_오류결과, 결제_카드_결과_메세지));

            // Results reach the caller on this worker thread, before the form closes, so the
            // caller's handling also runs off the UI thread.
            frm_결제_카드_팝업.SetData_카드_결제(결제_카드_팝업_결제금액, 결제_카드_팝업_최종결과, 결제_카드_팝업_결제결과, 결제_카드_팝업_오류결과, 결제_카드_결과_메세지);

             // This must come last, because it blocks on Invoke until the form has closed.
             결제_카드_종료();
        }

        /// <summary>
        /// Appends one entry to StartupPath\거래로그\&lt;yyyyMMdd&gt;\&lt;yyyyMMdd&gt;_&lt;구분&gt;.log
        /// and creates the day folder if needed. Each entry is prefixed with "yyyy/MM/dd HH:mm:ss -
        /// ", and multi-line content keeps its own line breaks after that prefix.
        /// </summary>
        private void 화일기록(string 구분, string 기록내용)
        {
            DateTime now = System.DateTime.Now;
            string strYYYYMMDD = now.ToString("yyyy") + now.ToString("MM") + now.ToString("dd");
	        string strNow =  now.ToString("yyyy") + "/" + now.ToString("MM") + "/" + now.ToString("dd") + " " + now.ToString("HH:mm:ss");
	        string strFileName = strYYYYMMDD + "_" + 구분 + ".log";
            string strPath = Application.StartupPath + "\\거래로그\\" + strYYYYMMDD;
            System.IO.DirectoryInfo Dir = new System.IO.DirectoryInfo(strPath);
            if (!Dir.Exists) Dir.Create();
            // The true argument opens the file in append mode, so all calls on the same day add to
            // one file per category.
            System.IO.StreamWriter Out = new System.IO.StreamWriter(strPath + "\\" + strFileName,true);
	        Out.WriteLine(strNow+" - " + 기록내용);
	        Out.Close();
        }

    }
}
