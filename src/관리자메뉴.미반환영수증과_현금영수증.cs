/*
 * Covers the partial-dispense screen refresh, the unreturned-receipt list with preview and reprint
 * to a serial receipt printer, issuing a cash receipt for an existing sale, and opening the
 * on-screen keyboard. Stored receipts are base64 strings of UTF-8 printer text: they are decoded
 * for reprinting and stripped of control sequences for display. In the cash-receipt path, the
 * selected grid row is checked first and the amount is stored in a field the popup reads. The
 * popup's '|' message is then parsed, the receipt image is rebuilt with cash-receipt lines, the
 * 매출결제 row is updated, and the list is reloaded.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Diagnostics;

namespace BRATETO
{
	public partial class 관리자메뉴 : Form, IMyInterface_영수증_발행, IMyInterface_결제_상품취소_현금_팝업, IMyInterface_관리자_종료, IMyInterface_관리자_현금관리_현금방출, IMyInterface_알람메세지_상품다운로드, IMyInterface_관리자_현금관리_일부방출_팝업, IMyInterface_관리자_결제_현금영수증
    {
		#region ■ 직접선언부

        /// <summary>
        /// Must run after either partial-dispense count changes, because it recomputes 일부방출_총현금,
        /// which the popup requests through GetData_관리자_현금관리_일부방출_요청금액. Example: 5 coins and 3
        /// notes give 500 + 3000 = 3500, shown as "3,500".
        /// </summary>
        private void 관리자_현금관리_일부방출_화면갱신()
        {
            tb_관리자_현금관리_일부방출_100원_개수.Text = G_Int_관리자_현금관리_일부방출_100원_개수.ToString("N0");
            tb_관리자_현금관리_일부방출_1000원_개수.Text = G_Int_관리자_현금관리_일부방출_1000원_개수.ToString("N0");

            G_Int_관리자_현금관리_일부방출_총현금 = (G_Int_관리자_현금관리_일부방출_100원_개수 * 100) + (G_Int_관리자_현금관리_일부방출_1000원_개수 * 1000);
            tb_관리자_현금관리_일부방출_100원_현재현금.Text = (G_Int_관리자_현금관리_일부방출_100원_개수 * 100).ToString("N0");
            tb_관리자_현금관리_일부방출_1000원_현재현금.Text = (G_Int_관리자_현금관리_일부방출_1000원_개수 * 1000).ToString("N0");
            tb_관리자_현금관리_일부방출_총현금.Text = G_Int_관리자_현금관리_일부방출_총현금.ToString("N0");
        }
        #endregion

        #region ▶ 메서드 모음
        #region ▶  ■ 버튼이벤트 모음
        /// <summary>
        /// Passes 0 to the password popup's cash-payment-button setter.
        /// </summary>
        private void btn_관리자_현금관리_현금결제버튼_보이기_Click(object sender, EventArgs e)
        {
            화일기록(화일구분, "");
            frm_관리자_비밀번호_팝업.SetData_현금결제버튼_보이기(0);
        }
        #endregion
        #region ▶  ■ 탭이벤트 모음
        #region ▶  ■ 미반환 영수증 조회
        /// <summary>
        /// Exceptions are swallowed, so a click with no usable current row leaves the preview as it
        /// was.
        /// </summary>
        private void grv_관리자_미반환_영수증조회_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int index = grv_관리자_미반환_영수증조회.CurrentCell.RowIndex;
                미반환영수증_출력_조회(index);
            }
            catch (Exception)
            {
            }        
        }
        /// <summary>
        /// Both receipt fields are cleared first, so a row with an empty receipt cell leaves
        /// nothing for the reprint button to send.
        /// </summary>
        private void 미반환영수증_출력_조회(int index)
        {
            관리자_영수증조회_미반환출력용_Base64_Encoding = "";
            관리자_영수증조회_미반환화면용_Base64_Encoding = "";

            관리자_영수증조회_미반환출력용_Base64_Encoding = grv_관리자_미반환_영수증조회.Rows[index].Cells[8].Value.ToString();
            try
            {
                if (관리자_영수증조회_미반환출력용_Base64_Encoding.Length > 0)
                {
                    //Encoding
                    System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
                    // Cell 8 holds base64 text; after decoding, the 출력용 field keeps the full
                    // printer text for reprinting.
                    byte[] bytesbase64encoding = System.Convert.FromBase64String(관리자_영수증조회_미반환출력용_Base64_Encoding);
                    관리자_영수증조회_미반환출력용_Base64_Encoding = encoding.GetString(bytesbase64encoding);

                    //출력용 16진수 영수증 -> 화면용 16진수 영수증
                    관리자_영수증조회_미반환화면용_Base64_Encoding = 관리자_영수증조회_미반환출력용_Base64_Encoding;
                    // Removes the listed printer control sequences and carriage returns so the
                    // rich text box shows only readable lines.
                    관리자_영수증조회_미반환화면용_Base64_Encoding = 관리자_영수증조회_미반환화면용_Base64_Encoding.Replace("\x1B" + "@", "");
                    관리자_영수증조회_미반환화면용_Base64_Encoding = 관리자_영수증조회_미반환화면용_Base64_Encoding.Replace("\x1B" + "E" + "\x01", "");
                    관리자_영수증조회_미반환화면용_Base64_Encoding = 관리자_영수증조회_미반환화면용_Base64_Encoding.Replace("\x1D" + "!" + "\x01", "");
                    관리자_영수증조회_미반환화면용_Base64_Encoding = 관리자_영수증조회_미반환화면용_Base64_Encoding.Replace("\x1B" + "E" + "\x00", "");
                    관리자_영수증조회_미반환화면용_Base64_Encoding = 관리자_영수증조회_미반환화면용_Base64_Encoding.Replace("\x1D" + "!" + "\x00", "");
                    관리자_영수증조회_미반환화면용_Base64_Encoding = 관리자_영수증조회_미반환화면용_Base64_Encoding.Replace("\r", "");

                    //View
                    int 바코드시작위치 = 관리자_영수증조회_미반환화면용_Base64_Encoding.IndexOf("\x1d" + "h" + "5");
                    관리자_영수증조회_미반환화면용_Base64_Encoding = 관리자_영수증조회_미반환화면용_Base64_Encoding.Substring(0, 바코드시작위치);

                    rtb_관리자_영수증조회_미지급_영수증출력.Text = 관리자_영수증조회_미반환화면용_Base64_Encoding;
                }
                else
                {
                    // The string is empty on this branch, so the preview box is cleared.
                    rtb_관리자_영수증조회_미지급_영수증출력.Text = 관리자_영수증조회_미반환출력용_Base64_Encoding;
                }
            }
            catch (Exception)
            {
            }            
        }
        private void grv_관리자_미반환_영수증조회_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Rows whose cell 6 text is longer than one character are drawn in red.
            if (grv_관리자_미반환_영수증조회.Rows[e.RowIndex].Cells[6].Value.ToString().Length > 1)
            {
                grv_관리자_미반환_영수증조회.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
            }
        }
        private void btn_관리자_영수증조회_미반환영수증출력_Click(object sender, EventArgs e)
        {
            // Reprints only after a row with a non-empty receipt has been selected and decoded.
            if (관리자_영수증조회_미반환출력용_Base64_Encoding.Length > 0)
            {
                관리자_영수증조회_미반환영수증_재출력(관리자_영수증조회_미반환출력용_Base64_Encoding);
            }
        }
        /// <summary>
        /// Appends the printer's cut sequence and configures the port from the DB settings before
        /// writing. Parsing happens before the try, so malformed parameters throw to the caller
        /// instead of being logged.
        /// </summary>
        private void 관리자_영수증조회_미반환영수증_재출력(string ss)
        {
            //재발급시 Cut
            ESCPOS프린터제어 ep = new ESCPOS프린터제어();
            MSSQL_DB ms = new MSSQL_DB();
            ms.환경설정정보();
            string DB_영수증프린터모델 = ms.DB_영수증프린터모델;

            // Any model string other than the two checked gets the same cut as the first model.
            if ("SAM4S".Equals(DB_영수증프린터모델))
            {
                ss = ss + ep.Cut_SAM4S;
            }
            else if ("REXOD".Equals(DB_영수증프린터모델))
            {
                ss = ss + ep.Cut_REXOD;
            }
            else
            {
                ss = ss + ep.Cut_SAM4S;
            }
            string DB_영수증프린터포트 = ms.DB_영수증프린터포트;
            // The parameters are comma-separated as speed, data bits, parity, stop bits. Example:
            // "9600,8,NONE,1" gives 9600 baud, 8 data bits, no parity and one stop bit.
            // Unrecognised parity or stop-bit text keeps the port's previous value.
            string[] parameters = ms.DB_영수증프린터파라미터.Split(',');
            sp_영수증프린터.PortName = DB_영수증프린터포트;
            sp_영수증프린터.BaudRate = Convert.ToInt32(parameters[0]);
            sp_영수증프린터.DataBits = Convert.ToInt32(parameters[1]);

            if ("NONE".Equals(parameters[2]))
            {
                sp_영수증프린터.Parity = Parity.None;
            }
            if ("EVEN".Equals(parameters[2]))
            {
                sp_영수증프린터.Parity = Parity.Even;
            }
            if ("ODD".Equals(parameters[2]))
            {
                sp_영수증프린터.Parity = Parity.Odd;
            }
            if ("1".Equals(parameters[3]))
            {
                sp_영수증프린터.StopBits = StopBits.One;
            }
            if ("2".Equals(parameters[3]))
            {
                sp_영수증프린터.StopBits = StopBits.Two;
            }
            sp_영수증프린터.Handshake = Handshake.None;
            // Write converts the string with this Korean code page, so Hangul in the receipt is
            // sent as its bytes.
            sp_영수증프린터.Encoding = Encoding.GetEncoding("ks_c_5601-1987");

            try
            {
                // The port is closed first if already open so Open does not fail. Open, write and
                // close errors are logged with the method name instead of being shown.
                if (sp_영수증프린터.IsOpen)
                {
                    sp_영수증프린터.Close();
                }
                sp_영수증프린터.Open();
                sp_영수증프린터.DiscardInBuffer();
                sp_영수증프린터.Write(ss);

                sp_영수증프린터.Close();
                sp_영수증프린터.Dispose();
            }
            catch (Exception ex)
            {
                화일기록(화일구분, "관리자_영수증조회_미반환영수증_재출력 " + ex.Message.ToString());
            }
        }
        #endregion

        #region ▶ 영수증 조회
        private void btn_관리자_영수증조회_현금영수증_Click(object sender, EventArgs e)
        {
            // Both flags are reset so a result left from an earlier popup cannot trigger the
            // update below.
            G_관리자_결제_현금영수증_승인취소_구분 = 0;
            G_관리자_결제_현금영수증_최종결과 = 0;

            화일기록(화일구분, "");
            // With no current cell the index is -1, and the handler goes straight to reloading the
            // list.
            int index = grv_관리자_영수증조회.CurrentCell?.RowIndex ?? -1;
            if (index >= 0)
            {
                string 전표번호 = grv_관리자_영수증조회.Rows[index].Cells[1].Value.ToString();
                string 결제금액 = grv_관리자_영수증조회.Rows[index].Cells[7].Value.ToString();
                string POSID = grv_관리자_영수증조회.Rows[index].Cells[9].Value.ToString();
                string 매장코드 = grv_관리자_영수증조회.Rows[index].Cells[10].Value.ToString();
                string 결제전표이미지 = grv_관리자_영수증조회.Rows[index].Cells[11].Value.ToString();

                string 소득증빙 = grv_관리자_영수증조회.Rows[index].Cells[12].Value.ToString();

                string 결제카드번호 = "";
                string 할부개월 = "";
                string 승인일자 = "";
                string 승인번호 = "";

                // A non-empty cell 8 or a 소득증빙 value of "1" stops the handler after logging. This
                // return also skips the list reload at the end.
                if (grv_관리자_영수증조회.Rows[index].Cells[8].Value.ToString().Length > 0
                    || "1".Equals(소득증빙))
                {
                    화일기록(화일구분, "");
                    return;
                }

                // Strips thousands separators: "12,000" becomes 12000. Non-numeric text throws
                // here, outside any try.
                G_관리자_결제_현금영수증_결제금액 = Int32.Parse(결제금액.Replace(",", ""));//결제금액

                Point 화면위치 = this.Location;

                관리자_결제_현금영수증 팝업 = new 관리자_결제_현금영수증(this);
                팝업.StartPosition = FormStartPosition.Manual;
                팝업.Location = new Point(화면위치.X, 화면위치.Y);
                팝업.Opacity = 1.0;

                // Blocks until the popup closes; the popup reports back through
                // SetData_관리자_결제_현금영수증 and SetData_관리자_결제_현금영수증_고객선택.
                팝업.ShowDialog();

                // Only a final result of 1 changes the stored sale; any other value just reloads
                // the list.
                if (G_관리자_결제_현금영수증_최종결과 == 1)
                {
                    // Fields are taken by position: index 2 is the card or phone number, 3 the
                    // installment, 5 the approval date and 7 the approval number, each with spaces
                    // removed, e.g. "12 34" becomes "1234". A shorter message leaves the missing
                    // values as "".
                    string[] result = G_관리자_결제_현금영수증_결제결과_메세지.Split('|');

                    for (int i = 0; i < result.Length; i++)
                    {
                        switch (i)
                        {
                            case 2:
                                결제카드번호 = result[i].Replace(" ", "");
                                break;
                            case 3:
                                할부개월 = result[i].Replace(" ", "");
                                break;
                            case 5:
                                승인일자 = result[i].Replace(" ", "");
                                break;
                            case 7:
                                승인번호 = result[i].Replace(" ", "");
                                break;
                            default:
                                break;
                        }
                    }

                    // The number from index 2 goes in as the phone number printed on the new
                    // cash-receipt line.
                    string 소득증빙_결제전표이미지 = DB_현금영수증_소득증빙_추가(결제전표이미지, 결제카드번호, 승인번호, G_관리자_결제_현금영수증_결제금액);
                    
                    // A failed update has already shown its error message box, so only success is
                    // logged.
                    if (DB_등록_관리자_현금_매출결제_현금영수증(매장코드, POSID, 전표번호, 소득증빙_결제전표이미지, 결제카드번호, 승인번호, 승인일자, 할부개월))
                        화일기록(화일구분, "관리자 현금영수증 처리완료 ! [ 전표번호 " + 전표번호 + "]");
                }
            }
            영수증_조회();
        }
        /// <summary>
        /// Overwrites the approval fields and receipt image of the one 매출결제 row matched by store
        /// code, POSID and slip number. 카드명 is set to the fixed text 현금영수증 and 현금영수증소득공제구분 to "1".
        /// Returns false after showing any exception's message.
        /// </summary>
        bool DB_등록_관리자_현금_매출결제_현금영수증(string DB_관리자_현금영수증_선택_원본_매장코드, string DB_관리자_현금영수증_선택_원본_POSID, string DB_관리자_현금영수증_선택_원본_전표번호, string DB_관리자_현금영수증_선택_원본_결제전표이미지, string DB_관리자_현금영수증_전화번호, string DB_관리자_현금영수증_승인번호, string DB_관리자_현금영수증_승인일자, string DB_관리자_현금영수증_개인사업자구분)
        {
            try
            {
                SqlConnection connection = new SqlConnection(관리자_connectionString);
                connection.Open();

                SqlCommand commnad = new SqlCommand();
                commnad.Connection = connection;
                commnad.CommandText = "UPDATE 매출결제 ";
                commnad.CommandText += " SET ";
                commnad.CommandText += "승인번호 = @승인번호, ";
                commnad.CommandText += "승인일자 = @승인일자, ";
                commnad.CommandText += "결제카드번호 = @결제카드번호, ";
                commnad.CommandText += "할부개월 = @할부개월, ";
                commnad.CommandText += "카드명 = @카드명, ";

                commnad.CommandText += "결제전표이미지 = @결제전표이미지, ";
                commnad.CommandText += "현금영수증소득공제구분 = @현금영수증소득공제구분  ";
                commnad.CommandText += " WHERE 매장코드 = @매장코드  ";
                commnad.CommandText += " AND   POSID = @POSID  ";
                commnad.CommandText += " AND   전표번호 = @전표번호  ";
                commnad.Parameters.AddWithValue("@승인번호", DB_관리자_현금영수증_승인번호);
                commnad.Parameters.AddWithValue("@승인일자", DB_관리자_현금영수증_승인일자);
                // The phone number goes into 결제카드번호, and 할부개월 receives the value passed as
                // 개인사업자구분.
                commnad.Parameters.AddWithValue("@결제카드번호", DB_관리자_현금영수증_전화번호);
                commnad.Parameters.AddWithValue("@할부개월", DB_관리자_현금영수증_개인사업자구분);
                commnad.Parameters.AddWithValue("@카드명", "현금영수증");

                commnad.Parameters.AddWithValue("@결제전표이미지", DB_관리자_현금영수증_선택_원본_결제전표이미지);
                commnad.Parameters.AddWithValue("@현금영수증소득공제구분", "1");

                commnad.Parameters.AddWithValue("@매장코드", DB_관리자_현금영수증_선택_원본_매장코드);
                commnad.Parameters.AddWithValue("@POSID", DB_관리자_현금영수증_선택_원본_POSID);
                commnad.Parameters.AddWithValue("@전표번호", DB_관리자_현금영수증_선택_원본_전표번호);
                commnad.ExecuteNonQuery();
                connection.Close();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Decodes the stored receipt, cuts it at the last occurrence of the sequence built in ss,
        /// inserts a dashed line and three cash-receipt lines before that tail, and returns the
        /// result re-encoded as base64. A match at position 0 or no match returns the text
        /// unchanged. Example: an amount of 12000 is right-aligned as "12,000" in a 32-character
        /// field after 승인금액.
        /// </summary>
        private string DB_현금영수증_소득증빙_추가(string DB_관리자_현금영수증_선택_원본_결제전표이미지, string 현금영수증_소득공제용_전화번호, string 현금영수증_소득공제용_승인번호, Int32 현금영수증_소득공제용_물품금액)
        {
            string ss = Convert.ToString('\x1D') + "h" + ESCPOS프린터제어.DecimalToCharString(53); //Barcode 다음 구분자 h : 높이 +w : 넓이
            string newline16진수 = Convert.ToString('\x0A');
            string 본기기용영수증v1 = "";
            string 고객용영수증2 = ""; 
            string 차랑기용영수증2 = "";

            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
            byte[] bytesbase64encoding = System.Convert.FromBase64String(DB_관리자_현금영수증_선택_원본_결제전표이미지);                                            

            본기기용영수증v1 = encoding.GetString(bytesbase64encoding);

            // LastIndexOf is used, so the lines are inserted before the final occurrence even if
            // the sequence appears earlier in the text.
            int 바코드시작위치 = 본기기용영수증v1.LastIndexOf(ss);
            if (바코드시작위치 > 0)
            {
                고객용영수증2 = 본기기용영수증v1.Substring(0, 바코드시작위치);
                차랑기용영수증2 = 본기기용영수증v1.Substring(바코드시작위치, (본기기용영수증v1.Length - 바코드시작위치));
                고객용영수증2 += "-----------------------------------------" + "\n";

                string 현금영수증발급 = "현금영수증 발급 " + 현금영수증_소득공제용_전화번호;
                string 승인금액 = "승인금액" + string.Format("{0,32:N0}", 현금영수증_소득공제용_물품금액);
                string 승인번호 = "승인번호 " + 현금영수증_소득공제용_승인번호;

                고객용영수증2 += 현금영수증발급 + newline16진수;
                고객용영수증2 += 승인금액 + newline16진수;
                고객용영수증2 += 승인번호 + newline16진수;

                // The tail from the cut point onward is reattached after the new lines.
                고객용영수증2 += 차랑기용영수증2;
            }
            else
            {
                고객용영수증2 = 본기기용영수증v1;
            }
            // Encoded back with the same UTF-8 instance that decoded it, so the stored format is
            // unchanged.
            return System.Convert.ToBase64String(encoding.GetBytes(고객용영수증2));
        }
        #endregion
        #region ▶ 관리자 유틸
        private void btn_관리자_가상키보드_Click(object sender, EventArgs e)
        {
            try
            {
                // Any start failure is shown as the full exception text instead of being raised.
                Process.Start(@"C:\Windows\System32\osk.exe");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion
        #endregion
        #endregion

        #region ■ 폼 정리
        /// <summary>
        /// Disposes the designer's component container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
