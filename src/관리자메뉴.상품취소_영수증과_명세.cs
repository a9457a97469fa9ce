/*
 * Records and prints product cancellations for the admin form. Two builders compose ESC/POS
 * receipt text from store settings that MSSQL_DB.환경설정정보 loads: one for a cash cancellation with an
 * unreturned amount, and one for a card cancellation that parses the card approval message. Each
 * builder returns a Base64 copy of the receipt through a ref parameter and writes to the serial
 * port sp_영수증프린터 only when its flag is 1. The card receipt and the 매출명세 insert both walk the
 * shared list 상품취소_상품리스트_LIST, and 현금시제 gets one cash row per call. Print failures go to the daily
 * log through 화일기록, while database, parsing and padding exceptions reach the caller.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO.Ports;

namespace BRATETO
{
    public partial class 관리자메뉴 : Form, IMyInterface_영수증_발행, IMyInterface_결제_상품취소_현금_팝업, IMyInterface_관리자_종료, IMyInterface_관리자_현금관리_현금방출, IMyInterface_알람메세지_상품다운로드, IMyInterface_관리자_현금관리_일부방출_팝업, IMyInterface_관리자_결제_현금영수증
    {
        /// <summary>
        /// Both this setter and SetData_영수증_발행_결과 write the single field G_관리자_영수증_발행결과, so
        /// whichever runs last wins, and both getters return that same value.
        /// </summary>
        public void SetData_관리자_영수증_발행_결과(int result)
        {
            // 영수증발행 확인 전문 요청 결과
            G_관리자_영수증_발행결과 = result;
        }

        public int GetData_관리자_영수증_발행_결과()
        {
            return G_관리자_영수증_발행결과;
        }

        /// <summary>
        /// DB_등록_현금_상품취소_현금시제
        /// 상품취소 발생시 현금시제 (메인서버)
        /// </summary>
        /// <param name="상품취소_메인서버_connectionString"></param>
        /// <param name="DB_현금_결제_매장코드"></param>
        /// <param name="DB_현금_결제_POSID"></param>
        /// <param name="DB_현금매출시간"></param>
        /// <param name="DB_입출금유형"></param>
        /// <param name="DB_G_물품금액"></param>
        /// <param name="DB_G_현금_투입금액"></param>
        /// <param name="DB_G_현금_거스름돈"></param>
        /// <param name="DB_G_실제반환금액"></param>
        /// <param name="DB_G_미반환금액"></param>
        /// <param name="DB_G_투입백원권"></param>
        /// <param name="DB_G_투입오백원권"></param>
        /// <param name="DB_G_투입천원권"></param>
        /// <param name="DB_G_투입오천원권"></param>
        /// <param name="DB_G_투입만원권"></param>
        /// <param name="DB_G_투입오만원권"></param>
        /// <param name="DB_G_방출백원권"></param>
        /// <param name="DB_G_방출천원권"></param>
        /// <param name="DB_G_현잔고천원권"></param>
        /// <param name="DB_G_현잔고백원권"></param>
        /// <param name="DB_G_미반환_영수증_출력이미지"></param>
        private void DB_등록_현금_상품취소_현금시제(string 상품취소_메인서버_connectionString, string DB_현금_결제_매장코드, string DB_현금_결제_POSID, DateTime DB_현금매출시간, string DB_입출금유형, int DB_G_물품금액, int DB_G_현금_투입금액, int DB_G_현금_거스름돈, int DB_G_실제반환금액, int DB_G_미반환금액, int DB_G_투입백원권, int DB_G_투입오백원권, int DB_G_투입천원권, int DB_G_투입오천원권, int DB_G_투입만원권, int DB_G_투입오만원권, int DB_G_방출백원권, int DB_G_방출천원권, int DB_G_현잔고천원권, int DB_G_현잔고백원권, string DB_G_미반환_영수증_출력이미지)
        {
            // Each call opens its own connection from the given string and inserts exactly one
            // 현금시제 row; exceptions from Open or ExecuteNonQuery are not caught here and reach the
            // caller.
            SqlConnection conn = new SqlConnection(상품취소_메인서버_connectionString);
            conn.Open();
            SqlCommand _SqlCommand = new SqlCommand()
            {
                Connection = conn,
                CommandText = "INSERT  INTO  현금시제 "
            };
            // The column list and the VALUES list each name 25 fields in the same order; adding a
            // column means adding it to both lists and adding a matching AddWithValue below.
            _SqlCommand.CommandText = _SqlCommand.CommandText + " ( ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "매장코드,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "POSID,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "전표번호,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "거래일자,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "거래시간,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "입출금구분,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "입출금유형,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "매출금액,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "투입금액,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "거스름금액,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "실제반환금액,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "미반환금액,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "현잔고천원권,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "현잔고백원권,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "입금천원권,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "입금백원권,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "투입만원권,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "투입오천원권,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "투입천원권,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "투입오백원권,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "투입백원권,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "방출천원권,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "방출백원권,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "영수증이미지,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "본점송신여부)  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "VALUES  ( ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "@매장코드,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "@POSID,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "@전표번호,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "@거래일자,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "@거래시간,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "@입출금구분,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "@입출금유형,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "@매출금액,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "@투입금액,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "@거스름금액,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "@실제반환금액,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "@미반환금액,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "@현잔고천원권,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "@현잔고백원권,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "@입금천원권,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "@입금백원권,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "@투입만원권,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "@투입오천원권,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "@투입천원권,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "@투입오백원권,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "@투입백원권,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "@방출천원권,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "@방출백원권,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "@영수증이미지,  ";
            _SqlCommand.CommandText = _SqlCommand.CommandText + "@본점송신여부)  ";

            // Parameters are bound by name, not position, so the order of these calls need not
            // follow the column order, but every @name in the SQL text needs exactly one entry.
            _SqlCommand.Parameters.AddWithValue("@매장코드", DB_현금_결제_매장코드);
            _SqlCommand.Parameters.AddWithValue("@POSID", DB_현금_결제_POSID);
            // 전표번호, 거래일자 and 거래시간 all come from the one DateTime, so they always agree; 전표번호 uses
            // the same yyyy-MM-dd HH:mm:ss layout that the cash receipt prints after its 전표번호
            // label.
            _SqlCommand.Parameters.AddWithValue("@전표번호", DB_현금매출시간.ToString("yyyy-MM-dd HH:mm:ss"));
            _SqlCommand.Parameters.AddWithValue("@거래일자", DB_현금매출시간.ToString("yyyy-MM-dd"));
            _SqlCommand.Parameters.AddWithValue("@거래시간", DB_현금매출시간.ToString("HH:mm:ss"));
            // Whatever the caller passes, 입출금구분 is the fixed text 현금취소, and the two 입금 counts and
            // 본점송신여부 are fixed at 0 for every row this method writes.
            _SqlCommand.Parameters.AddWithValue("@입출금구분", "현금취소");
            _SqlCommand.Parameters.AddWithValue("@입출금유형", DB_입출금유형);
            _SqlCommand.Parameters.AddWithValue("@매출금액", DB_G_물품금액);
            _SqlCommand.Parameters.AddWithValue("@투입금액", DB_G_현금_투입금액);
            _SqlCommand.Parameters.AddWithValue("@거스름금액", DB_G_현금_거스름돈);
            _SqlCommand.Parameters.AddWithValue("@실제반환금액", DB_G_실제반환금액);
            _SqlCommand.Parameters.AddWithValue("@미반환금액", DB_G_미반환금액);
            _SqlCommand.Parameters.AddWithValue("@현잔고천원권", DB_G_현잔고천원권);
            _SqlCommand.Parameters.AddWithValue("@현잔고백원권", DB_G_현잔고백원권);
            _SqlCommand.Parameters.AddWithValue("@입금천원권", 0);
            _SqlCommand.Parameters.AddWithValue("@입금백원권", 0);
            _SqlCommand.Parameters.AddWithValue("@투입만원권", DB_G_투입만원권);
            _SqlCommand.Parameters.AddWithValue("@투입오천원권", DB_G_투입오천원권);
            _SqlCommand.Parameters.AddWithValue("@투입천원권", DB_G_투입천원권);
            _SqlCommand.Parameters.AddWithValue("@투입오백원권", DB_G_투입오백원권);
            _SqlCommand.Parameters.AddWithValue("@투입백원권", DB_G_투입백원권);
            _SqlCommand.Parameters.AddWithValue("@방출천원권", DB_G_방출천원권);
            _SqlCommand.Parameters.AddWithValue("@방출백원권", DB_G_방출백원권);
            // The receipt image is stored as the caller gives it; the receipt builders in this
            // file produce a Base64 string for this kind of value.
            _SqlCommand.Parameters.AddWithValue("@영수증이미지", DB_G_미반환_영수증_출력이미지);
            _SqlCommand.Parameters.AddWithValue("@본점송신여부", 0);

            _SqlCommand.ExecuteNonQuery();
            conn.Close();
        }

        /// <summary>
        /// 미반환_현금_상품취소_영수증_출력
        /// </summary>
        /// <param name="미반환_영수증_구분"></param>
        /// <param name="미반환_영수증_현금_매출시간"></param>
        /// <param name="미반환_현금_총구입액"></param>
        /// <param name="미반환_현금_총취소액"></param>
        /// <param name="미반환_현금_거스름돈"></param>
        /// <param name="미반환_현금_미반환금액"></param>
        /// <param name="미반환_영수증_출력이미지"></param>
        private void 미반환_현금_상품취소_영수증_출력(int 미반환_영수증_구분, DateTime 미반환_영수증_현금_매출시간, int 미반환_현금_총구입액, int 미반환_현금_총취소액, int 미반환_현금_거스름돈, int 미반환_현금_미반환금액, ref string 미반환_영수증_출력이미지)
        {
            // Builds the cancellation receipt for an unreturned cash amount. 미반환_영수증_출력이미지 always
            // receives the Base64 text, and the printer gets the raw command string only when
            // 미반환_영수증_구분 is 1.
            ESCPOS프린터제어 ESCPOSPrinter = new ESCPOS프린터제어();
            MSSQL_DB _MSSQL_DB = new MSSQL_DB();

            // Settings are loaded here, before any DB_ property below is read for the header,
            // barcode, printer model or port.
            _MSSQL_DB.환경설정정보();
            // The header is printed bold and enlarged with ConvertFontSize(1, 2) for the title and
            // store name, then size and bold are reset so that the business details and amounts
            // print at normal size.
            string device_receipt_print = ESCPOSPrinter.InitializePrinter;
            device_receipt_print += ESCPOSPrinter.BoldOn;
            device_receipt_print += ESCPOSPrinter.ConvertFontSize(1, 2);
            device_receipt_print = device_receipt_print + "    [상품취소-미반환영수증]" + ESCPOSPrinter.NewLine + ESCPOSPrinter.NewLine;
            device_receipt_print = device_receipt_print + _MSSQL_DB.DB_가맹점명 + ESCPOSPrinter.NewLine;
            device_receipt_print += ESCPOSPrinter.ConvertFontSize(1, 1);
            device_receipt_print += ESCPOSPrinter.BoldOff;
            device_receipt_print += ESCPOSPrinter.LineFeed_NewLine;
            device_receipt_print = device_receipt_print + _MSSQL_DB.DB_사업자번호 + "   " + _MSSQL_DB.DB_가맹점대표 + "   " + _MSSQL_DB.DB_매장전화 + ESCPOSPrinter.NewLine;
            device_receipt_print = device_receipt_print + _MSSQL_DB.DB_가맹점주소 + ESCPOSPrinter.NewLine;
            device_receipt_print += "-----------------------------------------\n";

            // The {0,32:N0} format right-aligns the amount with group separators in a 32-character
            // field; for example 12000 becomes 26 spaces plus 12,000. The four Hangul label
            // characters take 8 bytes in the port's KS C 5601 encoding, so each line is 40 bytes
            // wide.
            string string_ext_총구입액 = "총구입액" + String.Format("{0,32:N0}", 미반환_현금_총구입액);
            string string_ext_총취소액 = "총취소액" + String.Format("{0,32:N0}", 미반환_현금_총취소액);
            string string_ext_거스름돈 = "거스름돈" + String.Format("{0,32:N0}", 미반환_현금_거스름돈);
            device_receipt_print = device_receipt_print + string_ext_총구입액 + ESCPOSPrinter.NewLine;
            device_receipt_print = device_receipt_print + string_ext_총취소액 + ESCPOSPrinter.NewLine;
            device_receipt_print = device_receipt_print + string_ext_거스름돈 + ESCPOSPrinter.NewLine;
            device_receipt_print += "-----------------------------------------\n";

            // The label is one character longer here, so the field shrinks to 30 to keep the same
            // 40-byte width: 10 bytes of label plus 30.
            string string_ext_미반환금액 = "미반환금액" + String.Format("{0,30:N0}", 미반환_현금_미반환금액);
            device_receipt_print = device_receipt_print + string_ext_미반환금액 + ESCPOSPrinter.NewLine;
            device_receipt_print += ESCPOSPrinter.NewLine;

            String string_ext_no = "전표번호 " + 미반환_영수증_현금_매출시간.ToString("yyyy-MM-dd HH:mm:ss");
            device_receipt_print = device_receipt_print + string_ext_no + ESCPOSPrinter.NewLine;

            // 바코드를 출력한다!

            device_receipt_print += ESCPOSPrinter.Barcode_Height;

            // "Width" command는 저장됨.
            device_receipt_print += ESCPOSPrinter.Barcode_width;

            // "HRI Position" command는 저장됨.
            device_receipt_print += ESCPOSPrinter.Barcode_HRI_position;

            // 바코드 출력 명령.
            device_receipt_print += ESCPOSPrinter.Barcode_print;

            // The barcode data is the 12-digit yyMMddHHmmss form of the sale time followed by the
            // configured POSID. For the same moment and POS, this matches the data the card
            // receipt builds from the 전표번호 string.
            device_receipt_print = device_receipt_print + 미반환_영수증_현금_매출시간.ToString("yyMMddHHmmss") + _MSSQL_DB.DB_POSID + "\n";

            // Six line feeds come before the cut command, so the last printed line clears the
            // cutter.
            device_receipt_print += ESCPOSPrinter.AlignLeft;
            device_receipt_print += ESCPOSPrinter.LineFeed_NewLine;
            device_receipt_print += ESCPOSPrinter.LineFeed_NewLine;
            device_receipt_print += ESCPOSPrinter.LineFeed_NewLine;
            device_receipt_print += ESCPOSPrinter.LineFeed_NewLine;
            device_receipt_print += ESCPOSPrinter.LineFeed_NewLine;
            device_receipt_print += ESCPOSPrinter.LineFeed_NewLine;
            string DB_가맹점영수증프린터모델 = _MSSQL_DB.DB_영수증프린터모델;
            // Any model string other than the two matched here, including null, gets the same cut
            // command as the first branch, because a literal's Equals returns false for null.
            if ("SAM4S".Equals(DB_가맹점영수증프린터모델))
            {
                device_receipt_print += ESCPOSPrinter.Cut_SAM4S;
            }
            else if ("REXOD".Equals(DB_가맹점영수증프린터모델))
            {
                device_receipt_print += ESCPOSPrinter.Cut_REXOD;
            }
            else
            {
                device_receipt_print += ESCPOSPrinter.Cut_SAM4S;
            }

            // The ref output first holds the raw command text and is then replaced by its Base64
            // form. UTF8Encoding.GetBytes does not add a byte order mark even though the encoder
            // is built with true, so the Base64 covers only the receipt text.
            미반환_영수증_출력이미지 = device_receipt_print;

            byte[] bytes = new UTF8Encoding(true).GetBytes(미반환_영수증_출력이미지);
            미반환_영수증_출력이미지 = Convert.ToBase64String(bytes);

            // Any value other than 1 leaves the port untouched, and the method returns only the
            // Base64 image.
            if (미반환_영수증_구분 == 1)
            {
                string DB_가맹점영수증프린터포트 = _MSSQL_DB.DB_영수증프린터포트;
                // The comma-separated setting is read by position: baud rate, data bits, parity,
                // then stop bits. Fewer than four fields, or a non-numeric first or second field,
                // throws here, outside the try below, so the exception reaches the caller.
                string[] DB_가맹점영수증프린터파라미터 = _MSSQL_DB.DB_영수증프린터파라미터.Split(',');

                sp_영수증프린터.PortName = DB_가맹점영수증프린터포트;

                // '9600,8,None,1'
                sp_영수증프린터.BaudRate = Convert.ToInt32(DB_가맹점영수증프린터파라미터[0]);
                sp_영수증프린터.DataBits = Convert.ToInt32(DB_가맹점영수증프린터파라미터[1]);
                // The parity and stop-bit tests are exact, case-sensitive comparisons (NONE, EVEN,
                // ODD; 1 or 2). Text matching none of them leaves that port property as it was.
                if ("NONE".Equals(DB_가맹점영수증프린터파라미터[2]))
                {
                    sp_영수증프린터.Parity = Parity.None;
                }
                if ("EVEN".Equals(DB_가맹점영수증프린터파라미터[2]))
                {
                    sp_영수증프린터.Parity = Parity.Even;
                }
                if ("ODD".Equals(DB_가맹점영수증프린터파라미터[2]))
                {
                    sp_영수증프린터.Parity = Parity.Odd;
                }
                if ("1".Equals(DB_가맹점영수증프린터파라미터[3]))
                {
                    sp_영수증프린터.StopBits = StopBits.One;
                }
                if ("2".Equals(DB_가맹점영수증프린터파라미터[3]))
                {
                    sp_영수증프린터.StopBits = StopBits.Two;
                }
                sp_영수증프린터.Handshake = Handshake.None;
                // Write(string) encodes with this Encoding, so the printer receives Hangul as KS C
                // 5601 bytes, while the stored image above holds UTF-8 bytes of the same text.
                sp_영수증프린터.Encoding = System.Text.Encoding.GetEncoding("ks_c_5601-1987");

                // Only opening, writing and closing are guarded. A failure is logged under 화일구분
                // and swallowed, so the caller still gets the Base64 image and sees no error.
                try
                {
                    // SerialPort.Open throws InvalidOperationException on a port that is already
                    // open, so any earlier session is closed first. DiscardInBuffer then drops
                    // bytes received before this write.
                    if (sp_영수증프린터.IsOpen)
                    {
                        sp_영수증프린터.Close();
                    }

                    sp_영수증프린터.Open();
                    sp_영수증프린터.DiscardInBuffer();

                    sp_영수증프린터.Write(device_receipt_print);
                    sp_영수증프린터.Close();
                    sp_영수증프린터.Dispose();
                }
                catch (Exception ee)
                {
                    화일기록(화일구분, "미반환_현금_상품취소_영수증_출력 " + ee.Message.ToString());
                }
            }
        }
        
        /// <summary>
        /// 상품취소_카드_영수증_출력
        /// </summary>
        /// <param name="영수증_출력여부"></param>
        /// <param name="상품취소_영수증_전표번호"></param>
        /// <param name="카드_결제금액"></param>
        /// <param name="영수증_공급가액"></param>
        /// <param name="영수증_부가세"></param>
        /// <param name="영수증_카드매출전표"></param>
        /// <param name="영수증_전표"></param>
        private void 상품취소_카드_영수증_출력(int 영수증_출력여부, string 상품취소_영수증_전표번호, int 카드_결제금액, int 영수증_공급가액, int 영수증_부가세, string 영수증_카드매출전표, ref string 영수증_전표, string DB_상품취소_POSID)
        {
            // Each field starts empty so that a message with too few '|' fields leaves it blank
            // instead of null. A blank 거래금액, though, makes the Convert.ToInt32 below throw
            // FormatException, which reaches the caller.
            string out_카드별칭 = "";
            string out_할부개월수 = "";
            string out_발급사승인번호 = "";
            string out_거래금액 = "";
            string out_매입사 = "";
            string out_발급사명 = "";

            // Only fields 2, 3, 4, 7, 11 and 15 of the '|'-separated message are used. Walking
            // every index with a switch, rather than indexing directly, means a short message
            // cannot cause an index-out-of-range error.
            string[] out_전문 = 영수증_카드매출전표.Split('|');

            for (int i = 0; i < out_전문.Length; i++)
            {
                // NUL characters are removed only in this console trace. The values stored below
                // keep any NULs, and Replace(" ", "") removes only ordinary spaces.
                Console.WriteLine(String.Format("전문구분   {0} :{1}", i, out_전문[i].Replace("\0", String.Empty)));

                switch (i)
                {
                    case 2:
                        out_매입사 = out_전문[i].Replace(" ", "");
                        break;
                    case 3:
                        out_할부개월수 = out_전문[i].Replace(" ", "");
                        break;
                    case 4:
                        out_거래금액 = out_전문[i].Replace(" ", "");
                        break;
                    case 7:
                        out_발급사승인번호 = out_전문[i].Replace(" ", "");
                        break;
                    case 11:
                        out_카드별칭 = out_전문[i].Replace(" ", "");
                        break;
                    case 15:
                        // Unlike the other fields, the issuer name keeps its inner spaces and
                        // loses only trailing white space.
                        out_발급사명 = out_전문[i];
                        out_발급사명 = out_발급사명.TrimEnd();
                        break;
                }
            }

            ESCPOS프린터제어 ESCPOSPrinter = new ESCPOS프린터제어();
            MSSQL_DB _MSSQL_DB = new MSSQL_DB();

            _MSSQL_DB.환경설정정보();
            string device_receipt_print = ESCPOSPrinter.InitializePrinter;
            device_receipt_print += ESCPOSPrinter.BoldOn;
            device_receipt_print += ESCPOSPrinter.ConvertFontSize(1, 2);
            device_receipt_print = device_receipt_print + _MSSQL_DB.DB_가맹점명 + ESCPOSPrinter.NewLine;
            device_receipt_print += ESCPOSPrinter.ConvertFontSize(1, 1);
            device_receipt_print += ESCPOSPrinter.BoldOff;
            device_receipt_print += ESCPOSPrinter.LineFeed_NewLine;
            device_receipt_print = device_receipt_print + _MSSQL_DB.DB_사업자번호 + "   " + _MSSQL_DB.DB_가맹점대표 + "   " + _MSSQL_DB.DB_매장전화 + ESCPOSPrinter.NewLine;
            device_receipt_print = device_receipt_print + _MSSQL_DB.DB_가맹점주소 + ESCPOSPrinter.NewLine;
            device_receipt_print += "-----------------------------------------\n";
            device_receipt_print += "   상품명                단가 수량  금액\n";
            device_receipt_print += "-----------------------------------------\n";

            // 1-based line number printed before each product name, in the same sequence
            // DB_등록_상품취소_매출명세 uses for 일련번호.
            int int_상품번호 = 0;

            foreach (상품리스트 상품리스트_1레코드 in 상품취소_상품리스트_LIST)
            {
                int_상품번호++;

                string printStrg_상품명part = String.Format("{0,2:N0}", int_상품번호) + " " + 상품리스트_1레코드.상품명;

                // The name width is measured in bytes of Encoding.Default rather than in
                // characters, because a Hangul character takes more than one byte and more than
                // one printer column.
                int bytes_상품명part = System.Text.Encoding.Default.GetBytes(printStrg_상품명part).Length;

                // The price part is 6 + 3 + 8 = 17 characters when the numbers fit their fields;
                // larger numbers widen it.
                string printStrg_상품금액part = String.Format("{0,6:N0}", 상품리스트_1레코드.상품단가) + String.Format("{0,3:N0}", 상품리스트_1레코드.상품수량) + String.Format("{0,8:N0}", 상품리스트_1레코드.상품금액);

                // A name part wider than 23 bytes goes on its own line, and the prices are
                // right-aligned to 40 on the next line. Otherwise the name is padded to 23 bytes:
                // for example, " 1 커피" is 7 bytes at two bytes per Hangul character, so 16 spaces
                // are added and the 17-character price part ends at byte 40.
                if (bytes_상품명part > 23)
                {
                    device_receipt_print = device_receipt_print + printStrg_상품명part + ESCPOSPrinter.NewLine;
                    device_receipt_print = device_receipt_print + printStrg_상품금액part.PadLeft(40, ' ') + ESCPOSPrinter.NewLine;
                }
                else
                {
                    bytes_상품명part = 23 - bytes_상품명part;
                    device_receipt_print = device_receipt_print + printStrg_상품명part + "".PadRight(bytes_상품명part) + printStrg_상품금액part + ESCPOSPrinter.NewLine;
                }
            }
            device_receipt_print += "-----------------------------------------\n";

            // As in the cash receipt, the 8-byte label plus a 32-wide field gives 40 bytes. The
            // next line is 8 + 11 + 2 + 8 + 11, also 40.
            String string_ext_합계 = "합    계" + String.Format("{0,32:N0}", 카드_결제금액);                                             // 카드_결제금액 == 거래금액
            String string_ext_공급가액_세액 = "공급가액" + String.Format("{0,11:N0}", 영수증_공급가액) + "  " + "세    액" + String.Format("{0,11:N0}", 영수증_부가세);
            device_receipt_print = device_receipt_print + string_ext_합계 + ESCPOSPrinter.NewLine;
            device_receipt_print = device_receipt_print + string_ext_공급가액_세액 + ESCPOSPrinter.NewLine;

            String string_ext_카드 = "카    드" + String.Format("{0,32:N0}", 카드_결제금액);                            // 카드_결제금액 == 거래금액
            device_receipt_print = device_receipt_print + string_ext_카드 + ESCPOSPrinter.NewLine;

            device_receipt_print += "-----------------------------------------\n";
            // The trailing asterisk matches the 전표번호 that DB_등록_상품취소_매출명세 stores, which gets the
            // same suffix.
            string string_ext_no = "전표번호 " + 상품취소_영수증_전표번호 + "*";
            device_receipt_print = device_receipt_print + string_ext_no + ESCPOSPrinter.NewLine;

            // PadRight pads to a total of 20 minus the byte count in characters. For example, a
            // 4-byte ASCII alias is padded to 16 characters. An alias longer than 20 bytes gives a
            // negative width, and PadRight throws ArgumentOutOfRangeException.
            int bytes_카드명 = System.Text.Encoding.Default.GetBytes(out_카드별칭).Length;
            string printStrg_row3 = out_카드별칭.PadRight(20 - bytes_카드명, ' ') + out_할부개월수 + "개월";
            printStrg_row3 = printStrg_row3 + "  " + "승인번호 " + out_발급사승인번호;
            device_receipt_print = device_receipt_print + printStrg_row3 + ESCPOSPrinter.NewLine;

            // The amount from message field 4 is reformatted. For example, 15000 becomes 15,000원,
            // which is 6 ASCII bytes plus 2 for 원, or 8 bytes. The filler is then 12 spaces, and
            // the acquirer name is right-aligned in 21 more characters.
            int int_거래금액 = Convert.ToInt32(out_거래금액);
            string ext_거래금액 = String.Format(int_거래금액.ToString("N0") + "원");

            int bytes_거래금액 = System.Text.Encoding.Default.GetBytes(ext_거래금액).Length;
            string printStrg_row4 = ext_거래금액 + "".PadRight(20 - bytes_거래금액, ' ');
            printStrg_row4 = printStrg_row4 + out_매입사.PadLeft(21, ' ');
            device_receipt_print = device_receipt_print + printStrg_row4 + ESCPOSPrinter.NewLine;

            // The issuer name from field 15 is printed on its own line with no padding.
            device_receipt_print = device_receipt_print + out_발급사명 + ESCPOSPrinter.NewLine;

            // 바코드를 출력한다!

            device_receipt_print += ESCPOSPrinter.Barcode_Height;

            // "Width" command는 저장됨.
            device_receipt_print += ESCPOSPrinter.Barcode_width;

            // "HRI Position" command는 저장됨.
            device_receipt_print += ESCPOSPrinter.Barcode_HRI_position;

            // 바코드 출력 명령.
            device_receipt_print += ESCPOSPrinter.Barcode_print;

            // This assumes the 전표번호 uses the yyyy-MM-dd HH:mm:ss layout: indices 2, 5, 8, 11, 14
            // and 17 pick the two-digit year, month, day, hour, minute and second, giving the same
            // yyMMddHHmmss prefix the cash receipt builds. A string shorter than 19 characters
            // makes Substring throw, outside any try.
            device_receipt_print = device_receipt_print + 상품취소_영수증_전표번호.Substring(2, 2) + 상품취소_영수증_전표번호.Substring(5, 2) + 상품취소_영수증_전표번호.Substring(8, 2)
                     + 상품취소_영수증_전표번호.Substring(11, 2) + 상품취소_영수증_전표번호.Substring(14, 2) + 상품취소_영수증_전표번호.Substring(17, 2) + DB_상품취소_POSID + "\n";
            device_receipt_print += ESCPOSPrinter.AlignLeft;
            device_receipt_print += ESCPOSPrinter.LineFeed_NewLine;
            device_receipt_print += ESCPOSPrinter.LineFeed_NewLine;
            device_receipt_print += ESCPOSPrinter.LineFeed_NewLine;
            device_receipt_print += ESCPOSPrinter.LineFeed_NewLine;
            device_receipt_print += ESCPOSPrinter.LineFeed_NewLine;
            device_receipt_print += ESCPOSPrinter.LineFeed_NewLine;
            string DB_가맹점영수증프린터모델 = _MSSQL_DB.DB_영수증프린터모델;
            if ("SAM4S".Equals(DB_가맹점영수증프린터모델))
            {
                device_receipt_print += ESCPOSPrinter.Cut_SAM4S;
            }
            else if ("REXOD".Equals(DB_가맹점영수증프린터모델))
            {
                device_receipt_print += ESCPOSPrinter.Cut_REXOD;
            }
            else
            {
                device_receipt_print += ESCPOSPrinter.Cut_SAM4S;
            }

            // As with the cash receipt, the ref output ends up as Base64 of the UTF-8 command
            // text, whether or not the receipt is printed.
            영수증_전표 = device_receipt_print;

            byte[] bytes = new UTF8Encoding(true).GetBytes(영수증_전표);
            영수증_전표 = Convert.ToBase64String(bytes);

            // Port setup and writing follow the same steps as the cash receipt; only the log
            // message prefix differs.
            if (영수증_출력여부 == 1)
            {
                string DB_가맹점영수증프린터포트 = _MSSQL_DB.DB_영수증프린터포트;
                string[] DB_가맹점영수증프린터파라미터 = _MSSQL_DB.DB_영수증프린터파라미터.Split(',');

                sp_영수증프린터.PortName = DB_가맹점영수증프린터포트;

                // '9600,8,None,1'
                sp_영수증프린터.BaudRate = Convert.ToInt32(DB_가맹점영수증프린터파라미터[0]);
                sp_영수증프린터.DataBits = Convert.ToInt32(DB_가맹점영수증프린터파라미터[1]);
                if ("NONE".Equals(DB_가맹점영수증프린터파라미터[2]))
                {
                    sp_영수증프린터.Parity = Parity.None;
                }
                if ("EVEN".Equals(DB_가맹점영수증프린터파라미터[2]))
                {
                    sp_영수증프린터.Parity = Parity.Even;
                }
                if ("ODD".Equals(DB_가맹점영수증프린터파라미터[2]))
                {
                    sp_영수증프린터.Parity = Parity.Odd;
                }
                if ("1".Equals(DB_가맹점영수증프린터파라미터[3]))
                {
                    sp_영수증프린터.StopBits = StopBits.One;
                }
                if ("2".Equals(DB_가맹점영수증프린터파라미터[3]))
                {
                    sp_영수증프린터.StopBits = StopBits.Two;
                }
                sp_영수증프린터.Handshake = Handshake.None;
                sp_영수증프린터.Encoding = System.Text.Encoding.GetEncoding("ks_c_5601-1987");

                try
                {
                    if (sp_영수증프린터.IsOpen)
                    {
                        sp_영수증프린터.Close();
                    }

                    sp_영수증프린터.Open();
                    sp_영수증프린터.DiscardInBuffer();

                    sp_영수증프린터.Write(device_receipt_print);
                    sp_영수증프린터.Close();
                    sp_영수증프린터.Dispose();
                }
                catch (Exception ee)
                {
                    화일기록(화일구분, "상품취소_카드_영수증_출력 " + ee.Message.ToString());
                }
            }
        }

        /// <summary>
        /// 상품취소_상품리스트_추가
        /// </summary>
        /// <param name="상품리스트_1레코드"></param>
        /// <param name="p3"></param>
        /// <param name="p4"></param>
        /// <param name="p5"></param>
        /// <param name="p6"></param>
        /// <param name="p7"></param>
        private void 상품취소_상품리스트_추가(ref 상품리스트 상품리스트_1레코드, string p3, string p4, int p5, int p6, int p7)
        {
            // Fills the caller's record field by field: p3 becomes 상품코드, p4 상품명, p5 단가, p6 수량 and
            // p7 금액. 금액 is stored as given and is not computed from 단가 and 수량. ref makes the
            // assignments reach the caller's variable even if 상품리스트 is a value type.
            상품리스트_1레코드.상품코드 = p3;
            상품리스트_1레코드.상품명 = p4;
            상품리스트_1레코드.상품단가 = p5;
            상품리스트_1레코드.상품수량 = p6;
            상품리스트_1레코드.상품금액 = p7;
        }

        /// <summary>
        /// 화일기록
        /// </summary>
        /// <param name="구분"></param>
        /// <param name="기록내용"></param>
        private void 화일기록(String 구분, String 기록내용)
        {
            // Log entries are appended to StartupPath\거래로그\yyyyMMdd\yyyyMMdd_구분.log, so each day
            // and each 구분 gets its own file.
            DateTime 기록시간 = DateTime.Now;
            String yyyymmdd = 기록시간.ToString("yyyy") + 기록시간.ToString("MM") + 기록시간.ToString("dd");
            // The date parts are joined with literal slashes, so the stamp reads yyyy/MM/dd
            // HH:mm:ss.
            String 거래일시 = 기록시간.ToString("yyyy") + "/" + 기록시간.ToString("MM") + "/" + 기록시간.ToString("dd") + " " + 기록시간.ToString("HH:mm:ss");
            String 화일이름 = yyyymmdd + "_" + 구분 + ".log";
            String 기록 = Application.StartupPath + "\\거래로그\\" + yyyymmdd;
            DirectoryInfo DI_폴더 = new DirectoryInfo(기록);
            // DirectoryInfo.Create also creates the 거래로그 parent if it is missing, and a new dated
            // folder appears on the first entry of each day.
            if (DI_폴더.Exists == false)
            {
                DI_폴더.Create();
            }

            // The writer opens in append mode. An IO exception here is not caught, so when this
            // runs from a print method's catch block, the exception leaves that print method.
            StreamWriter SW = new StreamWriter(기록 + "\\" + 화일이름, true);
            SW.WriteLine(거래일시 + " - " + 기록내용);
            SW.Close();
        }

        /// <summary>
        /// Writes the same field as SetData_관리자_영수증_발행_결과; the two setter and getter pairs are
        /// interchangeable.
        /// </summary>
        public void SetData_영수증_발행_결과(int result)
        {
            // 영수증발행 확인 전문 요청 결과
            G_관리자_영수증_발행결과 = result;
        }

        public int GetData_영수증_발행_결과()
        {
            return G_관리자_영수증_발행결과;
        }

        /// <summary>
        /// DB_등록_상품취소_매출명세
        /// 상품취소 발생시 본점으로 매출명세 발송한다
        /// </summary>
        public void DB_등록_상품취소_매출명세(string DB_관리자_connectionString, string DB_매장코드, string DB_POSID, string 상품취소_전표번호, DateTime 매출일자)
        {
            // Writes one 매출명세 row per entry of 상품취소_상품리스트_LIST over a single connection. The rows
            // are not in a transaction, so an exception on one row leaves the earlier rows
            // inserted and reaches the caller. An empty list inserts nothing.
            SqlConnection conn = new SqlConnection(DB_관리자_connectionString);
            conn.Open();

            // The per-row counter becomes 일련번호 through {0,2:N0}: 1 becomes " 1" with a leading
            // space, and 10 becomes "10".
            int dbg_diplay_num = 0;

            foreach (상품리스트 상품리스트_1레코드 in 상품취소_상품리스트_LIST)
            {
                dbg_diplay_num++;
                // A fresh command per row keeps the parameter collection from gaining a second
                // copy of every @name on the next pass.
                SqlCommand _SqlCommand = new SqlCommand()
                {
                    Connection = conn,
                    CommandText = "INSERT  INTO  매출명세 "
                };
                // The column and VALUES lists each name 31 fields in the same order, and each has
                // one AddWithValue below.
                _SqlCommand.CommandText = _SqlCommand.CommandText + " ( ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "매장코드,";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "매출일자, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "전표번호, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "POSID, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "테이블번호, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "일련번호, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "주문일자, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "주문시각, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "메뉴바코드, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "대분류코드, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "상품명, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "매출수량, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "변경수량, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "매입단가, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "매출단가, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "할인단가, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "매출금액, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "소계할인, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "서비스수량, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "상품구분, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "면과세, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "근무차수, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "주문회차, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "결제일련번호, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "결제수량, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "주문번호, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "반품전표번호, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "본점송신여부, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "실매출일자, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "실매출시각, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "판매중량 ) ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "VALUES  ( ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@매장코드,";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@매출일자, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@전표번호, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@POSID, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@테이블번호, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@일련번호, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@주문일자, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@주문시각, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@메뉴바코드, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@대분류코드, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@상품명, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@매출수량, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@변경수량, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@매입단가, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@매출단가, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@할인단가, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@매출금액, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@소계할인, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@서비스수량, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@상품구분, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@면과세, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@근무차수, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@주문회차, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@결제일련번호, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@결제수량, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@주문번호, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@반품전표번호, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@본점송신여부, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@실매출일자, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@실매출시각, ";
                _SqlCommand.CommandText = _SqlCommand.CommandText + "@판매중량 ) ";

                _SqlCommand.Parameters.AddWithValue("@매장코드", DB_매장코드);
                // 매출일자, 주문일자 and 실매출일자 all take the date part of the one DateTime, and 주문시각 and
                // 실매출시각 take its time part, so the five values always agree.
                _SqlCommand.Parameters.AddWithValue("@매출일자", 매출일자.ToString("yyyy-MM-dd"));
                // 전표번호 gets the same trailing asterisk that the card receipt prints, while 반품전표번호
                // below uses the unsuffixed number after the POSID and a space. For example, POSID
                // 01 and number T give 01 T.
                _SqlCommand.Parameters.AddWithValue("@전표번호", 상품취소_전표번호 + "*");
                _SqlCommand.Parameters.AddWithValue("@POSID", DB_POSID);
                _SqlCommand.Parameters.AddWithValue("@테이블번호", "1");
                _SqlCommand.Parameters.AddWithValue("@일련번호", String.Format("{0,2:N0}", dbg_diplay_num));
                _SqlCommand.Parameters.AddWithValue("@주문일자", 매출일자.ToString("yyyy-MM-dd"));
                _SqlCommand.Parameters.AddWithValue("@주문시각", 매출일자.ToString("HH:mm:ss"));
                // Only 상품코드, 상품명, 수량, 단가 and 금액 come from the list record; every other column is a
                // constant written identically on each row.
                _SqlCommand.Parameters.AddWithValue("@메뉴바코드", 상품리스트_1레코드.상품코드);
                _SqlCommand.Parameters.AddWithValue("@대분류코드", "02");
                _SqlCommand.Parameters.AddWithValue("@상품명", 상품리스트_1레코드.상품명);
                _SqlCommand.Parameters.AddWithValue("@매출수량", 상품리스트_1레코드.상품수량);
                _SqlCommand.Parameters.AddWithValue("@변경수량", 0);
                _SqlCommand.Parameters.AddWithValue("@매입단가", 0);
                _SqlCommand.Parameters.AddWithValue("@매출단가", 상품리스트_1레코드.상품단가);
                _SqlCommand.Parameters.AddWithValue("@할인단가", 0);
                _SqlCommand.Parameters.AddWithValue("@매출금액", 상품리스트_1레코드.상품금액);
                _SqlCommand.Parameters.AddWithValue("@소계할인", 0);
                _SqlCommand.Parameters.AddWithValue("@서비스수량", 0);
                _SqlCommand.Parameters.AddWithValue("@상품구분", "05");
                _SqlCommand.Parameters.AddWithValue("@면과세", "1");
                _SqlCommand.Parameters.AddWithValue("@근무차수", 0);
                _SqlCommand.Parameters.AddWithValue("@주문회차", 0);
                _SqlCommand.Parameters.AddWithValue("@결제일련번호", 0);
                _SqlCommand.Parameters.AddWithValue("@결제수량", 0);
                _SqlCommand.Parameters.AddWithValue("@주문번호", 0);
                _SqlCommand.Parameters.AddWithValue("@반품전표번호", DB_POSID + " " + 상품취소_전표번호);
                _SqlCommand.Parameters.AddWithValue("@본점송신여부", "0");
                _SqlCommand.Parameters.AddWithValue("@실매출일자", 매출일자.ToString("yyyy-MM-dd"));
                _SqlCommand.Parameters.AddWithValue("@실매출시각", 매출일자.ToString("HH:mm:ss"));
                _SqlCommand.Parameters.AddWithValue("@판매중량", 0);

                // Each row is sent as soon as its command is built, so rows reach the table in
                // list order.
                _SqlCommand.ExecuteNonQuery();
            }
            conn.Close();
        }
    }
}
