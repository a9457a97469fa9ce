/*
 * Gathers a POS terminal's settings and talks to its SQL Server database, holding the results in
 * private fields that forms read and write through the DB_ properties. 환경설정정보 should run first. It
 * reads store code, POS number, business number, main server IP and mouse cursor from an INI file
 * next to the executable. From the IP it builds the connection string, then loads the matching
 * 환경설정 row into the fields. The other methods each take a connection string and run one query. The
 * 현금시제 methods append cash-balance rows and read back the newest one, and the lookups fill the
 * product, employee and menu-position fields.
 */
using System;

//mssql을 사용하기위해서
using System.Windows.Forms;
using System.Data.SqlClient;
//INI 파일을 사용하기 위해서
using System.Runtime.InteropServices;
using System.IO;
using System.Text;

namespace BRATETO
{
    class MSSQL_DB
    {
        //child 폼에 전달하는 변수값은 get,set 멤버함수로 선언한다.
        //child 폼에 전달하는 변수값
        private string 상품이름  ;
        /// <summary>
        /// Input to 상품코드검사, which matches it against 메뉴바코드; callers set it through DB_상품코드 before
        /// that call.
        /// </summary>
        private string 상품코드;
        /// <summary>
        /// Set to 1 by 상품코드검사 when a row matches. No method here sets it back to 0, so a caller
        /// that wants a miss to read as 0 must clear it through DB_상품코드_유무 before each lookup.
        /// </summary>
        private int 상품코드_유무 ;
        private int 상품단가;
        private string 상품대분류코드;
        private string 가맹점명;

