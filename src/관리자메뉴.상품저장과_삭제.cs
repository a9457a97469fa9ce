/*
 * Saves and deletes products for one store from the admin form's product-entry text boxes and
 * three toggle flags. Saving first checks the category code, then either updates or inserts the
 * row in 상품코드, keyed by barcode, store and category. It then syncs that barcode's slot in 대분류별메뉴판:
 * moving it to the typed slot, or removing it from the board when the slot box is empty. Deleting
 * removes the product row and the barcode's board rows. The toggle handlers flip the shared G_
 * booleans that the save writes as "1"/"0" columns, so they must be set before the save is run.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BRATETO {
    public partial class 관리자메뉴 : System.Windows.Forms.Form {

        /// <summary>
        /// Reads every value from the form's text boxes, not from parameters. Only the connection
        /// string and the store code are passed in, and the store code scopes every query below.
        /// Nothing is returned: each outcome, success or error, ends in a message box.
        /// </summary>
        public void 관리자_상품등록_상품_저장(string DB_관리자_connectionString, string DB_매장코드) {
            // Locals start at empty or zero. A price or slot box left blank therefore stays 0
            // instead of failing a parse.
            string 지역_상품명 = "";
            string 지역_바코드 = "";
            string 지역_규격 = "";
            string 지역_대분류코드 = "";
            string 지역_행사시작일자 = "";
            string 지역_행사시작시각 = "";
            string 지역_행사종료일자 = "";
            string 지역_행사종료시각 = "";
            int 지역_매입단가 = 0;
            int 지역_매출단가 = 0;
            int 지역_행사단가 = 0;
            int 지역_메뉴위치 = 0;
            // The _LEN values hold the raw text lengths of the optional boxes. They decide whether
            // each box is parsed, and later whether the board row is rewritten or deleted.
            int 지역_매입단가_LEN = 0;
            int 지역_매출단가_LEN = 0;
            int 지역_상품배치_LEN = 0;

            // The category lookup runs before the required-field check, so a bad category code is
            // reported first and the method stops with nothing written.
            if (관리자_상품등록_대분류코드_조회_결과(DB_관리자_connectionString, DB_매장코드, tb_관리자_상품등록_상품_대분류코드.Text) == 0) {
                System.Windows.Forms.MessageBox.Show("필수정보 : 입력한 대분류코드가 없습니다. \n\n입력한 대분류코드를 재 확인하세요!");
                return;
            }

            // Barcode, product name and category code must all be non-empty. Spec, prices and slot
            // are optional.
            if (tb_관리자_상품등록_상품_대분류코드.Text.Length > 0 && tb_관리자_상품등록_상품_바코드.Text.Length > 0 && tb_관리자_상품등록_상품_상품명.Text.Length > 0) {
                string 지역_대분류명 = tb_관리자_상품등록_대분류명.Text;

                지역_상품명 = tb_관리자_상품등록_상품_상품명.Text;
                지역_바코드 = tb_관리자_상품등록_상품_바코드.Text;
                지역_규격 = tb_관리자_상품등록_상품_규격.Text;
                지역_대분류코드 = tb_관리자_상품등록_상품_대분류코드.Text;
                // Event dates, times and event price are always blank or 0 here. The UPDATE below
                // writes them too, so saving an existing product clears any event period stored on
                // it.
                지역_행사시작일자 = "";
                지역_행사시작시각 = "";
                지역_행사종료일자 = "";
                지역_행사종료시각 = "";
                지역_상품배치_LEN = tb_관리자_상품등록_상품_상품배치.Text.Length;
                지역_매출단가_LEN = tb_관리자_상품등록_상품_매출단가.Text.Length;
                지역_매입단가_LEN = tb_관리자_상품등록_상품_매입단가.Text.Length;

                // Thousands separators are stripped before parsing, e.g. "1,500" becomes "1500"
                // and then 1500. These parses sit outside both try blocks, so non-numeric text
                // throws out of this method instead of reaching a message box.
                if (지역_매출단가_LEN > 0) {
                    지역_매출단가 = System.Convert.ToInt32(tb_관리자_상품등록_상품_매출단가.Text.Replace(",", ""));
                }

                if (지역_매입단가_LEN > 0) {
                    지역_매입단가 = System.Convert.ToInt32(tb_관리자_상품등록_상품_매입단가.Text.Replace(",", ""));
                }

                지역_행사단가 = 0;

                // The slot number is parsed the same way as the prices. It is only used by the
                // board sync step further down.
                if (지역_상품배치_LEN > 0) {
                    지역_메뉴위치 = System.Convert.ToInt32(tb_관리자_상품등록_상품_상품배치.Text.Replace(",", ""));
                }
                // Exceptions from the product save are shown in a message box, and the board
                // step below is then skipped.
                try {
                    // This first query only tests whether the product row already exists. Its
                    // result picks UPDATE or INSERT.
                    SqlConnection UserConn = new SqlConnection(DB_관리자_connectionString);

                    SqlCommand cmd = new SqlCommand {
                        Connection = UserConn,
                        CommandText = "SELECT                "
                    };
                    cmd.CommandText += "   매장코드          ";
                    cmd.CommandText += "   ,대분류코드       ";
                    cmd.CommandText += "   ,메뉴바코드       ";
                    cmd.CommandText += "FROM  상품코드       ";
                    // The key is barcode plus store plus category. The same barcode saved under a
                    // different category finds no row here and takes the INSERT branch, leaving
                    // the old row in place.
                    cmd.CommandText += "   WHERE 메뉴바코드 = @param1";
                    cmd.CommandText += "   AND   매장코드   = @param2";
                    cmd.CommandText += "   AND   대분류코드 = @param3";

                    cmd.Parameters.AddWithValue("@param1", 지역_바코드);
                    cmd.Parameters.AddWithValue("@param2", DB_매장코드);
                    cmd.Parameters.AddWithValue("@param3", 지역_대분류코드);

                    UserConn.Open();
                    using (SqlDataReader reader = cmd.ExecuteReader()) {
                        if (reader.HasRows) {
                            // A second connection is opened because the reader from the existence
                            // check is still open on UserConn, and one connection cannot run
                            // another command while its reader is open.
                            SqlConnection UserConn2 = new SqlConnection(DB_관리자_connectionString);
                            SqlCommand cmd2 = new SqlCommand();

                            cmd2.Connection = UserConn2;

                            cmd2.CommandText = "UPDATE  상품코드 ";
                            cmd2.CommandText += " SET  ";
                            cmd2.CommandText += "  상품명   = @상품명 ";
                            cmd2.CommandText += ", 매입단가   = @매입단가 ";
                            cmd2.CommandText += ", 매출단가   = @매출단가 ";
                            cmd2.CommandText += ", 규격   = @규격 ";
                            cmd2.CommandText += ", 대분류코드   = @대분류코드 ";
                            cmd2.CommandText += ", 행사시작일자   = @행사시작일자 ";
                            cmd2.CommandText += ", 행사시작시각   = @행사시작시각 ";
                            cmd2.CommandText += ", 행사종료일자   = @행사종료일자 ";
                            cmd2.CommandText += ", 행사종료시각   = @행사종료시각 ";
                            // 상품명초중종성 is given the plain product name, the same value as 상품명, in
                            // both the UPDATE and the INSERT.
                            cmd2.CommandText += ", 상품명초중종성   = @상품명초중종성 ";

                            cmd2.CommandText += ", 면과세   = @면과세 ";
                            cmd2.CommandText += ", 포인트적용여부   = @포인트적용여부 ";
                            cmd2.CommandText += ", 재고적용여부   = @재고적용여부 ";

                            // The WHERE clause uses the same three keys as the existence check, so
                            // it updates the row just found. The category itself cannot change
                            // through this UPDATE, because it is both set and matched.
                            cmd2.CommandText += "   WHERE 메뉴바코드 = @param1";
                            cmd2.CommandText += "   AND   매장코드   = @param2";
                            cmd2.CommandText += "   AND   대분류코드 = @param3";

                            cmd2.Parameters.AddWithValue("@param1", 지역_바코드);
                            cmd2.Parameters.AddWithValue("@param2", DB_매장코드);
                            cmd2.Parameters.AddWithValue("@param3", 지역_대분류코드);

                            cmd2.Parameters.AddWithValue("@상품명", 지역_상품명);
                            cmd2.Parameters.AddWithValue("@대분류코드", 지역_대분류코드);
                            cmd2.Parameters.AddWithValue("@매입단가", 지역_매입단가);
                            cmd2.Parameters.AddWithValue("@매출단가", 지역_매출단가);
                            cmd2.Parameters.AddWithValue("@규격", 지역_규격);
                            cmd2.Parameters.AddWithValue("@행사시작일자", 지역_행사시작일자);
                            cmd2.Parameters.AddWithValue("@행사시작시각", 지역_행사시작시각);
                            cmd2.Parameters.AddWithValue("@행사종료일자", 지역_행사종료일자);
                            cmd2.Parameters.AddWithValue("@행사종료시각", 지역_행사종료시각);
                            cmd2.Parameters.AddWithValue("@상품명초중종성", 지역_상품명);

                            // The three toggle flags are stored as the strings "1" and "0", not as
                            // bits. For example, with 과세 selected, @면과세 gets "1".
                            if (G_관리자_상품등록_선택_과세) {
                                cmd2.Parameters.AddWithValue("@면과세", "1");
                            }
                            else {
                                cmd2.Parameters.AddWithValue("@면과세", "0");
                            }

                            if (G_관리자_상품등록_선택_포인트적용) {
                                cmd2.Parameters.AddWithValue("@포인트적용여부", "1");
                            }
                            else {
                                cmd2.Parameters.AddWithValue("@포인트적용여부", "0");
                            }

                            if (G_관리자_상품등록_선택_재고관리) {
                                cmd2.Parameters.AddWithValue("@재고적용여부", "1");
                            }
                            else {
                                cmd2.Parameters.AddWithValue("@재고적용여부", "0");
                            }

                            // The UPDATE is executed on the second connection, which is opened
                            // just for this command and closed right after.
                            UserConn2.Open();
                            cmd2.ExecuteReader();
                            UserConn2.Close();

                            System.Windows.Forms.MessageBox.Show("상품코드 테이블 갱신 완료 했습니다! " +
                                            "\n대분류코드\t: " + 지역_대분류코드 +
                                            "\n바코드\t\t: " + 지역_바코드 +
                                            "\n상품명\t\t: " + 지역_상품명 + "\n"
                                            );
                        }
                        else {
                            SqlConnection UserConn2 = new SqlConnection(DB_관리자_connectionString);
                            SqlCommand cmd2 = new SqlCommand();

                            cmd2.Connection = UserConn2;
                            // New rows get the form's values plus fixed defaults: 상품구분 "05",
                            // 포인트적립율 100, 테이블화면에표시 "1", 중량저울상품 "0", and 0 for the other price,
                            // rate and time columns.
                            cmd2.CommandText = "INSERT INTO 상품코드 ";
                            cmd2.CommandText += " ( ";
                            cmd2.CommandText += "   매장코드         ";
                            cmd2.CommandText += "  ,메뉴바코드       ";
                            cmd2.CommandText += "  ,대분류코드       ";
                            cmd2.CommandText += "  ,상품명           ";
                            cmd2.CommandText += "  ,매입단가         ";
                            cmd2.CommandText += "  ,매출단가         ";
                            cmd2.CommandText += "  ,포장단가         ";
                            cmd2.CommandText += "  ,세트단가         ";
                            cmd2.CommandText += "  ,곱배기단가       ";
                            cmd2.CommandText += "  ,상품구분         ";
                            cmd2.CommandText += "  ,규격             ";
                            cmd2.CommandText += "  ,면과세           ";
                            cmd2.CommandText += "  ,포인트적용여부   ";
                            cmd2.CommandText += "  ,포인트적립금액   ";
                            cmd2.CommandText += "  ,포인트적립율     ";
                            cmd2.CommandText += "  ,봉사료적용율     ";
                            cmd2.CommandText += "  ,재고적용여부     ";
                            cmd2.CommandText += "  ,일괄DC제외상품   ";
                            cmd2.CommandText += "  ,생식품마진율     ";
                            cmd2.CommandText += "  ,행사시작일자     ";
                            cmd2.CommandText += "  ,행사시작시각     ";
                            cmd2.CommandText += "  ,행사종료일자     ";
                            cmd2.CommandText += "  ,행사종료시각     ";
                            cmd2.CommandText += "  ,행사단가         ";
                            cmd2.CommandText += "  ,테이블화면에표시 ";
                            cmd2.CommandText += "  ,중량저울상품     ";
                            cmd2.CommandText += "  ,상품명초중종성   ";
                            cmd2.CommandText += "  ,키오스크단가     ";
                            cmd2.CommandText += "  ,조리시간         )";
                            cmd2.CommandText += "VALUES  ( ";
                            cmd2.CommandText += "   @매장코드         ";
                            cmd2.CommandText += "  ,@메뉴바코드       ";
                            cmd2.CommandText += "  ,@대분류코드       ";
                            cmd2.CommandText += "  ,@상품명           ";
                            cmd2.CommandText += "  ,@매입단가         ";
                            cmd2.CommandText += "  ,@매출단가         ";
                            cmd2.CommandText += "  ,@포장단가         ";
                            cmd2.CommandText += "  ,@세트단가         ";
                            cmd2.CommandText += "  ,@곱배기단가       ";
                            cmd2.CommandText += "  ,@상품구분         ";
                            cmd2.CommandText += "  ,@규격             ";
                            cmd2.CommandText += "  ,@면과세           ";
                            cmd2.CommandText += "  ,@포인트적용여부   ";
                            cmd2.CommandText += "  ,@포인트적립금액   ";
                            cmd2.CommandText += "  ,@포인트적립율     ";
                            cmd2.CommandText += "  ,@봉사료적용율     ";
                            cmd2.CommandText += "  ,@재고적용여부     ";
                            cmd2.CommandText += "  ,@일괄DC제외상품   ";
                            cmd2.CommandText += "  ,@생식품마진율     ";
                            cmd2.CommandText += "  ,@행사시작일자     ";
                            cmd2.CommandText += "  ,@행사시작시각     ";
                            cmd2.CommandText += "  ,@행사종료일자     ";
                            cmd2.CommandText += "  ,@행사종료시각     ";
                            cmd2.CommandText += "  ,@행사단가         ";
                            cmd2.CommandText += "  ,@테이블화면에표시 ";
                            cmd2.CommandText += "  ,@중량저울상품     ";
                            cmd2.CommandText += "  ,@상품명초중종성   ";
                            cmd2.CommandText += "  ,@키오스크단가     ";
                            cmd2.CommandText += "  ,@조리시간         )";

                            // Parameters are matched by name, so the order of these calls need not
                            // follow the column list. The three flag parameters are added further
                            // down.
                            cmd2.Parameters.AddWithValue("@매장코드", DB_매장코드);
                            cmd2.Parameters.AddWithValue("@메뉴바코드", 지역_바코드);
                            cmd2.Parameters.AddWithValue("@대분류코드", 지역_대분류코드);
                            cmd2.Parameters.AddWithValue("@상품명", 지역_상품명);
                            cmd2.Parameters.AddWithValue("@매입단가", 지역_매입단가);
                            cmd2.Parameters.AddWithValue("@매출단가", 지역_매출단가);
                            cmd2.Parameters.AddWithValue("@포장단가", 0);
                            cmd2.Parameters.AddWithValue("@세트단가", 0);
                            cmd2.Parameters.AddWithValue("@곱배기단가", 0);
                            cmd2.Parameters.AddWithValue("@상품구분", "05");
                            cmd2.Parameters.AddWithValue("@규격", 지역_규격);
                            cmd2.Parameters.AddWithValue("@포인트적립금액", 0);
                            cmd2.Parameters.AddWithValue("@포인트적립율", 100);
                            cmd2.Parameters.AddWithValue("@봉사료적용율", 0);
                            cmd2.Parameters.AddWithValue("@테이블화면에표시", "1");
                            cmd2.Parameters.AddWithValue("@일괄DC제외상품", 0);
                            cmd2.Parameters.AddWithValue("@생식품마진율", 0);
                            cmd2.Parameters.AddWithValue("@행사시작일자", 지역_행사시작일자);
                            cmd2.Parameters.AddWithValue("@행사시작시각", 지역_행사시작시각);
                            cmd2.Parameters.AddWithValue("@행사종료일자", 지역_행사종료일자);
                            cmd2.Parameters.AddWithValue("@행사종료시각", 지역_행사종료시각);
                            cmd2.Parameters.AddWithValue("@행사단가", 지역_행사단가);
                            cmd2.Parameters.AddWithValue("@중량저울상품", "0");
                            cmd2.Parameters.AddWithValue("@상품명초중종성", 지역_상품명);
                            cmd2.Parameters.AddWithValue("@키오스크단가", 0);
                            cmd2.Parameters.AddWithValue("@조리시간", 0);

                            // Same "1"/"0" mapping of the shared toggle flags as in the UPDATE
                            // branch.
                            if (G_관리자_상품등록_선택_과세) {
                                cmd2.Parameters.AddWithValue("@면과세", "1");
                            }
                            else {
                                cmd2.Parameters.AddWithValue("@면과세", "0");
                            }

                            if (G_관리자_상품등록_선택_포인트적용) {
                                cmd2.Parameters.AddWithValue("@포인트적용여부", "1");
                            }
                            else {
                                cmd2.Parameters.AddWithValue("@포인트적용여부", "0");
                            }

                            if (G_관리자_상품등록_선택_재고관리) {
                                cmd2.Parameters.AddWithValue("@재고적용여부", "1");
                            }
                            else {
                                cmd2.Parameters.AddWithValue("@재고적용여부", "0");
                            }

                            UserConn2.Open();
                            cmd2.ExecuteReader();
                            UserConn2.Close();

                            System.Windows.Forms.MessageBox.Show("상품코드 테이블 신규 등록 완료 했습니다! " +
                                "\n대분류코드\t: " + 지역_대분류코드 +
                                "\n바코드\t\t: " + 지역_바코드 +
                                "\n상품명\t\t: " + 지역_상품명 + "\n"
                                );
                        }
                    }
                    // The lookup connection is closed only after its reader block ends, once the
                    // UPDATE or INSERT has completed.
                    UserConn.Close();
                }
                catch (Exception ex) {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                    return;
                }

                // Board sync runs only after the product save above succeeded. Errors here are
                // shown with the "33" prefix.
                try {
                    // A non-empty slot box places the product on the board. An empty one removes
                    // it from the board, in the else branch.
                    if (지역_상품배치_LEN > 0) {
                        SqlConnection UserConn = new SqlConnection(DB_관리자_connectionString);

                        SqlCommand cmd = new SqlCommand {
                            Connection = UserConn,
                            CommandText = "SELECT                "
                        };
                        cmd.CommandText += "   매장코드          ";
                        cmd.CommandText += "   ,대분류코드       ";
                        cmd.CommandText += "   ,메뉴바코드       ";
                        cmd.CommandText += "   ,메뉴위치         ";
                        cmd.CommandText += "FROM  대분류별메뉴판       ";
                        // Finds any board row in this store that already holds this slot or this
                        // barcode. For example, with product A at slot 3, saving product B at slot
                        // 3 matches A's row. Saving A at slot 5 matches A's old row at 3.
                        cmd.CommandText += "   WHERE (( 메뉴위치 = @메뉴위치)";
                        cmd.CommandText += "   OR (   메뉴바코드   = @메뉴바코드 ))";
                        cmd.CommandText += "   AND   매장코드   = @매장코드";

                        cmd.Parameters.AddWithValue("@메뉴위치", 지역_메뉴위치);
                        cmd.Parameters.AddWithValue("@메뉴바코드", 지역_바코드);
                        cmd.Parameters.AddWithValue("@매장코드", DB_매장코드);

                        UserConn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader()) {
                            // When anything matched, every such row is deleted first, so the slot
                            // is freed and the barcode does not remain at its old position.
                            if (reader.HasRows) {
                                SqlConnection UserConn3 = new SqlConnection(DB_관리자_connectionString);
                                SqlCommand cmd3 = new SqlCommand {
                                    Connection = UserConn3,
                                    CommandText = "DELETE  FROM 대분류별메뉴판 "
                                };
                                // This delete is limited by 매장코드, like the lookup above, so rows
                                // of other stores with the same barcode or slot are kept.
                                cmd3.CommandText += "  WHERE (메뉴바코드 = @메뉴바코드";
                                cmd3.CommandText += "  OR 메뉴위치 = @메뉴위치) AND 매장코드 = @매장코드";

                                cmd3.Parameters.AddWithValue("@매장코드", DB_매장코드);
                                cmd3.Parameters.AddWithValue("@메뉴바코드", 지역_바코드);
                                cmd3.Parameters.AddWithValue("@메뉴위치", 지역_메뉴위치);

                                UserConn3.Open();
                                cmd3.ExecuteReader();
                                UserConn3.Close();
                            }

                            // The insert runs whether or not rows were deleted. This store ends up
                            // with one board row for this barcode, at the requested slot, under
                            // the category from the form.
                            SqlConnection UserConn2 = new SqlConnection(DB_관리자_connectionString);

                            SqlCommand cmd2 = new SqlCommand {
                                Connection = UserConn2,
                                CommandText = "INSERT INTO 대분류별메뉴판 "
                            };
                            cmd2.CommandText += " ( ";
                            cmd2.CommandText += "   매장코드         ";
                            cmd2.CommandText += "  ,대분류코드       ";
                            cmd2.CommandText += "  ,메뉴바코드       ";
                            cmd2.CommandText += "  ,메뉴위치        )";
                            cmd2.CommandText += "VALUES  ( ";
                            cmd2.CommandText += "   @매장코드         ";
                            cmd2.CommandText += "  ,@대분류코드       ";
                            cmd2.CommandText += "  ,@메뉴바코드       ";
                            cmd2.CommandText += "  ,@메뉴위치        )";

                            cmd2.Parameters.AddWithValue("@매장코드", DB_매장코드);
                            cmd2.Parameters.AddWithValue("@대분류코드", 지역_대분류코드);
                            cmd2.Parameters.AddWithValue("@메뉴바코드", 지역_바코드);
                            cmd2.Parameters.AddWithValue("@메뉴위치", 지역_메뉴위치);

                            UserConn2.Open();
                            cmd2.ExecuteReader();
                            UserConn2.Close();
                        }
                        UserConn.Close();
                    }
                    else if (지역_상품배치_LEN == 0) {
                        SqlConnection UserConn3 = new SqlConnection(DB_관리자_connectionString);

                        SqlCommand cmd3 = new SqlCommand {
                            Connection = UserConn3,
                            CommandText = "DELETE  FROM 대분류별메뉴판 "
                        };
                        cmd3.CommandText += "  WHERE 메뉴바코드 = @메뉴바코드 AND 매장코드 = @매장코드";

                        cmd3.Parameters.AddWithValue("@메뉴바코드", 지역_바코드);
                        cmd3.Parameters.AddWithValue("@매장코드", DB_매장코드);

                        UserConn3.Open();
                        cmd3.ExecuteReader();
                        UserConn3.Close();
                    }
                }
                catch (System.Exception ex1) {
                    System.Windows.Forms.MessageBox.Show("33 : " + ex1.Message);
                }

            }
            else {
                System.Windows.Forms.MessageBox.Show("필수정보 : 바코드 , 상품명, 대분류코드 필수 정보를 입력하세요!");
            }
        }

        /// <summary>
        /// Reads category, name and barcode from the same text boxes as the save. It removes the
        /// product row first and its board rows second.
        /// </summary>
        public void 관리자_상품등록_상품_삭제(string DB_관리자_connectionString, string DB_매장코드) {
            string 지역_대분류코드 = "";
            string 지역_상품명 = "";
            string 지역_바코드 = "";

            지역_대분류코드 = tb_관리자_상품등록_상품_대분류코드.Text;
            지역_상품명 = tb_관리자_상품등록_상품_상품명.Text;
            지역_바코드 = tb_관리자_상품등록_상품_바코드.Text;

            // The category code must still exist even for a delete. Otherwise nothing is removed.
            if (관리자_상품등록_대분류코드_조회_결과(DB_관리자_connectionString, DB_매장코드, tb_관리자_상품등록_상품_대분류코드.Text) == 0) {
                System.Windows.Forms.MessageBox.Show("필수정보 : 입력한 대분류코드가 없습니다. \n\n입력한 대분류코드를 재 확인하세요!");
                return;
            }

            // The product name is required here too, but it is used only in the confirmation text,
            // not in any WHERE clause.
            if (tb_관리자_상품등록_상품_대분류코드.Text.Length > 0 && tb_관리자_상품등록_상품_바코드.Text.Length > 0 && tb_관리자_상품등록_상품_상품명.Text.Length > 0) {
                try {
                    SqlConnection UserConn = new SqlConnection(DB_관리자_connectionString);
                    SqlCommand UserComm = new SqlCommand {
                        Connection = UserConn,
                        CommandText = "DELETE FROM 상품코드 "
                    };
                    // The product row is matched by category, store and barcode, so a row with the
                    // same barcode under another category is not deleted.
                    UserComm.CommandText += "   where 대분류코드 = @param1";
                    UserComm.CommandText += "   AND 매장코드 = @param2  ";
                    UserComm.CommandText += "   AND 메뉴바코드 = @param3  ";
                    UserComm.Parameters.AddWithValue("@param1", 지역_대분류코드);
                    UserComm.Parameters.AddWithValue("@param2", DB_매장코드);
                    UserComm.Parameters.AddWithValue("@param3", 지역_바코드);
                    UserConn.Open();
                    UserComm.ExecuteReader();
                    UserConn.Close();

                    // The same command object and connection are reused for the second delete. Its
                    // text is replaced and its new parameters are added to the collection.
                    UserComm.Connection = UserConn;
                    // The board delete matches only store and barcode, not category, so the
                    // barcode is removed from every board slot in this store.
                    UserComm.CommandText = "DELETE FROM 대분류별메뉴판 ";
                    UserComm.CommandText += "   WHERE 매장코드 = @매장코드  ";
                    UserComm.CommandText += "   AND 메뉴바코드 = @메뉴바코드  ";

                    UserComm.Parameters.AddWithValue("@매장코드", DB_매장코드);
                    UserComm.Parameters.AddWithValue("@메뉴바코드", 지역_바코드);

                    UserConn.Open();
                    UserComm.ExecuteReader();
                    UserConn.Close();

                    // The confirmation shows once both deletes finish, even if no row matched. Any
                    // exception is shown in a message box instead.
                    System.Windows.Forms.MessageBox.Show("상품코드 테이블 삭제 완료 했습니다! " +
                                                        "\n대분류코드\t: " + 지역_대분류코드 +
                                                        "\n바코드\t\t: " + 지역_바코드 +
                                                        "\n상품명\t\t: " + 지역_상품명 + "\n");
                }
                catch (Exception ex) {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            else {
                System.Windows.Forms.MessageBox.Show("필수정보 : 바코드 , 상품명, 대분류코드 필수 정보를 입력하세요!");
            }
        }

        /// <summary>
        /// Flips the shared flag that the save writes as 포인트적용여부. The _sel image marks true and the
        /// plain image marks false, so the button shows the flag's current state.
        /// </summary>
        private void btn_관리자_상품등록_선택_포인트적용_Click(object sender, EventArgs e) {
            if (G_관리자_상품등록_선택_포인트적용) {
                G_관리자_상품등록_선택_포인트적용 = false;
                btn_관리자_상품등록_선택_포인트적용.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_상품등록_선택;
            }
            else {
                G_관리자_상품등록_선택_포인트적용 = true;
                btn_관리자_상품등록_선택_포인트적용.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_상품등록_선택_sel;
            }
        }

        /// <summary>
        /// Same toggle pattern for the flag written as 면과세. The save uses whatever value it holds
        /// when the save runs.
        /// </summary>
        private void btn_관리자_상품등록_선택_과세_Click(object sender, EventArgs e) {
            if (G_관리자_상품등록_선택_과세) {
                G_관리자_상품등록_선택_과세 = false;
                btn_관리자_상품등록_선택_과세.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_상품등록_선택;
            }
            else {
                G_관리자_상품등록_선택_과세 = true;
                btn_관리자_상품등록_선택_과세.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_상품등록_선택_sel;
            }
        }

        /// <summary>
        /// Same toggle pattern for the flag written as 재고적용여부.
        /// </summary>
        private void btn_관리자_상품등록_선택_재고관리_Click(object sender, EventArgs e) {
            if (G_관리자_상품등록_선택_재고관리) {
                G_관리자_상품등록_선택_재고관리 = false;
                btn_관리자_상품등록_선택_재고관리.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_상품등록_선택;
            }
            else {
                G_관리자_상품등록_선택_재고관리 = true;
                btn_관리자_상품등록_선택_재고관리.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_상품등록_선택_sel;
            }
        }

        /// <summary>
        /// Passes the click straight to 관리자_상품등록_서버백업. This handler does no work of its own.
        /// </summary>
        private void btn_관리자_상품등록_서버백업_Click(object sender, EventArgs e) {
            관리자_상품등록_서버백업();
        }
    }
}
