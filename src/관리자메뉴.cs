/*
 * Runs the administrator menu form. The constructor loads store and server settings from MSSQL_DB,
 * builds the SQL connection string and reads the access level from the password popup it is given.
 * The popups this form opens get the form itself, hand their results back through the SetData_
 * methods into fields, and the form reads those fields once ShowDialog returns. The exit button
 * closes the barcode reader port, shows the exit popup, and then either ends the process or closes
 * only this form, depending on the code the popup stored.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BRATETO
{
    // 기존 기능(카드취소, 카드반환 등) 호출에 문제가 없도록 인터페이스만 한꺼번에 선언하여 상속만 구현함.
    public partial class 관리자메뉴 : Form, IMyInterface_영수증_발행,IMyInterface_결제_상품취소_현금_팝업, IMyInterface_관리자_종료,IMyInterface_관리자_현금관리_현금방출,
         IMyInterface_알람메세지_상품다운로드, IMyInterface_관리자_현금관리_일부방출_팝업, IMyInterface_관리자_결제_현금영수증
    {
        /// <summary>
        /// Passed as the first argument of every 화일기록 call in this form.
        /// </summary>
        string 화일구분 = "무인판매_아이스크림";
        
        /// <summary>
        /// Copied from the password popup in the constructor; a value of 3 makes the constructor
        /// run 관리자_상품등록_선택.
        /// </summary>
        int G_관리자_접근권한 = 0;
        
        /// <summary>
        /// Result fields of the cash product-cancel popup. SetData_현금_상품취소_결제 writes them as one
        /// group, and the GetData_현금_상품취소_ getters read them back after the popup closes.
        /// </summary>
        int G_현금_상품취소_결제_결과 = 0;
        int G_현금_상품취소_실제반환금액 = 0;
        int G_현금_상품취소_실제미반환금액 = 0;       
        int G_현금_상품취소_결제_금액 = 0;
        int G_현금_상품취소_투입금액 = 0;
        int G_현금_상품취소_거스름돈 = 0;
        int G_현금_상품취소_공급가액 = 0;
        int G_현금_상품취소_부가세 = 0;
        string G_현금_상품취소_전표_고유번호 = "";
        string G_현금_상품취소_승인번호 = "";
        string G_현금_상품취소_승인일자 = "";

        /// <summary>
        /// Per-denomination counts of inserted cash for the cancelled sale, stored by
        /// SetData_현금_상품취소_결제.
        /// </summary>
        int G_현금_상품취소_투입백원권 = 0;
        int G_현금_상품취소_투입오백원권 = 0;
        int G_현금_상품취소_투입천원권 = 0;
        int G_현금_상품취소_투입오천원권 = 0;
        int G_현금_상품취소_투입만원권 = 0;
        int G_현금_상품취소_투입오만원권 = 0;

        /// <summary>
        /// Dispensed 100 and 1000 counts reported by the cancel popup through the same setter.
        /// </summary>
        int G_현금_상품취소_방출백원권 = 0;
        int G_현금_상품취소_방출천원권 = 0;
        int G_현금_상품취소_현잔고천원권 = 0;
        int G_현금_상품취소_현잔고백원권 = 0;


        /// <summary>
        /// Kept so the constructor can read the access level and the cash-payment-button handler
        /// can call SetData_현금결제버튼_보이기 later.
        /// </summary>
        IMyInterface_관리자_비밀번호_팝업 frm_관리자_비밀번호_팝업;
        /// <summary>
        /// Exit code stored by the exit popup through SetData_관리자_종료; btn_관리자_종료_Click treats 1 as
        /// end the process and 2 as close this form.
        /// </summary>
        int G_관리자_종료 = 0;

        int G_관리자_현금관리_입력_포커스 = 0;
        /// <summary>
        /// Partial-dispense request counts; 관리자_현금관리_일부방출_화면갱신 turns them into 일부방출_총현금, and the
        /// popup reads all three through the GetData_관리자_현금관리_일부방출_요청 getters.
        /// </summary>
        int G_Int_관리자_현금관리_일부방출_100원_개수 = 0;
        int G_Int_관리자_현금관리_일부방출_1000원_개수 = 0;
        int G_Int_관리자_현금관리_일부방출_100원_현재현금 = 0;
        int G_Int_관리자_현금관리_일부방출_1000원_현재현금 = 0;
        int G_Int_관리자_현금관리_일부방출_총현금 = 0;

        int G_Int_관리자_현금관리_1000원_현재현금_개수 = 0;
        int G_Int_관리자_현금관리_1000원_현재입금_개수 = 0;
        int G_Int_관리자_현금관리_1000원_총현금_개수 = 0;

        int G_Int_관리자_현금관리_1000원_현재현금 = 0;
        int G_Int_관리자_현금관리_1000원_현재입금 = 0;
        int G_Int_관리자_현금관리_1000원_총현금 = 0;

        int G_Int_관리자_현금관리_100원_현재현금_개수 = 0;
        int G_Int_관리자_현금관리_100원_현재입금_개수 = 0;
        int G_Int_관리자_현금관리_100원_총현금_개수 = 0;

        int G_Int_관리자_현금관리_100원_현재현금 = 0;
        int G_Int_관리자_현금관리_100원_현재입금 = 0;
        int G_Int_관리자_현금관리_100원_총현금 = 0;

        /// <summary>
        /// Outcome of the full-dispense popup, written together by SetData_관리자_현금관리_현금방출.
        /// </summary>
        int G_관리자_현금관리_방출_결과 = 0;
        int G_관리자_현금관리_방출_종류 = 0;
        int G_관리자_현금관리_실제방출금액 = 0;
        int G_관리자_현금관리_방출백원권 = 0;
        int G_관리자_현금관리_방출천원권 = 0;

        /// <summary>
        /// Cash-receipt popup state; the popup fills the result fields through
        /// SetData_관리자_결제_현금영수증, and the receipt button resets 최종결과 and 승인취소_구분 to 0 before each
        /// popup.
        /// </summary>
        int G_관리자_결제_현금영수증_결제금액 = 0;
        int G_관리자_결제_현금영수증_최종결과 = 0;
        int G_관리자_결제_현금영수증_결제결과 = 0;
        int G_관리자_결제_현금영수증_고객선택 = 0;
        int G_관리자_결제_현금영수증_승인취소_구분 = 0 ;
        string G_관리자_현금관리_100원_현재입금_개수 = "";
        string G_관리자_현금관리_1000원_현재입금_개수 = "";
        string G_관리자_현금관리_일부방출_100원_개수 = "";
        string G_관리자_현금관리_일부방출_1000원_개수 = "";
        string G_관리자_결제_현금영수증_오류결과 = "";
        string G_관리자_결제_현금영수증_결제결과_메세지 = "";
        /// <summary>
        /// Outcome of the partial-dispense popup, written by SetData_관리자_현금관리_일부방출_팝업.
        /// </summary>
        int G_관리자_현금관리_일부방출_방출결과 = 0;
        int G_관리자_현금관리_일부방출_방출반환금액 = 0;
        int G_관리자_현금관리_일부방출_방출백원권 = 0;
        int G_관리자_현금관리_일부방출_방출천원권 = 0;

        bool G_관리자_상품등록_선택_포인트적용 = false;
        bool G_관리자_상품등록_선택_과세 = false;
        bool G_관리자_상품등록_선택_재고관리 = false;

        /// <summary>
        /// Download-alert result and server flag, written and read back through the paired
        /// SetData/GetData methods below.
        /// </summary>
        int G_알람메세지_상품다운로드_결과 = 0;

        int 관리자_G_물품금액 = 0;
        int 관리자_G_상품취소_물품금액 = 0;

        int G_관리자_영수증_발행결과 = 0;

        int G_관리자_사원등록_관리자등급 = 0;

        string G_알람메세지_상품다운로드_서버_구분 = "";

        /// <summary>
        /// Built once in the constructor and used by each SqlConnection this form opens in the
        /// receipt update.
        /// </summary>
        string 관리자_connectionString = "";
        private System.ComponentModel.IContainer components;
        private TabControl tb_관리자;
        private TabPage tb_관리자_영수증조회;
        private TabPage tb_관리자_현금관리;
        private TabPage tb_관리자_상품등록;
        private TabPage tb_관리자_매출집계;
        private TabPage tb_관리자_사원등록;
        private TabPage tb_관리자_상품다운로드;
        private TabPage tb_관리자_종료;
        private Button btn_관리자_영수증조회;
        private Button btn_관리자_현금관리;
        private Button btn_관리자_상품등록;
        private Button btn_관리자_매출집계;
        private Button btn_관리자_사원등록;
        private Button btn_관리자_상품다운로드;
        private Button btn_관리자_종료;
        private DataGridView grv_관리자_영수증조회;
        private Button btn_관리자_영수증조회_조회;
        private DateTimePicker dt_관리자_영수증조회_종료일자;
        private RichTextBox rtb_관리자_영수증조회_영수증출력;
        private Button btn_관리자_영수증조회_영수증출력;
        private Button btn_관리자_영수증조회_현금영수증;
        private Button btn_관리자_영수증조회_반품;
        private PictureBox pictureBox1;
        /// <summary>
        /// Port settings are not fixed here; the reprint method sets name, speed, framing and
        /// encoding from the DB settings each time it prints.
        /// </summary>
        private System.IO.Ports.SerialPort sp_영수증프린터;
        private DataGridView grv_관리자_사원등록;
        private CheckBox ck_관리자_사원등록_관리자등급;
        private TextBox tb_관리자_사원등록_휴대폰;
        private TextBox tb_관리자_사원등록_비밀번호;
        private TextBox tb_관리자_사원등록_사원명;
        private TextBox tb_관리자_사원등록_사원번호;
        private PictureBox pictureBox3;
        private PictureBox pic_관리자_사원등록_필드;
        private Button btn_관리자_사원등록_삭제;
        private Button btn_관리자_사원등록_저장;
        private Panel pnl_관리자_현금관리;
        private TextBox tb_관리자_현금관리_100원_총현금;
        private TextBox tb_관리자_현금관리_100원_현재입금;
        private TextBox tb_관리자_현금관리_100원_현재현금;
        private TextBox tb_관리자_현금관리_100원_총현금_개수;
        private TextBox tb_관리자_현금관리_100원_현재입금_개수;
        private TextBox tb_관리자_현금관리_100원_현재현금_개수;
        private TextBox tb_관리자_현금관리_1000원_총현금;
        private TextBox tb_관리자_현금관리_1000원_현재입금;
        private TextBox tb_관리자_현금관리_1000원_현재현금;
        private TextBox tb_관리자_현금관리_1000원_총현금_개수;
        private TextBox tb_관리자_현금관리_1000원_현재입금_개수;
        private TextBox tb_관리자_현금관리_1000원_현재현금_개수;
        private Button btn_관리자_현금관리_저장;
        private Button btn_관리자_현금관리_100원_리셋;
        private Button btn_관리자_현금관리_100원_전부방출;
        private Button btn_관리자_현금관리_1000원_리셋;
        private Button btn_관리자_현금관리_1000원_전부방출;
        private Button btn_관리자_현금관리_100원_증가10;
        private Button btn_관리자_현금관리_100원_감소10;
        private Button btn_관리자_현금관리_1000원_증가10;
        private Button btn_관리자_현금관리_1000원_감소10;
        private Button btn_관리자_현금관리_BACK;
        private Button btn_관리자_현금관리_0;
        private Button btn_관리자_현금관리_00;
        private Button btn_관리자_현금관리_9;
        private Button btn_관리자_현금관리_8;
        private Button btn_관리자_현금관리_7;
        private Button btn_관리자_현금관리_6;
        private Button btn_관리자_현금관리_5;
        private Button btn_관리자_현금관리_4;
        private Button btn_관리자_현금관리_3;
        private Button btn_관리자_현금관리_2;
        private Button btn_관리자_현금관리_1;
        private Button btn_관리자_상품등록_검색;
        private Button btn_관리자_상품등록_삭제;
        private Button btn_관리자_상품등록_대분류코드_삭제;
        private Button btn_관리자_상품등록_대분류코드_저장;
        private Button btn_관리자_상품등록_엑셀저장;
        private Button btn_관리자_상품등록_엑셀가져오기;
        private Button btn_관리자_상품등록_서버백업;
        private TextBox tb_관리자_상품등록_상품_바코드;
        private Button btn_관리자_상품등록_저장;
        private DataGridView grv_관리자_상품등록_상품;
        private DataGridView grv_관리자_상품등록_대분류;
        private TextBox tb_관리자_상품등록_대분류명;
        private TextBox tb_관리자_상품등록_대분류코드;
        private TextBox tb_관리자_상품등록_상품_매입단가;
        private TextBox tb_관리자_상품등록_상품_매출단가;
        private TextBox tb_관리자_상품등록_상품_규격;
        private TextBox tb_관리자_상품등록_상품_상품명_입력;
        private TextBox tb_관리자_상품등록_상품_상품배치;
        private TextBox tb_관리자_상품등록_상품_상품명;
        private Button btn_관리자_상품등록_선택_포인트적용;
        private Button btn_관리자_상품등록_선택_재고관리;
        private Button btn_관리자_상품등록_선택_과세;
        private Button btn_관리자_상품다운로드_로칼;
        private Button btn_관리자_상품다운로드_서버;
        private Label lbl_관리자_상품다운로드_서버_대분류코드_메세지;
        private Label lbl_관리자_상품다운로드_서버_상품코드_메세지;
        private Label lbl_관리자_상품다운로드_로컬_대분류코드_메세지;
        private Label lbl_관리자_상품다운로드_로컬_상품코드_메세지;
        private Label lbl_관리자_상품다운로드_로컬_매출정보_메세지;
        private Label label1;
        /// <summary>
        /// Closed and disposed by the exit button before the exit popup opens.
        /// </summary>
        private System.IO.Ports.SerialPort sp_바코드리더기;
        private TextBox tb_관리자_상품등록_상품_대분류코드;
        private Label lbl_관리자_상품다운로드_서버_대분류별메뉴판_메세지;
        private Label lbl_상품등록_서버백업_메세지;
        private Label lbl_상품등록_서버백업_메세지_COUNT;
        private Label lbl_상품다운로드_프로그램정보;
        private Label label2;
        private Button btn_관리자_현금관리_일부방출하기;
        private TextBox tb_관리자_현금관리_일부방출_총현금;
        private TextBox tb_관리자_현금관리_일부방출_100원_현재현금;
        private TextBox tb_관리자_현금관리_일부방출_1000원_현재현금;
        private TextBox tb_관리자_현금관리_일부방출_100원_개수;
        private TextBox tb_관리자_현금관리_일부방출_1000원_개수;
        private Button btn_관리자_현금관리_일부방출_1000증가;
        private Button btn_관리자_현금관리_일부방출_1000감소;
        private Button btn_관리자_현금관리_일부방출_100증가;
        private Button btn_관리자_현금관리_일부방출_100감소;
        private Button btn_관리자_현금관리_일부방출_리셋;
        private Button btn_관리자_현금관리_현금결제버튼_보이기;
        private Label label3;
        private Button btn_관리자_영수증조회_미반환영수증출력;
        private PictureBox img_관라자_미반환_영수증조회_tile;
        private DataGridView grv_관리자_미반환_영수증조회;
        private RichTextBox rtb_관리자_영수증조회_미지급_영수증출력;
        private DateTimePicker dt_관리자_영수증조회_시작일자;
        private Button btn_관리자_가상키보드;
        /// 카드사 승인 API 읽기
        [DllImport("C:\\KOVAN\\VPOS_Client.dll", CharSet = CharSet.Ansi)]
        public static extern int Kovan_Auth(byte[] tcode, byte[] tid, byte[] halbu, byte[] tamt, byte[] ori_date, byte[] ori_authno, byte[] tran_serial, byte[] idno, byte[] amt_flag, byte[] tax_amt, byte[] sfee_amt, byte[] free_amt, byte[] filler, byte[] rTranType, byte[] rErrCode, byte[] rCardno, byte[] rHalbu, byte[] rTamt, byte[] rTranDate, byte[] rTranTime, byte[] rAuthNo, byte[] rMerNo, byte[] rTranSerial, byte[] rIssueCard, byte[] rPurchaseCard, byte[] rSignPath, byte[] rMsg1, byte[] rMsg2, byte[] rMsg3, byte[] rMsg4, byte[] rFiller);

        /// <summary>
        /// Receipt text from the selected grid row: the 출력용 fields hold the decoded printer text
        /// used for reprinting, and the 화면용 fields hold the same text with control sequences
        /// stripped for the text boxes.
        /// </summary>
        string 관리자_영수증조회_출력용_Base64_Encoding = "";
        string 관리자_영수증조회_화면용_Base64_Encoding = "";
        string 관리자_영수증조회_미반환출력용_Base64_Encoding = "";
        string 관리자_영수증조회_미반환화면용_Base64_Encoding = "";
        /// <summary>
        /// Store settings copied from MSSQL_DB in the constructor after 환경설정정보 has run.
        /// </summary>
        string DB_매장코드 = "";
        string DB_가맹점명 = "";
        string DB_TID = "";
        string DB_메인서버IP = "";
        string DB_본점서버IP = "";
        string DB_본점서버포트 = "";
        string DB_본점서버DB명 = "";
        string DB_사업자번호 = "";

        List<상품리스트> 관리자_상품리스트_LIST = new System.Collections.Generic.List<상품리스트>();

        private System.Collections.Generic.List<상품리스트> 상품취소_상품리스트_LIST = new System.Collections.Generic.List<상품리스트>();

        /// <summary>
        /// InitializeComponent must run first because 관리자_상품등록_선택 may run at the end of the
        /// constructor. The popup reference is stored before its result is read.
        /// </summary>
        public 관리자메뉴(IMyInterface_관리자_비밀번호_팝업 frm_관리자_비밀번호_팝업)
        {
            InitializeComponent();
             
            this.frm_관리자_비밀번호_팝업 = frm_관리자_비밀번호_팝업;
            // 메인서버IP
            MSSQL_DB 지니 = new MSSQL_DB();
            // The DB_ properties are read only after this call.
            지니.환경설정정보();            
            DB_매장코드 = 지니.DB_매장코드;
            DB_TID = 지니.DB_VAN단말기번호;
            DB_가맹점명 = 지니.DB_가맹점명;
            DB_메인서버IP = 지니.DB_메인서버IP;
            DB_본점서버IP = 지니.DB_본점서버IP;
            DB_본점서버포트 = 지니.DB_본점서버포트;
            DB_본점서버DB명 = 지니.DB_본점서버DB명;
            DB_사업자번호 = 지니.DB_사업자번호;


            // The access level comes from the popup passed in, so that popup must already have its
            // result when this form is created.
            G_관리자_접근권한 = frm_관리자_비밀번호_팝업.GetData_관리자_비밀번호_결과();
            // Points at port 1433 of the main server IP loaded above.
            관리자_connectionString = "server = " + 지니.DB_메인서버IP + ",1433; uid = sa; pwd = YOUR_DB_PASSWORD; database = 지니포스;";

            // Only access level 3 preselects the product-registration screen.
            if (G_관리자_접근권한 == 3)
            {
                관리자_상품등록_선택();
            }
        }

        /// <summary>
        /// Called by the cash product-cancel popup to hand back its result. 결제금액, 부가세 and 전표_고유번호
        /// are read back through the getters below.
        /// </summary>
        public void SetData_현금_상품취소_결제(int Data_현금_상품취소_결제_결과, int Data_상품취소_결제금액,
            int Data_상품취소_부가세, string Data_상품취소_전표고유번호, int Data_상품취소_실제반환금액,
            int Data_상품취소_투입백원권, int Data_상품취소_투입오백원권, int Data_상품취소_투입천원권, int Data_상품취소_투입오천원권, int Data_상품취소_투입만원권, int Data_상품취소_투입오만원권,

            int Data_상품취소_방출백원권, int Data_상품취소_방출천원권)
        {
            G_현금_상품취소_결제_결과 = Data_현금_상품취소_결제_결과;
            G_현금_상품취소_결제_금액 = Data_상품취소_결제금액;
            G_현금_상품취소_부가세 = Data_상품취소_부가세;
            G_현금_상품취소_전표_고유번호 = Data_상품취소_전표고유번호;
            G_현금_상품취소_실제반환금액 = Data_상품취소_실제반환금액;

            G_현금_상품취소_투입백원권 = Data_상품취소_투입백원권;
            G_현금_상품취소_투입오백원권 = Data_상품취소_투입오백원권;
            G_현금_상품취소_투입천원권 = Data_상품취소_투입천원권;
            G_현금_상품취소_투입오천원권 = Data_상품취소_투입오천원권;
            G_현금_상품취소_투입만원권 = Data_상품취소_투입만원권;
            G_현금_상품취소_투입오만원권 = Data_상품취소_투입오만원권;

            G_현금_상품취소_방출백원권 = Data_상품취소_방출백원권;
            G_현금_상품취소_방출천원권 = Data_상품취소_방출천원권;
        }
        /// <summary>
        /// The alert popup stores its result and the server flag here, and this form reads them
        /// back through the two getters that follow.
        /// </summary>
        public void SetData_알람메세지_상품다운로드(int Data_알림메세지, string Data_서버_구분)
        {
            G_알람메세지_상품다운로드_결과 = Data_알림메세지;
            G_알람메세지_상품다운로드_서버_구분 = Data_서버_구분;
        }
        public int GetData_알람메세지_상품다운로드_결과() { return G_알람메세지_상품다운로드_결과; }
        public string GetData_알람메세지_상품다운로드_서버_구분() { return G_알람메세지_상품다운로드_서버_구분; }

        /// <summary>
        /// Stores the full-dispense popup outcome; only 방출_종류 has a getter here.
        /// </summary>
        public void SetData_관리자_현금관리_현금방출(int Data_관리자_현금관리_방출_결과, int Data_관리자_현금관리_방출_종류, int Data_관리자_현금관리_실제방출금액, int Data_관리자_현금관리_방출백원권, int Data_관리자_현금관리_방출천원권)
        {
            G_관리자_현금관리_방출_결과 = Data_관리자_현금관리_방출_결과;
            G_관리자_현금관리_방출_종류 = Data_관리자_현금관리_방출_종류;
            G_관리자_현금관리_실제방출금액 = Data_관리자_현금관리_실제방출금액;
            G_관리자_현금관리_방출백원권 = Data_관리자_현금관리_방출백원권;
            G_관리자_현금관리_방출천원권 = Data_관리자_현금관리_방출천원권;
        }
        public int GetData_관리자_현금관리_현금방출_종류() { return G_관리자_현금관리_방출_종류; }
        /// <summary>
        /// The partial-dispense popup calls this with the amount returned and the 100 and 1000
        /// counts it dispensed.
        /// </summary>
        public void SetData_관리자_현금관리_일부방출_팝업(int Data_관리자_현금관리_일부방출_결과, int Data_관리자_현금관리_일부방출_반환금액, int Data_관리자_현금관리_일부방출_방출백원권, int Data_관리자_현금관리_일부방출_방출천원권)
        {
            G_관리자_현금관리_일부방출_방출결과 = Data_관리자_현금관리_일부방출_결과;
            G_관리자_현금관리_일부방출_방출반환금액 = Data_관리자_현금관리_일부방출_반환금액;
            G_관리자_현금관리_일부방출_방출백원권 = Data_관리자_현금관리_일부방출_방출백원권;
            G_관리자_현금관리_일부방출_방출천원권 = Data_관리자_현금관리_일부방출_방출천원권;
        }
        /// <summary>
        /// Returns the total last computed by 관리자_현금관리_일부방출_화면갱신, so the popup sees the request as
        /// of the last screen refresh rather than a fresh sum.
        /// </summary>
        public int GetData_관리자_현금관리_일부방출_요청금액() { return G_Int_관리자_현금관리_일부방출_총현금; }
        public int GetData_관리자_현금관리_일부방출_요청백원권() { return G_Int_관리자_현금관리_일부방출_100원_개수; }
        public int GetData_관리자_현금관리_일부방출_요청천원권() { return G_Int_관리자_현금관리_일부방출_1000원_개수; }
        
        // 현금상품 취소 팝업 메소드
        public int GetData_현금_상품취소_결제_결과() { return G_현금_상품취소_결제_결과; }
        public int GetData_현금_상품취소_결제_금액() { return G_현금_상품취소_결제_금액; }
        public int GetData_현금_상품취소_반환금액() { return G_현금_상품취소_거스름돈; }
        public int GetData_현금_상품취소_부가세() { return G_현금_상품취소_부가세; }
        public int GetData_현금_상품취소_투입금액() { return G_현금_상품취소_투입금액; }

        public string GetData_현금_상품취소_결제_고유번호() { return G_현금_상품취소_전표_고유번호; }
       
        
        
        // 관리자 종료 팝업 메소드
        public void SetData_관리자_종료(int Data_관리자_종료) { G_관리자_종료 = Data_관리자_종료; }
        /// <summary>
        /// Read right after the exit popup closes; it stays 0 if the popup stored nothing, and then
        /// neither branch runs.
        /// </summary>
        public int GetData_관리자_종료() { return G_관리자_종료; }

        /// <summary>
        /// 결제결과_메세지 is later split on '|' by the cash-receipt button to pull out the card or phone
        /// number, installment, approval date and approval number.
        /// </summary>
        public void SetData_관리자_결제_현금영수증(int 현금연수증결제_결제금액, int 결제_현금영수증_최종결과, int 결제_현금영수증_결제결과, string 결제_현금영수증_오류결과, string 결제_현금영수증_결제결과_메세지)
        {
            G_관리자_결제_현금영수증_결제금액 = 현금연수증결제_결제금액;
            G_관리자_결제_현금영수증_최종결과 = 결제_현금영수증_최종결과;
            G_관리자_결제_현금영수증_결제결과 = 결제_현금영수증_결제결과;
            G_관리자_결제_현금영수증_오류결과 = 결제_현금영수증_오류결과;
            G_관리자_결제_현금영수증_결제결과_메세지 = 결제_현금영수증_결제결과_메세지;
        }
        /// <summary>
        /// Stores which option the customer picked in the cash-receipt popup.
        /// </summary>
        public void SetData_관리자_결제_현금영수증_고객선택(int 현금영수증결제_고객선택)
        {
            G_관리자_결제_현금영수증_고객선택 = 현금영수증결제_고객선택;
        }
        public int GetData_관리자_결제_현금영수증_결제금액()
        {
            return G_관리자_결제_현금영수증_결제금액;
        }
        /// <summary>
        /// The cash-receipt button sets this to 0 before it opens the popup, so the popup reads 0
        /// here on that path.
        /// </summary>
        public int GetData_관리자_결제_현금영수증_승인취소_구분()
        {
            return G_관리자_결제_현금영수증_승인취소_구분;
        }
        public string GetData_관리자_결제_현금영수증_취소_승인일자()
        {
            return G_현금_상품취소_승인일자;
        }
        public string GetData_관리자_결제_현금영수증_취소_승인번호()
        {
            return G_현금_상품취소_승인번호;
        }





        /// <summary>
        /// Closes the barcode reader port before the modal exit popup opens. The popup is placed at
        /// this form's location so it covers the same screen spot.
        /// </summary>
        private void btn_관리자_종료_Click(object sender, EventArgs e)
        {            
            if (sp_바코드리더기.IsOpen)
            {
                sp_바코드리더기.Close();
                sp_바코드리더기.Dispose();
            }
            // Forces full opacity before the dialog is shown.
            this.Opacity = 1f;
            Point 이전폼 = this.Location;

            // 이전 폼의 Location 과 동일하게 좌표를 이동시키고, 처음 시작 폼을 Manual 로 변경한다.
            DialogResult 상품결제창 = new 관리자_종료(this) { StartPosition = FormStartPosition.Manual, Location = new Point(이전폼.X, 이전폼.Y), Opacity = 1f }.ShowDialog();

            // Code 1 ends the whole process through Environment.Exit. Code 2 closes only this
            // form, returning to whatever opened it.
            int 종료조건 = GetData_관리자_종료();
            if (종료조건 == 1)
            {
                화일기록(화일구분, "");
                Environment.Exit(0);
            }
            else if (종료조건 == 2)
            {
                화일기록(화일구분, "");
                this.Close();
            }
        }

        // 영수증 조회버튼
        private void btn_관리자_영수증조회_조회_Click(object sender, EventArgs e)
        {
            // Reloads the receipt list for the selected date range.
            영수증_조회();
        }
    }
}
