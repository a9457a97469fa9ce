/*
 * Copies product master data from a backup-server reader into the local database, handles
 * product-registration input and serial barcode scans, and drives the partial cash-release panel
 * of the admin form. The three DB_백업서버_ methods share one pattern: the caller passes an open
 * SqlDataReader, each method opens its own local connection, inserts one row per record stamped
 * with the caller's store code, shows a running count on a label, and hands any exception message
 * to 화일기록. Barcode data comes in on the serial-port event, is moved onto the UI thread, stripped
 * of line breaks and used to look up a product. The partial-release buttons change two note counts
 * held in shared G_ fields. The release button opens the 관리자_일부방출 dialog and then reads result
 * fields that were reset just before it opened, writing new cash balances through MSSQL_DB when
 * the result is 11 to 14.
 */
namespace BRATETO {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.IO.Ports;
    using System.Threading;
    using System.Windows.Forms;

    public partial class 관리자메뉴 : Form, IMyInterface_영수증_발행, IMyInterface_결제_상품취소_현금_팝업, IMyInterface_관리자_종료, IMyInterface_관리자_현금관리_현금방출, IMyInterface_알람메세지_상품다운로드, IMyInterface_관리자_현금관리_일부방출_팝업, IMyInterface_관리자_결제_현금영수증 {
        /// <summary>
        /// Copies every row of the given reader into the local product table. The reader is only
        /// read here, never closed, so the caller keeps ownership of it and its connection. Rows
        /// are inserted one by one with no transaction. If one row fails, the rows before it stay
        /// in the table and the rows after it are never read.
        /// </summary>
        private void DB_백업서버_상품코드(string DB_로칼_connectionString, string DB_로칼매장코드, SqlDataReader DB_SqlRs_백업서버_상품코드_다운로드) {
            // These locals sit outside the loop, but each one is reassigned from the current row
            // before the insert. No value from a previous row reaches a later insert.
            string 메뉴바코드 = "";
            string 대분류코드 = "";
            string 상품명 = "";
            string 주방출력명 = "";
            int 매입단가 = 0;
            int 매출단가 = 0;
            int 포장단가 = 0;
            int 세트단가 = 0;
            int 곱배기단가 = 0;
            string 상품구분 = "";
            string 단위 = "";
            string 규격 = "";
            string 면과세 = "";
            string 포인트적용여부 = "";
            int 포인트적립금액 = 0;
            int 포인트적립율 = 0;
            int 봉사료적용율 = 0;
            string 재고적용여부 = "";
            string 일괄DC제외상품 = "";
            int 생식품마진율 = 0;
            string 조리구분 = "";
            string 주방출력서버_1 = "";
            string 주방출력서버_2 = "";
            string 주방출력서버_3 = "";
            string 주방출력서버_4 = "";
            string 행사시작일자 = "";
            string 행사시작시각 = "";
            string 행사종료일자 = "";
            string 행사종료시각 = "";
            int 행사단가 = 0;
            string 거래처코드 = "";
            string 다중사업자코드 = "";
            string 테이블화면에표시 = "";
            string 중량저울상품 = "";
            string 코너명 = "";
            string 상품명초중종성 = "";
            string 메뉴판에표시 = "";
            string 메뉴색깔 = "";
            int 키오스크단가 = 0;
            string 주문가능시간1 = "";
            string 주문가능시간2 = "";
            string 뷔페제외 = "";
            string 스템프상품 = "";
            int 조리시간 = 0;
            string 품절여부 = "";
            // This is a separate local connection used only for the inserts. The reader stays tied
            // to the caller's connection, because one connection cannot run commands while a
            // reader is open on it.
            SqlConnection connection = new SqlConnection(DB_로칼_connectionString);
            try {
                // Counts rows read so far and is shown on the progress label. For example, the
                // 1234th row displays as "1,234" under the N0 format with a culture that groups by
                // comma.
                int 계수기 = 0;
                connection.Open();
                // An empty reader skips the loop entirely, so nothing is inserted and the label
                // keeps its previous text.
                if (DB_SqlRs_백업서버_상품코드_다운로드.HasRows) {
                    while (DB_SqlRs_백업서버_상품코드_다운로드.Read()) {
                        int 이전계수 = 계수기;
                        계수기 = 이전계수 + 1;
                        // Invoke runs the label update on the UI thread and waits for it to
                        // finish, so the lambda sees the counter value for this row. It also works
                        // when the method is called from a thread other than the UI thread.
                        this.Invoke(new EventHandler((object e, EventArgs s) => {
                            this.lbl_관리자_상품다운로드_서버_상품코드_메세지.Text = "1. 서버 상품코드\t다운로드 중 ( " + 계수기.ToString("N0") + " )";
                        }));
                        // Processes pending window messages so the label repaint shows during a
                        // long copy instead of only at the end.
                        Application.DoEvents();
                        DB_SqlRs_백업서버_상품코드_다운로드[0].ToString();
                        // Values are taken by column position, not by name. The source query must
                        // return columns in exactly this order, with column 0 ahead of 메뉴바코드, or
                        // values land in the wrong fields.
                        메뉴바코드 = DB_SqlRs_백업서버_상품코드_다운로드[1].ToString();
                        대분류코드 = DB_SqlRs_백업서버_상품코드_다운로드[2].ToString();
                        상품명 = DB_SqlRs_백업서버_상품코드_다운로드[3].ToString();
                        주방출력명 = DB_SqlRs_백업서버_상품코드_다운로드[4].ToString();
                        // Numeric columns go through ToString and then Convert.ToInt32. A database
                        // NULL becomes an empty string, which makes Convert.ToInt32 throw
                        // FormatException. So do fractional or non-numeric text and values beyond
                        // the int range. Any of these jumps to the catch and ends the copy at that
                        // row.
                        매입단가 = Convert.ToInt32(DB_SqlRs_백업서버_상품코드_다운로드[5].ToString());
                        매출단가 = Convert.ToInt32(DB_SqlRs_백업서버_상품코드_다운로드[6].ToString());
                        포장단가 = Convert.ToInt32(DB_SqlRs_백업서버_상품코드_다운로드[7].ToString());
                        세트단가 = Convert.ToInt32(DB_SqlRs_백업서버_상품코드_다운로드[8].ToString());
                        곱배기단가 = Convert.ToInt32(DB_SqlRs_백업서버_상품코드_다운로드[9].ToString());
                        상품구분 = DB_SqlRs_백업서버_상품코드_다운로드[10].ToString();
                        단위 = DB_SqlRs_백업서버_상품코드_다운로드[11].ToString();
                        규격 = DB_SqlRs_백업서버_상품코드_다운로드[12].ToString();
                        면과세 = DB_SqlRs_백업서버_상품코드_다운로드[13].ToString();
                        포인트적용여부 = DB_SqlRs_백업서버_상품코드_다운로드[14].ToString();
                        포인트적립금액 = Convert.ToInt32(DB_SqlRs_백업서버_상품코드_다운로드[15].ToString());
                        포인트적립율 = Convert.ToInt32(DB_SqlRs_백업서버_상품코드_다운로드[16].ToString());
                        봉사료적용율 = Convert.ToInt32(DB_SqlRs_백업서버_상품코드_다운로드[17].ToString());
                        재고적용여부 = DB_SqlRs_백업서버_상품코드_다운로드[18].ToString();
                        일괄DC제외상품 = DB_SqlRs_백업서버_상품코드_다운로드[19].ToString();
                        생식품마진율 = Convert.ToInt32(DB_SqlRs_백업서버_상품코드_다운로드[20].ToString());
                        조리구분 = DB_SqlRs_백업서버_상품코드_다운로드[21].ToString();
                        주방출력서버_1 = DB_SqlRs_백업서버_상품코드_다운로드[22].ToString();
                        주방출력서버_2 = DB_SqlRs_백업서버_상품코드_다운로드[23].ToString();
                        주방출력서버_3 = DB_SqlRs_백업서버_상품코드_다운로드[24].ToString();
                        주방출력서버_4 = DB_SqlRs_백업서버_상품코드_다운로드[25].ToString();
                        행사시작일자 = DB_SqlRs_백업서버_상품코드_다운로드[26].ToString();
                        행사시작시각 = DB_SqlRs_백업서버_상품코드_다운로드[27].ToString();
                        행사종료일자 = DB_SqlRs_백업서버_상품코드_다운로드[28].ToString();
                        행사종료시각 = DB_SqlRs_백업서버_상품코드_다운로드[29].ToString();
                        행사단가 = Convert.ToInt32(DB_SqlRs_백업서버_상품코드_다운로드[30].ToString());
                        거래처코드 = DB_SqlRs_백업서버_상품코드_다운로드[31].ToString();
                        다중사업자코드 = DB_SqlRs_백업서버_상품코드_다운로드[32].ToString();
                        테이블화면에표시 = DB_SqlRs_백업서버_상품코드_다운로드[33].ToString();
                        중량저울상품 = DB_SqlRs_백업서버_상품코드_다운로드[34].ToString();
                        코너명 = DB_SqlRs_백업서버_상품코드_다운로드[35].ToString();
                        상품명초중종성 = DB_SqlRs_백업서버_상품코드_다운로드[36].ToString();
                        메뉴판에표시 = DB_SqlRs_백업서버_상품코드_다운로드[37].ToString();
                        메뉴색깔 = DB_SqlRs_백업서버_상품코드_다운로드[38].ToString();
                        키오스크단가 = Convert.ToInt32(DB_SqlRs_백업서버_상품코드_다운로드[39].ToString());
                        주문가능시간1 = DB_SqlRs_백업서버_상품코드_다운로드[40].ToString();
                        주문가능시간2 = DB_SqlRs_백업서버_상품코드_다운로드[41].ToString();
                        뷔페제외 = DB_SqlRs_백업서버_상품코드_다운로드[42].ToString();
                        스템프상품 = DB_SqlRs_백업서버_상품코드_다운로드[43].ToString();
                        조리시간 = Convert.ToInt32(DB_SqlRs_백업서버_상품코드_다운로드[44].ToString());
                        품절여부 = DB_SqlRs_백업서버_상품코드_다운로드[45].ToString();
                        // A new command is built for every row, with the SQL text rebuilt and all
                        // parameters re-added, because each command object is used for one insert
                        // only.
                        SqlCommand command = new SqlCommand {
                            Connection = connection,
                            CommandText = "INSERT  INTO  evvilia.dbo.상품코드 "
                        };
                        // The column list and the VALUES list below must keep the same count and
                        // order. Names are matched to values only by position, so adding a field
                        // means editing both lists and the AddWithValue calls.
                        command.CommandText = command.CommandText + "  (          ";
                        command.CommandText = command.CommandText + "  매장코드          ";
                        command.CommandText = command.CommandText + " ,메뉴바코드        ";
                        command.CommandText = command.CommandText + " ,대분류코드        ";
                        command.CommandText = command.CommandText + " ,상품명            ";
                        command.CommandText = command.CommandText + " ,주방출력명        ";
                        command.CommandText = command.CommandText + " ,매입단가          ";
                        command.CommandText = command.CommandText + " ,매출단가          ";
                        command.CommandText = command.CommandText + " ,포장단가          ";
                        command.CommandText = command.CommandText + " ,세트단가          ";
                        command.CommandText = command.CommandText + " ,곱배기단가        ";
                        command.CommandText = command.CommandText + " ,상품구분          ";
                        command.CommandText = command.CommandText + " ,단위              ";
                        command.CommandText = command.CommandText + " ,규격              ";
                        command.CommandText = command.CommandText + " ,면과세            ";
                        command.CommandText = command.CommandText + " ,포인트적용여부    ";
                        command.CommandText = command.CommandText + " ,포인트적립금액    ";
                        command.CommandText = command.CommandText + " ,포인트적립율      ";
                        command.CommandText = command.CommandText + " ,봉사료적용율      ";
                        command.CommandText = command.CommandText + " ,재고적용여부      ";
                        command.CommandText = command.CommandText + " ,일괄DC제외상품    ";
                        command.CommandText = command.CommandText + " ,생식품마진율      ";
                        command.CommandText = command.CommandText + " ,조리구분          ";
                        command.CommandText = command.CommandText + " ,주방출력서버_1    ";
                        command.CommandText = command.CommandText + " ,주방출력서버_2    ";
                        command.CommandText = command.CommandText + " ,주방출력서버_3    ";
                        command.CommandText = command.CommandText + " ,주방출력서버_4    ";
                        command.CommandText = command.CommandText + " ,행사시작일자      ";
                        command.CommandText = command.CommandText + " ,행사시작시각      ";
                        command.CommandText = command.CommandText + " ,행사종료일자      ";
                        command.CommandText = command.CommandText + " ,행사종료시각      ";
                        command.CommandText = command.CommandText + " ,행사단가          ";
                        command.CommandText = command.CommandText + " ,거래처코드        ";
                        command.CommandText = command.CommandText + " ,다중사업자코드    ";
                        command.CommandText = command.CommandText + " ,테이블화면에표시  ";
                        command.CommandText = command.CommandText + " ,중량저울상품      ";
                        command.CommandText = command.CommandText + " ,코너명            ";
                        command.CommandText = command.CommandText + " ,상품명초중종성    ";
                        command.CommandText = command.CommandText + " ,메뉴판에표시      ";
                        command.CommandText = command.CommandText + " ,메뉴색깔          ";
                        command.CommandText = command.CommandText + " ,키오스크단가      ";
                        command.CommandText = command.CommandText + " ,주문가능시간1     ";
                        command.CommandText = command.CommandText + " ,주문가능시간2     ";
                        command.CommandText = command.CommandText + " ,뷔페제외          ";
                        command.CommandText = command.CommandText + " ,스템프상품        ";
                        command.CommandText = command.CommandText + " ,조리시간          ";
                        command.CommandText = command.CommandText + " ,품절여부        ) ";
                        command.CommandText = command.CommandText + " VALUES  (          ";
                        command.CommandText = command.CommandText + "  @매장코드          ";
                        command.CommandText = command.CommandText + " ,@메뉴바코드        ";
                        command.CommandText = command.CommandText + " ,@대분류코드        ";
                        command.CommandText = command.CommandText + " ,@상품명            ";
                        command.CommandText = command.CommandText + " ,@주방출력명        ";
                        command.CommandText = command.CommandText + " ,@매입단가          ";
                        command.CommandText = command.CommandText + " ,@매출단가          ";
                        command.CommandText = command.CommandText + " ,@포장단가          ";
                        command.CommandText = command.CommandText + " ,@세트단가          ";
                        command.CommandText = command.CommandText + " ,@곱배기단가        ";
                        command.CommandText = command.CommandText + " ,@상품구분          ";
                        command.CommandText = command.CommandText + " ,@단위              ";
                        command.CommandText = command.CommandText + " ,@규격              ";
                        command.CommandText = command.CommandText + " ,@면과세            ";
                        command.CommandText = command.CommandText + " ,@포인트적용여부    ";
                        command.CommandText = command.CommandText + " ,@포인트적립금액    ";
                        command.CommandText = command.CommandText + " ,@포인트적립율      ";
                        command.CommandText = command.CommandText + " ,@봉사료적용율      ";
                        command.CommandText = command.CommandText + " ,@재고적용여부      ";
                        command.CommandText = command.CommandText + " ,@일괄DC제외상품    ";
                        command.CommandText = command.CommandText + " ,@생식품마진율      ";
                        command.CommandText = command.CommandText + " ,@조리구분          ";
                        command.CommandText = command.CommandText + " ,@주방출력서버_1    ";
                        command.CommandText = command.CommandText + " ,@주방출력서버_2    ";
                        command.CommandText = command.CommandText + " ,@주방출력서버_3    ";
                        command.CommandText = command.CommandText + " ,@주방출력서버_4    ";
                        command.CommandText = command.CommandText + " ,@행사시작일자      ";
                        command.CommandText = command.CommandText + " ,@행사시작시각      ";
                        command.CommandText = command.CommandText + " ,@행사종료일자      ";
                        command.CommandText = command.CommandText + " ,@행사종료시각      ";
                        command.CommandText = command.CommandText + " ,@행사단가          ";
                        command.CommandText = command.CommandText + " ,@거래처코드        ";
                        command.CommandText = command.CommandText + " ,@다중사업자코드    ";
                        command.CommandText = command.CommandText + " ,@테이블화면에표시  ";
                        command.CommandText = command.CommandText + " ,@중량저울상품      ";
                        command.CommandText = command.CommandText + " ,@코너명            ";
                        command.CommandText = command.CommandText + " ,@상품명초중종성    ";
                        command.CommandText = command.CommandText + " ,@메뉴판에표시      ";
                        command.CommandText = command.CommandText + " ,@메뉴색깔          ";
                        command.CommandText = command.CommandText + " ,@키오스크단가      ";
                        command.CommandText = command.CommandText + " ,@주문가능시간1     ";
                        command.CommandText = command.CommandText + " ,@주문가능시간2     ";
                        command.CommandText = command.CommandText + " ,@뷔페제외          ";
                        command.CommandText = command.CommandText + " ,@스템프상품        ";
                        command.CommandText = command.CommandText + " ,@조리시간          ";
                        command.CommandText = command.CommandText + " ,@품절여부        ) ";
                        // The store code always comes from the parameter, never from the source
                        // row. Downloaded rows are therefore re-assigned to the local store.
                        command.Parameters.AddWithValue("@매장코드", DB_로칼매장코드);
                        // AddWithValue infers the SQL type from the .NET value: strings are sent
                        // as nvarchar and the int locals as int.
                        command.Parameters.AddWithValue("@메뉴바코드", 메뉴바코드);
                        command.Parameters.AddWithValue("@대분류코드", 대분류코드);
                        command.Parameters.AddWithValue("@상품명", 상품명);
                        command.Parameters.AddWithValue("@주방출력명", 주방출력명);
                        command.Parameters.AddWithValue("@매입단가", 매입단가);
                        command.Parameters.AddWithValue("@매출단가", 매출단가);
                        command.Parameters.AddWithValue("@포장단가", 포장단가);
                        command.Parameters.AddWithValue("@세트단가", 세트단가);
                        command.Parameters.AddWithValue("@곱배기단가", 곱배기단가);
                        command.Parameters.AddWithValue("@상품구분", 상품구분);
                        command.Parameters.AddWithValue("@단위", 단위);
                        command.Parameters.AddWithValue("@규격", 규격);
                        command.Parameters.AddWithValue("@면과세", 면과세);
                        command.Parameters.AddWithValue("@포인트적용여부", 포인트적용여부);
                        command.Parameters.AddWithValue("@포인트적립금액", 포인트적립금액);
                        command.Parameters.AddWithValue("@포인트적립율", 포인트적립율);
                        command.Parameters.AddWithValue("@봉사료적용율", 봉사료적용율);
                        command.Parameters.AddWithValue("@재고적용여부", 재고적용여부);
                        command.Parameters.AddWithValue("@일괄DC제외상품", 일괄DC제외상품);
                        command.Parameters.AddWithValue("@생식품마진율", 생식품마진율);
                        command.Parameters.AddWithValue("@조리구분", 조리구분);
                        command.Parameters.AddWithValue("@주방출력서버_1", 주방출력서버_1);
                        command.Parameters.AddWithValue("@주방출력서버_2", 주방출력서버_2);
                        command.Parameters.AddWithValue("@주방출력서버_3", 주방출력서버_3);
                        command.Parameters.AddWithValue("@주방출력서버_4", 주방출력서버_4);
                        command.Parameters.AddWithValue("@행사시작일자", 행사시작일자);
                        command.Parameters.AddWithValue("@행사시작시각", 행사시작시각);
                        command.Parameters.AddWithValue("@행사종료일자", 행사종료일자);
                        command.Parameters.AddWithValue("@행사종료시각", 행사종료시각);
                        command.Parameters.AddWithValue("@행사단가", 행사단가);
                        command.Parameters.AddWithValue("@거래처코드", 거래처코드);
                        command.Parameters.AddWithValue("@다중사업자코드", 다중사업자코드);
                        command.Parameters.AddWithValue("@테이블화면에표시", 테이블화면에표시);
                        command.Parameters.AddWithValue("@중량저울상품", 중량저울상품);
                        command.Parameters.AddWithValue("@코너명", 코너명);
                        command.Parameters.AddWithValue("@상품명초중종성", 상품명초중종성);
                        command.Parameters.AddWithValue("@메뉴판에표시", 메뉴판에표시);
                        command.Parameters.AddWithValue("@메뉴색깔", 메뉴색깔);
                        command.Parameters.AddWithValue("@키오스크단가", 키오스크단가);
                        command.Parameters.AddWithValue("@주문가능시간1", 주문가능시간1);
                        command.Parameters.AddWithValue("@주문가능시간2", 주문가능시간2);
                        command.Parameters.AddWithValue("@뷔페제외", 뷔페제외);
                        command.Parameters.AddWithValue("@스템프상품", 스템프상품);
                        command.Parameters.AddWithValue("@조리시간", 조리시간);
                        command.Parameters.AddWithValue("@품절여부", 품절여부);
                        // This is a plain INSERT, so existing local rows are left in place.
                        // Whether a duplicate barcode fails or adds a second row depends on the
                        // local table's keys. A failure throws and stops the copy here.
                        command.ExecuteNonQuery();
                    }
                }
            } catch (Exception exception) {
                // Every exception, whether from opening the connection, parsing a value or
                // inserting, ends up here. Only the message is passed on; the caller is not told
                // that the copy stopped partway.
                this.화일기록(this.화일구분, "관리자 백업서버-상품코드 다운로드 오류 " + exception.Message);
            } finally {
                // Runs on success and on failure, so the local connection is closed even when an
                // insert throws. Without the finally, a failed copy would leave it open.
                connection.Close();
            }
        }

