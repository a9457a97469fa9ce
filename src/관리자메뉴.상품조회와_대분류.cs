/*
 * Runs the product and major-category (대분류) part of the admin screen. Products are loaded from
 * 상품코드 into grv_관리자_상품등록_상품, and a chosen row is copied into the edit textboxes and three toggle
 * flags. Category rows are saved or deleted in the local 대분류코드 table. The row-refresh code reads
 * hidden cells by position, so the grid's column indexes must follow the product SELECT's column
 * order. The three G_관리자_상품등록_선택_* flags are shared by row refresh, clearing and button redraw.
 * Each category save or delete is followed by a reload and by replacing this business number's
 * rows on the central server.
 */
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;// SqlConnection , SqlCommand 사용
using System.Linq;
using System.Globalization; //숫자증가
using System.Text.RegularExpressions; // @ 특수문자 사용시
using System.Diagnostics; //프로세스
using System.Threading; // popwindow

using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Reflection; //프로그램 머릿말

using System.Resources;
using System.Collections.Specialized; // NameValueCollection


namespace BRATETO
{
    public partial class 관리자메뉴 : Form, 
        IMyInterface_영수증_발행, IMyInterface_결제_상품취소_현금_팝업,
        IMyInterface_관리자_종료, IMyInterface_관리자_현금관리_현금방출, IMyInterface_알람메세지_상품다운로드,
        IMyInterface_관리자_현금관리_일부방출_팝업, IMyInterface_관리자_결제_현금영수증
    {
        /// <summary>
        /// Fills grv_관리자_상품등록_상품 with one store's products, narrowed by the non-empty filters:
        /// exact category code, name substring and barcode substring. Filters are ANDed, and an
        /// empty string skips that filter. Every filter argument must be non-null because .Length
        /// is read on it. A parameter is bound only when its clause was appended, so clause text
        /// and parameters always stay in step.
        /// </summary>
        private void 관리자_상품등록_상품_조회(string DB_관리자_connection, string DB_매장코드, string DB_대분류코드, string DB_상품명, string DB_바코드)
        {
            SqlConnection conn = new SqlConnection(DB_관리자_connection);
            SqlCommand cmd;
            SqlDataReader reader = null;

            cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandText = " SELECT ";
            // NO is a 1-based row number ordered by barcode and shown in the narrow first column.
            // It is recomputed on every query, so it is not a stable key for a product.
            cmd.CommandText += "ROW_NUMBER() OVER ( ORDER BY  메뉴바코드 ) AS NO";
            cmd.CommandText += " ,메뉴바코드 ";
            cmd.CommandText += " ,상품명 ";
            // Style 1 conversion of MONEY adds thousands separators and two decimals, and REPLACE
            // then strips a trailing .00. For example, 12000 becomes "12,000.00" and then
            // "12,000", while 1234.5 keeps ".50". The edit textboxes later receive these formatted
            // strings.
            cmd.CommandText += " ,REPLACE(CONVERT(VARCHAR, CONVERT(MONEY, 매입단가), 1), '.00', '') AS 매입가 ";
            cmd.CommandText += " ,REPLACE(CONVERT(VARCHAR, CONVERT(MONEY, 매출단가), 1), '.00', '') AS 매출가 ";
            cmd.CommandText += " ,규격 ";
            cmd.CommandText += " ,REPLACE(CONVERT(VARCHAR, CONVERT(MONEY, 행사단가), 1), '.00', '') AS 행사가격";
            cmd.CommandText += " ,행사시작일자 ";
            cmd.CommandText += " ,행사시작시각 ";
            cmd.CommandText += " ,행사종료일자 ";
            cmd.CommandText += " ,행사종료시각 ";
            cmd.CommandText += " ,면과세 ";
            cmd.CommandText += " ,포인트적용여부 ";
            cmd.CommandText += " ,재고적용여부 ";
            // The layout loop and grv_관리자_상품등록_상품_REFLASH index these 15 columns by position (0 =
            // NO … 14 = 대분류코드). Adding or reordering a column shifts every cell index used there.
            cmd.CommandText += " ,대분류코드 ";

            cmd.CommandText += " FROM 상품코드 ";
            // The store code is always required, and the optional clauses below are ANDed onto it.
            cmd.CommandText += " WHERE 매장코드=  @param1 ";
            if (DB_대분류코드.Length > 0)
            {
                cmd.CommandText += " AND   대분류코드 =  @param2 ";
            }
            if (DB_상품명.Length > 0)
            {
                // The value is wrapped in % on both sides below, so any substring matches. A % or
                // _ typed by the user also acts as a wildcard.
                cmd.CommandText += " AND   상품명 LIKE  @param3 ";
            }
            if (DB_바코드.Length > 0)
            {
                cmd.CommandText += " AND   메뉴바코드 LIKE  @param4 ";
            }

            if (DB_대분류코드.Length > 0)
            {
                cmd.Parameters.AddWithValue("@param2", (DB_대분류코드));
            }
            if (DB_상품명.Length > 0)
            {
                cmd.Parameters.AddWithValue("@param3", "%" + DB_상품명 + "%");
            }
            if (DB_바코드.Length > 0)
            {
                cmd.Parameters.AddWithValue("@param4", "%" + DB_바코드 + "%");
            }

            // @param1 is added last, which is harmless because SqlClient binds parameters by name,
            // not by order.
            cmd.Parameters.AddWithValue("@param1", DB_매장코드);

            // An exception from Open or ExecuteReader is not caught in this method and propagates
            // to the click handler that called it.
            conn.Open();

            using (reader = cmd.ExecuteReader())
            {
                try
                {
                    DataTable data = new DataTable();
                    // DataTable.Load consumes the whole reader, so all rows are in memory before
                    // the grid is bound.
                    data.Load(reader);
                    grv_관리자_상품등록_상품.DataSource = data;

                    // Binding creates the grid columns from the DataTable, and the loop assumes at
                    // least 15 exist. Any exception in this layout block, such as an out-of-range
                    // column index, is swallowed by the empty catch. The grid then stays bound but
                    // keeps its default layout.
                    DataGridViewColumn[] column = new DataGridViewColumn[15];

                    //셀 정렬 및 너비 미리 지정
                    for (int i = 0; i < 15; i++)
                    {
                        column[i] = grv_관리자_상품등록_상품.Columns[i];
                        column[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }

                    // Only columns 0–4 (NO, barcode, name, purchase price, sale price) stay
                    // visible, and column 4 fills whatever width remains.
                    column[0].Width = 27;
                    column[1].Width = 137;
                    column[2].Width = 241;
                    column[3].Width = 100;
                    column[4].Width = 100;
                    column[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    // The hidden columns still carry the values that grv_관리자_상품등록_상품_REFLASH
                    // copies into textboxes and flags.
                    column[5].Visible = false;
                    column[6].Visible = false;
                    column[7].Visible = false;
                    column[8].Visible = false;
                    column[9].Visible = false;
                    column[10].Visible = false;
                    column[11].Visible = false;
                    column[12].Visible = false;
                    column[13].Visible = false;
                    column[14].Visible = false;

                    // These left and right alignments override the centre alignment set in the
                    // loop, so they must run after it.
                    column[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    column[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    column[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                }
                catch (Exception)
                {
                }

                // DataGridView의 Row가 1줄이면 바로 화면에 보이도록..
                if (grv_관리자_상품등록_상품.RowCount == 1)
                {
                    // A single result is loaded into the edit fields exactly as a click on row 0
                    // would.
                    grv_관리자_상품등록_상품_REFLASH(0);
                }
            }
            conn.Close();

            this.ActiveControl = tb_관리자_상품등록_상품_바코드;
        }

        /// <summary>
        /// Selects the first category row whose cell 1 equals DB_검색코드 exactly, then loads its code
        /// and name into the category textboxes. If no row matches, the selection and textboxes are
        /// left as they were. The comparison is an ordinal string equality, so case and spaces
        /// matter.
        /// </summary>
        private void grv_관리자_상품등록_대분류_선택(string DB_검색코드)
        {
            int index = 0;
            foreach (DataGridViewRow row in grv_관리자_상품등록_대분류.Rows)
            {
                if (row.Cells[1].Value.ToString().Equals(DB_검색코드))
                {
                    index = row.Index;
                    //Click 효과
                    grv_관리자_상품등록_대분류.Rows[index].Selected = true;
                    grv_관리자_상품등록_대분류_REFLASH(index);
                    return;
                }
            }
        }

        /// <summary>
        /// Paints a receipt-grid row red whenever its column 8 holds any text. 상품_매출_취소 returns
        /// without acting on rows whose column 8 is non-empty, so red marks rows the cancel will
        /// skip. This handler only ever sets red and never resets the colour.
        /// </summary>
        private void grv_관리자_영수증조회_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (grv_관리자_영수증조회.Rows[e.RowIndex].Cells[8].Value.ToString().Length > 0)
            {
                grv_관리자_영수증조회.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// A click on any cell of a product row loads that whole row into the edit form.
        /// </summary>
        private void grv_관리자_상품등록_상품_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int index = e.RowIndex;
            grv_관리자_상품등록_상품_REFLASH(index);
        }

        /// <summary>
        /// Copies one product row into the edit form. Cells 1–4 are the visible values and cells
        /// 5–14 the hidden ones, in the SELECT order of 관리자_상품등록_상품_조회.
        /// </summary>
        private void grv_관리자_상품등록_상품_REFLASH(int index)
        {
            string DB_바코드 = grv_관리자_상품등록_상품.Rows[index].Cells[1].Value.ToString();
            string DB_상품명 = grv_관리자_상품등록_상품.Rows[index].Cells[2].Value.ToString();
            string DB_매입단가 = grv_관리자_상품등록_상품.Rows[index].Cells[3].Value.ToString();
            string DB_매출단가 = grv_관리자_상품등록_상품.Rows[index].Cells[4].Value.ToString();
            string DB_규격 = grv_관리자_상품등록_상품.Rows[index].Cells[5].Value.ToString();
            string DB_행사단가 = grv_관리자_상품등록_상품.Rows[index].Cells[6].Value.ToString();
            string DB_행사시작일자 = grv_관리자_상품등록_상품.Rows[index].Cells[7].Value.ToString();
            string DB_행사시작시각 = grv_관리자_상품등록_상품.Rows[index].Cells[8].Value.ToString();
            string DB_행사종료일자 = grv_관리자_상품등록_상품.Rows[index].Cells[9].Value.ToString();
            string DB_행사종료시각 = grv_관리자_상품등록_상품.Rows[index].Cells[10].Value.ToString();
            string DB_면과세 = grv_관리자_상품등록_상품.Rows[index].Cells[11].Value.ToString();
            string DB_포인트적용여부 = grv_관리자_상품등록_상품.Rows[index].Cells[12].Value.ToString();
            string DB_재고적용여부 = grv_관리자_상품등록_상품.Rows[index].Cells[13].Value.ToString();
            string DB_대분류코드 = grv_관리자_상품등록_상품.Rows[index].Cells[14].Value.ToString();

            // Each flag is true only for the exact text "1". A value of "0", an empty string or
            // anything else gives false.
            if ("1".Equals(DB_면과세))
            {
                G_관리자_상품등록_선택_과세 = true;
            }
            else
            {
                G_관리자_상품등록_선택_과세 = false;
            }

            if ("1".Equals(DB_포인트적용여부))
            {
                G_관리자_상품등록_선택_포인트적용 = true;
            }
            else
            {
                G_관리자_상품등록_선택_포인트적용 = false;
            }

            if ("1".Equals(DB_재고적용여부))
            {
                G_관리자_상품등록_선택_재고관리 = true;
            }
            else
            {
                G_관리자_상품등록_선택_재고관리 = false;
            }

            tb_관리자_상품등록_상품_상품명.Text = DB_상품명;
            tb_관리자_상품등록_상품_바코드.Text = DB_바코드;
            tb_관리자_상품등록_상품_매출단가.Text = DB_매출단가;
            tb_관리자_상품등록_상품_매입단가.Text = DB_매입단가;
            tb_관리자_상품등록_상품_규격.Text = DB_규격;
            tb_관리자_상품등록_상품_대분류코드.Text = DB_대분류코드;
            // Placement is cleared before the lookup, so a result outside 1–10 leaves the box
            // empty instead of showing the previous product's value.
            tb_관리자_상품등록_상품_상품배치.Text = "";

            관리자_상품등록_상품_선택_REFLASH();

            MSSQL_DB db = new MSSQL_DB();
            // The lookup uses the form's DB_매장코드 field and the barcode. A result of 0 clears the
            // box, and 1–10 is shown as is (3 shows "3"). Any other value, such as -1 or 11,
            // leaves the box blank from the earlier clear.
            int retvalue = db.대분류별메뉴판_조회(관리자_connectionString, DB_매장코드, DB_바코드);

            if (retvalue == 0)
            {
                tb_관리자_상품등록_상품_상품배치.Text = "";
            }
            else if (retvalue > 0 && retvalue < 11)
            {
                tb_관리자_상품등록_상품_상품배치.Text = retvalue.ToString();
            }

            this.ActiveControl = tb_관리자_상품등록_상품_바코드;
        }

        /// <summary>
        /// Clears every product edit field, including the barcode and the name search box. It then
        /// resets the flags to their defaults (taxed on, points off, stock on) and redraws the
        /// toggle buttons.
        /// </summary>
        private void grv_관리자_상품등록_상품_초기화()
        {
            tb_관리자_상품등록_상품_상품배치.Text = "";
            tb_관리자_상품등록_상품_상품명.Text = "";
            tb_관리자_상품등록_상품_상품명_입력.Text = "";
            tb_관리자_상품등록_상품_바코드.Text = "";
            tb_관리자_상품등록_상품_매출단가.Text = "";
            tb_관리자_상품등록_상품_매입단가.Text = "";
            tb_관리자_상품등록_상품_규격.Text = "";
            tb_관리자_상품등록_상품_대분류코드.Text = "";

            G_관리자_상품등록_선택_과세 = true;
            G_관리자_상품등록_선택_포인트적용 = false;
            G_관리자_상품등록_선택_재고관리 = true;

            관리자_상품등록_상품_선택_REFLASH();

            this.ActiveControl = tb_관리자_상품등록_상품_바코드;
        }

        /// <summary>
        /// Does the same reset as grv_관리자_상품등록_상품_초기화 but keeps the text in tb_관리자_상품등록_상품_바코드, so
        /// a barcode just entered survives the clear.
        /// </summary>
        private void grv_관리자_상품등록_상품_초기화2()
        {
            tb_관리자_상품등록_상품_상품배치.Text = "";
            tb_관리자_상품등록_상품_상품명.Text = "";
            tb_관리자_상품등록_상품_상품명_입력.Text = "";
            tb_관리자_상품등록_상품_매출단가.Text = "";
            tb_관리자_상품등록_상품_매입단가.Text = "";
            tb_관리자_상품등록_상품_규격.Text = "";
            tb_관리자_상품등록_상품_대분류코드.Text = "";

            G_관리자_상품등록_선택_과세 = true;
            G_관리자_상품등록_선택_포인트적용 = false;
            G_관리자_상품등록_선택_재고관리 = true;

            관리자_상품등록_상품_선택_REFLASH();

            this.ActiveControl = tb_관리자_상품등록_상품_바코드;
        }

        /// <summary>
        /// Redraws the three toggle buttons from the G_ flags, using the _sel image for true and
        /// the plain image for false. Every method here that changes a flag calls this afterwards;
        /// without it the buttons would not match the values.
        /// </summary>
        private void 관리자_상품등록_상품_선택_REFLASH()
        {
            if (G_관리자_상품등록_선택_과세)
            {
                btn_관리자_상품등록_선택_과세.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_상품등록_선택_sel;
            }
            else
            {
                btn_관리자_상품등록_선택_과세.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_상품등록_선택;
            }

            if (G_관리자_상품등록_선택_포인트적용)
            {
                btn_관리자_상품등록_선택_포인트적용.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_상품등록_선택_sel;
            }
            else
            {
                btn_관리자_상품등록_선택_포인트적용.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_상품등록_선택;
            }

            if (G_관리자_상품등록_선택_재고관리)
            {
                btn_관리자_상품등록_선택_재고관리.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_상품등록_선택_sel;
            }
            else
            {
                btn_관리자_상품등록_선택_재고관리.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_상품등록_선택;
            }
        }

        /// <summary>
        /// The order matters here. REFLASH first puts the clicked row's code into
        /// tb_관리자_상품등록_대분류코드, then the product form is cleared. Only then is the product grid
        /// reloaded with that code and no name or barcode filter.
        /// </summary>
        private void grv_관리자_상품등록_대분류_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int index = e.RowIndex;
            grv_관리자_상품등록_대분류_REFLASH(index);

            grv_관리자_상품등록_상품_초기화();
            관리자_상품등록_상품_조회(관리자_connectionString, DB_매장코드, tb_관리자_상품등록_대분류코드.Text, "", "");
        }

        /// <summary>
        /// Copies the code (cell 1) and name (cell 2) of a category row into the category
        /// textboxes, which the save and delete methods then read.
        /// </summary>
        private void grv_관리자_상품등록_대분류_REFLASH(int index)
        {
            string DB_대분류코드 = grv_관리자_상품등록_대분류.Rows[index].Cells[1].Value.ToString();
            string DB_대분류명 = grv_관리자_상품등록_대분류.Rows[index].Cells[2].Value.ToString();
            tb_관리자_상품등록_대분류코드.Text = DB_대분류코드;
            tb_관리자_상품등록_대분류명.Text = DB_대분류명;
            this.ActiveControl = tb_관리자_상품등록_상품_바코드;
        }

        /// <summary>
        /// Empties both category textboxes, so a save made right after is refused because it needs
        /// both values.
        /// </summary>
        private void grv_관리자_상품등록_대분류_초기화()
        {
            tb_관리자_상품등록_대분류코드.Text = "";
            tb_관리자_상품등록_대분류명.Text = "";

            this.ActiveControl = tb_관리자_상품등록_상품_바코드;
        }

        private void btn_관리자_상품등록_검색_Click(object sender, EventArgs e)
        {
            // Searches by name only, across all categories, because the category and barcode
            // arguments are empty. An empty name box lists every product of the store.
            관리자_상품등록_상품_조회(관리자_connectionString, DB_매장코드, "", tb_관리자_상품등록_상품_상품명_입력.Text, "");

            this.ActiveControl = tb_관리자_상품등록_상품_바코드;
        }

        private void btn_관리자_상품등록_대분류코드_저장_Click(object sender, EventArgs e)
        {
            // The sequence is save, reload the category grid, then push the whole local category
            // table to the central server. Save reports its errors only by message box, so the
            // reload and the push run even after a failed save.
            관리자_상품등록_대분류코드_저장(관리자_connectionString, DB_매장코드);
            관리자_상품등록_대분류_조회(관리자_connectionString, DB_매장코드);

            관리자_상품등록_대분류_중앙서버전송();
        }

        private void btn_관리자_상품등록_대분류코드_삭제_Click(object sender, EventArgs e)
        {
            // Delete follows the same sequence, so the central copy is rebuilt from the remaining
            // local rows. If the local table is now empty, nothing is sent and the central rows
            // stay as they were.
            관리자_상품등록_대분류코드_삭제(관리자_connectionString, DB_매장코드);
            관리자_상품등록_대분류_조회(관리자_connectionString, DB_매장코드);

            관리자_상품등록_대분류_중앙서버전송();
        }

        // - 사업자번호 만 보낼경우
        public void 관리자_상품등록_대분류_중앙서버전송()
        {
            DataTable table = new DataTable();

            string 로컬connectionString;
            string mssql_connect;

            string query;

            if (DB_사업자번호.Length > 0 && DB_메인서버IP.Length > 0 && DB_본점서버IP.Length > 0 && DB_본점서버포트.Length > 0 && DB_본점서버DB명.Length > 0)
            {
                // The local source is DB_메인서버IP on the fixed SQL Server port 1433. The central
                // target uses DB_본점서버IP with DB_본점서버포트, and DB_본점서버DB명 serves as both its uid and
                // its database name.
                로컬connectionString = "server = " + DB_메인서버IP + ",1433; uid = sa; pwd = <PASSWORD>; database = 지니포스;";
                mssql_connect = "server = " + DB_본점서버IP + "," + DB_본점서버포트 + "; uid = " + DB_본점서버DB명 + "; pwd = <PASSWORD>; database = " + DB_본점서버DB명 + ";";

                SqlConnection 로컬DB연결 = new SqlConnection(로컬connectionString);

                try
                {
                    query = "select          ";
                    // The business number is added as the first column, so every row carries the
                    // key that the central delete and insert use. The query has no WHERE clause,
                    // so rows of every 매장코드 in the local table are sent.
                    query += "@사업자번호 사업자번호, ";
                    query += "매장코드       , ";
                    query += "대분류코드     , ";
                    query += "대분류명       , ";
                    query += "대분류위치     , ";
                    query += "대분류표시     , ";
                    query += "대분류색깔     , ";
                    query += "키오스크에표시      ";

                    query += "FROM  대분류코드    ";

                    로컬DB연결.Open();
                    using (SqlDataAdapter reader = new SqlDataAdapter(query, 로컬DB연결))
                    {
                        reader.SelectCommand.Parameters.AddWithValue("@사업자번호", DB_사업자번호);
                        reader.Fill(table);
                    }

                    if (로컬DB연결 != null)
                    {
                        로컬DB연결.Close();
                    }

                    // 보낼자료가 있으면
                    if (table.Rows.Count > 0)
                    {
                        // When the local table has no rows, the central table is not opened and
                        // keeps any rows it holds for this business number.
                        SqlConnection Mssql연결 = new SqlConnection(mssql_connect);
                        Mssql연결.Open();
                        // The delete and the bulk copy both run in this transaction, and neither
                        // is committed until Commit after WriteToServer succeeds.
                        SqlTransaction 트랜잭션 = Mssql연결.BeginTransaction();
                        SqlCommand deletecmd = new SqlCommand
                        {
                            Connection = Mssql연결,
                            Transaction = 트랜잭션,
                            CommandText = " DELETE FROM "
                        };
                        deletecmd.CommandText += " 대분류코드 WHERE ";
                        deletecmd.CommandText += " 사업자번호 =  @사업자번호 ";

                        deletecmd.Parameters.AddWithValue("@사업자번호", DB_사업자번호);
                        deletecmd.ExecuteReader().Close();

                        // No column mappings are set, so SqlBulkCopy maps columns by ordinal. The
                        // eight selected columns, business number first, must line up with the
                        // column order of the central dbo.대분류코드.
                        using (SqlBulkCopy bc = new SqlBulkCopy(Mssql연결, SqlBulkCopyOptions.Default, 트랜잭션))
                        {
                            // A timeout of 0 means no time limit. BatchSize equal to the row count
                            // sends all rows in one batch; for example, 12 rows go as a single
                            // batch of 12.
                            bc.BulkCopyTimeout = 0;
                            bc.DestinationTableName = "dbo.대분류코드";

                            bc.BatchSize = table.Rows.Count;
                            try
                            {
                                bc.WriteToServer(table);
                                트랜잭션.Commit();
                                화일기록(화일구분, "대분류코드" + "-" + "정상" + "-중앙 :" + table.Rows.Count.ToString("N0") + " 전송    OK!");
                            }
                            catch (Exception ex)
                            {
                                // 화일에 저장
                                화일기록(화일구분, "대분류코드" + "-" + "오류" + "-중앙 :" + table.Rows.Count.ToString("N0") + " 전송   실패! : " + ex.Message);
                                // The rollback restores the central rows deleted above, so a
                                // failed copy leaves the earlier central data in place.
                                트랜잭션.Rollback();
                            }
                            bc.Close();
                        }
                        if (Mssql연결 != null)
                        {
                            Mssql연결.Close();
                        }
                        table.Clear();
                    }
                }
                catch (Exception ex)
                {
                    // 화일에 저장
                    화일기록(화일구분, "대분류코드" + "-" + "오류" + "-중앙 :" + ex.Message);
                }
            }
            else
            {
                // Missing settings are recorded only as an empty log line, and nothing is sent.
                화일기록(화일구분, "");
            }
        }


        /// <summary>
        /// Inserts or updates one category for the given store, taken from the category textboxes.
        /// Code and name must both be non-empty; otherwise a message box appears and nothing is
        /// written. Existence is checked by code plus store: a match gets only its name updated,
        /// and a miss is inserted.
        /// </summary>
        public void 관리자_상품등록_대분류코드_저장(string DB_관리자_connectionString, string DB_매장코드)
        {
            string DB_대분류코드 = "";
            string DB_대분류명 = "";

            if (tb_관리자_상품등록_대분류코드.Text.Length > 0 && tb_관리자_상품등록_대분류명.Text.Length > 0)
            {
                DB_대분류코드 = tb_관리자_상품등록_대분류코드.Text;
                DB_대분류명 = tb_관리자_상품등록_대분류명.Text;

                try
                {
                    SqlConnection conn = new SqlConnection(DB_관리자_connectionString);
                    SqlCommand cmd;
                    cmd = new SqlCommand();

                    cmd.Connection = conn;
                    cmd.CommandText = "select                  ";
                    cmd.CommandText += "   매장코드            ";
                    cmd.CommandText += "   ,대분류코드           ";
                    cmd.CommandText += "   ,대분류명           ";
                    cmd.CommandText += "   from 대분류코드     ";
                    cmd.CommandText += "   where 대분류코드 = @param1";
                    cmd.CommandText += "   AND 매장코드 = @param2  ";

                    cmd.Parameters.AddWithValue("@param1", DB_대분류코드);
                    cmd.Parameters.AddWithValue("@param2", DB_매장코드);

                    conn.Open();
                    // conn is occupied by this open reader, so the UPDATE or INSERT runs on its
                    // own second connection.
                    using (SqlDataReader DB_READER = cmd.ExecuteReader())
                    {
                        // HasRows only says that at least one row matched. The UPDATE then renames
                        // every row with this code and store.
                        if (DB_READER.HasRows)
                        {
                            SqlConnection conn2 = new SqlConnection(DB_관리자_connectionString);
                            SqlCommand cmd2;
                            cmd2 = new SqlCommand();

                            cmd2.Connection = conn2;
                            cmd2.CommandText = "UPDATE  대분류코드 ";
                            cmd2.CommandText += " SET  ";
                            cmd2.CommandText += "대분류명   = @대분류명 ";
                            cmd2.CommandText += "WHERE 대분류코드 = @param1 ";
                            cmd2.CommandText += "AND 매장코드 = @param2  ";

                            cmd2.Parameters.AddWithValue("@대분류명", DB_대분류명);
                            cmd2.Parameters.AddWithValue("@param1", DB_대분류코드);
                            cmd2.Parameters.AddWithValue("@param2", DB_매장코드);

                            conn2.Open();
                            cmd2.ExecuteReader();
                            conn2.Close();

                            MessageBox.Show("대분류코드 테이블 갱신완료 했습니다! \n" +
                                                "대분류코드\t: " + DB_대분류코드 + "\n" +
                                                "대분류명\t\t: " + DB_대분류명 + "\n");
                        }
                        else
                        {
                            SqlConnection conn2 = new SqlConnection(관리자_connectionString);
                            SqlCommand cmd2;
                            cmd2 = new SqlCommand();

                            cmd2.Connection = conn2;
                            cmd2.CommandText = "INSERT INTO 대분류코드 ";
                            cmd2.CommandText += " ( ";
                            cmd2.CommandText += "  매장코드 ";
                            cmd2.CommandText += ", 대분류코드 ";
                            cmd2.CommandText += ", 대분류명 ";
                            cmd2.CommandText += ", 대분류위치 ";
                            cmd2.CommandText += ", 대분류표시 ";
                            cmd2.CommandText += ", 대분류색깔 ";
                            cmd2.CommandText += ", 키오스크에표시 ) ";
                            cmd2.CommandText += "VALUES  ( ";
                            cmd2.CommandText += "  @매장코드 ";
                            cmd2.CommandText += ", @대분류코드 ";
                            cmd2.CommandText += ", @대분류명 ";
                            cmd2.CommandText += ", @대분류위치 ";
                            cmd2.CommandText += ", @대분류표시 ";
                            cmd2.CommandText += ", @대분류색깔 ";
                            cmd2.CommandText += ", @키오스크에표시 ) ";

                            cmd2.Parameters.AddWithValue("@매장코드", DB_매장코드);
                            cmd2.Parameters.AddWithValue("@대분류코드", DB_대분류코드);
                            cmd2.Parameters.AddWithValue("@대분류명", DB_대분류명);
                            // A new category starts with position "0", display "0", and empty
                            // colour and kiosk values.
                            cmd2.Parameters.AddWithValue("@대분류위치", "0");
                            cmd2.Parameters.AddWithValue("@대분류표시", "0");
                            cmd2.Parameters.AddWithValue("@대분류색깔", "");
                            cmd2.Parameters.AddWithValue("@키오스크에표시", "");

                            conn2.Open();
                            cmd2.ExecuteReader();
                            conn2.Close();

                            MessageBox.Show("대분류코드 테이블 신규등록 완료 했습니다! \n" +
                                                "대분류코드\t: " + DB_대분류코드 + "\n" +
                                                "대분류명\t\t: " + DB_대분류명 + "\n");
                        }
                    }
                    conn.Close();
                }
                catch (Exception ex)
                {
                    // Any database error from either connection is shown as its message, and the
                    // method returns normally. The calling click handler therefore still reloads
                    // and pushes.
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                MessageBox.Show("필수정보 : 매장코드 , POS번호, 사업자번호, 메인서버IP를 입력하세요!");
            }
        }

        /// <summary>
        /// Deletes the category in tb_관리자_상품등록_대분류코드 for the given store as soon as it is called.
        /// The name textbox is used only in the message. An empty code does nothing and shows
        /// nothing. The success message appears whether or not a row actually matched.
        /// </summary>
        public void 관리자_상품등록_대분류코드_삭제(string DB_관리자_connectionString, string DB_매장코드)
        {
            string DB_대분류코드 = "";
            string DB_대분류명 = "";

            DB_대분류코드 = tb_관리자_상품등록_대분류코드.Text;
            DB_대분류명 = tb_관리자_상품등록_대분류명.Text;

            if (DB_대분류코드.Length > 0)
            {
                try
                {
                    SqlConnection conn = new SqlConnection(DB_관리자_connectionString);
                    SqlCommand cmd;
                    cmd = new SqlCommand();

                    cmd.Connection = conn;
                    cmd.CommandText = "DELETE FROM 대분류코드 ";
                    cmd.CommandText += "   where 대분류코드 = @param1";
                    cmd.CommandText += "   AND 매장코드 = @param2  ";

                    cmd.Parameters.AddWithValue("@param1", DB_대분류코드);
                    cmd.Parameters.AddWithValue("@param2", DB_매장코드);

                    conn.Open();
                    cmd.ExecuteReader();
                    conn.Close();

                    MessageBox.Show("대분류코드 테이블 삭제 완료 했습니다! \n" +
                                    "대분류코드\t: " + DB_대분류코드 + "\n" +
                                    "대분류명\t\t: " + DB_대분류명 + "\n");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }



        /// <summary>
        /// The grid is reloaded with tb_관리자_상품등록_상품_대분류코드 before grv_관리자_상품등록_상품_초기화 clears that
        /// box. Swapping these two calls would reload with an empty category and list every product
        /// of the store.
        /// </summary>
        private void btn_관리자_상품등록_저장_Click(object sender, EventArgs e)
        {
            관리자_상품등록_상품_저장(관리자_connectionString, DB_매장코드);
            관리자_상품등록_상품_조회(관리자_connectionString, DB_매장코드, tb_관리자_상품등록_상품_대분류코드.Text, "", "");

            grv_관리자_상품등록_상품_초기화();
        }

        /// <summary>
        /// Uses the same order as save: reload by the still-filled category code first, then clear
        /// the form.
        /// </summary>
        private void btn_관리자_상품등록_삭제_Click(object sender, EventArgs e)
        {
            관리자_상품등록_상품_삭제(관리자_connectionString, DB_매장코드);
            관리자_상품등록_상품_조회(관리자_connectionString, DB_매장코드, tb_관리자_상품등록_상품_대분류코드.Text, "", "");

            grv_관리자_상품등록_상품_초기화();
        }
    }
}
