/*
 * Writes cash and card sales into the main SQL Server database and builds, and optionally prints,
 * the card sales receipt. Each of the three DB_등록_ methods opens its own connection from
 * 메인서버_connectionString, runs one parameterized INSERT and closes it. The card methods both read
 * the VAN slip string by splitting it on '|' and picking fields by position. 카드_영수증_출력 combines
 * that slip with store settings from MSSQL_DB.환경설정정보, the form's 상품리스트_LIST and G_물품금액. It returns
 * the ESC/POS text as Base64 through a ref argument and sends it to the serial port sp_영수증프린터 when
 * asked to.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data;
using System.Data.SqlClient;
using System.Data.Odbc;
using ExcelLibrary;
using System.Net.NetworkInformation;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using System.IO.Ports;


namespace BRATETO
{
    public partial class BRATETO : Form, IMyInterface, IMyInterface_결제_카드_팝업, IMyInterface_결제_현금_팝업, IMyInterface_영수증_발행, IMyInterface_관리자_비밀번호_팝업, IMyInterface_처음으로_알림메세지, IMyInterface_결제_현금영수증
    {
        /// <summary>
        /// Adds one 매출합계 row for a cash sale, taking the amounts from the caller and filling every
        /// column this flow does not track with fixed zeros or empty strings.
        /// </summary>
        public void DB_등록_현금_매출합계(string DB_현금_결제_매장코드, string DB_현금_결제_POSID, DateTime DB_현금매출시간, int DB_현금_물품금액, int DB_현금_투입금액, int DB_현금_거스름돈, int DB_현금_공급가액, int DB_현금_부가세)
        {
            // The connection exists only for this single insert and is closed straight after
            // ExecuteNonQuery.
            SqlConnection 메인DB접속 = new SqlConnection(메인서버_connectionString);
            메인DB접속.Open();
            SqlCommand DB명령어 = new SqlCommand();
            DB명령어.Connection = 메인DB접속;
            // The column list and the VALUES placeholder list must keep the same count and order.
            // A new column needs an entry in both lists plus a matching AddWithValue below.
            DB명령어.CommandText = "INSERT  INTO  매출합계 ";
            DB명령어.CommandText += " ( ";
            DB명령어.CommandText += "매장코드, ";
            DB명령어.CommandText += "매출일자, ";
            DB명령어.CommandText += "전표번호, ";
            DB명령어.CommandText += "POSID, ";
            DB명령어.CommandText += "테이블번호, ";
            DB명령어.CommandText += "소계금액, ";
            DB명령어.CommandText += "소계할인, ";
            DB명령어.CommandText += "합계금액, ";
            DB명령어.CommandText += "받은금액, ";
            DB명령어.CommandText += "거스름돈, ";
            DB명령어.CommandText += "객수, ";
            DB명령어.CommandText += "최초주문일자, ";
            DB명령어.CommandText += "최초주문시각, ";
            DB명령어.CommandText += "근무차수, ";
            DB명령어.CommandText += "내국인남자객수, ";
            DB명령어.CommandText += "내국인여자객수, ";
            DB명령어.CommandText += "외국인남자객수, ";
            DB명령어.CommandText += "외국인여자객수, ";
            DB명령어.CommandText += "주문번호, ";
            DB명령어.CommandText += "영수증이미지, ";
            DB명령어.CommandText += "반품전표번호, ";
            DB명령어.CommandText += "본점송신여부, ";
            DB명령어.CommandText += "실매출일자, ";
            DB명령어.CommandText += "실매출시각 ) ";
            DB명령어.CommandText += "VALUES  ( ";
            DB명령어.CommandText += "@매장코드, ";
            DB명령어.CommandText += "@매출일자, ";
            DB명령어.CommandText += "@전표번호, ";
            DB명령어.CommandText += "@POSID, ";
            DB명령어.CommandText += "@테이블번호, ";
            DB명령어.CommandText += "@소계금액, ";
            DB명령어.CommandText += "@소계할인, ";
            DB명령어.CommandText += "@합계금액, ";
            DB명령어.CommandText += "@받은금액, ";
            DB명령어.CommandText += "@거스름돈, ";
            DB명령어.CommandText += "@객수, ";
            DB명령어.CommandText += "@최초주문일자, ";
            DB명령어.CommandText += "@최초주문시각, ";
            DB명령어.CommandText += "@근무차수, ";
            DB명령어.CommandText += "@내국인남자객수, ";
            DB명령어.CommandText += "@내국인여자객수, ";
            DB명령어.CommandText += "@외국인남자객수, ";
            DB명령어.CommandText += "@외국인여자객수, ";
            DB명령어.CommandText += "@주문번호, ";
            DB명령어.CommandText += "@영수증이미지, ";
            DB명령어.CommandText += "@반품전표번호, ";
            DB명령어.CommandText += "@본점송신여부, ";
            DB명령어.CommandText += "@실매출일자, ";
            DB명령어.CommandText += "@실매출시각 ) ";

            // AddWithValue infers each SQL type from the .NET value, so strings go as text and
            // ints as integers. All dates and times are passed as formatted strings, not as
            // DateTime.
            DB명령어.Parameters.AddWithValue("@매장코드", DB_현금_결제_매장코드);
            DB명령어.Parameters.AddWithValue("@매출일자", DB_현금매출시간.ToString("yyyy-MM-dd"));
            // 전표번호 is the sale time to the second, so two sales in the same second get the same
            // value. The card methods build it from their own DateTime in the same format.
            DB명령어.Parameters.AddWithValue("@전표번호", DB_현금매출시간.ToString("yyyy-MM-dd HH:mm:ss"));
            DB명령어.Parameters.AddWithValue("@POSID", DB_현금_결제_POSID);
            DB명령어.Parameters.AddWithValue("@테이블번호", "1");

            // 소계금액 and 합계금액 both take the item amount and 소계할인 is fixed at 0, so the two always
            // match. 받은금액 and 거스름돈 are stored as the caller computed them.
            DB명령어.Parameters.AddWithValue("@소계금액", DB_현금_물품금액);
            DB명령어.Parameters.AddWithValue("@소계할인", 0);
            DB명령어.Parameters.AddWithValue("@합계금액", DB_현금_물품금액);
            DB명령어.Parameters.AddWithValue("@받은금액", DB_현금_투입금액);
            DB명령어.Parameters.AddWithValue("@거스름돈", DB_현금_거스름돈);
            // The headcount, shift and order-number columns are fixed at 0, and 본점송신여부 starts at
            // "0" for every row inserted here.
            DB명령어.Parameters.AddWithValue("@객수", 0);
            DB명령어.Parameters.AddWithValue("@최초주문일자", DB_현금매출시간.ToString("yyyy-MM-dd"));
            DB명령어.Parameters.AddWithValue("@최초주문시각", DB_현금매출시간.ToString("HH:mm:ss"));
            DB명령어.Parameters.AddWithValue("@근무차수", 0);
            DB명령어.Parameters.AddWithValue("@내국인남자객수", 0);
            DB명령어.Parameters.AddWithValue("@내국인여자객수", 0);
            DB명령어.Parameters.AddWithValue("@외국인남자객수", 0);
            DB명령어.Parameters.AddWithValue("@외국인여자객수", 0);
            DB명령어.Parameters.AddWithValue("@주문번호", 0);
            DB명령어.Parameters.AddWithValue("@영수증이미지", "");
            DB명령어.Parameters.AddWithValue("@반품전표번호", "");
            DB명령어.Parameters.AddWithValue("@본점송신여부", "0");
            // 매출일자, 최초주문일자 and 실매출일자 all come from the same DateTime, so they never differ within
            // one row.
            DB명령어.Parameters.AddWithValue("@실매출일자", DB_현금매출시간.ToString("yyyy-MM-dd"));
            DB명령어.Parameters.AddWithValue("@실매출시각", DB_현금매출시간.ToString("HH:mm:ss"));
            DB명령어.ExecuteNonQuery();
            메인DB접속.Close();


        }




        /// <summary>
        /// Builds the card receipt text. When 영수증_구분 is 1 it also prints the text; any other value
        /// only builds it. 영수증_전표 always receives the Base64 form unless an exception is thrown
        /// before that point.
        /// </summary>
        private void 카드_영수증_출력(int 영수증_구분, DateTime 영수증_카드_매출시간, int 카드_결제금액, int 영수증_공급가액, int 영수증_부가세, string 영수증_카드매출전표, ref string 영수증_전표)
        {
            string 카드번호 = "";
            string 할부개월 = "";
            string 승인번호 = "";
            string 거래금액 = "";
            string 카드매입사명 = "";
            string 가맹점명 = "";
            // Only fields 2, 3, 4, 7, 11 and 15 of the split slip are used. A slip with fewer
            // fields leaves the missing variables as "". Every kept field except 15 has all spaces
            // removed. Field 15 keeps its inner spaces and is trimmed only at the end.
            string[] 카드매출전표 = 영수증_카드매출전표.Split('|');
            for (int i = 0; i < 카드매출전표.Length; i++)
            {
                // NUL characters are stripped only for this console line. The values captured
                // below are taken from the unmodified field.
                System.Console.WriteLine(string.Format("전문구분   {0} :{1}", i, 카드매출전표[i].Replace("\0",string.Empty)));
                
                switch (i)
                {
                    case 2:
                        카드번호 = 카드매출전표[i].Replace(" ", "");
                        break;
                    case 3:
                        할부개월 = 카드매출전표[i].Replace(" ", "");
                        break;
                    case 4:
                        거래금액 = 카드매출전표[i].Replace(" ", "");
                        break;
                    case 7:
                        승인번호 = 카드매출전표[i].Replace(" ", "");
                        break;
                    case 11:
                        카드매입사명 = 카드매출전표[i].Replace(" ", "");
                        break;
                    case 15:
                        가맹점명 = 카드매출전표[i];
                        가맹점명 = 가맹점명.TrimEnd();
                        break;
                }
            }
            // 환경설정정보 has to run before any DB_ property of 환경설정 is read, because it loads them.
            ESCPOS프린터제어 ESCPOS = new ESCPOS프린터제어();
            MSSQL_DB 환경설정 = new MSSQL_DB();
            환경설정.환경설정정보();
            // The receipt is one string that mixes ESC/POS command strings with text. The store
            // name is printed bold at a larger size, then size and bold are reset for the rest of
            // the receipt.
            string 카드매출전표내용 = ESCPOS.InitializePrinter;
            카드매출전표내용 += ESCPOS.BoldOn;
            카드매출전표내용 += ESCPOS.ConvertFontSize(1, 2);
            카드매출전표내용 += 환경설정.DB_가맹점명 + ESCPOS.NewLine;
            카드매출전표내용 += ESCPOS.ConvertFontSize(1, 1);
            카드매출전표내용 += ESCPOS.BoldOff;
            카드매출전표내용 += ESCPOS.LineFeed_NewLine;
            카드매출전표내용 += 환경설정.DB_사업자번호 + "   " + 환경설정.DB_가맹점대표 + "   " + 환경설정.DB_매장전화 + ESCPOS.NewLine;
            카드매출전표내용 += 환경설정.DB_가맹점주소 + ESCPOS.NewLine;
            // The rule lines are 41 characters. The item rows below are laid out to 40 byte
            // columns: a 23-byte name part plus a 17-character number part.
            카드매출전표내용 += "-----------------------------------------\n";
            카드매출전표내용 += "   상품명                단가 수량  금액\n";
            카드매출전표내용 += "-----------------------------------------\n";

            // Items come from the form-level 상품리스트_LIST, so the receipt shows whatever the list
            // holds when this runs. 상품개수 numbers the rows from 1.
            int 상품개수 = 0;
            foreach (var 상품 in 상품리스트_LIST)
            {
                상품개수++;
                // "{0,2:N0}" right-aligns the counter in two characters, so item 3 starts as " 3
                // ".
                string 상품명 = string.Format("{0,2:N0}", 상품개수) + " " + 상품.상품명;
                // Width is measured in bytes of Encoding.Default rather than in characters. Under
                // a double-byte code page each Hangul character counts 2, which matches its double
                // width on the printer.
                int 상품명_자리수 = System.Text.Encoding.Default.GetBytes(상품명).Length;
                // The price, quantity and amount take at least 6, 3 and 8 characters. For example,
                // 1500, 2 and 3000 become "  1,500  2   3,000", 17 characters in all.
                string 기타정보 = string.Format("{0,6:N0}", 상품.상품단가) + string.Format("{0,3:N0}", 상품.상품수량) + string.Format("{0,8:N0}", 상품.상품금액);
                // A name wider than 23 bytes goes on its own line, with the numbers right-aligned
                // to 40 on the next line. Otherwise the name is padded to 23 bytes and the numbers
                // follow on the same line. For example, " 1 " plus four Hangul characters is 11
                // bytes, so it gets 12 spaces.
                if (상품명_자리수 > 23)
                {
                    카드매출전표내용 += 상품명 + ESCPOS.NewLine;
                    카드매출전표내용 += 기타정보.PadLeft(40, ' ') + ESCPOS.NewLine;
                }
                else
                {
                    상품명_자리수 = 23 - 상품명_자리수;
                    카드매출전표내용 += 상품명 + "".PadRight(상품명_자리수) + 기타정보 + ESCPOS.NewLine;
                }
            }
            카드매출전표내용 += "-----------------------------------------\n";
            // The total uses the field G_물품금액, not a parameter. The label is 8 bytes under a
            // double-byte code page, and the amount is right-aligned in 32, giving a 40-byte line.
            string 총금액 = "합    계" + string.Format("{0,32:N0}", G_물품금액);
            // 부가세 holds the 공급가액 text and 공급가 holds the 세액 text. Printed side by side with two
            // spaces, they make 8+11+2+8+11 = 40 bytes.
            string 부가세 = "공급가액" + string.Format("{0,11:N0}", 영수증_공급가액);
            string 공급가 = "세    액" + string.Format("{0,11:N0}", 영수증_부가세);
            카드매출전표내용 += 총금액 + ESCPOS.NewLine;
            카드매출전표내용 += 부가세 + "  " + 공급가 + ESCPOS.NewLine;
            string 카드결제 = "카    드" + string.Format("{0,32:N0}", 카드_결제금액);
            카드매출전표내용 += 카드결제 + ESCPOS.NewLine;
            카드매출전표내용 += "-----------------------------------------\n";
            string 매출일시 = "전표번호 " + 영수증_카드_매출시간.ToString("yyyy-MM-dd HH:mm:ss");
            // PadRight takes a total character count, computed here as 20 minus the byte width. An
            // ASCII name of 3 bytes is padded to 17 characters, and a name of four Hangul
            // characters (8 bytes) is padded to 12 characters.
            int 카드매입사명_자리수 = System.Text.Encoding.Default.GetBytes(카드매입사명).Length;
            string 카드정보라인1 = 카드매입사명.PadRight(20 - 카드매입사명_자리수, ' ') + 할부개월 + "개월  승인번호 " + 승인번호;
            // Field 4 must hold a plain integer for Convert.ToInt32. N0 uses the current culture's
            // grouping, so 15000 shows as "15,000원".
            int 결제금액0 = System.Convert.ToInt32(거래금액);
            string 결제금액1 = string.Format(결제금액0.ToString("N0") + "원");
            int 결제금액_자리수 = System.Text.Encoding.Default.GetBytes(결제금액1).Length;
            // The amount is padded by the same 20-minus-bytes rule, and the card number is
            // right-aligned in 21 characters after it.
            string 카드정보라인2 = 결제금액1 + "".PadRight(20 - 결제금액_자리수, ' ') + 카드번호.PadLeft(21, ' ');

            카드매출전표내용 += 매출일시 + ESCPOS.NewLine;
            카드매출전표내용 += 카드정보라인1 + ESCPOS.NewLine;
            카드매출전표내용 += 카드정보라인2 + ESCPOS.NewLine;
            카드매출전표내용 += 가맹점명 + ESCPOS.NewLine;
            // The barcode commands come before the barcode data. The data is the sale time as
            // yyMMddHHmmss (12 digits) followed by the POSID, ended by "\n".
            카드매출전표내용 += ESCPOS.Barcode_Height;
            카드매출전표내용 += ESCPOS.Barcode_width;
            카드매출전표내용 += ESCPOS.Barcode_HRI_position;
            카드매출전표내용 += ESCPOS.Barcode_print;
            카드매출전표내용 += 영수증_카드_매출시간.ToString("yyMMddHHmmss") + 환경설정.DB_POSID + "\n";
            카드매출전표내용 += ESCPOS.AlignLeft;
            // The six line feeds push the printed text further out before the cut command is
            // added.
            카드매출전표내용 += ESCPOS.LineFeed_NewLine;
            카드매출전표내용 += ESCPOS.LineFeed_NewLine;
            카드매출전표내용 += ESCPOS.LineFeed_NewLine;
            카드매출전표내용 += ESCPOS.LineFeed_NewLine;
            카드매출전표내용 += ESCPOS.LineFeed_NewLine;
            카드매출전표내용 += ESCPOS.LineFeed_NewLine;
            string 영수증프린터모델 = 환경설정.DB_영수증프린터모델;
            // Only an exact match on the second model string selects the alternate cut command.
            // Every other value, including an empty one, gets the same cut as the first branch.
            if (영수증프린터모델.Equals("SAM4S")) 카드매출전표내용 += ESCPOS.Cut_SAM4S;
            else if (영수증프린터모델.Equals("REXOD")) 카드매출전표내용 += ESCPOS.Cut_REXOD;
            else 카드매출전표내용 += ESCPOS.Cut_SAM4S;
            // The ref output is the whole command string, control codes included, encoded as UTF-8
            // and then Base64. The printer receives the text in the port's own encoding instead,
            // so the two byte forms differ.
            영수증_전표 = 카드매출전표내용;
            byte[] sss = new UTF8Encoding().GetBytes(영수증_전표);
            영수증_전표 = Convert.ToBase64String(sss);
            if (영수증_구분 == 1)
            {
                G_영수증프린터_포트 = 환경설정.DB_영수증프린터포트;
                G_영수증프린터_파라미터 = 환경설정.DB_영수증프린터파라미터;
                // The parameter setting is read as "baud,databits,parity,stopbits". For example,
                // "9600,8,NONE,1" gives 9600 baud, 8 data bits, Parity.None and StopBits.One. A
                // parity or stop-bit value that is not listed leaves the port's current setting
                // unchanged.
                string[] 파라미터 = G_영수증프린터_파라미터.Split(',');
                sp_영수증프린터.PortName = G_영수증프린터_포트;
                sp_영수증프린터.BaudRate = System.Convert.ToInt32(파라미터[0]);
                sp_영수증프린터.DataBits = System.Convert.ToInt32(파라미터[1]);
                if ("NONE".Equals(파라미터[2])) sp_영수증프린터.Parity = Parity.None;
                if ("EVEN".Equals(파라미터[2])) sp_영수증프린터.Parity = Parity.Even;
                if ("ODD".Equals(파라미터[2])) sp_영수증프린터.Parity = Parity.Odd;
                if ("1".Equals(파라미터[3])) sp_영수증프린터.StopBits = StopBits.One;
                if ("2".Equals(파라미터[3])) sp_영수증프린터.StopBits = StopBits.Two;

                sp_영수증프린터.Handshake = Handshake.None;
                // The port encodes Hangul in the KS C 5601 double-byte encoding when writing,
                // which fits the byte-width layout above.
                sp_영수증프린터.Encoding = System.Text.Encoding.GetEncoding("ks_c_5601-1987");
                try
                {
                    // Closing first means Open is not called on a port that is already open. The
                    // port is opened, written and closed for each receipt, so nothing stays held
                    // between sales.
                    if (sp_영수증프린터.IsOpen) sp_영수증프린터.Close();
                    sp_영수증프린터.Open();
                    sp_영수증프린터.DiscardInBuffer();
                    sp_영수증프린터.Write(카드매출전표내용);
                    sp_영수증프린터.Close();
                    sp_영수증프린터.Dispose();
                }
                catch (Exception) 
                { 
                    // Any failure in the try block is written to the log file through 화일기록 and is
                    // not passed on. 영수증_전표 has already been set by this point, so the caller
                    // still gets the Base64 receipt.
                    화일기록(화일구분, "카드매출 영수증 출력 " + 환경설정.DB_영수증프린터포트 + "가 없어 인쇄 오류");
                }
            }

        }



        /// <summary>
        /// Adds one 매출결제 row for a card payment by reading the VAN slip again. Unlike the receipt
        /// method, 가맹점명 and 단말기번호 come from the settings (DB_가맹점명, DB_VAN단말기번호) rather than from
        /// the slip.
        /// </summary>
        public void DB_등록_카드_매출결제(string DB_카드_결제_매장코드, string DB_카드_결제_POSID, DateTime DB_카드매출시간, int DB_카드_물품금액, int DB_카드_공급가액, int DB_카드_부가세, string DB_영수증_카드매출전표, string DB_카드영수증_출력이미지)
        {
            string 카드번호 = "";
            string 할부개월 = "";
            string 승인번호 = "";
            string 승인일자 = "";
            string 승인시각 = "";
            string 거래금액000 = "";
            string 카드명 = "";
            string 카드매입사명 = "";
            string 가맹점명 = "";
            string 가맹점번호 = "";
            string 단말기번호 = "";
            int 결제금액1 = 0;
            MSSQL_DB 환경설정 = new MSSQL_DB();
            환경설정.환경설정정보();
            단말기번호 = 환경설정.DB_VAN단말기번호;
            가맹점명 = 환경설정.DB_가맹점명;
            // Fields 2 through 8, 10 and 11 are read by position. The switch has no case for field
            // 9 or for fields past 11, so they are ignored. Missing fields stay "".
            string[] 카드매출전표 = DB_영수증_카드매출전표.Split('|');
            for (int i = 0; i < 카드매출전표.Length; i++)
            {
                switch (i)
                {
                    case 2:
                        카드번호 = 카드매출전표[i].Replace(" ", "");
                        break;
                    case 3:
                        할부개월 = 카드매출전표[i].Replace(" ", "");
                        break;
                    case 4:
                        거래금액000 = 카드매출전표[i].Replace(" ", "");
                        break;
                    case 5:
                        승인일자 = 카드매출전표[i].Replace(" ", "");
                        break;
                    case 6:
                        승인시각 = 카드매출전표[i].Replace(" ", "");
                        break;
                    case 7:
                        승인번호 = 카드매출전표[i].Replace(" ", "");
                        break;
                    case 8:
                        가맹점번호 = 카드매출전표[i].Replace(" ", "");
                        break;
                    case 10:
                        카드명 = 카드매출전표[i].Replace(" ", "");
                        break;
                    case 11:
                        카드매입사명 = 카드매출전표[i].Replace(" ", "");
                        break;
                }
            }
            // The stored 결제금액 is the amount from slip field 4, not DB_카드_물품금액. That field must
            // parse as an integer.
            결제금액1 = System.Convert.ToInt32(거래금액000);
            // Both fields need at least six characters for Substring to succeed. The date gets
            // "20" in front and dashes added. The time 140509 becomes "14:05:09".
            승인일자 = "20" + 승인일자.Substring(0, 2) + "-" + 승인일자.Substring(2, 2) + "-" + 승인일자.Substring(4, 2);
            승인시각 = 승인시각.Substring(0, 2) + ":" + 승인시각.Substring(2, 2) + ":" + 승인시각.Substring(4, 2);
            SqlConnection 메인DB접속 = new SqlConnection(메인서버_connectionString);
            메인DB접속.Open();
            SqlCommand DB명령어 = new SqlCommand();
            DB명령어.Connection = 메인DB접속;
            // As with 매출합계, each column here needs its placeholder in the same position and a
            // matching AddWithValue.
            DB명령어.CommandText = "INSERT  INTO  매출결제 ";
            DB명령어.CommandText += " ( ";
            DB명령어.CommandText += "매장코드, ";
            DB명령어.CommandText += "매출일자, ";
            DB명령어.CommandText += "전표번호, ";
            DB명령어.CommandText += "승인번호, ";
            DB명령어.CommandText += "매출구분, ";
            DB명령어.CommandText += "POSID, ";
            DB명령어.CommandText += "테이블번호, ";
            DB명령어.CommandText += "승인일자, ";
            DB명령어.CommandText += "결제방법, ";
            DB명령어.CommandText += "받은금액, ";
            DB명령어.CommandText += "결제금액, ";
            DB명령어.CommandText += "결제부가세, ";
            DB명령어.CommandText += "결제봉사료, ";
            DB명령어.CommandText += "결제면세금액, ";
            DB명령어.CommandText += "결제카드번호, ";
            DB명령어.CommandText += "할부개월, ";
            DB명령어.CommandText += "유효기간, ";
            DB명령어.CommandText += "카드명, ";
            DB명령어.CommandText += "카드매입사명, ";
            DB명령어.CommandText += "카드가맹점명, ";
            DB명령어.CommandText += "카드가맹점번호, ";
            DB명령어.CommandText += "결제일자, ";
            DB명령어.CommandText += "결제시각, ";
            DB명령어.CommandText += "결제전표이미지, ";
            DB명령어.CommandText += "단말기번호, ";
            DB명령어.CommandText += "취소여부, ";
            DB명령어.CommandText += "반품전표번호, ";
            DB명령어.CommandText += "고객적립점수, ";
            DB명령어.CommandText += "총가용포인트, ";
            DB명령어.CommandText += "각자결제여부, ";
            DB명령어.CommandText += "사원번호, ";
            DB명령어.CommandText += "사원명, ";
            DB명령어.CommandText += "근무차수, ";
            DB명령어.CommandText += "본점송신여부, ";
            DB명령어.CommandText += "실매출일자, ";
            DB명령어.CommandText += "실매출시각, ";
            DB명령어.CommandText += "인쇄여부 ) ";
            DB명령어.CommandText += "VALUES  ( ";
            DB명령어.CommandText += "@매장코드, ";
            DB명령어.CommandText += "@매출일자, ";
            DB명령어.CommandText += "@전표번호, ";
            DB명령어.CommandText += "@승인번호, ";
            DB명령어.CommandText += "@매출구분, ";
            DB명령어.CommandText += "@POSID, ";
            DB명령어.CommandText += "@테이블번호, ";
            DB명령어.CommandText += "@승인일자, ";
            DB명령어.CommandText += "@결제방법, ";
            DB명령어.CommandText += "@받은금액, ";
            DB명령어.CommandText += "@결제금액, ";
            DB명령어.CommandText += "@결제부가세, ";
            DB명령어.CommandText += "@결제봉사료, ";
            DB명령어.CommandText += "@결제면세금액, ";
            DB명령어.CommandText += "@결제카드번호, ";
            DB명령어.CommandText += "@할부개월, ";
            DB명령어.CommandText += "@유효기간, ";
            DB명령어.CommandText += "@카드명, ";
            DB명령어.CommandText += "@카드매입사명, ";
            DB명령어.CommandText += "@카드가맹점명, ";
            DB명령어.CommandText += "@카드가맹점번호, ";
            DB명령어.CommandText += "@결제일자, ";
            DB명령어.CommandText += "@결제시각, ";
            DB명령어.CommandText += "@결제전표이미지, ";
            DB명령어.CommandText += "@단말기번호, ";
            DB명령어.CommandText += "@취소여부, ";
            DB명령어.CommandText += "@반품전표번호, ";
            DB명령어.CommandText += "@고객적립점수, ";
            DB명령어.CommandText += "@총가용포인트, ";
            DB명령어.CommandText += "@각자결제여부, ";
            DB명령어.CommandText += "@사원번호, ";
            DB명령어.CommandText += "@사원명, ";
            DB명령어.CommandText += "@근무차수, ";
            DB명령어.CommandText += "@본점송신여부, ";
            DB명령어.CommandText += "@실매출일자, ";
            DB명령어.CommandText += "@실매출시각, ";
            DB명령어.CommandText += "@인쇄여부 ) ";

            DB명령어.Parameters.AddWithValue("@매장코드", DB_카드_결제_매장코드);
            DB명령어.Parameters.AddWithValue("@매출일자", DB_카드매출시간.ToString("yyyy-MM-dd"));
            // The 전표번호 format matches the 매출합계 insert, so a payment row and a summary row written
            // with the same DateTime share the value.
            DB명령어.Parameters.AddWithValue("@전표번호", DB_카드매출시간.ToString("yyyy-MM-dd HH:mm:ss"));
            DB명령어.Parameters.AddWithValue("@승인번호", 승인번호);
            DB명령어.Parameters.AddWithValue("@매출구분", "정상매출");
            DB명령어.Parameters.AddWithValue("@POSID", DB_카드_결제_POSID);
            DB명령어.Parameters.AddWithValue("@테이블번호", "1");

            // The 승인일자 column gets the sale time as yyMMdd. The approval date and time parsed from
            // the slip go to 결제일자 and 결제시각 instead.
            DB명령어.Parameters.AddWithValue("@승인일자", DB_카드매출시간.ToString("yyMMdd"));
            DB명령어.Parameters.AddWithValue("@결제방법", "신용카드");
            // For a card payment 받은금액 is 0. The service-charge and tax-free amounts are fixed at
            // 0, and the expiry date is always stored as "****".
            DB명령어.Parameters.AddWithValue("@받은금액", 0);
            DB명령어.Parameters.AddWithValue("@결제금액", 결제금액1);
            DB명령어.Parameters.AddWithValue("@결제부가세", DB_카드_부가세);
            DB명령어.Parameters.AddWithValue("@결제봉사료", 0);
            DB명령어.Parameters.AddWithValue("@결제면세금액", 0);
            DB명령어.Parameters.AddWithValue("@결제카드번호", 카드번호);
            DB명령어.Parameters.AddWithValue("@할부개월", 할부개월);
            DB명령어.Parameters.AddWithValue("@유효기간", "****");
            DB명령어.Parameters.AddWithValue("@카드명", 카드명);
            DB명령어.Parameters.AddWithValue("@카드매입사명", 카드매입사명);
            DB명령어.Parameters.AddWithValue("@카드가맹점명", 가맹점명);
            DB명령어.Parameters.AddWithValue("@카드가맹점번호", 가맹점번호);
            DB명령어.Parameters.AddWithValue("@결제일자", 승인일자);
            DB명령어.Parameters.AddWithValue("@결제시각", 승인시각);
            // The receipt image column stores the caller's string exactly as passed.
            DB명령어.Parameters.AddWithValue("@결제전표이미지", DB_카드영수증_출력이미지);
            DB명령어.Parameters.AddWithValue("@단말기번호", 단말기번호);
            // Each row starts with the cancel, split-payment, send and print flags at "0" and with
            // empty employee fields.
            DB명령어.Parameters.AddWithValue("@취소여부", "0");
            DB명령어.Parameters.AddWithValue("@반품전표번호", "");
            DB명령어.Parameters.AddWithValue("@고객적립점수", "");
            DB명령어.Parameters.AddWithValue("@총가용포인트", 0);
            DB명령어.Parameters.AddWithValue("@각자결제여부", "0");
            DB명령어.Parameters.AddWithValue("@사원번호", "");
            DB명령어.Parameters.AddWithValue("@사원명", "");
            DB명령어.Parameters.AddWithValue("@근무차수", 0);
            DB명령어.Parameters.AddWithValue("@본점송신여부", "0");
            DB명령어.Parameters.AddWithValue("@실매출일자", DB_카드매출시간.ToString("yyyy-MM-dd"));
            DB명령어.Parameters.AddWithValue("@실매출시각", DB_카드매출시간.ToString("HH:mm:ss"));
            DB명령어.Parameters.AddWithValue("@인쇄여부", "0");
            DB명령어.ExecuteNonQuery();
            메인DB접속.Close();
        }

        /// <summary>
        /// Adds the 매출합계 row for a card sale with the same columns as the cash version. For card
        /// sales 받은금액 and 거스름돈 are always 0, and 소계금액 and 합계금액 both take the item amount.
        /// </summary>
        public void DB_등록_카드_매출합계(string DB_카드_결제_매장코드, string DB_카드_결제_POSID, DateTime DB_카드매출시간, int DB_카드_물품금액, int DB_카드_공급가액, int DB_카드_부가세)
        {
            SqlConnection 메인DB접속 = new SqlConnection(메인서버_connectionString);
            메인DB접속.Open();
            SqlCommand DB명령어 = new SqlCommand();
            DB명령어.Connection = 메인DB접속;
            DB명령어.CommandText = "INSERT  INTO  매출합계 ";
            DB명령어.CommandText += " ( ";
            DB명령어.CommandText += "매장코드, ";
            DB명령어.CommandText += "매출일자, ";
            DB명령어.CommandText += "전표번호, ";
            DB명령어.CommandText += "POSID, ";
            DB명령어.CommandText += "테이블번호, ";
            DB명령어.CommandText += "소계금액, ";
            DB명령어.CommandText += "소계할인, ";
            DB명령어.CommandText += "합계금액, ";
            DB명령어.CommandText += "받은금액, ";
            DB명령어.CommandText += "거스름돈, ";
            DB명령어.CommandText += "객수, ";
            DB명령어.CommandText += "최초주문일자, ";
            DB명령어.CommandText += "최초주문시각, ";
            DB명령어.CommandText += "근무차수, ";
            DB명령어.CommandText += "내국인남자객수, ";
            DB명령어.CommandText += "내국인여자객수, ";
            DB명령어.CommandText += "외국인남자객수, ";
            DB명령어.CommandText += "외국인여자객수, ";
            DB명령어.CommandText += "주문번호, ";
            DB명령어.CommandText += "영수증이미지, ";
            DB명령어.CommandText += "반품전표번호, ";
            DB명령어.CommandText += "본점송신여부, ";
            DB명령어.CommandText += "실매출일자, ";
            DB명령어.CommandText += "실매출시각 ) ";
            DB명령어.CommandText += "VALUES  ( ";
            DB명령어.CommandText += "@매장코드, ";
            DB명령어.CommandText += "@매출일자, ";
            DB명령어.CommandText += "@전표번호, ";
            DB명령어.CommandText += "@POSID, ";
            DB명령어.CommandText += "@테이블번호, ";
            DB명령어.CommandText += "@소계금액, ";
            DB명령어.CommandText += "@소계할인, ";
            DB명령어.CommandText += "@합계금액, ";
            DB명령어.CommandText += "@받은금액, ";
            DB명령어.CommandText += "@거스름돈, ";
            DB명령어.CommandText += "@객수, ";
            DB명령어.CommandText += "@최초주문일자, ";
            DB명령어.CommandText += "@최초주문시각, ";
            DB명령어.CommandText += "@근무차수, ";
            DB명령어.CommandText += "@내국인남자객수, ";
            DB명령어.CommandText += "@내국인여자객수, ";
            DB명령어.CommandText += "@외국인남자객수, ";
            DB명령어.CommandText += "@외국인여자객수, ";
            DB명령어.CommandText += "@주문번호, ";
            DB명령어.CommandText += "@영수증이미지, ";
            DB명령어.CommandText += "@반품전표번호, ";
            DB명령어.CommandText += "@본점송신여부, ";
            DB명령어.CommandText += "@실매출일자, ";
            DB명령어.CommandText += "@실매출시각 ) ";

            DB명령어.Parameters.AddWithValue("@매장코드", DB_카드_결제_매장코드);
            DB명령어.Parameters.AddWithValue("@매출일자", DB_카드매출시간.ToString("yyyy-MM-dd"));
            DB명령어.Parameters.AddWithValue("@전표번호", DB_카드매출시간.ToString("yyyy-MM-dd HH:mm:ss"));
            DB명령어.Parameters.AddWithValue("@POSID", DB_카드_결제_POSID);
            DB명령어.Parameters.AddWithValue("@테이블번호", "1");

            DB명령어.Parameters.AddWithValue("@소계금액", DB_카드_물품금액);
            DB명령어.Parameters.AddWithValue("@소계할인", 0);
            DB명령어.Parameters.AddWithValue("@합계금액", DB_카드_물품금액);
            // The card flow takes no cash in and gives no change, so both columns are written as 0
            // here.
            DB명령어.Parameters.AddWithValue("@받은금액", 0);
            DB명령어.Parameters.AddWithValue("@거스름돈", 0);
            DB명령어.Parameters.AddWithValue("@객수", 0);
            DB명령어.Parameters.AddWithValue("@최초주문일자", DB_카드매출시간.ToString("yyyy-MM-dd"));
            DB명령어.Parameters.AddWithValue("@최초주문시각", DB_카드매출시간.ToString("HH:mm:ss"));
            DB명령어.Parameters.AddWithValue("@근무차수", 0);
            DB명령어.Parameters.AddWithValue("@내국인남자객수", 0);
            DB명령어.Parameters.AddWithValue("@내국인여자객수", 0);
            DB명령어.Parameters.AddWithValue("@외국인남자객수", 0);
            DB명령어.Parameters.AddWithValue("@외국인여자객수", 0);
            DB명령어.Parameters.AddWithValue("@주문번호", 0);
            DB명령어.Parameters.AddWithValue("@영수증이미지", "");
            DB명령어.Parameters.AddWithValue("@반품전표번호", "");
            DB명령어.Parameters.AddWithValue("@본점송신여부", "0");

            // The sale-date columns again all come from the one DateTime argument, in the same
            // formats as the cash summary row.
            DB명령어.Parameters.AddWithValue("@실매출일자", DB_카드매출시간.ToString("yyyy-MM-dd"));
            DB명령어.Parameters.AddWithValue("@실매출시각", DB_카드매출시간.ToString("HH:mm:ss"));

            DB명령어.ExecuteNonQuery();
            메인DB접속.Close();
        }
    }
}
