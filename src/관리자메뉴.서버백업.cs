/*
 * Copies the shop's product setup from the database reached through 관리자_connectionString to a
 * backup database on a second SQL Server. 관리자_상품등록_서버백업 first deletes the rows stored under this
 * shop's business number from the backup tables 상품코드, 대분류코드 and 대분류별메뉴판. It then reads each local
 * table in turn and hands the open reader to a copy method for that table. DB_상품등록_서버백업_상품코드 walks
 * its reader row by row and inserts each row into the backup server with the business number
 * added. Progress is shown in two labels, and the backup button is disabled while the work runs on
 * the calling thread.
 */
using System;
using System.Windows.Forms;

using System.Data.SqlClient;

using ExcelLibrary;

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
        /// Runs the whole backup synchronously: three deletes on the backup server, then three
        /// reads from the local database, each passed to a copy method. Nothing starts unless the
        /// business number from the settings is exactly 12 characters long. An exception from any
        /// step is caught at the end of this method, so later steps do not run.
        /// </summary>
        private void 관리자_상품등록_서버백업()
        {
            // Built below from the backup server settings; the local reads use the
            // 관리자_connectionString field instead.
            string DB_서버백업_connectionString = "";

            string myAddress = "";
            string myPort = "";
            string myDatabase = "";
            string myID = "";

            MSSQL_DB mClass = new MSSQL_DB();
            // 환경설정정보 is called on the new instance before any of its DB_ properties are read
            // below.
            mClass.환경설정정보();

            myAddress = mClass.DB_백업서버IP;
            myPort = mClass.DB_백업서버포트;
            // The backup database name is fixed here; only the server address and port come from
            // the settings.
            myDatabase = "지니포스백업";

            // The business number becomes the filter for every delete and the 사업자코드 value written
            // into each backed-up row.
            myID = mClass.DB_사업자번호;
            DB_매장코드 = mClass.DB_매장코드;

            // Produces a string of the form "server = host,port; uid = ...; pwd = ...; database =
            // ...;". For host H and port 1433 the server part reads "server = H,1433;", which
            // SqlClient reads as a host and TCP port pair.
            DB_서버백업_connectionString = "server = " + myAddress.ToString() + "," + myPort + "; "
            + "uid = POS_USER; "
            + "pwd = YOUR_DB_PASSWORD; "
            + "database = " + myDatabase.ToString() + ";";



            // Only a business number of exactly 12 characters starts the backup. Any other length,
            // such as 10, goes to the message in the else branch, and neither server is contacted.
            if (myID.Length == 12)
            {
                try
                {

                    // Disabled first so a second click cannot start another backup while DoEvents
                    // pumps window messages during the run. Both the success path and the catch
                    // block enable it again.
                    btn_관리자_상품등록_서버백업.Enabled = false;
                    // Invoke runs the label change on the thread that owns the form, and the
                    // DoEvents call after it lets the label repaint before the blocking SQL calls
                    // start.
                    this.Invoke(new EventHandler((s, e) =>
                    {
                        lbl_상품등록_서버백업_메세지.Text = "상품코드 삭제중";
                    }));
                    Application.DoEvents();



                    // This one connection object serves all three deletes, opened before and
                    // closed after each command.
                    SqlConnection DB_SqlConnect_서버백업_상품코드 = new SqlConnection(DB_서버백업_connectionString);
                    SqlCommand DB_SqlComm_서버백업_상품코드_삭제 = new SqlCommand();
                    DB_SqlComm_서버백업_상품코드_삭제.Connection = DB_SqlConnect_서버백업_상품코드;
                    // Deletes only rows under this business number, so rows stored under other
                    // business codes in the backup table stay as they are.
                    DB_SqlComm_서버백업_상품코드_삭제.CommandText = "DELETE FROM 상품코드 ";
                    DB_SqlComm_서버백업_상품코드_삭제.CommandText += "WHERE  사업자코드  = @사업자코드 ";
                    DB_SqlComm_서버백업_상품코드_삭제.Parameters.AddWithValue("@사업자코드", myID);
                    DB_SqlConnect_서버백업_상품코드.Open();
                    // ExecuteReader is used to run the DELETE; the returned reader is not kept,
                    // and the connection is closed straight after.
                    DB_SqlComm_서버백업_상품코드_삭제.ExecuteReader();
                    DB_SqlConnect_서버백업_상품코드.Close();

                    this.Invoke(new EventHandler((s, e) =>
                    {
                        lbl_상품등록_서버백업_메세지.Text = "대분류코드 삭제중";
                    }));

                    // Second delete, with the same connection and the same business-number filter
                    // as the first.
                    SqlCommand DB_SqlComm_서버백업_대분류코드_삭제 = new SqlCommand();
                    DB_SqlComm_서버백업_대분류코드_삭제.Connection = DB_SqlConnect_서버백업_상품코드;
                    DB_SqlComm_서버백업_대분류코드_삭제.CommandText = "DELETE FROM 대분류코드 ";
                    DB_SqlComm_서버백업_대분류코드_삭제.CommandText += "WHERE  사업자코드  = @사업자코드 ";
                    DB_SqlComm_서버백업_대분류코드_삭제.Parameters.AddWithValue("@사업자코드", myID);
                    // Reopened because the previous Close ended the earlier span; each delete runs
                    // in its own open/close span, with no transaction tying the three together.
                    DB_SqlConnect_서버백업_상품코드.Open();
                    DB_SqlComm_서버백업_대분류코드_삭제.ExecuteReader();
                    DB_SqlConnect_서버백업_상품코드.Close();



                    this.Invoke(new EventHandler((s, e) =>
                    {
                        lbl_상품등록_서버백업_메세지.Text = "대분류별메뉴판 삭제중";
                    }));
                    Application.DoEvents();
                    // Third delete. From here on the backup tables hold no rows for this business
                    // number until the uploads below insert them again.
                    SqlCommand DB_SqlComm_서버백업_대분류별메뉴판_삭제 = new SqlCommand();
                    DB_SqlComm_서버백업_대분류별메뉴판_삭제.Connection = DB_SqlConnect_서버백업_상품코드;
                    DB_SqlComm_서버백업_대분류별메뉴판_삭제.CommandText = "DELETE FROM 대분류별메뉴판 ";
                    DB_SqlComm_서버백업_대분류별메뉴판_삭제.CommandText += "WHERE  사업자코드  = @사업자코드 ";
                    DB_SqlComm_서버백업_대분류별메뉴판_삭제.Parameters.AddWithValue("@사업자코드", myID);
                    DB_SqlConnect_서버백업_상품코드.Open();
                    DB_SqlComm_서버백업_대분류별메뉴판_삭제.ExecuteReader();
                    DB_SqlConnect_서버백업_상품코드.Close();



                    this.Invoke(new EventHandler((s, e) =>
                    {
                        lbl_상품등록_서버백업_메세지.Text = "상품코드 업로딩중";
                    }));
                    Application.DoEvents();

                    // A second connection, to the local database, serves all three reads; each
                    // table gets a fresh command on this same connection object.
                    SqlConnection DB_SqlConnect_관리자_상품코드 = new SqlConnection(관리자_connectionString);
                    SqlCommand DB_SqlRs_상품코드_다운로드 = new SqlCommand();
                    DB_SqlRs_상품코드_다운로드.Connection = DB_SqlConnect_관리자_상품코드;
                    // The column order here fixes the ordinal positions read in DB_상품등록_서버백업_상품코드,
                    // 매장코드 at 0 through 품절여부 at 45. A column added or moved here must be matched
                    // there and in its INSERT.
                    DB_SqlRs_상품코드_다운로드.CommandText =    "   SELECT            ";
                    DB_SqlRs_상품코드_다운로드.CommandText += "  매장코드          ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,메뉴바코드        ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,대분류코드        ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,상품명            ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,주방출력명        ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,매입단가          ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,매출단가          ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,포장단가          ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,세트단가          ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,곱배기단가        ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,상품구분          ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,단위              ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,규격              ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,면과세            ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,포인트적용여부    ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,포인트적립금액    ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,포인트적립율      ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,봉사료적용율      ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,재고적용여부      ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,일괄DC제외상품    ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,생식품마진율      ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,조리구분          ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,주방출력서버_1    ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,주방출력서버_2    ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,주방출력서버_3    ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,주방출력서버_4    ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,행사시작일자      ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,행사시작시각      ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,행사종료일자      ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,행사종료시각      ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,행사단가          ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,거래처코드        ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,다중사업자코드    ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,테이블화면에표시  ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,중량저울상품      ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,코너명            ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,상품명초중종성    ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,메뉴판에표시      ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,메뉴색깔          ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,키오스크단가      ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,주문가능시간1     ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,주문가능시간2     ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,뷔페제외          ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,스템프상품        ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,조리시간          ";
                    DB_SqlRs_상품코드_다운로드.CommandText += " ,품절여부          ";
                    // No WHERE clause: every row of the local table is read, and each one is
                    // stored under this single business number on the backup server.
                    DB_SqlRs_상품코드_다운로드.CommandText += " FROM 상품코드      ";

                    // Opened before ExecuteReader and kept open until the copy method has consumed
                    // the reader.
                    DB_SqlConnect_관리자_상품코드.Open();

                    // The reader stays open while the copy method reads it; the using block
                    // disposes it before the connection is closed, so the same connection can run
                    // the next SELECT.
                    using (SqlDataReader DB_SqlRs_상품코드_다운로드_READ = DB_SqlRs_상품코드_다운로드.ExecuteReader())
                    {
                        // An empty local table skips the copy and only shows a message; the backup
                        // still goes on to the next table.
                        if (DB_SqlRs_상품코드_다운로드_READ.HasRows)
                        {
                            DB_상품등록_서버백업_상품코드(DB_서버백업_connectionString, myID, DB_SqlRs_상품코드_다운로드_READ);
                        }
                        else
                        {
                            // The message box is modal, so the run waits here until it is
                            // dismissed.
                            MessageBox.Show("사업자번호[" + myID + "]의 상품코드 정보가 없습니다!\n");
                        }
                    }

                    // Closed after the reader is disposed; the next command reuses this connection
                    // object after reopening it.
                    DB_SqlConnect_관리자_상품코드.Close();


                    this.Invoke(new EventHandler((s, e) =>
                    {
                        lbl_상품등록_서버백업_메세지.Text = "대분류코드 업로딩중";
                    }));
                    Application.DoEvents();

                  
                    SqlCommand DB_SqlRs_대분류코드_다운로드 = new SqlCommand();
                    // Reuses the local connection just closed, with a new command for the category
                    // table.
                    DB_SqlRs_대분류코드_다운로드.Connection = DB_SqlConnect_관리자_상품코드;
                    DB_SqlRs_대분류코드_다운로드.CommandText =    "   SELECT            ";
                    DB_SqlRs_대분류코드_다운로드.CommandText += "  매장코드          ";
                    DB_SqlRs_대분류코드_다운로드.CommandText += " ,대분류코드        ";
                    DB_SqlRs_대분류코드_다운로드.CommandText += " ,대분류명          ";
                    DB_SqlRs_대분류코드_다운로드.CommandText += " ,대분류위치        ";
                    DB_SqlRs_대분류코드_다운로드.CommandText += " ,대분류표시        ";
                    DB_SqlRs_대분류코드_다운로드.CommandText += " ,대분류색깔        ";
                    DB_SqlRs_대분류코드_다운로드.CommandText += " ,키오스크에표시    ";
                    DB_SqlRs_대분류코드_다운로드.CommandText += " FROM 대분류코드    ";

                    DB_SqlConnect_관리자_상품코드.Open();

                    using (SqlDataReader DB_SqlRs_대분류코드_다운로드_READ = DB_SqlRs_대분류코드_다운로드.ExecuteReader())
                    {
                        // As for the product table, the reader, the backup connection string and
                        // the business number are handed on together, and an empty result only
                        // shows a message.
                        if (DB_SqlRs_대분류코드_다운로드_READ.HasRows)
                        {
                            DB_상품등록_서버백업_대분류코드(DB_서버백업_connectionString, myID, DB_SqlRs_대분류코드_다운로드_READ);
                        }
                        else
                        {
                            MessageBox.Show("사업자번호[" + myID + "]의 대분류코드 정보가 없습니다!\n");
                        }
                    }

                    DB_SqlConnect_관리자_상품코드.Close();





                    this.Invoke(new EventHandler((s, e) =>
                    {
                        lbl_상품등록_서버백업_메세지.Text = "대분류별메뉴판 업로딩중";
                    }));
                    Application.DoEvents();

                    // Third read on the local connection. Unlike the first two, this connection is
                    // closed only after the labels are cleared further down.
                    SqlCommand DB_SqlRs_대분류별메뉴판_다운로드 = new SqlCommand();
                    DB_SqlRs_대분류별메뉴판_다운로드.Connection = DB_SqlConnect_관리자_상품코드;
                    DB_SqlRs_대분류별메뉴판_다운로드.CommandText =    "   SELECT            ";
                    DB_SqlRs_대분류별메뉴판_다운로드.CommandText += "  매장코드          ";
                    DB_SqlRs_대분류별메뉴판_다운로드.CommandText += " ,대분류코드        ";
                    DB_SqlRs_대분류별메뉴판_다운로드.CommandText += " ,메뉴바코드        ";
                    DB_SqlRs_대분류별메뉴판_다운로드.CommandText += " ,메뉴위치          ";
                    // The reader's columns are, by position, 매장코드, 대분류코드, 메뉴바코드 and 메뉴위치.
                    DB_SqlRs_대분류별메뉴판_다운로드.CommandText += " FROM 대분류별메뉴판    ";

                    DB_SqlConnect_관리자_상품코드.Open();

                    using (SqlDataReader DB_SqlRs_대분류별메뉴판_다운로드_READ = DB_SqlRs_대분류별메뉴판_다운로드.ExecuteReader())
                    {
                        if (DB_SqlRs_대분류별메뉴판_다운로드_READ.HasRows)
                        {
                            DB_상품등록_서버백업_대분류별메뉴판(DB_서버백업_connectionString, myID, DB_SqlRs_대분류별메뉴판_다운로드_READ);
                        }
                        else
                        {
                            MessageBox.Show("사업자번호[" + myID + "]의 대분류별메뉴판 정보가 없습니다!\n");
                        }
                    }





                    // Clears the step label and the row counter once all three tables have been
                    // handled.
                    this.Invoke(new EventHandler((s, e) =>
                    {
                        lbl_상품등록_서버백업_메세지.Text = "";
                        lbl_상품등록_서버백업_메세지_COUNT.Text = "";
                    }));
                    Application.DoEvents();


                    // Closes the local connection opened for the third read; the using block above
                    // has already disposed its reader.
                    DB_SqlConnect_관리자_상품코드.Close();

                    this.Invoke(new EventHandler((s, e) =>
                    {
                        btn_관리자_상품등록_서버백업.Text = "";
                    }));
                    // Re-enabled on the success path, after the caption and labels are cleared.
                    btn_관리자_상품등록_서버백업.Enabled = true;

                    Application.DoEvents();

                }
                catch (Exception err) 
                {
                    // An error in any delete, read or open step is caught here. The later steps
                    // are then skipped, the cause is logged and shown, and the button is enabled
                    // again so the backup can be retried.
                    화일기록(화일구분, "관리자-상품등록-서버백업 DB오류 " + err.Message);
                    btn_관리자_상품등록_서버백업.Enabled = true;
                    MessageBox.Show("서버백업 중 오류가 발생했습니다!\n\n" + err.Message);
                }
            }
            else
            {
                // Reached without any database work, because the length check failed before either
                // server was contacted.
                MessageBox.Show("사업자번호[" + myID + "]가 없거나 정확하지 않습니다!\n\n환경설정 정보 내의 사업자번호를 확인 바랍니다!");
            }


        }


        /// <summary>
        /// Copies every row of the local product reader into the backup 상품코드 table, one INSERT per
        /// row. Each row is stamped with the given business code. Any failure is logged and ends
        /// the copy. Rows inserted before the failure stay on the server, and the error is passed
        /// on to the caller.
        /// </summary>
        private void DB_상품등록_서버백업_상품코드(String DB_서버백업_connectionString, String DB_사업자코드, SqlDataReader DB_SqlRs_서버백업_상품코드_다운로드)
        {

            // Holders for one row at a time. Every one of them is assigned on each pass of the
            // loop before the INSERT, so no value carries over from the previous row.
            String  서버백업_매장코드 = ""; 
            String  서버백업_메뉴바코드 = ""; 
            String  서버백업_대분류코드 = ""; 
            String  서버백업_상품명 = ""; 
            String  서버백업_주방출력명 = ""; 
            // Price, rate and time columns are held as Int32, so AddWithValue below sends them as
            // int parameters while the other columns go as strings.
            Int32   서버백업_매입단가 = 0; 
            Int32   서버백업_매출단가 = 0; 
            Int32   서버백업_포장단가 = 0;
            Int32   서버백업_세트단가 = 0; 
            Int32   서버백업_곱배기단가 = 0; 
            String  서버백업_상품구분 = ""; 
            String  서버백업_단위 = ""; 
            String  서버백업_규격 = ""; 
            String  서버백업_면과세 = ""; 
            String  서버백업_포인트적용여부 = ""; 
            Int32   서버백업_포인트적립금액 = 0; 
            Int32   서버백업_포인트적립율 = 0; 
            Int32   서버백업_봉사료적용율 = 0; 
            String  서버백업_재고적용여부 = ""; 
            String  서버백업_일괄DC제외상품 = ""; 
            Int32   서버백업_생식품마진율 = 0; 
            String  서버백업_조리구분 = ""; 
            String  서버백업_주방출력서버_1 = ""; 
            String  서버백업_주방출력서버_2 = ""; 
            String  서버백업_주방출력서버_3 = ""; 
            String  서버백업_주방출력서버_4 = ""; 
            String  서버백업_행사시작일자 = ""; 
            String  서버백업_행사시작시각 = ""; 
            String  서버백업_행사종료일자 = ""; 
            String  서버백업_행사종료시각 = ""; 
            Int32   서버백업_행사단가 = 0; 
            String  서버백업_거래처코드 = ""; 
            String  서버백업_다중사업자코드 = ""; 
            String  서버백업_테이블화면에표시 = ""; 
            String  서버백업_중량저울상품 = ""; 
            String  서버백업_코너명 = ""; 
            String  서버백업_상품명초중종성 = ""; 
            String  서버백업_메뉴판에표시 = ""; 
            String  서버백업_메뉴색깔 = ""; 
            Int32   서버백업_키오스크단가 = 0; 
            String  서버백업_주문가능시간1 = ""; 
            String  서버백업_주문가능시간2 = ""; 
            String  서버백업_뷔페제외 = ""; 
            String  서버백업_스템프상품 = ""; 
            Int32   서버백업_조리시간 = 0; 
            String  서버백업_품절여부 = "";


            // One connection serves every INSERT for this table. It is separate from the caller's
            // local connection, which still holds the open reader.
            SqlConnection DB_SQLStrCn_서버백업_상품코드 = new SqlConnection(DB_서버백업_connectionString);

            try
            {

                // Opened once before the loop; the finally block closes it whether the loop ends
                // normally or by an exception.
                DB_SQLStrCn_서버백업_상품코드.Open();

                // The caller checks HasRows before calling; with no rows nothing is inserted and
                // the connection is only opened and closed.
                if (DB_SqlRs_서버백업_상품코드_다운로드.HasRows )
                {

                    // Counts rows read so far and drives the on-screen counter.
                    int 계수기 = 0;


                    // Read moves the caller's forward-only reader; once it returns false the
                    // reader is at its end and the caller cannot read these rows again.
                    while (DB_SqlRs_서버백업_상품코드_다운로드.Read())
                    {

                        
                        계수기 += 1;

                        // The lambda captures 계수기 and runs through Invoke before the loop moves
                        // on, so the label shows the row being copied. N0 adds group separators,
                        // so the 1234th row shows as 1,234 under a culture that groups with
                        // commas.
                        this.Invoke(new EventHandler((s, e) =>
                        {
                            lbl_상품등록_서버백업_메세지_COUNT.Text = 계수기.ToString("N0");
                        }));
                        // DoEvents lets the label paint between rows; it also processes other
                        // queued input, which is why the caller disables the button first.
                        Application.DoEvents();


                        // Columns are read by ordinal, matching the SELECT built in 관리자_상품등록_서버백업.
                        // ToString on a NULL column gives an empty string for these text fields.
                        서버백업_매장코드 = DB_SqlRs_서버백업_상품코드_다운로드[0].ToString();
                        서버백업_메뉴바코드 = DB_SqlRs_서버백업_상품코드_다운로드[1].ToString();
                        서버백업_대분류코드 = DB_SqlRs_서버백업_상품코드_다운로드[2].ToString();
                        서버백업_상품명 = DB_SqlRs_서버백업_상품코드_다운로드[3].ToString();
                        서버백업_주방출력명 = DB_SqlRs_서버백업_상품코드_다운로드[4].ToString();
                        // Numeric columns go through their text form and Convert.ToInt32. A NULL
                        // column becomes an empty string; that, a value with a fraction such as
                        // 1500.50, or one beyond the Int32 range throws, which stops the copy at
                        // this row.
                        서버백업_매입단가 = Convert.ToInt32(DB_SqlRs_서버백업_상품코드_다운로드[5].ToString());
                        서버백업_매출단가 = Convert.ToInt32(DB_SqlRs_서버백업_상품코드_다운로드[6].ToString());
                        서버백업_포장단가 = Convert.ToInt32(DB_SqlRs_서버백업_상품코드_다운로드[7].ToString());
                        서버백업_세트단가 = Convert.ToInt32(DB_SqlRs_서버백업_상품코드_다운로드[8].ToString());
                        서버백업_곱배기단가 = Convert.ToInt32(DB_SqlRs_서버백업_상품코드_다운로드[9].ToString());
                        서버백업_상품구분 = DB_SqlRs_서버백업_상품코드_다운로드[10].ToString();
                        서버백업_단위 = DB_SqlRs_서버백업_상품코드_다운로드[11].ToString();
                        서버백업_규격 = DB_SqlRs_서버백업_상품코드_다운로드[12].ToString();
                        서버백업_면과세 = DB_SqlRs_서버백업_상품코드_다운로드[13].ToString();
                        서버백업_포인트적용여부 = DB_SqlRs_서버백업_상품코드_다운로드[14].ToString();
                        서버백업_포인트적립금액 = Convert.ToInt32(DB_SqlRs_서버백업_상품코드_다운로드[15].ToString());
                        서버백업_포인트적립율 = Convert.ToInt32(DB_SqlRs_서버백업_상품코드_다운로드[16].ToString());
                        서버백업_봉사료적용율 = Convert.ToInt32(DB_SqlRs_서버백업_상품코드_다운로드[17].ToString());
                        서버백업_재고적용여부 = DB_SqlRs_서버백업_상품코드_다운로드[18].ToString();
                        서버백업_일괄DC제외상품 = DB_SqlRs_서버백업_상품코드_다운로드[19].ToString();
                        서버백업_생식품마진율 = Convert.ToInt32(DB_SqlRs_서버백업_상품코드_다운로드[20].ToString());
                        서버백업_조리구분 = DB_SqlRs_서버백업_상품코드_다운로드[21].ToString();
                        서버백업_주방출력서버_1 = DB_SqlRs_서버백업_상품코드_다운로드[22].ToString();
                        서버백업_주방출력서버_2 = DB_SqlRs_서버백업_상품코드_다운로드[23].ToString();
                        서버백업_주방출력서버_3 = DB_SqlRs_서버백업_상품코드_다운로드[24].ToString();
                        서버백업_주방출력서버_4 = DB_SqlRs_서버백업_상품코드_다운로드[25].ToString();
                        서버백업_행사시작일자 = DB_SqlRs_서버백업_상품코드_다운로드[26].ToString();
                        서버백업_행사시작시각 = DB_SqlRs_서버백업_상품코드_다운로드[27].ToString();
                        서버백업_행사종료일자 = DB_SqlRs_서버백업_상품코드_다운로드[28].ToString();
                        서버백업_행사종료시각 = DB_SqlRs_서버백업_상품코드_다운로드[29].ToString();
                        서버백업_행사단가 = Convert.ToInt32(DB_SqlRs_서버백업_상품코드_다운로드[30].ToString());
                        서버백업_거래처코드 = DB_SqlRs_서버백업_상품코드_다운로드[31].ToString();
                        서버백업_다중사업자코드 = DB_SqlRs_서버백업_상품코드_다운로드[32].ToString();
                        서버백업_테이블화면에표시 = DB_SqlRs_서버백업_상품코드_다운로드[33].ToString();
                        서버백업_중량저울상품 = DB_SqlRs_서버백업_상품코드_다운로드[34].ToString();
                        서버백업_코너명 = DB_SqlRs_서버백업_상품코드_다운로드[35].ToString();
                        서버백업_상품명초중종성 = DB_SqlRs_서버백업_상품코드_다운로드[36].ToString();
                        서버백업_메뉴판에표시 = DB_SqlRs_서버백업_상품코드_다운로드[37].ToString();
                        서버백업_메뉴색깔 = DB_SqlRs_서버백업_상품코드_다운로드[38].ToString();
                        서버백업_키오스크단가 = Convert.ToInt32(DB_SqlRs_서버백업_상품코드_다운로드[39].ToString());
                        서버백업_주문가능시간1 = DB_SqlRs_서버백업_상품코드_다운로드[40].ToString();
                        서버백업_주문가능시간2 = DB_SqlRs_서버백업_상품코드_다운로드[41].ToString();
                        서버백업_뷔페제외 = DB_SqlRs_서버백업_상품코드_다운로드[42].ToString();
                        서버백업_스템프상품 = DB_SqlRs_서버백업_상품코드_다운로드[43].ToString();
                        서버백업_조리시간 = Convert.ToInt32(DB_SqlRs_서버백업_상품코드_다운로드[44].ToString());
                        서버백업_품절여부 = DB_SqlRs_서버백업_상품코드_다운로드[45].ToString();


                        // A new command is built for each row, so parameters never pile up across
                        // rows.
                        SqlCommand DB_SQLStrCm_서버백업_상품코드 = new SqlCommand();

                        DB_SQLStrCm_서버백업_상품코드.Connection = DB_SQLStrCn_서버백업_상품코드;
                        // The INSERT names 47 columns: 사업자코드 first, taken from the parameter and
                        // not from the reader, then the 46 columns read above in the same order.
                        DB_SQLStrCm_서버백업_상품코드.CommandText =    "INSERT  INTO  상품코드 ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   "  (          ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   "  사업자코드        ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,매장코드          ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,메뉴바코드        ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,대분류코드        ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,상품명            ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,주방출력명        ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,매입단가          ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,매출단가          ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,포장단가          ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,세트단가          ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,곱배기단가        ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,상품구분          ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,단위              ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,규격              ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,면과세            ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,포인트적용여부    ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,포인트적립금액    ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,포인트적립율      ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,봉사료적용율      ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,재고적용여부      ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,일괄DC제외상품    ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,생식품마진율      ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,조리구분          ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,주방출력서버_1    ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,주방출력서버_2    ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,주방출력서버_3    ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,주방출력서버_4    ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,행사시작일자      ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,행사시작시각      ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,행사종료일자      ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,행사종료시각      ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,행사단가          ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,거래처코드        ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,다중사업자코드    ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,테이블화면에표시  ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,중량저울상품      ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,코너명            ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,상품명초중종성    ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,메뉴판에표시      ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,메뉴색깔          ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,키오스크단가      ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,주문가능시간1     ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,주문가능시간2     ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,뷔페제외          ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,스템프상품        ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,조리시간          ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,품절여부        ) ";
                        // Each @name here must match one AddWithValue call below; SQL Server
                        // rejects the statement if a name is left without a value.
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " VALUES  (          ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   "  @사업자코드        ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@매장코드          ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@메뉴바코드        ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@대분류코드        ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@상품명            ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@주방출력명        ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@매입단가          ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@매출단가          ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@포장단가          ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@세트단가          ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@곱배기단가        ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@상품구분          ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@단위              ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@규격              ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@면과세            ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@포인트적용여부    ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@포인트적립금액    ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@포인트적립율      ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@봉사료적용율      ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@재고적용여부      ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@일괄DC제외상품    ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@생식품마진율      ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@조리구분          ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@주방출력서버_1    ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@주방출력서버_2    ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@주방출력서버_3    ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@주방출력서버_4    ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@행사시작일자      ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@행사시작시각      ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@행사종료일자      ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@행사종료시각      ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@행사단가          ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@거래처코드        ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@다중사업자코드    ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@테이블화면에표시  ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@중량저울상품      ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@코너명            ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@상품명초중종성    ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@메뉴판에표시      ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@메뉴색깔          ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@키오스크단가      ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@주문가능시간1     ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@주문가능시간2     ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@뷔페제외          ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@스템프상품        ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@조리시간          ";
                        DB_SQLStrCm_서버백업_상품코드.CommandText +=   " ,@품절여부        ) ";
                        // Every row gets the business number passed in by the caller, whatever
                        // values the local row holds in 매장코드 or 다중사업자코드.
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@사업자코드", DB_사업자코드);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@매장코드", 서버백업_매장코드);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@메뉴바코드", 서버백업_메뉴바코드);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@대분류코드", 서버백업_대분류코드);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@상품명", 서버백업_상품명);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@주방출력명", 서버백업_주방출력명);
                        // AddWithValue takes the SQL type from the C# value: the Int32 fields
                        // become int parameters and the strings become nvarchar.
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@매입단가", 서버백업_매입단가);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@매출단가", 서버백업_매출단가);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@포장단가", 서버백업_포장단가);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@세트단가", 서버백업_세트단가);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@곱배기단가", 서버백업_곱배기단가);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@상품구분", 서버백업_상품구분);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@단위", 서버백업_단위);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@규격", 서버백업_규격);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@면과세", 서버백업_면과세);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@포인트적용여부", 서버백업_포인트적용여부);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@포인트적립금액", 서버백업_포인트적립금액);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@포인트적립율", 서버백업_포인트적립율);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@봉사료적용율", 서버백업_봉사료적용율);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@재고적용여부", 서버백업_재고적용여부);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@일괄DC제외상품", 서버백업_일괄DC제외상품);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@생식품마진율", 서버백업_생식품마진율);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@조리구분", 서버백업_조리구분);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@주방출력서버_1", 서버백업_주방출력서버_1);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@주방출력서버_2", 서버백업_주방출력서버_2);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@주방출력서버_3", 서버백업_주방출력서버_3);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@주방출력서버_4", 서버백업_주방출력서버_4);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@행사시작일자", 서버백업_행사시작일자);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@행사시작시각", 서버백업_행사시작시각);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@행사종료일자", 서버백업_행사종료일자);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@행사종료시각", 서버백업_행사종료시각);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@행사단가", 서버백업_행사단가);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@거래처코드", 서버백업_거래처코드);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@다중사업자코드", 서버백업_다중사업자코드);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@테이블화면에표시", 서버백업_테이블화면에표시);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@중량저울상품", 서버백업_중량저울상품);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@코너명", 서버백업_코너명);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@상품명초중종성", 서버백업_상품명초중종성);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@메뉴판에표시", 서버백업_메뉴판에표시);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@메뉴색깔", 서버백업_메뉴색깔);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@키오스크단가", 서버백업_키오스크단가);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@주문가능시간1", 서버백업_주문가능시간1);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@주문가능시간2", 서버백업_주문가능시간2);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@뷔페제외", 서버백업_뷔페제외);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@스템프상품", 서버백업_스템프상품);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@조리시간", 서버백업_조리시간);
                        DB_SQLStrCm_서버백업_상품코드.Parameters.AddWithValue("@품절여부", 서버백업_품절여부);

                        // A failing INSERT, such as one that breaks a constraint or size limit on
                        // the backup table, throws here and goes to the catch below.
                        DB_SQLStrCm_서버백업_상품코드.ExecuteNonQuery();

                    }

                }

            }
            catch (Exception err)
            {
                // The exception text goes to the log, and the error is passed on to the caller,
                // which stops the backup.
                화일기록(화일구분, "관리자-상품등록-서버백업-상품코드 업로그 오류 " + err.Message);
                // throw; rethrows the same exception with its stack trace, so 관리자_상품등록_서버백업
                // catches it, logs it again and shows the message box.
                throw;
            }
            finally 
            {

                // Runs on both paths, so the backup connection is closed before the exception
                // reaches the caller.
                DB_SQLStrCn_서버백업_상품코드.Close();

            }


        }








    }

}
