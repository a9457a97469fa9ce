/*
 * Tests drive the point-of-sale forms through card payment, cash popup, admin reprint, admin card
 * cancel and cash receipts, then check the results in the sales tables of a local SQL Server
 * database and in the bytes appended to a printer file. Private handlers and fields are reached
 * through the 비공개 helper, and modal dialogs are answered ahead of time by registering a callback
 * with 대화상자.응답 before the click that opens them. Past sales are seeded by calling the program's
 * own receipt and DB writer methods, so the admin tests read rows shaped as the app writes them.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BRATETO.Tests
{
    // 카드결제, 현금결제 팝업, 관리자 현금영수증·카드취소·재출력, 고객 현금영수증: VAN 단말기와 영수증프린터 대역을 거친다
    public class 카드결제Tests
    {
        const string 연결 = "server = 127.0.0.1,1433; uid = sa; pwd = x; database = 지니포스;";
        /// <summary>
        /// Printer output is decoded with the Korean code page, so that Korean receipt text
        /// compares as strings.
        /// </summary>
        static readonly Encoding 프린터글자 = Encoding.GetEncoding("ks_c_5601-1987");

        static DataTable 표(string sql, params object[] 값들)
        {
            var t = new DataTable();
            using (var c = new SqlConnection(연결))
            {
                var 명령 = new SqlCommand(sql, c);
                for (int i = 0; i < 값들.Length; i++) 명령.Parameters.AddWithValue("@p" + i, 값들[i]);
                c.Open();
                if (sql.StartsWith("UPDATE")) 명령.ExecuteNonQuery(); else t.Load(명령.ExecuteReader());
            }
            return t;
        }

        /// <summary>
        /// Counts rows by loading the whole table, which is enough to compare counts before and
        /// after an action.
        /// </summary>
        static int 개수(string 표이름) => 표("SELECT * FROM " + 표이름).Rows.Count;

        /// <summary>
        /// Invokes the private handler named with an "_Click" suffix, passing the form itself as
        /// sender.
        /// </summary>
        static void 누름(object 폼, string 처리기) => 비공개.호출(폼, 처리기 + "_Click", 폼, EventArgs.Empty);

        /// <summary>
        /// Stored receipt images are base64 of UTF-8 text.
        /// </summary>
        static string 풀기(object base64) => Encoding.UTF8.GetString(Convert.FromBase64String(base64.ToString()));

        // 동작 동안 프린터 대역($BRATETO_DATA/printer.bin)에 덧붙은 바이트를 글로
        static string 인쇄(Action 동작)
        {
            // The printer file must already exist, because its length is read before the action
            // runs.
            string 화일 = Path.Combine(Environment.GetEnvironmentVariable("BRATETO_DATA"), "printer.bin");
            long 앞 = new FileInfo(화일).Length;
            동작();
            // Starting from -1, it polls every 300 ms and stops only once the length is unchanged
            // between two reads and differs from the starting length, so output that arrives late
            // is still waited for.
            for (long 길이 = -1; 길이 != new FileInfo(화일).Length || 길이 == 앞;) { 길이 = new FileInfo(화일).Length; Thread.Sleep(300); }
            // Skipping the bytes that were there before keeps only what this action printed.
            return 프린터글자.GetString(File.ReadAllBytes(화일).Skip((int)앞).ToArray());
        }

        // 메뉴판 버튼(1 바닐라콘 1,500 / 2 초코콘 1,500 / 3 딸기바 1,000)으로 담은 메인화면
        static BRATETO 장바구니(params int[] 메뉴)
        {
            var 메인 = new BRATETO();
            메인.Show();
            foreach (int m in 메뉴) 누름(메인, "btn_메인_품목버튼_" + m);
            return 메인;
        }

        // 지난 카드매출 하나를 프로그램의 영수증·매출 쓰기로 남긴다 (회신 전문은 단말기가 주는 모양)
        static string 지난_카드매출(DateTime t, string 승인번호)
        {
            using (var 메인 = 장바구니(2))
            {
                // The approval reply is pipe-separated, with field 7 holding the approval number
                // (the card test reads it back with Split('|')[7]) and fields 5 and 6 holding the
                // sale date and time taken from t.
                string 전문 = "S0|0000|941012******3456    |00|000001500|" + t.ToString("yyMMdd") + "|" + t.ToString("HHmmss") + "|" + 승인번호
                    + "    |1234567890     |" + t.ToString("HHmmss") + "      |KB국민카드|KB국민||정상 승인||KB국민카드||";
                // The receipt writer stores the base64 receipt image in slot 6 of this array, and
                // that slot is then passed to the payment row.
                var 인자 = new object[] { 0, t, 1500, 1364, 136, 전문, "" };
                비공개.호출(메인, "카드_영수증_출력", 인자);
                // Detail, payment and total rows share store "0001", register "01" and time t,
                // which becomes the slip key that the admin screen looks up.
                메인.DB_등록_매출명세("0001", "01", t);
                메인.DB_등록_카드_매출결제("0001", "01", t, 1500, 1364, 136, 전문, (string)인자[6]);
                메인.DB_등록_카드_매출합계("0001", "01", t, 1500, 1364, 136);
                return 풀기(인자[6]);
            }
        }

        static 관리자메뉴 관리자(BRATETO 메인)
        {
            // Sets the admin password popup value to 1 before the admin menu is constructed.
            메인.SetData_관리자_비밀번호_팝업(1);
            var 관리 = new 관리자메뉴(메인);
            관리.Show();
            return 관리;
        }

        // 영수증조회: 그 날짜로 조회하고 그 전표 줄을 고른다
        static void 고르기(관리자메뉴 관리, DateTime t)
        {
            비공개.값<DateTimePicker>(관리, "dt_관리자_영수증조회_시작일자").Value = t.Date;
            비공개.값<DateTimePicker>(관리, "dt_관리자_영수증조회_종료일자").Value = t.Date;
            비공개.호출(관리, "영수증_조회");
            var 목록 = 비공개.값<DataGridView>(관리, "grv_관리자_영수증조회");
            // Matches column 1 against t formatted to the second; First throws if the query did
            // not list that sale.
            목록.CurrentCell = 목록.Rows.Cast<DataGridViewRow>().First(r => r.Cells[1].Value.ToString() == t.ToString("yyyy-MM-dd HH:mm:ss")).Cells[1];
        }

        // 현금영수증 키패드: 발행하기, 번호, 발행
        static void 번호로_발행(Form 창, string 번호)
        {
            누름(창, "btn_현금영수증_진행여_발행하기");
            누름(창, "btn_현금영수증결제_010");
            foreach (char c in 번호) 누름(창, "btn_현금영수증결제_" + c);
            누름(창, "btn_현금영수증결제_발행");
        }

        /// <summary>
        /// Queues the answer to the next 영수증_발행 dialog: the yes button prints, the other button
        /// closes without printing.
        /// </summary>
        static void 영수증_답(bool 인쇄) => 대화상자.응답("영수증_발행", 창 => 누름(창, 인쇄 ? "btn_결제완료_영수증_예" : "btn_결제완료_현금_닫기"));

        [Fact]
        public void 카드결제는_승인후_매출을_쓰고_영수증을_인쇄하고_장바구니를_비운다()
        {
            // Items 1 and 3 cost 1,500 + 1,000, so the total is 2,500.
            using (var 메인 = 장바구니(1, 3))
            {
                영수증_답(true);
                string 출력 = 인쇄(() => 누름(메인, "pb_메인_카드결제"));

                Assert.Empty(비공개.값<IList>(메인, "상품리스트_LIST"));
                string 승인번호 = 메인.GetData_카드_결제_결제메세지().Split('|')[7].Trim();
                var 결제 = 표("SELECT * FROM 매출결제 WHERE 승인번호 = @p0", 승인번호).Rows.Cast<DataRow>().Single();
                string 전표 = 결제["전표번호"].ToString();
                // VAT is 227 of 2,500, which leaves the supply amount 2,273 checked on the printed
                // receipt below.
                Assert.Equal(new object[] { "신용카드", "정상매출", 2500, 227, "941012******3456", "00" },
                    new[] { "결제방법", "매출구분", "결제금액", "결제부가세", "결제카드번호", "할부개월" }.Select(c => 결제[c]));
                Assert.Equal(new[] { "바닐라콘 1 1500", "딸기바 1 1000" }, 표("SELECT * FROM 매출명세 WHERE 전표번호 = @p0 ORDER BY 일련번호", 전표)
                    .Rows.Cast<DataRow>().Select(r => r["상품명"] + " " + r["매출수량"] + " " + r["매출금액"]));
                Assert.Equal(2500, 표("SELECT * FROM 매출합계 WHERE 전표번호 = @p0", 전표).Rows[0]["합계금액"]);

                // 인쇄된 것은 매출과 함께 저장된 영수증 그대로: 상호, 줄, 합계, 공급가액/세액, 승인, 바코드, SAM4S 자르기
                Assert.Equal(풀기(결제["결제전표이미지"]), 출력);
                // The barcode line is the slip time as yyMMddHHmmss followed by "01"; the total is
                // right-aligned in 32 columns.
                foreach (string 글 in new[] { "행복아이스크림 할인점\n", " 1 바닐라콘", "1,500  1   1,500\n", "합    계" + string.Format("{0,32:N0}\n", 2500),
                    "공급가액      2,273  세    액        227\n", "승인번호 " + 승인번호 + "\n", "\u001dk\u0004" + DateTime.Parse(전표).ToString("yyMMddHHmmss") + "01\n" })
                    Assert.Contains(글, 출력);
                Assert.EndsWith("\u001dVB\0", 출력);
            }
        }

        [Fact]
        public void 관리자_재출력은_저장된_영수증에_자르기를_붙여_인쇄한다()
        {
            var t = new DateTime(2013, 2, 5, 6, 7, 8);
            string 영수증 = 지난_카드매출(t, "10020508");
            using (var 메인 = new BRATETO())
            using (var 관리 = 관리자(메인))
            {
                고르기(관리, t);
                // A reprint is the stored image unchanged plus the cut sequence that the card test
                // expects at the end.
                Assert.Equal(영수증 + "\u001dVB\0", 인쇄(() => 누름(관리, "btn_관리자_영수증조회_영수증출력")));
            }
        }

        [Fact]
        public void 관리자_카드취소는_원거래일자와_승인번호로_취소하고_반품을_기록한다()
        {
            var t = new DateTime(2013, 2, 4, 5, 6, 7);
            string 전표 = t.ToString("yyyy-MM-dd HH:mm:ss");
            지난_카드매출(t, "10020407");
            using (var 메인 = new BRATETO())
            using (var 관리 = 관리자(메인))
            {
                고르기(관리, t);
                영수증_답(false);
                누름(관리, "btn_관리자_영수증조회_반품");

                // A cancellation is written under the original slip number with "*" appended.
                var 취소 = 표("SELECT * FROM 매출결제 WHERE 전표번호 = @p0", 전표 + "*").Rows.Cast<DataRow>().Single();
                // Amounts are negated, and the return reference is the register "01", a space and
                // the original slip.
                Assert.Equal(new object[] { "매출취소", -1500, -136, "01 " + 전표 }, new[] { "매출구분", "결제금액", "결제부가세", "반품전표번호" }.Select(c => 취소[c]));
                Assert.NotEqual("10020407", 취소["승인번호"]);
                // The original payment row gets the same return reference, which is what blocks
                // the second return below.
                Assert.Equal("01 " + 전표, 표("SELECT * FROM 매출결제 WHERE 전표번호 = @p0", 전표).Rows[0]["반품전표번호"]);
                Assert.Equal(-1, 표("SELECT * FROM 매출명세 WHERE 전표번호 = @p0", 전표 + "*").Rows[0]["매출수량"]);
                Assert.Equal(-1500, 표("SELECT * FROM 매출합계 WHERE 전표번호 = @p0", 전표 + "*").Rows[0]["합계금액"]);

                // 이미 반품된 매출은 다시 반품하지 않는다
                int 결제수 = 개수("매출결제");
                고르기(관리, t);
                누름(관리, "btn_관리자_영수증조회_반품");
                Assert.Equal(결제수, 개수("매출결제"));
            }
        }

        [Fact]
        public void 관리자_현금영수증은_번호로_발행하고_반품때_승인일자와_번호로_취소한다()
        {
            var t = new DateTime(2013, 2, 3, 4, 5, 6);
            // Two items 3 make 2,000 per sale, split into supply 1,819 and VAT 181, seeded at t
            // and one minute later.
            using (var 메인 = 장바구니(3, 3))
                foreach (var 시각 in new[] { t, t.AddMinutes(1) })
                {
                    var 인자 = new object[] { 0, 시각, 2000, 0, 1819, 181, "" };
                    비공개.호출(메인, "현금_영수증_출력", 인자);
                    메인.DB_등록_매출명세("0001", "01", 시각);
                    메인.DB_등록_현금_매출결제("0001", "01", 시각, 2000, 2000, 0, 1819, 181, (string)인자[6]);
                }
            using (var 메인 = new BRATETO())
            using (var 관리 = 관리자(메인))
            {
                고르기(관리, t);
                // Key 010 plus 12345678 gives 01012345678, which is stored masked as 010****5678.
                대화상자.응답("관리자_결제_현금영수증", 창 => { 누름(창, "btn_현금영수증결제_소비자개인"); 번호로_발행(창, "12345678"); });   // 고른 개인을 다시 눌러도 그대로
                누름(관리, "btn_관리자_영수증조회_현금영수증");

                var 결제 = 표("SELECT * FROM 매출결제 WHERE 전표번호 = @p0", t.ToString("yyyy-MM-dd HH:mm:ss")).Rows[0];
                Assert.Equal(new object[] { "1", "010****5678", "00", "현금영수증", DateTime.Now.ToString("yyMMdd") },
                    new[] { "현금영수증소득공제구분", "결제카드번호", "할부개월", "카드명", "승인일자" }.Select(c => 결제[c]));
                Assert.Matches("^[0-9]{8}$", 결제["승인번호"].ToString());
                Assert.Contains("현금영수증 발급 010****5678\n승인금액" + string.Format("{0,32:N0}", 2000) + "\n승인번호 " + 결제["승인번호"] + "\n\u001dh5", 풀기(결제["결제전표이미지"]));

                // 다른 매출에서 발행을 그만두면 아무것도 쓰지 않는다
                고르기(관리, t.AddMinutes(1));
                대화상자.응답("관리자_결제_현금영수증", 창 => 누름(창, "btn_현금영수증_진행여_발행취소"));
                누름(관리, "btn_관리자_영수증조회_현금영수증");
                // The untouched sale still holds the approval value written when it was seeded,
                // which here equals its HH:mm:ss time.
                Assert.Equal("04:06:06", 표("SELECT 승인번호 FROM 매출결제 WHERE 전표번호 = @p0", t.AddMinutes(1).ToString("yyyy-MM-dd HH:mm:ss")).Rows[0][0]);

                // 반품: 현금영수증 취소(42)를 거친 뒤 현금 반환 창은 현금장비 포트가 열리지 않아 스스로 닫힌다
                고르기(관리, t);
                대화상자.응답("관리자_결제_현금영수증", 창 => 번호로_발행(창, "12345678"));
                누름(관리, "btn_관리자_영수증조회_반품");
                // Reply code 42 is the cash receipt cancel that the return goes through.
                Assert.StartsWith("42|0000|010****5678", 비공개.값<string>(관리, "G_관리자_결제_현금영수증_결제결과_메세지"));
                Assert.Equal(1, 비공개.값<int>(관리, "G_관리자_결제_현금영수증_최종결과"));
            }
        }

        [Fact]
        public void 현금결제_팝업은_합계를_보이고_현금없이_닫으면_매출을_쓰지_않는다()
        {
            using (var 메인 = 장바구니(1, 3))
            {
                int 앞 = 개수("매출결제");
                string 금액 = null;
                // The cash popup and the notice dialog react to MouseUp handlers, so they get a
                // left-click event.
                var 클릭 = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                // The notice dialog's answer is queued inside the popup's callback, because that
                // dialog opens only when the popup's close button is pressed.
                대화상자.응답("결제_현금_팝업", 창 =>
                {
                    금액 = 비공개.값<Label>(창, "lbl_결재_현금_금액").Text.Trim();
                    대화상자.응답("알림메세지", 알림 => 비공개.호출(알림, "btn_알림메세지_예_MouseUp", 알림, 클릭));
                    비공개.호출(창, "btn_결제_현금_닫기_MouseUp", 창, 클릭);
                    비공개.호출(창, "현금결제_종료");   // 현금장비의 회신 대신
                });
                누름(메인, "pb_메인_현금결제");

                Assert.Equal("2,500", 금액);
                Assert.Equal(25, 메인.GetData_현금_결제_결과());
                Assert.Equal(앞, 개수("매출결제"));
                // Both items stay in the cart because no sale was written.
                Assert.Equal(2, 비공개.값<IList>(메인, "상품리스트_LIST").Count);
            }
        }

        [Fact]
        public void 승인이_거절되면_아무것도_쓰지_않고_장바구니를_둔다()
        {
            using (var 메인 = 장바구니(1))
            {
                int[] 앞 = { 개수("매출결제"), 개수("매출명세"), 개수("매출합계") };
                object 단말기 = 표("SELECT VAN단말기번호 FROM 환경설정").Rows[0][0];
                // The terminal number is swapped and restored in finally, so a throwing click
                // cannot leave the settings changed.
                표("UPDATE 환경설정 SET VAN단말기번호 = 'NOTERMINAL'");   // 호스트가 모르는 단말기
                try { 누름(메인, "pb_메인_카드결제"); }
                finally { 표("UPDATE 환경설정 SET VAN단말기번호 = @p0", 단말기); }

                Assert.Equal(0, 메인.GetData_카드_결제_최종결과());
                // The refusal is reported as code 9999, with the final result left at 0.
                Assert.Equal("9999", 메인.GetData_카드_결제_오류메세지().Trim());
                Assert.Single(비공개.값<IList>(메인, "상품리스트_LIST"));
                Assert.Equal(앞, new[] { 개수("매출결제"), 개수("매출명세"), 개수("매출합계") });
            }
        }

        [Fact]
        public void 고객_현금영수증은_10자리부터_발행하고_개인_사업자_구분과_회신을_넘긴다()
        {
            using (var 메인 = new BRATETO())
            {
                비공개.설정(메인, "G_현금_결제_금액", 3300);
                // -1 is a sentinel that shows whether issuing happened at all.
                비공개.설정(메인, "G_결제_현금영수증_최종결과", -1);
                using (var 창 = new 결제_현금영수증(메인))
                {
                    // The 010 key adds three digits and then 123456, nine in all, one short of the
                    // ten needed.
                    foreach (string 키 in new[] { "010", "1", "2", "3", "4", "5", "6" }) 누름(창, "btn_현금영수증결제_" + 키);
                    누름(창, "btn_현금영수증결제_발행");   // 9자리: 발행하지 않는다
                    Assert.Equal(-1, 비공개.값<int>(메인, "G_결제_현금영수증_최종결과"));
                    // 7 and 8 bring the number to eleven digits, 01012345678; the later 9 and 010
                    // presses are ignored.
                    foreach (string 키 in new[] { "7", "8", "9", "010" }) 누름(창, "btn_현금영수증결제_" + 키);   // 11자리까지만
                    누름(창, "btn_현금영수증결제_사업자지출증빙");
                    누름(창, "btn_현금영수증결제_사업자지출증빙");   // 고른 쪽을 다시 눌러도 그대로
                    누름(창, "btn_현금영수증결제_발행");
                }
                Assert.Equal(1, 비공개.값<int>(메인, "G_결제_현금영수증_최종결과"));
                var 회신 = 비공개.값<string>(메인, "G_결제_현금영수증_결제결과_메세지").Split('|');
                // Field 3 is "01" for the business-expense choice and field 4 is 3,300 zero-padded
                // to nine digits.
                Assert.Equal(new[] { "41", "0000", "010****5678", "01", "000003300" }, 회신.Take(5).Select(s => s.Trim()));
            }
        }
    }
}
