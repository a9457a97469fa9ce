/*
 * Builds the text of a receipt for cash that was not paid back, returns it as Base64 and can send
 * it to the serial receipt printer. It also writes a cash sale to SQL Server as one 매출명세 row per
 * entry in the shared 상품리스트_LIST, plus one 매출결제 row, either plain cash or carrying cash-receipt
 * approval details. The printed 전표번호 line and the 전표번호 column in both tables all render the sale
 * DateTime as yyyy-MM-dd HH:mm:ss. Callers must therefore pass the same DateTime to every method
 * for one sale, or the rows and the slip will not match. Each insert method opens its own
 * connection from 메인서버_connectionString. The print method reconfigures the form's shared sp_영수증프린터
 * port from settings read through MSSQL_DB.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Data;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Text;
using System.Security.Cryptography;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO.Compression;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System.Web;
using System.Web.Mail;
using System.Security;
using System.Security.Permissions;
using System.ServiceProcess;
using System.ServiceProcess.Design;
using System.IO.Ports;
using System.Media;

using System.DirectoryServices;

using System.Printing;

namespace  BRATETO
{
    public partial class BRATETO : System.Windows.Forms.Form, IMyInterface, IMyInterface_결제_카드_팝업, IMyInterface_결제_현금_팝업, IMyInterface_영수증_발행, IMyInterface_관리자_비밀번호_팝업, IMyInterface_처음으로_알림메세지, IMyInterface_결제_현금영수증 
    {
        /// <summary>
        /// Builds the full ESC/POS command string in 출력용 and puts its Base64 form into the ref
        /// parameter. Only when 미반환_영수증_구분 is 1 does it also write the raw string to the serial
        /// printer, so any other value just produces the image. Errors while opening or writing the
        /// port are logged and swallowed. Errors while parsing the port settings happen before the
        /// try block and reach the caller.
        /// </summary>
        void 미반환_현금_영수증_출력(int 미반환_영수증_구분, DateTime 미반환_영수증_현금_매출시간, int 미반환_현금_총구입액, int 미반환_현금_투입금액, int 미반환_현금_거스름돈, int 미반환_현금_미반환금액,  ref string 미반환_영수증_출력이미지)
        {
            // Both helpers are created fresh on every call, so the store settings are read again
            // for each receipt rather than cached.
            ESCPOS프린터제어 escpos = new ESCPOS프린터제어();
            MSSQL_DB mssql = new MSSQL_DB();

            // Must run before any DB_ property below is read, because the header, the barcode
            // suffix, the cutter choice and the port settings all come from those properties.
            mssql.환경설정정보();

            string 출력용 = "";

            // 프린트 초기화
            출력용 = escpos.InitializePrinter;

            // FONT A(12 X 24) 2배수 1:강조모드 ON.
            출력용 += escpos.BoldOn;
            출력용 += escpos.ConvertFontSize(1, 2);
            출력용 += "              " + "[미반환영수증]" + escpos.NewLine + escpos.NewLine;

            출력용 += mssql.DB_가맹점명 + escpos.NewLine;
            // Restores the normal size and turns bold off right after the store name, so only the
            // title and the store name print enlarged and bold.
            출력용 += escpos.ConvertFontSize(1, 1);
            출력용 += escpos.BoldOff;
            출력용 += escpos.LineFeed_NewLine;


            // Business number, representative and phone share one line separated by three spaces,
            // with no width control, so the length depends on the stored values.
            출력용 += mssql.DB_사업자번호 + "   " + mssql.DB_가맹점대표 + "   " + mssql.DB_매장전화 + escpos.NewLine;
            출력용 += mssql.DB_가맹점주소 + escpos.NewLine;


            출력용 += "-----------------------------------------" + "\n";

            // {0,32:N0} right-aligns the amount in a 32-character field with group separators from
            // the current culture. For example, 12345 becomes "12,345" preceded by 26 spaces, so
            // all three amount lines end in the same column.
            string 지불금액_출력 = "총구입액" + string.Format("{0,32:N0}", 미반환_현금_총구입액);
            string 투입금액_출력 = "총투입액" + string.Format("{0,32:N0}", 미반환_현금_투입금액);
            string 거스름돈_출력 = "거스름돈" + string.Format("{0,32:N0}", 미반환_현금_거스름돈);

            출력용 += 지불금액_출력 + escpos.NewLine;
            출력용 += 투입금액_출력 + escpos.NewLine;
            출력용 += 거스름돈_출력 + escpos.NewLine;

            출력용 += "-----------------------------------------" + "\n";

            // The label is one character longer than the ones above, so the field width is 30
            // instead of 32. This keeps the amount's right edge level with the lines above when
            // each Hangul character prints two columns wide.
            string 미반환금액_출력 = "미반환금액" + String.Format("{0,30:N0}", 미반환_현금_미반환금액);

            출력용 += 미반환금액_출력 + escpos.NewLine;

            출력용 += escpos.NewLine;

            //전표번호 출력
            string 전표번호_출력 = "전표번호 " + 미반환_영수증_현금_매출시간.ToString("yyyy-MM-dd HH:mm:ss");
            // Uses the same yyyy-MM-dd HH:mm:ss format that the insert methods store in 전표번호, so
            // the printed number can be matched against the database rows.
            출력용 += 전표번호_출력 + escpos.NewLine;

            // The height, width and HRI-position commands must come before Barcode_print, and the
            // barcode data follows on the next line terminated by "\n".
            출력용 += escpos.Barcode_Height;
            출력용 += escpos.Barcode_width;
            출력용 += escpos.Barcode_HRI_position;
            출력용 += escpos.Barcode_print;


            // The barcode data is the 12 digits of the timestamp in yyMMddHHmmss followed by the
            // POSID text, so its length grows with the POSID.
            출력용 += 미반환_영수증_현금_매출시간.ToString("yyMMddHHmmss") + mssql.DB_POSID + "\n";


            출력용 += escpos.AlignLeft;

            // Six blank feeds advance the printed text past the cutter before the cut command is
            // appended.
            출력용 += escpos.LineFeed_NewLine;
            출력용 += escpos.LineFeed_NewLine;
            출력용 += escpos.LineFeed_NewLine;
            출력용 += escpos.LineFeed_NewLine;
            출력용 += escpos.LineFeed_NewLine;
            출력용 += escpos.LineFeed_NewLine;


            //용지 마지막 절단
            string 영수증프린터모델 = mssql.DB_영수증프린터모델;
            // Picks the cut command by the configured model name. Any name other than REXOD,
            // including an empty one, gets the SAM4S cut.
            if ("SAM4S".Equals(영수증프린터모델))
            {
                출력용 += escpos.Cut_SAM4S;
            }
            else if ("REXOD".Equals(영수증프린터모델))
            {
                출력용 += escpos.Cut_REXOD;
            }
            else
            {
                출력용 += escpos.Cut_SAM4S;
            }
           

            // The ref parameter first receives the raw text and is then overwritten with its
            // Base64 form. 출력용 keeps the raw text for the serial write.
            미반환_영수증_출력이미지 = 출력용;

            //전송용을 BASE64 인코딩
            byte[] msgBytes = (new UTF8Encoding()).GetBytes(미반환_영수증_출력이미지);
            미반환_영수증_출력이미지 = Convert.ToBase64String(msgBytes);

            if (미반환_영수증_구분 == 1)
            {
                G_영수증프린터_포트 = mssql.DB_영수증프린터포트;
                G_영수증프린터_파라미터 = mssql.DB_영수증프린터파라미터;
                // The parameter string is expected to hold at least four comma-separated fields:
                // baud rate, data bits, parity and stop bits, for example "9600,8,NONE,1". Fewer
                // fields or a non-numeric rate throws here, outside the try block.
                string[] gubun1 = G_영수증프린터_파라미터.Split(',');
                sp_영수증프린터.PortName = G_영수증프린터_포트;
                sp_영수증프린터.BaudRate = Convert.ToInt32(gubun1[0]);
                sp_영수증프린터.DataBits = Convert.ToInt32(gubun1[1]);
                // Parity is matched case-sensitively against NONE, EVEN and ODD. Any other text
                // leaves the port's existing parity unchanged.
                if ("NONE".Equals(gubun1[2]))
                {
                    sp_영수증프린터.Parity = Parity.None;
                }
                if ("EVEN".Equals(gubun1[2]))
                {
                    sp_영수증프린터.Parity = Parity.Even;
                }
                if ("ODD".Equals(gubun1[2]))
                {
                    sp_영수증프린터.Parity = Parity.Odd;
                }
                // Only "1" and "2" change the stop bits. Any other value keeps whatever the port
                // already had.
                if ("1".Equals(gubun1[3]))
                {
                    sp_영수증프린터.StopBits = StopBits.One;
                }
                if ("2".Equals(gubun1[3]))
                {
                    sp_영수증프린터.StopBits = StopBits.Two;
                }
                sp_영수증프린터.Handshake = Handshake.None;
                // Write(string) encodes with this code page, so the Hangul in the receipt reaches
                // the printer as Korean code-page bytes.
                sp_영수증프린터.Encoding = System.Text.Encoding.GetEncoding("ks_c_5601-1987");
                try
                {
                    // Closes a port left open by an earlier use so that Open below does not fail
                    // because it is already open.
                    if (sp_영수증프린터.IsOpen)
                    {
                        sp_영수증프린터.Close();
                    }
                    sp_영수증프린터.Open();
                    // Clears any pending bytes from the printer before sending the receipt.
                    sp_영수증프린터.DiscardInBuffer();
                    sp_영수증프린터.Write(출력용);
                    sp_영수증프린터.Close();
                    sp_영수증프린터.Dispose();
                }
                catch (Exception f10)
                {
                    // The failure is only written to the log file. The Base64 image has already
                    // been assigned, so the caller still receives it.
                    화일기록(화일구분, "현금 미반환 영수증 프린터 " + f10.Message.ToString());
                }
            }

            return;
        }

        /// <summary>
        /// Inserts one 매출명세 row per entry in 상품리스트_LIST, all sharing the store code, POS ID and
        /// 매출일자. 매출일자 supplies the date, the time and the 전표번호 text. An empty list writes no rows,
        /// but the connection is still opened and closed.
        /// </summary>
        public void DB_등록_매출명세(string DB_현금_결제_매장코드, string DB_현금_결제_POSID, DateTime 매출일자)
        {
            //DB 관련
            SqlConnection conn2 = new SqlConnection(메인서버_connectionString);
            // One connection serves every insert in the loop. Each row is a separate statement
            // with no transaction, so rows inserted before a failing row stay in the table.
            conn2.Open();

            int 주문회차 = 0;
            foreach (var List in 상품리스트_LIST)
            {
                // Incremented before use, so the first item gets serial 1.
                주문회차++;

                // A new command is built for each item because adding the same parameter names
                // again to one command would give duplicate parameters.
                SqlCommand command2 = new SqlCommand();
                command2.Connection = conn2;
                command2.CommandText = "INSERT  INTO  매출명세 ";

                //(FIELD)
                command2.CommandText += " ( ";
                command2.CommandText += "매장코드,";
                command2.CommandText += "매출일자, ";
                command2.CommandText += "전표번호, ";
                command2.CommandText += "POSID, ";
                command2.CommandText += "테이블번호, ";
                command2.CommandText += "일련번호, ";
                command2.CommandText += "주문일자, ";
                command2.CommandText += "주문시각, ";
                command2.CommandText += "메뉴바코드, ";
                command2.CommandText += "대분류코드, ";
                command2.CommandText += "상품명, ";
                command2.CommandText += "매출수량, ";
                command2.CommandText += "변경수량, ";
                command2.CommandText += "매입단가, ";
                command2.CommandText += "매출단가, ";
                command2.CommandText += "할인단가, ";
                command2.CommandText += "매출금액, ";
                command2.CommandText += "소계할인, ";
                command2.CommandText += "서비스수량, ";
                command2.CommandText += "상품구분, ";
                command2.CommandText += "면과세, ";
                command2.CommandText += "근무차수, ";
                command2.CommandText += "주문회차, ";
                command2.CommandText += "결제일련번호, ";
                command2.CommandText += "결제수량, ";
                command2.CommandText += "주문번호, ";
                command2.CommandText += "반품전표번호, ";
                command2.CommandText += "본점송신여부, ";
                command2.CommandText += "실매출일자, ";
                command2.CommandText += "실매출시각, ";
                command2.CommandText += "판매중량 ) ";

                command2.CommandText += "VALUES  ( ";
                command2.CommandText += "@매장코드,";
                command2.CommandText += "@매출일자, ";
                command2.CommandText += "@전표번호, ";
                command2.CommandText += "@POSID, ";
                command2.CommandText += "@테이블번호, ";
                command2.CommandText += "@일련번호, ";
                command2.CommandText += "@주문일자, ";
                command2.CommandText += "@주문시각, ";
                command2.CommandText += "@메뉴바코드, ";
                command2.CommandText += "@대분류코드, ";
                command2.CommandText += "@상품명, ";
                command2.CommandText += "@매출수량, ";
                command2.CommandText += "@변경수량, ";
                command2.CommandText += "@매입단가, ";
                command2.CommandText += "@매출단가, ";
                command2.CommandText += "@할인단가, ";
                command2.CommandText += "@매출금액, ";
                command2.CommandText += "@소계할인, ";
                command2.CommandText += "@서비스수량, ";
                command2.CommandText += "@상품구분, ";
                command2.CommandText += "@면과세, ";
                command2.CommandText += "@근무차수, ";
                command2.CommandText += "@주문회차, ";
                command2.CommandText += "@결제일련번호, ";
                command2.CommandText += "@결제수량, ";
                command2.CommandText += "@주문번호, ";
                command2.CommandText += "@반품전표번호, ";
                command2.CommandText += "@본점송신여부, ";
                command2.CommandText += "@실매출일자, ";
                command2.CommandText += "@실매출시각, ";
                command2.CommandText += "@판매중량 ) ";

                command2.Parameters.AddWithValue("@매장코드", DB_현금_결제_매장코드);
                command2.Parameters.AddWithValue("@매출일자", 매출일자.ToString("yyyy-MM-dd"));
                // 전표번호 is the full timestamp string, the same value the 매출결제 insert stores for
                // this sale.
                command2.Parameters.AddWithValue("@전표번호", 매출일자.ToString("yyyy-MM-dd HH:mm:ss"));
                command2.Parameters.AddWithValue("@POSID", DB_현금_결제_POSID);
                command2.Parameters.AddWithValue("@테이블번호", "1");
                // {0,2:N0} pads to two characters: 1 becomes " 1" with a leading space, 10 stays
                // "10", and 1000 becomes "1,000" under a culture that uses commas.
                command2.Parameters.AddWithValue("@일련번호", String.Format("{0,2:N0}", 주문회차));
                command2.Parameters.AddWithValue("@주문일자", 매출일자.ToString("yyyy-MM-dd"));
                command2.Parameters.AddWithValue("@주문시각", 매출일자.ToString("HH:mm:ss"));
                // The barcode, category code, name, quantity, unit price and amount come straight
                // from the list entry. Discount, cost and service columns are fixed at 0.
                command2.Parameters.AddWithValue("@메뉴바코드", List.상품코드);
                command2.Parameters.AddWithValue("@대분류코드", List.상품대분류코드);
                command2.Parameters.AddWithValue("@상품명", List.상품명);
                command2.Parameters.AddWithValue("@매출수량", List.상품수량);
                command2.Parameters.AddWithValue("@변경수량", 0);
                command2.Parameters.AddWithValue("@매입단가", 0);
                command2.Parameters.AddWithValue("@매출단가", List.상품단가);
                command2.Parameters.AddWithValue("@할인단가", 0);
                command2.Parameters.AddWithValue("@매출금액", List.상품금액);
                command2.Parameters.AddWithValue("@소계할인", 0);
                command2.Parameters.AddWithValue("@서비스수량", 0);
                command2.Parameters.AddWithValue("@상품구분", "05");
                command2.Parameters.AddWithValue("@면과세", "1");
                command2.Parameters.AddWithValue("@근무차수", 0);
                // The 주문회차 column is always written as 0. The loop counter of the same name goes
                // only into 일련번호.
                command2.Parameters.AddWithValue("@주문회차", 0);
                command2.Parameters.AddWithValue("@결제일련번호", 0);
                command2.Parameters.AddWithValue("@결제수량", 0);
                command2.Parameters.AddWithValue("@주문번호", 0);
                command2.Parameters.AddWithValue("@반품전표번호", "");
                // The flag is always stored as "0" here.
                command2.Parameters.AddWithValue("@본점송신여부", "0"); //본점으로 송신하는 경우에만 정보가 나옴으로 값을 0으로 저장함.
                command2.Parameters.AddWithValue("@실매출일자", 매출일자.ToString("yyyy-MM-dd"));
                command2.Parameters.AddWithValue("@실매출시각", 매출일자.ToString("HH:mm:ss"));
                command2.Parameters.AddWithValue("@판매중량", 0);
                command2.ExecuteNonQuery();
            }
            conn2.Close();
            return;
        }

        /// <summary>
        /// Inserts a single 매출결제 row for a plain cash payment. The card-related columns get fixed
        /// placeholder values, and 결제방법 and 카드명 are both "현금".
        /// </summary>
        public void DB_등록_현금_매출결제(string DB_현금_결제_매장코드, string DB_현금_결제_POSID, DateTime DB_현금매출시간, int DB_현금_물품금액, int DB_현금_투입금액, int DB_현금_거스름돈, int DB_현금_공급가액, int DB_현금_부가세, string DB_현금영수증_출력이미지)
        {
            //DB 관련
            SqlConnection conn2 = new SqlConnection(메인서버_connectionString);
            conn2.Open();

            SqlCommand command2 = new SqlCommand();
            command2.Connection = conn2;
            command2.CommandText = "INSERT  INTO  매출결제 ";

            //(FIELD)
            command2.CommandText += " ( ";
            command2.CommandText += "매장코드, ";
            command2.CommandText += "매출일자, ";
            command2.CommandText += "전표번호, ";
            command2.CommandText += "승인번호, ";
            command2.CommandText += "매출구분, ";
            command2.CommandText += "POSID, ";
            command2.CommandText += "테이블번호, ";
            command2.CommandText += "승인일자, ";
            command2.CommandText += "결제방법, ";
            command2.CommandText += "받은금액, ";
            command2.CommandText += "결제금액, ";
            command2.CommandText += "결제부가세, ";
            command2.CommandText += "결제봉사료, ";
            command2.CommandText += "결제면세금액, ";
            command2.CommandText += "결제카드번호, ";
            command2.CommandText += "할부개월, ";
            command2.CommandText += "유효기간, ";
            command2.CommandText += "카드명, ";
            command2.CommandText += "카드매입사명, ";
            command2.CommandText += "카드가맹점명, ";
            command2.CommandText += "카드가맹점번호, ";
            command2.CommandText += "결제일자, ";
            command2.CommandText += "결제시각, ";
            command2.CommandText += "결제전표이미지, ";
            command2.CommandText += "단말기번호, ";
            command2.CommandText += "취소여부, ";
            command2.CommandText += "반품전표번호, ";
            command2.CommandText += "고객적립점수, ";
            command2.CommandText += "총가용포인트, ";
            command2.CommandText += "각자결제여부, ";
            command2.CommandText += "사원번호, ";
            command2.CommandText += "사원명, ";
            command2.CommandText += "근무차수, ";
            command2.CommandText += "본점송신여부, ";
            command2.CommandText += "실매출일자, ";
            command2.CommandText += "실매출시각, ";
            command2.CommandText += "인쇄여부 ) ";

            command2.CommandText += "VALUES  ( ";
            command2.CommandText += "@매장코드, ";
            command2.CommandText += "@매출일자, ";
            command2.CommandText += "@전표번호, ";
            command2.CommandText += "@승인번호, ";
            command2.CommandText += "@매출구분, ";
            command2.CommandText += "@POSID, ";
            command2.CommandText += "@테이블번호, ";
            command2.CommandText += "@승인일자, ";
            command2.CommandText += "@결제방법, ";
            command2.CommandText += "@받은금액, ";
            command2.CommandText += "@결제금액, ";
            command2.CommandText += "@결제부가세, ";
            command2.CommandText += "@결제봉사료, ";
            command2.CommandText += "@결제면세금액, ";
            command2.CommandText += "@결제카드번호, ";
            command2.CommandText += "@할부개월, ";
            command2.CommandText += "@유효기간, ";
            command2.CommandText += "@카드명, ";
            command2.CommandText += "@카드매입사명, ";
            command2.CommandText += "@카드가맹점명, ";
            command2.CommandText += "@카드가맹점번호, ";
            command2.CommandText += "@결제일자, ";
            command2.CommandText += "@결제시각, ";
            command2.CommandText += "@결제전표이미지, ";
            command2.CommandText += "@단말기번호, ";
            command2.CommandText += "@취소여부, ";
            command2.CommandText += "@반품전표번호, ";
            command2.CommandText += "@고객적립점수, ";
            command2.CommandText += "@총가용포인트, ";
            command2.CommandText += "@각자결제여부, ";
            command2.CommandText += "@사원번호, ";
            command2.CommandText += "@사원명, ";
            command2.CommandText += "@근무차수, ";
            command2.CommandText += "@본점송신여부, ";
            command2.CommandText += "@실매출일자, ";
            command2.CommandText += "@실매출시각, ";
            command2.CommandText += "@인쇄여부 ) ";

            command2.Parameters.AddWithValue("@매장코드", DB_현금_결제_매장코드);
            command2.Parameters.AddWithValue("@매출일자", DB_현금매출시간.ToString("yyyy-MM-dd"));
            command2.Parameters.AddWithValue("@전표번호", DB_현금매출시간.ToString("yyyy-MM-dd HH:mm:ss"));
            // With no external approval, the sale time as HH:mm:ss stands in the 승인번호 column, and
            // 승인일자 below takes the date as yyMMdd.
            command2.Parameters.AddWithValue("@승인번호", DB_현금매출시간.ToString("HH:mm:ss"));
            command2.Parameters.AddWithValue("@매출구분", "정상매출");
            command2.Parameters.AddWithValue("@POSID", DB_현금_결제_POSID);
            command2.Parameters.AddWithValue("@테이블번호", "1");
            command2.Parameters.AddWithValue("@승인일자", DB_현금매출시간.ToString("yyMMdd"));
            command2.Parameters.AddWithValue("@결제방법", "현금");
            // 받은금액 gets the inserted amount and 결제금액 gets the goods amount, so the two differ
            // whenever change was given.
            command2.Parameters.AddWithValue("@받은금액", DB_현금_투입금액);
            command2.Parameters.AddWithValue("@결제금액", DB_현금_물품금액);
            command2.Parameters.AddWithValue("@결제부가세", DB_현금_부가세);
            command2.Parameters.AddWithValue("@결제봉사료", 0);
            command2.Parameters.AddWithValue("@결제면세금액", 0);
            command2.Parameters.AddWithValue("@결제카드번호", "");
            command2.Parameters.AddWithValue("@할부개월", "00");
            command2.Parameters.AddWithValue("@유효기간", "****");
            command2.Parameters.AddWithValue("@카드명", "현금");
            command2.Parameters.AddWithValue("@카드매입사명", "");
            command2.Parameters.AddWithValue("@카드가맹점명", "");
            command2.Parameters.AddWithValue("@카드가맹점번호", "");
            command2.Parameters.AddWithValue("@결제일자", DB_현금매출시간.ToString("yyyy-MM-dd"));
            command2.Parameters.AddWithValue("@결제시각", DB_현금매출시간.ToString("HH:mm:ss"));
            // The receipt image string is stored exactly as passed.
            command2.Parameters.AddWithValue("@결제전표이미지", DB_현금영수증_출력이미지);
            command2.Parameters.AddWithValue("@단말기번호", "");
            command2.Parameters.AddWithValue("@취소여부", "0");
            command2.Parameters.AddWithValue("@반품전표번호", "");
            command2.Parameters.AddWithValue("@고객적립점수", "");
            command2.Parameters.AddWithValue("@총가용포인트", 0);
            command2.Parameters.AddWithValue("@각자결제여부", "0");
            command2.Parameters.AddWithValue("@사원번호", "");
            command2.Parameters.AddWithValue("@사원명", "");
            command2.Parameters.AddWithValue("@근무차수", 0);
            command2.Parameters.AddWithValue("@본점송신여부", "0");
            command2.Parameters.AddWithValue("@실매출일자", DB_현금매출시간.ToString("yyyy-MM-dd"));
            command2.Parameters.AddWithValue("@실매출시각", DB_현금매출시간.ToString("HH:mm:ss"));
            command2.Parameters.AddWithValue("@인쇄여부", "0");
            command2.ExecuteNonQuery();
            conn2.Close();
            return;
        }

        /// <summary>
        /// Same insert as the plain cash method, except for the columns filled from the
        /// cash-receipt approval. 승인번호 and 승인일자 come from the caller instead of the sale time, and
        /// 카드명 is "현금영수증". The extra column 현금영수증소득공제구분 is set to "1".
        /// </summary>
        public void DB_등록_현금_매출결제_현금영수증(string DB_현금_결제_매장코드, string DB_현금_결제_POSID, DateTime DB_현금매출시간, int DB_현금_물품금액, int DB_현금_투입금액, int DB_현금_거스름돈, int DB_현금_공급가액, int DB_현금_부가세, string DB_현금영수증_출력이미지, string 현금영수증_전화번호, string 현금영수증_승인번호, string 현금영수증_승인일자, string 현금영수증_개인사업자구분)
        {
            //DB 관련
            SqlConnection conn2 = new SqlConnection(메인서버_connectionString);
            conn2.Open();

            SqlCommand command2 = new SqlCommand();
            command2.Connection = conn2;
            command2.CommandText = "INSERT  INTO  매출결제 ";

            //(FIELD)
            command2.CommandText += " ( ";
            command2.CommandText += "매장코드, ";
            command2.CommandText += "매출일자, ";
            command2.CommandText += "전표번호, ";
            command2.CommandText += "승인번호, ";
            command2.CommandText += "매출구분, ";
            command2.CommandText += "POSID, ";
            command2.CommandText += "테이블번호, ";
            command2.CommandText += "승인일자, ";
            command2.CommandText += "결제방법, ";
            command2.CommandText += "받은금액, ";
            command2.CommandText += "결제금액, ";
            command2.CommandText += "결제부가세, ";
            command2.CommandText += "결제봉사료, ";
            command2.CommandText += "결제면세금액, ";
            command2.CommandText += "결제카드번호, ";
            command2.CommandText += "할부개월, ";
            command2.CommandText += "유효기간, ";
            command2.CommandText += "카드명, ";
            command2.CommandText += "카드매입사명, ";
            command2.CommandText += "카드가맹점명, ";
            command2.CommandText += "카드가맹점번호, ";
            command2.CommandText += "결제일자, ";
            command2.CommandText += "결제시각, ";
            command2.CommandText += "결제전표이미지, ";
            command2.CommandText += "단말기번호, ";
            command2.CommandText += "현금영수증소득공제구분, ";
            command2.CommandText += "취소여부, ";
            command2.CommandText += "반품전표번호, ";
            command2.CommandText += "고객적립점수, ";
            command2.CommandText += "총가용포인트, ";
            command2.CommandText += "각자결제여부, ";
            command2.CommandText += "사원번호, ";
            command2.CommandText += "사원명, ";
            command2.CommandText += "근무차수, ";
            command2.CommandText += "본점송신여부, ";
            command2.CommandText += "실매출일자, ";
            command2.CommandText += "실매출시각, ";
            command2.CommandText += "인쇄여부 ) ";

            command2.CommandText += "VALUES  ( ";
            command2.CommandText += "@매장코드, ";
            command2.CommandText += "@매출일자, ";
            command2.CommandText += "@전표번호, ";
            command2.CommandText += "@승인번호, ";
            command2.CommandText += "@매출구분, ";
            command2.CommandText += "@POSID, ";
            command2.CommandText += "@테이블번호, ";
            command2.CommandText += "@승인일자, ";
            command2.CommandText += "@결제방법, ";
            command2.CommandText += "@받은금액, ";
            command2.CommandText += "@결제금액, ";
            command2.CommandText += "@결제부가세, ";
            command2.CommandText += "@결제봉사료, ";
            command2.CommandText += "@결제면세금액, ";
            command2.CommandText += "@결제카드번호, ";
            command2.CommandText += "@할부개월, ";
            command2.CommandText += "@유효기간, ";
            command2.CommandText += "@카드명, ";
            command2.CommandText += "@카드매입사명, ";
            command2.CommandText += "@카드가맹점명, ";
            command2.CommandText += "@카드가맹점번호, ";
            command2.CommandText += "@결제일자, ";
            command2.CommandText += "@결제시각, ";
            command2.CommandText += "@결제전표이미지, ";
            command2.CommandText += "@단말기번호, ";
            command2.CommandText += "@현금영수증소득공제구분, ";
            command2.CommandText += "@취소여부, ";
            command2.CommandText += "@반품전표번호, ";
            command2.CommandText += "@고객적립점수, ";
            command2.CommandText += "@총가용포인트, ";
            command2.CommandText += "@각자결제여부, ";
            command2.CommandText += "@사원번호, ";
            command2.CommandText += "@사원명, ";
            command2.CommandText += "@근무차수, ";
            command2.CommandText += "@본점송신여부, ";
            command2.CommandText += "@실매출일자, ";
            command2.CommandText += "@실매출시각, ";
            command2.CommandText += "@인쇄여부 ) ";

            command2.Parameters.AddWithValue("@매장코드", DB_현금_결제_매장코드);
            command2.Parameters.AddWithValue("@매출일자", DB_현금매출시간.ToString("yyyy-MM-dd"));
            command2.Parameters.AddWithValue("@전표번호", DB_현금매출시간.ToString("yyyy-MM-dd HH:mm:ss"));
            // The approval number and approval date are stored as given, with no formatting,
            // unlike the timestamp-derived values in the plain cash insert.
            command2.Parameters.AddWithValue("@승인번호", 현금영수증_승인번호);
            command2.Parameters.AddWithValue("@매출구분", "정상매출");
            command2.Parameters.AddWithValue("@POSID", DB_현금_결제_POSID);
            command2.Parameters.AddWithValue("@테이블번호", "1");
            command2.Parameters.AddWithValue("@승인일자", 현금영수증_승인일자);
            command2.Parameters.AddWithValue("@결제방법", "현금");
            command2.Parameters.AddWithValue("@받은금액", DB_현금_투입금액);
            command2.Parameters.AddWithValue("@결제금액", DB_현금_물품금액);
            command2.Parameters.AddWithValue("@결제부가세", DB_현금_부가세);
            command2.Parameters.AddWithValue("@결제봉사료", 0);
            command2.Parameters.AddWithValue("@결제면세금액", 0);
            // The phone number passed for the cash receipt is stored in the 결제카드번호 column.
            command2.Parameters.AddWithValue("@결제카드번호", 현금영수증_전화번호);
            // The individual/business indicator is stored in the 할부개월 column in place of the "00"
            // the plain cash insert writes.
            command2.Parameters.AddWithValue("@할부개월", 현금영수증_개인사업자구분);
            command2.Parameters.AddWithValue("@유효기간", "****");
            command2.Parameters.AddWithValue("@카드명", "현금영수증");
            command2.Parameters.AddWithValue("@카드매입사명", "");
            command2.Parameters.AddWithValue("@카드가맹점명", "");
            command2.Parameters.AddWithValue("@카드가맹점번호", "");
            command2.Parameters.AddWithValue("@결제일자", DB_현금매출시간.ToString("yyyy-MM-dd"));
            command2.Parameters.AddWithValue("@결제시각", DB_현금매출시간.ToString("HH:mm:ss"));
            command2.Parameters.AddWithValue("@결제전표이미지", DB_현금영수증_출력이미지);
            command2.Parameters.AddWithValue("@단말기번호", "");
            // This column is written only by this method. The plain cash insert leaves it out of
            // its column list.
            command2.Parameters.AddWithValue("@현금영수증소득공제구분", "1");
            command2.Parameters.AddWithValue("@취소여부", "0");
            command2.Parameters.AddWithValue("@반품전표번호", "");
            command2.Parameters.AddWithValue("@고객적립점수", "");
            command2.Parameters.AddWithValue("@총가용포인트", 0);
            command2.Parameters.AddWithValue("@각자결제여부", "0");
            command2.Parameters.AddWithValue("@사원번호", "");
            command2.Parameters.AddWithValue("@사원명", "");
            command2.Parameters.AddWithValue("@근무차수", 0);
            command2.Parameters.AddWithValue("@본점송신여부", "0");
            command2.Parameters.AddWithValue("@실매출일자", DB_현금매출시간.ToString("yyyy-MM-dd"));
            command2.Parameters.AddWithValue("@실매출시각", DB_현금매출시간.ToString("HH:mm:ss"));
            command2.Parameters.AddWithValue("@인쇄여부", "0");
            command2.ExecuteNonQuery();
            conn2.Close();
            return;
        }
    }
}