        /// <summary>
        /// Same flow as the product copy, applied to the per-category menu layout: four columns per
        /// row, stamped with the local store code. Its progress line is labelled step 3.
        /// </summary>
        private void DB_백업서버_대분류별메뉴판(string DB_로칼_connectionString, string DB_로칼매장코드, SqlDataReader DB_SqlRs_백업서버_대분류별메뉴판_다운로드) {
            string 대분류코드 = "";
            string 메뉴바코드 = "";
            int 메뉴위치 = 0;
            SqlConnection connection = new SqlConnection(DB_로칼_connectionString);
            try {
                int 계수기 = 0;
                connection.Open();
                if (DB_SqlRs_백업서버_대분류별메뉴판_다운로드.HasRows) {
                    while (DB_SqlRs_백업서버_대분류별메뉴판_다운로드.Read()) {
                        int 이전계수 = 계수기;
                        계수기 = 이전계수 + 1;
                        this.Invoke(new EventHandler((object e, EventArgs s) => {
                            this.lbl_관리자_상품다운로드_서버_대분류별메뉴판_메세지.Text = "3. 서버 대분류별메뉴판\t다운로드 중 { " + 계수기.ToString("N0") + " }";
                        }));
                        Application.DoEvents();
                        DB_SqlRs_백업서버_대분류별메뉴판_다운로드[0].ToString();
                        // Column positions are 1 for 대분류코드, 2 for 메뉴바코드 and 3 for 메뉴위치. Position 3
                        // must hold an integer string, or Convert.ToInt32 throws and the copy
                        // stops at that row.
                        대분류코드 = DB_SqlRs_백업서버_대분류별메뉴판_다운로드[1].ToString();
                        메뉴바코드 = DB_SqlRs_백업서버_대분류별메뉴판_다운로드[2].ToString();
                        메뉴위치 = Convert.ToInt32(DB_SqlRs_백업서버_대분류별메뉴판_다운로드[3].ToString());
                        SqlCommand command = new SqlCommand {
                            Connection = connection,
                            CommandText = "INSERT  INTO  evvilia.dbo.대분류별메뉴판 "
                        };
                        // Parameter placeholders are listed in the same order as the columns. The
                        // extra padding spaces only separate tokens and do not affect the SQL.
                        command.CommandText = command.CommandText + "  (          ";
                        command.CommandText = command.CommandText + "  매장코드          ";
                        command.CommandText = command.CommandText + " ,대분류코드        ";
                        command.CommandText = command.CommandText + " ,메뉴바코드        ";
                        command.CommandText = command.CommandText + " ,메뉴위치       )  ";
                        command.CommandText = command.CommandText + " VALUES  (          ";
                        command.CommandText = command.CommandText + "  @매장코드         ";
                        command.CommandText = command.CommandText + " ,@대분류코드       ";
                        command.CommandText = command.CommandText + " ,@메뉴바코드         ";
                        command.CommandText = command.CommandText + " ,@메뉴위치     )    ";
                        // The local store code replaces whatever store the source row came from,
                        // which keeps these rows consistent with the category and product rows
                        // copied for the same store.
                        command.Parameters.AddWithValue("@매장코드", DB_로칼매장코드);
                        command.Parameters.AddWithValue("@대분류코드", 대분류코드);
                        command.Parameters.AddWithValue("@메뉴바코드", 메뉴바코드);
                        command.Parameters.AddWithValue("@메뉴위치", 메뉴위치);
                        // Each layout row is committed on its own. A failure after some rows
                        // leaves a partial layout in the local table.
                        command.ExecuteNonQuery();
                    }
                }
            } catch (Exception exception) {
                // Failures are reported with the 대분류별메뉴판 text, which tells them apart from the
                // other two copy methods in the same record.
                this.화일기록(this.화일구분, "관리자 백업서버-대분류별메뉴판 다운로드 오류 " + exception.Message);
            } finally {
                connection.Close();
            }
        }

