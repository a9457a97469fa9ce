/*
 * Runs part of a self-service checkout form: ten menu buttons turn a screen position into a stored
 * barcode and register that item, and clicks on any part of a cart row tick that row's checkbox.
 * Tapping a row's quantity opens a modal dialog that rewrites the count and amount of the matching
 * list entry. Pressing the admin button five times opens a password popup; on an accepted result
 * the prompt timers, the barcode textbox and the barcode serial port are paused while the admin
 * menu runs, then restored, and the menu buttons are reloaded. Two methods build ESC/POS cash
 * receipts from the cart list, return them as Base64 and, when asked, write them to the serial
 * receipt printer. Most paths end by moving focus back to tb_바코드입력 so the next scan lands there.
 */
using System;
using System.Data;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.SqlClient;

namespace BRATETO
{
    public partial class BRATETO : Form, IMyInterface, IMyInterface_결제_카드_팝업, IMyInterface_결제_현금_팝업, IMyInterface_영수증_발행, IMyInterface_관리자_비밀번호_팝업, IMyInterface_처음으로_알림메세지, IMyInterface_결제_현금영수증
    { 
        // 메인
        private void 메인_품목버튼_바코드조회(int 대분류메뉴_버튼_index)
        {
            // Scans 대분류메뉴_LIST in order for the entry whose 메뉴위치 equals the button position; i
            // runs alongside the foreach so the match can be read back by index.
            bool hasAnyValue = false;
            int i = 0;
            foreach (var existingValue in 대분류메뉴_LIST)
            {
                if (대분류메뉴_버튼_index.Equals(existingValue.메뉴위치))
                {
                    hasAnyValue = true;
                    // The first match wins because of the break, so if two entries share a 메뉴위치
                    // the earlier one's 메뉴바코드 is used.
                    상품_barcode = 대분류메뉴_LIST[i].메뉴바코드;
                    break;
                }
                hasAnyValue = false;
                i++;
            }
            // With no entry at that position, for example button 7 when nothing sits at 메뉴위치 7,
            // 상품_등록 is not called and nothing is added.
            if (hasAnyValue)
            {
                상품_등록();
            }
            // Focus goes back to the barcode textbox whether or not an item was registered.
            tb_바코드입력.Enabled = true;
            this.ActiveControl = tb_바코드입력; 
        }
        private void btn_메인_품목버튼_1_Click(object sender, EventArgs e)
        {
            // Each of the ten buttons passes its own fixed position, 1 to 10, to the shared
            // lookup.
            int 대분류메뉴_버튼_index = 1;
            메인_품목버튼_바코드조회(대분류메뉴_버튼_index);           
        }
        private void btn_메인_품목버튼_2_Click(object sender, EventArgs e)
        {
            int 대분류메뉴_버튼_index = 2;
            메인_품목버튼_바코드조회(대분류메뉴_버튼_index);
        }
        private void btn_메인_품목버튼_3_Click(object sender, EventArgs e)
        {
            int 대분류메뉴_버튼_index = 3;
            메인_품목버튼_바코드조회(대분류메뉴_버튼_index);
        }
        private void btn_메인_품목버튼_4_Click(object sender, EventArgs e)
        {
            int 대분류메뉴_버튼_index = 4;
            메인_품목버튼_바코드조회(대분류메뉴_버튼_index);
        }
        private void btn_메인_품목버튼_5_Click(object sender, EventArgs e)
        {
            int 대분류메뉴_버튼_index = 5;
            메인_품목버튼_바코드조회(대분류메뉴_버튼_index);
        }
        private void btn_메인_품목버튼_6_Click(object sender, EventArgs e)
        {
            int 대분류메뉴_버튼_index = 6;
            메인_품목버튼_바코드조회(대분류메뉴_버튼_index);
        }
        private void btn_메인_품목버튼_7_Click(object sender, EventArgs e)
        {
            int 대분류메뉴_버튼_index = 7;
            메인_품목버튼_바코드조회(대분류메뉴_버튼_index);
        }
        private void btn_메인_품목버튼_8_Click(object sender, EventArgs e)
        {
            int 대분류메뉴_버튼_index = 8;
            메인_품목버튼_바코드조회(대분류메뉴_버튼_index);
        }
        private void btn_메인_품목버튼_9_Click(object sender, EventArgs e)
        {
            int 대분류메뉴_버튼_index = 9;
            메인_품목버튼_바코드조회(대분류메뉴_버튼_index);
        }
        private void btn_메인_품목버튼_10_Click(object sender, EventArgs e)
        {
            int 대분류메뉴_버튼_index = 10;
            메인_품목버튼_바코드조회(대분류메뉴_버튼_index);
        }
        private void btn_관리자_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // The store code is copied before the popup so the same value is later passed to
                // 대분류메뉴판_LOAD.
                string G_DB_매장코드 = G_매장코드; 
                // The first press of a series starts tmr_관리자_진입카운트; each press then adds one to
                // the counter.
                if (G_관리자_진입카운트 == 0)
                {
                    tmr_관리자_진입카운트.Start();
                }
                G_관리자_진입카운트++;
                // On the fifth press the timer stops and the counter is zeroed before the popup
                // opens and zeroed again after it returns, so the next series starts from zero.
                if(G_관리자_진입카운트 == 5)
                {
                    tmr_관리자_진입카운트.Stop();
                    G_관리자_진입카운트 = 0;
                    // 5번 누르면 관리자 메뉴 진입(비번확인후) 
                    관리자_암호_팝업(G_DB_매장코드);
                    G_관리자_진입카운트 = 0;
                }
                tb_바코드입력.Enabled = true;
                this.ActiveControl = tb_바코드입력;
            }
            catch (Exception error)
            {
                // Any exception is written to the log with its message and does not leave the
                // mouse handler.
                화일기록(화일구분, "관리자 진입 후 오류 (정상종료시에도 발생함-무시)" + error.Message);
            }
        }
        // 5번 누르면 관리자 메뉴 진입(비번확인후) 
        private void 관리자_암호_팝업(string DB_매장코드)
        {
            // The form's location is captured once so the password popup and the admin menu both
            // open at the main form's top-left corner.
            Point pt = Location;
            try
            {
                // The popup gets this form and is disposed when ShowDialog returns; its outcome is
                // read afterward from G_관리자_비밀번호_결과.
                using (관리자_비밀번호_팝업 관리자_암호_팝업 = new 관리자_비밀번호_팝업(this))
                {
                    관리자_암호_팝업.StartPosition = FormStartPosition.Manual;
                    관리자_암호_팝업.Location = new Point(pt.X, pt.Y);
                    관리자_암호_팝업.Opacity = 1;
                    관리자_암호_팝업.ShowDialog();
                }
                // Only results 1, 2 and 3 open the admin menu; any other value skips straight to
                // restoring focus and reloading the menu buttons.
                if (G_관리자_비밀번호_결과 == 1 || G_관리자_비밀번호_결과 == 2 || G_관리자_비밀번호_결과 == 3)
                {
                    // 관리자 메뉴 떠 있는 동안 바코드 스캔시 메인의 값을 건드는 것을 막아야 한다. 
                    tmr_바코드스캔_안내메세지.Stop();
                    // Stopping the prompt timers and disabling the textbox keeps them from acting
                    // while the modal admin menu is open.
                    tmr_결제선택_안내메세지.Stop();
                    tmr_결제방법_표시.Enabled = false;
                    tb_바코드입력.Enabled = false;
                    // 정산시에 시리얼 포트를 열기 때문에 바코드가 스캔되면서 오류가 발생한다.
                    // 시리얼포트는 닫아 준다.

                    if (sp_바코드리더기.IsOpen) { sp_바코드리더기.Close(); sp_바코드리더기.Dispose(); }

                    // The barcode reader port has already been closed just above, so scans made
                    // while this modal menu is open do not reach the main screen.
                    using (관리자메뉴 관리자메뉴_폼 = new 관리자메뉴(this))
                    {
                        관리자메뉴_폼.StartPosition = FormStartPosition.Manual;
                        관리자메뉴_폼.Location = new Point(pt.X, pt.Y);
                        관리자메뉴_폼.Opacity = 1;
                        관리자메뉴_폼.ShowDialog();
                    }
                    
                    // The reader is reopened only for a non-empty port name other than "USB"; an
                    // empty name leaves the serial reader closed. The single & evaluates both
                    // sides.
                    if (!G_바코드리더_포트.Equals("USB") & G_바코드리더_포트.Length > 0)
                    {
                        try
                        {
                            if (sp_바코드리더기.IsOpen) { sp_바코드리더기.Close(); }
                            // The parameter string is read as baud, data bits, parity, stop bits;
                            // "9600,8,NONE,1" gives 9600 baud, 8 data bits, no parity and one stop
                            // bit. Parity or stop-bit text outside the listed values leaves that
                            // setting unchanged, and fewer than four fields throws into the catch
                            // below.
                            string[] parameters = G_바코드리더_파라미터.Split(',');
                            sp_바코드리더기.PortName = G_바코드리더_포트;
                            sp_바코드리더기.BaudRate = Convert.ToInt32(parameters[0]);
                            sp_바코드리더기.DataBits = Convert.ToInt32(parameters[1]);
                            if (parameters[2].Equals("NONE")) { sp_바코드리더기.Parity = Parity.None; }
                            if (parameters[2].Equals("EVEN")) { sp_바코드리더기.Parity = Parity.Even; }
                            if (parameters[2].Equals("ODD")) { sp_바코드리더기.Parity = Parity.Odd; }
                            if (parameters[3].Equals("1")) { sp_바코드리더기.StopBits = StopBits.One; }
                            if (parameters[3].Equals("2")) { sp_바코드리더기.StopBits = StopBits.Two; }
                            sp_바코드리더기.Handshake = Handshake.None;
                            if (sp_바코드리더기.IsOpen) { sp_바코드리더기.Close(); }
                            sp_바코드리더기.Open();
                            // Discarding the input buffer right after opening drops any bytes
                            // already waiting on the port.
                            sp_바코드리더기.DiscardInBuffer();
                        }
                        catch (Exception error)
                        {
                            // A failed reopen is only logged, and the form carries on with the
                            // serial reader closed.
                            화일기록(화일구분, "관리자 종료후  : 바코드통신포트 재오픈 " + error.Message);
                        }
                    }

                }
                // The scan and payment prompts and the payment display restart only when the cart
                // holds items; with an empty cart they stay stopped.
                if (G_물품갯수 > 0) 
                {                        
                    // 바코드스캔 안내멘트
                    tmr_바코드스캔_안내메세지.Start();
                    // 결제선택 안내멘트
                    tmr_결제선택_안내메세지.Start();
                    tmr_결제방법_표시.Enabled = true;
                    tb_바코드입력.Enabled = true;
                    //포커스 부여
                    this.ActiveControl = tb_바코드입력;
                }
                //메인화면 메뉴버튼 다시 로드
                대분류메뉴판_LOAD(DB_매장코드);
                // The menu buttons are reloaded from the store's data and redrawn after every
                // popup, whether or not the admin menu was opened.
                대분류메뉴판_표시();

                tb_바코드입력.Enabled = true;
                this.ActiveControl = tb_바코드입력;
                try
                {
                    tb_바코드입력.Enabled = true;
                    this.ActiveControl = tb_바코드입력;
                } catch (Exception) { }
            }
            catch (Exception error)
            {
                // Any failure in the popup flow is logged here and not raised further.
                화일기록(화일구분, "관리자 진입 후 오류 (정상종료시에도 발생함-무시)" + error.Message);
            }
        }

        private void btn_관리자_MouseUp(object sender, MouseEventArgs e)
        {
            //버튼 마우스 떼어졌을때  
            buttonUp = true;
        }

        /// <summary>
        /// Ticking or unticking a row checkbox hands focus back to the barcode textbox so scanner
        /// input keeps reaching it; the other nine checkbox handlers do the same.
        /// </summary>
        private void cb_선택_09_CheckedChanged(object sender, EventArgs e)
        {
            this.ActiveControl = tb_바코드입력;
        }
        
        private void cb_선택_01_CheckedChanged(object sender, EventArgs e)
        {
            this.ActiveControl = tb_바코드입력;
        }

        private void cb_선택_02_CheckedChanged(object sender, EventArgs e)
        {
            this.ActiveControl = tb_바코드입력;
        }

        private void cb_선택_03_CheckedChanged(object sender, EventArgs e)
        {
            this.ActiveControl = tb_바코드입력;
        }

        private void cb_선택_04_CheckedChanged(object sender, EventArgs e)
        {
            this.ActiveControl = tb_바코드입력;
        }

        private void cb_선택_05_CheckedChanged(object sender, EventArgs e)
        {
            this.ActiveControl = tb_바코드입력;
        }

        private void cb_선택_06_CheckedChanged(object sender, EventArgs e)
        {
            this.ActiveControl = tb_바코드입력;
        }

        private void cb_선택_07_CheckedChanged(object sender, EventArgs e)
        {
            this.ActiveControl = tb_바코드입력;
        }

        private void cb_선택_08_CheckedChanged(object sender, EventArgs e)
        {
            this.ActiveControl = tb_바코드입력;
        }

        private void cb_선택_10_CheckedChanged(object sender, EventArgs e)
        {
            this.ActiveControl = tb_바코드입력;
        }

        /// <summary>
        /// 물품리스트_index is the 1-based screen row on the current page; the list position follows from
        /// the page, as for the 감소/증가 buttons. The row must already exist in 상품리스트_LIST.
        /// </summary>
        private void 수동수량_업데이트(int 물품리스트_index)
        {
            // The dialog is placed at the form's own location.
            Point pt = Location;

            int 물품갯수 = 0;
            // SetData(0) is called before the dialog opens, and the quantity entered there is read
            // back through GetData once the modal dialog closes.
            SetData(0);
            상품등록_수량조절 form2 = new 상품등록_수량조절(this);
            form2.StartPosition = FormStartPosition.Manual;
            form2.Location = new Point(pt.X, pt.Y);
            form2.Opacity = 1;
            form2.ShowDialog();
            물품갯수 = GetData();

            // Screen row to list position: on page 2, row 3 gives (2 - 1) * 10 + 3 = 13, so list
            // element 12 is changed.
            int 오브젝트_index = ((G_현재페이지 - 1) * 10) + 물품리스트_index;
            // Quantity is overwritten and the line amount recomputed from the unit price, for
            // example 3 × 1,200 = 3,600.
            상품리스트_LIST[오브젝트_index - 1].상품수량 = 물품갯수;
            상품리스트_LIST[오브젝트_index - 1].상품금액 = 상품리스트_LIST[오브젝트_index - 1].상품수량 * 상품리스트_LIST[오브젝트_index - 1].상품단가;

            // A zero quantity goes to the removal redraw, which takes the screen row; any other
            // count updates the line by its 1-based list position.
            if (물품갯수 == 0)
            {
                상품리스트_감소후_화면다시표시(물품리스트_index);
            }
            else
            {
                상품리스트_화면업데이트(오브젝트_index);
            }
            // Cart totals are recalculated in both branches.
            상품리스트_총합업데이트();
        }

        private void lbl_수량_01_Click(object sender, EventArgs e)
        {
            // Each quantity label passes its own screen row, 1 to 10.
            int 물품리스트_index = 1;
            수동수량_업데이트(물품리스트_index);
        }
        private void lbl_수량_02_Click(object sender, EventArgs e)
        {
            int 물품리스트_index = 2;
            수동수량_업데이트(물품리스트_index);
        }
        private void lbl_수량_03_Click(object sender, EventArgs e)
        {
            int 물품리스트_index = 3;
            수동수량_업데이트(물품리스트_index);
        }
        private void lbl_수량_04_Click(object sender, EventArgs e)
        {
            int 물품리스트_index = 4;
            수동수량_업데이트(물품리스트_index);
        }
        private void lbl_수량_05_Click(object sender, EventArgs e)
        {
            int 물품리스트_index = 5;
            수동수량_업데이트(물품리스트_index);
        }
        private void lbl_수량_06_Click(object sender, EventArgs e)
        {
            int 물품리스트_index = 6;
            수동수량_업데이트(물품리스트_index);
        }
        private void lbl_수량_07_Click(object sender, EventArgs e)
        {
            int 물품리스트_index = 7;
            수동수량_업데이트(물품리스트_index);
        }
        private void lbl_수량_08_Click(object sender, EventArgs e)
        {
            int 물품리스트_index = 8;
            수동수량_업데이트(물품리스트_index);
        }
        private void lbl_수량_09_Click(object sender, EventArgs e)
        {
            int 물품리스트_index = 9;
            수동수량_업데이트(물품리스트_index);
        }
        private void lbl_수량_10_Click(object sender, EventArgs e)
        {
            int 물품리스트_index = 10;
            수동수량_업데이트(물품리스트_index);
        }

        //공통
        private void cb_선택_초기화()
        {
            // Clears all ten row checkboxes, leaving no row selected.
            cb_선택_01.Checked = false;
            cb_선택_02.Checked = false;
            cb_선택_03.Checked = false;
            cb_선택_04.Checked = false;
            cb_선택_05.Checked = false;
            cb_선택_06.Checked = false;
            cb_선택_07.Checked = false;
            cb_선택_08.Checked = false;
            cb_선택_09.Checked = false;
            cb_선택_10.Checked = false;
        }
        private void cb_선택_처리(int index)
        {
            // All ten boxes are cleared first and then only the requested one is ticked, so at
            // most one row is ever selected; an index outside 1 to 10 leaves every box cleared.
            cb_선택_01.Checked = false;
            cb_선택_02.Checked = false;
            cb_선택_03.Checked = false;
            cb_선택_04.Checked = false;
            cb_선택_05.Checked = false;
            cb_선택_06.Checked = false;
            cb_선택_07.Checked = false;
            cb_선택_08.Checked = false;
            cb_선택_09.Checked = false;
            cb_선택_10.Checked = false;
            switch (index)
            {
                case 1:
                    cb_선택_01.Checked = true;
                    break;
                case 2:
                    cb_선택_02.Checked = true;
                    break;
                case 3:
                    cb_선택_03.Checked = true;
                    break;
                case 4:
                    cb_선택_04.Checked = true;
                    break;
                case 5:
                    cb_선택_05.Checked = true;
                    break;
                case 6:
                    cb_선택_06.Checked = true;
                    break;
                case 7:
                    cb_선택_07.Checked = true;
                    break;
                case 8:
                    cb_선택_08.Checked = true;
                    break;
                case 9:
                    cb_선택_09.Checked = true;
                    break;
                case 10:
                    cb_선택_10.Checked = true;
                    break;
            }
        }

        private void lbl_NO_01_Click(object sender, EventArgs e)
        {
            // A row's number, name and price labels and its panel all select that same row through
            // cb_선택_처리.
            int index = 1;
            cb_선택_처리(index);
        }

        private void lbl_상품명_01_Click(object sender, EventArgs e)
        {
            int index = 1;
            cb_선택_처리(index);
        }

        private void lbl_단가_01_Click(object sender, EventArgs e)
        {
            int index = 1;
            cb_선택_처리(index);
        }

        private void lbl_NO_02_Click(object sender, EventArgs e)
        {
            int index = 2;
            cb_선택_처리(index);
        }

        private void lbl_상품명_02_Click(object sender, EventArgs e)
        {
            int index = 2;
            cb_선택_처리(index);
        }

        private void lbl_단가_02_Click(object sender, EventArgs e)
        {
            int index = 2;
            cb_선택_처리(index);
        }

        private void lbl_NO_03_Click(object sender, EventArgs e)
        {
            int index = 3;
            cb_선택_처리(index);
        }

        private void lbl_상품명_03_Click(object sender, EventArgs e)
        {
            int index = 3;
            cb_선택_처리(index);
        }

        private void lbl_단가_03_Click(object sender, EventArgs e)
        {
            int index = 3;
            cb_선택_처리(index);
        }

        private void lbl_NO_04_Click(object sender, EventArgs e)
        {
            int index = 4;
            cb_선택_처리(index);
        }

        private void lbl_상품명_04_Click(object sender, EventArgs e)
        {
            int index = 4;
            cb_선택_처리(index);
        }

        private void lbl_단가_04_Click(object sender, EventArgs e)
        {
            int index = 4;
            cb_선택_처리(index);
        }

        private void lbl_NO_05_Click(object sender, EventArgs e)
        {
            int index = 5;
            cb_선택_처리(index);
        }

        private void lbl_상품명_05_Click(object sender, EventArgs e)
        {
            int index = 5;
            cb_선택_처리(index);
        }

        private void lbl_단가_05_Click(object sender, EventArgs e)
        {
            int index = 5;
            cb_선택_처리(index);
        }

        private void lbl_NO_06_Click(object sender, EventArgs e)
        {
            int index = 6;
            cb_선택_처리(index);
        }

        private void lbl_상품명_06_Click(object sender, EventArgs e)
        {
            int index = 6;
            cb_선택_처리(index);
        }

        private void lbl_단가_06_Click(object sender, EventArgs e)
        {
            int index = 6;
            cb_선택_처리(index);
        }

        private void lbl_NO_07_Click(object sender, EventArgs e)
        {
            int index = 7;
            cb_선택_처리(index);
        }

        private void lbl_상품명_07_Click(object sender, EventArgs e)
        {
            int index = 7;
            cb_선택_처리(index);
        }

        private void lbl_단가_07_Click(object sender, EventArgs e)
        {
            int index = 7;
            cb_선택_처리(index);
        }

        private void lbl_NO_08_Click(object sender, EventArgs e)
        {
            int index = 8;
            cb_선택_처리(index);
        }

        private void lbl_상품명_08_Click(object sender, EventArgs e)
        {
            int index = 8;
            cb_선택_처리(index);
        }

        private void lbl_단가_08_Click(object sender, EventArgs e)
        {
            int index = 8;
            cb_선택_처리(index);
        }

        private void lbl_NO_09_Click(object sender, EventArgs e)
        {
            int index = 9;
            cb_선택_처리(index);
        }

        private void lbl_상품명_09_Click(object sender, EventArgs e)
        {
            int index = 9;
            cb_선택_처리(index);
        }

        private void lbl_단가_09_Click(object sender, EventArgs e)
        {
            int index = 9;
            cb_선택_처리(index);
        }

        private void lbl_NO_10_Click(object sender, EventArgs e)
        {
            int index = 10;
            cb_선택_처리(index);
        }

        private void lbl_상품명_10_Click(object sender, EventArgs e)
        {
            int index = 10;
            cb_선택_처리(index);
        }

        private void lbl_단가_10_Click(object sender, EventArgs e)
        {
            int index = 10;
            cb_선택_처리(index);
        }

        private void pnl_상품_01_MouseClick(object sender, MouseEventArgs e)
        {
            int index = 1;
            cb_선택_처리(index);
        }

        private void pnl_상품_02_MouseClick(object sender, MouseEventArgs e)
        {
            int index = 2;
            cb_선택_처리(index);
        }

        private void pnl_상품_03_MouseClick(object sender, MouseEventArgs e)
        {
            int index = 3;
            cb_선택_처리(index);
        }

        private void pnl_상품_04_MouseClick(object sender, MouseEventArgs e)
        {
            int index = 4;
            cb_선택_처리(index);
        }

        private void pnl_상품_05_MouseClick(object sender, MouseEventArgs e)
        {
            int index = 5;
            cb_선택_처리(index);
        }

        private void pnl_상품_06_MouseClick(object sender, MouseEventArgs e)
        {
            int index = 6;
            cb_선택_처리(index);
        }

        private void pnl_상품_07_MouseClick(object sender, MouseEventArgs e)
        {
            int index = 7;
            cb_선택_처리(index);
        }

        private void pnl_상품_08_MouseClick(object sender, MouseEventArgs e)
        {
            int index = 8;
            cb_선택_처리(index);
        }

        private void pnl_상품_09_MouseClick(object sender, MouseEventArgs e)
        {
            int index = 9;
            cb_선택_처리(index);
        }

        private void pnl_상품_10_MouseClick(object sender, MouseEventArgs e)
        {
            int index = 10;
            cb_선택_처리(index);
        }

        // 결제선택 알림
        private void tmr_결제선택_안내매세지(object sender, EventArgs e)
        {
            // The payment prompt plays only while the cart amount is positive; with a zero amount
            // the tick does nothing.
            if (G_물품금액 > 0)
            {
                결제선택_안내멘트_처리();
            }
        }

        // 바코드스캔 알림
        private void tmr_바코드스캔_안내메세지_Tick(object sender, EventArgs e)
        {
            // The scan prompt is handled on every tick with no condition.
            바코드스캔_안내멘트_처리();
        }

        #region 영수증출력

        //영수증출력
        private void 현금_영수증_출력(int 영수증_구분, DateTime 영수증_현금_매출시간, int 현금_투입금액, int 현금_반환금액, int 영수증_공급가액, int 영수증_부가세, ref string 영수증_출력이미지)
        {
            // Builds the full ESC/POS command string: store header, item lines, totals, cash and
            // change, slip number, barcode, paper feeds and a cut. It returns that string as
            // Base64 through the ref parameter and writes it to the printer only when 영수증_구분 is 1.
            ESCPOS프린터제어 ESCPOS인쇄 = new ESCPOS프린터제어();
            MSSQL_DB dB = new MSSQL_DB();
            // 환경설정정보 loads the store settings into dB, which supplies the header text, POSID,
            // printer model and printer port values used below.
            dB.환경설정정보();

            string 출력할값 = "";
            출력할값 = ESCPOS인쇄.InitializePrinter; //프린터 초기화
            출력할값 = 출력할값 + ESCPOS인쇄.BoldOn; //진하게
            // The store name prints bold in ConvertFontSize(1, 2), then the size goes back to (1,
            // 1) and bold is turned off for the rest.
            출력할값 = 출력할값 + ESCPOS인쇄.ConvertFontSize(1, 2) ;
            출력할값 = 출력할값 + dB.DB_가맹점명 + ESCPOS인쇄.NewLine;
            출력할값 = 출력할값 + ESCPOS인쇄.ConvertFontSize(1, 1);
            출력할값 = 출력할값 + ESCPOS인쇄.BoldOff; //진함해제
            출력할값 = 출력할값 + ESCPOS인쇄.LineFeed_NewLine; //개행문자로
            출력할값 = 출력할값 + dB.DB_사업자번호 + "   " + dB.DB_가맹점대표 + "   " + dB.DB_매장전화 + ESCPOS인쇄.NewLine;
            출력할값 = 출력할값 + dB.DB_가맹점주소 + ESCPOS인쇄.NewLine;
            출력할값 = 출력할값 + "-----------------------------------------\n";
            출력할값 = 출력할값 + "   상품명                단가 수량  금액\n";
            출력할값 = 출력할값 + "-----------------------------------------\n";

            // i numbers the lines from 1 in list order, formatted two wide, so the first line
            // starts " 1 ".
            int i = 0;
            foreach (var 상품리스트_in in 상품리스트_LIST)
            {
                i = i + 1;
                string 상품명 = string.Format("{0,2:N0}", i) + " " + 상품리스트_in.상품명;
                // The name width is counted in bytes under Encoding.Default, so a character that
                // takes two bytes in that code page counts as two columns.
                int 상품명_Bytes = System.Text.Encoding.Default.GetBytes(상품명).Length;
                // The numbers block is always 6 + 3 + 8 = 17 characters; price 1,500, quantity 2
                // and amount 3,000 give " 1,500  2   3,000".
                string 단가_수량_금액 = string.Format("{0,6:N0}", 상품리스트_in.상품단가) + string.Format("{0,3:N0}", 상품리스트_in.상품수량) + string.Format("{0,8:N0}", 상품리스트_in.상품금액);

                // A name wider than 23 bytes prints on its own line, and the numbers go on the
                // next line right-aligned to 40 columns.
                if (상품명_Bytes > 23)
                {
                    출력할값 = 출력할값 + 상품명 + ESCPOS인쇄.NewLine;
                    출력할값 = 출력할값 + 단가_수량_금액.PadLeft(40, ' ') + ESCPOS인쇄.NewLine;
                }
                else
                {
                    // Otherwise the name is padded to 23 columns: " 1 Cola" is 7 bytes, gets 16
                    // spaces, and with the 17-character block fills 40 columns.
                    상품명_Bytes = 23 - 상품명_Bytes;
                    출력할값 = 출력할값 + 상품명 + "".PadRight(상품명_Bytes) + 단가_수량_금액 + ESCPOS인쇄.NewLine;
                }
            }
            출력할값 = 출력할값 + "-----------------------------------------\n";
            // The total comes from G_물품금액, not from adding up the lines printed above, and is
            // right-aligned in a 32-wide field after the label.
            string 합계 = "합    계" + string.Format("{0,32:N0}", G_물품금액);
            // Supply amount and tax share one line, each value 11 wide, joined by two spaces.
            string 공급가액 = "공급가액" + string.Format("{0,11:N0}", 영수증_공급가액);
            string 세액 = "세    액" + string.Format("{0,11:N0}", 영수증_부가세);

            출력할값 = 출력할값 + 합계 + ESCPOS인쇄.NewLine;
            출력할값 = 출력할값 + 공급가액 + "  " + 세액 + ESCPOS인쇄.NewLine;

            // The inserted cash and the change given each take their own line in the same 32-wide
            // layout as the total.
            string 현금 = "현    금" + string.Format("{0,32:N0}", 현금_투입금액);
            string 거스름돈 = "거스름돈" + string.Format("{0,32:N0}", 현금_반환금액);

            출력할값 = 출력할값 + 현금 + ESCPOS인쇄.NewLine;
            출력할값 = 출력할값 + 거스름돈 + ESCPOS인쇄.NewLine;

            출력할값 = 출력할값 + "-----------------------------------------\n";
            // The slip number is the sale time to the second.
            string 전표번호 = "전표번호 " + 영수증_현금_매출시간.ToString("yyyy-MM-dd HH:mm:ss");
            출력할값 = 출력할값 + 전표번호 + ESCPOS인쇄.NewLine;

            // The barcode settings come first, then the barcode data: the sale time as twelve
            // digits yyMMddHHmmss followed by DB_POSID.
            출력할값 = 출력할값 + ESCPOS인쇄.Barcode_Height; // 바코드 출력
            출력할값 = 출력할값 + ESCPOS인쇄.Barcode_width;
            출력할값 = 출력할값 + ESCPOS인쇄.Barcode_HRI_position;
            출력할값 = 출력할값 + ESCPOS인쇄.Barcode_print;
            출력할값 = 출력할값 + "" + 영수증_현금_매출시간.ToString("yyMMddHHmmss") + dB.DB_POSID+"" + "\n";

            출력할값 = 출력할값 + ESCPOS인쇄.AlignLeft;
            // Six line feeds move the printed text past the cut position.
            출력할값 = 출력할값 + ESCPOS인쇄.LineFeed_NewLine; ; //프린터 출력용지 에서 잘리는 길이조정
            출력할값 = 출력할값 + ESCPOS인쇄.LineFeed_NewLine; //프린터 출력용지 에서 잘리는 길이조정
            출력할값 = 출력할값 + ESCPOS인쇄.LineFeed_NewLine; //프린터 출력용지 에서 잘리는 길이조정
            출력할값 = 출력할값 + ESCPOS인쇄.LineFeed_NewLine; //프린터 출력용지 에서 잘리는 길이조정
            출력할값 = 출력할값 + ESCPOS인쇄.LineFeed_NewLine;
            출력할값 = 출력할값 + ESCPOS인쇄.LineFeed_NewLine;

            // The model "REXOD" gets its own cut command; "SAM4S" and any other model name get the
            // SAM4S cut.
            string 영수증프린터모델 = dB.DB_영수증프린터모델;
            if (영수증프린터모델.Equals("SAM4S"))
            {
                출력할값 = 출력할값 + ESCPOS인쇄.Cut_SAM4S;
            }
            else if (영수증프린터모델.Equals("REXOD"))
            {
                출력할값 = 출력할값 + ESCPOS인쇄.Cut_REXOD;
            }
            else
            {
                출력할값 = 출력할값 + ESCPOS인쇄.Cut_SAM4S;
            }

            // 출력할 값 저장
            영수증_출력이미지 = 출력할값;

            // 문자열 Base64로 인코딩
            byte[] bytes = new UTF8Encoding().GetBytes(영수증_출력이미지);
            // The Base64 copy is made from the UTF-8 bytes of the command string and is returned
            // whatever 영수증_구분 is, while the printer write below goes through the port's own
            // Encoding.
            영수증_출력이미지 = Convert.ToBase64String(bytes);

            // Only 영수증_구분 1 sends the receipt to the printer; any other value just returns the
            // Base64 copy.
            if (영수증_구분 == 1)
            {
                G_영수증프린터_포트 = dB.DB_영수증프린터포트;
                G_영수증프린터_파라미터 = dB.DB_영수증프린터파라미터;
                // The port settings use the same "baud,data bits,parity,stop bits" layout as the
                // barcode reader and are also stored in the G_ fields. This parsing sits outside
                // the try, so a string with fewer than four fields throws to the caller.
                string[] parameters = G_영수증프린터_파라미터.Split(',');
                sp_영수증프린터.PortName = G_영수증프린터_포트;
                sp_영수증프린터.BaudRate = Convert.ToInt32(parameters[0]);
                sp_영수증프린터.DataBits = Convert.ToInt32(parameters[1]);
                if (parameters[2].Equals("NONE")) { sp_영수증프린터.Parity = Parity.None; }
                if (parameters[2].Equals("EVEN")) { sp_영수증프린터.Parity = Parity.Even; }
                if (parameters[2].Equals("ODD")) { sp_영수증프린터.Parity = Parity.Odd; }
                if (parameters[3].Equals("1")) { sp_영수증프린터.StopBits = StopBits.One; }
                if (parameters[3].Equals("2")) { sp_영수증프린터.StopBits = StopBits.Two; }
                sp_영수증프린터.Handshake = Handshake.None;
                // The port encodes the string with the Korean code page named ks_c_5601-1987 when
                // writing.
                sp_영수증프린터.Encoding = Encoding.GetEncoding("ks_c_5601-1987");
                try
                {
                    // Each receipt opens the port, clears its input buffer, writes the whole
                    // string, then closes and disposes the port.
                    if (sp_영수증프린터.IsOpen) { sp_영수증프린터.Close(); }
                    sp_영수증프린터.Open();
                    sp_영수증프린터.DiscardInBuffer();
                    sp_영수증프린터.Write(출력할값);
                    sp_영수증프린터.Close();
                    sp_영수증프린터.Dispose();
                }
                catch (Exception error)
                {
                    // Open and write failures are logged, and the Base64 copy has already been
                    // returned through the ref parameter.
                    화일기록(화일구분, "현금 영수증 프린터 " + error.Message.ToString());
                }
            }
        }

        private void 현금_현금소득공제용_영수증_출력(int 영수증_구분, DateTime 영수증_현금_매출시간, int 현금_투입금액, int 현금_반환금액, int 영수증_공급가액, int 영수증_부가세, ref string 영수증_출력이미지
                                                          , string 현금영수증_소득공제용_전화번호, string 현금영수증_소득공제용_승인일자, string 현금영수증_소득공제용_승인시간
                                                          , string 현금영수증_소득공제용_승인번호, string 현금영수증_소득공제용_거래일렬번호)
        {
            // Builds the same receipt as 현금_영수증_출력 and adds a cash-receipt block after the slip
            // number. The returned Base64 copy, model-based cut and printing only for 영수증_구분 1
            // work the same way.
            ESCPOS프린터제어 ESCPOS인쇄 = new ESCPOS프린터제어();
            MSSQL_DB dB = new MSSQL_DB();
            dB.환경설정정보();

            string 출력할값 = "";
            출력할값 = ESCPOS인쇄.InitializePrinter; //프린터 초기화
            출력할값 = 출력할값 + ESCPOS인쇄.BoldOn; //진하게
            출력할값 = 출력할값 + ESCPOS인쇄.ConvertFontSize(1, 2);
            출력할값 = 출력할값 + dB.DB_가맹점명 + ESCPOS인쇄.NewLine;
            출력할값 = 출력할값 + ESCPOS인쇄.ConvertFontSize(1, 1);
            출력할값 = 출력할값 + ESCPOS인쇄.BoldOff; //진함해제
            출력할값 = 출력할값 + ESCPOS인쇄.LineFeed_NewLine; //개행문자로
            출력할값 = 출력할값 + dB.DB_사업자번호 + "   " + dB.DB_가맹점대표 + "   " + dB.DB_매장전화 + ESCPOS인쇄.NewLine;
            출력할값 = 출력할값 + dB.DB_가맹점주소 + ESCPOS인쇄.NewLine;
            출력할값 = 출력할값 + "-----------------------------------------\n";
            출력할값 = 출력할값 + "   상품명                단가 수량  금액\n";
            출력할값 = 출력할값 + "-----------------------------------------\n";

            int i = 0;
            foreach (var 상품리스트_in in 상품리스트_LIST)
            {
                i = i + 1;
                string 상품명 = string.Format("{0,2:N0}", i) + " " + 상품리스트_in.상품명;
                int 상품명_Bytes = System.Text.Encoding.Default.GetBytes(상품명).Length;
                string 단가_수량_금액 = string.Format("{0,6:N0}", 상품리스트_in.상품단가) + string.Format("{0,3:N0}", 상품리스트_in.상품수량) + string.Format("{0,8:N0}", 상품리스트_in.상품금액);

                if (상품명_Bytes > 23)
                {
                    출력할값 = 출력할값 + 상품명 + ESCPOS인쇄.NewLine;
                    출력할값 = 출력할값 + 단가_수량_금액.PadLeft(40, ' ') + ESCPOS인쇄.NewLine;
                }
                else
                {
                    상품명_Bytes = 23 - 상품명_Bytes;
                    출력할값 = 출력할값 + 상품명 + "".PadRight(상품명_Bytes) + 단가_수량_금액 + ESCPOS인쇄.NewLine;
                }
            }
            출력할값 = 출력할값 + "-----------------------------------------\n";
            string 합계 = "합    계" + string.Format("{0,32:N0}", G_물품금액);
            string 공급가액 = "공급가액" + string.Format("{0,11:N0}", 영수증_공급가액);
            string 세액 = "세    액" + string.Format("{0,11:N0}", 영수증_부가세);

            출력할값 = 출력할값 + 합계 + ESCPOS인쇄.NewLine;
            출력할값 = 출력할값 + 공급가액 + "  " + 세액 + ESCPOS인쇄.NewLine;

            string 현금 = "현    금" + string.Format("{0,32:N0}", 현금_투입금액);
            string 거스름돈 = "거스름돈" + string.Format("{0,32:N0}", 현금_반환금액);

            출력할값 = 출력할값 + 현금 + ESCPOS인쇄.NewLine;
            출력할값 = 출력할값 + 거스름돈 + ESCPOS인쇄.NewLine;

            출력할값 = 출력할값 + "-----------------------------------------\n";
            string 전표번호 = "전표번호 " + 영수증_현금_매출시간.ToString("yyyy-MM-dd HH:mm:ss");
            출력할값 = 출력할값 + 전표번호 + ESCPOS인쇄.NewLine;
            // An extra divider separates the slip number from the cash-receipt block.
            출력할값 = 출력할값 + "-----------------------------------------\n";


            // The block prints the given phone text, the approved amount and the approval number,
            // each on its own line.
            string 소득공제_공백포함_전화번호 = "현금영수증 발급 " + 현금영수증_소득공제용_전화번호;
            // The approved amount is G_물품금액, the same value as the total line.
            string 소득공제_승인금액 = "승인금액" + string.Format("{0,32:N0}", G_물품금액);
            string 소득공제_승인번호 = "승인번호 " + 현금영수증_소득공제용_승인번호;
            출력할값 = 출력할값 + 소득공제_공백포함_전화번호 + ESCPOS인쇄.NewLine;
            출력할값 = 출력할값 + 소득공제_승인금액 + ESCPOS인쇄.NewLine;
            출력할값 = 출력할값 + 소득공제_승인번호 + ESCPOS인쇄.NewLine;

            출력할값 = 출력할값 + ESCPOS인쇄.Barcode_Height; // 바코드 출력
            출력할값 = 출력할값 + ESCPOS인쇄.Barcode_width;
            출력할값 = 출력할값 + ESCPOS인쇄.Barcode_HRI_position;
            출력할값 = 출력할값 + ESCPOS인쇄.Barcode_print;
            출력할값 = 출력할값 + "" + 영수증_현금_매출시간.ToString("yyMMddHHmmss") + dB.DB_POSID+"" + "\n";

            출력할값 = 출력할값 + ESCPOS인쇄.AlignLeft;
            출력할값 = 출력할값 + ESCPOS인쇄.LineFeed_NewLine; ; //프린터 출력용지 에서 잘리는 길이조정
            출력할값 = 출력할값 + ESCPOS인쇄.LineFeed_NewLine; //프린터 출력용지 에서 잘리는 길이조정
            출력할값 = 출력할값 + ESCPOS인쇄.LineFeed_NewLine; //프린터 출력용지 에서 잘리는 길이조정
            출력할값 = 출력할값 + ESCPOS인쇄.LineFeed_NewLine; //프린터 출력용지 에서 잘리는 길이조정
            출력할값 = 출력할값 + ESCPOS인쇄.LineFeed_NewLine;
            출력할값 = 출력할값 + ESCPOS인쇄.LineFeed_NewLine;

            string 영수증프린터모델 = dB.DB_영수증프린터모델;
            if (영수증프린터모델.Equals("SAM4S"))
            {
                출력할값 = 출력할값 + ESCPOS인쇄.Cut_SAM4S;
            }
            else if (영수증프린터모델.Equals("REXOD"))
            {
                출력할값 = 출력할값 + ESCPOS인쇄.Cut_REXOD;
            }
            else
            {
                출력할값 = 출력할값 + ESCPOS인쇄.Cut_SAM4S;
            }

            // 출력할 값 저장
            영수증_출력이미지 = 출력할값;

            // 문자열 Base64로 인코딩
            byte[] bytes = new UTF8Encoding().GetBytes(영수증_출력이미지);
            영수증_출력이미지 = Convert.ToBase64String(bytes);

            // Printing follows the same steps as the plain receipt: the port is configured from
            // the settings, written once, then closed and disposed, and failures are logged.
            if (영수증_구분 == 1)
            {
                G_영수증프린터_포트 = dB.DB_영수증프린터포트;
                G_영수증프린터_파라미터 = dB.DB_영수증프린터파라미터;
                string[] parameters = G_영수증프린터_파라미터.Split(',');
                sp_영수증프린터.PortName = G_영수증프린터_포트;
                sp_영수증프린터.BaudRate = Convert.ToInt32(parameters[0]);
                sp_영수증프린터.DataBits = Convert.ToInt32(parameters[1]);
                if (parameters[2].Equals("NONE")) { sp_영수증프린터.Parity = Parity.None; }
                if (parameters[2].Equals("EVEN")) { sp_영수증프린터.Parity = Parity.Even; }
                if (parameters[2].Equals("ODD")) { sp_영수증프린터.Parity = Parity.Odd; }
                if (parameters[3].Equals("1")) { sp_영수증프린터.StopBits = StopBits.One; }
                if (parameters[3].Equals("2")) { sp_영수증프린터.StopBits = StopBits.Two; }
                sp_영수증프린터.Handshake = Handshake.None;
                sp_영수증프린터.Encoding = Encoding.GetEncoding("ks_c_5601-1987");
                try
                {
                    if (sp_영수증프린터.IsOpen) { sp_영수증프린터.Close(); }
                    sp_영수증프린터.Open();
                    sp_영수증프린터.DiscardInBuffer();
                    sp_영수증프린터.Write(출력할값);
                    sp_영수증프린터.Close();
                    sp_영수증프린터.Dispose();
                }
                catch (Exception error)
                {
                    화일기록(화일구분, "현금 영수증 프린터 " + error.Message.ToString());
                }
            }
            
        }
        #endregion 영수증출력
    }
}