        /// <summary>
        /// Each DB_ property reads or writes one private field directly. The value seen is whatever
        /// 환경설정정보 or a lookup method last stored, or the field's initial value if that method has
        /// not run or found no row.
        /// </summary>
        public string DB_상품이름
        {
            get { return this.상품이름; }
            set { this.상품이름 = value; }
        }
        public string DB_상품코드
        {
            get { return this.상품코드; }
            set { this.상품코드 = value; }
        }
        public string DB_상품대분류코드
        {
            get { return this.상품대분류코드; }
            set { this.상품대분류코드 = value; }
        }
        /// <summary>
        /// Filled together with DB_사원_휴대폰번호 by 사원전화번호_조회; both stay "" until that method reads a
        /// row.
        /// </summary>
        public string DB_사원_비밀번호
        {
            get { return this.사원_비밀번호; }
            set { this.사원_비밀번호 = value; }
        }
        public string DB_사원_휴대폰번호
        {
            get { return this.사원_휴대폰번호; }
            set { this.사원_휴대폰번호 = value; }
        }
        public int DB_상품코드_유무
        {
            get { return this.상품코드_유무; }
            set { this.상품코드_유무 = value; }
        }
        public int DB_상품단가
        {
            get { return this.상품단가; }
            set { this.상품단가 = value; }
        }
        /// <summary>
        /// 환경설정정보 builds this from the INI main server IP once the four required INI values are
        /// present. Before that, or when that check fails, it is "".
        /// </summary>
        public string DB_관리자_connectionString
        {
            get { return this.관리자_connectionString; }
            set { this.관리자_connectionString = value; }
        }
        public string DB_매장코드
       {
           get { return this.매장코드; }
           set { this.매장코드 = value; }
       }
        public string DB_POSID
       {
           get { return this.POSID; }
           set { this.POSID = value; }
       }
        public string DB_본점사업자번호
       {
           get { return this.본점사업자번호; }
           set { this.본점사업자번호 = value; }
       }
        public string DB_가맹점명
       {
           get { return this.가맹점명; }
           set { this.가맹점명 = value; }
       }
        public string DB_가맹점대표
       {
           get { return this.가맹점대표; }
           set { this.가맹점대표 = value; }
       }
        public string DB_사업자번호
       {
           get { return this.사업자번호; }
           set { this.사업자번호 = value; }
       }
        public string DB_가맹점주소
       {
           get { return this.가맹점주소; }
           set { this.가맹점주소 = value; }
       }
        public string DB_매장전화
       {
           get { return this.매장전화; }
           set { this.매장전화 = value; }
       }
        /// <summary>
        /// Backed by 관리자_주변기기설정_VAN단말기번호, which 환경설정정보 stores trimmed of surrounding whitespace.
        /// </summary>
        public string DB_VAN단말기번호
       {
           get { return this.관리자_주변기기설정_VAN단말기번호; }
           set { this.관리자_주변기기설정_VAN단말기번호 = value; }
       }
        public string DB_인증코드
       {
           get { return this.인증코드; }
           set { this.인증코드 = value; }
       }
        public string DB_메인서버IP
       {
           get { return this.메인서버IP; }
           set { this.메인서버IP = value; }
       }
        public string DB_본점서버IP
       {
           get { return this.본점서버IP; }
           set { this.본점서버IP = value; }
       }
        public string DB_본점서버포트
       {
           get { return this.본점서버포트; }
           set { this.본점서버포트 = value; }
       }
        public string DB_본점서버DB명
       {
           get { return this.본점서버DB명; }
           set { this.본점서버DB명 = value; }
       }
        public string DB_백업서버IP
       {
           get { return this.백업서버IP; }
           set { this.백업서버IP = value; }
       }
        public string DB_백업서버포트
       {
           get { return this.백업서버포트; }
           set { this.백업서버포트 = value; }
       }
        public string DB_백업서버DB명
       {
           get { return this.백업서버DB명; }
           set { this.백업서버DB명 = value; }
       }
        /// <summary>
        /// Backed by 관리자_주변기기설정_현금장비포트, stored trimmed by 환경설정정보.
        /// </summary>
        public string DB_현금장비포트 {
            get { return this.관리자_주변기기설정_현금장비포트; }
            set { this.관리자_주변기기설정_현금장비포트 = value; }
        }
	/// <summary>
	/// Backed by 관리자_주변기기설정_현금장비파라미터, which 환경설정정보 stores untrimmed, unlike the port.
	/// </summary>
	public string DB_현금장비파라미터
       {
           get { return this.관리자_주변기기설정_현금장비파라미터; }
           set { this.관리자_주변기기설정_현금장비파라미터 = value; }
       }
        public string DB_바코드스캐너포트
       {
           get { return this.관리자_주변기기설정_바코드스캐너포트; }
           set { this.관리자_주변기기설정_바코드스캐너포트 = value; }
       }
        public string DB_바코드스캐너파라미터
       {
           get { return this.관리자_주변기기설정_바코드스캐너파라미터; }
           set { this.관리자_주변기기설정_바코드스캐너파라미터 = value; }
       }
        /// <summary>
        /// Backed by the 영수증프린터종류 field, so the property name and the field name differ. That value
        /// is stored untrimmed, while the printer port and parameter beside it are trimmed.
        /// </summary>
        public string DB_영수증프린터모델
       {
           get { return this.관리자_주변기기설정_영수증프린터종류; }
           set { this.관리자_주변기기설정_영수증프린터종류 = value; }
       }
        public string DB_영수증프린터포트
       {
           get { return this.관리자_주변기기설정_영수증프린터포트; }
           set { this.관리자_주변기기설정_영수증프린터포트 = value; }
       }
        public string DB_영수증프린터파라미터
       {
           get { return this.관리자_주변기기설정_영수증프린터파라미터; }
           set { this.관리자_주변기기설정_영수증프린터파라미터 = value; }
       }
        /// <summary>
        /// Exposes only the integer form parsed from the 현금영수증자동발행 column. Setting it leaves the
        /// string copy G_btn_관리자_옵션설정_키오스크에서현금결제시현금영수증발행 unchanged.
        /// </summary>
        public int 키오스크에서현금결제시현금영수증발행
       {
           get { return this.Int_btn_관리자_옵션설정_키오스크에서현금결제시현금영수증발행; }
           set { this.Int_btn_관리자_옵션설정_키오스크에서현금결제시현금영수증발행 = value; }
       }
        /// <summary>
        /// Backed by the integer parsed from the 수량입력버튼사용여부 column, which 환경설정정보 trims before
        /// converting.
        /// </summary>
        public int DB_수량입력버튼사용여부
       {
           get { return this.Int_btn_관리자_옵션설정_PLUS버튼과수량입력버튼사용여부; }
           set { this.Int_btn_관리자_옵션설정_PLUS버튼과수량입력버튼사용여부 = value; }
       }
        /// <summary>
        /// The balance properties are filled only by 현금시제_조회. The two insert methods take balances
        /// as arguments and do not update these fields.
        /// </summary>
        public int DB_현잔고천원권 {
            get { return this.현잔고천원권; }
            set { this.현잔고천원권 = value; }
        }
        public int DB_현잔고백원권 {
            get { return this.현잔고백원권; }
            set { this.현잔고백원권 = value; }
        }
        /// <summary>
        /// Comes from the INI [주변 환경설정] section through 인자변환32, so a missing or non-numeric entry
        /// gives 0.
        /// </summary>
        public int DB_마우스커서 {
            get { return this.G_CFG_마우스커서; }
            set { this.G_CFG_마우스커서 = value; }
        }

        // [매장운영현황] 최초 조회
        private string 매장코드 = "";
        /// <summary>
        /// Store identity and server addresses copied from the 환경설정 row; each stays "" until 환경설정정보
        /// reads a row.
        /// </summary>
        private string 사업자번호 = "";
        private string 매장명 = "";
        private string 가맹점대표 = "";
        private string 매장전화 = "";
        private string 가맹점주소 = "";
        private string POSID = "";
        private string 랜카드주소 = "";
        private string 인증코드 = "";
        private string 본점서버IP = "";
        private string 본점서버DB명 = "";
        private string 본점서버포트 = "";
        private string 고객서버IP = "";
        private string 고객서버DB명 = "";
        private string 고객서버포트 = "";
        private string 백업서버IP = "";
        private string 백업서버포트 = "";
        private string 백업서버DB명 = "";
        private string 메인서버IP = "";
        private string 본점사업자번호 = "";
        private string 포스타입 = "";

        /// <summary>
        /// The INI file is looked up in the application's startup folder, so its location does not
        /// depend on the current working directory.
        /// </summary>
        private string 설정화일경로_이름 = Application.StartupPath + "\\지니포스_설정화일.ini";
        
