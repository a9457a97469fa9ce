/*
 * Maintains product data on the admin screen: it copies product, category and sales tables between
 * databases, exports and imports the 상품코드 table through an .xls workbook, and looks up a product
 * by a barcode typed into a text box. Both download buttons open the 알람메세지_상품다운로드 dialog, passing
 * state through SetData/GetData, and start a copy only when the dialog leaves a result of 1. The
 * local path replaces five evvilia tables with the same-named 안시포스식음 tables. The server path reads
 * the 본점사업자번호 rows from a backup server and hands each open reader to a per-table routine.
 * Progress goes to labels through Invoke followed by Application.DoEvents, and errors are logged
 * with 화일기록 or shown in a message box.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices; // 파일쓰기용
using System.Timers;  // 조회 타이머용
using System.Media; // 차임벨 음악 관련

using System.Net;  // 가상카드조회용

namespace BRATETO
{
    public partial class 관리자메뉴 : Form, IMyInterface_영수증_발행, IMyInterface_결제_상품취소_현금_팝업, IMyInterface_관리자_종료, IMyInterface_관리자_현금관리_현금방출, IMyInterface_알람메세지_상품다운로드, IMyInterface_관리자_현금관리_일부방출_팝업, IMyInterface_관리자_결제_현금영수증
    {
        /// <summary>
        /// Inserts every row of an already executed reader into the 대분류코드 table behind
        /// DB_서버백업_connectionString. 매장코드 and the category fields come from reader columns 0 to 6
        /// in that order, but 사업자코드 always comes from the DB_사업자코드 argument. The reader is read to
        /// its end but not closed here, so the caller owns it. Any error is logged and rethrown, so
        /// the caller sees the failure and rows inserted before it stay in place.
        /// </summary>
        private void DB_상품등록_서버백업_대분류코드(string DB_서버백업_connectionString, string DB_사업자코드, SqlDataReader DB_SqlRs_서버백업_대분류코드_다운로드)
        {
            string DB_매장코드 = "";
            string DB_대분류코드 = "";
            string DB_대분류명 = "";
            int DB_대분류위치 = 0;
            string DB_대분류표시 = "";
            string DB_대분류색깔 = "";
            string DB_키오스크에표시 = "";

            // The inserts use their own connection because the reader still holds the connection
            // it was executed on, and an open reader blocks other commands on that connection.
            SqlConnection DB_SqlConn = new SqlConnection(DB_서버백업_connectionString);

            try
            {
                DB_SqlConn.Open();

                int 계수기 = 0;

                // With no rows the loop is skipped, nothing is inserted, and the connection is
                // only opened and closed.
                if (DB_SqlRs_서버백업_대분류코드_다운로드.HasRows == true)
                {
                    while (DB_SqlRs_서버백업_대분류코드_다운로드.Read() == true)
                    {
                        // The counter counts rows read, not rows inserted; with the "N0" format
                        // 1234 shows as "1,234" under a culture that groups by commas.
                        계수기++;
                        this.Invoke((MethodInvoker)delegate
                        {
                            lbl_상품등록_서버백업_메세지_COUNT.Text = 계수기.ToString("N0");
                        });
                        // DoEvents lets the label repaint and the form respond between rows,
                        // because this loop may run on the UI thread.
                        Application.DoEvents();

                        DB_매장코드 = DB_SqlRs_서버백업_대분류코드_다운로드[0].ToString();
                        DB_대분류코드 = DB_SqlRs_서버백업_대분류코드_다운로드[1].ToString();
                        DB_대분류명 = DB_SqlRs_서버백업_대분류코드_다운로드[2].ToString();
                        // 대분류위치 goes through its string form, so a NULL or non-numeric value (for
                        // example "") throws a FormatException, which the catch below logs and
                        // rethrows.
                        DB_대분류위치 = Convert.ToInt32(DB_SqlRs_서버백업_대분류코드_다운로드[3].ToString());
                        DB_대분류표시 = DB_SqlRs_서버백업_대분류코드_다운로드[4].ToString();
                        DB_대분류색깔 = DB_SqlRs_서버백업_대분류코드_다운로드[5].ToString();
                        DB_키오스크에표시 = DB_SqlRs_서버백업_대분류코드_다운로드[6].ToString();

                        //======================================================================
                        //대분류코드 저장
                        //======================================================================
                        SqlCommand SQL_Dbcommand = new SqlCommand();
                        SQL_Dbcommand.Connection = DB_SqlConn;
                        // A new command and parameter set is built for every row; all values are
                        // bound as parameters, so the text of each column never becomes part of
                        // the SQL.
                        SQL_Dbcommand.CommandText = "INSERT  INTO  대분류코드 ";
                        SQL_Dbcommand.CommandText += "  (          ";
                        SQL_Dbcommand.CommandText += "  사업자코드        ";
                        SQL_Dbcommand.CommandText += " , 매장코드         ";
                        SQL_Dbcommand.CommandText += " ,대분류코드        ";
                        SQL_Dbcommand.CommandText += " ,대분류명          ";
                        SQL_Dbcommand.CommandText += " ,대분류위치        ";
                        SQL_Dbcommand.CommandText += " ,대분류표시        ";
                        SQL_Dbcommand.CommandText += " ,대분류색깔        ";
                        SQL_Dbcommand.CommandText += " ,키오스크에표시 )  ";
                        SQL_Dbcommand.CommandText += " VALUES  (          ";
                        SQL_Dbcommand.CommandText += "  @사업자코드       ";
                        SQL_Dbcommand.CommandText += " , @매장코드        ";
                        SQL_Dbcommand.CommandText += " ,@대분류코드       ";
                        SQL_Dbcommand.CommandText += " ,@대분류명         ";
                        SQL_Dbcommand.CommandText += " ,@대분류위치       ";
                        SQL_Dbcommand.CommandText += " ,@대분류표시       ";
                        SQL_Dbcommand.CommandText += " ,@대분류색깔       ";
                        SQL_Dbcommand.CommandText += " ,@키오스크에표시 ) ";
                        SQL_Dbcommand.Parameters.AddWithValue("@사업자코드", DB_사업자코드);
                        SQL_Dbcommand.Parameters.AddWithValue("@매장코드", DB_매장코드);
                        SQL_Dbcommand.Parameters.AddWithValue("@대분류코드", DB_대분류코드);
                        SQL_Dbcommand.Parameters.AddWithValue("@대분류명", DB_대분류명);
                        SQL_Dbcommand.Parameters.AddWithValue("@대분류위치", DB_대분류위치);
                        SQL_Dbcommand.Parameters.AddWithValue("@대분류표시", DB_대분류표시);
                        SQL_Dbcommand.Parameters.AddWithValue("@대분류색깔", DB_대분류색깔);
                        SQL_Dbcommand.Parameters.AddWithValue("@키오스크에표시", DB_키오스크에표시);
                        // Each row is a separate statement with no surrounding transaction, so a
                        // failure on row n leaves rows 1 to n-1 already stored.
                        SQL_Dbcommand.ExecuteNonQuery();
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                화일기록(화일구분, "관리자-상품등록-서버백업-대분류코드-업로드 오류 " + ex.Message);
                // The bare throw keeps the original stack trace after the log line is written.
                throw;
            }
            finally
            {
                // Only this method's connection is closed here; the caller's reader is left open.
                DB_SqlConn.Close();
            }
        }
        /// <summary>
        /// Works the same way as the 대분류코드 routine but writes to 대분류별메뉴판. It reads 매장코드, 대분류코드,
        /// 메뉴바코드 and 메뉴위치 from reader columns 0 to 3, and 사업자코드 again comes from the argument
        /// rather than the reader. Errors are logged and rethrown, and rows inserted before the
        /// error remain.
        /// </summary>
        private void DB_상품등록_서버백업_대분류별메뉴판(string DB_서버백업_connectionString, string DB_사업자코드, SqlDataReader DB_SqlRs_서버백업_대분류별메뉴판_다운로드)
        {
            string DB_매장코드 = "";
            string DB_대분류코드 = "";
            string DB_메뉴바코드 = "";
            int DB_메뉴위치 = 0;

            // A separate connection is needed for the same reason as in the 대분류코드 routine: the
            // reader keeps its own connection busy.
            SqlConnection DB_SqlConn = new SqlConnection(DB_서버백업_connectionString);

            try
            {
                DB_SqlConn.Open();

                int 계수기 = 0;

                if (DB_SqlRs_서버백업_대분류별메뉴판_다운로드.HasRows == true)
                {
                    while (DB_SqlRs_서버백업_대분류별메뉴판_다운로드.Read() == true)
                    {
                        계수기++;
                        this.Invoke((MethodInvoker)delegate
                        {
                            lbl_상품등록_서버백업_메세지_COUNT.Text = 계수기.ToString("N0");
                        });
                        // Yields to the message loop after every row so the count label keeps
                        // updating during long downloads.
                        Application.DoEvents();

                        DB_매장코드 = DB_SqlRs_서버백업_대분류별메뉴판_다운로드[0].ToString();
                        DB_대분류코드 = DB_SqlRs_서버백업_대분류별메뉴판_다운로드[1].ToString();
                        DB_메뉴바코드 = DB_SqlRs_서버백업_대분류별메뉴판_다운로드[2].ToString();
                        // 메뉴위치 must hold a whole number; an empty or NULL value fails here and the
                        // whole method stops with a rethrown exception.
                        DB_메뉴위치 = Convert.ToInt32(DB_SqlRs_서버백업_대분류별메뉴판_다운로드[3].ToString());

                        //======================================================================
                        //대분류별 메뉴판 저장
                        //======================================================================
                        SqlCommand DB_SqlCmd = new SqlCommand();
                        DB_SqlCmd.Connection = DB_SqlConn;
                        DB_SqlCmd.CommandText = "INSERT  INTO  대분류별메뉴판 ";
                        DB_SqlCmd.CommandText += "  (          ";
                        DB_SqlCmd.CommandText += "  사업자코드        ";
                        DB_SqlCmd.CommandText += " ,매장코드          ";
                        DB_SqlCmd.CommandText += " ,대분류코드        ";
                        DB_SqlCmd.CommandText += " ,메뉴바코드        ";
                        DB_SqlCmd.CommandText += " ,메뉴위치       )  ";
                        DB_SqlCmd.CommandText += " VALUES  (          ";
                        DB_SqlCmd.CommandText += "  @사업자코드       ";
                        DB_SqlCmd.CommandText += " , @매장코드        ";
                        DB_SqlCmd.CommandText += " ,@대분류코드       ";
                        DB_SqlCmd.CommandText += " ,@메뉴바코드       ";
                        DB_SqlCmd.CommandText += " ,@메뉴위치     )   ";
                        // Column order in the INSERT and the parameter names must stay paired;
                        // renaming one side without the other makes the statement fail.
                        DB_SqlCmd.Parameters.AddWithValue("@사업자코드", DB_사업자코드);
                        DB_SqlCmd.Parameters.AddWithValue("@매장코드", DB_매장코드);
                        DB_SqlCmd.Parameters.AddWithValue("@대분류코드", DB_대분류코드);
                        DB_SqlCmd.Parameters.AddWithValue("@메뉴바코드", DB_메뉴바코드);
                        DB_SqlCmd.Parameters.AddWithValue("@메뉴위치", DB_메뉴위치);
                        DB_SqlCmd.ExecuteNonQuery();
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                // The message is logged before rethrowing so the log shows which table failed,
                // even if the caller reports a more general error.
                화일기록(화일구분, "관리자-상품코드-서버백업-대분류별메뉴판 업로드 오류 " + ex.Message);
                throw;
            }
            finally  // 성공적으로 처리되었는지의 여부와 관계없이 실행된다
            {
                DB_SqlConn.Close();
            }
        }

        #region 상품등록_유틸

        // 관리자/상품등록
        private void btn_관리자_상품등록_엑셀가져오기_Click(object sender, EventArgs e) // 상품정보 엑셀 가져오기
        {
            try
            {
                // Reads the first sheet of the workbook at a path relative to the working
                // directory; the sheet's header row supplies the column names used below, so the
                // headers must match 상품코드 columns.
                DataTable dt = ExcelLibrary.DataSetHelper.CreateDataSet(".\\MyExcelFile.xls").Tables[0];
                string 컬럼 = "", 값 = "";
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    // For headers 매장코드, 메뉴바코드 and 상품명, 컬럼 becomes "[매장코드],[메뉴바코드],[상품명]" and 값
                    // becomes "@p0,@p1,@p2"; brackets allow header names that contain spaces.
                    컬럼 += (i > 0 ? "," : "") + "[" + dt.Columns[i].ColumnName + "]";
                    값 += (i > 0 ? "," : "") + "@p" + i;
                }

                SqlConnection conn = new SqlConnection(관리자_connectionString);
                conn.Open();
                // One command per sheet row, all sharing the single connection opened above.
                foreach (DataRow row in dt.Rows)
                {
                    // 상품 저장과 같이 매장코드, 메뉴바코드, 대분류코드가 같은 상품은 엑셀의 값으로 바꾼다
                    SqlCommand cmd = new SqlCommand { Connection = conn };
                    // Delete and insert run as one batch, so an existing row with the same three
                    // keys is replaced rather than duplicated. The sheet must contain 매장코드, 메뉴바코드
                    // and 대분류코드 columns, or row[...] throws and the import stops at that row.
                    cmd.CommandText = "DELETE FROM 상품코드 WHERE 매장코드 = @매장코드 AND 메뉴바코드 = @메뉴바코드 AND 대분류코드 = @대분류코드; ";
                    cmd.CommandText += "INSERT INTO 상품코드 (" + 컬럼 + ") VALUES (" + 값 + ")";
                    cmd.Parameters.AddWithValue("@매장코드", row["매장코드"]);
                    cmd.Parameters.AddWithValue("@메뉴바코드", row["메뉴바코드"]);
                    cmd.Parameters.AddWithValue("@대분류코드", row["대분류코드"]);
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        // Parameter @p i is bound to column i, matching the position of that
                        // column in 컬럼, so sheet column order and SQL column order always agree.
                        cmd.Parameters.AddWithValue("@p" + i, row[i]);
                    }
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
            catch (Exception ex)
            {
                // Errors are only logged, not shown, so the user sees just the refreshed list,
                // which reflects the rows imported before the failure.
                화일기록(화일구분, "관리자-상품등록-엑셀가져오기 오류 " + ex.Message);
            }

            // The list is refreshed for the current store with all filters empty, whether or not
            // the import succeeded.
            관리자_상품등록_상품_조회(관리자_connectionString, DB_매장코드, "", "", "");
        }

        // 관리자/상품등록
        private void btn_관리자_상품등록_엑셀저장_Click(object sender, EventArgs e)  // 상품정보 엑셀 저장하기
        {
            // The click handler only delegates, so the export can also be called from elsewhere on
            // this form.
            관리자_상품등록_엑셀저장();
        }

        // 관리자/상품등록
        private void 관리자_상품등록_엑셀저장()  // 상품정보 엑셀 저장하기
        {


            DataSet ds = new DataSet("New_DataSet");
            DataTable dt = new DataTable("New_DataTable");

            // Both the DataSet and the table take the current thread culture, which affects how
            // dates and numbers are formatted when the workbook is written.
            ds.Locale = System.Threading.Thread.CurrentThread.CurrentCulture;
            dt.Locale = System.Threading.Thread.CurrentThread.CurrentCulture;

            // Rewrites short connection-string keywords into their long forms, for example
            // "server=A;uid=B;pwd=C;database=D" becomes "Data Source=A;user
            // id=B;password=C;Initial Catalog=D". Replace matches case-sensitively, so keywords
            // written in other casing pass through unchanged.
            string ConnectionString = 관리자_connectionString.Replace("uid", "user id").Replace("pwd", "password").Replace("database", "Initial Catalog").Replace("server", "Data Source");

            SqlConnection MyConnection;
            SqlDataAdapter MyCommand;

            MyConnection = new SqlConnection(ConnectionString);

            MyConnection.Open();
            // Every column and every store's rows are exported, with no WHERE clause.
            MyCommand = new SqlDataAdapter("SELECT * FROM 상품코드", MyConnection);
            MyCommand.Fill(dt);
            MyConnection.Close();
            ds.Tables.Add(dt);

            // Writes to the same path that the import reads, so an exported file can be edited and
            // imported again; an existing file there is overwritten by the new workbook.
            ExcelLibrary.DataSetHelper.CreateWorkbook(".\\MyExcelFile.xls", ds);

        }

        // 관리자/상품등록
        private void tb_관리자_상품등록_상품_바코드_KeyUp(object sender, KeyEventArgs e)
        {
            string 차량번호 = "";
            string 매입처명 = "";
            string 키보드바코드 = "";

            // Only the Enter key triggers a lookup; other keys just edit the text box.
            if (e.KeyCode == Keys.Return)
            {
                키보드바코드 = tb_관리자_상품등록_상품_바코드.Text;
                // The grid is reset before the lookup so rows from an earlier search do not
                // remain.
                grv_관리자_상품등록_상품_초기화2();

                // 차량번호 and 매입처명 are passed as empty strings, so the lookup narrows only by store
                // and the typed barcode.
                관리자_상품등록_상품_조회(관리자_connectionString, DB_매장코드, 차량번호, 매입처명, 키보드바코드);

                // Focus moves to the product name with its text selected, so typing replaces the
                // old name right away.
                tb_관리자_상품등록_상품_상품명.SelectAll();
                this.ActiveControl = tb_관리자_상품등록_상품_상품명;
            }
        }



        #endregion

        #region 상품다운로드_유틸

        // ======================================================
        // 상품 로컬다운로드
        // ======================================================
        private void btn_관리자_상품다운로드_로칼_Click(object sender, EventArgs e)
        {
            // 알람으로 사업자 코드 검증
            int 화일T_알람정보_버튼클릭 = 0;
            // The admin form is made fully opaque, and its location becomes the popup's position
            // so the dialog covers the same spot.
            Opacity = 1.0;
            Point 부모_위치 = Location;

            // The result value is reset to 0 before the dialog opens, so a dialog closed without a
            // choice never counts as a confirmation.
            SetData_알람메세지_상품다운로드(화일T_알람정보_버튼클릭, "");

            알람메세지_상품다운로드 알람표시2 = new 알람메세지_상품다운로드(this)
            {
                StartPosition = FormStartPosition.Manual,
                Location = new Point(부모_위치.X, 부모_위치.Y),
                Opacity = 1.0
            };
            // ShowDialog blocks until the popup closes; the popup is given this form and can write
            // its result back through the interface.
            알람표시2.ShowDialog();
            화일T_알람정보_버튼클릭 = GetData_알람메세지_상품다운로드_결과();

            // Only a result of exactly 1 starts the copy; any other value does nothing.
            if (화일T_알람정보_버튼클릭 == 1)
            {
                // Both download buttons are disabled here to stop a second run from starting; the
                // copy method enables them again on success and on error.
                btn_관리자_상품다운로드_로칼.Enabled = false;
                btn_관리자_상품다운로드_서버.Enabled = false;
                btn_관리자_상품다운로드_로칼에서복사();
            }
        }

        // ======================================================
        // 로컬 DB에서 상품정보 복사
        // ======================================================
        private void btn_관리자_상품다운로드_로칼에서복사()
        {
            // Replaces the evvilia copies of 상품코드, 대분류코드, 매출결제, 매출명세 and 매출합계 with the rows of the
            // same tables in 안시포스식음, on the server named by 관리자_connectionString. All five tables
            // are emptied before any rows are copied, and there is no transaction, so a failure
            // part way leaves the later tables empty. Any exception re-enables the buttons and is
            // shown in a message box.
            try
            {
                this.Invoke((MethodInvoker)delegate
                {
                    lbl_관리자_상품다운로드_로컬_상품코드_메세지.Text = "1. 로컬 상품코드 다운로드 중";
                });
                Application.DoEvents();

                SqlConnection 로컬백업SQL연결 = new SqlConnection(관리자_connectionString);
                // DELETE without a WHERE clause empties the whole table, not only the current
                // store's rows.
                SqlCommand 로컬백업SQL명령 = new SqlCommand { Connection = 로컬백업SQL연결, CommandText = "DELETE FROM evvilia.dbo.상품코드 " };
                로컬백업SQL연결.Open();
                // The reader returned here is discarded; the connection is closed right after,
                // which ends the command.
                로컬백업SQL명령.ExecuteReader();
                로컬백업SQL연결.Close();

                this.Invoke((MethodInvoker)delegate
                {
                    lbl_관리자_상품다운로드_로컬_대분류코드_메세지.Text = "2. 로컬 대분류코드 다운로드 중";
                });
                Application.DoEvents();

                // The command object is reused, with only its text changed between steps, and the
                // connection is reopened for each statement.
                로컬백업SQL명령.CommandText = "DELETE FROM evvilia.dbo.대분류코드 ";
                로컬백업SQL연결.Open();
                로컬백업SQL명령.ExecuteReader();
                로컬백업SQL연결.Close();

                this.Invoke((MethodInvoker)delegate
                {
                    lbl_관리자_상품다운로드_로컬_매출정보_메세지.Text = "3. 로컬 매출정보 다운로드 중";
                });
                Application.DoEvents();

                // The three 매출 tables are emptied together under a single label step, so the label
                // shows 3 for all of them.
                로컬백업SQL명령.CommandText = "DELETE FROM evvilia.dbo.매출결제 ";
                로컬백업SQL연결.Open();
                로컬백업SQL명령.ExecuteReader();
                로컬백업SQL연결.Close();

                로컬백업SQL명령.CommandText = "DELETE FROM evvilia.dbo.매출명세 ";
                로컬백업SQL연결.Open();
                로컬백업SQL명령.ExecuteReader();
                로컬백업SQL연결.Close();

                로컬백업SQL명령.CommandText = "DELETE FROM evvilia.dbo.매출합계 ";
                로컬백업SQL연결.Open();
                로컬백업SQL명령.ExecuteReader();
                로컬백업SQL연결.Close();


                SqlConnection MyAccessConnection = new SqlConnection(관리자_connectionString);
                // INSERT ... SELECT * copies columns by position, so each source table must have
                // the same number and order of columns as its evvilia counterpart, or the
                // statement fails.
                SqlCommand MyAccessCommand = new SqlCommand { Connection = MyAccessConnection, CommandText = "INSERT INTO evvilia.dbo.상품코드 SELECT * FROM  안시포스식음.dbo.상품코드" };
                MyAccessConnection.Open();
                MyAccessCommand.ExecuteReader();
                MyAccessConnection.Close();

                this.Invoke((MethodInvoker)delegate
                {
                    lbl_관리자_상품다운로드_로컬_상품코드_메세지.Text = "1. 로컬 상품코드 다운로드 완료";
                });
                Application.DoEvents();

                // 대분류코드 is copied only after 상품코드 has finished; the label update after each copy
                // marks which step completed.
                MyAccessCommand.CommandText = "INSERT INTO evvilia.dbo.대분류코드 SELECT * FROM  안시포스식음.dbo.대분류코드";
                MyAccessConnection.Open();
                MyAccessCommand.ExecuteReader();
                MyAccessConnection.Close();

                this.Invoke((MethodInvoker)delegate
                {
                    lbl_관리자_상품다운로드_로컬_대분류코드_메세지.Text = "2. 로컬 대분류코드 다운로드 완료";
                    lbl_관리자_상품다운로드_로컬_매출정보_메세지.Text = "3. 로컬 매출결세 다운로드 중";
                });
                Application.DoEvents();

                // The 매출정보 label is reused for the three sales tables, with its text changed
                // before each copy.
                MyAccessCommand.CommandText = "INSERT INTO evvilia.dbo.매출결제 SELECT * FROM  안시포스식음.dbo.매출결제";
                MyAccessConnection.Open();
                MyAccessCommand.ExecuteReader();
                MyAccessConnection.Close();

                this.Invoke((MethodInvoker)delegate
                {
                    lbl_관리자_상품다운로드_로컬_매출정보_메세지.Text = "3. 로컬 매출명세 다운로드 중";
                });
                Application.DoEvents();

                MyAccessCommand.CommandText = "INSERT INTO evvilia.dbo.매출명세 SELECT * FROM  안시포스식음.dbo.매출명세";
                MyAccessConnection.Open();
                MyAccessCommand.ExecuteReader();
                MyAccessConnection.Close();

                this.Invoke((MethodInvoker)delegate
                {
                    lbl_관리자_상품다운로드_로컬_매출정보_메세지.Text = "3. 로컬 매출정보 다운로드 중";
                });
                Application.DoEvents();

                MyAccessCommand.CommandText = "INSERT INTO evvilia.dbo.매출합계 SELECT * FROM  안시포스식음.dbo.매출합계";
                MyAccessConnection.Open();
                MyAccessCommand.ExecuteReader();
                MyAccessConnection.Close();

                this.Invoke((MethodInvoker)delegate
                {
                    lbl_관리자_상품다운로드_로컬_매출정보_메세지.Text = "3. 로컬 매출정보 다운로드 완료";
                });
                Application.DoEvents();

                // Buttons are enabled again only after all eight statements finish; an earlier
                // failure goes to the catch block instead.
                btn_관리자_상품다운로드_로칼.Enabled = true;
                btn_관리자_상품다운로드_서버.Enabled = true;
            }
            catch (Exception ex)
            {
                btn_관리자_상품다운로드_로칼.Enabled = true;
                btn_관리자_상품다운로드_서버.Enabled = true;
                // Errors here are shown to the user but not written to the log.
                MessageBox.Show(ex.Message);
            }
        }

        // ======================================================
        // 상품 서버다운로드
        // ======================================================
        private void btn_관리자_상품다운로드_서버_Click(object sender, EventArgs e)
        {
            // 알람으로 사업자 코드 검증
            int 화일T_알람정보_버튼클릭 = 0;
            Opacity = 1.0;
            Point 부모_위치 = Location;

            // Same confirmation steps as the local button, but the buttons are disabled inside the
            // copy method, and only after the 본점사업자번호 check passes.
            SetData_알람메세지_상품다운로드(화일T_알람정보_버튼클릭, "");

            알람메세지_상품다운로드 알람표시2 = new 알람메세지_상품다운로드(this)
            {
                StartPosition = FormStartPosition.Manual,
                Location = new Point(부모_위치.X, 부모_위치.Y),
                Opacity = 1.0
            };
            알람표시2.ShowDialog();
            화일T_알람정보_버튼클릭 = GetData_알람메세지_상품다운로드_결과();

            if (화일T_알람정보_버튼클릭 == 1)
            {
                // Only a dialog result of 1 reaches the copy method.
                btn_관리자_상품다운로드_서버에서복사();
            }
        }


        // ======================================================
        // 백업서버에서 상품정보 복사
        // ======================================================
        private void btn_관리자_상품다운로드_서버에서복사()
        {
            // Downloads product data from the backup server for the 본점사업자번호 from the settings. It
            // empties the local 상품코드 and 대분류코드, and also 대분류별메뉴판 when this store's 사업자번호 equals
            // 본점사업자번호. Each table is then read remotely and passed, as an open reader, to its
            // routine with the local connection string and 매장코드. Settings with a 본점사업자번호 that is
            // not 12 characters long stop everything before any delete.
            string 서버IP = "";
            string 서버포트 = "";
            string 초기DB = "";
            string DB_본점사업자번호 = "";
            string DB_사업자번호 = "";

            MSSQL_DB 로컬DB_환경설정읽기 = new MSSQL_DB();
            // Settings must be loaded before the properties below are read, since they are copied
            // from the MSSQL_DB instance right after this call.
            로컬DB_환경설정읽기.환경설정정보();
            서버IP = 로컬DB_환경설정읽기.DB_백업서버IP;
            서버포트 = 로컬DB_환경설정읽기.DB_백업서버포트;
            초기DB = "지니포스백업";
            DB_본점사업자번호 = 로컬DB_환경설정읽기.DB_본점사업자번호;
            DB_사업자번호 = 로컬DB_환경설정읽기.DB_사업자번호;
            // This assigns the form-level DB_매장코드 field, not a local, so other methods of this
            // form that use it see the value loaded here.
            DB_매장코드 = 로컬DB_환경설정읽기.DB_매장코드;

            // Length 12 is the only check made on the number; an empty string fails it and shows
            // the message in the else branch.
            if (DB_본점사업자번호.Length == 12)
            {
                btn_관리자_상품다운로드_로칼.Enabled = false;
                btn_관리자_상품다운로드_서버.Enabled = false;

                try
                {
                    #region 백업서버 상품코드 읽어오기

                    this.Invoke((MethodInvoker)delegate
                    {
                        lbl_관리자_상품다운로드_서버_상품코드_메세지.Text = "1. 서버 상품코드\t삭제 중";
                    });
                    Application.DoEvents();

                    // Local deletes run on the 관리자_connectionString server and remove all rows of
                    // each table, regardless of store.
                    SqlConnection 상품SQL연결 = new SqlConnection(관리자_connectionString);
                    SqlCommand 상품SQL명령 = new SqlCommand();
                    상품SQL명령.Connection = 상품SQL연결;
                    상품SQL명령.CommandText = "DELETE FROM evvilia.dbo.상품코드 " ;
                    상품SQL연결.Open();
                    상품SQL명령.ExecuteReader();
                    상품SQL연결.Close();

                    this.Invoke((MethodInvoker)delegate
                    {
                        lbl_관리자_상품다운로드_서버_상품코드_메세지.Text = "1. 서버 상품코드\t삭제 완료";
                        lbl_관리자_상품다운로드_서버_대분류코드_메세지.Text = "2. 서버 대분류코드\t삭제 중";
                    });
                    Application.DoEvents();

                    상품SQL명령.CommandText = "DELETE FROM evvilia.dbo.대분류코드 ";
                    상품SQL연결.Open();
                    상품SQL명령.ExecuteReader();
                    상품SQL연결.Close();

                    this.Invoke((MethodInvoker)delegate
                    {
                        lbl_관리자_상품다운로드_서버_대분류코드_메세지.Text = "2. 서버 대분류코드\t삭제 완료";
                        // When 사업자번호 equals 본점사업자번호, the 대분류별메뉴판 table is replaced as well;
                        // otherwise it is left unchanged and its label says so.
                        if (DB_사업자번호.Equals(DB_본점사업자번호) == true)
                        {
                            lbl_관리자_상품다운로드_서버_대분류별메뉴판_메세지.Text = "3. 서버 대분류별메뉴판\t삭제 중";
                        }
                        else
                        {
                            lbl_관리자_상품다운로드_서버_대분류별메뉴판_메세지.Text = "3. 서버 대분류별메뉴판\t변경없음";
                        }
                    });
                    Application.DoEvents();

                    // This condition is tested the same way each time, so delete and download of
                    // 대분류별메뉴판 always happen together or not at all.
                    if (DB_사업자번호.Equals(DB_본점사업자번호) == true)
                    {
                        상품SQL명령.CommandText = "DELETE FROM evvilia.dbo.대분류별메뉴판 ";
                        상품SQL연결.Open();
                        상품SQL명령.ExecuteReader();
                        상품SQL연결.Close();
                    }

                    this.Invoke((MethodInvoker)delegate
                    {
                        lbl_관리자_상품다운로드_서버_상품코드_메세지.Text = "1. 서버 상품코드\t다운로드 중";
                        if (DB_사업자번호.Equals(DB_본점사업자번호) == true)
                        {
                            lbl_관리자_상품다운로드_서버_대분류별메뉴판_메세지.Text = "3. 서버 대분류별메뉴판\t삭제 완료";
                        }
                        else
                        {
                            lbl_관리자_상품다운로드_서버_대분류별메뉴판_메세지.Text = "3. 서버 대분류별메뉴판\t변경없음";
                        }
                    });
                    Application.DoEvents();

                    // SQL Server takes "IP,port" after "server =" to connect on a specific TCP
                    // port, so the port from the settings is used instead of the default.
                    SqlConnection DB_SqlConn = new SqlConnection(("server = " + 서버IP + "," + 서버포트 + "; uid = POS_USER; pwd = YOUR_DB_PASSWORD; database = " + 초기DB + ";"));
                    SqlCommand DB_SqlCmd = new SqlCommand { Connection = DB_SqlConn, CommandText = "   SELECT            " };
                    DB_SqlCmd.CommandText += "  매장코드          ";
                    DB_SqlCmd.CommandText += " ,메뉴바코드        ";
                    DB_SqlCmd.CommandText += " ,대분류코드        ";
                    DB_SqlCmd.CommandText += " ,상품명            ";
                    DB_SqlCmd.CommandText += " ,주방출력명        ";
                    DB_SqlCmd.CommandText += " ,매입단가          ";
                    DB_SqlCmd.CommandText += " ,매출단가          ";
                    DB_SqlCmd.CommandText += " ,포장단가          ";
                    DB_SqlCmd.CommandText += " ,세트단가          ";
                    DB_SqlCmd.CommandText += " ,곱배기단가        ";
                    DB_SqlCmd.CommandText += " ,상품구분          ";
                    DB_SqlCmd.CommandText += " ,단위              ";
                    DB_SqlCmd.CommandText += " ,규격              ";
                    DB_SqlCmd.CommandText += " ,면과세            ";
                    DB_SqlCmd.CommandText += " ,포인트적용여부    ";
                    DB_SqlCmd.CommandText += " ,포인트적립금액    ";
                    DB_SqlCmd.CommandText += " ,포인트적립율      ";
                    DB_SqlCmd.CommandText += " ,봉사료적용율      ";
                    DB_SqlCmd.CommandText += " ,재고적용여부      ";
                    DB_SqlCmd.CommandText += " ,일괄DC제외상품    ";
                    DB_SqlCmd.CommandText += " ,생식품마진율      ";
                    DB_SqlCmd.CommandText += " ,조리구분          ";
                    DB_SqlCmd.CommandText += " ,주방출력서버_1    ";
                    DB_SqlCmd.CommandText += " ,주방출력서버_2    ";
                    DB_SqlCmd.CommandText += " ,주방출력서버_3    ";
                    DB_SqlCmd.CommandText += " ,주방출력서버_4    ";
                    DB_SqlCmd.CommandText += " ,행사시작일자      ";
                    DB_SqlCmd.CommandText += " ,행사시작시각      ";
                    DB_SqlCmd.CommandText += " ,행사종료일자      ";
                    DB_SqlCmd.CommandText += " ,행사종료시각      ";
                    DB_SqlCmd.CommandText += " ,행사단가          ";
                    DB_SqlCmd.CommandText += " ,거래처코드        ";
                    DB_SqlCmd.CommandText += " ,다중사업자코드    ";
                    DB_SqlCmd.CommandText += " ,테이블화면에표시  ";
                    DB_SqlCmd.CommandText += " ,중량저울상품      ";
                    DB_SqlCmd.CommandText += " ,코너명            ";
                    DB_SqlCmd.CommandText += " ,상품명초중종성    ";
                    DB_SqlCmd.CommandText += " ,메뉴판에표시      ";
                    DB_SqlCmd.CommandText += " ,메뉴색깔          ";
                    DB_SqlCmd.CommandText += " ,키오스크단가      ";
                    DB_SqlCmd.CommandText += " ,주문가능시간1     ";
                    DB_SqlCmd.CommandText += " ,주문가능시간2     ";
                    DB_SqlCmd.CommandText += " ,뷔페제외          ";
                    DB_SqlCmd.CommandText += " ,스템프상품        ";
                    DB_SqlCmd.CommandText += " ,조리시간          ";
                    DB_SqlCmd.CommandText += " ,품절여부          ";
                    DB_SqlCmd.CommandText += " FROM 상품코드      ";
                    // The filter uses 본점사업자번호, not this store's own number, so the downloaded rows
                    // are the ones stored under the head office.
                    DB_SqlCmd.CommandText += " WHERE 사업자코드 = @사업자코드             ";
                    DB_SqlCmd.Parameters.AddWithValue("@사업자코드", DB_본점사업자번호);
                    DB_SqlConn.Open();
                    using (SqlDataReader DB_SqlRs = DB_SqlCmd.ExecuteReader())
                    {
                        // When the server has no rows the local table stays empty after the
                        // earlier delete; a message is shown and the next table is still
                        // processed.
                        if (DB_SqlRs.HasRows == true)
                        {
                            // The reader is passed while still open and is disposed by the using
                            // block once the call returns.
                            DB_백업서버_상품코드(관리자_connectionString, DB_매장코드, DB_SqlRs);
                        }
                        else
                        {
                            MessageBox.Show("본점사업자번호[" + DB_본점사업자번호 + "]의 상품코드 정보가 없습니다!\n");
                        }
                    }
                    // The remote connection is closed and reopened for each query, so each reader
                    // is the only active command on it.
                    DB_SqlConn.Close();

                    this.Invoke((MethodInvoker)delegate
                    {
                        lbl_관리자_상품다운로드_서버_상품코드_메세지.Text = "1. 서버 상품코드\t다운로드 완료";
                        lbl_관리자_상품다운로드_서버_대분류코드_메세지.Text = "2. 서버 대분류코드\t다운로드 중";
                    });
                    Application.DoEvents();

                    // Reuses the same remote connection object, which was closed above and is
                    // reopened before this query runs.
                    SqlCommand ODBC_SqlCmd_DA = new SqlCommand { Connection = DB_SqlConn, CommandText = "   SELECT            " };
                    ODBC_SqlCmd_DA.CommandText += "  매장코드          ";
                    ODBC_SqlCmd_DA.CommandText += " ,대분류코드        ";
                    ODBC_SqlCmd_DA.CommandText += " ,대분류명          ";
                    ODBC_SqlCmd_DA.CommandText += " ,대분류위치        ";
                    ODBC_SqlCmd_DA.CommandText += " ,대분류표시        ";
                    ODBC_SqlCmd_DA.CommandText += " ,대분류색깔        ";
                    ODBC_SqlCmd_DA.CommandText += " ,키오스크에표시    ";
                    ODBC_SqlCmd_DA.CommandText += " FROM 대분류코드    ";
                    ODBC_SqlCmd_DA.CommandText += " WHERE 사업자코드 = @사업자코드             ";
                    ODBC_SqlCmd_DA.Parameters.AddWithValue("@사업자코드", DB_본점사업자번호);
                    DB_SqlConn.Open();
                    using (SqlDataReader ODBC_SqlRs_DA = ODBC_SqlCmd_DA.ExecuteReader())
                    {
                        if (ODBC_SqlRs_DA.HasRows == true)
                        {
                            DB_백업서버_대분류코드(관리자_connectionString, DB_매장코드, ODBC_SqlRs_DA);
                        }
                        else
                        {
                            MessageBox.Show("본점사업자번호[" + DB_본점사업자번호 + "]의 대분류코드 정보가 없습니다!\n");
                        }
                    }
                    DB_SqlConn.Close();

                    this.Invoke((MethodInvoker)delegate
                    {
                        lbl_관리자_상품다운로드_서버_대분류코드_메세지.Text = "2. 서버 대분류코드\t다운로드 완료";
                        if (DB_사업자번호.Equals(DB_본점사업자번호) == true)
                        {
                            lbl_관리자_상품다운로드_서버_대분류별메뉴판_메세지.Text = "3. 서버 대분류별메뉴판\t다운로드 중";
                        }
                        else
                        {
                            lbl_관리자_상품다운로드_서버_대분류별메뉴판_메세지.Text = "3. 서버 대분류별메뉴판\t변경없음";
                        }
                    });
                    Application.DoEvents();

                    // Only the head-office store downloads 대분류별메뉴판; other stores keep the layout
                    // they had.
                    if (DB_사업자번호.Equals(DB_본점사업자번호) == true)
                    {
                        SqlCommand Access_SqlCmd_DA = new SqlCommand { Connection = DB_SqlConn, CommandText = "   SELECT            " };
                        Access_SqlCmd_DA.CommandText += "  매장코드          ";
                        Access_SqlCmd_DA.CommandText += " ,대분류코드        ";
                        Access_SqlCmd_DA.CommandText += " ,메뉴바코드        ";
                        Access_SqlCmd_DA.CommandText += " ,메뉴위치          ";
                        Access_SqlCmd_DA.CommandText += " FROM 대분류별메뉴판    ";
                        Access_SqlCmd_DA.CommandText += " WHERE 사업자코드 = @사업자코드             ";
                        Access_SqlCmd_DA.Parameters.AddWithValue("@사업자코드", DB_본점사업자번호);
                        DB_SqlConn.Open();
                        using (SqlDataReader Access_SqlRs_DA = Access_SqlCmd_DA.ExecuteReader())
                        {
                            if (Access_SqlRs_DA.HasRows == true)
                            {
                                DB_백업서버_대분류별메뉴판(관리자_connectionString, DB_매장코드, Access_SqlRs_DA);
                            }
                            else
                            {
                                MessageBox.Show("본점사업자번호[" + DB_본점사업자번호 + "]의 대분류별메뉴판 정보가 없습니다!\n");
                            }
                        }
                        DB_SqlConn.Close();
                    }

                    this.Invoke((MethodInvoker)delegate
                    {
                        if (DB_사업자번호.Equals(DB_본점사업자번호) == true)
                        {
                            lbl_관리자_상품다운로드_서버_대분류별메뉴판_메세지.Text = "3. 서버 대분류별메뉴판\t다운로드 완료";
                        }
                        else
                        {
                            lbl_관리자_상품다운로드_서버_대분류별메뉴판_메세지.Text = "3. 서버 대분류별메뉴판\t변경없음";
                        }
                    });
                    Application.DoEvents();

                    #endregion

                    // Buttons are re-enabled after the whole sequence; messages about missing rows
                    // do not stop it.
                    btn_관리자_상품다운로드_로칼.Enabled = true;
                    btn_관리자_상품다운로드_서버.Enabled = true;
                }
                catch (Exception ex)
                {
                    // Unlike the local copy, errors here are both logged and shown in a message
                    // box.
                    화일기록(화일구분, "관리자-백업서버-상품코드 읽기 오류 " + ex.Message);
                    btn_관리자_상품다운로드_로칼.Enabled = true;
                    btn_관리자_상품다운로드_서버.Enabled = true;
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // Nothing is deleted or downloaded in this branch, and the buttons were never
                // disabled.
                MessageBox.Show("본점사업자번호[" + DB_본점사업자번호 + "]가 없거나 정확하지 않습니다!" + "\n\n" + "환경설정 정보 내의 본점사업자번호를 확인 바랍니다!");
            }
        }
        #endregion
    }
}