        /// <summary>
        /// Same flow again for the category table: seven source columns, with position 0 not
        /// stored. Its progress line is labelled step 2.
        /// </summary>
        private void DB_백업서버_대분류코드(string DB_로칼_connectionString, string DB_로칼매장코드, SqlDataReader DB_SqlRs_백업서버_대분류코드_다운로드) {
            string 대분류코드 = "";
            string 대분류명 = "";
            int 대분류위치 = 0;
            string 대분류표시 = "";
            string 대분류색깔 = "";
            string 키오스크에표시 = "";
            SqlConnection connection = new SqlConnection(DB_로칼_connectionString);
            try {
                int 계수기 = 0;
                connection.Open();
                if (DB_SqlRs_백업서버_대분류코드_다운로드.HasRows) {
                    while (DB_SqlRs_백업서버_대분류코드_다운로드.Read()) {
                        int 이전계수 = 계수기;
                        계수기 = 이전계수 + 1;
                        this.Invoke(new EventHandler((object e, EventArgs s) => {
                            this.lbl_관리자_상품다운로드_서버_대분류코드_메세지.Text = "2. 서버 대분류코드\t다운로드 중 { " + 계수기.ToString("N0") + " }";
                        }));
                        Application.DoEvents();
                        DB_SqlRs_백업서버_대분류코드_다운로드[0].ToString();
                        // Only 대분류위치, at position 3, is converted to a number. Every other column
                        // is copied as text, so a NULL there becomes an empty string instead of an
                        // error.
                        대분류코드 = DB_SqlRs_백업서버_대분류코드_다운로드[1].ToString();
                        대분류명 = DB_SqlRs_백업서버_대분류코드_다운로드[2].ToString();
                        대분류위치 = Convert.ToInt32(DB_SqlRs_백업서버_대분류코드_다운로드[3].ToString());
                        대분류표시 = DB_SqlRs_백업서버_대분류코드_다운로드[4].ToString();
                        대분류색깔 = DB_SqlRs_백업서버_대분류코드_다운로드[5].ToString();
                        키오스크에표시 = DB_SqlRs_백업서버_대분류코드_다운로드[6].ToString();
                        // Builds the insert for one category row; the column and placeholder lists
                        // each end with 키오스크에표시.
                        SqlCommand command = new SqlCommand {
                            Connection = connection,
                            CommandText = "INSERT  INTO  evvilia.dbo.대분류코드 "
                        };
                        command.CommandText = command.CommandText + "  (          ";
                        command.CommandText = command.CommandText + "  매장코드          ";
                        command.CommandText = command.CommandText + " ,대분류코드        ";
                        command.CommandText = command.CommandText + " ,대분류명          ";
                        command.CommandText = command.CommandText + " ,대분류위치        ";
                        command.CommandText = command.CommandText + " ,대분류표시        ";
                        command.CommandText = command.CommandText + " ,대분류색깔        ";
                        command.CommandText = command.CommandText + " ,키오스크에표시 )  ";
                        command.CommandText = command.CommandText + " VALUES  (          ";
                        command.CommandText = command.CommandText + "  @매장코드         ";
                        command.CommandText = command.CommandText + " ,@대분류코드       ";
                        command.CommandText = command.CommandText + " ,@대분류명         ";
                        command.CommandText = command.CommandText + " ,@대분류위치       ";
                        command.CommandText = command.CommandText + " ,@대분류표시       ";
                        command.CommandText = command.CommandText + " ,@대분류색깔       ";
                        command.CommandText = command.CommandText + " ,@키오스크에표시 ) ";
                        // The store code is the caller's local value, the same as in the other two
                        // copy methods.
                        command.Parameters.AddWithValue("@매장코드", DB_로칼매장코드);
                        command.Parameters.AddWithValue("@대분류코드", 대분류코드);
                        command.Parameters.AddWithValue("@대분류명", 대분류명);
                        command.Parameters.AddWithValue("@대분류위치", 대분류위치);
                        command.Parameters.AddWithValue("@대분류표시", 대분류표시);
                        command.Parameters.AddWithValue("@대분류색깔", 대분류색깔);
                        command.Parameters.AddWithValue("@키오스크에표시", 키오스크에표시);
                        command.ExecuteNonQuery();
                    }
                }
            } catch (Exception exception) {
                // The error text is specific to the category download, so its failures can be told
                // apart from the product and layout copies.
                this.화일기록(this.화일구분, "관리자 백업서버-대분류코드 다운로드 오류 " + exception.Message);
            } finally {
                // Closes the local insert connection; the caller's reader stays open for the
                // caller to dispose.
                connection.Close();
            }
        }