        // [환경설정] 설정화일
        private StringBuilder CFG_매장코드 = new StringBuilder();
        private StringBuilder CFG_POS번호 = new StringBuilder();
        private StringBuilder CFG_사업자번호 = new StringBuilder(30);
        private StringBuilder CFG_메인서버IP = new StringBuilder(30);
        private StringBuilder CFG_마우스커서 = new StringBuilder();
        /// <summary>
        /// String copies of the INI buffers. 환경설정정보 uses them for the empty check and as query
        /// parameters.
        /// </summary>
        private string G_CFG_매장코드;
        private string G_CFG_POS번호;
        private string G_CFG_사업자번호;
        private string G_CFG_메인서버;
        /// <summary>
        /// Only this copy starts as ""; the other three stay null until the INI is read.
        /// </summary>
        private string G_CFG_메인서버IP = "";

        private string 관리자_connectionString = "";

        // [환경설정] DB화일
        private string 관리자_주변기기설정_영수증프린터종류 = "";
        private string 관리자_주변기기설정_영수증프린터포트 = "";
        private string 관리자_주변기기설정_영수증프린터파라미터 = "";
        private string 관리자_주변기기설정_바코드스캐너포트 = "";
        private string 관리자_주변기기설정_바코드스캐너파라미터 = "";
        private string 관리자_주변기기설정_현금보드종류 = "";
        private string 관리자_주변기기설정_현금장비파라미터 = "";
        private string 관리자_주변기기설정_동전방출기권종 = "";
        private string 관리자_주변기기설정_지폐권종 = "";
        private string 관리자_주변기기설정_VAN단말기번호 = "";
        private string 관리자_주변기기설정_밴사종류 = "";
        private string 관리자_주변기기설정_밴사선행업무 = "";

        // [환경설정] 화면 구성
        private string 관리자_주변기기설정_현금장비포트 = "";
        /// <summary>
        /// Raw column text for on/off options as read from 환경설정, with "0" until a row is read. The
        /// Int_btn_ fields below hold the same options converted to int.
        /// </summary>
        private string G_btn_본점으로사용 = "0";
        private string G_btn_관리자_옵션설정_부가세표시 = "0";
        private string G_btn_관리자_옵션설정_영수증합계금액확대 = "0";
        private string G_btn_관리자_옵션설정_영수증번호바코드형태표시 = "0";
        private string G_btn_관리자_옵션설정_계산완료시영수증자동인쇄 = "";
        private string G_btn_관리자_옵션설정_키오스크에서현금결제시현금영수증발행 = "0";
        private string G_btn_관리자_옵션설정_PLUS버튼과수량입력버튼사용여부 = "0";       

        //사원 비밀번호와 휴대폰번호
        private string 사원_비밀번호="";
        private string 사원_휴대폰번호="";
        /// <summary>
        /// Integer forms of the option columns, parsed with Convert.ToInt32 in 환경설정정보. A value that
        /// is not an integer throws there and ends that call with -3.
        /// </summary>
        private int Int_btn_본점으로사용 = 0;
        private int Int_btn_관리자_옵션설정_부가세표시 = 0;
        private int Int_btn_관리자_옵션설정_영수증합계금액확대 = 0;
        private int Int_btn_관리자_옵션설정_영수증번호바코드형태표시 = 0;
        private int Int_btn_관리자_옵션설정_계산완료시영수증자동인쇄 = 0;
        private int Int_btn_관리자_옵션설정_키오스크에서현금결제시현금영수증발행 = 0;
        private int Int_btn_관리자_옵션설정_PLUS버튼과수량입력버튼사용여부 = 0;

        // [주변 환경설정] 마우스커서
        private int G_CFG_마우스커서 = 0;

