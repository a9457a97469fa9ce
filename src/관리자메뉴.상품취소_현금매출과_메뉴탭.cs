/*
 * Records a cash product cancellation in the sales tables and drives the tab buttons of the admin
 * form. The cancellation runs in two steps. It first stamps the existing 매출결제 row with a 반품전표번호
 * and adds a new payment row whose slip number ends in '*'. A separate method adds the matching
 * 매출합계 row. The tab buttons check the admin access level, switch 'tb_관리자' to a fixed page index
 * and swap the button images to mark the selected one. They also open or close the shared barcode
 * serial port 'sp_바코드리더기': the product tab opens it and the other tabs close it. The employee tab
 * fills a grid from 사원마스타 and copies the chosen row into the edit boxes.
 */
#region USING 선언부

using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Timers;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Data.OleDb;
using System.Net.Sockets;
using System.Reflection;

#endregion

#region NameSpace 선언부

namespace BRATETO
{
    public partial class 관리자메뉴 : Form, IMyInterface_영수증_발행, IMyInterface_결제_상품취소_현금_팝업, IMyInterface_관리자_종료,
                                                      IMyInterface_관리자_현금관리_현금방출, IMyInterface_알람메세지_상품다운로드, IMyInterface_관리자_현금관리_일부방출_팝업,
                                                      IMyInterface_관리자_결제_현금영수증
    {
        /// <summary>
        /// Works on two separate connections with no transaction around them. If the INSERT fails
        /// after the UPDATE has run, the original row keeps its new 반품전표번호 but no '*' row exists.
        /// For example, POSID "01" and slip "123" set 반품전표번호 to "01 123" and insert a row with 전표번호
        /// "123*".
        /// </summary>
        public void DB_등록_상품취소_현금_매출결제(string DB_관리자_connectionString, string DB_매장코드, string DB_POSID, string DB_상품취소_현금_전표번호,
                                            DateTime DB_현금매출시간, int DB_현금_물품금액, int DB_현금_투입금액, int DB_현금_거스름돈, int DB_현금_공급가액, int DB_현금_부가세, string DB_현금영수증_출력이미지)
        {
            #region MSSQL 매출결제 UPDATE

            //Connection 생성
            SqlConnection oConn = new SqlConnection(DB_관리자_connectionString);

            // The SQL text is built by appending pieces. All values travel as parameters, never
            // inside the text.
            SqlCommand oCmd = new SqlCommand
            {
                Connection = oConn,
                CommandText = "UPDATE  매출결제 "
            };

            oCmd.CommandText += " SET  ";
            oCmd.CommandText += "반품전표번호             = @반품전표번호 ";
            // The row must match on slip number, store code and POSID together. If none match, the
            // UPDATE changes nothing and raises no error, and the INSERT below still runs.
            oCmd.CommandText += "WHERE 전표번호 = @param1 ";
            oCmd.CommandText += "AND 매장코드 = @param2  ";
            oCmd.CommandText += "AND POSID = @param3  ";

            oCmd.Parameters.AddWithValue("@반품전표번호", DB_POSID + " " + DB_상품취소_현금_전표번호);
            oCmd.Parameters.AddWithValue("@param1", DB_상품취소_현금_전표번호);
            oCmd.Parameters.AddWithValue("@param2", DB_매장코드);
            oCmd.Parameters.AddWithValue("@param3", DB_POSID);

            //Connection Open
            oConn.Open();
            //실행
            oCmd.ExecuteReader();
            //Connection Close
            oConn.Close();
            #endregion
            
            #region 매출결제 INSERT
            // A fresh connection is opened here because the first one was closed right after the
            // UPDATE.
            SqlConnection oConn1 = new SqlConnection(DB_관리자_connectionString);
            oConn1.Open();

            //SQL문의 문자열 넣기
            SqlCommand oCmd1 = new SqlCommand
            {
                Connection = oConn1,
                CommandText = "INSERT  INTO  매출결제 "
            };

            // The column list and the VALUES list must stay in the same order. Each has 37
            // entries, from 매장코드 to 인쇄여부.
            oCmd1.CommandText += " ( ";
            oCmd1.CommandText += "매장코드, ";
            oCmd1.CommandText += "매출일자, ";
            oCmd1.CommandText += "전표번호, ";
            oCmd1.CommandText += "승인번호, ";
            oCmd1.CommandText += "매출구분, ";
            oCmd1.CommandText += "POSID, ";
            oCmd1.CommandText += "테이블번호, ";
            oCmd1.CommandText += "승인일자, ";
            oCmd1.CommandText += "결제방법, ";
            oCmd1.CommandText += "받은금액, ";
            oCmd1.CommandText += "결제금액, ";
            oCmd1.CommandText += "결제부가세, ";
            oCmd1.CommandText += "결제봉사료, ";
            oCmd1.CommandText += "결제면세금액, ";
            oCmd1.CommandText += "결제카드번호, ";
            oCmd1.CommandText += "할부개월, ";
            oCmd1.CommandText += "유효기간, ";
            oCmd1.CommandText += "카드명, ";
            oCmd1.CommandText += "카드매입사명, ";
            oCmd1.CommandText += "카드가맹점명, ";
            oCmd1.CommandText += "카드가맹점번호, ";
            oCmd1.CommandText += "결제일자, ";
            oCmd1.CommandText += "결제시각, ";
            oCmd1.CommandText += "결제전표이미지, ";
            oCmd1.CommandText += "단말기번호, ";
            oCmd1.CommandText += "취소여부, ";
            oCmd1.CommandText += "반품전표번호, ";
            oCmd1.CommandText += "고객적립점수, ";
            oCmd1.CommandText += "총가용포인트, ";
            oCmd1.CommandText += "각자결제여부, ";
            oCmd1.CommandText += "사원번호, ";
            oCmd1.CommandText += "사원명, ";
            oCmd1.CommandText += "근무차수, ";
            oCmd1.CommandText += "본점송신여부, ";
            oCmd1.CommandText += "실매출일자, ";
            oCmd1.CommandText += "실매출시각, ";
            oCmd1.CommandText += "인쇄여부 ) ";
            oCmd1.CommandText += "VALUES  ( ";
            oCmd1.CommandText += "@매장코드, ";
            oCmd1.CommandText += "@매출일자, ";
            oCmd1.CommandText += "@전표번호, ";
            oCmd1.CommandText += "@승인번호, ";
            oCmd1.CommandText += "@매출구분, ";
            oCmd1.CommandText += "@POSID, ";
            oCmd1.CommandText += "@테이블번호, ";
            oCmd1.CommandText += "@승인일자, ";
            oCmd1.CommandText += "@결제방법, ";
            oCmd1.CommandText += "@받은금액, ";
            oCmd1.CommandText += "@결제금액, ";
            oCmd1.CommandText += "@결제부가세, ";
            oCmd1.CommandText += "@결제봉사료, ";
            oCmd1.CommandText += "@결제면세금액, ";
            oCmd1.CommandText += "@결제카드번호, ";
            oCmd1.CommandText += "@할부개월, ";
            oCmd1.CommandText += "@유효기간, ";
            oCmd1.CommandText += "@카드명, ";
            oCmd1.CommandText += "@카드매입사명, ";
            oCmd1.CommandText += "@카드가맹점명, ";
            oCmd1.CommandText += "@카드가맹점번호, ";
            oCmd1.CommandText += "@결제일자, ";
            oCmd1.CommandText += "@결제시각, ";
            oCmd1.CommandText += "@결제전표이미지, ";
            oCmd1.CommandText += "@단말기번호, ";
            oCmd1.CommandText += "@취소여부, ";
            oCmd1.CommandText += "@반품전표번호, ";
            oCmd1.CommandText += "@고객적립점수, ";
            oCmd1.CommandText += "@총가용포인트, ";
            oCmd1.CommandText += "@각자결제여부, ";
            oCmd1.CommandText += "@사원번호, ";
            oCmd1.CommandText += "@사원명, ";
            oCmd1.CommandText += "@근무차수, ";
            oCmd1.CommandText += "@본점송신여부, ";
            oCmd1.CommandText += "@실매출일자, ";
            oCmd1.CommandText += "@실매출시각, ";
            oCmd1.CommandText += "@인쇄여부 ) ";

            oCmd1.Parameters.AddWithValue("@매장코드", DB_매장코드);
            // Dates are stored as text, not as DateTime. yyyy-MM-dd gives a ten-character value,
            // and the same format is used for 결제일자 and 실매출일자.
            oCmd1.Parameters.AddWithValue("@매출일자", DB_현금매출시간.ToString("yyyy-MM-dd"));
            oCmd1.Parameters.AddWithValue("@전표번호", DB_상품취소_현금_전표번호 + '*');
            // 승인번호 holds the 24-hour time text HH:mm:ss, because a cash payment has no approval
            // number to store.
            oCmd1.Parameters.AddWithValue("@승인번호", DB_현금매출시간.ToString("HH:mm:ss"));
            oCmd1.Parameters.AddWithValue("@매출구분", "정상매출");
            oCmd1.Parameters.AddWithValue("@POSID", DB_POSID);
            oCmd1.Parameters.AddWithValue("@테이블번호", "1");
            // yyMMdd gives a six-digit date with no separators.
            oCmd1.Parameters.AddWithValue("@승인일자", DB_현금매출시간.ToString("yyMMdd"));
            oCmd1.Parameters.AddWithValue("@결제방법", "현금");
            // 받은금액 takes the cash put in and 결제금액 takes the item amount. Change is not stored on
            // this row.
            oCmd1.Parameters.AddWithValue("@받은금액", DB_현금_투입금액);
            oCmd1.Parameters.AddWithValue("@결제금액", DB_현금_물품금액);
            oCmd1.Parameters.AddWithValue("@결제부가세", DB_현금_부가세);
            oCmd1.Parameters.AddWithValue("@결제봉사료", 0);
            oCmd1.Parameters.AddWithValue("@결제면세금액", 0);
            // The card fields get blanks or fixed placeholders because 결제방법 is always "현금" here.
            oCmd1.Parameters.AddWithValue("@결제카드번호", "");
            oCmd1.Parameters.AddWithValue("@할부개월", "00");
            oCmd1.Parameters.AddWithValue("@유효기간", "****");
            oCmd1.Parameters.AddWithValue("@카드명", "현금");
            oCmd1.Parameters.AddWithValue("@카드매입사명", "");
            oCmd1.Parameters.AddWithValue("@카드가맹점명", "");
            oCmd1.Parameters.AddWithValue("@카드가맹점번호", "");
            oCmd1.Parameters.AddWithValue("@결제일자", DB_현금매출시간.ToString("yyyy-MM-dd"));
            oCmd1.Parameters.AddWithValue("@결제시각", DB_현금매출시간.ToString("HH:mm:ss"));
            oCmd1.Parameters.AddWithValue("@결제전표이미지", DB_현금영수증_출력이미지);
            oCmd1.Parameters.AddWithValue("@단말기번호", "");
            oCmd1.Parameters.AddWithValue("@취소여부", "0");
            // This is the same linking value the UPDATE wrote onto the original row.
            oCmd1.Parameters.AddWithValue("@반품전표번호", DB_POSID + " " + DB_상품취소_현금_전표번호);
            oCmd1.Parameters.AddWithValue("@고객적립점수", "");
            oCmd1.Parameters.AddWithValue("@총가용포인트", 0);
            oCmd1.Parameters.AddWithValue("@각자결제여부", "0");
            oCmd1.Parameters.AddWithValue("@사원번호", "");
            oCmd1.Parameters.AddWithValue("@사원명", "");
            oCmd1.Parameters.AddWithValue("@근무차수", 0);
            oCmd1.Parameters.AddWithValue("@본점송신여부", "0");
            oCmd1.Parameters.AddWithValue("@실매출일자", DB_현금매출시간.ToString("yyyy-MM-dd"));
            oCmd1.Parameters.AddWithValue("@실매출시각", DB_현금매출시간.ToString("HH:mm:ss"));
            oCmd1.Parameters.AddWithValue("@인쇄여부", "0");

            // ExecuteNonQuery is used here, while the UPDATE above runs through ExecuteReader.
            oCmd1.ExecuteNonQuery();
            oConn1.Close();

            #endregion
        }

        /// <summary>
        /// Adds the 매출합계 row that goes with the '*' payment row. The caller must pass the same slip
        /// number and POSID as it gave the payment method, or the two rows get different 전표번호 and
        /// 반품전표번호 values.
        /// </summary>
        public void DB_등록_상품취소_현금_매출합계(string DB_관리자_connectionString, string DB_매장코드, string DB_POSID, string DB_상품취소_전표번호,
                                            DateTime DB_현금매출시간, int DB_현금_물품금액, int DB_현금_투입금액, int DB_현금_거스름돈, int DB_현금_공급가액, int DB_현금_부가세)
        {
            #region MSSQL 매출합계 INSERT

            //Connection 생성
            SqlConnection oConn2 = new SqlConnection(DB_관리자_connectionString);
            //Connection Open
            oConn2.Open();

            //SQL문의 문자열 넣기
            SqlCommand oCmd2 = new SqlCommand()
            {
                Connection = oConn2,
                CommandText = "INSERT  INTO  매출합계 "
            };
            // The column list and the VALUES list must stay in the same order. Each has 24
            // entries, from 매장코드 to 실매출시각.
            oCmd2.CommandText += " ( ";
            oCmd2.CommandText += "매장코드, ";
            oCmd2.CommandText += "매출일자, ";
            oCmd2.CommandText += "전표번호, ";
            oCmd2.CommandText += "POSID, ";
            oCmd2.CommandText += "테이블번호, ";
            oCmd2.CommandText += "소계금액, ";
            oCmd2.CommandText += "소계할인, ";
            oCmd2.CommandText += "합계금액, ";
            oCmd2.CommandText += "받은금액, ";
            oCmd2.CommandText += "거스름돈, ";
            oCmd2.CommandText += "객수, ";
            oCmd2.CommandText += "최초주문일자, ";
            oCmd2.CommandText += "최초주문시각, ";
            oCmd2.CommandText += "근무차수, ";
            oCmd2.CommandText += "내국인남자객수, ";
            oCmd2.CommandText += "내국인여자객수, ";
            oCmd2.CommandText += "외국인남자객수, ";
            oCmd2.CommandText += "외국인여자객수, ";
            oCmd2.CommandText += "주문번호, ";
            oCmd2.CommandText += "영수증이미지, ";
            oCmd2.CommandText += "반품전표번호, ";
            oCmd2.CommandText += "본점송신여부, ";
            oCmd2.CommandText += "실매출일자, ";
            oCmd2.CommandText += "실매출시각 ) ";
            oCmd2.CommandText += "VALUES  ( ";
            oCmd2.CommandText += "@매장코드, ";
            oCmd2.CommandText += "@매출일자, ";
            oCmd2.CommandText += "@전표번호, ";
            oCmd2.CommandText += "@POSID, ";
            oCmd2.CommandText += "@테이블번호, ";
            oCmd2.CommandText += "@소계금액, ";
            oCmd2.CommandText += "@소계할인, ";
            oCmd2.CommandText += "@합계금액, ";
            oCmd2.CommandText += "@받은금액, ";
            oCmd2.CommandText += "@거스름돈, ";
            oCmd2.CommandText += "@객수, ";
            oCmd2.CommandText += "@최초주문일자, ";
            oCmd2.CommandText += "@최초주문시각, ";
            oCmd2.CommandText += "@근무차수, ";
            oCmd2.CommandText += "@내국인남자객수, ";
            oCmd2.CommandText += "@내국인여자객수, ";
            oCmd2.CommandText += "@외국인남자객수, ";
            oCmd2.CommandText += "@외국인여자객수, ";
            oCmd2.CommandText += "@주문번호, ";
            oCmd2.CommandText += "@영수증이미지, ";
            oCmd2.CommandText += "@반품전표번호, ";
            oCmd2.CommandText += "@본점송신여부, ";
            oCmd2.CommandText += "@실매출일자, ";
            oCmd2.CommandText += "@실매출시각 ) ";

            oCmd2.Parameters.AddWithValue("@매장코드", DB_매장코드);
            oCmd2.Parameters.AddWithValue("@매출일자", DB_현금매출시간.ToString("yyyy-MM-dd"));
            //상품취소시에는 현금상품취소전표번호만 적는다.
            oCmd2.Parameters.AddWithValue("@전표번호", DB_상품취소_전표번호 + '*');
            oCmd2.Parameters.AddWithValue("@POSID", DB_POSID);
            oCmd2.Parameters.AddWithValue("@테이블번호", "1");
            // 소계금액 and 합계금액 both take the item amount because 소계할인 is fixed at 0.
            oCmd2.Parameters.AddWithValue("@소계금액", DB_현금_물품금액);
            oCmd2.Parameters.AddWithValue("@소계할인", 0);
            oCmd2.Parameters.AddWithValue("@합계금액", DB_현금_물품금액);
            oCmd2.Parameters.AddWithValue("@받은금액", DB_현금_투입금액);
            // Unlike the payment row, the total row does store the change.
            oCmd2.Parameters.AddWithValue("@거스름돈", DB_현금_거스름돈);
            // Customer counts, 근무차수 and 주문번호 are all written as 0 for a cancellation.
            oCmd2.Parameters.AddWithValue("@객수", 0);
            oCmd2.Parameters.AddWithValue("@최초주문일자", DB_현금매출시간.ToString("yyyy-MM-dd"));
            oCmd2.Parameters.AddWithValue("@최초주문시각", DB_현금매출시간.ToString("HH:mm:ss"));
            oCmd2.Parameters.AddWithValue("@근무차수", 0);
            oCmd2.Parameters.AddWithValue("@내국인남자객수", 0);
            oCmd2.Parameters.AddWithValue("@내국인여자객수", 0);
            oCmd2.Parameters.AddWithValue("@외국인남자객수", 0);
            oCmd2.Parameters.AddWithValue("@외국인여자객수", 0);
            oCmd2.Parameters.AddWithValue("@주문번호", 0);
            oCmd2.Parameters.AddWithValue("@영수증이미지", "");
            // This is the same "POSID slip" link value used in the 매출결제 rows.
            oCmd2.Parameters.AddWithValue("@반품전표번호", DB_POSID + " " + DB_상품취소_전표번호);
            oCmd2.Parameters.AddWithValue("@본점송신여부", "0");
            oCmd2.Parameters.AddWithValue("@실매출일자", DB_현금매출시간.ToString("yyyy-MM-dd"));
            oCmd2.Parameters.AddWithValue("@실매출시각", DB_현금매출시간.ToString("HH:mm:ss"));

            //실행
            oCmd2.ExecuteNonQuery();
            // The connection is closed only after the INSERT has succeeded.
            oConn2.Close();
            #endregion
        }
        #region 빛의 화살표표시에따른 선택전환로직
        /// <summary>
        /// Only access levels 1 and 2 can open the receipt tab, page 0. Any other level leaves the
        /// form as it is.
        /// </summary>
        private void btn_관리자_영수증조회_Click(object sender, EventArgs e)
        {
            if (G_관리자_접근권한 == 1 || G_관리자_접근권한 == 2)
            {
                화일기록(화일구분, "");
                this.tb_관리자.SelectedIndex = 0;
                this.btn_관리자_영수증조회.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_영수증조회_sel;
                this.btn_관리자_현금관리.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_현금관리;
                this.btn_관리자_사원등록.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_사원등록;
            }
        }

        /// <summary>
        /// Levels 1 and 2 open page 1. The barcode port is released first, then the cash figures
        /// are reloaded.
        /// </summary>
        private void btn_관리자_현금관리_Click(object sender, EventArgs e)
        {
            if (G_관리자_접근권한 == 1 || G_관리자_접근권한 == 2)
            {
                화일기록(화일구분, "");
                this.tb_관리자.SelectedIndex = 1;
                this.btn_관리자_영수증조회.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_영수증조회;
                this.btn_관리자_현금관리.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_현금관리_sel;
                this.btn_관리자_상품등록.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_상품등록;
                this.btn_관리자_사원등록.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_사원등록;

                //혹시 바코드가 열려 있으면 닫고, 닫힌것을 확인
                if(sp_바코드리더기.IsOpen)
                {
                    // The port is closed and also disposed. The product tab later sets it up and
                    // opens it again.
                    sp_바코드리더기.Close();
                    sp_바코드리더기.Dispose();
                }

                // The cash screen is reloaded from the database each time the tab is chosen.
                관리자_현금관리_조회();
            }
        }

        /// <summary>
        /// The work lives in a separate method so other code can open the product tab without a
        /// click.
        /// </summary>
        private void btn_관리자_상품등록_Click(object sender, EventArgs e)
        {
            관리자_상품등록_선택();
        }

        /// <summary>
        /// Among the tabs in this file, this is the only one that level 3 can open. It resets the
        /// product grids, loads the categories, focuses the barcode box and then opens the scanner
        /// port.
        /// </summary>
        private void 관리자_상품등록_선택()
        {
            if (G_관리자_접근권한 == 1 || G_관리자_접근권한 == 2 || G_관리자_접근권한 == 3)
            {
                화일기록(화일구분, "");
                this.tb_관리자.SelectedIndex = 2;
                this.btn_관리자_영수증조회.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_영수증조회;
                this.btn_관리자_현금관리.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_현금관리;
                this.btn_관리자_상품등록.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_상품등록_sel;
                this.btn_관리자_사원등록.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_사원등록;

                // Clears the messages left by any earlier backup run.
                lbl_상품등록_서버백업_메세지.Text = "";
                lbl_상품등록_서버백업_메세지_COUNT.Text = "";

                //grv_관리자_상품등록_상품 초기화
                grv_관리자_상품등록_상품_초기화();
                //grv_관리자_상품등록_대분류 초기화
                grv_관리자_상품등록_대분류_초기화();

                // The categories are loaded after both grids are reset, so the category grid holds
                // only this store's fresh rows.
                관리자_상품등록_대분류_조회(관리자_connectionString, DB_매장코드);

                //바코드 입력란에 포커스를 준다.
                this.ActiveControl = tb_관리자_상품등록_상품_바코드;

                // The settings are read again on every visit, so a changed scanner port takes
                // effect without a restart.
                MSSQL_DB mssqldb = new MSSQL_DB();
                //단말기 환경설정 정보를 조회한다.
                mssqldb.환경설정정보();

                //바코드 스캐너 통신 설정
                try
                {
                    string 바코드스캐너포트 = mssqldb.DB_바코드스캐너포트;
                    // The text holds baud rate, data bits, parity and stop bits, separated by
                    // commas. For example, "9600,8,NONE,1" sets 9600 baud, 8 data bits, no parity
                    // and one stop bit. With fewer than four items, indexing throws, the catch
                    // logs it and the port stays closed.
                    string[] paramSplit = mssqldb.DB_바코드스캐너파라미터.Split(',');

                    if (sp_바코드리더기.IsOpen)
                    {
                        sp_바코드리더기.Close();
                    }

                    sp_바코드리더기.PortName = 바코드스캐너포트;
                    sp_바코드리더기.BaudRate = Convert.ToInt32(paramSplit[0]);
                    sp_바코드리더기.DataBits = Convert.ToInt32(paramSplit[1]);

                    // Parity is matched exactly and in upper case. Any other word leaves Parity at
                    // its previous value.
                    if ("NONE".Equals(paramSplit[2]))
                        sp_바코드리더기.Parity = Parity.None;
                    if ("EVEN".Equals(paramSplit[2]))
                        sp_바코드리더기.Parity = Parity.Even;
                    if ("ODD".Equals(paramSplit[2]))
                        sp_바코드리더기.Parity = Parity.Odd;

                    // Only "1" and "2" are recognised. Any other text keeps the previous StopBits.
                    if ("1".Equals(paramSplit[3]))
                        sp_바코드리더기.StopBits = StopBits.One;
                    if ("2".Equals(paramSplit[3]))
                        sp_바코드리더기.StopBits = StopBits.Two;

                    //바코드 스캐너는 플로우 제어를 Handshake.None로 한다.
                    sp_바코드리더기.Handshake = Handshake.None;
                    // DiscardInBuffer drops any bytes already waiting when the port opens, so the
                    // first DataReceived carries only a new scan.
                    sp_바코드리더기.Open();
                    sp_바코드리더기.DiscardInBuffer();
                }
                catch (Exception exception)
                {
                    // Any failure to set up the port is only logged. The tab stays open and works
                    // without the scanner.
                    화일기록(화일구분, "관리자-상품등록 : 바코드통신포트 오픈 " + exception.Message);
                }

            }
        }

        /// <summary>
        /// Levels 1 and 2 open page 3. Nothing is loaded here; only the button images change and
        /// the port is released.
        /// </summary>
        private void btn_관리자_매출집계_Click(object sender, EventArgs e)
        {
            if (G_관리자_접근권한 == 1 || G_관리자_접근권한 == 2)
            {
                화일기록(화일구분, "");
                this.tb_관리자.SelectedIndex = 3;
                this.btn_관리자_영수증조회.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_영수증조회;
                this.btn_관리자_현금관리.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_현금관리;
                this.btn_관리자_상품등록.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_상품등록;
                this.btn_관리자_사원등록.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_사원등록;

                //혹시 바코드가 열려 있으면 닫고, 닫힌것을 확인
                if (sp_바코드리더기.IsOpen)
                {
                    sp_바코드리더기.Close();
                    sp_바코드리더기.Dispose();
                }

            }
        }

        /// <summary>
        /// Levels 1 and 2 open page 4 and load the employees. The port is also closed inside
        /// 관리자_사원_조회.
        /// </summary>
        private void btn_관리자_사원등록_Click(object sender, EventArgs e)
        {
            if (G_관리자_접근권한 == 1 || G_관리자_접근권한 == 2)
            {
                화일기록(화일구분, "");
                this.tb_관리자.SelectedIndex = 4;

                this.btn_관리자_영수증조회.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_영수증조회;
                this.btn_관리자_현금관리.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_현금관리;
                this.btn_관리자_상품등록.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_상품등록;
                this.btn_관리자_사원등록.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_사원등록_sel;

                관리자_사원_조회();
                //혹시 바코드가 열려 있으면 닫고, 닫힌것을 확인
                if (sp_바코드리더기.IsOpen)
                {
                    sp_바코드리더기.Close();
                    sp_바코드리더기.Dispose();
                }

            }
        }

        /// <summary>
        /// Only level 2 can open page 5, the download page. The port is released afterwards
        /// whatever the level.
        /// </summary>
        private void btn_관리자_상품다운로드_Click(object sender, EventArgs e)
        {
            if (G_관리자_접근권한 == 2)
            {
                화일기록(화일구분, "");
                this.tb_관리자.SelectedIndex = 5;
                this.btn_관리자_영수증조회.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_영수증조회;
                this.btn_관리자_현금관리.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_현금관리;
                this.btn_관리자_상품등록.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_상품등록;
                this.btn_관리자_사원등록.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_사원등록;

                // Clears all six progress labels of the local and server download steps before a
                // new run.
                lbl_관리자_상품다운로드_로컬_상품코드_메세지.Text = "";
                lbl_관리자_상품다운로드_로컬_대분류코드_메세지.Text = "";
                lbl_관리자_상품다운로드_로컬_매출정보_메세지.Text = "";
                lbl_관리자_상품다운로드_서버_상품코드_메세지.Text = "";
                lbl_관리자_상품다운로드_서버_대분류코드_메세지.Text = "";
                lbl_관리자_상품다운로드_서버_대분류별메뉴판_메세지.Text = "";

                // The program line is built from the process name and the assembly version. For
                // example, Major 1, Minor 2, Build 3 and Revision 4 show as "name 1.2.3 (r4)".
                System.Version ver = Assembly.GetExecutingAssembly().GetName().Version;
                string process_name = System.Diagnostics.Process.GetCurrentProcess().ProcessName;

                lbl_상품다운로드_프로그램정보.Text = string.Format("{0} {1}.{2}.{3} (r{4})", process_name, ver.Major, ver.Minor, ver.Build, ver.Revision);
            }
            //혹시 바코드가 열려 있으면 닫고, 닫힌것을 확인
            if (sp_바코드리더기.IsOpen)
            {
                // This runs outside the access check, so even a refused click releases the
                // scanner.
                sp_바코드리더기.Close();
                sp_바코드리더기.Dispose();
            }
        }

        #region MSSQL 관리자_사원_조회()
        /// <summary>
        /// Loads every employee into the grid and selects the first row. With an empty table, it
        /// fills the boxes with default values.
        /// </summary>
        private void 관리자_사원_조회()
        {
            if (sp_바코드리더기.IsOpen)
            {
                sp_바코드리더기.Close();
                sp_바코드리더기.Dispose();
            }

            //Connection 생성
            SqlConnection oConn = new SqlConnection(관리자_connectionString);

            //SQL문의 문자열 넣기
            SqlCommand oCmd = new SqlCommand();

            oCmd.Connection = oConn;
            oCmd.CommandText = " SELECT ";
            // ROW_NUMBER adds a 1-based NO column in 사원번호 order. The grid cells are therefore NO
            // 0, 사원번호 1, 사원명 2, 비밀번호 3, 휴대폰번호 4 and 사원등급 5, and 관리자_사원_조회_선택된 reads them by these
            // positions.
            oCmd.CommandText += "ROW_NUMBER() OVER ( ORDER BY  사원번호  ) AS NO";
            oCmd.CommandText += " ,사원번호 ";
            oCmd.CommandText += " ,사원명  ";
            oCmd.CommandText += " ,비밀번호";
            oCmd.CommandText += " ,휴대폰번호 ";
            oCmd.CommandText += " ,사원등급 ";

            oCmd.CommandText += " FROM 사원마스타 ";
            oCmd.CommandText += " ORDER BY 사원번호  ";


            //Connection Open
            oConn.Open();

            //Get Data
            SqlDataReader dr = oCmd.ExecuteReader();
            // Any error while loading or styling the grid is swallowed. The finally block still
            // closes the connection.
            try
            {
                DataTable dt = new DataTable();
                dt.Load(dr);

                grv_관리자_사원등록.DataSource = dt;

                // The array has room for eight columns, but only the six columns the query returns
                // are filled and styled.
                DataGridViewColumn[] aColumn = new DataGridViewColumn[8];

                for (int i = 0; i < 6; i++)
                {
                    aColumn[i] = grv_관리자_사원등록.Columns[i];
                    aColumn[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                aColumn[0].Width = 28;
                aColumn[1].Width = 120;
                aColumn[2].Width = 205;
                aColumn[3].Width = 310;
                // The password and grade columns are hidden but stay in the grid, so the selection
                // code can still read cells 3 and 5.
                aColumn[3].Visible = false;
                aColumn[4].Width = 192;
                aColumn[5].Visible = false;
                // The phone column fills the width left over, so its set width of 192 acts only as
                // a starting value.
                aColumn[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                aColumn[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            }
            catch (Exception)
            {
            }
            finally
            {
                oConn.Close();
            }

            try
            {
                // The first row is chosen automatically so the edit boxes never show data from an
                // earlier visit.
                if (grv_관리자_사원등록.RowCount > 0)
                {
                    int index = 0;
                    관리자_사원_조회_선택된(index);

                }
                else
                {
                    // With no employees, the boxes show employee number "1", name "관리자" and
                    // password "1" as a starting record.
                    tb_관리자_사원등록_사원번호.Text = "1";
                    tb_관리자_사원등록_사원명.Text = "관리자";
                    tb_관리자_사원등록_비밀번호.Text = "1";
                    tb_관리자_사원등록_휴대폰.Text = "";
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion

        /// <summary>
        /// Copies one grid row into the edit boxes by cell position. A grade other than 0 or 1
        /// leaves the admin checkbox as it was.
        /// </summary>
        private void 관리자_사원_조회_선택된(int index)
        {
            tb_관리자_사원등록_사원번호.Text = grv_관리자_사원등록.Rows[index].Cells[1].Value.ToString();
            tb_관리자_사원등록_사원명.Text = grv_관리자_사원등록.Rows[index].Cells[2].Value.ToString();
            tb_관리자_사원등록_비밀번호.Text = grv_관리자_사원등록.Rows[index].Cells[3].Value.ToString();
            tb_관리자_사원등록_휴대폰.Text = grv_관리자_사원등록.Rows[index].Cells[4].Value.ToString();
            // The grade goes through ToString and Convert.ToInt32, so an empty or non-numeric
            // value throws here.
            G_관리자_사원등록_관리자등급 = Convert.ToInt32(grv_관리자_사원등록.Rows[index].Cells[5].Value.ToString());

            if (G_관리자_사원등록_관리자등급 == 0)
            {
                ck_관리자_사원등록_관리자등급.Checked = false;
            }
            else if (G_관리자_사원등록_관리자등급 == 1)
            {
                ck_관리자_사원등록_관리자등급.Checked = true;
            }

        }

        /// <summary>
        /// A click on the header row has RowIndex -1 and is ignored.
        /// </summary>
        private void grv_관리자_사원등록_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            관리자_사원_조회_선택된(e.RowIndex);
        }

        #endregion
    }
}

#endregion
