/*
 * Tests for the main sale screen, run as the program would run it. Barcodes are fed through the
 * Enter KeyUp handler, and buttons are pressed by handler name. The private 상품리스트_LIST is read
 * back as "code x qty = amount" strings, next to the labels of the ten visible rows. Quantity and
 * start-over dialogs are answered by 대화상자 timers queued before the press that opens them. 줄_채우기
 * adds 100-won lines straight into the list to test paging.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRATETO.Tests
{
    public class 메인화면Tests
    {
        const string 바닐라콘 = "8801234567890", 초코콘 = "8801234567891", 딸기바 = "8801234567892";

        // 프로그램처럼 폼을 띄운다 (Load: 설정, 메뉴판, 라이센스 카운터)
        static BRATETO 열기()
        {
            var 메인 = new BRATETO();
            메인.Show();
            return 메인;
        }

        static void 스캔(BRATETO 메인, string 바코드)
        {
            var 입력 = 비공개.값<TextBox>(메인, "tb_바코드입력");
            입력.Text = 바코드;
            비공개.호출(메인, "tb_바코드입력_KeyUp", 입력, new KeyEventArgs(Keys.Return));
        }

        static void 누름(BRATETO 메인, string 처리기) => 비공개.호출(메인, 처리기, 메인, EventArgs.Empty);

        /// <summary>
        /// Reads a public property of a list or menu entry by reflection.
        /// </summary>
        static object 값(object 줄, string 이름) => 줄.GetType().GetProperty(이름).GetValue(줄);

        // 상품리스트_LIST 를 "코드x수량=금액" 으로
        static string[] 줄들(BRATETO 메인) =>
            비공개.값<IList>(메인, "상품리스트_LIST").Cast<object>()
                .Select(줄 => 값(줄, "상품코드") + "x" + 값(줄, "상품수량") + "=" + 값(줄, "상품금액")).ToArray();

        static string 글(BRATETO 메인, string 이름) => 비공개.값<Control>(메인, 이름).Text.Trim();

        // 수량 키패드에서 숫자를 누르고 확인 (숫자 없으면 X 로 닫는다)
        static void 수량입력(string 숫자) => 대화상자.응답("상품등록_수량조절", 창 =>
        {
            foreach (char c in 숫자)
                비공개.값<Button[]>(창, "btn_상품등록_수량조절_숫자")[c - '0'].PerformClick();
            비공개.값<Button>(창, 숫자 == "" ? "btn_상품등록_수량조절_X" : "btn_상품등록_수량조절_확인").PerformClick();
        });

        [Fact]
        public void 바코드를_스캔하면_줄이_생기고_미등록_바코드는_목록을_그대로_둔다()
        {
            using (var 메인 = 열기())
            {
                스캔(메인, 바닐라콘);
                스캔(메인, "4409999999999");
                // The unregistered barcode adds no line and is stored in G_마지막_미등록_바코드.
                Assert.Equal(new[] { 바닐라콘 + "x1=1500" }, 줄들(메인));
                Assert.Equal("바닐라콘", 글(메인, "lbl_상품명_01"));
                Assert.Equal("1", 글(메인, "lbl_메인_총수량"));
                Assert.Equal("1,500", 글(메인, "lbl_메인_결제금액"));
                Assert.Equal("4409999999999", 비공개.값<string>(메인, "G_마지막_미등록_바코드"));
            }
        }

        [Fact]
        public void 메뉴버튼은_그_위치의_상품을_더하고_빈_위치는_아무것도_더하지_않는다()
        {
            using (var 메인 = 열기())
            {
                var 메뉴 = 비공개.값<IList>(메인, "대분류메뉴_LIST").Cast<object>().Where(m => (int)값(m, "메뉴위치") >= 1 && (int)값(m, "메뉴위치") <= 10).ToList();
                var 위치들 = 메뉴.Select(m => (int)값(m, "메뉴위치")).ToList();
                // The first of positions 1–10 that has no menu entry; if all ten are taken, First
                // throws.
                int 빈위치 = Enumerable.Range(1, 10).First(i => !위치들.Contains(i));
                누름(메인, "btn_메인_품목버튼_" + 빈위치 + "_Click");
                Assert.Empty(줄들(메인));
                누름(메인, "btn_메인_품목버튼_" + 위치들[0] + "_Click");
                // The added line takes the barcode and price from the menu entry at that position.
                Assert.Equal(new[] { 값(메뉴[0], "메뉴바코드") + "x1=" + 값(메뉴[0], "매출단가") }, 줄들(메인));
                Assert.Equal(값(메뉴[0], "상품명"), 글(메인, "btn_메인_품목버튼_" + 위치들[0]));
            }
        }

        [Fact]
        public void 증가_감소_버튼과_수량창이_줄의_수량과_금액을_바꾼다()
        {
            using (var 메인 = 열기())
            {
                스캔(메인, 바닐라콘);
                스캔(메인, 딸기바);
                누름(메인, "btn_증가_01_Click");
                누름(메인, "btn_증가_01_Click");
                누름(메인, "btn_감소_01_Click");
                수량입력("12");
                누름(메인, "lbl_수량_02_Click");
                // Row 1 goes 1 → 2 → 3 → 2, so 2 × 1500 = 3000. Row 2 is set to 12 through the
                // dialog, so 12 × 1000 = 12000, for a total of 15,000.
                Assert.Equal(new[] { 바닐라콘 + "x2=3000", 딸기바 + "x12=12000" }, 줄들(메인));
                Assert.Equal("12", 글(메인, "lbl_수량_02"));
                Assert.Equal("15,000", 글(메인, "lbl_메인_결제금액"));
            }
        }

        [Fact]
        public void 선택한_줄을_선택취소하면_빠지고_아래_줄이_올라온다()
        {
            using (var 메인 = 열기())
            {
                스캔(메인, 바닐라콘);
                스캔(메인, 초코콘);
                스캔(메인, 딸기바);
                // Clicking the name label checks that row's box; 선택취소 then removes the checked
                // line.
                누름(메인, "lbl_상품명_02_Click");
                Assert.True(비공개.값<CheckBox>(메인, "cb_선택_02").Checked);
                누름(메인, "pb_메인_선택취소_Click");
                Assert.Equal(new[] { 바닐라콘 + "x1=1500", 딸기바 + "x1=1000" }, 줄들(메인));
                Assert.Equal("딸기바", 글(메인, "lbl_상품명_02"));
                // The third line moved up to row 2, so panel 3 is hidden.
                Assert.False(비공개.값<Panel>(메인, "pnl_상품_03").Visible);
            }
        }

        // 줄을 채워 둔다 (시드 상품이 여덟 가지뿐이라)
        static void 줄_채우기(BRATETO 메인, int 줄수 = 10)
        {
            var 목록 = 비공개.값<IList>(메인, "상품리스트_LIST");
            for (int i = 1; i <= 줄수; i++)
            {
                // Creates objects of the list's own element type, so lines can be added without
                // naming that type.
                var 줄 = Activator.CreateInstance(목록.GetType().GetGenericArguments()[0]);
                foreach (var (이름, v) in new (string, object)[] { ("상품코드", "P" + i), ("상품명", "P" + i), ("상품단가", 100), ("상품수량", 1), ("상품금액", 100) })
                    줄.GetType().GetProperty(이름).SetValue(줄, v);
                목록.Add(줄);
            }
        }

        [Fact]
        public void 열한번째_상품은_2쪽에_가고_이전_다음이_쪽을_옮긴다()
        {
            using (var 메인 = 열기())
            {
                줄_채우기(메인);
                스캔(메인, 초코콘);
                Assert.Equal("2 / 2", 글(메인, "blbl_메인_페이지"));
                Assert.Equal("초코콘", 글(메인, "lbl_상품명_01"));
                Assert.False(비공개.값<Panel>(메인, "pnl_상품_02").Visible);
                누름(메인, "pb_메인_이전_Click");
                Assert.Equal("1 / 2", 글(메인, "blbl_메인_페이지"));
                Assert.Equal("P1", 글(메인, "lbl_상품명_01"));
                Assert.True(비공개.값<Panel>(메인, "pnl_상품_10").Visible);
                누름(메인, "pb_메인_다음_Click");
                Assert.Equal("2 / 2", 글(메인, "blbl_메인_페이지"));
                Assert.Equal("초코콘", 글(메인, "lbl_상품명_01"));
            }
        }

        [Fact]
        public void 처음으로는_예에서_비우고_아니오에서_그대로_둔다()
        {
            using (var 메인 = 열기())
            {
                스캔(메인, 바닐라콘);
                var 클릭 = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                대화상자.응답("처음으로_알림메세지", 창 => 비공개.호출(창, "btn_처음으로_알림메세지_아니오_MouseUp", 창, 클릭));
                누름(메인, "pb_메인_처음으로_Click");
                Assert.Equal(new[] { 바닐라콘 + "x1=1500" }, 줄들(메인));
                대화상자.응답("처음으로_알림메세지", 창 => 비공개.호출(창, "btn_처음으로_알림메세지_예_MouseUp", 창, 클릭));
                누름(메인, "pb_메인_처음으로_Click");
                Assert.Empty(줄들(메인));
                Assert.Equal("0", 글(메인, "lbl_메인_총수량"));
                Assert.Equal("0", 글(메인, "lbl_메인_결제금액"));
                Assert.False(비공개.값<Panel>(메인, "pnl_상품_01").Visible);
            }
        }

        [Fact]
        public void 미인증이면_라이센스_카운터가_돌며_남은_시간을_보인다()
        {
            using (var 메인 = 열기())
            {
                Assert.True(비공개.값<Timer>(메인, "tmr_라이센스카운터").Enabled);
                // 126 seconds, after one tick, becomes 125 = 2 minutes 5 seconds, shown as 02분
                // 05초.
                비공개.설정(메인, "G_라이센스_COUNT", 126);
                누름(메인, "tmr_라이센스카운터_Tick");
                Assert.Equal(125, 비공개.값<int>(메인, "G_라이센스_COUNT"));
                Assert.Equal("미인증:02분 05초", 글(메인, "lbl_메인_비상연락처"));
            }
        }

        [Fact]
        public void 같은_바코드를_다시_스캔하면_그_줄의_수량이_오른다()
        {
            using (var 메인 = 열기())
            {
                스캔(메인, 초코콘);
                스캔(메인, 딸기바);
                // Scanning 초코콘 again raises its own line to 2 instead of adding a third line.
                스캔(메인, 초코콘);
                Assert.Equal(new[] { 초코콘 + "x2=3000", 딸기바 + "x1=1000" }, 줄들(메인));
                Assert.Equal("3", 글(메인, "lbl_메인_총수량"));
            }
        }

        [Fact]
        public void 수량이_0이_되면_줄이_빠진다()
        {
            using (var 메인 = 열기())
            {
                스캔(메인, 바닐라콘);
                스캔(메인, 초코콘);
                스캔(메인, 딸기바);
                // Row 1 (바닐라콘) is removed. 딸기바 then moves to row 2, and one decrement from 1
                // removes it as well.
                수량입력("");   // 값 없이 닫으면 0
                누름(메인, "lbl_수량_01_Click");
                누름(메인, "btn_감소_02_Click");   // 수량 1 에서 감소
                Assert.Equal(new[] { 초코콘 + "x1=1500" }, 줄들(메인));
                Assert.Equal("초코콘", 글(메인, "lbl_상품명_01"));
                Assert.Equal("1,500", 글(메인, "lbl_메인_결제금액"));
            }
        }

        [Fact]
        public void 쪽_수는_열_줄마다_하나씩이고_2쪽의_줄은_그_쪽의_상품을_바꾼다()
        {
            using (var 메인 = 열기())
            {
                // Pages are one per ten lines, and never fewer than one: 0 → 1, 10 → 1, 11 → 2, 21
                // → 3.
                foreach (var (줄수, 쪽) in new[] { (0, 1), (10, 1), (11, 2), (20, 2), (21, 3) })
                {
                    비공개.값<IList>(메인, "상품리스트_LIST").Clear();
                    줄_채우기(메인, 줄수);
                    비공개.호출(메인, "상품리스트_페이지숫자_업데이트");
                    Assert.Equal(쪽, 비공개.값<int>(메인, "G_총페이지"));
                }
                비공개.값<IList>(메인, "상품리스트_LIST").Clear();
                줄_채우기(메인);
                스캔(메인, 딸기바);
                수량입력("3");
                누름(메인, "lbl_수량_01_Click");
                // Row 1 on page 2 is list index 10, so the dialog changes 딸기바 to 3 × 1000 = 3000
                // and leaves P1 untouched.
                Assert.Equal(new[] { "P1x1=100", 딸기바 + "x3=3000" }, 줄들(메인).Where((s, i) => i == 0 || i == 10));
                Assert.Equal("3", 글(메인, "lbl_수량_01"));
            }
        }
    }
}