        // [KornetCashManager] 시제
        private int 현잔고천원권 = 0;
        private int 현잔고백원권 = 0;

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        /// <summary>
        /// Copies the value of key in section from filePath into retVal, at most size characters
        /// including the terminator, or def when the key or file is missing; it returns the number
        /// of characters copied.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Appends one manager deposit row to 현금시제. It records the balances the caller passes plus
        /// the deposited 1,000 and 100 unit counts, and every sale, insertion and dispensing column
        /// is 0. The caller computes the new balances; nothing is added to the stored row here.
        /// </summary>
        public void 현금시제_변경(string 메인서버_connectionString, string 매장코드, string POSID, string 입출금유형,
            int 현잔고천원권, int 현잔고백원권, int 입금천원권, int 입금백원권)
        {
           

            // Taken once so the slip number, date and time columns all describe the same instant.
            DateTime dNow = DateTime.Now;

            // Exceptions from Open or ExecuteNonQuery are not caught here and reach the caller.
            SqlConnection cone = new SqlConnection(메인서버_connectionString);
            cone.Open();

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cone;

            cmd.CommandText = "INSERT  INTO  현금시제 ";
            cmd.CommandText += " ( ";
            cmd.CommandText += "매장코드,  ";
            cmd.CommandText += "POSID,  ";
            cmd.CommandText += "전표번호,  ";
            cmd.CommandText += "거래일자,  ";
            cmd.CommandText += "거래시간,  ";
            cmd.CommandText += "입출금구분,  ";
            cmd.CommandText += "입출금유형,  ";
            cmd.CommandText += "매출금액,  ";
            cmd.CommandText += "투입금액,  ";
            cmd.CommandText += "거스름금액,  ";
            cmd.CommandText += "실제반환금액,  ";
            cmd.CommandText += "미반환금액,  ";
            cmd.CommandText += "현잔고천원권,  ";
            cmd.CommandText += "현잔고백원권,  ";
            cmd.CommandText += "입금천원권,  ";
            cmd.CommandText += "입금백원권,  ";
            cmd.CommandText += "투입만원권,  ";
            cmd.CommandText += "투입오천원권,  ";
            cmd.CommandText += "투입천원권,  ";
            cmd.CommandText += "투입오백원권,  ";
            cmd.CommandText += "투입백원권,  ";
            cmd.CommandText += "방출천원권,  ";
            cmd.CommandText += "방출백원권,  ";
            cmd.CommandText += "영수증이미지,  ";
            cmd.CommandText += "본점송신여부)  ";
            cmd.CommandText += "VALUES  ( ";
            cmd.CommandText += "@매장코드,  ";
            cmd.CommandText += "@POSID,  ";
            cmd.CommandText += "@전표번호,  ";
            cmd.CommandText += "@거래일자,  ";
            cmd.CommandText += "@거래시간,  ";
            cmd.CommandText += "@입출금구분,  ";
            cmd.CommandText += "@입출금유형,  ";
            cmd.CommandText += "@매출금액,  ";
            cmd.CommandText += "@투입금액,  ";
            cmd.CommandText += "@거스름금액,  ";
            cmd.CommandText += "@실제반환금액,  ";
            cmd.CommandText += "@미반환금액,  ";
            cmd.CommandText += "@현잔고천원권,  ";
            cmd.CommandText += "@현잔고백원권,  ";
            cmd.CommandText += "@입금천원권,  ";
            cmd.CommandText += "@입금백원권,  ";
            cmd.CommandText += "@투입만원권,  ";
            cmd.CommandText += "@투입오천원권,  ";
            cmd.CommandText += "@투입천원권,  ";
            cmd.CommandText += "@투입오백원권,  ";
            cmd.CommandText += "@투입백원권,  ";
            cmd.CommandText += "@방출천원권,  ";
            cmd.CommandText += "@방출백원권,  ";
            cmd.CommandText += "@영수증이미지,  ";
            cmd.CommandText += "@본점송신여부)  ";

            cmd.Parameters.AddWithValue("@매장코드", 매장코드);
            cmd.Parameters.AddWithValue("@POSID", POSID);
            // The slip number is the timestamp as fixed-width text with the largest unit first, so
            // comparing strings orders rows by time. 현금시제_조회 relies on this with MAX(전표번호). Two
            // rows written in the same second get the same slip number.
            cmd.Parameters.AddWithValue("@전표번호", dNow.ToString("yyyy-MM-dd HH:mm:ss"));
            cmd.Parameters.AddWithValue("@거래일자", dNow.ToString("yyyy-MM-dd"));
            cmd.Parameters.AddWithValue("@거래시간", dNow.ToString("HH:mm:ss"));
            // Every row from this method and 현금시제_방출_변경 is marked with this fixed category; the
            // caller's 입출금유형 goes in the next column.
            cmd.Parameters.AddWithValue("@입출금구분", "관리자");
            cmd.Parameters.AddWithValue("@입출금유형", 입출금유형);
            // Sale, insertion, change and refund amounts are all 0 because this row records a
            // manual stock change, not a sale.
            cmd.Parameters.AddWithValue("@매출금액", 0);
            cmd.Parameters.AddWithValue("@투입금액", 0);
            cmd.Parameters.AddWithValue("@거스름금액", 0);
            cmd.Parameters.AddWithValue("@실제반환금액", 0);
            cmd.Parameters.AddWithValue("@미반환금액", 0);
            cmd.Parameters.AddWithValue("@현잔고천원권", 현잔고천원권);
            cmd.Parameters.AddWithValue("@현잔고백원권", 현잔고백원권);
            cmd.Parameters.AddWithValue("@입금천원권", 입금천원권);
            cmd.Parameters.AddWithValue("@입금백원권", 입금백원권);
            cmd.Parameters.AddWithValue("@투입만원권", 0);
            cmd.Parameters.AddWithValue("@투입오천원권", 0);
            cmd.Parameters.AddWithValue("@투입천원권", 0);
            cmd.Parameters.AddWithValue("@투입오백원권", 0);
            cmd.Parameters.AddWithValue("@투입백원권", 0);
            cmd.Parameters.AddWithValue("@방출천원권", 0);
            cmd.Parameters.AddWithValue("@방출백원권", 0);
            // Receipt image is left empty and the sent-to-head-office flag starts at 0 for each
            // new row.
            cmd.Parameters.AddWithValue("@영수증이미지","");
            cmd.Parameters.AddWithValue("@본점송신여부", 0);           

            cmd.ExecuteNonQuery();
            cone.Close();

        }
        /// <summary>
        /// Same insert as 현금시제_변경, except it records dispensed 1,000 and 100 unit counts and sets
        /// the deposit counts to 0. The passed balances are stored as given, so the caller
        /// subtracts the dispensed counts first.
        /// </summary>
        public void 현금시제_방출_변경(string 메인서버_connectionString, string 매장코드, string POSID, string 입출금유형,
            int 현잔고천원권, int 현잔고백원권, int 방출천원권, int 방출백원권)
        {
            

            DateTime dNow = DateTime.Now;

            SqlConnection cone = new SqlConnection(메인서버_connectionString);
            cone.Open();

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cone;

            cmd.CommandText = "INSERT  INTO  현금시제 ";
            cmd.CommandText += " ( ";
            cmd.CommandText += "매장코드,  ";
            cmd.CommandText += "POSID,  ";
            cmd.CommandText += "전표번호,  ";
            cmd.CommandText += "거래일자,  ";
            cmd.CommandText += "거래시간,  ";
            cmd.CommandText += "입출금구분,  ";
            cmd.CommandText += "입출금유형,  ";
            cmd.CommandText += "매출금액,  ";
            cmd.CommandText += "투입금액,  ";
            cmd.CommandText += "거스름금액,  ";
            cmd.CommandText += "실제반환금액,  ";
            cmd.CommandText += "미반환금액,  ";
            cmd.CommandText += "현잔고천원권,  ";
            cmd.CommandText += "현잔고백원권,  ";
            cmd.CommandText += "입금천원권,  ";
            cmd.CommandText += "입금백원권,  ";
            cmd.CommandText += "투입만원권,  ";
            cmd.CommandText += "투입오천원권,  ";
            cmd.CommandText += "투입천원권,  ";
            cmd.CommandText += "투입오백원권,  ";
            cmd.CommandText += "투입백원권,  ";
            cmd.CommandText += "방출천원권,  ";
            cmd.CommandText += "방출백원권,  ";
            cmd.CommandText += "영수증이미지,  ";
            cmd.CommandText += "본점송신여부)  ";
            cmd.CommandText += "VALUES  ( ";
            cmd.CommandText += "@매장코드,  ";
            cmd.CommandText += "@POSID,  ";
            cmd.CommandText += "@전표번호,  ";
            cmd.CommandText += "@거래일자,  ";
            cmd.CommandText += "@거래시간,  ";
            cmd.CommandText += "@입출금구분,  ";
            cmd.CommandText += "@입출금유형,  ";
            cmd.CommandText += "@매출금액,  ";
            cmd.CommandText += "@투입금액,  ";
            cmd.CommandText += "@거스름금액,  ";
            cmd.CommandText += "@실제반환금액,  ";
            cmd.CommandText += "@미반환금액,  ";
            cmd.CommandText += "@현잔고천원권,  ";
            cmd.CommandText += "@현잔고백원권,  ";
            cmd.CommandText += "@입금천원권,  ";
            cmd.CommandText += "@입금백원권,  ";
            cmd.CommandText += "@투입만원권,  ";
            cmd.CommandText += "@투입오천원권,  ";
            cmd.CommandText += "@투입천원권,  ";
            cmd.CommandText += "@투입오백원권,  ";
            cmd.CommandText += "@투입백원권,  ";
            cmd.CommandText += "@방출천원권,  ";
            cmd.CommandText += "@방출백원권,  ";
            cmd.CommandText += "@영수증이미지,  ";
            cmd.CommandText += "@본점송신여부)  ";

            cmd.Parameters.AddWithValue("@매장코드", 매장코드);
            cmd.Parameters.AddWithValue("@POSID", POSID);
            cmd.Parameters.AddWithValue("@전표번호", dNow.ToString("yyyy-MM-dd HH:mm:ss"));
            cmd.Parameters.AddWithValue("@거래일자", dNow.ToString("yyyy-MM-dd"));
            cmd.Parameters.AddWithValue("@거래시간", dNow.ToString("HH:mm:ss"));
            cmd.Parameters.AddWithValue("@입출금구분", "관리자");
            cmd.Parameters.AddWithValue("@입출금유형", 입출금유형);
            cmd.Parameters.AddWithValue("@매출금액", 0);
            cmd.Parameters.AddWithValue("@투입금액", 0);
            cmd.Parameters.AddWithValue("@거스름금액", 0);
            cmd.Parameters.AddWithValue("@실제반환금액", 0);
            cmd.Parameters.AddWithValue("@미반환금액", 0);
            cmd.Parameters.AddWithValue("@현잔고천원권", 현잔고천원권);
            cmd.Parameters.AddWithValue("@현잔고백원권", 현잔고백원권);
            // Deposit columns are zero here; only the dispense columns below carry the caller's
            // counts.
            cmd.Parameters.AddWithValue("@입금천원권", 0);
            cmd.Parameters.AddWithValue("@입금백원권", 0);
            cmd.Parameters.AddWithValue("@투입만원권", 0);
            cmd.Parameters.AddWithValue("@투입오천원권", 0);
            cmd.Parameters.AddWithValue("@투입천원권", 0);
            cmd.Parameters.AddWithValue("@투입오백원권", 0);
            cmd.Parameters.AddWithValue("@투입백원권", 0);
            cmd.Parameters.AddWithValue("@방출천원권", 방출천원권);
            cmd.Parameters.AddWithValue("@방출백원권", 방출백원권);
            cmd.Parameters.AddWithValue("@영수증이미지","");
            cmd.Parameters.AddWithValue("@본점송신여부", 0);           

            cmd.ExecuteNonQuery();
            cone.Close();

        }
        /// <summary>
        /// Loads the current 1,000 and 100 unit balances for one store and POS from the row with
        /// the greatest slip number into the balance fields. If no row exists the fields keep their
        /// previous values, which start at 0.
        /// </summary>
        public void 현금시제_조회(string 메인서버_connectionString, string 매장코드, string POSID)
        {
            
            SqlConnection cone = new SqlConnection(메인서버_connectionString);
            
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cone;

            // The subquery finds the newest slip number for this store and POS. The outer query
            // can return more than one row when two rows share that second, and the loop below
            // keeps the last one read.
            cmd.CommandText = "select " +
                "현잔고천원권, " +
                "현잔고백원권 " +
                "from 현금시제 " +
                "where 매장코드 = @param1 AND POSID = @param2 AND 전표번호 = ( SELECT MAX(전표번호) FROM 현금시제 WHERE 매장코드  = @param1 AND POSID = @param2 ) ";

            cmd.Parameters.AddWithValue("@param1", 매장코드);
            cmd.Parameters.AddWithValue("@param2", POSID);

            cone.Open();
            using (SqlDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {

                    // A NULL or non-numeric column becomes text that Convert.ToInt32 rejects, so
                    // the exception leaves the method before the connection is closed.
                    this.현잔고천원권 = Convert.ToInt32(dr[0].ToString());
                    this.현잔고백원권 = Convert.ToInt32(dr[1].ToString());

                }
            }
            cone.Close();

        }