        /// <summary>
        /// Discards every typed character except digits and Backspace by marking the key as
        /// handled. Note that char.IsDigit also accepts digits from other Unicode scripts, not only
        /// 0 to 9.
        /// </summary>
        private void tb_관리자_상품등록_상품_상품배치_KeyPress(object sender, KeyPressEventArgs e) {
            if (!char.IsDigit(e.KeyChar) && (e.KeyChar != Convert.ToChar(Keys.Back))) {
                e.Handled = true;
            }
        }

        /// <summary>
        /// When Enter is pressed, fills the category name box from the category grid row whose code
        /// matches the typed text.
        /// </summary>
        private void tb_관리자_상품등록_대분류코드_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                string text = this.tb_관리자_상품등록_대분류코드.Text;
                // With an empty box, nothing happens and the name box keeps its old text. Only a
                // non-empty code that is not found clears the name.
                if (text.Length > 0) {
                    int 찾은행 = -1;
                    foreach (DataGridViewRow row in this.grv_관리자_상품등록_대분류.Rows) {
                        // The match is an exact, case-sensitive comparison against column 1, and
                        // the first matching row wins. A cell whose value is null would throw at
                        // ToString.
                        if (text.Equals(row.Cells[1].Value.ToString())) {
                            찾은행 = row.Index;
                            break;
                        }
                    }
                    // -1 means no row matched. In that case the name box is cleared, so it never
                    // keeps a name left over from an earlier lookup.
                    if (찾은행 == -1) {
                        this.tb_관리자_상품등록_대분류명.Text = "";
                    } else {
                        this.tb_관리자_상품등록_대분류명.Text = this.grv_관리자_상품등록_대분류.Rows[찾은행].Cells[2].Value.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// The serial port raises this event on a secondary thread. Invoke moves the work onto the
        /// UI thread, where the form's controls can be touched.
        /// </summary>
        private void sp_바코드리더기_DataReceived(object sender, SerialDataReceivedEventArgs e) {
            this.Invoke(new EventHandler(this.SerialReceived));
        }

        /// <summary>
        /// Handles one barcode scan on the UI thread: it clears the product grid, waits, reads
        /// everything buffered, strips line breaks, shows the code and looks the product up by
        /// barcode.
        /// </summary>
        private void SerialReceived(object s, EventArgs e) {
            // Several DataReceived events can queue up for one scan. The first handler's
            // ReadExisting empties the buffer, so later ones find zero bytes and return here
            // without clearing the grid again.
            if (this.sp_바코드리더기.BytesToRead == 0) {
                return;
            }
            // The grid is cleared before reading, so an earlier product's rows are gone even if
            // the lookup below finds nothing.
            this.grv_관리자_상품등록_상품_초기화2();
            // The 500 ms pause lets the rest of the scan arrive, so ReadExisting gets the whole
            // code rather than a fragment. The UI is frozen during this wait because it runs on
            // the UI thread.
            Thread.Sleep(500);
            string 바코드 = "";
            // ReadExisting returns every character currently buffered. If two scans arrive within
            // the wait, they come back joined together.
            string 수신데이타 = this.sp_바코드리더기.ReadExisting();
            this.화일기록(this.화일구분, "바코드리더 통신포트 [관리자-원본] 데이타길이[" + 수신데이타.Length.ToString() + "] 수신 정보 [" + 수신데이타 + "]");
            // Removes every CR and LF, not just trailing ones. For example, "ABC123\r\n" has
            // length 8 in the first record and length 6 in the second.
            수신데이타 = 수신데이타.Replace("\r", "").Replace("\n", "");
            this.화일기록(this.화일구분, "바코드리더 통신포트 [관리자-최종] 데이타길이[" + 수신데이타.Length.ToString() + "] 수신 정보 [" + 수신데이타 + "]");
            바코드 = 수신데이타;
            this.tb_관리자_상품등록_상품_바코드.Text = 바코드;
            // The two empty strings leave the other lookup criteria blank, so the query is driven
            // by the scanned barcode together with the current store code.
            this.관리자_상품등록_상품_조회(this.관리자_connectionString, this.DB_매장코드, "", "", 바코드);
            // Selecting all of the name text and making that box active lets the next typed name
            // replace it at once.
            this.tb_관리자_상품등록_상품_상품명.SelectAll();
            this.ActiveControl = this.tb_관리자_상품등록_상품_상품명;
        }

        private void grv_관리자_상품등록_상품_CellContentClick(object sender, DataGridViewCellEventArgs e) {
        }

        private void lbl_상품등록_서버백업_메세지_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Lowers the 1000-unit count by 10. A count under 10 is left unchanged, so the value never
        /// goes below zero; for example, 5 stays 5.
        /// </summary>
        private void btn_관리자_현금관리_일부방출_1000감소_Click(object sender, EventArgs e) {
            if (this.G_Int_관리자_현금관리_일부방출_1000원_개수 >= 10)
            {
                this.G_Int_관리자_현금관리_일부방출_1000원_개수 -= 10;
            }
            // The refresh runs even when the count did not change, so the display always matches
            // the field.
            this.관리자_현금관리_일부방출_화면갱신();
        }

        /// <summary>
        /// Raises the 1000-unit count by 10 while it is below 9990. Starting from 0 in steps of 10,
        /// it stops at 9990.
        /// </summary>
        private void btn_관리자_현금관리_일부방출_1000증가_Click(object sender, EventArgs e) {
            if (this.G_Int_관리자_현금관리_일부방출_1000원_개수 < 9990)
            {
                this.G_Int_관리자_현금관리_일부방출_1000원_개수 += 10;
            }
            this.관리자_현금관리_일부방출_화면갱신();
        }

        /// <summary>
        /// Works like the 1000-unit decrement, but for the 100-unit count. Values from 10 upward
        /// drop by 10, and anything lower stays as is.
        /// </summary>
        private void btn_관리자_현금관리_일부방출_100감소_Click(object sender, EventArgs e) {
            if (this.G_Int_관리자_현금관리_일부방출_100원_개수 >= 10)
            {
                this.G_Int_관리자_현금관리_일부방출_100원_개수 -= 10;
            }
            this.관리자_현금관리_일부방출_화면갱신();
        }

        /// <summary>
        /// The 100-unit count rises in steps of 10 while it is below 9990, the same bound as the
        /// 1000-unit count.
        /// </summary>
        private void btn_관리자_현금관리_일부방출_100증가_Click(object sender, EventArgs e) {
            if (this.G_Int_관리자_현금관리_일부방출_100원_개수 < 9990)
            {
                this.G_Int_관리자_현금관리_일부방출_100원_개수 += 10;
            }
            this.관리자_현금관리_일부방출_화면갱신();
        }

        /// <summary>
        /// Starts a partial cash release, and after the dialog closes records the new cash balances
        /// for results 11 to 14.
        /// </summary>
        private void btn_관리자_현금관리_일부방출하기_Click(object sender, EventArgs e) {
            // When the total to release is zero, the button does nothing: no dialog opens and
            // nothing is recorded.
            if (this.G_Int_관리자_현금관리_일부방출_총현금 != 0)
            {
                this.Opacity = 1.0;
                // The four result fields are zeroed before the dialog opens. A result left from an
                // earlier release cannot be counted again, and they stay 0 unless something sets
                // them while the dialog is open.
                this.G_관리자_현금관리_일부방출_방출결과 = 0;
                this.G_관리자_현금관리_일부방출_방출반환금액 = 0;
                this.G_관리자_현금관리_일부방출_방출백원권 = 0;
                this.G_관리자_현금관리_일부방출_방출천원권 = 0;
                Point location = this.Location;
                // ShowDialog blocks until the dialog closes, so the result fields read below are
                // the values at that moment. The dialog is placed at the admin form's own top-left
                // corner.
                new 관리자_일부방출(this) { StartPosition = FormStartPosition.Manual, Location = new Point(location.X, location.Y), Opacity = 1.0 }.ShowDialog();
                // Only results 11, 12, 13 and 14 change the stored balances; any other value,
                // including the reset 0, skips the update.
                if (((this.G_관리자_현금관리_일부방출_방출결과 == 11) || (this.G_관리자_현금관리_일부방출_방출결과 == 12)) || ((this.G_관리자_현금관리_일부방출_방출결과 == 13) || (this.G_관리자_현금관리_일부방출_방출결과 == 14)))
                {
                    int 천원권잔고 = 0;
                    // A fresh MSSQL_DB is loaded with settings through 환경설정정보, and it supplies the
                    // store code, POS id and current balances used below.
                    MSSQL_DB mssql = new MSSQL_DB();
                    mssql.환경설정정보();
                    string dB_관리자_connectionString = mssql.DB_관리자_connectionString;
                    string dB_매장코드 = mssql.DB_매장코드;
                    string dB_POSID = mssql.DB_POSID;
                    // The balances are read after the dialog, so the subtraction starts from the
                    // stored current figures.
                    mssql.현금시제_조회(dB_관리자_connectionString, dB_매장코드, dB_POSID);
                    천원권잔고 = mssql.DB_현잔고천원권;
                    int 백원권잔고 = mssql.DB_현잔고백원권;
                    // Each balance drops by the number of notes released. For example, a 천원권
                    // balance of 50 after releasing 20 becomes 30. Nothing stops the result from
                    // going below zero.
                    백원권잔고 -= this.G_관리자_현금관리_일부방출_방출백원권;
                    천원권잔고 -= this.G_관리자_현금관리_일부방출_방출천원권;
                    string 방출내용 = "";
                    // Result 13 has no case here, so for that result 방출내용 keeps its initial value
                    // while the balances are still updated.
                    switch (this.G_관리자_현금관리_일부방출_방출결과)
                    {
                        case 11:
                            방출내용 = "일부방출-요청 방출완료";
                            break;
                        case 12:
                            방출내용 = "일부방출-요청 방출중 현금없음";
                            break;
                        case 14:
                            방출내용 = "일부방출-요청 방출시작시 현금없음";
                            break;
                    }
                    // Passes the new balances and the released counts for both note types,
                    // together with the text chosen above.
                    mssql.현금시제_방출_변경(this.관리자_connectionString, dB_매장코드, dB_POSID, 방출내용, 천원권잔고, 백원권잔고, this.G_관리자_현금관리_일부방출_방출천원권, this.G_관리자_현금관리_일부방출_방출백원권);
                    // Reloads the cash-management view so it shows the balances just written.
                    this.관리자_현금관리_조회();
                }
            }
        }

        /// <summary>
        /// Clears both counts, as numbers and as their string copies, so the next entry starts
        /// empty and the display is refreshed from zero.
        /// </summary>
        private void btn_관리자_현금관리_일부방출_리셋_Click(object sender, EventArgs e) {
            this.G_Int_관리자_현금관리_일부방출_100원_개수 = 0;
            this.G_Int_관리자_현금관리_일부방출_1000원_개수 = 0;
            this.G_관리자_현금관리_일부방출_100원_개수 = "";
            this.G_관리자_현금관리_일부방출_1000원_개수 = "";
            this.관리자_현금관리_일부방출_화면갱신();
        }

        /// <summary>
        /// Marks the 1000-unit count box as the active input in G_관리자_현금관리_입력_포커스, using a value
        /// different from the one the 100-unit box sets.
        /// </summary>
        private void tb_관리자_현금관리_일부방출_1000원_개수_MouseDown(object sender, MouseEventArgs e) {
            this.G_관리자_현금관리_입력_포커스 = 0x7cf;
            this.tb_관리자_현금관리_일부방출_1000원_개수.Focus();
            // Select with the text length and zero length puts the caret after the last character
            // with nothing selected, so new input is appended.
            this.tb_관리자_현금관리_일부방출_1000원_개수.Select(this.tb_관리자_현금관리_일부방출_1000원_개수.Text.Length, 0);
        }

        /// <summary>
        /// Marks the 100-unit count box as active in the same shared field, then focuses it with
        /// the caret at the end.
        /// </summary>
        private void tb_관리자_현금관리_일부방출_100원_개수_MouseDown(object sender, MouseEventArgs e) {
            this.G_관리자_현금관리_입력_포커스 = 0xc7;
            this.tb_관리자_현금관리_일부방출_100원_개수.Focus();
            this.tb_관리자_현금관리_일부방출_100원_개수.Select(this.tb_관리자_현금관리_일부방출_100원_개수.Text.Length, 0);
        }
    }
}
