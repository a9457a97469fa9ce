/*
 * Runs the kiosk's main screen: cash and card checkout, removing a selected cart line, paging the
 * cart ten lines per page, and startup. A checkout first resets or seeds shared G_ fields, then
 * opens a modal payment popup built with this form. It reads the outcome back through a GetData
 * call. A finished payment then prints receipts and writes sales detail, payment and totals rows
 * before 포스_초기화 runs. Cash outcomes also update the cash-drawer balance and count device errors,
 * and repeated errors hide the cash button. Loading rejects extra running copies, reads
 * configuration, checks the license and opens a serial barcode reader.
 */
using ExcelLibrary;
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace BRATETO
{
    public partial class BRATETO : Form , IMyInterface, IMyInterface_결제_카드_팝업, IMyInterface_결제_현금_팝업, IMyInterface_영수증_발행, IMyInterface_관리자_비밀번호_팝업, IMyInterface_처음으로_알림메세지, IMyInterface_결제_현금영수증
    {
        #region 결제방법_MAIN_BUTTON

        /// <summary>
        /// Takes one cash sale from the popup through to the database. An empty cart only plays
        /// guidance and returns. Otherwise the result code from the cash popup picks a path. Codes
        /// 1, 11, 12 and 14 finish the sale with change; 21, 22, 24 and 25 are cancellations that
        /// return what was inserted. Any other code skips both paths and only runs the cleanup at
        /// the end.
        /// </summary>
        private void pb_메인_현금결제_Click(object sender, EventArgs e)
        {
            string 승인_년월일 = "";
            string 승인_시분초 = "";

            string 결제결과_TID = "";
            string 결제결과_승인번호 = "";
            string 결제결과_카드발급사 = "";
            string 결제결과_가맹점번호 = "";

            // Reset before anything else, so that only the cash-receipt popup of this sale can set
            // it to 1; later branches treat 1 as an issued cash receipt.
            G_결제_현금영수증_최종결과 = 0;

            승인_년월일 = "";
            결제결과_가맹점번호 = "";
            결제결과_승인번호 = "";
            승인_시분초 = "";

            화일기록(화일구분, "서비스 : 사용자 현금결제 선택 => 상품금액 [" + G_물품금액.ToString("N0") + "]");

            // A zero amount means nothing was scanned. The guidance plays on its own thread, so
            // the click handler returns at once and the payment flag is never raised.
            if (G_물품금액 == 0)
            {

                화일기록(화일구분, "서비스 : 사용자 현금결제 선택 => 상품금액 [" + G_물품금액.ToString("N0") + "] -> 금액이 없어 메인으로 돌아감");

                rTh_스캔전_결제수단선택 = new Thread(new ThreadStart(미등상품미스캔시_현금결제및카드결제_선택시_안내멘트));
                rTh_스캔전_결제수단선택.Start();

                this.ActiveControl = tb_바코드입력;

                return;
            }

            // Stays 1 while the payment popups are open and is cleared near the end of the
            // handler. The early return above happens before it is set.
            G_결제중 = 1;

            tmr_바코드스캔_안내메세지.Stop();
            tmr_결제선택_안내메세지.Stop();

            // Input and the payment-method timer stay off while the popup is modal; the cancel
            // path restarts both.
            tmr_결제방법_표시.Enabled = false;
            tb_바코드입력.Enabled = false;

            this.Opacity = 1;

            // Every popup opened in this handler is placed at this form's current top-left corner.
            Point 화면위치 = this.Location;            

            // Zeroed so the popup starts from no result, no inserted money and nothing returned.
            G_현금_결제_결과 = 0;
            G_현금_투입금액 = 0;
            G_실제반환금액 = 0;

            // Seeds the cash-payment data from the current G_ fields before the popup opens. After
            // ShowDialog returns, the outcome is read with GetData_현금_결제_결과.
            SetData_현금_결제(G_현금_결제_결과,  G_물품금액, G_현금_투입금액, G_실제반환금액, G_현금_부가세, 현금_전표_고유번호, G_투입백원권, G_투입오백원권, G_투입천원권, G_투입오천원권, G_투입만원권, G_투입오만원권, G_방출백원권, G_방출천원권);                                                            

            MSSQL_DB oDB = new MSSQL_DB();

            // Configuration is reloaded here only to get the store code and POS id used as keys
            // for every database write below.
            oDB.환경설정정보();

            string 매장코드 = oDB.DB_매장코드;
            string POSID = oDB.DB_POSID;

            결제_현금_팝업 oForm = new 결제_현금_팝업(this);
            oForm.StartPosition = FormStartPosition.Manual;
            oForm.Location = new Point(화면위치.X, 화면위치.Y);
            oForm.Opacity = 1;
            // ShowDialog blocks this handler until the cash popup closes, so every line below sees
            // the popup's final values.
            oForm.ShowDialog();

            int GL_현금_결제_결과 = GetData_현금_결제_결과();

            //투입금액이 있는 경우 check

            switch (GL_현금_결제_결과)
            {
                case 1://거스름 정상 완료
                case 11://거스름돈 반환 없음
                case 12://BV장비 오류                        
                case 14://BV장비 오류
                    //방출금액을 반영한 거스름돈(투입된 현금) 반환으로 결제 완료
                    //부분 거스름이라면 : 미반환 금액
                    G_현금_거스름돈 = G_현금_투입금액 - G_물품금액;
                    // Change is inserted minus price, and the unreturned part is change minus what
                    // was actually paid out. Inserting 15000 for 12000 gives 3000 change; if 2000
                    // comes out, 1000 stays unreturned.
                    G_미반환금액 = G_현금_거스름돈 - G_실제반환금액;

                    DateTime 결제일시 = DateTime.Now;

                    // Supply value is the price divided by 1.1, rounded up, and VAT is the rest.
                    // For 10000 that is 9090.9, rounded up to 9091, so VAT is 909.
                    G_현금_공급가액 = Convert.ToInt32(Math.Ceiling(G_물품금액 / 1.1));
                    G_현금_부가세 = G_물품금액 - G_현금_공급가액;

                    // Filled by ref by the unreturned-cash receipt call and later passed to the
                    // cash-balance record.
                    string 구조체_방출권보유수량 = "";


                    // Device-error codes 12 and 14 pass 1 as the first argument. Codes 1 and 11
                    // reach the else branch and pass 0.
                    if (GL_현금_결제_결과 == 12 || GL_현금_결제_결과 == 14)
                    {
                        화일기록(화일구분, "");
                        미반환_현금_영수증_출력(1, 결제일시, G_물품금액, G_현금_투입금액, G_현금_거스름돈, G_미반환금액, ref 구조체_방출권보유수량);
                    }
                    else
                    {
                        //미반환이 있는 경우 check
                        if (GL_현금_결제_결과 == 1 || GL_현금_결제_결과 == 11 || GL_현금_결제_결과 == 12 || GL_현금_결제_결과 == 14)
                        {
                            화일기록(화일구분, "");
                            미반환_현금_영수증_출력(0, 결제일시, G_물품금액, G_현금_투입금액, G_현금_거스름돈, G_미반환금액, ref 구조체_방출권보유수량);
                        }
                    }

                    //영수증 pop-up 화면 띄우기 -> 키오스크에서 현금결제시 현금영수증 발행
                    if (DB_키오스크에서현금결제시현금영수증발행 == 1)
                    {
                        결제_현금영수증 oFormCash = new 결제_현금영수증(this);
                        oFormCash.StartPosition = FormStartPosition.Manual;
                        oFormCash.Location = new Point(화면위치.X, 화면위치.Y);
                        oFormCash.Opacity = 1;
                        oFormCash.ShowDialog();

                        if (G_결제_현금영수증_최종결과 == 1)
                        {
                            string[] saData;
                            // The result message is pipe-separated. Field 2 is the approval date,
                            // 3 the time, 5 the approval number, 6 the TID, 7 the merchant number
                            // and 9 the issuer. Spaces are stripped. A message with fewer fields
                            // leaves the missing values as empty strings.
                            saData = G_결제_현금영수증_결제결과_메세지.Split('|');
                            for (int i = 0; i < saData.Length; i++)
                            {
                                switch (i)
                                {
                                    case 2:
                                        승인_년월일 = saData[i].Replace(" ", "");
                                        break;
                                    case 3:
                                        승인_시분초 = saData[i].Replace(" ", "");
                                        break;
                                    case 4:
                                        saData[i].Replace(" ", "");
                                        break;
                                    case 5:
                                        결제결과_승인번호 = saData[i].Replace(" ", "");
                                        break;
                                    case 6:
                                        결제결과_TID = saData[i].Replace(" ", "");
                                        break;
                                    case 7:
                                        결제결과_가맹점번호 = saData[i].Replace(" ", "");
                                        break;
                                    case 8:
                                        saData[i].Replace(" ", "");
                                        break;
                                    case 9:
                                        결제결과_카드발급사 = saData[i].Replace(" ", "");
                                        break;

                                    case 10:
                                        saData[i].Replace(" ", "");
                                        break;

                                    case 11:
                                        saData[i].Replace(" ", "");
                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                        

                    }// 현금결제영수증 끝

                    //필수 - 영수증 출력
                    영수증_발행 oForm_2 = new 영수증_발행(this);
                    oForm_2.StartPosition = FormStartPosition.Manual;
                    oForm_2.Location = new Point(화면위치.X, 화면위치.Y);
                    oForm_2.Opacity = 1;
                    oForm_2.ShowDialog();

                    // The receipt popup's answer picks the first argument, 1 or 0, of the receipt
                    // print call. A receipt record is printed through one of the two calls either
                    // way.
                    int Gl_영수증_출력 = GetData_영수증_발행_결과();
                    
                    // The print call fills this by ref, and it is then stored with the payment
                    // row.
                    string 출력잔여수량;
                    출력잔여수량 = "";
                    if (Gl_영수증_출력 == 1)
                    {
                        화일기록(화일구분, "");
                        // The income-deduction receipt, which carries the approval details, is
                        // used only when a cash receipt was both enabled and approved. Otherwise
                        // the plain cash receipt is printed.
                        if(G_결제_현금영수증_최종결과 == 1 && DB_키오스크에서현금결제시현금영수증발행 == 1)
                        {
                            현금_현금소득공제용_영수증_출력(1, 결제일시, G_현금_투입금액, G_현금_거스름돈, G_현금_공급가액, G_현금_부가세, ref 출력잔여수량, 승인_년월일, 결제결과_승인번호, 결제결과_TID, 결제결과_가맹점번호, 결제결과_카드발급사);
                        }
                        else{ 
                            현금_영수증_출력(1, 결제일시, G_현금_투입금액, G_현금_거스름돈, G_현금_공급가액, G_현금_부가세, ref 출력잔여수량);
                        }
                    }
                    else
                    {
                        화일기록(화일구분, "");
                        if (G_결제_현금영수증_최종결과 == 1 && DB_키오스크에서현금결제시현금영수증발행 == 1)
                        {
                            현금_현금소득공제용_영수증_출력(0, 결제일시, G_현금_투입금액, G_현금_거스름돈, G_현금_공급가액, G_현금_부가세, ref 출력잔여수량, 승인_년월일, 결제결과_승인번호, 결제결과_TID, 결제결과_가맹점번호, 결제결과_카드발급사);
                        }
                        else
                        {
                            현금_영수증_출력(0, 결제일시, G_현금_투입금액, G_현금_거스름돈, G_현금_공급가액, G_현금_부가세, ref 출력잔여수량);
                        }
                    }

                    // Every completed cash sale writes a sales-detail row, a payment row and a
                    // totals row, all keyed by the same store, POS and payment time.
                    DB_등록_매출명세(매장코드, POSID, 결제일시);

                    // Same test as for the receipt: only an approved cash receipt stores the
                    // approval date, merchant number, approval number and time with the payment.
                    if (G_결제_현금영수증_최종결과 == 1 && DB_키오스크에서현금결제시현금영수증발행 == 1)
                    {
                        DB_등록_현금_매출결제_현금영수증(매장코드, POSID, 결제일시, G_물품금액, G_현금_투입금액, G_현금_거스름돈, G_현금_공급가액, G_현금_부가세, 출력잔여수량, 승인_년월일, 결제결과_가맹점번호, 결제결과_승인번호, 승인_시분초);
                    }
                    else
                    {
                        DB_등록_현금_매출결제(매장코드, POSID, 결제일시, G_물품금액, G_현금_투입금액, G_현금_거스름돈, G_현금_공급가액, G_현금_부가세, 출력잔여수량);
                    }                    
                    DB_등록_현금_매출합계(매장코드, POSID, 결제일시, G_물품금액, G_현금_투입금액, G_현금_거스름돈, G_현금_공급가액, G_현금_부가세);

                    //잔고금액의 확인                    


                    MSSQL_DB oDB_현금시제 = new MSSQL_DB();

                    //실 DB 처리시 환경설정값 조회는 합니다.

                    oDB_현금시제.환경설정정보();

                    string 매장코드_현금시제 = oDB_현금시제.DB_매장코드;
                    string POSID_현금시제 = oDB_현금시제.DB_POSID;


                    // The current drawer balance is read from the main server for this store and
                    // POS. The thousand-won and hundred-won counts paid out in this sale are then
                    // subtracted from it.
                    oDB_현금시제.현금시제_조회(메인서버_connectionString, 매장코드_현금시제, POSID_현금시제);
                    G_현잔고천원권 = oDB_현금시제.DB_현잔고천원권;
                    G_현잔고백원권 = oDB_현금시제.DB_현잔고백원권;

                    /*
                     미반환 KEY
                     G_방출백원권       : 미반환 백원
                     G_방출천원권       : 미반환 천원
                     */
                    G_현잔고천원권 = G_현잔고천원권 - G_방출천원권;
                    G_현잔고백원권 = G_현잔고백원권 - G_방출백원권;

                    // Each outcome is logged with its own status text. Device errors 12 and 14
                    // raise the error counter and a full return (11) resets it to 0. Code 1 leaves
                    // the counter unchanged.
                    switch (GL_현금_결제_결과)
                    {
                        case 1:
                            화일기록(화일구분, "");
                            DB_등록_현금_현금시제(매장코드, POSID, 결제일시, "서비스-거스름-없음", G_물품금액, G_현금_투입금액, G_현금_거스름돈, G_실제반환금액, G_미반환금액, G_투입백원권, G_투입오백원권, G_투입천원권, G_투입오천원권, G_투입만원권, G_투입오만원권, G_방출백원권, G_방출천원권, G_현잔고천원권, G_현잔고백원권, 구조체_방출권보유수량);
                            break;

                        case 11:
                            G_결제방법_표시누계 = 0;

                            화일기록(화일구분, "");
                            DB_등록_현금_현금시제(매장코드, POSID, 결제일시, "서비스-거스름-완료", G_물품금액, G_현금_투입금액, G_현금_거스름돈, G_실제반환금액, G_미반환금액, G_투입백원권, G_투입오백원권, G_투입천원권, G_투입오천원권, G_투입만원권, G_투입오만원권, G_방출백원권, G_방출천원권, G_현잔고천원권, G_현잔고백원권, 구조체_방출권보유수량);
                            break;


                        case 12:
                            G_결제방법_표시누계 = G_결제방법_표시누계 + 1;

                            화일기록(화일구분, "");
                            DB_등록_현금_현금시제(매장코드, POSID, 결제일시, "서비스-거스름중-장비오류", G_물품금액, G_현금_투입금액, G_현금_거스름돈, G_실제반환금액, G_미반환금액, G_투입백원권, G_투입오백원권, G_투입천원권, G_투입오천원권, G_투입만원권, G_투입오만원권, G_방출백원권, G_방출천원권, G_현잔고천원권, G_현잔고백원권, 구조체_방출권보유수량);

                            break;

                        case 14:
                            G_결제방법_표시누계 = G_결제방법_표시누계 + 1;

                            화일기록(화일구분, "");
                            DB_등록_현금_현금시제(매장코드, POSID, 결제일시, "서비스-거스름초기-장비오류", G_물품금액, G_현금_투입금액, G_현금_거스름돈, G_실제반환금액, G_미반환금액, G_투입백원권, G_투입오백원권, G_투입천원권, G_투입오천원권, G_투입만원권, G_투입오만원권, G_방출백원권, G_방출천원권, G_현잔고천원권, G_현잔고백원권, 구조체_방출권보유수량);


                            break;


                        case 13:
                            break;

                    }

                    // Clears the finished sale; the cart and screen state for the next customer
                    // come from here.
                    포스_초기화();

                    break;
                case 21:
                case 22:
                case 24:
                case 25:

                    //거스름전에 사용자가 취소한 경우 check

                    G_현금_거스름돈 = G_현금_투입금액;
                    G_미반환금액 = G_현금_거스름돈 - G_실제반환금액;

                    DateTime 결제일시_2 = DateTime.Now;
                    string 구조체_방출권보유수량_2 = "";

                    // Price 0 is passed because no goods were sold. Device errors 22 and 24 pass 1
                    // as the first argument; 21 and 25 pass 0.
                    if (GL_현금_결제_결과 == 22 || GL_현금_결제_결과 == 24)
                    {
                        화일기록(화일구분, "");
                        미반환_현금_영수증_출력(1, 결제일시_2, 0, G_현금_투입금액, G_현금_거스름돈, G_미반환금액, ref 구조체_방출권보유수량_2);
                    }                    
                    else if (GL_현금_결제_결과 == 21 || GL_현금_결제_결과 == 25)
                    {
                        화일기록(화일구분, "");
                        미반환_현금_영수증_출력(0, 결제일시_2, 0, G_현금_투입금액, G_현금_거스름돈, G_미반환금액, ref 구조체_방출권보유수량_2);
                    }



                    MSSQL_DB 오류dB = new MSSQL_DB();

                    //실 DB 처리시 환경설정값 조회는 합니다.

                    오류dB.환경설정정보();

                    string 매장코드_취소시제 = 오류dB.DB_매장코드;
                    string POSID_취소시제 = 오류dB.DB_POSID;


                    // Same balance update as the completed path: read the stored balance, then
                    // subtract the notes paid out during the cancel.
                    오류dB.현금시제_조회(메인서버_connectionString, 매장코드_취소시제, POSID_취소시제);
                    G_현잔고천원권 = 오류dB.DB_현잔고천원권;
                    G_현잔고백원권 = 오류dB.DB_현잔고백원권;

                    /*
                     미반환 KEY
                     G_방출백원권       : 미반환 백원
                     G_방출천원권       : 미반환 천원
                     */
                    G_현잔고천원권 = G_현잔고천원권 - G_방출천원권;
                    G_현잔고백원권 = G_현잔고백원권 - G_방출백원권;

                    // Cancel outcomes get their own status texts. Device errors 22 and 24 raise
                    // the counter, a full return (21) resets it, and 25 (nothing inserted) leaves
                    // it unchanged. No sales rows are written, and the cart is kept.
                    switch (GL_현금_결제_결과)
                    {
                        case 21:
                            G_결제방법_표시누계 = 0;

                            화일기록(화일구분, "");
                            DB_등록_현금_현금시제(매장코드, POSID, 결제일시_2, "사용자취소-거스름-완료", G_물품금액, G_현금_투입금액, G_현금_거스름돈, G_실제반환금액, G_미반환금액, G_투입백원권, G_투입오백원권, G_투입천원권, G_투입오천원권, G_투입만원권, G_투입오만원권, G_방출백원권, G_방출천원권, G_현잔고천원권, G_현잔고백원권, 구조체_방출권보유수량_2);
                            break;

                        case 22:
                            G_결제방법_표시누계 = G_결제방법_표시누계 + 1;

                            화일기록(화일구분, "");
                            DB_등록_현금_현금시제(매장코드, POSID, 결제일시_2, "사용자취소-거스름중-장비오류", G_물품금액, G_현금_투입금액, G_현금_거스름돈, G_실제반환금액, G_미반환금액, G_투입백원권, G_투입오백원권, G_투입천원권, G_투입오천원권, G_투입만원권, G_투입오만원권, G_방출백원권, G_방출천원권, G_현잔고천원권, G_현잔고백원권, 구조체_방출권보유수량_2);

                            break;

                        case 24:
                            G_결제방법_표시누계 = G_결제방법_표시누계 + 1;

                            화일기록(화일구분, "");
                            DB_등록_현금_현금시제(매장코드, POSID, 결제일시_2, "사용자취소-거스름초기-장비오류", G_물품금액, G_현금_투입금액, G_현금_거스름돈, G_실제반환금액, G_미반환금액, G_투입백원권, G_투입오백원권, G_투입천원권, G_투입오천원권, G_투입만원권, G_투입오만원권, G_방출백원권, G_방출천원권, G_현잔고천원권, G_현잔고백원권, 구조체_방출권보유수량_2);


                            break;

                        case 25:
                            화일기록(화일구분, "");
                            DB_등록_현금_현금시제(매장코드, POSID, 결제일시_2, "사용자취소-투입금액-없음", G_물품금액, G_현금_투입금액, G_현금_거스름돈, G_실제반환금액, G_미반환금액, G_투입백원권, G_투입오백원권, G_투입천원권, G_투입오천원권, G_투입만원권, G_투입오만원권, G_방출백원권, G_방출천원권, G_현잔고천원권, G_현잔고백원권, 구조체_방출권보유수량_2);
                            break;

                    }

                    // Only the cancel path restarts the payment-method timer here, because the
                    // cart stays on screen for another try.
                    tmr_결제방법_표시.Start();

                    tb_바코드입력.Enabled = true;

                    break;
            }

            // Two device errors in a row without a full return between them push the counter to 2.
            // Past 1 the cash button is hidden for the rest of the run, since nothing shown here
            // makes it visible again.
            if (G_결제방법_표시누계 > 1)
            {
                pb_메인_현금결제.Visible = false;
            }

            G_결제중 = 0;

            tb_바코드입력.Enabled = true;
            this.ActiveControl = tb_바코드입력;


        }
     

        /// <summary>
        /// Takes one card sale from the card popup through to the database. Only final result 1
        /// prints a receipt, records the sale and clears the cart. Any other result just re-enables
        /// barcode input and keeps the cart.
        /// </summary>
        private void pb_메인_카드결제_Click(object sender, EventArgs e)
        {

            화일기록(화일구분, "");
            화일기록(화일구분, "서비스 : 사용자 카드결제 선택. => 상품금액 [" + G_물품금액.ToString("N0") + "]");

            // An empty cart only plays the scan-first guidance on a separate thread and returns
            // before the payment flag is set.
            if (G_물품금액 == 0)
            {
                화일기록(화일구분, "서비스 : 사용자 카드결제 선택. => 상품금액 [" + G_물품금액.ToString("N0") + "] -> 금액이 없어 메인으로 돌아감");

                rTh_스캔전_결제수단선택 = new Thread(new ThreadStart(미등상품미스캔시_현금결제및카드결제_선택시_안내멘트));
                rTh_스캔전_결제수단선택.Start();

                tb_바코드입력.Enabled = true;
                this.ActiveControl = tb_바코드입력;

                return;
            }

            tmr_바코드스캔_안내메세지.Stop();
            tmr_결제선택_안내메세지.Stop();

            G_결제중 = 1;

            tb_바코드입력.Enabled = false;

            string 승인_년월일 = "";
            string 승인_시분초 = "";

            this.Opacity = 1;

            Point 화면위치 = this.Location;

            // Seeds the card-payment data with the amount and the current result fields before the
            // popup opens. After the popup closes, the final result and message are read back with
            // GetData calls.
            SetData_카드_결제(G_물품금액, G_카드결제_최종결과, G_카드결제_결과, G_카드결제_오류결과, G_카드결제_결제메세지);

            MSSQL_DB oDB = new MSSQL_DB();


            //실 DB 처리시 환경설정값 조회는 합니다.

            oDB.환경설정정보();

            string 매장코드 = oDB.DB_매장코드;
            string POSID = oDB.DB_POSID;



            결제_카드_팝업 oForm = new 결제_카드_팝업(this);
            oForm.StartPosition = FormStartPosition.Manual;
            oForm.Location = new Point(화면위치.X, 화면위치.Y);
            oForm.Opacity = 1;
            oForm.ShowDialog();

            int GL_카드_결제결과 = GetData_카드_결제_최종결과();

            if (GL_카드_결제결과 == 1)
            {
                화일기록(화일구분, "");

                // Same split as for cash: price divided by 1.1, rounded up, is the supply value
                // and the rest is VAT.
                G_카드_공급가액 = Convert.ToInt32(Math.Ceiling(G_물품금액 / 1.1));
                G_카드_부가세 = G_물품금액 - G_카드_공급가액;


                // The receipt choice is asked before the approval message is parsed. Its result is
                // read after parsing, with GetData_영수증_발행_결과.
                영수증_발행 oForm_2 = new 영수증_발행(this);
                oForm_2.StartPosition = FormStartPosition.Manual;
                oForm_2.Location = new Point(화면위치.X, 화면위치.Y);
                oForm_2.Opacity = 1;
                oForm_2.ShowDialog();

              

                string 구조체_결제메세지 = GetData_카드_결제_결제메세지();

                string 구조체_출력잔여수량 = "";


                string[] saData;
                // From the pipe-separated approval message, only field 5 (date) and field 9 (time)
                // are kept, with spaces stripped. The full message is still passed on to printing
                // and the database.
                saData = 구조체_결제메세지.Split('|');
                for (int i = 0; i < saData.Length; i++)
                {
                    switch (i)
                    {
                        case 2:
                            saData[i].Replace(" ", "");                            
                            break;
                        case 3:
                            saData[i].Replace(" ", "");
                            break;
                        case 4:
                            saData[i].Replace(" ", "");
                            break;
                        case 5:
                            승인_년월일 = saData[i].Replace(" ", "");
                            break;
                        case 6:
                            saData[i].Replace(" ", "");
                            break;
                        case 7:
                            saData[i].Replace(" ", "");
                            break;
                        case 8:
                            saData[i].Replace(" ", "");
                            break;
                        case 9:
                            승인_시분초 = saData[i].Replace(" ", "");
                            break;

                        case 10:
                            saData[i].Replace(" ", "");
                            break;

                        case 11:
                            saData[i].Replace(" ", "");
                            break;

                        default:
                            break;
                    }
                }

                // The date field has no century, so "20" is prepended to form yyyyMMddHHmmss. If
                // fields 5 or 9 are missing or malformed, ParseExact throws. This approval time,
                // not the clock, is the sale time in every row below.
                DateTime xDate = DateTime.ParseExact("20" + 승인_년월일 + 승인_시분초 , "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture);

                int GL_영수증_출력;

                GL_영수증_출력 = GetData_영수증_발행_결과();

                // Result 1 from the receipt popup passes 1 to the card receipt call, and anything
                // else passes 0. The call also fills the remaining-count string by ref.
                if (GL_영수증_출력 == 1)
                {
                    화일기록(화일구분, "");
                    카드_영수증_출력(1, xDate, G_물품금액, G_카드_공급가액, G_카드_부가세, 구조체_결제메세지, ref 구조체_출력잔여수량);
                }
                else
                {
                    화일기록(화일구분, "");
                    카드_영수증_출력(0, xDate, G_물품금액, G_카드_공급가액, G_카드_부가세, 구조체_결제메세지, ref 구조체_출력잔여수량);
                }

                // Same three-row order as cash: sales detail, card payment with the raw message,
                // then totals.
                DB_등록_매출명세(매장코드, POSID, xDate);
                DB_등록_카드_매출결제(매장코드, POSID, xDate, G_물품금액, G_카드_공급가액, G_카드_부가세, 구조체_결제메세지, 구조체_출력잔여수량);
                DB_등록_카드_매출합계(매장코드, POSID, xDate, G_물품금액, G_카드_공급가액, G_카드_부가세);

                포스_초기화();

                tb_바코드입력.Enabled = true;
                this.ActiveControl = tb_바코드입력;

            }

            G_결제중 = 0;


            tb_바코드입력.Enabled = true;
            this.ActiveControl = tb_바코드입력;



        }

        /// <summary>
        /// Removes one cart line. The first ticked checkbox, from 01 to 10, gives its row on the
        /// current page and any later ticks are ignored. With none ticked, nothing is removed, but
        /// the ticks are still reset and input refocused.
        /// </summary>
        private void pb_메인_선택취소_Click(object sender, EventArgs e)
        {
            화일기록(화일구분, "");

            if (cb_선택_01.Checked == true)
            {
                상품리스트_감소후_화면다시표시(1);
            }
            else if (cb_선택_02.Checked == true)
            {
                상품리스트_감소후_화면다시표시(2);
            }
            else if (cb_선택_03.Checked == true)
            {
                상품리스트_감소후_화면다시표시(3);
            }
            else if (cb_선택_04.Checked == true)
            {
                상품리스트_감소후_화면다시표시(4);
            }
            else if (cb_선택_05.Checked == true)
            {
                상품리스트_감소후_화면다시표시(5);
            }
            else if (cb_선택_06.Checked == true)
            {
                상품리스트_감소후_화면다시표시(6);
            }
            else if (cb_선택_07.Checked == true)
            {
                상품리스트_감소후_화면다시표시(7);
            }
            else if (cb_선택_08.Checked == true)
            {
                상품리스트_감소후_화면다시표시(8);
            }
            else if (cb_선택_09.Checked == true)
            {
                상품리스트_감소후_화면다시표시(9);
            }
            else if (cb_선택_10.Checked == true)
            {
                상품리스트_감소후_화면다시표시(10);
            }

            cb_선택_초기화();

            tb_바코드입력.Enabled = true;
            this.ActiveControl = tb_바코드입력;
        }

        /// <summary>
        /// Turns a row on the page into a list position, removes it, and redraws. The row number is
        /// (page − 1) × 10 + index, so page 2, row 3 gives position 13, which is list element 12.
        /// </summary>
        private void 상품리스트_감소후_화면다시표시(int index)
        {
            int 리스트번호 = (G_현재페이지 - 1) * 10 + index;

            int 이동페이지;
            이동페이지 = G_현재페이지;

            상품리스트_LIST.RemoveAt(리스트번호 - 1);

            // If the removal leaves the current page empty, it steps back one page. With 11 items
            // on page 2, removing the 11th leaves 10 = (2 − 1) × 10, so page 1 is shown. Page 1
            // never moves.
            if (이동페이지 > 1 && (이동페이지 - 1) * 10 == 상품리스트_LIST.Count)
            {
                G_현재페이지--;
            }

            현재페이지_REFLASH(G_현재페이지);

            // The page count and total are refreshed after the redraw, because the list is now one
            // item shorter.
            상품리스트_페이지숫자_업데이트();
            상품리스트_총합업데이트();
        }



        #endregion

        #region 메인에서 현재 상품리스트 이동버튼 클릭 method
        /// <summary>
        /// Moves back one page only when not already on page 1, then returns focus to the barcode
        /// box so scanning keeps working.
        /// </summary>
        private void pb_메인_이전_Click(object sender, EventArgs e)
        {
            if (G_현재페이지 > 1)
            {
                G_현재페이지--;
                현재페이지_REFLASH(G_현재페이지);
            }

            this.ActiveControl = tb_바코드입력;
        }

        /// <summary>
        /// Redraws the ten screen rows of a page from list positions (page − 1) × 10 + 1 to page ×
        /// 10; page 3 covers 21 to 30. Rows past the end of the list are cleared instead of filled.
        /// </summary>
        private void 현재페이지_REFLASH(int 현재페이지)
        {

            int s_LIST_INDEX;
            int e_LIST_INDEX;

            s_LIST_INDEX = ((현재페이지 - 1) * 10) + 1;
            e_LIST_INDEX = (현재페이지 * 10);

            for (int LIST_INDEX = s_LIST_INDEX; LIST_INDEX <= e_LIST_INDEX; LIST_INDEX++)
            {
                if (LIST_INDEX > 상품리스트_LIST.Count)
                {
                    상품리스트_부분_초기화(LIST_INDEX);
                }
                else
                {
                    상품리스트_화면업데이트(LIST_INDEX);
                }

            }

            상품리스트_페이지숫자_업데이트();

        }

        /// <summary>
        /// Moves forward only while below the total page count, which is kept in G_총페이지.
        /// </summary>
        private void pb_메인_다음_Click(object sender, EventArgs e)
        {
            if (G_현재페이지 < G_총페이지)
            {
                G_현재페이지++;
                현재페이지_REFLASH(G_현재페이지);
            }

            this.ActiveControl = tb_바코드입력;
        }

        #endregion

        /// <summary>
        /// Startup sequence. It rejects extra copies, reads configuration, and exits with a message
        /// on each known error code. On success it sets up the license state, buttons, menu and
        /// barcode port. A return value outside -4 to 1 matches no branch, so no setup happens.
        /// </summary>
        private void BRATETO_Load(object sender, EventArgs e)
        {
            // The count includes this process itself, and it is compared with 이중실행방지_기준 to decide
            // whether too many copies are running.
            Process[] 실행프로세스 = Process.GetProcessesByName("BRATETO");

            if (실행프로세스.Length > 이중실행방지_기준)
            {
                화일기록(화일구분, "프로그램 시작 중 이중실행 감지. 프로그램 자동 종료처리. 프로세스 갯수[" + 실행프로세스.Length.ToString() + "]");
                System.Windows.Forms.Application.Exit();

                return;
            }

            화일기록(화일구분, "프로그램 시작 중 정상실행 감지. 프로그램 자동 기동처리. 프로세스 갯수[" + 실행프로세스.Length.ToString() + "]");

            this.ActiveControl = tb_바코드입력;

            tmr_관리자_진입카운트.Stop();

            MSSQL_DB oLoadDB = new MSSQL_DB();

            int 결과;
            // The return code drives the branches below: -1 to -4 are file, missing-field, server
            // and read errors, 0 means no store row, and 1 continues startup.
            결과 = oLoadDB.환경설정정보();

            if (결과 == -1)
            {

                화일기록(화일구분, "");
                System.Windows.Forms.MessageBox.Show("환경설정화일이 없습니다.\n\n[지니포스_설정화일.ini] 화일을 확인해 주세요!");
                System.Windows.Forms.Application.Exit();

                return;
            }
            else if (결과 == -2)
            {
                화일기록(화일구분, "");
                System.Windows.Forms.MessageBox.Show("환경설정화일[지니포스_설정화일.ini] 중 매장코드, POS번호, 사업자번호, 메인서버IP번호가 없습니다!\n\n화일 정보를 확인해 주세요!");
                System.Windows.Forms.Application.Exit();

                return;
            }
            else if (결과 == -3)
            {

                화일기록(화일구분, "");
                System.Windows.Forms.MessageBox.Show("환경설정화일로 메인서버 접속 조회시 오류가 발생했습니다\n\n네트워크, DB서버 접속 및 테이블 정보 유무를 확인해 주세요!");
                System.Windows.Forms.Application.Exit();

                return;

            }
            else if (결과 == -4)
            {
                화일기록(화일구분, "");
                System.Windows.Forms.MessageBox.Show("환경설정화일을 읽기 중 [지니포스_설정화일.ini] 오류가 발생 했습니다.\n\n설정화일를 재확인 바랍니다!");
                System.Windows.Forms.Application.Exit();

                return;
            }
            else if (결과 == 0)
            {
                화일기록(화일구분, "");
                System.Windows.Forms.MessageBox.Show("환경설정 Table 해당 매장 정보가 없습니다!\n\n환결설정프로그램으로 환경설정 정보를 등록해 주세요!");
                System.Windows.Forms.Application.Exit();

                return;
            }
            else if (결과 == 1)
            {


                G_관리자_비밀번호_마우스커서 = oLoadDB.DB_마우스커서;


                // The main-server connection string is built from the configured server IP on port
                // 1433. Every later 현금시제_조회 call uses it.
                메인서버_connectionString = "server = " + oLoadDB.DB_메인서버IP + ",1433; uid = sa; pwd = YOUR_DB_PASSWORD; database = 지니포스;";

                oLoadDB.사원전화번호_조회(메인서버_connectionString);

                string 인증코드 = oLoadDB.DB_인증코드;
                string 사업자번호 = oLoadDB.DB_사업자번호;
                string VAN단말기번호 = oLoadDB.DB_VAN단말기번호;
                string POSID = oLoadDB.DB_POSID;
                string 현금장비포트 = oLoadDB.DB_현금장비포트;


                G_매장코드 = oLoadDB.DB_매장코드;
                G_바코드리더_포트 = oLoadDB.DB_바코드스캐너포트;
                G_바코드리더_파라미터 = oLoadDB.DB_바코드스캐너파라미터;
                
                DB_키오스크에서현금결제시현금영수증발행 = oLoadDB.키오스크에서현금결제시현금영수증발행;



                //수량버튼 사용여부
                int 수량버튼_사용;
                수량버튼_사용 = oLoadDB.DB_수량입력버튼사용여부;

                // A license check result of 1 stops the license counter and shows the staff phone
                // number. Any other result turns that label red and starts the counter.
                if (라이센스_확인하기(사업자번호, VAN단말기번호, POSID, 인증코드) == 1)
                {
                    tmr_라이센스카운터.Stop();
                    tmr_라이센스카운터.Enabled = false;
                    lbl_메인_비상연락처.Text = oLoadDB.DB_사원_휴대폰번호;
                }
                else
                {
                    lbl_메인_비상연락처.ForeColor = Color.Red;
                    tmr_라이센스카운터.Enabled = true;
                    tmr_라이센스카운터.Start();
                }


                // An empty cash-device port hides and disables the cash button, so that path
                // cannot be started.
                if (현금장비포트.Equals(""))
                {
                    pb_메인_현금결제.Enabled = false;
                    pb_메인_현금결제.Visible = false;
                }
                else
                {
                    pb_메인_현금결제.Enabled = true;
                    pb_메인_현금결제.Visible = true;
                }

                // The cart starts empty on page 1, and the page number and total are drawn before
                // the menu loads.
                상품리스트_전체_초기화();
                바코드스캔_안내멘트_처리();

                G_현재페이지 = 1;
                상품리스트_페이지숫자_업데이트();
                상품리스트_총합업데이트();

                대분류메뉴판_LOAD(G_매장코드);

                대분류메뉴판_표시();

                //수량입력버튼 사용여부
                //0 - 버튼 미사용
                //1 - 버튼 사용


                if ("USB".Equals(G_바코드리더_포트) != true)
                {
                    if (G_바코드리더_포트.Length > 0)
                    {
                        try
                        {

                            // A port left open is closed first, because the port name and speed
                            // cannot be set while it is open.
                            if (sp_바코드리더기.IsOpen == true)
                            {
                                sp_바코드리더기.Close();
                            }

                            string[] saHARDWARE;

                            // The parameters are comma-separated as baud, data bits, parity, stop
                            // bits, for example "9600,8,NONE,1". Parity other than NONE, EVEN or
                            // ODD, or stop bits other than 1 or 2, leave the port's existing
                            // setting. Fewer than four fields throw, and the catch below logs
                            // that.
                            saHARDWARE = G_바코드리더_파라미터.Split(',');

                            sp_바코드리더기.PortName = G_바코드리더_포트;
                            sp_바코드리더기.BaudRate = Convert.ToInt32(saHARDWARE[0]);
                            sp_바코드리더기.DataBits = Convert.ToInt32(saHARDWARE[1]);


                            if("NONE".Equals(saHARDWARE[2]) == true)
                            {
                                sp_바코드리더기.Parity = Parity.None;
                            }
                            if ("EVEN".Equals(saHARDWARE[2]) == true)
                            {
                                sp_바코드리더기.Parity = Parity.Even;
                            }
                            if ("ODD".Equals(saHARDWARE[2]) == true)
                            {
                                sp_바코드리더기.Parity = Parity.Odd;
                            }

                            if("1".Equals(saHARDWARE[3]) == true)
                            {
                                sp_바코드리더기.StopBits = StopBits.One;
                            }
                            if ("2".Equals(saHARDWARE[3]) == true)
                            {
                                sp_바코드리더기.StopBits = StopBits.Two;
                            }


                            sp_바코드리더기.Handshake = Handshake.None;
                           

                            sp_바코드리더기.Open();

                            // Bytes already waiting in the port are dropped, so the first read
                            // starts with a fresh scan.
                            sp_바코드리더기.DiscardInBuffer();

                            화일기록(화일구분, "바코드리더 통신포트 OPEN ----------" + "\n" +
                                   " G_바코드리더_포트\t: " + G_바코드리더_포트 + "\n" +
                                   " G_바코드리더_속도\t: " + saHARDWARE[0] + "\n" +
                                   " G_바코드리더_비트\t: " + saHARDWARE[1] + "\n" +
                                   " -----------------------------------------------"
                                   );
                        }
                        catch (Exception Ex)
                        {
                            화일기록(화일구분, "프로그램 LOAD : 바코드통신포트 오픈 " + Ex.Message);
                        }
                    }
                }

                화일기록(화일구분, "프로그램 시작 ----------" + "\n" +
                                   " DB_사업자번호\t: " + 사업자번호 + "\n" +
                                   " DB_VAN단말기번호\t: " + VAN단말기번호 + "\n" +
                                   " DB_POSID\t: " + POSID + "\n" +
                                   " DB_매장코드\t: " + G_매장코드 + "\n" +
                                   " DB_수량입력버튼사용여부_결과\t: " + 수량버튼_사용.ToString() + "\n" +
                                   " -----------------------------------------------"
                                   );

                // Setting 1 shows the plus button and enables the quantity label on all ten rows.
                // Any other value hides and disables them.
                if (수량버튼_사용 == 1)
                {
                    btn_증가_01.Visible = true;
                    btn_증가_02.Visible = true;
                    btn_증가_03.Visible = true;
                    btn_증가_04.Visible = true;
                    btn_증가_05.Visible = true;
                    btn_증가_06.Visible = true;
                    btn_증가_07.Visible = true;
                    btn_증가_08.Visible = true;
                    btn_증가_09.Visible = true;
                    btn_증가_10.Visible = true;
                    lbl_수량_01.Enabled = true;
                    lbl_수량_02.Enabled = true;
                    lbl_수량_03.Enabled = true;
                    lbl_수량_04.Enabled = true;
                    lbl_수량_05.Enabled = true;
                    lbl_수량_06.Enabled = true;
                    lbl_수량_07.Enabled = true;
                    lbl_수량_08.Enabled = true;
                    lbl_수량_09.Enabled = true;
                    lbl_수량_10.Enabled = true;
                }
                else
                {
                    btn_증가_01.Visible = false;
                    btn_증가_02.Visible = false;
                    btn_증가_03.Visible = false;
                    btn_증가_04.Visible = false;
                    btn_증가_05.Visible = false;
                    btn_증가_06.Visible = false;
                    btn_증가_07.Visible = false;
                    btn_증가_08.Visible = false;
                    btn_증가_09.Visible = false;
                    btn_증가_10.Visible = false;
                    lbl_수량_01.Enabled = false;
                    lbl_수량_02.Enabled = false;
                    lbl_수량_03.Enabled = false;
                    lbl_수량_04.Enabled = false;
                    lbl_수량_05.Enabled = false;
                    lbl_수량_06.Enabled = false;
                    lbl_수량_07.Enabled = false;
                    lbl_수량_08.Enabled = false;
                    lbl_수량_09.Enabled = false;
                    lbl_수량_10.Enabled = false;
                }


                tmr_바코드스캔_안내메세지.Enabled = true;

                바코드_안내문자메세지_시작();
            }

        }

        /// <summary>
        /// Starts the barcode-scan message timer and shows the first scan message label. Startup
        /// calls it last, after the guidance timer is enabled.
        /// </summary>
        private void 바코드_안내문자메세지_시작()
        {
            tmr_바코드_스캔메세지.Enabled = true;
            tmr_바코드_스캔메세지.Start();

            lbl_초기화면_바코드_스캔메세지1.Visible = true;
        }
    }
}