        /// <summary>
        /// Looks up the barcode in 상품코드 (the field) and, on a match, sets the found flag, name,
        /// price and category fields. With no match nothing changes, so earlier values stay.
        /// </summary>
        public void 상품코드검사(string 메인서버_connectionString)
        {
            SqlConnection cone = new SqlConnection(메인서버_connectionString);
            
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cone;

            cmd.CommandText = "select " +
            "메뉴바코드, " +
            "상품명, " +
            "매출단가, " +
            "대분류코드 " +
            "from 상품코드 " +
            "where 메뉴바코드=@param1 order by 메뉴바코드 asc";
            // The parameter comes from the field, not from an argument, so DB_상품코드 must be set
            // before calling.
            cmd.Parameters.AddWithValue("@param1", 상품코드);
            cone.Open();
            using (SqlDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {

                    this.상품코드_유무 = 1;
                    this.상품이름 = dr[1].ToString();
                    // The price column must hold integer text; a NULL or decimal value makes
                    // Convert.ToInt32 throw to the caller.
                    this.상품단가 = Convert.ToInt32(dr[2].ToString());
                    this.상품대분류코드 = dr[3].ToString();
                }
            }
            cone.Close();
           
        }
        /// <summary>
        /// Parses text to int and gives 0 when parsing fails. For example, "1" gives 1, while "",
        /// null, "abc" and "2.5" all give 0, because TryParse sets its output to 0 on failure.
        /// </summary>
        private int 인자변환32(string DB_실수값)
        {
            int 결과 = 0;
            int.TryParse(DB_실수값, out 결과);
            return 결과;
        }

      
        /// <summary>
        /// Loads settings and returns a status code. -1 means the INI file is missing, -4 means
        /// reading it threw, and -2 means one of the four required INI values is empty. -3 means
        /// the database step threw, 0 means no 환경설정 row matched, and 1 means at least one row was
        /// loaded into the fields.
        /// </summary>
        public int 환경설정정보()
        {
            
            int 결과정보 = 0;
            // Checked first because GetPrivateProfileString gives the default "" for a missing
            // file instead of failing, which would otherwise show up as the -2 case.
            if (new FileInfo(this.설정화일경로_이름).Exists)
            {
                try                
                {
                    // [환경설정] INI 파일에서 읽어오는 정보
                    GetPrivateProfileString("지니포스 기본설정", "매장코드", "", CFG_매장코드, CFG_매장코드.Capacity, 설정화일경로_이름);
                    // The first two reads pass each buffer's own capacity as the size. Any longer
                    // value is cut to fit, and the full value is never seen.
                    GetPrivateProfileString("지니포스 기본설정", "POS번호", "", CFG_POS번호, CFG_POS번호.Capacity, 설정화일경로_이름);
                    // The size of 30 matches the capacity these two buffers were created with.
                    GetPrivateProfileString("지니포스 기본설정", "사업자번호", "", CFG_사업자번호, 30, 설정화일경로_이름);
                    GetPrivateProfileString("지니포스 기본설정", "메인서버IP", "", CFG_메인서버IP, 30, 설정화일경로_이름);                
                    // The mouse cursor comes from a different INI section than the four identity
                    // values above.
                    GetPrivateProfileString("주변 환경설정", "마우스커서", "", CFG_마우스커서, CFG_마우스커서.Capacity, 설정화일경로_이름);
                
                    this.G_CFG_매장코드 = CFG_매장코드.ToString();
                    this.G_CFG_POS번호 = CFG_POS번호.ToString();
                    this.G_CFG_사업자번호 = CFG_사업자번호.ToString();
                    this.G_CFG_메인서버IP = CFG_메인서버IP.ToString();
                    // Converted with 인자변환32, so a bad or missing entry gives 0 instead of jumping
                    // to the -4 catch.
                    G_CFG_마우스커서 = 인자변환32(CFG_마우스커서.ToString());
                                      
                }
                catch (Exception)
                {
                    // Returns at once, so no connection string is built and no database work
                    // happens after a failed INI read.
                    결과정보 = -4;
                    return 결과정보;
                }
               
                // All four identity values must be non-empty. Any empty one gives -2 and leaves
                // the connection string as it was.
                if(this.G_CFG_매장코드.Length > 0 && this.G_CFG_POS번호.Length > 0 && this.G_CFG_사업자번호.Length > 0 && this.G_CFG_메인서버IP.Length > 0)
                {
                    // CFG_메인서버IP is a StringBuilder, and concatenation uses its text. The server
                    // is reached on port 1433 with database 지니포스, and this same string is exposed
                    // through DB_관리자_connectionString.
                    this.관리자_connectionString = "server = " + CFG_메인서버IP +",1433; uid = sa; pwd = <DB_PASSWORD>; database = 지니포스;";
                    
                    try
                    {
                     // [환경설정] mssql에서 가져오는 정보
                    SqlConnection cone = new SqlConnection(this.관리자_connectionString);
                    
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = cone;

                    // The column order here fixes the reader indexes used below. Adding, removing
                    // or moving a column means updating every dr[n] after it, including the ones
                    // converted to int.
                    cmd.CommandText = "select " +
                    "매장코드                   , " +
	                "POSID                      , " +
	                "사업자번호                 , " +
	                "본점사업자번호             , " +
	                "가맹점명                   , " +
	                "가맹점대표                 , " +
	                "매장전화                   , " +
	                "가맹점주소                 , " +
	                "랜카드주소                 , " +
	                "인증코드                   , " +
	                "메인서버IP                 , " +
	                "본점서버IP                 , " +
	                "본점서버DB이름             , " +
	                "본점서버포트               , " +
	                "고객서버IP                 , " +
	                "고객서버DB이름             , " +
	                "고객서버포트               , " +
	                "백업서버IP                 , " +
	                "백업서버포트               , " +
	                "백업서버본점으로사용       , " +
	                "영수증프린터종류           , " +
	                "영수증프린터포트           , " +
	                "영수증프린터파라미터       , " +
	                "바코드스캐너포트           , " +
	                "바코드스캐너파라미터       , " +
	                "현금보드종류               , " +
	                "현금장비파라미터           , " +
	                "동전방출기권종             , " +
	                "지폐권종                   , " +
	                "포스타입                   , " +
	                "VAN단말기번호              , " +
	                "밴사종류                   , " +
	                "밴사선행업무               , " +
	                "부가세표시                 , " +
	                "영수증합계금액확대         , " +
	                "영수증번호바코드형태로표시 , " +
	                "영수증자동인쇄             , " +
	                "현금영수증자동발행         , " +
	                "현금장비포트               , " +
	                "수량입력버튼사용여부       , " +
                    "백업서버DB이름               " +
	            "   from 환경설정    " +
	            "   where 매장코드 = @param1  " +
	            "   AND POSID = @param2  " +
	            "   AND 사업자번호 = @param3  ";
                    // The row is chosen by the store code, POS number and business number from the
                    // INI, so a typo there yields 0 rather than an error.
                    cmd.Parameters.AddWithValue("@param1", G_CFG_매장코드);
                    cmd.Parameters.AddWithValue("@param2", G_CFG_POS번호);
                    cmd.Parameters.AddWithValue("@param3", G_CFG_사업자번호);
                

                    cone.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                                    
                    // HasRows separates "connected but no matching row" (0) from success (1).
                    if(dr.HasRows)
                    {
                        // If several rows match, each one overwrites the same fields, so the last
                        // row read wins.
                        while (dr.Read())
                        {
                        // [환경설정]
                         매장코드 = dr[0].ToString();
                         POSID = dr[1].ToString();
                         사업자번호 = dr[2].ToString();
                         본점사업자번호 = dr[3].ToString();
                         가맹점명 = dr[4].ToString();
                         가맹점대표 = dr[5].ToString();
                         매장전화 = dr[6].ToString();
                         가맹점주소 = dr[7].ToString();
                         랜카드주소 = dr[8].ToString();
                         인증코드 = dr[9].ToString();
                         메인서버IP = dr[10].ToString();
                         본점서버IP = dr[11].ToString();
                         본점서버DB명 = dr[12].ToString();
                         본점서버포트 = dr[13].ToString();
                         고객서버IP = dr[14].ToString();
                         고객서버DB명 = dr[15].ToString();
                         고객서버포트 = dr[16].ToString();
                         백업서버IP = dr[17].ToString();
                         백업서버포트 = dr[18].ToString();
                         G_btn_본점으로사용 = dr[19].ToString();
                         관리자_주변기기설정_영수증프린터종류 = dr[20].ToString();
                         // Port, parameter and VAN values are trimmed, likely because fixed-length
                         // columns pad with spaces. The other text values keep any padding.
                         관리자_주변기기설정_영수증프린터포트 = dr[21].ToString().Trim();
                         관리자_주변기기설정_영수증프린터파라미터 = dr[22].ToString().Trim();
                         관리자_주변기기설정_바코드스캐너포트 = dr[23].ToString().Trim();
                         관리자_주변기기설정_바코드스캐너파라미터 = dr[24].ToString().Trim();
                         관리자_주변기기설정_현금보드종류 = dr[25].ToString();
                         관리자_주변기기설정_현금장비파라미터 = dr[26].ToString();
                         관리자_주변기기설정_동전방출기권종 = dr[27].ToString();
                         관리자_주변기기설정_지폐권종 = dr[28].ToString();
                         포스타입 = dr[29].ToString();
                         관리자_주변기기설정_VAN단말기번호 = dr[30].ToString().Trim();
                         관리자_주변기기설정_밴사종류 = dr[31].ToString();
                         관리자_주변기기설정_밴사선행업무 = dr[32].ToString();
                         G_btn_관리자_옵션설정_부가세표시 = dr[33].ToString();
                         G_btn_관리자_옵션설정_영수증합계금액확대 = dr[34].ToString();
                         G_btn_관리자_옵션설정_영수증번호바코드형태표시 = dr[35].ToString();
                         G_btn_관리자_옵션설정_계산완료시영수증자동인쇄 = dr[36].ToString();
                         G_btn_관리자_옵션설정_키오스크에서현금결제시현금영수증발행 = dr[37].ToString();
                         관리자_주변기기설정_현금장비포트 = dr[38].ToString().Trim();
                         G_btn_관리자_옵션설정_PLUS버튼과수량입력버튼사용여부 = dr[39].ToString().Trim();
                         백업서버DB명 = dr[40].ToString().Trim();
                       
                            // Only this column is checked for empty text before converting. The
                            // other option columns go straight to Convert.ToInt32, so a NULL there
                            // throws and the method returns -3.
                            if (G_btn_본점으로사용.Length > 0)
                            {
                                Int_btn_본점으로사용 = Convert.ToInt32(dr[19].ToString());
                            }
                            // If a conversion throws here, the string fields above are already
                            // overwritten from this row while the remaining int fields keep older
                            // values.
                            Int_btn_관리자_옵션설정_부가세표시 = Convert.ToInt32(dr[33].ToString());
                            Int_btn_관리자_옵션설정_영수증합계금액확대 = Convert.ToInt32(dr[34].ToString());
                            Int_btn_관리자_옵션설정_영수증번호바코드형태표시 = Convert.ToInt32(dr[35].ToString());
                            Int_btn_관리자_옵션설정_계산완료시영수증자동인쇄 = Convert.ToInt32(dr[36].ToString());
                            Int_btn_관리자_옵션설정_키오스크에서현금결제시현금영수증발행 = Convert.ToInt32(dr[37].ToString());                      
                            // Parses the trimmed string copy rather than dr[39], so padded text
                            // such as "1 " still converts.
                            Int_btn_관리자_옵션설정_PLUS버튼과수량입력버튼사용여부 = Convert.ToInt32(G_btn_관리자_옵션설정_PLUS버튼과수량입력버튼사용여부);
                                                       
                        }
                        결과정보 = 1;                        
                    }
                    else
                    {
                        결과정보 = 0;
                    }
                    }

                    cone.Close();
                    }
                   catch (Exception)
                    {
                        // Any failure in opening, querying or converting ends up here. The fields
                        // may be partly updated from the row in progress.
                        결과정보 = -3;
                    }
                }
                else
                {
                    // Reached when an INI value is empty. No database access was tried.
                    결과정보 = -2;
                }               
            }
            else
            {
                결과정보 = -1;
            }
            return 결과정보;
        }//환경설정정보()

