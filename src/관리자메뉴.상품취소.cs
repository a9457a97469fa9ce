/*
 * Cancels a past sale chosen in grv_관리자_영수증조회 and records it as negative sales. The payment row
 * for the slip number decides the path. A positive 신용카드 payment is cancelled through Kovan_Auth
 * and written only on an approved reply. A positive 현금 payment may first cancel an admin cash
 * receipt, then hands the refund to 결제_상품취소_현금_팝업 and writes records for results 11, 12 and 14.
 * Dialogs exchange data with this form through G_ fields and SetData/GetData, which are filled or
 * reset before each ShowDialog and read after it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace BRATETO
{
    public partial class 관리자메뉴 : Form,
        IMyInterface_영수증_발행,
        IMyInterface_결제_상품취소_현금_팝업,
        IMyInterface_관리자_종료,
        IMyInterface_관리자_현금관리_현금방출,

        IMyInterface_알람메세지_상품다운로드,
        IMyInterface_관리자_현금관리_일부방출_팝업,
        IMyInterface_관리자_결제_현금영수증
    {
        /// <summary>
        /// Runs the whole cancel for the current receipt-grid row and returns at once when there is
        /// no current cell. The slip number comes from cell 1. Cells 5 and 13 are copied into
        /// G_현금_상품취소_승인번호 and G_현금_상품취소_승인일자 before the column 8 check, so those fields change even
        /// for rows that are then skipped.
        /// </summary>
        private void 상품_매출_취소()
        {
            // This flag is set before any early return, so every call leaves it at 1 even when
            // nothing is cancelled.
            G_관리자_결제_현금영수증_승인취소_구분 = 1;
            int i;
            string comString;
            string str_전표번호;
            string 거래구분;
            string POSID;
            string 결제구분;
            string 신용카드번호;
            int 결제금액;
            int VAT;

            if (this.grv_관리자_영수증조회.CurrentCell == null)
                return;
            int index = this.grv_관리자_영수증조회.CurrentCell.RowIndex;

            // An empty log entry is written for every call that has a current cell.
            화일기록(화일구분, "");

            i = index;
            str_전표번호 = this.grv_관리자_영수증조회.Rows[index].Cells[1].Value.ToString();

            거래구분 = "";
            POSID = "";
            결제구분 = "";
            신용카드번호 = "";
            결제금액 = 0;
            VAT = 0;
            comString = "";


            G_현금_상품취소_승인번호 = this.grv_관리자_영수증조회.Rows[index].Cells[5].Value.ToString();
            G_현금_상품취소_승인일자 = this.grv_관리자_영수증조회.Rows[index].Cells[13].Value.ToString();


            /* 기존 정산이 된 영수증임으로 아무런 처리 하지 않는다.*/
            if (this.grv_관리자_영수증조회.Rows[index].Cells[8].Value.ToString().Length > 0)
            {
                return;
            }

            // Each receive buffer starts as 1024 zero bytes. Reply fields are read back by
            // decoding and removing \0, so the unused tail bytes disappear. The send-side arrays
            // are replaced below by GetBytes results, so each takes the length of its encoded
            // string.
            int nCode = 0;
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

            Array.Clear(rTranType, 0, rTranType.Length);

            rtb_관리자_영수증조회_영수증출력.Text = "";



            // Loads the payment rows for the slip number. If several rows match, the last one read
            // wins. If none match, 결제금액 stays 0, neither branch below runs, and nothing is
            // cancelled.
            SqlConnection conn_차감 = new SqlConnection(관리자_connectionString);
            SqlCommand comm_차감 = new SqlCommand();
            comm_차감.Connection = conn_차감;
            comm_차감.CommandText = " SELECT 전표번호, 승인번호, 매출구분, POSID,  결제방법, 결제금액, 결제부가세, 실매출일자, 실매출시각 ";
            comm_차감.CommandText += " FROM 매출결제 ";
            comm_차감.CommandText += " WHERE 전표번호 = @param1 ";

            comm_차감.Parameters.AddWithValue("@param1", str_전표번호);



            conn_차감.Open();

            using (SqlDataReader nis_sdr = comm_차감.ExecuteReader())
            {
                while (nis_sdr.Read())
                {
                    str_전표번호 = nis_sdr["전표번호"].ToString();
                    // 거래구분 receives the 승인번호 column, which is later sent as the original approval
                    // number.
                    거래구분 = nis_sdr["승인번호"].ToString();

                    nis_sdr["매출구분"].ToString();
                    POSID = nis_sdr["POSID"].ToString();
                    결제구분 = nis_sdr["결제방법"].ToString();
                    // Amount and VAT must be integer text. A value with decimals, or empty text
                    // from a NULL, throws FormatException out of this method before any cancel is
                    // attempted.
                    결제금액 = Convert.ToInt32(nis_sdr["결제금액"].ToString());
                    VAT = Convert.ToInt32(nis_sdr["결제부가세"].ToString()); ;

                    // 신용카드번호 receives 실매출일자, the original sale date, which becomes ori_date below.
                    신용카드번호 = nis_sdr["실매출일자"].ToString();
                    nis_sdr["실매출시각"].ToString();

                }
            }
            conn_차감.Close();

            // The original amount is stored while still positive, before any negation.
            this.관리자_G_상품취소_물품금액 = 결제금액;
            string DB_매장코드 = "";


            string TranTime = DateTime.Now.ToString("HHmmss");
            string DB_VAN단말기번호 = "";
            MSSQL_DB mssql_물품 = new MSSQL_DB();
            // Settings are loaded into a fresh MSSQL_DB. This local DB_매장코드, not a form field, is
            // the store code the cancel records below are written with.
            mssql_물품.환경설정정보();
            DB_매장코드 = mssql_물품.DB_매장코드;

            // The card path runs only for a positive amount paid by 신용카드. A zero or negative
            // amount falls through both branches and nothing happens.
            if (결제금액 > 0 && "신용카드".Equals(결제구분)) {
                mssql_물품.환경설정정보();
                DB_VAN단말기번호 = mssql_물품.DB_VAN단말기번호;

                // The request uses the fixed transaction code "S1", and halbu below is fixed at
                // "00".
                tcode = Encoding.Default.GetBytes("S1");

                tid = Encoding.Default.GetBytes(DB_VAN단말기번호);
                halbu = Encoding.Default.GetBytes("00");

                // Amount and VAT are zero-padded to 9 digits, so 12000 becomes "000012000" and VAT
                // 1091 becomes "000001091".
                string str_상품취소_결제금액 = string.Format("{0:D9}", 결제금액);
                tamt = Encoding.Default.GetBytes(str_상품취소_결제금액);


                // Removes dashes, then drops the first two characters, so a date stored as
                // yyyy-MM-dd becomes yyMMdd. Text shorter than two characters after removing
                // dashes makes Substring throw.
                String strCardno = 신용카드번호.Replace("-", "").Substring(2);

                ori_date = Encoding.Default.GetBytes(strCardno);
                // The approval number is followed by four spaces. The serial is HHmmss plus six
                // spaces, 12 characters in all.
                String str_거래승인번호 = 거래구분 + "    ";
                ori_authno = Encoding.Default.GetBytes(str_거래승인번호);

                tran_serial = Encoding.Default.GetBytes(TranTime + "      ");
                idno = Encoding.Default.GetBytes("                                 ");
                amt_flag = Encoding.Default.GetBytes("   ");
                string StrVAT = VAT.ToString("D9");
                tax_amt = Encoding.Default.GetBytes(StrVAT);

                // The remaining amount fields are fixed at nine zeros, and idno, amt_flag and
                // filler are blank.
                sfee_amt = Encoding.Default.GetBytes("000000000");
                free_amt = Encoding.Default.GetBytes("000000000");
                filler = Encoding.Default.GetBytes("                                                                                                    ");

                // This blocking call sends the cancel request and fills the r* buffers. nCode
                // reports the outcome of the call itself, while rErrCode carries the reply code
                // checked further down.
                nCode = Kovan_Auth(tcode,
                                tid,
                                halbu,
                                tamt,
                                ori_date,
                                ori_authno,
                                tran_serial,
                                idno,
                                amt_flag,
                                tax_amt,
                                sfee_amt,
                                free_amt,
                                filler,
                                rTranType,
                                rErrCode,
                                rCardno,
                                rHalbu,
                                rTamt,
                                rTranDate,
                                rTranTime,
                                rAuthNo,
                                rMerNo,
                                rTranSerial,
                                rIssueCard,
                                rPurchaseCard,
                                rSignPath,
                                rMsg1,
                                rMsg2,
                                rMsg3,
                                rMsg4,
                                rFiller);

                string res1 = Encoding.Default.GetString(rErrCode).Replace("\0", string.Empty);
                string resNCode = "";

                // Only 0 and -2 to -10 get a text. Any other nCode leaves resNCode empty in the
                // log.
                switch (nCode)
                {
                    case 0:

                        resNCode = "정상처리"; /* 정상처리 */

                        break;
                    case -2:

                        resNCode = "프로그램 통신 접속 실패"; /* 프로그램 통신 접속 실패 */

                        break;
                    case -3:

                        resNCode = "프로그램 통신 전송 실패"; /* 프로그램 통신 전송 실패 */

                        break;
                    case -4:

                        resNCode = "프로그램 수신 준비 실패"; /* 프로그램 수신 준비 실패 */

                        break;
                    case -5:

                        resNCode = "프로그램 통신 수신 실패"; /* 프로그램 통신 수신 실패 */

                        break;
                    case -6:

                        resNCode = "거래구분오류"; /* 프로그램 거래구분오류 */

                        break;
                    case -7:

                        resNCode = "할부개월오류"; /* 할부개월오류  */

                        break;
                    case -8:

                        resNCode = "취소 시 원거래일 오류"; /* 취소 시 원거래일 오류  */

                        break;
                    case -9:

                        resNCode = " 취소 시 원승인번호 오류"; /* 취소 시 원승인번호 오류 */

                        break;
                    case -10:

                        resNCode = "거래일련번호 오류"; /* 거래일련번호 오류 */

                        break;
                }


                // Joins the 18 reply fields with '|' in a fixed order: 0 type, 1 reply code, 2
                // card number, 3 installment, 4 amount prefixed with '-', 5 date, 6 time, 7
                // approval number, then merchant, serial, issuer, acquirer, sign path, four
                // messages and filler. The string is logged, parsed below for positions 5 and 6,
                // and passed to the receipt and payment records.
                String strTMsg = string.Format("{0}",
                    Encoding.Default.GetString(rTranType).Replace("\0", string.Empty)) + "|" +
                    string.Format("{0}",
                    Encoding.Default.GetString(rErrCode).Replace("\0", string.Empty)) + "|" +
                    string.Format("{0}",
                    Encoding.Default.GetString(rCardno).Replace("\0", string.Empty)) + "|" +
                    string.Format("{0}",
                    Encoding.Default.GetString(rHalbu).Replace("\0", string.Empty)) + "|-" +
                    string.Format("{0}",
                    Encoding.Default.GetString(rTamt).Replace("\0", string.Empty)) + "|" +
                    string.Format("{0}",
                    Encoding.Default.GetString(rTranDate).Replace("\0", string.Empty)) + "|" +
                    string.Format("{0}",
                    Encoding.Default.GetString(rTranTime).Replace("\0", string.Empty)) + "|" +
                    string.Format("{0}",
                    Encoding.Default.GetString(rAuthNo).Replace("\0", string.Empty)) + "|" +
                    string.Format("{0}",
                    Encoding.Default.GetString(rMerNo).Replace("\0", string.Empty)) + "|" +
                    string.Format("{0}",
                    Encoding.Default.GetString(rTranSerial).Replace("\0", string.Empty)) + "|" +
                    string.Format("{0}",
                    Encoding.Default.GetString(rIssueCard).Replace("\0", string.Empty)) + "|" +
                    string.Format("{0}",
                    Encoding.Default.GetString(rPurchaseCard).Replace("\0", string.Empty)) + "|" +
                    string.Format("{0}",
                    Encoding.Default.GetString(rSignPath).Replace("\0", string.Empty)) + "|" +
                    string.Format("{0}",
                    Encoding.Default.GetString(rMsg1).Replace("\0", string.Empty)) + "|" +
                    string.Format("{0}",
                    Encoding.Default.GetString(rMsg2).Replace("\0", string.Empty)) + "|" +
                    string.Format("{0}",
                    Encoding.Default.GetString(rMsg3).Replace("\0", string.Empty)) + "|" +
                    string.Format("{0}",
                    Encoding.Default.GetString(rMsg4).Replace("\0", string.Empty)) + "|" +
                    string.Format("{0}",
                    Encoding.Default.GetString(rFiller).Replace("\0", string.Empty));
                // Logs each reply field on its own line, with the nCode text first; the amount
                // line carries the same leading '-'.
                화일기록(화일구분,
                    "**** 카드 승인 회신****" + "\n\n" +
                    string.Format("호출결과    :{0} ", nCode) + resNCode + "\n" +
                    "***************************" + "\n" +
                    string.Format("전문구분    :{0}",
                    Encoding.Default.GetString(rTranType).Replace("\0", string.Empty)) + "\n" +
                    string.Format("응답코드    :{0}",
                    Encoding.Default.GetString(rErrCode).Replace("\0", string.Empty)) + "\n" +
                    string.Format("카드번호    :{0}",
                    Encoding.Default.GetString(rCardno).Replace("\0", string.Empty)) + "\n" +
                    string.Format("할부개월    :{0}",
                    Encoding.Default.GetString(rHalbu).Replace("\0", string.Empty)) + "\n" +
                    string.Format("승인금액    :-{0}",
                    Encoding.Default.GetString(rTamt).Replace("\0", string.Empty)) + "\n" +
                    string.Format("승인일자    :{0}",
                    Encoding.Default.GetString(rTranDate).Replace("\0", string.Empty)) + "\n" +
                    string.Format("승인시간    :{0}",
                    Encoding.Default.GetString(rTranTime).Replace("\0", string.Empty)) + "\n" +
                    string.Format("승인번호    :{0}",
                    Encoding.Default.GetString(rAuthNo).Replace("\0", string.Empty)) + "\n" +
                    string.Format("가맹점번호   :{0}",
                    Encoding.Default.GetString(rMerNo).Replace("\0", string.Empty)) + "\n" +
                    string.Format("거래일련번호  :{0}",
                    Encoding.Default.GetString(rTranSerial).Replace("\0", string.Empty)) + "\n" +
                    string.Format("발급사명    :{0}",
                    Encoding.Default.GetString(rIssueCard).Replace("\0", string.Empty)) + "\n" +
                    string.Format("매입사명    :{0}",
                    Encoding.Default.GetString(rPurchaseCard).Replace("\0", string.Empty)) + "\n" +
                    string.Format("사인경로    :{0}",
                    Encoding.Default.GetString(rSignPath).Replace("\0", string.Empty)) + "\n" +
                    string.Format("메시지1    :{0}",
                    Encoding.Default.GetString(rMsg1).Replace("\0", string.Empty)) + "\n" +
                    string.Format("메시지2    :{0}",
                    Encoding.Default.GetString(rMsg2).Replace("\0", string.Empty)) + "\n" +
                    string.Format("메시지3    :{0}",
                    Encoding.Default.GetString(rMsg3).Replace("\0", string.Empty)) + "\n" +
                    string.Format("메시지4    :{0}",
                    Encoding.Default.GetString(rMsg4).Replace("\0", string.Empty)) + "\n" +
                    string.Format("여유필드    :{0}",
                    Encoding.Default.GetString(rFiller).Replace("\0", string.Empty)) + "\n" +
                    "***************************" + "\n");


                // Approval requires the reply code to be exactly "0000" once NULs are removed.
                // Padding spaces or any other code count as not approved.
                bool 결제완료 = ("0000".Equals(res1));

                화일기록(화일구분, string.Format("상품취소_카드_결제금액 : {0}" + "  \n " +
                    "결제_카드_팝업_결제결과 : {1}" + " \n " +
                    "상품취소_카드_오류결과 : {2}" + " \n " +
                    "상품취소_카드_메세지 : {3}" + " \n ",
                    결제금액,
                    nCode,
                    res1,
                    strTMsg));

                String DB_일자 = "";
                String DB_시각 = "";
                // The form's location is captured so every dialog opened below appears at this
                // form's screen position.
                this.Opacity = 1;
                Point pt = this.Location;

                // The shared cancel list is emptied before the result checks, so a failed cancel
                // leaves it empty rather than holding the previous sale's items.
                상품취소_상품리스트_LIST.Clear();

                // Records are written only when the call returned 0 and the reply is "0000".
                // Otherwise the method ends after logging, with no DB change.
                if (nCode == 0)
                {
                    if (결제완료)
                    {
                        String 상품바코드 = "";
                        String 상품명 = "";
                        int 매출단가 = 0;
                        int 매출수량 = 0;
                        int 매출금액 = 0;


                        SqlConnection conn = new SqlConnection(관리자_connectionString);
                        SqlCommand comm = new SqlCommand();
                        comm.Connection = conn;
                        // Line items are read in 일련번호 order, so the cancel list follows the order
                        // of the original sale.
                        comm.CommandText = " SELECT 일련번호, 메뉴바코드, 상품명, 매출단가, 매출수량,  매출금액 ";
                        comm.CommandText += " FROM 매출명세 ";
                        comm.CommandText += " WHERE 전표번호 = @param1 ";
                        comm.CommandText += " ORDER BY 일련번호";

                        comm.Parameters.AddWithValue("@param1", str_전표번호);


                        conn.Open();

                        using (SqlDataReader nis_sdr = comm.ExecuteReader())
                        {
                            while (nis_sdr.Read())
                            {
                                상품바코드 = "";
                                상품명 = "";
                                매출단가 = 0;
                                매출수량 = 0;
                                매출금액 = 0;
                                상품바코드 = nis_sdr["메뉴바코드"].ToString();
                                상품명 = nis_sdr["상품명"].ToString();                                
                                매출단가 = Convert.ToInt32(nis_sdr["매출단가"].ToString());
                                // Quantity and amount are negated while the unit price stays
                                // positive. For example, qty 2 and amount 6000 at price 3000
                                // become -2 and -6000.
                                매출수량 = (Convert.ToInt32(nis_sdr["매출수량"].ToString()))*(-1);
                                매출금액 = (Convert.ToInt32(nis_sdr["매출금액"].ToString()))*(-1);

                                상품리스트 list = new 상품리스트();
                                // 상품취소_상품리스트_추가 fills the new entry through ref before it is
                                // appended to 상품취소_상품리스트_LIST.
                                상품취소_상품리스트_추가(ref list, 상품바코드, 상품명, 매출단가, 매출수량, 매출금액);
                                상품취소_상품리스트_LIST.Add(list);

                            }
                        }
                        conn.Close();

                        // Opens the receipt dialog modally, so nothing below runs until it closes.
                        // Its choice is read through GetData_영수증_발행_결과: 1 selects print mode 1,
                        // and any other value selects mode 0.
                        Form 영수증_발행 = new 영수증_발행(this);

                        영수증_발행.StartPosition = FormStartPosition.Manual;
                        영수증_발행.Location = new Point(pt.X, pt.Y);
                        영수증_발행.Opacity = 1;
                        영수증_발행.ShowDialog();




                        // Splits the reply string at '|'. Only positions 5 (date) and 6 (time) are
                        // kept, with spaces removed; the others are not stored.
                        string[] strVAN결제리턴값_배열;
                        strVAN결제리턴값_배열 = strTMsg.Split('|');
                        for (int j = 0; j < strVAN결제리턴값_배열.Length; j++)
                        {
                            switch (j)
                            {
                                case 0:
                                    strVAN결제리턴값_배열[j].Replace(" ", "");
                                    break;
                                case 1:
                                    strVAN결제리턴값_배열[j].Replace(" ", "");
                                    break;
                                case 2:
                                    strVAN결제리턴값_배열[j].Replace(" ", "");
                                    break;
                                case 3:
                                    strVAN결제리턴값_배열[j].Replace(" ", "");
                                    break;
                                case 4:
                                    strVAN결제리턴값_배열[j].Replace(" ", "");
                                    break;
                                case 5:
                                    DB_일자 = strVAN결제리턴값_배열[j].Replace(" ", "");
                                    break;
                                case 6:
                                    DB_시각 = strVAN결제리턴값_배열[j].Replace(" ", "");
                                    break;
                                case 7:
                                    strVAN결제리턴값_배열[j].Replace(" ", "");
                                    break;
                                case 8:
                                    strVAN결제리턴값_배열[j].Replace(" ", "");
                                    break;
                                case 9:
                                    strVAN결제리턴값_배열[j].Replace(" ", "");
                                    break;
                                case 10:
                                    strVAN결제리턴값_배열[j].Replace(" ", "");
                                    break;
                                case 11:
                                    strVAN결제리턴값_배열[j].Replace(" ", "");
                                    break;
                                case 12:
                                    strVAN결제리턴값_배열[j].Replace(" ", "");
                                    break;
                                case 13:
                                    strVAN결제리턴값_배열[j].Replace(" ", "");
                                    break;
                                case 14:
                                    strVAN결제리턴값_배열[j].Replace(" ", "");
                                    break;
                                case 15:
                                    strVAN결제리턴값_배열[j].Replace(" ", "");
                                    break;
                                case 16:
                                    strVAN결제리턴값_배열[j].Replace(" ", "");
                                    break;
                            }
                        }



                        String 결제일자 = "20" + DB_일자 + DB_시각;
                        // The cancel records are stamped with the POS clock at this moment, not
                        // with the date and time in the reply.
                        DateTime 결제일시 = DateTime.Now;
                        // Amounts become negative for the records. For example, 11000 with VAT
                        // 1000 becomes -11000, VAT -1000 and supply -10000.
                        결제금액 = 결제금액 * -1;
                        VAT = VAT * -1;
                        int 공급가액 = 결제금액 - VAT;

                        if (this.GetData_영수증_발행_결과() == 1)
                        {
                            // comString is passed by ref to the print call and then stored with
                            // the 매출결제 record, so printing must come first.
                            this.상품취소_카드_영수증_출력(1, str_전표번호, 결제금액, 공급가액, VAT, strTMsg, ref comString, POSID);
                        }
                        else
                        {
                            this.상품취소_카드_영수증_출력(0, str_전표번호, 결제금액, 공급가액, VAT, strTMsg, ref comString, POSID);
                        }

                        // Three cancel records are written in order: line items, card payment with
                        // the reply string, then the totals row. All three carry the same slip
                        // number and timestamp.
                        this.DB_등록_상품취소_매출명세(관리자_connectionString, DB_매장코드, POSID, str_전표번호, 결제일시);
                        this.DB_등록_상품취소_카드_매출결제(관리자_connectionString, DB_매장코드, POSID, DB_가맹점명, DB_TID, str_전표번호, 결제일시, 결제금액, 공급가액, VAT, strTMsg, comString);
                        this.DB_등록_상품취소_카드_매출합계(관리자_connectionString, DB_매장코드, POSID, str_전표번호, 결제일시, 결제금액, 공급가액, VAT);
                    }
                }
            }
            else if (결제금액 > 0 && "현금".Equals(결제구분)) {

                this.Opacity = 1;
                Point pt = this.Location;
                상품취소_상품리스트_LIST.Clear();

                

                    String 상품바코드 = "";
                    String 상품명 = "";
                    int 매출단가 = 0;
                    int 매출수량 = 0;
                    int 매출금액 = 0;

                    // Reset here so a 1 left by an earlier cash-receipt dialog cannot count for
                    // this slip.
                    G_관리자_결제_현금영수증_최종결과 = 0;


                    if (i >= 0)
                    {
                        // These values come from the grid row, not from the payment query. Cell 7
                        // may contain thousands separators, which are removed before parsing, e.g.
                        // "12,000" becomes 12000.
                        String FValue2 = this.grv_관리자_영수증조회.Rows[i].Cells[1].Value.ToString(); //전표번호
                        String FValue7 = this.grv_관리자_영수증조회.Rows[i].Cells[7].Value.ToString(); //결제금액
                        String FValue9 = this.grv_관리자_영수증조회.Rows[i].Cells[9].Value.ToString(); //유저
                        String FValue10 = this.grv_관리자_영수증조회.Rows[i].Cells[10].Value.ToString(); //매니저
                        String FValue11 = this.grv_관리자_영수증조회.Rows[i].Cells[11].Value.ToString(); //결제종류
                        String FValue12 = this.grv_관리자_영수증조회.Rows[i].Cells[12].Value.ToString(); //관리자현금영수증

                        String StrDBTran_code = "";
                        String StrDBTran_serial = "";
                        String StrDBTran_approval = "";
                        String StrDBTran_auth = "";

                        if (this.grv_관리자_영수증조회.Rows[i].Cells[8].Value.ToString().Length > 0)
                        {
                            화일기록(화일구분, "");   /* 기존 정산이 된 영수증임으로 아무런 처리 하지 않는다.*/
                            return;
                        }

                        


                        // When column 12 is "1", the admin cash receipt must be cancelled first
                        // through 관리자_결제_현금영수증. That dialog reports back through
                        // G_관리자_결제_현금영수증_최종결과 and its result message.
                        if ("1".Equals(FValue12)) {
                            G_관리자_결제_현금영수증_결제금액 = int.Parse(FValue7.Replace(",", ""));
                            Form 관리자_결제_현금영수증 = new 관리자_결제_현금영수증(this);
                            관리자_결제_현금영수증.StartPosition = FormStartPosition.Manual;
                            관리자_결제_현금영수증.Location = new Point(pt.X, pt.Y);
                            관리자_결제_현금영수증.Opacity = 1;
                            관리자_결제_현금영수증.ShowDialog();


                            if (G_관리자_결제_현금영수증_최종결과 == 1)
                            {
                                string[] resMsg_배열;
                                // Only positions 2, 3, 5 and 7 of the result message are kept,
                                // with spaces removed. They feed the cash-receipt records written
                                // after the refund.
                                resMsg_배열 = G_관리자_결제_현금영수증_결제결과_메세지.Split('|');
                                for (int j = 0; j < resMsg_배열.Length; j++)
                                {
                                    switch (j)
                                    {
                                        case 0:
                                            resMsg_배열[j].Replace(" ", "");
                                            break;
                                        case 1:
                                            resMsg_배열[j].Replace(" ", "");
                                            break;
                                        case 2:
                                            StrDBTran_code = resMsg_배열[j].Replace(" ", "");
                                            break;
                                        case 3: //3
                                            StrDBTran_serial = resMsg_배열[j].Replace(" ", "");
                                            break;
                                        case 4: //4 
                                            resMsg_배열[j].Replace(" ", "");
                                            break;
                                        case 5:
                                            StrDBTran_approval = resMsg_배열[j].Replace(" ", "");
                                            break;
                                        case 6:
                                            resMsg_배열[j].Replace(" ", "");
                                            break;
                                        case 7:
                                            StrDBTran_auth = resMsg_배열[j].Replace(" ", "");
                                            break;
                                        case 8:
                                            resMsg_배열[j].Replace(" ", "");
                                            break;
                                        case 9:
                                            resMsg_배열[j].Replace(" ", "");
                                            break;
                                        case 10:
                                            resMsg_배열[j].Replace(" ", "");
                                            break;
                                        case 11:
                                            resMsg_배열[j].Replace(" ", "");
                                            break;
                                        case 12:
                                            resMsg_배열[j].Replace(" ", "");
                                            break;
                                        case 13:
                                            resMsg_배열[j].Replace(" ", "");
                                            break;
                                        case 14:
                                            resMsg_배열[j].Replace(" ", "");
                                            break;
                                        case 15:
                                            resMsg_배열[j].Replace(" ", "");
                                            break;
                                        case 16:
                                            resMsg_배열[j].Replace(" ", "");
                                            break;
                                    }
                                }
                            }
                            else {
                                // Any result other than 1 stops everything here, before any
                                // refund, receipt or DB write.
                                화일기록(화일구분, "");   /*_결제_현금영수증_승인완료 실패*/
                                return;
                            }
                        }
                    

                        SqlConnection conn = new SqlConnection(관리자_connectionString);
                        SqlCommand comm = new SqlCommand();
                        comm.Connection = conn;
                        comm.CommandText = " SELECT 일련번호, 메뉴바코드, 상품명, 매출단가, 매출수량,  매출금액 ";
                        comm.CommandText += " FROM 매출명세 ";
                        comm.CommandText += " WHERE 전표번호 = @param1 ";
                        comm.CommandText += " ORDER BY 일련번호";


                        // Uses the grid's slip number FValue2, whereas the card path uses the one
                        // read from 매출결제.
                        comm.Parameters.AddWithValue("@param1", FValue2);



                        conn.Open();

                        using (SqlDataReader nis_sdr = comm.ExecuteReader())
                        {
                            while (nis_sdr.Read())
                            {
                                상품바코드 = "";
                                상품명 = "";
                                매출단가 = 0;
                                매출수량 = 0;
                                매출금액 = 0;
                                상품바코드 = nis_sdr["메뉴바코드"].ToString();
                                상품명 = nis_sdr["상품명"].ToString();
                                매출단가 = Convert.ToInt32(nis_sdr["매출단가"].ToString());
                                매출수량 = (Convert.ToInt32(nis_sdr["매출수량"].ToString())) * (-1);
                                매출금액 = (Convert.ToInt32(nis_sdr["매출금액"].ToString())) * (-1);

                                상품리스트 list = new 상품리스트();
                                상품취소_상품리스트_추가(ref list, 상품바코드, 상품명, 매출단가, 매출수량, 매출금액);
                                상품취소_상품리스트_LIST.Add(list);
                            }
                        }
                        conn.Close();


                        // The refund counters are zeroed and then handed over with
                        // SetData_현금_상품취소_결제, so counts from an earlier cancel do not carry into
                        // this one.
                        G_현금_상품취소_실제반환금액 = 0;
                        G_현금_상품취소_결제_결과 = 0;
                        G_현금_상품취소_투입백원권 = 0;
                        G_현금_상품취소_투입오백원권 = 0;
                        G_현금_상품취소_투입천원권 = 0;
                        G_현금_상품취소_투입오천원권 = 0;
                        G_현금_상품취소_투입만원권 = 0;
                        G_현금_상품취소_투입오만원권 = 0;
                        G_현금_상품취소_방출백원권 = 0;
                        G_현금_상품취소_방출천원권 = 0;

                        SetData_현금_상품취소_결제(
                            G_현금_상품취소_결제_결과,
                            결제금액,
                            VAT,
                            G_현금_상품취소_전표_고유번호,
                            G_현금_상품취소_실제반환금액,
                            G_현금_상품취소_투입백원권,
                            G_현금_상품취소_투입오백원권,
                            G_현금_상품취소_투입천원권,
                            G_현금_상품취소_투입오천원권,
                            G_현금_상품취소_투입만원권,
                            G_현금_상품취소_투입오만원권,
                            G_현금_상품취소_방출백원권,
                            G_현금_상품취소_방출천원권);


                        // Opens the refund popup modally. Its outcome is read back with
                        // GetData_현금_상품취소_결제_결과 once it closes.
                        Form 상품취소_현금거스름 = new 결제_상품취소_현금_팝업(this);

                        상품취소_현금거스름.StartPosition = FormStartPosition.Manual;
                        상품취소_현금거스름.Location = new Point(pt.X, pt.Y);
                        상품취소_현금거스름.Opacity = 1;
                        상품취소_현금거스름.ShowDialog();


                        // Only results 11, 12 and 14 go on to receipts and records; any other
                        // result ends the method with nothing written. The ledger labels below
                        // name them: 11 refund finished, 12 device error during change, 14 device
                        // error at the start.
                        switch (GetData_현금_상품취소_결제_결과())
                        {
                            case 11:
                            case 12:
                            case 14:

                                // The amount is still positive here. For example, 5000 paid with
                                // 3000 actually returned leaves 2000 unreturned.
                                G_현금_상품취소_실제미반환금액 = 결제금액 - G_현금_상품취소_실제반환금액;


                        
        

                                DateTime now = DateTime.Now;

                                // Splits the amount assuming 10% VAT and rounds the supply up.
                                // 11000 gives 10000 and 1000; 10000 gives 9091 and 909. These G_
                                // values come from the amount alone, while the records below use
                                // the stored VAT.
                                G_현금_상품취소_공급가액 = Convert.ToInt32(Math.Ceiling((double)(결제금액) / 1.1));
                                G_현금_상품취소_부가세 = 결제금액 - G_현금_상품취소_공급가액;


                                //현금 결제 부분 처리
                                String 작업로그_현금 = "";

                                // Prints the unreturned-amount slip first. Its work log comes back
                                // by ref and is saved with the cash ledger entry.
                                this.미반환_현금_상품취소_영수증_출력(0, now, 결제금액, 결제금액*-1, G_현금_상품취소_실제반환금액, G_현금_상품취소_실제미반환금액, ref 작업로그_현금);
                  


                                int 결제_카드영수증_승인결과 = 0;
                                // With an admin cash receipt, the receipt dialog is skipped and
                                // print mode 0 is used. Otherwise the dialog's result picks the
                                // mode.
                                if ("1".Equals(FValue12))//관리자 영수증 처리를 위해서
                                {
                                    결제_카드영수증_승인결과 = 0;
                                }
                                else {
                                    Form 영수증_발행 = new 영수증_발행(this);

                                    영수증_발행.StartPosition = FormStartPosition.Manual;
                                    영수증_발행.Location = new Point(pt.X, pt.Y);
                                    영수증_발행.Opacity = 1;
                                    영수증_발행.ShowDialog();


                                    결제_카드영수증_승인결과 = this.GetData_영수증_발행_결과();
                                }

                                
  





                                DateTime time = DateTime.Now;


                                comString = "";

                                // 결제금액2 keeps the positive amount for printing, while 결제금액 and VAT
                                // become negative. 공급가액2 is then (-amount) - (-VAT), e.g. -11000 -
                                // (-1000) = -10000.
                                int 결제금액2 = 결제금액;
                                결제금액 = 결제금액 * -1;
                                VAT = VAT * -1;
                                int 공급가액2 = 결제금액 - VAT;

                                if (결제_카드영수증_승인결과 == 1)
                                {
                                    this.상품취소_현금_영수증_출력(1, str_전표번호, time, 0, 결제금액2, 공급가액2, VAT, ref comString, POSID);
                                }
                                else
                                {
                                    this.상품취소_현금_영수증_출력(0, str_전표번호, time, 0, 결제금액2, 공급가액2, VAT, ref comString, POSID);
                                }



                                // Records follow the same order as the card path: line items,
                                // payment, optional cash-receipt entries, then totals. All are
                                // stamped with time.
                                this.DB_등록_상품취소_매출명세(관리자_connectionString, DB_매장코드, POSID, str_전표번호, time);
                                this.DB_등록_상품취소_현금_매출결제(관리자_connectionString, DB_매장코드, POSID, str_전표번호, time, 결제금액, 0, 결제금액, 공급가액2, VAT, comString);
                               
                                // Extra records are written only on the admin cash-receipt path.
                                // The receipt entry gets the negated cancelled amount, and the
                                // payment entry gets the slip number with '*' appended.
                                if ("1".Equals(FValue12) && G_관리자_결제_현금영수증_최종결과 == 1)
                                {
                                    
                                    String DB_고유번호 = this.DB_현금영수증_소득증빙_추가(comString, StrDBTran_code, StrDBTran_auth, (-G_관리자_결제_현금영수증_결제금액));
                                    this.DB_등록_관리자_현금_매출결제_현금영수증(FValue10, FValue9, str_전표번호 + "*", DB_고유번호, StrDBTran_code, StrDBTran_auth, StrDBTran_approval, StrDBTran_serial);

                                    화일기록(화일구분, "관리자 현금영수증 상품취소 처리완료 ! [ 전표번호 " + FValue2 + "]");
                                }
                                    
                                this.DB_등록_상품취소_현금_매출합계(관리자_connectionString, DB_매장코드, POSID, str_전표번호, time, 결제금액, 0, 결제금액2, 공급가액2, VAT);

                                //잔돈 정보 데이타 베이스 처리
                            
                                MSSQL_DB mssql_현금시제 = new MSSQL_DB();
                                // Reads this POS's current balances from the cash ledger and
                                // subtracts what the popup dispensed. For example, a balance of 20
                                // with 3 dispensed gives 17, which is stored with the entry.
                                mssql_현금시제.환경설정정보();

                                string DB_매장코드_추가 = mssql_현금시제.DB_매장코드;
                                string DB_POSID_추가 = mssql_현금시제.DB_POSID;
                                mssql_현금시제.현금시제_조회(관리자_connectionString, DB_매장코드_추가, DB_POSID_추가);
                                G_현금_상품취소_현잔고천원권 = mssql_현금시제.DB_현잔고천원권;
                                G_현금_상품취소_현잔고백원권 = mssql_현금시제.DB_현잔고백원권;

                                G_현금_상품취소_현잔고천원권 = G_현금_상품취소_현잔고천원권 - G_현금_상품취소_방출천원권;
                                G_현금_상품취소_현잔고백원권 = G_현금_상품취소_현잔고백원권 - G_현금_상품취소_방출백원권;


                            
                                // The same ledger write runs for each accepted result and differs
                                // only in the label. The label records how the refund ended; every
                                // other argument is identical.
                                switch (GetData_현금_상품취소_결제_결과())
                                {
                                    case 11:

                                        this.DB_등록_현금_상품취소_현금시제( 관리자_connectionString
                                                                        , DB_매장코드_추가
                                                                        , DB_POSID_추가
                                                                        , now
                                                                        , "관리자-현금상품취소-거스름-완료"
                                                                        , 결제금액
                                                                        , G_현금_상품취소_투입금액
                                                                        , G_현금_상품취소_거스름돈
                                                                        , G_현금_상품취소_실제반환금액
                                                                        , G_현금_상품취소_실제미반환금액
                                                                        , G_현금_상품취소_투입백원권
                                                                        , G_현금_상품취소_투입오백원권
                                                                        , G_현금_상품취소_투입천원권
                                                                        , G_현금_상품취소_투입오천원권
                                                                        , G_현금_상품취소_투입만원권
                                                                        , G_현금_상품취소_투입오만원권
                                                                        , G_현금_상품취소_방출백원권
                                                                        , G_현금_상품취소_방출천원권
                                                                        , G_현금_상품취소_현잔고천원권
                                                                        , G_현금_상품취소_현잔고백원권
                                                                        , 작업로그_현금);
                                        break;

                                    case 12:

                                        this.DB_등록_현금_상품취소_현금시제( 관리자_connectionString
                                                                        , DB_매장코드_추가
                                                                        , DB_POSID_추가
                                                                        , now
                                                                        , "관리자-현금상품취소-거스름중-장비오류"
                                                                        , 결제금액
                                                                        , G_현금_상품취소_투입금액
                                                                        , G_현금_상품취소_거스름돈
                                                                        , G_현금_상품취소_실제반환금액
                                                                        , G_현금_상품취소_실제미반환금액
                                                                        , G_현금_상품취소_투입백원권
                                                                        , G_현금_상품취소_투입오백원권
                                                                        , G_현금_상품취소_투입천원권
                                                                        , G_현금_상품취소_투입오천원권
                                                                        , G_현금_상품취소_투입만원권
                                                                        , G_현금_상품취소_투입오만원권
                                                                        , G_현금_상품취소_방출백원권
                                                                        , G_현금_상품취소_방출천원권
                                                                        , G_현금_상품취소_현잔고천원권
                                                                        , G_현금_상품취소_현잔고백원권
                                                                        , 작업로그_현금);
                                        break;
                                    case 14:

                                        this.DB_등록_현금_상품취소_현금시제( 관리자_connectionString
                                                                        , DB_매장코드_추가
                                                                        , DB_POSID_추가
                                                                        , now
                                                                        , "관리자-현금상품취소-거스름초기-장비오류"
                                                                        , 결제금액
                                                                        , G_현금_상품취소_투입금액
                                                                        , G_현금_상품취소_거스름돈
                                                                        , G_현금_상품취소_실제반환금액
                                                                        , G_현금_상품취소_실제미반환금액
                                                                        , G_현금_상품취소_투입백원권
                                                                        , G_현금_상품취소_투입오백원권
                                                                        , G_현금_상품취소_투입천원권
                                                                        , G_현금_상품취소_투입오천원권
                                                                        , G_현금_상품취소_투입만원권
                                                                        , G_현금_상품취소_투입오만원권
                                                                        , G_현금_상품취소_방출백원권
                                                                        , G_현금_상품취소_방출천원권
                                                                        , G_현금_상품취소_현잔고천원권
                                                                        , G_현금_상품취소_현잔고백원권
                                                                        , 작업로그_현금);
                                        break;
                               
                                }
                                break;
                        
                        }







                    }


            
            }

        }
    }
}
