/*
 * Handles two areas of the admin form: employee records in 사원마스타 and the cash stock for 1000원 and
 * 100원 units. Saving an employee first looks up the pair of employee number and store code, then
 * updates the row if it exists or inserts one if not; deleting uses the same key, and both actions
 * reload the employee list. Cash counts live in shared form fields: the stock read from the
 * database through MSSQL_DB and a pending deposit count that is edited with the keypad or the ±10
 * buttons. Saving a deposit, resetting a unit or dispensing through a modal dialog each re-reads
 * the stock, writes the new totals back, and then calls 관리자_현금관리_조회, which reloads the stock and
 * clears all pending input. The keypad writes to whichever buffer G_관리자_현금관리_입력_포커스 selects, and
 * textbox MouseDown handlers set that value.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace BRATETO
{
    public partial class 관리자메뉴 : Form, IMyInterface_영수증_발행, IMyInterface_결제_상품취소_현금_팝업, IMyInterface_관리자_종료, IMyInterface_관리자_현금관리_현금방출, IMyInterface_알람메세지_상품다운로드, IMyInterface_관리자_현금관리_일부방출_팝업, IMyInterface_관리자_결제_현금영수증
    {
        #region 버튼 Click
        //사원관리 사원등록 저장버튼
        private void btn_관리자_사원등록_저장_Click(System.Object sender, System.EventArgs e)
        {

            //사원 마스타 저장

            관리자_사원등록_저장(DB_매장코드);
        }
        /// <summary>
        /// Upserts one employee for the given store code. Employee number, name and password must
        /// all be non-empty, while the phone number may be blank. The grade is stored as the string
        /// "0" or "1", taken from the admin-grade checkbox.
        /// </summary>
        public void 관리자_사원등록_저장(string DB_매장코드)
        {
            // Any exception from the database or the UI is shown in a MessageBox and not rethrown,
            // so a failed save leaves the list as it was and does not refresh it.
            try
            {
                // All three required fields must be filled before any database work starts;
                // otherwise only the warning message is shown.
                if (tb_관리자_사원등록_사원번호.Text.Length > 0 && tb_관리자_사원등록_사원명.Text.Length > 0 && tb_관리자_사원등록_비밀번호.Text.Length > 0)
                {
                    // This connection stays open with its reader active while the update or insert
                    // runs, which is why the write below uses a second, separate connection.
                    SqlConnection myConnection = new SqlConnection(관리자_connectionString);
                    SqlCommand myCommand = new SqlCommand();
                    myCommand.Connection = myConnection;
                    myCommand.CommandText = "select               ";
                    myCommand.CommandText = myCommand.CommandText + "   매장코드,        ";
                    myCommand.CommandText = myCommand.CommandText + "   사원번호           ";

                    myCommand.CommandText = myCommand.CommandText + "   from 사원마스타    ";
                    // Employee number and store code together form the lookup key, so the same
                    // employee number can exist under different store codes.
                    myCommand.CommandText = myCommand.CommandText + "   where 사원번호 = @param1";
                    myCommand.CommandText = myCommand.CommandText + "   AND 매장코드 = @param2  ";

                    myCommand.Parameters.AddWithValue("@param1", tb_관리자_사원등록_사원번호.Text);
                    myCommand.Parameters.AddWithValue("@param2", DB_매장코드);

                    myConnection.Open();
                    using (SqlDataReader myReader = myCommand.ExecuteReader())
                    {
                        // The grade is set before the update/insert branch so that both paths
                        // store the same value: unchecked gives 0 and checked gives 1.
                        if (ck_관리자_사원등록_관리자등급.Checked == false)
                        {
                            G_관리자_사원등록_관리자등급 = 0;
                        }
                        else if (ck_관리자_사원등록_관리자등급.Checked == true)
                        {
                            G_관리자_사원등록_관리자등급 = 1;
                        }
                        // Only row existence decides the path; the selected columns are never
                        // read. Example: number "A01" already in store S → UPDATE; "A02" not
                        // present → INSERT.
                        if (myReader.HasRows)
                        {
                            // A second connection is needed because the first one still has an
                            // open data reader, and ADO.NET does not run another command on a
                            // connection with an active reader unless MARS is enabled.
                            SqlConnection myConnection1 = new SqlConnection(관리자_connectionString);
                            SqlCommand myCommand1 = new SqlCommand();
                            myCommand1.Connection = myConnection1;
                            myCommand1.CommandText = "UPDATE  사원마스타 ";
                            myCommand1.CommandText = myCommand1.CommandText + " SET  ";
                            myCommand1.CommandText = myCommand1.CommandText + "사원명             = @사원명, ";
                            myCommand1.CommandText = myCommand1.CommandText + "비밀번호                   = @비밀번호, ";
                            myCommand1.CommandText = myCommand1.CommandText + "휴대폰번호                 = @휴대폰번호, ";
                            // The key columns 사원번호 and 매장코드 are not in the SET list, so an update
                            // can never move a row to another number or store.
                            myCommand1.CommandText = myCommand1.CommandText + "사원등급                     = @사원등급 ";

                            myCommand1.CommandText = myCommand1.CommandText + "WHERE 사원번호 = @param1 ";
                            myCommand1.CommandText = myCommand1.CommandText + "AND 매장코드 = @param2  ";

                            myCommand1.Parameters.AddWithValue("@사원명", tb_관리자_사원등록_사원명.Text);
                            myCommand1.Parameters.AddWithValue("@비밀번호", tb_관리자_사원등록_비밀번호.Text);
                            myCommand1.Parameters.AddWithValue("@휴대폰번호", tb_관리자_사원등록_휴대폰.Text);
                            // The grade field is sent as text ("0"/"1") through ToString, so the
                            // column receives a string parameter.
                            myCommand1.Parameters.AddWithValue("@사원등급", G_관리자_사원등록_관리자등급.ToString());

                            myCommand1.Parameters.AddWithValue("@param1", tb_관리자_사원등록_사원번호.Text);
                            myCommand1.Parameters.AddWithValue("@param2", DB_매장코드);

                            myConnection1.Open();
                            myCommand1.ExecuteReader();

                            myConnection1.Close();
                            //저장완료
                            MessageBox.Show("사용자마스타 테이블 갱신완료 했습니다! \n사원명   : " + tb_관리자_사원등록_사원명.Text + "\n");

                        }
                        else
                        {
                            // The insert path writes the store code from the parameter together
                            // with every textbox value, including a phone number that may be
                            // empty.
                            SqlConnection myConnection1 = new SqlConnection(관리자_connectionString);
                            SqlCommand myCommand1 = new SqlCommand();
                            myCommand1.Connection = myConnection1;
                            myCommand1.CommandText = "INSERT INTO 사원마스타 ";
                            myCommand1.CommandText = myCommand1.CommandText + " ( ";
                            myCommand1.CommandText = myCommand1.CommandText + "매장코드, ";
                            myCommand1.CommandText = myCommand1.CommandText + "사원번호, ";
                            myCommand1.CommandText = myCommand1.CommandText + "사원명, ";
                            myCommand1.CommandText = myCommand1.CommandText + "비밀번호, ";
                            myCommand1.CommandText = myCommand1.CommandText + "휴대폰번호, ";
                            myCommand1.CommandText = myCommand1.CommandText + "사원등급 ) ";
                            myCommand1.CommandText = myCommand1.CommandText + "VALUES  ( ";
                            myCommand1.CommandText = myCommand1.CommandText + "@매장코드, ";
                            myCommand1.CommandText = myCommand1.CommandText + "@사원번호, ";
                            myCommand1.CommandText = myCommand1.CommandText + "@사원명, ";
                            myCommand1.CommandText = myCommand1.CommandText + "@비밀번호, ";
                            myCommand1.CommandText = myCommand1.CommandText + "@휴대폰번호, ";
                            myCommand1.CommandText = myCommand1.CommandText + "@사원등급 ) ";

                            myCommand1.Parameters.AddWithValue("@매장코드", DB_매장코드);
                            myCommand1.Parameters.AddWithValue("@사원번호", tb_관리자_사원등록_사원번호.Text);
                            myCommand1.Parameters.AddWithValue("@사원명", tb_관리자_사원등록_사원명.Text);
                            myCommand1.Parameters.AddWithValue("@비밀번호", tb_관리자_사원등록_비밀번호.Text);
                            myCommand1.Parameters.AddWithValue("@휴대폰번호", tb_관리자_사원등록_휴대폰.Text);
                            myCommand1.Parameters.AddWithValue("@사원등급", G_관리자_사원등록_관리자등급.ToString());

                            myConnection1.Open();
                            myCommand1.ExecuteReader();

                            myConnection1.Close();

                            //저장완료
                            MessageBox.Show("사용자마스타 테이블 신규등록 완료 했습니다! \n사원명   : " + tb_관리자_사원등록_사원명.Text + "\n");

                        }
                    }
                    // The lookup connection is closed only after the using block has disposed the
                    // reader; then the employee grid is reloaded to show the saved row.
                    myConnection.Close();
                    관리자_사원_조회();

                }
                else
                {
                    MessageBox.Show("필수정보 : 매장코드 , POS번호, 사업자번호, 메인서버IP를 입력하세요!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //사원관리 사원등록 삭제버튼
        private void btn_관리자_사원등록_삭제_Click(System.Object sender, System.EventArgs e)
        {
            //사원 마스타 삭제
            관리자_사원등록_삭제(DB_매장코드);
        }
        /// <summary>
        /// Deletes the employee whose number and store code match. The name and password must also
        /// be non-empty even though the WHERE clause uses only the number and the store code.
        /// </summary>
        public void 관리자_사원등록_삭제(string DB_매장코드)
        {
            // If any of the three fields is empty, the method does nothing and shows no message.
            if (tb_관리자_사원등록_사원번호.Text.Length > 0 && tb_관리자_사원등록_사원명.Text.Length > 0 && tb_관리자_사원등록_비밀번호.Text.Length > 0)
            {
                try
                {
                    SqlConnection myConnection1 = new SqlConnection(관리자_connectionString);
                    SqlCommand myCommand1 = new SqlCommand();
                    myCommand1.Connection = myConnection1;
                    myCommand1.CommandText = "DELETE FROM 사원마스타 ";
                    myCommand1.CommandText = myCommand1.CommandText + "   where 사원번호 = @param1";
                    myCommand1.CommandText = myCommand1.CommandText + "   AND 매장코드 = @param2  ";

                    myCommand1.Parameters.AddWithValue("@param1", tb_관리자_사원등록_사원번호.Text);
                    myCommand1.Parameters.AddWithValue("@param2", DB_매장코드);
                    myConnection1.Open();
                    // The completion message is shown even when no row matched, because the
                    // affected row count is not checked.
                    myCommand1.ExecuteReader();

                    //삭제완료
                    MessageBox.Show("사용자마스타 테이블 삭제 완료 했습니다! \n사원명   : " + tb_관리자_사원등록_사원명.Text + "\n");

                    myConnection1.Close();
                }
                catch (Exception ex)
                {
                    // Database errors are reported but do not stop the list refresh below.
                    MessageBox.Show(ex.Message);
                }
                // The refresh runs after both success and failure, but only when validation
                // passed.
                관리자_사원_조회();
            }
        }

        //현금관리 숫자키패드 버튼 Click
        private void btn_관리자_현금관리_1_Click(System.Object sender, System.EventArgs e)
        {
            // Each keypad button passes its digit as a string; "00" and the backspace code "B" are
            // handled separately in 관리자_현금관리_입력처리.
            관리자_현금관리_입력처리("1");
        }

        private void btn_관리자_현금관리_2_Click(System.Object sender, System.EventArgs e)
        {
            관리자_현금관리_입력처리("2");
        }

        private void btn_관리자_현금관리_3_Click(System.Object sender, System.EventArgs e)
        {
            관리자_현금관리_입력처리("3");
        }

        private void btn_관리자_현금관리_4_Click(System.Object sender, System.EventArgs e)
        {
            관리자_현금관리_입력처리("4");
        }

        private void btn_관리자_현금관리_5_Click(System.Object sender, System.EventArgs e)
        {
            관리자_현금관리_입력처리("5");
        }

        private void btn_관리자_현금관리_6_Click(System.Object sender, System.EventArgs e)
        {
            관리자_현금관리_입력처리("6");
        }

        private void btn_관리자_현금관리_7_Click(System.Object sender, System.EventArgs e)
        {
            관리자_현금관리_입력처리("7");
        }

        private void btn_관리자_현금관리_8_Click(System.Object sender, System.EventArgs e)
        {
            관리자_현금관리_입력처리("8");
        }

        private void btn_관리자_현금관리_9_Click(System.Object sender, System.EventArgs e)
        {
            관리자_현금관리_입력처리("9");
        }

        private void btn_관리자_현금관리_00_Click(System.Object sender, System.EventArgs e)
        {
            // "00" appends two digits at once, so the input routine gives it a tighter length
            // limit than single digits.
            관리자_현금관리_입력처리("00");
        }

        private void btn_관리자_현금관리_0_Click(System.Object sender, System.EventArgs e)
        {
            관리자_현금관리_입력처리("0");
        }

        private void btn_관리자_현금관리_BACK_Click(System.Object sender, System.EventArgs e)
        {
            // "B" acts as backspace and removes the last typed digit from the active buffer.
            관리자_현금관리_입력처리("B");
        }

        //현금관리 1000원 증감 버튼 Click
        private void btn_관리자_현금관리_1000원_감소10_Click(System.Object sender, System.EventArgs e)
        {
            // The count is lowered by 10 only when at least 10 remain, so it never goes negative.
            // Example: 7 stays 7, while 23 becomes 13.
            if (G_Int_관리자_현금관리_1000원_현재입금_개수 >= 10)
            {
                G_Int_관리자_현금관리_1000원_현재입금_개수 -= 10;
            }
            // Redraws counts and won totals from the changed pending count; nothing is written to
            // the database until the save button is pressed.
            관리자_현금관리_화면갱신();
        }

        private void btn_관리자_현금관리_1000원_증가10_Click(object sender, System.EventArgs e)
        {
            // The increase is blocked at 9990 or more. Stepping from 0 in tens reaches at most
            // 9990, and a keypad value of 9989 plus 10 gives 9999, which matches the 4-digit
            // keypad limit.
            if (G_Int_관리자_현금관리_1000원_현재입금_개수 < 9990)
            {
                G_Int_관리자_현금관리_1000원_현재입금_개수 += 10;
            }
            관리자_현금관리_화면갱신();
        }

        //현금관리 1000원 방출 버튼 Click
        private void btn_관리자_현금관리_1000원_전부방출_Click(System.Object sender, System.EventArgs e)
        {
            // 1000 identifies the unit to the dispense routine, which passes it to the dialog as
            // the dispense type.
            관리자_현금관리_방출(1000);
        }

        //현금관리 100원 방출 버튼 Click
        private void btn_관리자_현금관리_100원_전부방출_Click(System.Object sender, System.EventArgs e)
        {
            관리자_현금관리_방출(100);

        }

        //현금관리 방출 처리
        private void 관리자_현금관리_방출(Int32 DB_방출_종류)
        {

            // Keeps the admin form fully opaque before the dialog opens on top of it.
            this.Opacity = 1.0;

            // The result code and the dispensed counts are reset to 0 before the dialog opens, so
            // if they are not changed, the code check after the dialog skips any database update.
            G_관리자_현금관리_방출_결과 = 0;
            G_관리자_현금관리_실제방출금액 = 0;
            G_관리자_현금관리_방출백원권 = 0;
            G_관리자_현금관리_방출천원권 = 0;
            //금액을 입력처리화면으로 넘기기
            this.SetData_관리자_현금관리_현금방출(G_관리자_현금관리_방출_결과, DB_방출_종류, G_관리자_현금관리_실제방출금액, G_관리자_현금관리_방출백원권, G_관리자_현금관리_방출천원권);

            //현금방출 화면 띄우기
            Point p = Location;
            // The dialog gets this form in its constructor, and the result fields are read from
            // this form after it closes.
            관리자_현금관리_현금방출 form2 = new 관리자_현금관리_현금방출(this);
            // With manual positioning, the dialog opens at the same screen location as the admin
            // form.
            form2.StartPosition = FormStartPosition.Manual;
            form2.Location = new Point(p.X, p.Y);
            form2.Opacity = 1.0;
            // ShowDialog blocks until the dialog closes, so the result fields below are read only
            // after the dispense has finished.
            form2.ShowDialog();

            //현금방출 반환처리
            if (G_관리자_현금관리_방출_결과 == 11 || G_관리자_현금관리_방출_결과 == 12 || G_관리자_현금관리_방출_결과 == 13 || G_관리자_현금관리_방출_결과 == 14)
            {
                // Only result codes 11 to 14 reach this block; any other value, including the
                // initial 0, leaves the stock and its log untouched.
                Int32 Int_1000원_현재_개수 = 0;
                Int32 Int_100원_현재_개수 = 0;

                string 관리자_connection = "";
                string DB_매장코드 = "";
                string DB_POSID = "";
                //환경설정 불러오기
                MSSQL_DB mssql_DB = new MSSQL_DB();

                // Loads the connection string, store code and POS id from settings into the
                // MSSQL_DB instance for the stock query.
                mssql_DB.환경설정정보();

                관리자_connection = mssql_DB.DB_관리자_connectionString;
                DB_매장코드 = mssql_DB.DB_매장코드;
                DB_POSID = mssql_DB.DB_POSID;

                //현금시재 불러오기
                mssql_DB.현금시제_조회(관리자_connection, DB_매장코드, DB_POSID);

                // The new stock starts from the value stored in the database, not from the
                // on-screen counts.
                Int_1000원_현재_개수 = mssql_DB.DB_현잔고천원권;
                Int_100원_현재_개수 = mssql_DB.DB_현잔고백원권;

                // The dispensed counts are subtracted from the stored stock. Example: 100원 stock
                // 50 with 20 dispensed gives 30. The write below uses the form's
                // 관리자_connectionString field, while this read used the connection string from
                // settings.
                Int_100원_현재_개수 = Int_100원_현재_개수 - G_관리자_현금관리_방출백원권;
                Int_1000원_현재_개수 = Int_1000원_현재_개수 - G_관리자_현금관리_방출천원권;

                //방출결과 문자열
                String 방출결과_문자열;
                방출결과_문자열 = "";

                // Maps the result code to log text: 11 and 12 mean a dispense was done, and 13 and
                // 14 mean nothing was dispensed. All four are written with the subtracted counts,
                // and the stock view is then reloaded.
                switch (G_관리자_현금관리_방출_결과)
                {
                    case 11:
                        방출결과_문자열 = "100원권 방출 완료";
                        break;
                    case 12:
                        방출결과_문자열 = "1000원권 방출 완료";
                        break;
                    case 13:
                        방출결과_문자열 = "100원권 방출 없음";
                        break;
                    case 14:
                        방출결과_문자열 = "1000원권 방출 없음";
                        break;
                }

                //현금시재/개수 테이블에 방출내역 기록하고 잔고 갱신하기
                mssql_DB.현금시제_방출_변경(관리자_connectionString, DB_매장코드, DB_POSID, 방출결과_문자열, Int_1000원_현재_개수 , Int_100원_현재_개수, G_관리자_현금관리_방출천원권 , G_관리자_현금관리_방출백원권);

                //화면조회
                관리자_현금관리_조회();


            }

        }

        //현금관리 입금 저장버튼
        private void btn_관리자_현금관리_저장_Click(System.Object sender, System.EventArgs e)
        {

            //화일기록
            화일기록(화일구분, "");

            // Adds the pending deposit counts to the stored stock and writes the totals under
            // "입금저장", with the deposit counts themselves also passed for the log.
            Int32 Int_1000원_현재_개수 = 0;
            Int32 Int_100원_현재_개수 = 0;

            string 관리자_connection = "";
            string DB_매장코드 = "";
            string DB_POSID = "";
            //환경설정 불러오기
            MSSQL_DB mssql_DB = new MSSQL_DB();

            mssql_DB.환경설정정보();

            관리자_connection = mssql_DB.DB_관리자_connectionString;
            DB_매장코드 = mssql_DB.DB_매장코드;
            DB_POSID = mssql_DB.DB_POSID;

            //현금시재 불러오기
            mssql_DB.현금시제_조회(관리자_connection, DB_매장코드, DB_POSID);

            // The stock is re-read here, so the totals are based on the database state at save
            // time rather than on the counts shown on screen.
            Int_1000원_현재_개수 = mssql_DB.DB_현잔고천원권;
            Int_100원_현재_개수 = mssql_DB.DB_현잔고백원권;

            // Example: stored 1000원 count 40 with 25 pending gives 65 written as the new stock and
            // 25 recorded as the deposit.
            Int_1000원_현재_개수 = Int_1000원_현재_개수 + G_Int_관리자_현금관리_1000원_현재입금_개수;
            Int_100원_현재_개수 = Int_100원_현재_개수 + G_Int_관리자_현금관리_100원_현재입금_개수;

            // The write uses the form's 관리자_connectionString field, while the read above used the
            // connection string from settings.
            mssql_DB.현금시제_변경(관리자_connectionString, DB_매장코드, DB_POSID, "입금저장", Int_1000원_현재_개수, Int_100원_현재_개수, G_Int_관리자_현금관리_1000원_현재입금_개수, G_Int_관리자_현금관리_100원_현재입금_개수);

            // The reload sets the pending counts back to 0, so pressing save again right away adds
            // nothing more.
            관리자_현금관리_조회();
        }

        //현금관리 1000원 증감  초기화 버튼 Click
        private void btn_관리자_현금관리_1000원_리셋_Click(System.Object sender, System.EventArgs e)
        {
            // Resets only the 1000원 stock; the 100원 stock is written back unchanged.
            관리자_현금관리_1000원_리셋();
        }

        //현금관리 100원 증감  초기화 버튼 Click
        private void btn_관리자_현금관리_100원_리셋_Click(System.Object sender, System.EventArgs e)
        {
            관리자_현금관리_100원_리셋();

        }

        //현금관리 1000원 초기화
        private void 관리자_현금관리_1000원_리셋()
        {
            // The deposit counts passed to the log stay 0, because a reset records a new stock
            // level and not a deposit.
            Int32 Int_1000원_현재_개수 = 0;
            Int32 Int_100원_현재_개수 = 0;
            Int32 Int_1000원_입금_개수 = 0;
            Int32 Int_100원_입금_개수 = 0;

            string 관리자_connection = "";
            string DB_매장코드 = "";
            string DB_POSID = "";
            //환경설정 불러오기
            MSSQL_DB mssql_DB = new MSSQL_DB();
            mssql_DB.환경설정정보();
            관리자_connection = mssql_DB.DB_관리자_connectionString;
            DB_매장코드 = mssql_DB.DB_매장코드;
            DB_POSID = mssql_DB.DB_POSID;
            DB_매장코드 = mssql_DB.DB_매장코드;

            //현금시재 불러오기
            mssql_DB.현금시제_조회(관리자_connection, DB_매장코드, DB_POSID);
            Int_1000원_현재_개수 = mssql_DB.DB_현잔고천원권;
            Int_100원_현재_개수 = mssql_DB.DB_현잔고백원권;

            // Only the 1000원 count is zeroed. The 100원 value read from the database is kept and
            // written back as is under the "1000원리셋" label.
            Int_1000원_현재_개수 = 0;

            mssql_DB.현금시제_변경(관리자_connectionString, DB_매장코드, DB_POSID, "1000원리셋", Int_1000원_현재_개수, Int_100원_현재_개수, Int_1000원_입금_개수, Int_100원_입금_개수);

            관리자_현금관리_조회();
        }

        //현금관리 100원 초기화
        private void 관리자_현금관리_100원_리셋()
        {
            // Mirror of the 1000원 reset: it reads both stocks and zeroes only the 100원 count.
            Int32 Int_1000원_현재_개수 = 0;
            Int32 Int_100원_현재_개수 = 0;
            Int32 Int_1000원_입금_개수 = 0;
            Int32 Int_100원_입금_개수 = 0;

            string 관리자_connection = "";
            string DB_매장코드 = "";
            string DB_POSID = "";
            //환경설정 불러오기
            MSSQL_DB mssql_DB = new MSSQL_DB();
            mssql_DB.환경설정정보();
            관리자_connection = mssql_DB.DB_관리자_connectionString;
            DB_매장코드 = mssql_DB.DB_매장코드;
            DB_POSID = mssql_DB.DB_POSID;

            //현금시재 불러오기
            mssql_DB.현금시제_조회(관리자_connection, DB_매장코드, DB_POSID);
            Int_1000원_현재_개수 = mssql_DB.DB_현잔고천원권;
            Int_100원_현재_개수 = mssql_DB.DB_현잔고백원권;

            // Zeroes the 100원 stock, while the 1000원 value read from the database is written back
            // unchanged under "100원리셋".
            Int_100원_현재_개수 = 0;

            mssql_DB.현금시제_변경(관리자_connectionString, DB_매장코드, DB_POSID, "100원리셋", Int_1000원_현재_개수, Int_100원_현재_개수, Int_1000원_입금_개수, Int_100원_입금_개수);

            관리자_현금관리_조회();
        }

        //현금관리 100원 증감 버튼 Click
        private void btn_관리자_현금관리_100원_감소10_Click(object sender, System.EventArgs e)
        {
            // Same floor rule as the 1000원 decrease: it lowers the count only when at least 10
            // remain.
            if (G_Int_관리자_현금관리_100원_현재입금_개수 >= 10)
            {
                G_Int_관리자_현금관리_100원_현재입금_개수 -= 10;
            }
            관리자_현금관리_화면갱신();
        }

        private void btn_관리자_현금관리_100원_증가10_Click(object sender, System.EventArgs e)
        {
            // Same cap as the 1000원 increase, so the pending 100원 count stays at or below 9999.
            if (G_Int_관리자_현금관리_100원_현재입금_개수 < 9990)
            {
                G_Int_관리자_현금관리_100원_현재입금_개수 += 10;
            }
            관리자_현금관리_화면갱신();
        }

        //현금관리 조회
        private void 관리자_현금관리_조회()
        {
            // Reloads the stock from the database and clears all pending and partial-dispense
            // input. Every save, reset and dispense ends with this call.
            String 관리자_connection;
            String 매장코드;
            String POSID;

            //초기화
            G_관리자_현금관리_입력_포커스 = 0;
            // Setting the focus to 0 first means keypad presses are ignored until one of the input
            // textboxes is clicked again.
            G_관리자_현금관리_100원_현재입금_개수 = "";
            G_관리자_현금관리_1000원_현재입금_개수 = "";
            G_관리자_현금관리_일부방출_100원_개수 = "";
            G_관리자_현금관리_일부방출_1000원_개수 = "";
            G_관리자_현금관리_100원_현재입금_개수 = "";
            G_관리자_현금관리_1000원_현재입금_개수 = "";
            G_Int_관리자_현금관리_일부방출_100원_개수 = 0;
            G_Int_관리자_현금관리_일부방출_1000원_개수 = 0;

            //환경설정 불러오기
            MSSQL_DB mssql_DB = new MSSQL_DB();
            mssql_DB.환경설정정보();

            관리자_connection = mssql_DB.DB_관리자_connectionString;
            매장코드 = mssql_DB.DB_매장코드;
            POSID = mssql_DB.DB_POSID;


            //현금시재 불러오기
            mssql_DB.현금시제_조회(관리자_connection, 매장코드, POSID);
            // The pending deposit counts are zeroed together with the stock reload, so the screen
            // always starts from the stored stock with no pending input.
            G_Int_관리자_현금관리_1000원_현재현금_개수 = mssql_DB.DB_현잔고천원권;
            G_Int_관리자_현금관리_1000원_현재입금_개수 = 0;
            G_Int_관리자_현금관리_100원_현재현금_개수 = mssql_DB.DB_현잔고백원권;
            G_Int_관리자_현금관리_100원_현재입금_개수 = 0;

            // Both the main cash display and the partial-dispense display are redrawn from the
            // freshly cleared state.
            관리자_현금관리_화면갱신();
            관리자_현금관리_일부방출_화면갱신();

        }

        //현금관리 화면갱신
        private void 관리자_현금관리_화면갱신()
        {
            //1000원권
            G_Int_관리자_현금관리_1000원_총현금_개수 = G_Int_관리자_현금관리_1000원_현재현금_개수 + G_Int_관리자_현금관리_1000원_현재입금_개수;

            // The total count is stock plus pending deposit. Example: 1000원 stock 30 and pending
            // 15 give a total of 45, shown as 45,000 won; N0 adds group separators for the current
            // culture.
            tb_관리자_현금관리_1000원_현재현금_개수.Text = G_Int_관리자_현금관리_1000원_현재현금_개수.ToString("N0");
            tb_관리자_현금관리_1000원_현재입금_개수.Text = G_Int_관리자_현금관리_1000원_현재입금_개수.ToString("N0");
            tb_관리자_현금관리_1000원_총현금_개수.Text = G_Int_관리자_현금관리_1000원_총현금_개수.ToString("N0");

            // Won amounts come from multiplying each count by the unit value, 1000 here and 100
            // for the 100원 rows.
            tb_관리자_현금관리_1000원_현재현금.Text = (G_Int_관리자_현금관리_1000원_현재현금_개수 * 1000).ToString("N0");
            tb_관리자_현금관리_1000원_현재입금.Text = (G_Int_관리자_현금관리_1000원_현재입금_개수 * 1000).ToString("N0");
            tb_관리자_현금관리_1000원_총현금.Text = (G_Int_관리자_현금관리_1000원_총현금_개수 * 1000).ToString("N0");

            //100원권
            G_Int_관리자_현금관리_100원_총현금_개수 = G_Int_관리자_현금관리_100원_현재현금_개수 + G_Int_관리자_현금관리_100원_현재입금_개수;

            tb_관리자_현금관리_100원_현재현금_개수.Text = G_Int_관리자_현금관리_100원_현재현금_개수.ToString("N0");
            tb_관리자_현금관리_100원_현재입금_개수.Text = G_Int_관리자_현금관리_100원_현재입금_개수.ToString("N0");
            tb_관리자_현금관리_100원_총현금_개수.Text = G_Int_관리자_현금관리_100원_총현금_개수.ToString("N0");

            tb_관리자_현금관리_100원_현재현금.Text = (G_Int_관리자_현금관리_100원_현재현금_개수 * 100).ToString("N0");
            tb_관리자_현금관리_100원_현재입금.Text = (G_Int_관리자_현금관리_100원_현재입금_개수 * 100).ToString("N0");
            tb_관리자_현금관리_100원_총현금.Text = (G_Int_관리자_현금관리_100원_총현금_개수 * 100).ToString("N0");

        }

        //현금관리 숫자키패드 입력처리
        private void 관리자_현금관리_입력처리(string 입력문자)
        {

            // The focus code selects which buffer receives the key: 100 and 1000 are the pending
            // deposit counts, and 199 and 1999 are the partial-dispense counts. Any other value,
            // including 0, ignores the key.
            if (G_관리자_현금관리_입력_포커스 == 100)
            {
                //버튼 동작 처리
                if ("B".Equals(입력문자) == false)
                {
                    // "00" is accepted only while the buffer has fewer than 3 digits, and a single
                    // digit only while it has fewer than 4, so the buffer never exceeds 4 digits.
                    // Example: "12"+"00" gives "1200", while "123"+"00" is refused.
                    if ("00".Equals(입력문자))
                    {
                        if (G_관리자_현금관리_100원_현재입금_개수.Length < 3)
                        {
                            G_관리자_현금관리_100원_현재입금_개수 = G_관리자_현금관리_100원_현재입금_개수 + 입력문자;
                        }
                    }
                    else
                    {
                        if (G_관리자_현금관리_100원_현재입금_개수.Length < 4)
                        {
                            G_관리자_현금관리_100원_현재입금_개수 = G_관리자_현금관리_100원_현재입금_개수 + 입력문자;
                        }
                    }
                }
                else
                { //백스페이스일 경우
                    // Backspace on an empty buffer does nothing, so Substring is never called with
                    // a negative length.
                    if (G_관리자_현금관리_100원_현재입금_개수.Length > 0)
                    {
                        G_관리자_현금관리_100원_현재입금_개수 = G_관리자_현금관리_100원_현재입금_개수.Substring(0, G_관리자_현금관리_100원_현재입금_개수.Length - 1);
                    }
                }

                if (G_관리자_현금관리_100원_현재입금_개수.Length > 0)
                {
                    // The digit string is parsed to an int, and leading zeros disappear: "007"
                    // becomes 7. The 4-digit limit keeps the value at 9999 or less.
                    G_Int_관리자_현금관리_100원_현재입금_개수 = Convert.ToInt32(G_관리자_현금관리_100원_현재입금_개수);
                }
                else
                {
                    // An empty buffer means a count of 0 rather than a parse error.
                    G_Int_관리자_현금관리_100원_현재입금_개수 = 0;
                }

                // The textbox shows the parsed number with separators, while the raw digit buffer
                // keeps what was typed for further appends.
                tb_관리자_현금관리_100원_현재입금_개수.Text = G_Int_관리자_현금관리_100원_현재입금_개수.ToString("#,##0");
            }
            else if (G_관리자_현금관리_입력_포커스 == 1000)
            {
                //버튼 동작 처리
                if ("B".Equals(입력문자) == false)
                {
                    if ("00".Equals(입력문자))
                    {
                        if (G_관리자_현금관리_1000원_현재입금_개수.Length < 3)
                        {
                            // The 1000원 deposit buffer follows the same length rules as the 100원
                            // one: at most 4 digits.
                            G_관리자_현금관리_1000원_현재입금_개수 = G_관리자_현금관리_1000원_현재입금_개수 + 입력문자;
                        }
                    }
                    else
                    {
                        if (G_관리자_현금관리_1000원_현재입금_개수.Length < 4)
                        {
                            G_관리자_현금관리_1000원_현재입금_개수 = G_관리자_현금관리_1000원_현재입금_개수 + 입력문자;
                        }
                    }
                }
                else
                { //백스페이스일 경우
                    if (G_관리자_현금관리_1000원_현재입금_개수.Length > 0)
                    {
                        G_관리자_현금관리_1000원_현재입금_개수 = G_관리자_현금관리_1000원_현재입금_개수.Substring(0, G_관리자_현금관리_1000원_현재입금_개수.Length - 1);
                    }
                }

                if (G_관리자_현금관리_1000원_현재입금_개수.Length > 0)
                {
                    G_Int_관리자_현금관리_1000원_현재입금_개수 = Convert.ToInt32(G_관리자_현금관리_1000원_현재입금_개수);
                }
                else
                {
                    G_Int_관리자_현금관리_1000원_현재입금_개수 = 0;
                }

                // Only the deposit textbox is updated here; the stock and total fields are updated
                // by the next 관리자_현금관리_화면갱신 call, for example from a ±10 button or after a save.
                tb_관리자_현금관리_1000원_현재입금_개수.Text = G_Int_관리자_현금관리_1000원_현재입금_개수.ToString("#,##0");
            }
            else if (G_관리자_현금관리_입력_포커스 == 199)
            {
                //버튼 동작 처리
                if ("B".Equals(입력문자) == false)
                {
                    if ("00".Equals(입력문자))
                    {
                        if (G_관리자_현금관리_일부방출_100원_개수.Length < 3)
                        {
                            // The partial-dispense buffer for 100원 uses the same 4-digit input
                            // rules as the deposit buffers.
                            G_관리자_현금관리_일부방출_100원_개수 = G_관리자_현금관리_일부방출_100원_개수 + 입력문자;
                        }
                    }
                    else
                    {
                        if (G_관리자_현금관리_일부방출_100원_개수.Length < 4)
                        {
                            G_관리자_현금관리_일부방출_100원_개수 = G_관리자_현금관리_일부방출_100원_개수 + 입력문자;
                        }
                    }
                }
                else
                { //백스페이스일 경우
                    if (G_관리자_현금관리_일부방출_100원_개수.Length > 0)
                    {
                        G_관리자_현금관리_일부방출_100원_개수 = G_관리자_현금관리_일부방출_100원_개수.Substring(0, G_관리자_현금관리_일부방출_100원_개수.Length - 1);
                    }
                }

                if (G_관리자_현금관리_일부방출_100원_개수.Length > 0)
                {
                    G_Int_관리자_현금관리_일부방출_100원_개수 = Convert.ToInt32(G_관리자_현금관리_일부방출_100원_개수);
                }
                else
                {
                    G_Int_관리자_현금관리_일부방출_100원_개수 = 0;
                }

                tb_관리자_현금관리_일부방출_100원_개수.Text = G_Int_관리자_현금관리_일부방출_100원_개수.ToString("#,##0");
                // After a partial-dispense count changes, the partial-dispense display is
                // refreshed right away, unlike the deposit fields.
                관리자_현금관리_일부방출_화면갱신();
            }
            else if (G_관리자_현금관리_입력_포커스 == 1999)
            {
                //버튼 동작 처리
                if ("B".Equals(입력문자) == false)
                {
                    if ("00".Equals(입력문자))
                    {
                        if (G_관리자_현금관리_일부방출_1000원_개수.Length < 3)
                        {
                            G_관리자_현금관리_일부방출_1000원_개수 = G_관리자_현금관리_일부방출_1000원_개수 + 입력문자;
                        }
                    }
                    else
                    {
                        if (G_관리자_현금관리_일부방출_1000원_개수.Length < 4)
                        {
                            G_관리자_현금관리_일부방출_1000원_개수 = G_관리자_현금관리_일부방출_1000원_개수 + 입력문자;
                        }
                    }
                }
                else
                { //백스페이스일 경우
                    if (G_관리자_현금관리_일부방출_1000원_개수.Length > 0)
                    {
                        G_관리자_현금관리_일부방출_1000원_개수 = G_관리자_현금관리_일부방출_1000원_개수.Substring(0, G_관리자_현금관리_일부방출_1000원_개수.Length - 1);
                    }
                }

                if (G_관리자_현금관리_일부방출_1000원_개수.Length > 0)
                {
                    G_Int_관리자_현금관리_일부방출_1000원_개수 = Convert.ToInt32(G_관리자_현금관리_일부방출_1000원_개수);
                }
                else
                {
                    G_Int_관리자_현금관리_일부방출_1000원_개수 = 0;
                }

                tb_관리자_현금관리_일부방출_1000원_개수.Text = G_Int_관리자_현금관리_일부방출_1000원_개수.ToString("#,##0");
                // Same refresh for the 1000원 partial-dispense count.
                관리자_현금관리_일부방출_화면갱신();
            }
        }

        //현금관리 1000/100원 나누기 포커스 처리
        private void tb_관리자_현금관리_1000원_현재입금_개수_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Clicking the textbox sends keypad input to the 1000원 deposit buffer and moves the
            // caret to the end of the text.
            G_관리자_현금관리_입력_포커스 = 1000;
            this.tb_관리자_현금관리_1000원_현재입금_개수.Focus();
            this.tb_관리자_현금관리_1000원_현재입금_개수.Select(this.tb_관리자_현금관리_1000원_현재입금_개수.Text.Length, 0);
        }

        private void tb_관리자_현금관리_100원_현재입금_개수_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Sends keypad input to the 100원 deposit buffer. The buffer itself is not cleared
            // here, so typing continues from the previous digits.
            G_관리자_현금관리_입력_포커스 = 100;
            this.tb_관리자_현금관리_100원_현재입금_개수.Focus();
            this.tb_관리자_현금관리_100원_현재입금_개수.Select(this.tb_관리자_현금관리_100원_현재입금_개수.Text.Length, 0);
        }
        #endregion
        //관리자_상품등록관리_대분류_조회
        private void 관리자_상품등록_대분류_조회(string DB_관리자_connection, string DB_매장코드)
        {
            // Loads the store's 대분류 rows into the category grid, numbered by ROW_NUMBER in code
            // order, so grid columns 0, 1 and 2 are NO, code and name.
            SqlConnection myConnection = new SqlConnection(DB_관리자_connection);
            SqlCommand myCommand = new SqlCommand(); myCommand.Connection = myConnection;
            myCommand.CommandText = " SELECT ";
            myCommand.CommandText = myCommand.CommandText + "ROW_NUMBER() OVER ( ORDER BY  대분류코드 ) AS NO";
            myCommand.CommandText = myCommand.CommandText + " ,대분류코드 ";
            myCommand.CommandText = myCommand.CommandText + " ,대분류명 ";
            myCommand.CommandText = myCommand.CommandText + " FROM 대분류코드 ";
            myCommand.CommandText = myCommand.CommandText + " WHERE 매장코드 = @param1 ";
            myCommand.CommandText = myCommand.CommandText + " ORDER BY 대분류코드 ";

            myCommand.Parameters.AddWithValue("@param1", DB_매장코드);

            myConnection.Open();
            // The reader is not in a using block; it is released when the connection is closed
            // below.
            SqlDataReader myReader = myCommand.ExecuteReader();
            {
                // Errors while binding or styling the grid are swallowed, and the method continues
                // to the product reset and lookup.
                try
                {
                    System.Data.DataTable myTable = new System.Data.DataTable();
                    myTable.Load(myReader);

                    grv_관리자_상품등록_대분류.DataSource = myTable;

                    //컬럼 모양 설정
                    DataGridViewColumn[] C = new DataGridViewColumn[3];
                    // Styling assumes at least three bound columns, which matches the three
                    // selected fields.
                    for (Int32 i = 0; i <= 2; i++)
                    {
                        C[i] = grv_관리자_상품등록_대분류.Columns[i];
                        C[i].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                    }

                    // Fixed widths are set for NO and code; the name column fills the remaining
                    // grid width.
                    C[0].Width = 27;
                    C[1].Width = 81;
                    C[2].Width = 92;
                    C[2].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
                    C[1].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    C[2].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                }
                catch (Exception)
                {

                }
            }

            myConnection.Close();
            //초기화
            grv_관리자_상품등록_상품_초기화();

            //조회
            if (grv_관리자_상품등록_대분류.RowCount > 0)
            {
                // When rows exist, the category in the current row is used. Its code from cell 1
                // highlights that row and loads its products with empty extra filters.
                Int32 IntRow = grv_관리자_상품등록_대분류.CurrentCell.RowIndex;
                string MyDB_상품대분류 = (grv_관리자_상품등록_대분류.Rows[IntRow].Cells[1].Value).ToString();

                //화면갱신
                grv_관리자_상품등록_대분류_REFLASH(IntRow);

                //2세대조회
                관리자_상품등록_상품_조회(DB_관리자_connection, DB_매장코드, MyDB_상품대분류, "", "");
            }
            else
            {
                // With no categories, the category grid is reset after the product grid was
                // already cleared above.
                grv_관리자_상품등록_대분류_초기화();
            }

        }

        //관리자_상품등록_대분류_조회_결과
        private Int32 관리자_상품등록_대분류코드_조회_결과(string DB_관리자_connection, string DB_매장코드, string DB_상품_대분류코드)
        {
            // Returns 1 when a 대분류코드 row with the given code exists for the store, and 0
            // otherwise, so callers get an existence flag rather than the row.
            Int32 DB_상품_대분류_결과 = 0;

            //DB 정보
            SqlConnection myConnection = new SqlConnection(DB_관리자_connection);
            SqlCommand myCommand = new SqlCommand(); myCommand.Connection = myConnection;
            myCommand.CommandText = " SELECT ";
            myCommand.CommandText = myCommand.CommandText + " 대분류코드 ";
            myCommand.CommandText = myCommand.CommandText + " ,대분류명 ";
            myCommand.CommandText = myCommand.CommandText + " FROM 대분류코드 ";
            myCommand.CommandText = myCommand.CommandText + " WHERE 매장코드 = @param1 ";
            myCommand.CommandText = myCommand.CommandText + "  AND 대분류코드 = @param2 ";

            myCommand.Parameters.AddWithValue("@param1", DB_매장코드);
            myCommand.Parameters.AddWithValue("@param2", DB_상품_대분류코드);

            myConnection.Open();
            SqlDataReader myReader = myCommand.ExecuteReader();
            {
                try
                {
                    // Only row existence is checked; the selected code and name are never read.
                    if (myReader.HasRows)
                    {
                        DB_상품_대분류_결과 = 1;
                    }
                    else
                    {
                        DB_상품_대분류_결과 = 0;
                    }
                }
                catch (Exception)
                {
                }
            }
            // Closing the connection also releases the open reader, and the flag is returned even
            // if checking the reader threw, in which case it stays 0.
            myConnection.Close();

            return DB_상품_대분류_결과;
        }
    }
}