        // SQL -> 사원비밀번호,사원휴대폰번호를 조회
        public void 사원전화번호_조회(string 메인서버_connectionString)
        {
            // SQLCONNECTION이라는 것은 결국 SQL라는 서버와의 접속을 말하는 거죠
            SqlConnection cone = new SqlConnection(메인서버_connectionString);

            // SQLCOMMAND이라는 것은 쿼리라는 동작을 담당해주는 놈이라고 보셔도 됩니다.
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cone;
            // 사원번호
            cmd.CommandText = "select " +
            "비밀번호, " +
            "휴대폰번호 " +
            "from 사원마스타 " +
            "where 사원번호=@param1 ";
            // The employee number is fixed at "1", so this always reads that one employee's
            // password and phone number. If no row exists, both fields keep their previous values,
            // "" at first.
            cmd.Parameters.AddWithValue("@param1", "1");

            cone.Open();
            using (SqlDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    // Text columns are stored as read, including any padding, because no Trim is
                    // applied.
                    사원_비밀번호 = dr[0].ToString();
                    사원_휴대폰번호 = dr[1].ToString();
                }
            }
           cone.Close();
        }//사원전화번호_조회(string 메인서버_connectionString)

        /// <summary>
        /// Returns the menu position for a barcode in a store's menu board, or 0 if no row matches.
        /// If several rows match, the last one read wins.
        /// </summary>
        public int 대분류별메뉴판_조회(string 메인서버_connectionString, string DB_매장코드, string DB_메뉴바코드)
        {
            
            int DB_메뉴위치 = 0;

            SqlConnection cone = new SqlConnection(메인서버_connectionString);

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cone;

            cmd.CommandText = " SELECT 메뉴위치 FROM 대분류별메뉴판 ";
            cmd.CommandText += " WHERE  매장코드   = @매장코드 ";
            cmd.CommandText += " AND    메뉴바코드 = @메뉴바코드 ";

            cmd.Parameters.AddWithValue("@매장코드", DB_매장코드);
            cmd.Parameters.AddWithValue("@메뉴바코드", DB_메뉴바코드);

            cone.Open();
            using (SqlDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    // A NULL or non-integer position makes Convert.ToInt32 throw to the caller.
                    // That is different from "not found", which returns 0.
                    DB_메뉴위치 = Convert.ToInt32(dr[0].ToString());
                }
            }
            cone.Close();

 

            return DB_메뉴위치;
        }





    }
}
