/*
 * Tests for the admin menu, driven the way the program drives it. Each test opens the main form
 * and scans one barcode so the list holds a line. It then opens the menu directly with an access
 * level, or goes through five presses of the admin button and the password popup. Dialog answers
 * are queued through 대화상자 before the press that shows them, because ShowDialog blocks until they
 * close it. Results are read from private controls and grids, from the database through MSSQL_DB,
 * and from the growth of printer.bin under BRATETO_DATA.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BRATETO.Tests
{
    public class 관리자메뉴Tests
    {
        /// <summary>
        /// The scanned line is a 1,500-won item; several tests assert it is still the only line
        /// after the menu closes.
        /// </summary>
        static BRATETO 열기()
        {
            var 메인 = new BRATETO();
            메인.Show();
            var 입력 = 비공개.값<TextBox>(메인, "tb_바코드입력");
            입력.Text = "8801234567890";
            비공개.호출(메인, "tb_바코드입력_KeyUp", 입력, new KeyEventArgs(Keys.Return));
            return 메인;
        }

        // 비밀번호 팝업이 넘긴 권한으로 관리자 메뉴를 띄운다 (Load: 오늘 영수증 조회)
        static 관리자메뉴 메뉴(BRATETO 메인, int 권한)
        {
            메인.SetData_관리자_비밀번호_팝업(권한);
            var 창 = new 관리자메뉴(메인);
            창.Show();
            return 창;
        }

        static void 누름(Form 창, string 처리기) => 비공개.호출(창, 처리기, 창, EventArgs.Empty);
        static string 글(Form 창, string 이름) => 비공개.값<Control>(창, 이름).Text;
        /// <summary>
        /// Count of the main form's private item list.
        /// </summary>
        static int 줄수(BRATETO 메인) => 비공개.값<IList>(메인, "상품리스트_LIST").Count;
        static string 칸(DataGridView 표, int 줄, int 열) => 표.Rows[줄].Cells[열].Value.ToString();

        // Mono 가 모달 창 동안 막아 둔 창을 다시 풀었는지 (X 창의 사용 가능 상태)
        static bool 창_사용가능(Form 창) => (bool)typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI")
            .GetMethod("IsEnabled", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, new object[] { 창.Handle });

        /// <summary>
        /// Five MouseDown calls on the admin button; the tests expect the password popup to open
        /// modally from this, so its answer is queued beforehand.
        /// </summary>
        static void 다섯번_누름(BRATETO 메인)
        {
            for (int i = 0; i < 5; i++)
                비공개.호출(메인, "btn_관리자_MouseDown", 메인, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        /// <summary>
        /// Digits map to button fields named btn_관리자_비밀번호_0 plus the digit, except 0, which maps to
        /// btn_관리자_비밀번호_0 itself. For example, "1234" clicks _01, _02, _03 and _04, then the
        /// closing button 끝 (확인 or X).
        /// </summary>
        static void 암호(string 숫자, string 끝) => 대화상자.응답("관리자_비밀번호_팝업", 창 =>
        {
            foreach (char c in 숫자)
                비공개.값<Button>(창, c == '0' ? "btn_관리자_비밀번호_0" : "btn_관리자_비밀번호_0" + c).PerformClick();
            비공개.값<Button>(창, 끝).PerformClick();
        });

        // 프로그램의 현금 매출 기록으로 판매 한 건과 미반환 현금거래 한 건을 쓴다
        static void 판매(BRATETO 메인, DateTime 시각)
        {
            // Kept as an array because Invoke copies by-reference results back into it. Slot 6
            // starts empty, is read after the call and passed on with the payment record. 1364 and
            // 136 add up to the 1500 sale.
            var 인자 = new object[] { 0, 시각, 2000, 500, 1364, 136, "" };
            비공개.호출(메인, "현금_영수증_출력", 인자);
            메인.DB_등록_현금_매출결제("0001", "01", 시각, 1500, 2000, 500, 1364, 136, (string)인자[6]);
            메인.DB_등록_매출명세("0001", "01", 시각);
            var 미반환 = new object[] { 0, 시각, 1500, 2000, 500, 500, "" };
            비공개.호출(메인, "미반환_현금_영수증_출력", 미반환);
            // The unreturned-cash record uses the same time 시각, so a single date range finds it
            // together with the sale.
            비공개.호출(메인, "DB_등록_현금_현금시제", "0001", "01", 시각, "서비스-거스름중-장비오류", 1500, 2000, 500, 0, 500,
                0, 0, 2, 0, 0, 0, 0, 0, 20, 50, (string)미반환[6]);
        }

        static void 조회(관리자메뉴 창, DateTime 시작, DateTime 종료)
        {
            비공개.값<DateTimePicker>(창, "dt_관리자_영수증조회_시작일자").Value = 시작;
            비공개.값<DateTimePicker>(창, "dt_관리자_영수증조회_종료일자").Value = 종료;
            누름(창, "btn_관리자_영수증조회_조회_Click");
        }

        static long 인쇄량()
        {
            // Without BRATETO_DATA, the path becomes printer.bin in the working directory; a
            // missing file counts as 0 bytes.
            var 화일 = new FileInfo(Path.Combine(Environment.GetEnvironmentVariable("BRATETO_DATA") ?? "", "printer.bin"));
            return 화일.Exists ? 화일.Length : 0;
        }

        static void 인쇄됨(long 전)
        {
            // Polls up to 30 times at 100 ms (about 3 seconds) for the file to grow past the size
            // taken before printing.
            for (int i = 0; i < 30 && 인쇄량() == 전; i++) Thread.Sleep(100);
            Assert.True(인쇄량() > 전);
        }

        [Fact]
        public void 관리자_버튼_다섯번과_사원1_암호로_메뉴가_권한1로_열리고_목록은_그대로다()
        {
            using (var 메인 = 열기())
            {
                int 권한 = -1;
                // Answers are queued in the order the dialogs appear: the password popup first,
                // then the menu, whose handler reads the access level and closes it.
                암호("1234", "btn_관리자_비밀번호_확인");
                대화상자.응답("관리자메뉴", 창 => { 권한 = 비공개.값<int>(창, "G_관리자_접근권한"); 창.Close(); });
                다섯번_누름(메인);
                Assert.Equal(1, 권한);
                Assert.Equal(1, 줄수(메인));
                Assert.Equal("1,500", 글(메인, "lbl_메인_결제금액").Trim());
            }
        }

        [Fact]
        public void 영수증조회는_기간의_판매를_보이고_줄을_누르면_영수증을_보이며_재출력한다()
        {
            using (var 메인 = 열기())
            {
                var 시각 = new DateTime(2011, 3, 2, 10, 0, 0);
                판매(메인, 시각);
                using (var 창 = 메뉴(메인, 1))
                {
                    조회(창, 시각, 시각);
                    var 표 = 비공개.값<DataGridView>(창, "grv_관리자_영수증조회");
                    Assert.Equal(1, 표.RowCount);
                    Assert.Equal(new[] { "2011-03-02 10:00:00", "0", "1,500", "136", "1,500" },
                        new[] { 칸(표, 0, 1), 칸(표, 0, 2), 칸(표, 0, 3), 칸(표, 0, 4), 칸(표, 0, 7) });
                    // Cleared first, so the Contains check below can only pass if the cell click
                    // refilled the receipt box.
                    비공개.값<RichTextBox>(창, "rtb_관리자_영수증조회_영수증출력").Text = "";
                    // Sets the current row the way a real click would before the handler is
                    // called.
                    표.CurrentCell = 표.Rows[0].Cells[1];
                    비공개.호출(창, "grv_관리자_영수증조회_CellClick", 표, new DataGridViewCellEventArgs(1, 0));
                    Assert.Contains("바닐라콘", 글(창, "rtb_관리자_영수증조회_영수증출력"));
                    long 전 = 인쇄량();
                    누름(창, "btn_관리자_영수증조회_영수증출력_Click");
                    인쇄됨(전);

                    var 미반환 = 비공개.값<DataGridView>(창, "grv_관리자_미반환_영수증조회");
                    Assert.Equal(1, 미반환.RowCount);
                    Assert.Equal("500", 칸(미반환, 0, 6));
                    미반환.CurrentCell = 미반환.Rows[0].Cells[1];
                    비공개.호출(창, "grv_관리자_미반환_영수증조회_CellClick", 미반환, new DataGridViewCellEventArgs(1, 0));
                    Assert.Contains("[미반환영수증]", 글(창, "rtb_관리자_영수증조회_미지급_영수증출력"));
                    전 = 인쇄량();
                    누름(창, "btn_관리자_영수증조회_미반환영수증출력_Click");
                    인쇄됨(전);
                }
            }
        }

        [Fact]
        public void 현금관리_저장은_입금을_더한_잔고를_쓰고_다시_읽으며_현금버튼을_메인에_보인다()
        {
            using (var 메인 = 열기())
            using (var 창 = 메뉴(메인, 1))
            {
                누름(창, "btn_관리자_현금관리_Click");
                // Counts are shown with thousands separators, so "1,234" is stripped to 1234
                // before parsing.
                int 천원 = int.Parse(글(창, "tb_관리자_현금관리_1000원_현재현금_개수").Replace(",", ""));
                int 백원 = int.Parse(글(창, "tb_관리자_현금관리_100원_현재현금_개수").Replace(",", ""));
                누름(창, "btn_관리자_현금관리_1000원_증가10_Click");
                // MouseDown on the 100-won deposit box makes it the keypad target, so pressing 7
                // enters 7 there.
                비공개.호출(창, "tb_관리자_현금관리_100원_현재입금_개수_MouseDown", 창, null);
                누름(창, "btn_관리자_현금관리_7_Click");
                누름(창, "btn_관리자_현금관리_저장_Click");
                var 설정 = new MSSQL_DB();
                설정.환경설정정보();
                using (var 연결 = new System.Data.SqlClient.SqlConnection(설정.DB_관리자_connectionString))
                {
                    연결.Open();   // 같은 초에 다른 POS 가 쓴 시제
                    // The row for POS 02 reuses the highest slip number with balances of 1. The
                    // re-read for POS 01 below must still return this POS's own saved counts, not
                    // that row.
                    new System.Data.SqlClient.SqlCommand("INSERT INTO 현금시제 (매장코드, POSID, 전표번호, 현잔고천원권, 현잔고백원권) SELECT '0001', '02', MAX(전표번호), 1, 1 FROM 현금시제", 연결).ExecuteNonQuery();
                }
                설정.현금시제_조회(설정.DB_관리자_connectionString, "0001", "01");
                // Saved balance = old count + deposit: +10 for 1000-won notes, +7 for 100-won
                // coins.
                Assert.Equal(new[] { 천원 + 10, 백원 + 7 }, new[] { 설정.DB_현잔고천원권, 설정.DB_현잔고백원권 });
                Assert.Equal((천원 + 10).ToString("N0"), 글(창, "tb_관리자_현금관리_1000원_현재현금_개수"));
                // After saving, the deposit field is reset to 0.
                Assert.Equal("0", 글(창, "tb_관리자_현금관리_1000원_현재입금_개수"));

                var 현금버튼 = 비공개.값<Control>(메인, "pb_메인_현금결제");
                // Hidden first, so the assertion proves the handler made it visible.
                현금버튼.Visible = false;
                누름(창, "btn_관리자_현금관리_현금결제버튼_보이기_Click");
                Assert.True(현금버튼.Visible);

                // 현금장비 포트가 열리지 않으면 전부방출·일부방출 창은 스스로 닫히고 잔고는 그대로다
                누름(창, "btn_관리자_현금관리_1000원_전부방출_Click");
                누름(창, "btn_관리자_현금관리_일부방출_1000증가_Click");
                누름(창, "btn_관리자_현금관리_일부방출하기_Click");
                Assert.Equal((천원 + 10).ToString("N0"), 글(창, "tb_관리자_현금관리_1000원_현재현금_개수"));
            }
        }

        [Fact]
        public void 사원등록은_새_사원을_넣고_고치고_지우며_메인_연락처는_사원1의_휴대폰이다()
        {
            using (var 메인 = 열기())
            using (var 창 = 메뉴(메인, 1))
            {
                누름(창, "btn_관리자_사원등록_Click");
                var 표 = 비공개.값<DataGridView>(창, "grv_관리자_사원등록");
                Assert.False(표.Columns[3].Visible);   // 비밀번호 열
                // Finds the first grid row whose column 1 holds the employee number; returns -1 if
                // there is none.
                Func<string, int> 줄 = 번호 => { for (int i = 0; i < 표.RowCount; i++) if (칸(표, i, 1) == 번호) return i; return -1; };
                Action<string, string> 저장 = (휴대폰, 처리기) =>
                {
                    비공개.값<TextBox>(창, "tb_관리자_사원등록_사원번호").Text = "77";
                    비공개.값<TextBox>(창, "tb_관리자_사원등록_사원명").Text = "시험사원";
                    비공개.값<TextBox>(창, "tb_관리자_사원등록_비밀번호").Text = "7777";
                    비공개.값<TextBox>(창, "tb_관리자_사원등록_휴대폰").Text = 휴대폰;
                    // Queues a close for the message box, so one shown by the handler does not
                    // block the test.
                    대화상자.메세지박스_닫기(null);
                    누름(창, 처리기);
                };
                저장("010-7777-0001", "btn_관리자_사원등록_저장_Click");
                저장("010-7777-0002", "btn_관리자_사원등록_저장_Click");
                // Two saves with the same number 77 must leave that row showing the second phone
                // number, so the second save changed the existing employee.
                Assert.Equal("010-7777-0002", 칸(표, 줄("77"), 4));

                // The cell click loads the row into the edit fields, which the delete handler then
                // works from.
                비공개.호출(창, "grv_관리자_사원등록_CellClick", 표, new DataGridViewCellEventArgs(1, 줄("77")));
                Assert.Equal("시험사원", 글(창, "tb_관리자_사원등록_사원명"));
                대화상자.메세지박스_닫기(null);
                누름(창, "btn_관리자_사원등록_삭제_Click");
                Assert.Equal(-1, 줄("77"));

                var 설정 = new MSSQL_DB();
                설정.환경설정정보();
                설정.사원전화번호_조회(설정.DB_관리자_connectionString);
                // The main form's contact number comes from the database and must match employee
                // 1's phone in column 4.
                Assert.Equal(칸(표, 줄("1"), 4), 설정.DB_사원_휴대폰번호);
            }
        }

        [Fact]
        public void 종료창의_X는_메뉴에_머물고_관리자모드는_가게_화면으로_돌아간다()
        {
            using (var 메인 = 열기())
            {
                bool 머묾 = false;
                암호("1234", "btn_관리자_비밀번호_확인");
                대화상자.응답("관리자메뉴", 창 =>
                {
                    // Queued inside the menu's handler, because the exit dialog can only open
                    // while the menu is showing; X must leave the menu visible.
                    대화상자.응답("관리자_종료", 종료 => 비공개.값<Button>(종료, "btn_관리자_종료_X").PerformClick());
                    누름(창, "btn_관리자_종료_Click");
                    머묾 = 창.Visible;
                    // The second exit chooses 관리자모드, which is expected to close the menu and hand
                    // control back to the main form.
                    대화상자.응답("관리자_종료", 종료 => 비공개.값<Button>(종료, "btn_관리자_종료_관리자모드").PerformClick());
                    누름(창, "btn_관리자_종료_Click");
                });
                다섯번_누름(메인);
                Assert.True(머묾);
                // After the modal menu closes, the main window must be enabled again and its list
                // unchanged.
                Assert.True(창_사용가능(메인));
                Assert.Equal(1, 줄수(메인));
            }
        }

        [Fact]
        public void 권한_틀린암호와_X는_0_사원1암호는_1_관리자키는_2_설치자키는_3이고_권한대로_탭이_열린다()
        {
            using (var 메인 = 열기())
            {
                var 설정 = new MSSQL_DB();
                설정.환경설정정보();
                var 팝업 = new 관리자_비밀번호_팝업(메인);
                foreach (var 경우 in new[] { Tuple.Create("9999", 0), Tuple.Create("1234", 1),
                    Tuple.Create(메인.GetData_관리자_비밀번호_팝업(), 2), Tuple.Create(메인.GetData_설치자_비밀번호_팝업(), 3) })
                {
                    // Calls the check directly with each password and reads the result back from
                    // the main form: wrong gives 0, 1234 gives 1, the admin key 2, the installer
                    // key 3.
                    팝업.관리자_암호_검사(설정.DB_관리자_connectionString, 경우.Item1);
                    Assert.Equal(경우.Item2, 메인.GetData_관리자_비밀번호_결과());
                }

                // 사원등록은 1,2 만, 상품다운로드는 2 만, 3 은 상품등록으로 연다
                foreach (var 경우 in new[] { new[] { 1, 4, 4 }, new[] { 2, 4, 5 }, new[] { 3, 2, 2 } })
                    using (var 창 = 메뉴(메인, 경우[0]))
                    {
                        var 탭 = 비공개.값<TabControl>(창, "tb_관리자");
                        누름(창, "btn_관리자_사원등록_Click");
                        Assert.Equal(경우[1], 탭.SelectedIndex);
                        누름(창, "btn_관리자_상품다운로드_Click");
                        Assert.Equal(경우[2], 탭.SelectedIndex);
                    }

                // 틀린 암호도 X 도 메뉴를 열지 않고 목록을 그대로 둔다
                bool 열림 = false;
                // Counts a menu as opened only if its popup field refers to this main form.
                대화상자.응답("관리자메뉴", 창 => { if (비공개.값<object>(창, "frm_관리자_비밀번호_팝업") == 메인) { 열림 = true; 창.Close(); } });
                암호("9999", "btn_관리자_비밀번호_확인");
                다섯번_누름(메인);
                // One digit and then X, so the popup is cancelled rather than confirmed.
                암호("1", "btn_관리자_비밀번호_X");
                다섯번_누름(메인);
                Assert.False(열림);
                Assert.Equal(1, 줄수(메인));
            }
        }

        [Fact]
        public void 현금관리_개수는_10씩_0에서_9990까지_키패드는_네자리까지이고_합계와_금액을_맞춘다()
        {
            using (var 메인 = 열기())
            using (var 창 = 메뉴(메인, 1))
            {
                누름(창, "btn_관리자_현금관리_Click");
                int 현재 = int.Parse(글(창, "tb_관리자_현금관리_1000원_현재현금_개수").Replace(",", ""));
                // Decrementing at 0 leaves 0, the lower bound.
                누름(창, "btn_관리자_현금관리_1000원_감소10_Click");
                Assert.Equal("0", 글(창, "tb_관리자_현금관리_1000원_현재입금_개수"));
                누름(창, "btn_관리자_현금관리_1000원_증가10_Click");
                누름(창, "btn_관리자_현금관리_1000원_증가10_Click");
                // +10, +10, -10 leaves a deposit of 10 notes, 10,000 won. The totals become
                // current + 10 notes, worth ×1000 won.
                누름(창, "btn_관리자_현금관리_1000원_감소10_Click");
                Assert.Equal(new[] { "10", "10,000", (현재 + 10).ToString("N0"), ((현재 + 10) * 1000).ToString("N0") },
                    new[] { 글(창, "tb_관리자_현금관리_1000원_현재입금_개수"), 글(창, "tb_관리자_현금관리_1000원_현재입금"),
                        글(창, "tb_관리자_현금관리_1000원_총현금_개수"), 글(창, "tb_관리자_현금관리_1000원_총현금") });
                // Set straight to 9990, the upper bound; the increment must leave it unchanged.
                비공개.설정(창, "G_Int_관리자_현금관리_100원_현재입금_개수", 9990);
                누름(창, "btn_관리자_현금관리_100원_증가10_Click");
                Assert.Equal("9,990", 글(창, "tb_관리자_현금관리_100원_현재입금_개수"));

                비공개.호출(창, "tb_관리자_현금관리_1000원_현재입금_개수_MouseDown", 창, null);
                // At most four digits: 1 → 1, 2 → 12, 00 → 1200, then 3 and 4 are ignored. BACK →
                // 120, then 00 is ignored because it would make five digits, and 5 → 1205.
                foreach (var 키 in new[] { "1", "2", "00", "3", "4", "BACK", "00", "5" })
                    누름(창, "btn_관리자_현금관리_" + 키 + "_Click");
                Assert.Equal("1,205", 글(창, "tb_관리자_현금관리_1000원_현재입금_개수"));
            }
        }

        [Fact]
        public void 영수증조회_기간은_양끝_날짜를_넣고_밖의_날은_뺀다()
        {
            using (var 메인 = 열기())
            {
                // The sale at 23:59:59 on 4/5 tests that the end date includes the whole day.
                판매(메인, new DateTime(2011, 4, 5, 23, 59, 59));
                using (var 창 = 메뉴(메인, 1))
                {
                    var 표 = 비공개.값<DataGridView>(창, "grv_관리자_영수증조회");
                    var 미반환 = 비공개.값<DataGridView>(창, "grv_관리자_미반환_영수증조회");
                    조회(창, new DateTime(2011, 4, 1), new DateTime(2011, 4, 5));
                    Assert.Equal(new[] { 1, 1 }, new[] { 표.RowCount, 미반환.RowCount });
                    조회(창, new DateTime(2011, 4, 5), new DateTime(2011, 4, 9));
                    Assert.Equal(new[] { 1, 1 }, new[] { 표.RowCount, 미반환.RowCount });
                    조회(창, new DateTime(2011, 4, 6), new DateTime(2011, 4, 9));
                    // From 4/6 onward excludes it; 4/1–4/5 and 4/5–4/9 both include it.
                    Assert.Equal(new[] { 0, 0 }, new[] { 표.RowCount, 미반환.RowCount });
                    누름(창, "btn_관리자_영수증조회_현금영수증_Click");   // 빈 목록에서는 아무것도 하지 않는다
                    누름(창, "btn_관리자_영수증조회_반품_Click");
                    조회(창, new DateTime(2011, 4, 1), new DateTime(2011, 4, 4));
                    Assert.Equal(new[] { 0, 0 }, new[] { 표.RowCount, 미반환.RowCount });
                }
            }
        }
    }
}
