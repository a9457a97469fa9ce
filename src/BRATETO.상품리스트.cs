/*
 * Runs the product-list side of a barcode checkout form. A code entered in tb_바코드입력 and ended with
 * Enter is looked up through MSSQL_DB, then either added as a new row with quantity 1 or counted
 * onto the matching row of 상품리스트_LIST. The list is shown ten rows per page on the fixed panels
 * pnl_상품_01 to pnl_상품_10. A 1-based list index maps to page (index-1)/10+1 and to slot index%10,
 * with 0 read as slot 10. After each change the affected row is redrawn and then the totals, and
 * the totals decide whether the payment buttons and prompt timer or the scan prompt are active.
 * Voice prompts play WAV files synchronously on separate threads, and the per-row minus and plus
 * buttons edit the quantity and amount of the row shown in their slot.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Ports;
using System.Media;
using System.Threading;
using System.Windows.Forms;
namespace BRATETO
{
    public partial class BRATETO : Form, IMyInterface, IMyInterface_결제_카드_팝업, IMyInterface_결제_현금_팝업, IMyInterface_영수증_발행, IMyInterface_관리자_비밀번호_팝업, IMyInterface_처음으로_알림메세지, IMyInterface_결제_현금영수증
    {
        #region 초기 화면에 빨간색 바코드 스캔 메세지 띄우기

        /// <summary>
        /// Hides the red scan-prompt label and halts its timer. 상품_등록 calls this only after a
        /// barcode is found, so the prompt stays up while only unknown codes are scanned.
        /// </summary>
        private void 바코드_안내문자메세지_종료()
        {
            tmr_바코드_스캔메세지.Stop();
            tmr_바코드_스캔메세지.Enabled = false;
            lbl_초기화면_바코드_스캔메세지1.Visible = false;
        }
        #endregion // 초기 화면에 빨간색 바코드 스캔 메세지 띄우기
        #region 음성 표시 하기: 미등록상품_안내멘트, 바코드스캔_안내멘트, 결제선택_안내멘트, 미등상품미스캔시_현금결제및카드결제_선택시_안내멘트

        /// <summary>
        /// PlaySync blocks the calling thread until the WAV finishes, so the _처리 methods below run
        /// these prompt methods on new threads and the form stays responsive. The path is relative,
        /// so the Sound folder is resolved from the process's current directory.
        /// </summary>
        private void 미등록상품_안내멘트1()
        {
            //미등록된 상품입니다.
            SoundPlayer player = new SoundPlayer("Sound\\미등록된상품1.wav");
            player.PlaySync();
        }
        /// <summary>
        /// Second unknown-product prompt, chosen by 미등록상품_안내멘트_처리 when the same unregistered
        /// barcode is scanned again right after itself.
        /// </summary>
        private void 미등록상품_안내멘트2()
        {
            //미등록된 상품입니다.
            SoundPlayer player = new SoundPlayer("Sound\\미등록된상품2.wav");
            player.PlaySync();
        }
        private void 바코드스캔_안내멘트()
        {
            //바코드 스캔을 시작하여 주십시요
            SoundPlayer player = new SoundPlayer("Sound\\초기안내음성.wav");
            player.PlaySync();
        }
        private void 결제선택_안내멘트()
        {
            //현금 또는 카드를 이용하여 결제하여 주십시요
            SoundPlayer player = new SoundPlayer("Sound\\결제방법선택.wav");
            player.PlaySync();
        }
        private void 미등상품미스캔시_현금결제및카드결제_선택시_안내멘트()
        {
            //현금 또는 카드를 이용하여 결제하여 주십시요
            SoundPlayer player = new SoundPlayer("Sound\\스캔전결제선택.wav");
            player.PlaySync();
        }
        #endregion // 음성 표시 하기: 미등록상품_안내멘트, 바코드스캔_안내멘트, 결제선택_안내멘트, 미등상품미스캔시_현금결제및카드결제_선택시_안내멘트
        #region 음성 표시 처리 하기: 결제선택_안내멘트_처리, 미등록상품_안내멘트_처리, 바코드스캔_안내멘트_처리

        private void 결제선택_안내멘트_처리()
        {
            // Each call creates and starts a new thread and overwrites rTh_결제방법선택; nothing here
            // waits for or stops a thread started by an earlier call.
            rTh_결제방법선택 = new Thread(결제선택_안내멘트);
            rTh_결제방법선택.Start();
        }
        /// <summary>
        /// Keeps a small memory of unknown scans in 바코드_미등록_카운트 and G_마지막_미등록_바코드, so a repeated
        /// unknown barcode gets the second prompt. Example: unknown A gives prompt 1 and count 1; A
        /// again gives prompt 2; unknown B then gives prompt 1, remembers B and keeps count 1.
        /// </summary>
        private void 미등록상품_안내멘트_처리(string 미등록_상품_barcode)
        {
            //미등록된 상품입니다.
            if (바코드_미등록_카운트 == 0)
            {
                // 바코드 스캔 미등록 상품 변수에 초기화
                G_마지막_미등록_바코드 = 미등록_상품_barcode;

                // The thread is started and not waited on, so this method returns while prompt 1
                // is still playing.
                rTh_미등록상품 = new Thread(미등록상품_안내멘트1);
                rTh_미등록상품.Start();
                // The counter only reaches 1. A known scan in 상품_등록 sets it back to 0 and clears
                // the remembered barcode.
                바코드_미등록_카운트++;
            }
            else if (바코드_미등록_카운트 == 1)
            {
                // String.Equals here is ordinal and case-sensitive, so the text must match
                // exactly, including any spaces that came from the input box.
                if (미등록_상품_barcode.Equals(G_마지막_미등록_바코드))
                {
                    rTh_미등록상품 = new Thread(미등록상품_안내멘트2);
                    rTh_미등록상품.Start();
                }
                else
                {
                    // 바코드 스캔 미등록 상품 변수에 초기화
                    G_마지막_미등록_바코드 = 미등록_상품_barcode;

                    rTh_미등록상품 = new Thread(미등록상품_안내멘트1);
                    rTh_미등록상품.Start();
                    바코드_미등록_카운트 = 1;
                }
            }
        }
        /// <summary>
        /// Starts the scan prompt on a new thread stored in rTh_바코드스캔상품; the caller returns at once
        /// while the WAV plays.
        /// </summary>
        private void 바코드스캔_안내멘트_처리()
        {
            //바코드 스캔을 시작하여 주십시요
            rTh_바코드스캔상품 = new Thread(바코드스캔_안내멘트);
            rTh_바코드스캔상품.Start();
        }
        #endregion //  음성 표시 처리 하기: 결제선택_안내멘트_처리, 미등록상품_안내멘트_처리, 바코드스캔_안내멘트_처리
        //상품리스트_추가 하기
        private void 상품리스트_추가(ref 상품리스트 상품리스트_1레코드, string p3, string p4, int p5, int p6, int p7, string p8)
        {
            // Fills every field of the given record from the positional arguments: code, name,
            // unit price, quantity, amount and major category code, in that order. The amount is
            // taken as passed and not recomputed here.
            상품리스트_1레코드.상품코드 = p3;
            상품리스트_1레코드.상품명 = p4;
            상품리스트_1레코드.상품단가 = p5;
            상품리스트_1레코드.상품수량 = p6;
            상품리스트_1레코드.상품금액 = p7;
            상품리스트_1레코드.상품대분류코드 = p8;
        }
        #region 키보드 상품을 스캔 할 때 확인: tb_바코드입력_KeyUp, 상품_등록

        // 키보드 입력 물품 조회 처리
        private void tb_바코드입력_KeyUp(object sender, KeyEventArgs e)
        {
            // Acts on the release of Enter, which ends a scanned or typed code; other keys only
            // build up the text.
            if (e.KeyCode == Keys.Return)
            {
                // The barcode reaches 상품_등록 through the shared field 상품_barcode. The box is
                // cleared before the lookup, so the next scan starts empty even when the lookup
                // returns early.
                상품_barcode = tb_바코드입력.Text;
                화일기록(화일구분, "서비스 : 사용자 USB 바코드 스캔 [" + 상품_barcode + "]");
                tb_바코드입력.Text = "";

                상품_등록();
            }
        }
        private void 상품_등록()
        {
            // Restarts the payment-choice prompt timer only if the cart already holds items;
            // 상품리스트_총합업데이트 later restarts or stops it again from the new totals.
            tmr_결제선택_안내메세지.Stop();
            if (G_물품갯수 > 0)
            {
                tmr_결제선택_안내메세지.Start();
            }

            //상품코드 확인
            MSSQL_DB fs = new MSSQL_DB();
            // MSSQL_DB reports the lookup through its fields. The code is set before 상품코드검사 runs,
            // and afterwards DB_상품코드_유무 and the price, name and category fields are read.
            fs.DB_상품코드 = 상품_barcode;
            fs.상품코드검사(메인서버_connectionString);
            // When DB_상품코드_유무 is 0 the scan goes only to the unknown-product prompt and the method
            // returns. The list, the totals and the red scan message are left unchanged.
            if (fs.DB_상품코드_유무 == 0)
            {
                미등록상품_안내멘트_처리(상품_barcode);

                return;
            }
            else
            {
                // 상품 조회를 한 결과 미등록 바코드 인식에 관한 변수 초기화
                G_마지막_미등록_바코드 = "";
                // Resetting here makes a later unknown scan start again at prompt 1, even if it
                // repeats the barcode that was remembered before.
                바코드_미등록_카운트 = 0;
            }

            // 상품이 있을 때 초기 스캔 화면 display 종료
            바코드_안내문자메세지_종료();

            // After the loop, 상품_찾기_index holds the 1-based position of the matching row when one
            // is found; 상품_찾기_reslut tells the two outcomes apart.
            상품_찾기_index = 0;
            상품_찾기_reslut = false;

            상품_qty = 1;
            상품_price = fs.DB_상품단가;
            상품_name = fs.DB_상품이름;
            // A new row starts at quantity 1, so its amount equals the unit price.
            상품_amount = 상품_price * 상품_qty;
            상품_대분류코드 = fs.DB_상품대분류코드;

            // Linear search by product code. The first row with the same code is raised by one and
            // its amount recomputed, e.g. unit price 1,500 at quantity 2 becomes 3 × 1,500 =
            // 4,500.
            foreach (상품리스트 상품리스트_1레코드 in 상품리스트_LIST)
            {
                상품_찾기_index++;
                if (상품_barcode.Equals(상품리스트_1레코드.상품코드))
                {
                    상품_찾기_reslut = true;
                    // Subtracting 1 turns the 1-based counter back into the list position of the
                    // current record.
                    상품리스트_LIST[상품_찾기_index - 1].상품수량++;
                    상품리스트_LIST[상품_찾기_index - 1].상품금액 = 상품리스트_LIST[상품_찾기_index - 1].상품수량 * 상품리스트_LIST[상품_찾기_index - 1].상품단가;
                    break;
                }
                상품_찾기_reslut = false;
            }

            if (상품_찾기_reslut == false)
            {
                // A fresh record is filled through 상품리스트_추가 and appended, so a new product goes to
                // the end of the list and onto the last page.
                상품리스트 상품리스트_1레코드 = new 상품리스트();
                상품리스트_추가(ref 상품리스트_1레코드, 상품_barcode, 상품_name, 상품_price, 상품_qty, 상품_amount, 상품_대분류코드);
                상품리스트_LIST.Add(상품리스트_1레코드);
                상품_count = 상품리스트_LIST.Count;

                // Page of the newly added last row at ten rows per page: rows 1 to 10 stay on page
                // 1, and the 11th row gives (11-1)/10+1 = 2.
                G_현재페이지 = (상품_count - 1) / 10 + 1;
                현재페이지_REFLASH(G_현재페이지);
                상품리스트_화면업데이트(상품_count);
            }
            else if (상품_찾기_reslut == true)
            {
                // Jumps to the page that holds the updated row, e.g. a match at position 13 gives
                // (13-1)/10+1 = 2, so the row is visible with its new quantity.
                G_현재페이지 = (상품_찾기_index - 1) / 10 + 1;
                현재페이지_REFLASH(G_현재페이지);
                상품리스트_화면업데이트(상품_찾기_index);
            }

            // Focus goes back to the barcode box for the next scan. The page label and the totals
            // are refreshed only after the row has been drawn.
            ActiveControl = tb_바코드입력;
            상품리스트_페이지숫자_업데이트();
            상품리스트_총합업데이트();
        }
        #endregion // 키보드 상품을 스캔 할 때 확인: tb_바코드입력_KeyUp, 상품_등록
        #region 상품리스트 LIST 메인 화면 작업: 상품리스트_총합업데이트, 상품리스트_페이지숫자_업데이트, 상품리스트_화면업데이트, 상품리스트_전체_초기화, 상품리스트_부분_초기화

        // 상품리스트와 관련한 부분
        private void 상품리스트_총합업데이트()
        {
            // Totals are rebuilt from zero over every record in 상품리스트_LIST, including rows hidden
            // by 상품리스트_부분_초기화, since those stay in the list.
            G_물품갯수 = 0;
            G_물품금액 = 0;

            foreach (상품리스트 상품리스트_1레코드 in 상품리스트_LIST)
            {
                G_물품갯수 = G_물품갯수 + 상품리스트_1레코드.상품수량;
                G_물품금액 = G_물품금액 + 상품리스트_1레코드.상품금액;
            }

            // Right-aligned with the current culture's thousands separators, e.g. an amount of
            // 12500 at width 10 shows as six characters "12,500" padded by four spaces.
            lbl_메인_총수량.Text = string.Format("{0,5:N0}", G_물품갯수);
            lbl_메인_결제금액.Text = string.Format("{0,10:N0}", G_물품금액);
            ActiveControl = tb_바코드입력;

            // A positive total switches the screen to payment mode. Stop then Start restarts the
            // payment-prompt timer's countdown, the scan-prompt timer stops, both payment buttons
            // become clickable and tmr_결제방법_표시 is turned on.
            if (G_물품금액 > 0)
            {
                tmr_결제선택_안내메세지.Stop();
                tmr_결제선택_안내메세지.Start();
                tmr_바코드스캔_안내메세지.Stop();

                pb_메인_현금결제.Enabled = true;
                pb_메인_카드결제.Enabled = true;
                // 빨간색 현금/카드 결제 버튼 표시
                tmr_결제방법_표시.Enabled = true;
            }
            else
            {
                // An empty or zero-amount cart returns to scan mode: the scan-prompt timer runs
                // again, the payment-button display timer is turned off and the red scan message
                // is shown again through 바코드_안내문자메세지_시작.
                tmr_결제선택_안내메세지.Stop();
                tmr_바코드스캔_안내메세지.Start();
                tmr_결제방법_표시.Enabled = false;
                바코드_안내문자메세지_시작();
            }
        }
        private void 상품리스트_페이지숫자_업데이트()
        {
            // The total page count is count / 상품리스트_최대값 + 1, less one on an exact nonzero
            // multiple. With a maximum of 10: 0 rows give 1 page, 10 give 1, 11 give 2 and 20 give
            // 2.
            상품_count = 상품리스트_LIST.Count;
            G_총페이지 = (상품_count / 상품리스트_최대값) + 1;
            if ((상품_count != 0) && (상품_count % 상품리스트_최대값 == 0))
            {
                G_총페이지--;
            }
            // Shows G_현재페이지 as its caller left it, next to the total, e.g. "2 / 3".
            blbl_메인_페이지.Text = G_현재페이지.ToString() + " / " + G_총페이지.ToString();
            ActiveControl = tb_바코드입력;
        }
        /// <summary>
        /// Draws one list row into its slot on the current page and marks it red while every other
        /// slot turns black. 오브젝트_index is 1-based into 상품리스트_LIST and must point at an existing
        /// row.
        /// </summary>
        private void 상품리스트_화면업데이트(int 오브젝트_index)
        {
            // Slot within the page: with 상품리스트_최대값 at 10, index 13 gives 3, and index 20 gives 0,
            // which the check below turns into slot 10.
            int 현재레코드 = (오브젝트_index % 상품리스트_최대값);

            // If the index lies past the last row of the current page, the page moves forward by
            // exactly one and all panels are hidden before the slot is drawn. For example, index
            // 11 on page 1 (11 > 1 × 10) moves to page 2.
            if (오브젝트_index > (G_현재페이지 * 상품리스트_최대값))
            {
                G_현재페이지++;
                상품리스트_전체_초기화();
                상품리스트_페이지숫자_업데이트();
            }

            if (현재레코드 == 0)
            {
                현재레코드 = 10;
            }

            // 새로운 상품 스캔 시 입력 창 전체 red 변경
            pnl_상품_01.ForeColor = Color.Black;
            pnl_상품_02.ForeColor = Color.Black;
            pnl_상품_03.ForeColor = Color.Black;
            pnl_상품_04.ForeColor = Color.Black;
            pnl_상품_05.ForeColor = Color.Black;
            pnl_상품_06.ForeColor = Color.Black;
            pnl_상품_07.ForeColor = Color.Black;
            pnl_상품_08.ForeColor = Color.Black;
            pnl_상품_09.ForeColor = Color.Black;
            pnl_상품_10.ForeColor = Color.Black;
            // Each case writes the five labels of one slot, clears its selection checkbox, colours
            // it red and shows the panel. Invoke runs the delegate on the UI thread, and when the
            // caller is already on that thread it runs at once.
            switch (현재레코드)
            {
                case 1:
                    this.Invoke(new EventHandler(delegate
                    {
                        // The widths 2, 7, 2 and 9 right-align number, price, quantity and amount;
                        // a value longer than its width is shown in full, not cut.
                        lbl_NO_01.Text = string.Format("{0,2:N0}", 오브젝트_index);
                        lbl_상품명_01.Text = 상품리스트_LIST[오브젝트_index - 1].상품명;
                        lbl_단가_01.Text = string.Format("{0,7:N0}", 상품리스트_LIST[오브젝트_index - 1].상품단가);
                        lbl_수량_01.Text = string.Format("{0,2:N0}", 상품리스트_LIST[오브젝트_index - 1].상품수량);
                        lbl_금액_01.Text = string.Format("{0,9:N0}", 상품리스트_LIST[오브젝트_index - 1].상품금액);
                        cb_선택_01.Checked = false;
                        pnl_상품_01.ForeColor = Color.Red;
                        pnl_상품_01.Visible = true;
                    }));

                    break;
                case 2:
                    this.Invoke(new EventHandler(delegate
                    {
                        lbl_NO_02.Text = string.Format("{0,2:N0}", 오브젝트_index);
                        lbl_상품명_02.Text = 상품리스트_LIST[오브젝트_index - 1].상품명;
                        lbl_단가_02.Text = string.Format("{0,7:N0}", 상품리스트_LIST[오브젝트_index - 1].상품단가);
                        lbl_수량_02.Text = string.Format("{0,2:N0}", 상품리스트_LIST[오브젝트_index - 1].상품수량);
                        lbl_금액_02.Text = string.Format("{0,9:N0}", 상품리스트_LIST[오브젝트_index - 1].상품금액);
                        cb_선택_02.Checked = false;
                        pnl_상품_02.ForeColor = Color.Red;
                        pnl_상품_02.Visible = true;
                    }));
                    break;
                case 3:
                    this.Invoke(new EventHandler(delegate
                    {
                        lbl_NO_03.Text = string.Format("{0,2:N0}", 오브젝트_index);
                        lbl_상품명_03.Text = 상품리스트_LIST[오브젝트_index - 1].상품명;
                        lbl_단가_03.Text = string.Format("{0,7:N0}", 상품리스트_LIST[오브젝트_index - 1].상품단가);
                        lbl_수량_03.Text = string.Format("{0,2:N0}", 상품리스트_LIST[오브젝트_index - 1].상품수량);
                        lbl_금액_03.Text = string.Format("{0,9:N0}", 상품리스트_LIST[오브젝트_index - 1].상품금액);
                        cb_선택_03.Checked = false;
                        pnl_상품_03.ForeColor = Color.Red;
                        pnl_상품_03.Visible = true;
                    }));
                    break;
                case 4:
                    this.Invoke(new EventHandler(delegate
                    {
                        lbl_NO_04.Text = string.Format("{0,2:N0}", 오브젝트_index);
                        lbl_상품명_04.Text = 상품리스트_LIST[오브젝트_index - 1].상품명;
                        lbl_단가_04.Text = string.Format("{0,7:N0}", 상품리스트_LIST[오브젝트_index - 1].상품단가);
                        lbl_수량_04.Text = string.Format("{0,2:N0}", 상품리스트_LIST[오브젝트_index - 1].상품수량);
                        lbl_금액_04.Text = string.Format("{0,9:N0}", 상품리스트_LIST[오브젝트_index - 1].상품금액);
                        cb_선택_04.Checked = false;
                        pnl_상품_04.ForeColor = Color.Red;
                        pnl_상품_04.Visible = true;
                    }));
                    break;
                case 5:
                    this.Invoke(new EventHandler(delegate
                    {
                        lbl_NO_05.Text = string.Format("{0,2:N0}", 오브젝트_index);
                        lbl_상품명_05.Text = 상품리스트_LIST[오브젝트_index - 1].상품명;
                        lbl_단가_05.Text = string.Format("{0,7:N0}", 상품리스트_LIST[오브젝트_index - 1].상품단가);
                        lbl_수량_05.Text = string.Format("{0,2:N0}", 상품리스트_LIST[오브젝트_index - 1].상품수량);
                        lbl_금액_05.Text = string.Format("{0,9:N0}", 상품리스트_LIST[오브젝트_index - 1].상품금액);
                        cb_선택_05.Checked = false;
                        pnl_상품_05.ForeColor = Color.Red;
                        pnl_상품_05.Visible = true;
                    }));
                    break;
                case 6:
                    this.Invoke(new EventHandler(delegate
                    {
                        lbl_NO_06.Text = string.Format("{0,2:N0}", 오브젝트_index);
                        lbl_상품명_06.Text = 상품리스트_LIST[오브젝트_index - 1].상품명;
                        lbl_단가_06.Text = string.Format("{0,7:N0}", 상품리스트_LIST[오브젝트_index - 1].상품단가);
                        lbl_수량_06.Text = string.Format("{0,2:N0}", 상품리스트_LIST[오브젝트_index - 1].상품수량);
                        lbl_금액_06.Text = string.Format("{0,9:N0}", 상품리스트_LIST[오브젝트_index - 1].상품금액);
                        cb_선택_06.Checked = false;
                        pnl_상품_06.ForeColor = Color.Red;
                        pnl_상품_06.Visible = true;
                    }));
                    break;
                case 7:
                    this.Invoke(new EventHandler(delegate
                    {
                        lbl_NO_07.Text = string.Format("{0,2:N0}", 오브젝트_index);
                        lbl_상품명_07.Text = 상품리스트_LIST[오브젝트_index - 1].상품명;
                        lbl_단가_07.Text = string.Format("{0,7:N0}", 상품리스트_LIST[오브젝트_index - 1].상품단가);
                        lbl_수량_07.Text = string.Format("{0,2:N0}", 상품리스트_LIST[오브젝트_index - 1].상품수량);
                        lbl_금액_07.Text = string.Format("{0,9:N0}", 상품리스트_LIST[오브젝트_index - 1].상품금액);
                        cb_선택_07.Checked = false;
                        pnl_상품_07.ForeColor = Color.Red;
                        pnl_상품_07.Visible = true;
                    }));
                    break;
                case 8:
                    this.Invoke(new EventHandler(delegate
                    {
                        lbl_NO_08.Text = string.Format("{0,2:N0}", 오브젝트_index);
                        lbl_상품명_08.Text = 상품리스트_LIST[오브젝트_index - 1].상품명;
                        lbl_단가_08.Text = string.Format("{0,7:N0}", 상품리스트_LIST[오브젝트_index - 1].상품단가);
                        lbl_수량_08.Text = string.Format("{0,2:N0}", 상품리스트_LIST[오브젝트_index - 1].상품수량);
                        lbl_금액_08.Text = string.Format("{0,9:N0}", 상품리스트_LIST[오브젝트_index - 1].상품금액);
                        cb_선택_08.Checked = false;
                        pnl_상품_08.ForeColor = Color.Red;
                        pnl_상품_08.Visible = true;
                    }));
                    break;
                case 9:
                    this.Invoke(new EventHandler(delegate
                    {
                        lbl_NO_09.Text = string.Format("{0,2:N0}", 오브젝트_index);
                        lbl_상품명_09.Text = 상품리스트_LIST[오브젝트_index - 1].상품명;
                        lbl_단가_09.Text = string.Format("{0,7:N0}", 상품리스트_LIST[오브젝트_index - 1].상품단가);
                        lbl_수량_09.Text = string.Format("{0,2:N0}", 상품리스트_LIST[오브젝트_index - 1].상품수량);
                        lbl_금액_09.Text = string.Format("{0,9:N0}", 상품리스트_LIST[오브젝트_index - 1].상품금액);
                        cb_선택_09.Checked = false;
                        pnl_상품_09.ForeColor = Color.Red;
                        pnl_상품_09.Visible = true;
                    }));
                    break;
                // Slot 10 also receives each index that is a multiple of the page size, such as 10
                // or 20, through the zero-to-10 rule above.
                case 10:
                    this.Invoke(new EventHandler(delegate
                    {
                        lbl_NO_10.Text = string.Format("{0,2:N0}", 오브젝트_index);
                        lbl_상품명_10.Text = 상품리스트_LIST[오브젝트_index - 1].상품명;
                        lbl_단가_10.Text = string.Format("{0,7:N0}", 상품리스트_LIST[오브젝트_index - 1].상품단가);
                        lbl_수량_10.Text = string.Format("{0,2:N0}", 상품리스트_LIST[오브젝트_index - 1].상품수량);
                        lbl_금액_10.Text = string.Format("{0,9:N0}", 상품리스트_LIST[오브젝트_index - 1].상품금액);
                        cb_선택_10.Checked = false;
                        pnl_상품_10.ForeColor = Color.Red;
                        pnl_상품_10.Visible = true;
                    }));
                    break;
                // Any other value leaves the screen as it was; the mapping above keeps 현재레코드
                // within 1 to 10 when 상품리스트_최대값 is 10.
                default: break;
            }
            // Returns focus to the barcode box, so scanner keystrokes go there again after a row
            // button has been clicked.
            ActiveControl = tb_바코드입력;
        }
        /// <summary>
        /// Hides all ten row panels without clearing their labels; 상품리스트_화면업데이트 rewrites a slot's
        /// labels before it shows that slot again.
        /// </summary>
        private void 상품리스트_전체_초기화()
        {
            // The outer Invoke already runs on the UI thread, so each inner Invoke executes
            // immediately, one after another.
            this.Invoke(new EventHandler(delegate
            {
                this.Invoke(new EventHandler(delegate
                {
                    pnl_상품_01.Visible = false;
                }));
                this.Invoke(new EventHandler(delegate
                {
                    pnl_상품_02.Visible = false;
                }));
                this.Invoke(new EventHandler(delegate
                {
                    pnl_상품_03.Visible = false;
                }));
                this.Invoke(new EventHandler(delegate
                {
                    pnl_상품_04.Visible = false;
                }));
                this.Invoke(new EventHandler(delegate
                {
                    pnl_상품_05.Visible = false;
                }));
                this.Invoke(new EventHandler(delegate
                {
                    pnl_상품_06.Visible = false;
                }));
                this.Invoke(new EventHandler(delegate
                {
                    pnl_상품_07.Visible = false;
                }));
                this.Invoke(new EventHandler(delegate
                {
                    pnl_상품_08.Visible = false;
                }));
                this.Invoke(new EventHandler(delegate
                {
                    pnl_상품_09.Visible = false;
                }));
                this.Invoke(new EventHandler(delegate
                {
                    pnl_상품_10.Visible = false;
                }));
            }));
        }
        /// <summary>
        /// Hides the panel of one slot. The modulo lets it take either a slot number from 1 to 10
        /// or a 1-based list index: 7 and 17 both hide slot 7, and 20 hides slot 10.
        /// </summary>
        private void 상품리스트_부분_초기화(int 상품_index)
        {
            int 현재레코드 = (상품_index % 10);

            if (현재레코드 == 0)
            {
                현재레코드 = 10;
            }

            // 수량을 1로 줄일 순 없는 경우 그 행만 안 보이게 해서 눈에는 삭제된 것처럼 보이게 한다.
            // 상품리스트_LIST에서 지우지 않는다.
            switch (현재레코드)
            {
                // Unlike the full reset, these lines set Visible without Invoke, so the method has
                // to be called on the UI thread.
                case 1:
                    pnl_상품_01.Visible = false;
                    break;
                case 2:
                    pnl_상품_02.Visible = false;
                    break;
                case 3:
                    pnl_상품_03.Visible = false;
                    break;
                case 4:
                    pnl_상품_04.Visible = false;
                    break;
                case 5:
                    pnl_상품_05.Visible = false;
                    break;
                case 6:
                    pnl_상품_06.Visible = false;
                    break;
                case 7:
                    pnl_상품_07.Visible = false;
                    break;
                case 8:
                    pnl_상품_08.Visible = false;
                    break;
                case 9:
                    pnl_상품_09.Visible = false;
                    break;
                case 10:
                    pnl_상품_10.Visible = false;
                    break;
                default: break;
            }
            ActiveControl = tb_바코드입력;
        }
        #endregion // 상품리스트 LIST 메인 화면 작업: 상품리스트_총합업데이트, 상품리스트_페이지숫자_업데이트, 상품리스트_화면업데이트, 상품리스트_전체_초기화, 상품리스트_부분_초기화
        #region 감소/증가 버튼 1~10 클릭 시 작동: 감소/증가를 클릭를 클릭
        /// <summary>
        /// Minus button of slot 1. It converts the slot into a 1-based list index and lowers the
        /// quantity by one while it is above 1. At quantity 1 it passes the slot number, not the
        /// list index, to 상품리스트_감소후_화면다시표시.
        /// </summary>
        private void btn_감소_01_Click(object sender, EventArgs e)
        {
            int 상품_index;
            상품_index = 1;
            // Example: page 3, slot 1 gives (3-1) × 10 + 1 = 21, which is list element 20. The
            // index is used directly on 상품리스트_LIST, so a row must exist there.
            int 오브젝트_index = ((G_현재페이지 - 1) * 10) + 상품_index;

            if (상품리스트_LIST[오브젝트_index - 1].상품수량 > 1)
            {
                상품리스트_LIST[오브젝트_index - 1].상품수량--;
                // The amount is kept as quantity × unit price after each change, e.g. 2 × 1,200 =
                // 2,400, and the totals pass then re-sums every row.
                상품리스트_LIST[오브젝트_index - 1].상품금액 = 상품리스트_LIST[오브젝트_index - 1].상품수량 * 상품리스트_LIST[오브젝트_index - 1].상품단가;
                상품리스트_화면업데이트(오브젝트_index);
                상품리스트_총합업데이트();
            }
            else
            {
                상품리스트_감소후_화면다시표시(상품_index);
            }
        }
        /// <summary>
        /// Plus button of slot 1: the quantity rises by one with no upper limit, the amount is
        /// recomputed, and then the row and the totals are redrawn.
        /// </summary>
        private void btn_증가_01_Click(object sender, EventArgs e)
        {
            int 상품_index;
            상품_index = 1;
            int 오브젝트_index = ((G_현재페이지 - 1) * 10) + 상품_index;

            //증가 처리
            상품리스트_LIST[오브젝트_index - 1].상품수량++;
            상품리스트_LIST[오브젝트_index - 1].상품금액 = 상품리스트_LIST[오브젝트_index - 1].상품수량 * 상품리스트_LIST[오브젝트_index - 1].상품단가;
            //화면 표시
            상품리스트_화면업데이트(오브젝트_index);
            상품리스트_총합업데이트();
        }
        /// <summary>
        /// Slot 2 follows the same steps as slot 1: on page 1 it edits list element 1, and on page
        /// 2 list element 11.
        /// </summary>
        private void btn_감소_02_Click(object sender, EventArgs e)
        {
            int 상품_index;
            상품_index = 2;
            int 오브젝트_index = ((G_현재페이지 - 1) * 10) + 상품_index;
            if (상품리스트_LIST[오브젝트_index - 1].상품수량 > 1)
            {
                상품리스트_LIST[오브젝트_index - 1].상품수량--;
                상품리스트_LIST[오브젝트_index - 1].상품금액 = 상품리스트_LIST[오브젝트_index - 1].상품수량 * 상품리스트_LIST[오브젝트_index - 1].상품단가;
                상품리스트_화면업데이트(오브젝트_index);
                상품리스트_총합업데이트();
            }
            else
            {
                상품리스트_감소후_화면다시표시(상품_index);
            }
        }
        /// <summary>
        /// Plus for slot 2, e.g. page 2 gives (2-1) × 10 + 2 = 12.
        /// </summary>
        private void btn_증가_02_Click(object sender, EventArgs e)
        {
            int 상품_index;
            상품_index = 2;
            int 오브젝트_index = ((G_현재페이지 - 1) * 10) + 상품_index;

            //증가 처리
            상품리스트_LIST[오브젝트_index - 1].상품수량++;
            상품리스트_LIST[오브젝트_index - 1].상품금액 = 상품리스트_LIST[오브젝트_index - 1].상품수량 * 상품리스트_LIST[오브젝트_index - 1].상품단가;
            //화면 표시
            상품리스트_화면업데이트(오브젝트_index);
            상품리스트_총합업데이트();
        }
        /// <summary>
        /// Minus for slot 3; quantity never drops below 1 through this button, because the branch
        /// at quantity 1 hands off instead of decrementing.
        /// </summary>
        private void btn_감소_03_Click(object sender, EventArgs e)
        {
            int 상품_index;
            상품_index = 3;
            int 오브젝트_index = ((G_현재페이지 - 1) * 10) + 상품_index;
            if (상품리스트_LIST[오브젝트_index - 1].상품수량 > 1)
            {
                상품리스트_LIST[오브젝트_index - 1].상품수량--;
                상품리스트_LIST[오브젝트_index - 1].상품금액 = 상품리스트_LIST[오브젝트_index - 1].상품수량 * 상품리스트_LIST[오브젝트_index - 1].상품단가;
                상품리스트_화면업데이트(오브젝트_index);
                상품리스트_총합업데이트();
            }
            else
            {
                상품리스트_감소후_화면다시표시(상품_index);
            }
        }
        private void btn_증가_03_Click(object sender, EventArgs e)
        {
            int 상품_index;
            상품_index = 3;
            int 오브젝트_index = ((G_현재페이지 - 1) * 10) + 상품_index;

            //증가 처리
            상품리스트_LIST[오브젝트_index - 1].상품수량++;
            상품리스트_LIST[오브젝트_index - 1].상품금액 = 상품리스트_LIST[오브젝트_index - 1].상품수량 * 상품리스트_LIST[오브젝트_index - 1].상품단가;
            //화면 표시
            상품리스트_화면업데이트(오브젝트_index);
            상품리스트_총합업데이트();
        }
        /// <summary>
        /// Slot 4: page 1 gives index 4, and page 4 gives (4-1) × 10 + 4 = 34.
        /// </summary>
        private void btn_감소_04_Click(object sender, EventArgs e)
        {
            int 상품_index;
            상품_index = 4;
            int 오브젝트_index = ((G_현재페이지 - 1) * 10) + 상품_index;
            if (상품리스트_LIST[오브젝트_index - 1].상품수량 > 1)
            {
                상품리스트_LIST[오브젝트_index - 1].상품수량--;
                상품리스트_LIST[오브젝트_index - 1].상품금액 = 상품리스트_LIST[오브젝트_index - 1].상품수량 * 상품리스트_LIST[오브젝트_index - 1].상품단가;
                상품리스트_화면업데이트(오브젝트_index);
                상품리스트_총합업데이트();
            }
            else
            {
                상품리스트_감소후_화면다시표시(상품_index);
            }
        }
        private void btn_증가_04_Click(object sender, EventArgs e)
        {
            int 상품_index;
            상품_index = 4;
            int 오브젝트_index = ((G_현재페이지 - 1) * 10) + 상품_index;

            //증가 처리
            상품리스트_LIST[오브젝트_index - 1].상품수량++;
            상품리스트_LIST[오브젝트_index - 1].상품금액 = 상품리스트_LIST[오브젝트_index - 1].상품수량 * 상품리스트_LIST[오브젝트_index - 1].상품단가;
            //화면 표시
            상품리스트_화면업데이트(오브젝트_index);
            상품리스트_총합업데이트();
        }
        /// <summary>
        /// Slot 5 minus; the slot number 5, not the list index, is what 상품리스트_감소후_화면다시표시 receives.
        /// </summary>
        private void btn_감소_05_Click(object sender, EventArgs e)
        {
            int 상품_index;
            상품_index = 5;
            int 오브젝트_index = ((G_현재페이지 - 1) * 10) + 상품_index;
            if (상품리스트_LIST[오브젝트_index - 1].상품수량 > 1)
            {
                상품리스트_LIST[오브젝트_index - 1].상품수량--;
                상품리스트_LIST[오브젝트_index - 1].상품금액 = 상품리스트_LIST[오브젝트_index - 1].상품수량 * 상품리스트_LIST[오브젝트_index - 1].상품단가;
                상품리스트_화면업데이트(오브젝트_index);
                상품리스트_총합업데이트();
            }
            else
            {
                상품리스트_감소후_화면다시표시(상품_index);
            }
        }
        private void btn_증가_05_Click(object sender, EventArgs e)
        {
            int 상품_index;
            상품_index = 5;
            int 오브젝트_index = ((G_현재페이지 - 1) * 10) + 상품_index;

            //증가 처리
            상품리스트_LIST[오브젝트_index - 1].상품수량++;
            상품리스트_LIST[오브젝트_index - 1].상품금액 = 상품리스트_LIST[오브젝트_index - 1].상품수량 * 상품리스트_LIST[오브젝트_index - 1].상품단가;
            //화면 표시
            상품리스트_화면업데이트(오브젝트_index);
            상품리스트_총합업데이트();
        }
        /// <summary>
        /// Slot 6: page 2 gives index 16, which 상품리스트_화면업데이트 maps back to slot 6 through 16 % 10.
        /// </summary>
        private void btn_감소_06_Click(object sender, EventArgs e)
        {
            int 상품_index;
            상품_index = 6;
            int 오브젝트_index = ((G_현재페이지 - 1) * 10) + 상품_index;
            if (상품리스트_LIST[오브젝트_index - 1].상품수량 > 1)
            {
                상품리스트_LIST[오브젝트_index - 1].상품수량--;
                상품리스트_LIST[오브젝트_index - 1].상품금액 = 상품리스트_LIST[오브젝트_index - 1].상품수량 * 상품리스트_LIST[오브젝트_index - 1].상품단가;
                상품리스트_화면업데이트(오브젝트_index);
                상품리스트_총합업데이트();
            }
            else
            {
                상품리스트_감소후_화면다시표시(상품_index);
            }
        }
        private void btn_증가_06_Click(object sender, EventArgs e)
        {
            int 상품_index;
            상품_index = 6;
            int 오브젝트_index = ((G_현재페이지 - 1) * 10) + 상품_index;

            //증가 처리
            상품리스트_LIST[오브젝트_index - 1].상품수량++;
            상품리스트_LIST[오브젝트_index - 1].상품금액 = 상품리스트_LIST[오브젝트_index - 1].상품수량 * 상품리스트_LIST[오브젝트_index - 1].상품단가;
            //화면 표시
            상품리스트_화면업데이트(오브젝트_index);
            상품리스트_총합업데이트();
        }
        private void btn_감소_07_Click(object sender, EventArgs e)
        {
            int 상품_index;
            상품_index = 7;
            int 오브젝트_index = ((G_현재페이지 - 1) * 10) + 상품_index;
            if (상품리스트_LIST[오브젝트_index - 1].상품수량 > 1)
            {
                상품리스트_LIST[오브젝트_index - 1].상품수량--;
                상품리스트_LIST[오브젝트_index - 1].상품금액 = 상품리스트_LIST[오브젝트_index - 1].상품수량 * 상품리스트_LIST[오브젝트_index - 1].상품단가;
                상품리스트_화면업데이트(오브젝트_index);
                상품리스트_총합업데이트();
            }
            else
            {
                상품리스트_감소후_화면다시표시(상품_index);
            }
        }
        private void btn_증가_07_Click(object sender, EventArgs e)
        {
            int 상품_index;
            상품_index = 7;
            int 오브젝트_index = ((G_현재페이지 - 1) * 10) + 상품_index;

            //증가 처리
            상품리스트_LIST[오브젝트_index - 1].상품수량++;
            상품리스트_LIST[오브젝트_index - 1].상품금액 = 상품리스트_LIST[오브젝트_index - 1].상품수량 * 상품리스트_LIST[오브젝트_index - 1].상품단가;
            //화면 표시
            상품리스트_화면업데이트(오브젝트_index);
            상품리스트_총합업데이트();
        }
        /// <summary>
        /// Slot 8: page 3 gives index 28, list element 27.
        /// </summary>
        private void btn_감소_08_Click(object sender, EventArgs e)
        {
            int 상품_index;
            상품_index = 8;
            int 오브젝트_index = ((G_현재페이지 - 1) * 10) + 상품_index;
            if (상품리스트_LIST[오브젝트_index - 1].상품수량 > 1)
            {
                상품리스트_LIST[오브젝트_index - 1].상품수량--;
                상품리스트_LIST[오브젝트_index - 1].상품금액 = 상품리스트_LIST[오브젝트_index - 1].상품수량 * 상품리스트_LIST[오브젝트_index - 1].상품단가;
                상품리스트_화면업데이트(오브젝트_index);
                상품리스트_총합업데이트();
            }
            else
            {
                상품리스트_감소후_화면다시표시(상품_index);
            }
        }
        private void btn_증가_08_Click(object sender, EventArgs e)
        {
            int 상품_index;
            상품_index = 8;
            int 오브젝트_index = ((G_현재페이지 - 1) * 10) + 상품_index;

            //증가 처리
            상품리스트_LIST[오브젝트_index - 1].상품수량++;
            상품리스트_LIST[오브젝트_index - 1].상품금액 = 상품리스트_LIST[오브젝트_index - 1].상품수량 * 상품리스트_LIST[오브젝트_index - 1].상품단가;
            //화면 표시
            상품리스트_화면업데이트(오브젝트_index);
            상품리스트_총합업데이트();
        }
        private void btn_감소_09_Click(object sender, EventArgs e)
        {
            int 상품_index;
            상품_index = 9;
            int 오브젝트_index = ((G_현재페이지 - 1) * 10) + 상품_index;
            if (상품리스트_LIST[오브젝트_index - 1].상품수량 > 1)
            {
                상품리스트_LIST[오브젝트_index - 1].상품수량--;
                상품리스트_LIST[오브젝트_index - 1].상품금액 = 상품리스트_LIST[오브젝트_index - 1].상품수량 * 상품리스트_LIST[오브젝트_index - 1].상품단가;
                상품리스트_화면업데이트(오브젝트_index);
                상품리스트_총합업데이트();
            }
            else
            {
                상품리스트_감소후_화면다시표시(상품_index);
            }
        }
        private void btn_증가_09_Click(object sender, EventArgs e)
        {
            int 상품_index;
            상품_index = 9;
            int 오브젝트_index = ((G_현재페이지 - 1) * 10) + 상품_index;

            //증가 처리
            상품리스트_LIST[오브젝트_index - 1].상품수량++;
            상품리스트_LIST[오브젝트_index - 1].상품금액 = 상품리스트_LIST[오브젝트_index - 1].상품수량 * 상품리스트_LIST[오브젝트_index - 1].상품단가;
            //화면 표시
            상품리스트_화면업데이트(오브젝트_index);
            상품리스트_총합업데이트();
        }
        /// <summary>
        /// Slot 10 uses the last index of the page, e.g. page 1 gives 10 and page 2 gives 20;
        /// 상품리스트_화면업데이트 maps both to slot 10 through the modulo-zero rule.
        /// </summary>
        private void btn_감소_10_Click(object sender, EventArgs e)
        {
            int 상품_index;
            상품_index = 10;
            int 오브젝트_index = ((G_현재페이지 - 1) * 10) + 상품_index;
            if (상품리스트_LIST[오브젝트_index - 1].상품수량 > 1)
            {
                상품리스트_LIST[오브젝트_index - 1].상품수량--;
                상품리스트_LIST[오브젝트_index - 1].상품금액 = 상품리스트_LIST[오브젝트_index - 1].상품수량 * 상품리스트_LIST[오브젝트_index - 1].상품단가;
                상품리스트_화면업데이트(오브젝트_index);
                상품리스트_총합업데이트();
            }
            else
            {
                상품리스트_감소후_화면다시표시(상품_index);
            }
        }
        /// <summary>
        /// Plus for slot 10, e.g. page 2 edits index 20. The redraw leaves the page unchanged
        /// because 20 is not past 2 × 10.
        /// </summary>
        private void btn_증가_10_Click(object sender, EventArgs e)
        {
            int 상품_index;
            상품_index = 10;
            int 오브젝트_index = ((G_현재페이지 - 1) * 10) + 상품_index;

            //증가 처리
            상품리스트_LIST[오브젝트_index - 1].상품수량++;
            상품리스트_LIST[오브젝트_index - 1].상품금액 = 상품리스트_LIST[오브젝트_index - 1].상품수량 * 상품리스트_LIST[오브젝트_index - 1].상품단가;
            //화면 표시
            상품리스트_화면업데이트(오브젝트_index);
            상품리스트_총합업데이트();
        }
        #endregion // 감소/증가 버튼 1~10 클릭 시 작동: 감소/증가를 클릭를 클릭
    }
}
