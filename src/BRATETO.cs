/*
 * Runs the main window of a self-service sales kiosk and the interface that its popup forms use to
 * hand results back to it. IMyInterface pairs setters and getters for a quantity, a confirm-reset
 * answer, admin password checks, card, cash and cash-receipt payment results and a receipt print
 * result. BRATETO implements it by storing each value in its own field, so a popup built with this
 * form can write a result that the form reads after the popup closes. 대분류메뉴판_LOAD fills 대분류메뉴_LIST
 * from SQL Server, and 대분류메뉴판_표시 then shows those rows on ten menu buttons. 화일기록 appends lines to
 * a daily log file, and 포스_초기화 clears the cart and restarts the idle prompts when a reset is
 * confirmed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Data.SqlClient;
using System.Threading;

using ExcelLibrary;                 // excel 변환 라이브러리 추가

namespace BRATETO
{
    // 인터페이스 : 다른 폼으로 메시지 보내기 ( key : previous ( key value type text 로 변경총 )
    // 숫자 상수 값, 문자열 값 등을 다른 폼으로 전달하기 할 수 있다

    public interface IMyInterface
    {
        // @param1 : Data
        // 수량 Data
        void SetData(int Data);

        // 버튼 숫자전달하기 
        int GetData();

        // 처음으로 버튼 알림메세지 팝업
        void SetData_처음으로_알림메세지(int Data_처음으로_알림메세지);

        // 처음으로 버튼 알림메세지 팝업
        int GetData_처음으로_알림메세지();

        // 관리자 비밀번호 체크 팝업
        void SetData_관리자_비밀번호_팝업(int 관리자_비밀번호_팝업_Data);

        // 만능 비밀번호 전달하기
        string GetData_관리자_비밀번호_팝업();

        // 현금영수증 결제결과
        void SetData_결제_현금영수증(int 현금연수증결제_결제금액, int 결제_현금영수증_최종결과, int 결제_현금영수증_결제결과, string 결제_현금영수증_오류결과, string 결제_현금영수증_결제결과_메세지);

        // 현금영수증 고객선택
        void SetData_결제_현금영수증_고객선택(int 현금영수증결제_고객선택);

        // 현금영수증 결제금액
        int GetData_결제_현금영수증_결제금액();

        // 설치자 비밀번호 전달하기
        string GetData_설치자_비밀번호_팝업();

        // 관리자 비밀번호 검사 결과 전달하기
        int GetData_관리자_비밀번호_결과();

        // 관리자 비밀번호 입력창 마우스 커서 위치 전달하기
        int GetData_관리자_비밀번호_마우스커서();

        // 카드 결제 - 결제금액 전달
        // 카드 결제 - 최종결과 
        // 카드 결제 - 결과
        // 카드 결제 - 오류메세지
        // 카드 결제 - 결제메세지
        void SetData_카드_결제(int 카드결제_Data, int 카드결제_최종결과_data, int 카드결제_결과_data, string 카드결제_오류결과_data, string 카드결제_결제메세지);

        // 카드 결제 - 결제금액 전달하기
        int GetData_카드_결제_금액();

        // 카드 결제 - 최종결과
        int GetData_카드_결제_최종결과();

        // 카드 결제 - 결과
        int GetData_카드_결제_카드결제_결과();

        // 카드 결제 - 오류메세지
        string GetData_카드_결제_오류메세지();

        // 카드 결제 - 결제메세지
        string GetData_카드_결제_결제메세지();

        // 현금 결제 - 현금 결제결과
        // 현금 결제금액 
        // 투입금액 전달하기
        // 반환금액
        // 부가세
        // 전표고유번호
        void SetData_현금_결제(int 현금_결제_결과, int 결제금액, int Data_투입금액, int Data_반환금액, int Data_부가세, string 전표고유번호, int 투입백원권, int 투입오백원권, int 투입천원권, int 투입오천원권, int 투입만원권, int 투입오만원권, int 방출백원권, int 방출천원권);

        // 현금 결제버튼 보여주기
        void SetData_현금결제버튼_보이기(int 현금결제버튼_보이기);

        // 현금 결제금액 전달 하기
        int GetData_현금_결제_금액();

        // 현금 투입금액 전달하기
        int GetData_현금_투입금액();

        // 현금 반환금액 전달하기
        int GetData_현금_반환금액();

        // 현금 부가세  전달하기
        int GetData_현금_부가세();

        // 현금 결제결과 전달하기
        int GetData_현금_결제_결과();

        // 영수증 발행 결과 전달하기
        void SetData_영수증_발행_결과(int result);

        // 영수증 발행 결과 전달하기
        int GetData_영수증_발행_결과();

        // 현금 결제 전표고유번호 전달하기
        string GetData_현금_결제_고유번호();

    }

    /// <summary>
    /// One entry of the cart kept in 상품리스트_LIST. 상품단가 is an int while 행사매출단가 is kept as a string.
    /// </summary>
    class 상품리스트
    {
        public int 구매순번 { get; set; }
        public string 상품명 { get; set; }
        public int 상품단가 { get; set; }      // max 11 자리, +, -, 숫자들
        public string 행사매출단가 { get; set; }  // max 11 자리, +, -, 숫자들
        public int 상품수량 { get; set; }
        public int 상품금액 { get; set; }
        public string 상품코드 { get; set; }
        public string 상품대분류코드 { get; set; }
        public int 물품구분 { get; set; }              // 0 상품 / 1 대리구매 / 2 담배
    }

    /// <summary>
    /// One menu row read by 대분류메뉴판_LOAD. 메뉴위치 selects which of the ten 품목버튼 shows 상품명, and a value
    /// outside 1 to 10 gets no button.
    /// </summary>
    class 대분류메뉴
    {
        public int 메뉴위치 { get; set; }
        public string 메뉴바코드 { get; set; }
        public string 상품명 { get; set; }
        public int 매출단가 { get; set; }      // max 11 자리, +, -, 숫자들
        public string 대분류코드 { get; set; }
    }

    public partial class BRATETO : Form, IMyInterface, IMyInterface_결제_카드_팝업, IMyInterface_결제_현금_팝업, IMyInterface_영수증_발행, IMyInterface_관리자_비밀번호_팝업, IMyInterface_처음으로_알림메세지, IMyInterface_결제_현금영수증
    {
        #region 필드(입력 데이터)

        //Variables_01
        private int G_관리자_진입카운트;
        /// <summary>
        /// Starts at 600. No shown code in this file changes it.
        /// </summary>
        private int G_라이센스_COUNT = 600;
        /// <summary>
        /// Holds the cart size. 포스_초기화 sets it from 상품리스트_LIST.Count, which is 0 right after the
        /// clear.
        /// </summary>
        private int 상품_count;
        private int 상품_qty;
        private int 상품_price;
        private int 상품_amount;
        private bool 상품_찾기_reslut;
        private bool G_결제방법_표시;
        private int 상품_찾기_index;
        private int 이중실행방지_기준 = 1;
        private int G_총페이지;
        private int G_물품갯수;
        private int G_물품금액;

        /// <summary>
        /// Holds the quantity exchanged through SetData and GetData, so one popup can write it and
        /// this form can read it back.
        /// </summary>
        private int 수량조절_물품수량;


        //Variables_02
        private int DB_키오스크에서현금결제시현금영수증발행;
        /// <summary>
        /// 0 means no confirmation. pb_메인_처음으로_Click sets it to 0 before its dialog opens and
        /// resets the kiosk only if it reads 1 afterwards.
        /// </summary>
        private int G_처음으로_알림메세지;

        //Variables_03
        private string 화일구분 = "무인판매_아이스크림";
        /// <summary>
        /// Kept as an empty string here, so the store code used for the menu query must come from
        /// somewhere else.
        /// </summary>
        private string G_매장코드 = "";

        //Variables_04
        private string 상품_name = "";
        private string 상품_barcode = "";
        private string 상품_대분류코드 = "";

        //Variables_05
        private List<상품리스트> 상품리스트_LIST = new List<상품리스트>();

        // 갯수 10 한번에 화면에 나오는 갯수 ( 상품리스트_최대값
        private int 상품리스트_최대값 = 10;

        //Variable_06_페이지변환
        // 보이는 첫페이지는 1이다. ( G_현재페이지 1    (마지막페이지번호  (Total Count ) / (한페이지당 리스트 수))
        private int G_현재페이지 = 1;
        /// <summary>
        /// Kept together with G_마지막_미등록_바코드 for barcodes that match no product.
        /// </summary>
        private int 바코드_미등록_카운트;

        // Variables_07_부대 시스템
        private string G_바코드리더_포트 = "";
        private string G_바코드리더_파라미터 = "";
        private string G_영수증프린터_포트 = "";
        private string G_영수증프린터_파라미터 = "";
        private string G_현금장비_포트 = "";
        private string G_현금장비_파라미터 = "";
        private string G_마지막_미등록_바코드 = "";

        //Variables_08_결제 변수
        private int G_결제중;
        /// <summary>
        /// Overwritten by SetData_현금결제버튼_보이기 with the value its caller passes in.
        /// </summary>
        private int G_결제방법_표시누계;

        // Variables_09_쓰레드
        private Thread rTh_미등록상품;
        /// <summary>
        /// These four threads are only declared here. Anything they run that touches controls must
        /// use Invoke, as 대분류메뉴판_표시 does.
        /// </summary>
        private Thread rTh_바코드스캔상품;
        private Thread rTh_결제방법선택;
        private Thread rTh_스캔전_결제수단선택;


        //Variables_10_DB
        private string 메인서버_connectionString = "";

        //Variables_12_현금 결제장치
        private int G_현금_결제_금액;
        /// <summary>
        /// The result code set by SetData_현금_결제 and returned by GetData_현금_결제_결과.
        /// </summary>
        private int G_현금_결제_결과;
        private int G_현금_투입금액;
        private int G_현금_거스름돈;
        private int G_현금_부가세;
        private int G_현금_공급가액;
        private int G_현금_거스름_지폐_수량;
        /// <summary>
        /// Kept next to G_현금_거스름돈 as separate note and coin counts for change.
        /// </summary>
        private int G_현금_거스름_동전_수량;

        //Variables_13_BV
        private int G_실제반환금액;
        /// <summary>
        /// Receives the Data_반환금액 argument of SetData_현금_결제.
        /// </summary>
        private int G_미반환금액;
        private int G_현잔고천원권;
        private int G_현잔고백원권;

        //Variables_14_현금영수증결제
        private int G_현금연수증결제_결제금액;
        /// <summary>
        /// Together with the fields below, filled as one set by SetData_결제_현금영수증.
        /// </summary>
        private int G_결제_현금영수증_최종결과;
        private int G_결제_현금영수증_결제결과;
        /// <summary>
        /// Written by SetData_결제_현금영수증_고객선택. It is separate from the payment result fields above.
        /// </summary>
        private int G_현금영수증결제_고객선택;
        private string G_결제_현금영수증_오류결과 = "";
        private string G_결제_현금영수증_결제결과_메세지 = "";

        //Variables_15_현금_BV
        private int G_투입백원권;
        /// <summary>
        /// Counts of inserted notes and coins by face value. SetData_현금_결제 overwrites all of them
        /// together.
        /// </summary>
        private int G_투입오백원권;
        private int G_투입천원권;
        private int G_투입오천원권;
        private int G_투입만원권;
        private int G_투입오만원권;

        /// <summary>
        /// Counts of dispensed 100-won and 1,000-won units, also set by SetData_현금_결제.
        /// </summary>
        private int G_방출백원권;
        private int G_방출천원권;


        //Variables_16_카드결제
        private int G_카드_결제_금액;
        /// <summary>
        /// With the fields below, written together by SetData_카드_결제 and read back one by one
        /// through the GetData_카드_결제 methods.
        /// </summary>
        private int G_카드결제_최종결과;
        private int G_카드결제_결과;
        private int G_카드_부가세;
        private int G_카드_공급가액;
        private string G_카드결제_오류결과 = "";
        private string G_카드결제_결제메세지 = "";
        /// <summary>
        /// Kept apart from 현금_전표_고유번호, which SetData_현금_결제 sets and GetData_현금_결제_고유번호 returns.
        /// </summary>
        private string 카드_전표_고유번호 = "";
        private string 현금_전표_고유번호 = "";

        //Variable_17_영수증발행
        private int G_영수증_발행결과;

        //Variables_21_관리자 화면.비동기식 미등록바코드 처리에 사용하기 시작
        private int G_관리자_비밀번호_결과;
        private int G_관리자_비밀번호_마우스커서;
        /// <summary>
        /// These two strings are handed out by GetData_관리자_비밀번호_팝업 and GetData_설치자_비밀번호_팝업.
        /// G_관리자_비밀번호_결과 is where the popup reports its check result.
        /// </summary>
        private string G_관리자_비밀번호_만능키 = "ADMIN_MASTER_KEY";
        private string G_설치자_비밀번호_만능키 = "INSTALLER_MASTER_KEY";

        // 대분류메뉴
        private List<대분류메뉴> 대분류메뉴_LIST = new List<대분류메뉴>();

        // 버튼 누름 시간
        private DateTime sw;
        /// <summary>
        /// Works with sw and holdButtonDuration (1000) to track a held button. Only the fields are
        /// shown here.
        /// </summary>
        private bool buttonUp;
        private const int holdButtonDuration = 1000;

        #endregion

        #region 컨트롤

        /// <summary>
        /// Designer container that owns the timers and serial ports below, so they are disposed
        /// together with the form.
        /// </summary>
        private IContainer components;
        private Button btn_메인_품목버튼_1;
        private Button btn_메인_품목버튼_2;
        private Button btn_메인_품목버튼_3;
        private Button btn_메인_품목버튼_4;
        private Button btn_메인_품목버튼_5;
        private Button btn_메인_품목버튼_6;
        private Button btn_메인_품목버튼_7;
        private Button btn_메인_품목버튼_8;
        private Button btn_메인_품목버튼_9;
        private Button btn_메인_품목버튼_10;
        private Button pb_메인_처음으로;
        private Button pb_메인_선택취소;
        private Button pb_메인_이전;
        private Button pb_메인_다음;
        private Button pb_메인_현금결제;
        private Button pb_메인_카드결제;
        private Label blbl_메인_페이지;
        private Label lbl_메인_총수량;
        private Label lbl_메인_결제금액;
        private Label lbl_NO_01;
        private Label lbl_금액_01;
        private Label lbl_수량_01;
        private Label lbl_단가_01;
        private Label lbl_상품명_01;
        private Button btn_증가_01;
        private Button btn_감소_01;
        private Label lbl_NO_03;
        private Label lbl_금액_03;
        private Label lbl_수량_03;
        private Label lbl_단가_03;
        private Label lbl_상품명_03;
        private Button btn_증가_03;
        private Button btn_감소_03;
        private Label lbl_NO_04;
        private Label lbl_금액_04;
        private Label lbl_수량_04;
        private Label lbl_단가_04;
        private Label lbl_상품명_04;
        private Button btn_증가_04;
        private Button btn_감소_04;
        private Label lbl_NO_07;
        private Label lbl_금액_07;
        private Label lbl_수량_07;
        private Label lbl_단가_07;
        private Label lbl_상품명_07;
        private Button btn_증가_07;
        private Button btn_감소_07;
        private Label lbl_NO_05;
        private Label lbl_금액_05;
        private Label lbl_수량_05;
        private Label lbl_단가_05;
        private Label lbl_상품명_05;
        private Button btn_증가_05;
        private Button btn_감소_05;
        private Label lbl_NO_06;
        private Label lbl_금액_06;
        private Label lbl_수량_06;
        private Label lbl_단가_06;
        private Label lbl_상품명_06;
        private Button btn_증가_06;
        private Button btn_감소_06;
        private Label lbl_NO_08;
        private Label lbl_금액_08;
        private Label lbl_수량_08;
        private Label lbl_단가_08;
        private Label lbl_상품명_08;
        private Button btn_증가_08;
        private Button btn_감소_08;
        private Label lbl_NO_09;
        private Label lbl_금액_09;
        private Label lbl_수량_09;
        private Label lbl_단가_09;
        private Label lbl_상품명_09;
        private Button btn_증가_09;
        private Button btn_감소_09;
        private Label lbl_NO_10;
        private Label lbl_금액_10;
        private Label lbl_수량_10;
        private Label lbl_단가_10;
        private Label lbl_상품명_10;
        private Button btn_증가_10;
        private Button btn_감소_10;
        private TextBox tb_바코드입력;
        private CheckBox cb_선택_01;
        private CheckBox cb_선택_03;
        private CheckBox cb_선택_04;
        private CheckBox cb_선택_07;
        private CheckBox cb_선택_05;
        private CheckBox cb_선택_06;
        private CheckBox cb_선택_08;
        private CheckBox cb_선택_09;
        private CheckBox cb_선택_10;
        private Button btn_감소_02;
        private Button btn_증가_02;
        private Label lbl_상품명_02;
        private Label lbl_단가_02;
        private Label lbl_수량_02;
        private Label lbl_금액_02;
        private Label lbl_NO_02;
        private CheckBox cb_선택_02;
        private Button btn_메인_관리자;
        private Panel pnl_상품_01;
        private Panel pnl_상품_02;
        private Panel pnl_상품_03;
        private Panel pnl_상품_04;
        private Panel pnl_상품_05;
        private Panel pnl_상품_06;
        private Panel pnl_상품_07;
        private Panel pnl_상품_08;
        private Panel pnl_상품_09;
        private Panel pnl_상품_10;
        private System.Windows.Forms.Timer tmr_바코드스캔_안내메세지;
        private System.Windows.Forms.Timer tmr_결제선택_안내메세지;
        private SerialPort sp_영수증프린터;
        private System.Windows.Forms.Timer tmr_결제방법_표시;
        private Label lbl_메인_비상연락처;
        private System.Windows.Forms.Timer tmr_라이센스카운터;
        private SerialPort sp_바코드리더기;
        private System.Windows.Forms.Timer tmr_관리자_진입카운트;
        private Label lbl_초기화면_바코드_스캔메세지;
        private System.Windows.Forms.Timer tmr_바코드_스캔메세지;
        private Label lbl_초기화면_바코드_스캔메세지1;

        #endregion

        #region 생성자 : 폼 초기화

        /// <summary>
        /// Double buffering is switched on before InitializeComponent, so the many labels and
        /// panels repaint without flicker.
        /// </summary>
        public BRATETO()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
        }
        #endregion

        #region 인터페이스 구현

        // 수량 Data
        public void SetData(int Data)
        {
            수량조절_물품수량 = Data;
        }

        public int GetData()
        {
            return 수량조절_물품수량;
        }

        public void SetData_처음으로_알림메세지(int Data_처음으로_알림메세지)
        {
            G_처음으로_알림메세지 = Data_처음으로_알림메세지;
        }

        public int GetData_처음으로_알림메세지()
        {
            return G_처음으로_알림메세지;
        }

        public void SetData_관리자_비밀번호_팝업(int 관리자_비밀번호_팝업_Data)
        {
            // The admin password popup reports its outcome here, and GetData_관리자_비밀번호_결과 hands
            // that outcome back.
            G_관리자_비밀번호_결과 = 관리자_비밀번호_팝업_Data;
        }

        public string GetData_관리자_비밀번호_팝업()
        {
            return G_관리자_비밀번호_만능키;
        }

        /// <summary>
        /// Stores the whole cash-receipt outcome in one call, so the amount, final result, result,
        /// error text and message always come from the same payment.
        /// </summary>
        public void SetData_결제_현금영수증(int 현금연수증결제_결제금액, int 결제_현금영수증_최종결과, int 결제_현금영수증_결제결과, string 결제_현금영수증_오류결과, string 결제_현금영수증_결제결과_메세지)
        {
            G_현금연수증결제_결제금액 = 현금연수증결제_결제금액;
            G_결제_현금영수증_최종결과 = 결제_현금영수증_최종결과;
            G_결제_현금영수증_결제결과 = 결제_현금영수증_결제결과;
            G_결제_현금영수증_오류결과 = 결제_현금영수증_오류결과;
            G_결제_현금영수증_결제결과_메세지 = 결제_현금영수증_결제결과_메세지;
        }

        public void SetData_결제_현금영수증_고객선택(int 현금영수증결제_고객선택)
        {
            G_현금영수증결제_고객선택 = 현금영수증결제_고객선택;
        }

        public int GetData_결제_현금영수증_결제금액()
        {
            // Returns G_현금_결제_금액, the amount stored by SetData_현금_결제, not G_현금연수증결제_결제금액.
            return G_현금_결제_금액;
        }

        public string GetData_설치자_비밀번호_팝업()
        {
            return G_설치자_비밀번호_만능키;
        }

        public int GetData_관리자_비밀번호_결과()
        {
            return G_관리자_비밀번호_결과;
        }

        public int GetData_관리자_비밀번호_마우스커서()
        {
            return G_관리자_비밀번호_마우스커서;
        }

        /// <summary>
        /// Stores all five card values in one call. The getters below can then read them in any
        /// order after the card popup closes.
        /// </summary>
        public void SetData_카드_결제(int 카드결제_Data, int 카드결제_최종결과_data, int 카드결제_결과_data, string 카드결제_오류결과_data, string 카드결제_결제메세지)
        {
            G_카드_결제_금액 = 카드결제_Data;
            G_카드결제_최종결과 = 카드결제_최종결과_data;
            G_카드결제_결과 = 카드결제_결과_data;
            G_카드결제_오류결과 = 카드결제_오류결과_data;
            G_카드결제_결제메세지 = 카드결제_결제메세지;
        }

        public int GetData_카드_결제_금액()
        {
            return G_카드_결제_금액;
        }

        public int GetData_카드_결제_최종결과()
        {
            return G_카드결제_최종결과;
        }

        public int GetData_카드_결제_카드결제_결과()
        {
            return G_카드결제_결과;
        }

        public string GetData_카드_결제_오류메세지()
        {
            return G_카드결제_오류결과;
        }

        public string GetData_카드_결제_결제메세지()
        {
            return G_카드결제_결제메세지;
        }

        /// <summary>
        /// Copies every argument into its field without checking it. The 전표고유번호 argument goes to
        /// 현금_전표_고유번호, which GetData_현금_결제_고유번호 returns.
        /// </summary>
        public void SetData_현금_결제(int 현금_결제_결과, int 결제금액, int Data_투입금액, int Data_반환금액, int Data_부가세, string 전표고유번호, int 투입백원권, int 투입오백원권, int 투입천원권, int 투입오천원권, int 투입만원권, int 투입오만원권, int 방출백원권, int 방출천원권)
        {
            G_현금_결제_결과 = 현금_결제_결과;
            G_현금_결제_금액 = 결제금액;
            G_현금_투입금액 = Data_투입금액;
            G_실제반환금액 = Data_반환금액;
            G_현금_부가세 = Data_부가세;
            현금_전표_고유번호 = 전표고유번호;
            G_투입백원권 = 투입백원권;
            G_투입오백원권 = 투입오백원권;
            G_투입천원권 = 투입천원권;
            G_투입오천원권 = 투입오천원권;
            G_투입만원권 = 투입만원권;
            G_투입오만원권 = 투입오만원권;
            G_방출백원권 = 방출백원권;
            G_방출천원권 = 방출천원권;
        }

        // 현금 결제버튼 보여주기
        public void SetData_현금결제버튼_보이기(int 현금결제버튼_보이기)
        {
            // Whatever value is passed in, the cash button is made visible. This touches a
            // control, so the call must come on the UI thread.
            G_결제방법_표시누계 = 현금결제버튼_보이기;
            pb_메인_현금결제.Visible = true;
        }

        public int GetData_현금_결제_금액()
        {
            return G_현금_결제_금액;
        }

        public int GetData_현금_투입금액()
        {
            return G_현금_투입금액;
        }

        public int GetData_현금_반환금액()
        {
            return G_현금_거스름돈;
        }

        public int GetData_현금_부가세()
        {
            return G_현금_부가세;
        }

        public int GetData_현금_결제_결과()
        {
            return G_현금_결제_결과;
        }

        public void SetData_영수증_발행_결과(int result)
        {
            // Overwrites any earlier result, so a caller must read GetData_영수증_발행_결과 before the
            // next print.
            G_영수증_발행결과 = result;
        }

        public int GetData_영수증_발행_결과()
        {
            return G_영수증_발행결과;
        }

        public string GetData_현금_결제_고유번호()
        {
            return 현금_전표_고유번호;
        }

        #endregion

        /// <summary>
        /// Joins the store's menu positions to product rows on 메뉴바코드 and sorts them by 메뉴위치, then
        /// refills 대분류메뉴_LIST. Only positions whose barcode has a product row come back. The store
        /// code is passed as a SQL parameter rather than pasted into the query text.
        /// </summary>
        public void 대분류메뉴판_LOAD(string DB_매장코드)
        {
            SqlConnection MssqlCn = new SqlConnection(메인서버_connectionString);
            SqlCommand MssqlCom = new SqlCommand();
            MssqlCom.Connection = MssqlCn;
            MssqlCom.CommandText = "select  a.메뉴위치, a.메뉴바코드, b.상품명, b.매출단가, b.대분류코드 ";
            MssqlCom.CommandText += " from";
            MssqlCom.CommandText += " (select 메뉴위치, 메뉴바코드 from evvilia.dbo.대분류별메뉴판 where 매장코드 = @매장코드 ) a, ";
            MssqlCom.CommandText += " (select 메뉴바코드, 상품명, 매출단가, 대분류코드 from evvilia.dbo.상품코드  ) b  ";
            MssqlCom.CommandText += " where a.메뉴바코드 = b.메뉴바코드";
            MssqlCom.CommandText += " order by a.메뉴위치";
            MssqlCom.Parameters.AddWithValue("@매장코드", DB_매장코드);
            // The connection has to be open before ExecuteReader, or the reader cannot be created.
            MssqlCn.Open();

            using (SqlDataReader reader = MssqlCom.ExecuteReader())
            {
                // The list is cleared only after the reader opens, so if the query throws, the
                // menu loaded earlier stays in place.
                대분류메뉴_LIST.Clear();
                while (reader.Read())
                {
                    대분류메뉴 구매할상품 = new 대분류메뉴();//메모리 할당
                    // Each value goes through ToString and then Convert.ToInt32. A NULL 메뉴위치 or
                    // 매출단가 turns into an empty string, and Convert.ToInt32 then throws a
                    // FormatException.
                    구매할상품.메뉴위치 = Convert.ToInt32(reader[0].ToString());
                    구매할상품.메뉴바코드 = reader[1].ToString();
                    구매할상품.상품명 = reader[2].ToString();
                    구매할상품.매출단가 = Convert.ToInt32(reader[3].ToString());
                    구매할상품.대분류코드 = reader[4].ToString();
                    대분류메뉴_LIST.Add(구매할상품);
                }
            }
            MssqlCn.Close();
        }

        /// <summary>
        /// 대분류메뉴판_표시
        /// </summary>
        private void 대분류메뉴판_표시()
        {
            // Invoke runs each blank-out on the UI thread and blocks until it is done. Every
            // button is cleared first, so positions that have no menu row stay blank.
            this.Invoke(new EventHandler((dummy, dummy2) => btn_메인_품목버튼_1.Text = ""));
            this.Invoke(new EventHandler((dummy, dummy2) => btn_메인_품목버튼_2.Text = ""));
            this.Invoke(new EventHandler((dummy, dummy2) => btn_메인_품목버튼_3.Text = ""));
            this.Invoke(new EventHandler((dummy, dummy2) => btn_메인_품목버튼_4.Text = ""));
            this.Invoke(new EventHandler((dummy, dummy2) => btn_메인_품목버튼_5.Text = ""));
            this.Invoke(new EventHandler((dummy, dummy2) => btn_메인_품목버튼_6.Text = ""));
            this.Invoke(new EventHandler((dummy, dummy2) => btn_메인_품목버튼_7.Text = ""));
            this.Invoke(new EventHandler((dummy, dummy2) => btn_메인_품목버튼_8.Text = ""));
            this.Invoke(new EventHandler((dummy, dummy2) => btn_메인_품목버튼_9.Text = ""));
            this.Invoke(new EventHandler((dummy, dummy2) => btn_메인_품목버튼_10.Text = ""));
            // The list is sorted by 메뉴위치. If two rows share a position, the later row overwrites
            // the button text, so for position 3 read twice the second 상품명 stays.
            for (int i = 0; i < 대분류메뉴_LIST.Count; i++)
            {
                switch (대분류메뉴_LIST[i].메뉴위치)
                {
                    case 1:
                        btn_메인_품목버튼_1.Text = 대분류메뉴_LIST[i].상품명;
                        break;
                    case 2:
                        btn_메인_품목버튼_2.Text = 대분류메뉴_LIST[i].상품명;
                        break;
                    case 3:
                        btn_메인_품목버튼_3.Text = 대분류메뉴_LIST[i].상품명;
                        break;
                    case 4:
                        btn_메인_품목버튼_4.Text = 대분류메뉴_LIST[i].상품명;
                        break;
                    case 5:
                        btn_메인_품목버튼_5.Text = 대분류메뉴_LIST[i].상품명;
                        break;
                    case 6:
                        btn_메인_품목버튼_6.Text = 대분류메뉴_LIST[i].상품명;
                        break;
                    case 7:
                        btn_메인_품목버튼_7.Text = 대분류메뉴_LIST[i].상품명;
                        break;
                    case 8:
                        btn_메인_품목버튼_8.Text = 대분류메뉴_LIST[i].상품명;
                        break;
                    case 9:
                        btn_메인_품목버튼_9.Text = 대분류메뉴_LIST[i].상품명;
                        break;
                    case 10:
                        btn_메인_품목버튼_10.Text = 대분류메뉴_LIST[i].상품명;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Appends one timestamped line to a per-day log. With 구분 set to 화일구분, the file is
        /// StartupPath\거래로그\yyyyMMdd\yyyyMMdd_무인판매_아이스크림.log. Each line starts with "yyyy/MM/dd
        /// HH:mm:ss - " on the 24-hour clock.
        /// </summary>
        private void 화일기록(string 구분, string 기록내용)
        {
            DateTime now = DateTime.Now;
            string s = now.ToString("yyyy") + now.ToString("MM") + now.ToString("dd");
            // The slashes are literal text added between separately formatted parts, so the local
            // culture's date separator does not change them.
            string str = now.ToString("yyyy") + "/" + now.ToString("MM") + "/" + now.ToString("dd") + " " + now.ToString("HH:mm:ss");
            string filename = s + "_" + 구분 + ".log";
            string 저장경로 = Application.StartupPath + "\\거래로그\\" + s;
            DirectoryInfo di = new DirectoryInfo(저장경로);
            // The folder for the day is created the first time that day, because StreamWriter does
            // not create missing folders.
            if (!di.Exists)
            {
                di.Create();
            }
            // With append set to true, StreamWriter creates the file if it is missing and
            // otherwise adds to its end.
            StreamWriter writer = new StreamWriter(저장경로 + "\\" + filename, true);
            writer.WriteLine(str + " - " + 기록내용);
            writer.Close();
        }

        private void pb_메인_처음으로_Click(object sender, EventArgs e)
        {
            // An empty entry is logged, so the daily log still records the time of the button
            // press.
            화일기록(화일구분, "");
            this.Opacity = 1;

            //안내메세지의 시작위치 가져오기 : 빨간색 경계 처리를 위해서~
            Point 기준위치좌표 = new Point();
            기준위치좌표 = this.Location;

            //처음으로 알림메세지 호출하기(인터페이스로메세지전달하기 
            G_처음으로_알림메세지 = 0;

            // The dialog gets this form through its constructor, which is how it can call
            // SetData_처음으로_알림메세지. With StartPosition set to Manual, it opens at this form's
            // top-left corner.
            처음으로_알림메세지 process = new 처음으로_알림메세지(this);
            process.StartPosition = FormStartPosition.Manual;
            process.Location = new Point(기준위치좌표.X, 기준위치좌표.Y);
            process.Opacity = 1;
            // ShowDialog blocks until the dialog closes, so the check below sees the answer it
            // stored.
            process.ShowDialog();  // 모달

            // Only the value 1 starts the reset. The field was set to 0 just before, so a dialog
            // closed without setting it leaves the cart as it is.
            if (GetData_처음으로_알림메세지() == 1)
            {
                포스_초기화();
            }

            // Focus goes back to tb_바코드입력 whether or not a reset happened, so the next input lands
            // there.
            this.ActiveControl = tb_바코드입력;
        }

        /// <summary>
        /// Brings the kiosk back to an empty cart on page 1. Both payment buttons are enabled again
        /// and the payment-method timer stops.
        /// </summary>
        private void 포스_초기화()
        {
            this.Opacity = 1;
            pb_메인_현금결제.Enabled = true;
            pb_메인_카드결제.Enabled = true;
            tmr_결제방법_표시.Stop();
            
            // The barcode box is turned off while the cart and labels are rebuilt. It is turned
            // back on only after the prompts restart, so no input arrives halfway through the
            // reset.
            this.tb_바코드입력.Enabled = false;

            // 상품_count is read after the clear, so the total quantity label shows 0.
            상품리스트_LIST.Clear();
            상품_count = 상품리스트_LIST.Count;
            lbl_메인_총수량.Text = 상품_count.ToString();
            상품리스트_전체_초기화();
               
            // 보이는 첫페이지는 1이다.
            G_현재페이지 = 1;
            // Page number and totals are refreshed after G_현재페이지 is back to 1, so the labels match
            // the empty list.
            상품리스트_페이지숫자_업데이트();
            상품리스트_총합업데이트();
            바코드스캔_안내멘트_처리();
            tmr_바코드스캔_안내메세지.Start();
            this.tb_바코드입력.Enabled = true;
            바코드_안내문자메세지_시작();
            // G_결제중 is cleared last, after the screen and timers are reset, and focus then returns
            // to the barcode box.
            G_결제중 = 0;
            this.ActiveControl = tb_바코드입력;
        }
    }
}
