/*
 * Shows payment records for a date range in one grid and cash transactions in a second grid, shows
 * the selected payment's stored slip as plain text, and can send that slip to the serial receipt
 * printer again. 영수증_조회 fills both grids over one shared connection and then calls 영수증_출력_조회 for
 * the current row. 영수증_출력_조회 decodes the slip into two form fields: a print copy, which the print
 * button reads, and a screen copy with printer control sequences removed. The load handler and the
 * return button both rerun the lookup, so the grids reflect the latest dates and any cancellation.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO.Ports;

namespace BRATETO
{
    public partial class 관리자메뉴 : Form,IMyInterface_영수증_발행, IMyInterface_결제_상품취소_현금_팝업, IMyInterface_관리자_종료, IMyInterface_관리자_현금관리_현금방출, IMyInterface_알람메세지_상품다운로드, IMyInterface_관리자_현금관리_일부방출_팝업, IMyInterface_관리자_결제_현금영수증
    {
		/// <summary>
		/// Rebuilds both grids from 매출결제 and 현금시제 for the dates in the two pickers, then refreshes
		/// the slip text box for the grid's current row.
		/// </summary>
		private void 영수증_조회()
        {
          SqlConnection cn_main = new SqlConnection(관리자_connectionString);

          SqlCommand cmd;

          cmd = new SqlCommand();
          
          cmd.Connection = cn_main;
          cmd.CommandText = " SELECT "; 
          // Rows are numbered after sorting by 전표번호 descending, so NO 1 is the highest voucher
          // number in the range.
          cmd.CommandText += "ROW_NUMBER() OVER ( ORDER BY  전표번호 DESC ) AS NO"; 
          cmd.CommandText += " , 전표번호 AS 영수증번호"; 
          // 카드 is '0' for cash payments and 현금 is '0' for credit-card payments; a payment with any
          // other 결제방법 shows its amount in both columns.
          cmd.CommandText += " , CASE WHEN 결제방법 = '현금' then '0'  ";
          // Amounts become comma-grouped text with ".00" removed, e.g. 12000 → "12,000.00" →
          // "12,000", so the grid cells hold strings rather than numbers.
          cmd.CommandText += "    ELSE REPLACE(CONVERT(VARCHAR,CONVERT(MONEY,결제금액),1), '.00','') ";
          cmd.CommandText += "    END AS '카드' ";
          cmd.CommandText += " , CASE WHEN 결제방법 = '신용카드' then '0'  ";
          cmd.CommandText += "    ELSE REPLACE(CONVERT(VARCHAR,CONVERT(MONEY,결제금액),1), '.00','') ";
          cmd.CommandText += "    END AS '현금' ";
          cmd.CommandText += " ,REPLACE(CONVERT(VARCHAR,CONVERT(MONEY,결제부가세),1), '.00','') AS 부가세 ";
          cmd.CommandText += " ,승인번호 "; 
          cmd.CommandText += " ,카드매입사명 AS 카드구분";
          cmd.CommandText += " ,REPLACE(CONVERT(VARCHAR,CONVERT(MONEY,결제금액),1), '.00','') AS 합계 ";
          cmd.CommandText += " , 반품전표번호 "; 
          cmd.CommandText += " , POSID "; 
          cmd.CommandText += " , 매장코드 "; 
          cmd.CommandText += " , 결제전표이미지 "; 
          cmd.CommandText += " , 현금영수증소득공제구분 ";
          cmd.CommandText += " , 승인일자 ";
          cmd.CommandText += " FROM 매출결제 "; 

          // 2018.06.23 날짜 조건 추가
          cmd.CommandText += " WHERE 매출일자 BETWEEN @param1 AND @param2 "; 
          cmd.CommandText += " ORDER BY 전표번호 DESC ";

          // Both bounds are passed as "yyyy-MM-dd" strings and BETWEEN includes both ends, so
          // picking the same day for start and end selects that single date.
          cmd.Parameters.AddWithValue("@param1", this.dt_관리자_영수증조회_시작일자.Value.ToString("yyyy-MM-dd")); // 거래일자 시작
          cmd.Parameters.AddWithValue("@param2", this.dt_관리자_영수증조회_종료일자.Value.ToString("yyyy-MM-dd")); // 거래일자 종료



          // The connection stays open for both queries and is closed only after the second grid is
          // filled.
          cn_main.Open();

          SqlDataReader rdr = cmd.ExecuteReader();

          try
          {
                DataTable datatable = new DataTable();

                // The DataTable takes its 14 columns in SELECT order, and the fixed indexes below
                // rely on that order.
                datatable.Load(rdr);

						grv_관리자_영수증조회.DataSource = datatable;



                // Indexes follow the SELECT list: 0 NO, 1 영수증번호, 2 카드, 3 현금, 4 부가세, 5 승인번호, 6
                // 카드구분, 7 합계, and 8–13 are the remaining fields.
                DataGridViewColumn[] c = new DataGridViewColumn[14];

                for (int i = 0; i < 14; i++)
                {
                    c[i] = grv_관리자_영수증조회.Columns[i];
                    c[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                c[0].Width = 28;
                c[1].Width = 151;
                c[2].Width = 92;
                c[3].Width = 92;
                c[4].Width = 92;
                c[5].Width = 83;
                c[6].Width = 81;
                c[7].Width = 90;
                c[8].Width = 151;

                c[9].Width = 10;
                c[10].Width = 10;
                c[11].Width = 10;
                c[12].Width = 10;
                c[13].Width = 10;

                // Columns 8–13 stay in the DataTable for lookups but are hidden from view.
                c[8].Visible = false;
                c[9].Visible = false;
                c[10].Visible = false;
                c[11].Visible = false;
                c[12].Visible = false;
                c[13].Visible = false;

                // Amount columns (카드, 현금, 부가세, 합계) are right-aligned, overriding the centre
                // alignment set in the loop.
                c[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                c[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                c[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                c[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            }
          catch (Exception)
            {
            }



          SqlCommand cmd_현금;

          cmd_현금 = new SqlCommand();
          
          // Reuses the already open cn_main instead of opening a second connection.
          cmd_현금.Connection = cn_main;
          cmd_현금.CommandText = " SELECT "; 
          cmd_현금.CommandText += "ROW_NUMBER() OVER ( ORDER BY  전표번호 DESC ) AS NO"; 
          cmd_현금.CommandText += " , 전표번호 AS 영수증번호"; 
          cmd_현금.CommandText += " ,REPLACE(CONVERT(VARCHAR,CONVERT(MONEY,매출금액),1), '.00','') AS 매출금액 ";
          cmd_현금.CommandText += " ,REPLACE(CONVERT(VARCHAR,CONVERT(MONEY,투입금액),1), '.00','') AS 투입금액 ";
          cmd_현금.CommandText += " ,REPLACE(CONVERT(VARCHAR,CONVERT(MONEY,거스름금액),1), '.00','') AS 거스름금액 ";
          cmd_현금.CommandText += " ,REPLACE(CONVERT(VARCHAR,CONVERT(MONEY,실제반환금액),1), '.00','') AS 실제반환금액 ";
          cmd_현금.CommandText += " ,REPLACE(CONVERT(VARCHAR,CONVERT(MONEY,미반환금액),1), '.00','') AS 미반환금액 ";
          cmd_현금.CommandText += " , 입출금유형 "; 
          cmd_현금.CommandText += " , 영수증이미지 "; 
          cmd_현금.CommandText += " FROM 현금시제 "; 

          // 2018.06.23 날짜 조건 추가
          cmd_현금.CommandText += " WHERE 거래일자 BETWEEN @param1 AND @param2 "; 
          cmd_현금.CommandText += " AND 입출금구분 = @입출금구분 "; 
          cmd_현금.CommandText += " ORDER BY 전표번호 DESC ";

          cmd_현금.Parameters.AddWithValue("@param1", this.dt_관리자_영수증조회_시작일자.Value.ToString("yyyy-MM-dd")); // 거래일자 시작
          cmd_현금.Parameters.AddWithValue("@param2", this.dt_관리자_영수증조회_종료일자.Value.ToString("yyyy-MM-dd")); // 거래일자 종료
          // Only 현금시제 rows whose 입출금구분 is "현금거래" are listed.
          cmd_현금.Parameters.AddWithValue("@입출금구분", "현금거래"); // 입출금구분;




          SqlDataReader rdr_현금 = cmd_현금.ExecuteReader();

          try
          {
                DataTable datatable_현금 = new DataTable();

                datatable_현금.Load(rdr_현금);

						grv_관리자_미반환_영수증조회.DataSource = datatable_현금;



                // The nine columns are NO, 영수증번호, the five formatted amounts at 2–6, 입출금유형 at 7
                // and 영수증이미지 at 8.
                DataGridViewColumn[] c_현금 = new DataGridViewColumn[9];

                for (int i = 0; i < 9; i++)
                {
                    c_현금[i] = grv_관리자_미반환_영수증조회.Columns[i];
                    c_현금[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                c_현금[0].Width = 28;
                c_현금[1].Width = 151;
                c_현금[2].Width = 72;
                c_현금[3].Width = 72;
                c_현금[4].Width = 72;
                c_현금[5].Width = 72;
                c_현금[6].Width = 72;
                // 입출금유형 fills the width left over by the fixed-width columns and is left-aligned
                // below.
                c_현금[7].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                c_현금[8].Visible = false;

                c_현금[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                c_현금[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                c_현금[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                c_현금[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                c_현금[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                c_현금[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            }
          catch (Exception)
            {
            }

          cn_main.Close();

            

          // When the grid has no rows, CurrentCell is null and the exception is swallowed, so the
          // slip text box keeps its previous text.
          try
          {
              int 선택행 = grv_관리자_영수증조회.CurrentCell.RowIndex;

              영수증_출력_조회(선택행);
          }
          catch (Exception)
          {
          }
       }

   
		/// <summary>
		/// Looks up 결제전표이미지 for the grid row at index and fills the print and screen slip fields,
		/// which btn_관리자_영수증조회_영수증출력_Click and the text box rely on.
		/// </summary>
		private void 영수증_출력_조회(int index)
        {
            
            // Cell 1 is 영수증번호, which is the 전표번호 alias from the grid query.
            string 전표번호 = this.grv_관리자_영수증조회.Rows[index].Cells[1].Value.ToString();

            SqlConnection cn_main = new SqlConnection(관리자_connectionString);

            rtb_관리자_영수증조회_영수증출력.Text = "";

            SqlCommand cmd;

            cmd = new SqlCommand();
            
            cmd.Connection = cn_main;
            cmd.CommandText = " SELECT 결제전표이미지  "; 
            cmd.CommandText += " FROM 매출결제 "; 
            cmd.CommandText += " WHERE 전표번호 = @param1 "; 

            cmd.Parameters.AddWithValue("@param1", 전표번호); // 전표번호 설정


            // Both fields are cleared first, so the print button does nothing when the voucher has
            // no stored slip.
            관리자_영수증조회_출력용_Base64_Encoding = "";
            관리자_영수증조회_화면용_Base64_Encoding = "";

           

            cn_main.Open();

            using (SqlDataReader rdr = cmd.ExecuteReader())
            {
                // If several rows match, the last one read wins; a NULL image turns into an empty
                // string through ToString.
                while (rdr.Read())
                {
                    관리자_영수증조회_출력용_Base64_Encoding = rdr[0].ToString();
                }
            }

            cn_main.Close();

            try
            {
                // An empty image takes the else branch and clears the text box.
                if (관리자_영수증조회_출력용_Base64_Encoding.Length > 0)
                {
                    UTF8Encoding encoding = new UTF8Encoding();

                    // The stored value is Base64 of UTF-8 text; after decoding, the print field
                    // holds the full slip, including printer control sequences.
                    byte[] 결제전표디코딩 = Convert.FromBase64String(관리자_영수증조회_출력용_Base64_Encoding);

                    관리자_영수증조회_출력용_Base64_Encoding = encoding.GetString(결제전표디코딩);

                    관리자_영수증조회_화면용_Base64_Encoding = 관리자_영수증조회_출력용_Base64_Encoding;

                    // The screen copy has the printer control sequences and carriage returns
                    // removed so that only readable text reaches the text box.
                    관리자_영수증조회_화면용_Base64_Encoding = 관리자_영수증조회_화면용_Base64_Encoding.Replace("\x1b" + "@", "");
                    관리자_영수증조회_화면용_Base64_Encoding = 관리자_영수증조회_화면용_Base64_Encoding.Replace("\x1b" + "E" + "\x1", "");
                    관리자_영수증조회_화면용_Base64_Encoding = 관리자_영수증조회_화면용_Base64_Encoding.Replace("\x1d" + "!" + "\x1", "");
                    관리자_영수증조회_화면용_Base64_Encoding = 관리자_영수증조회_화면용_Base64_Encoding.Replace("\x1b" + "E" + "\x0", "");
                    관리자_영수증조회_화면용_Base64_Encoding = 관리자_영수증조회_화면용_Base64_Encoding.Replace("\x1d" + "!" + "\x0", "");
                    관리자_영수증조회_화면용_Base64_Encoding = 관리자_영수증조회_화면용_Base64_Encoding.Replace("\r", "");



                    // Everything from the first "\x1d h 5" sequence onward is cut from the screen
                    // copy; the print copy keeps it.
                    int 마지막바코드 = 관리자_영수증조회_화면용_Base64_Encoding.IndexOf("\x1d" + "h" + "5");

                    if (마지막바코드 >= 0)
                    {
                        관리자_영수증조회_화면용_Base64_Encoding = 관리자_영수증조회_화면용_Base64_Encoding.Substring(0, 마지막바코드);
                    }



                    rtb_관리자_영수증조회_영수증출력.Text = 관리자_영수증조회_화면용_Base64_Encoding;

                }
                else
                {
                    rtb_관리자_영수증조회_영수증출력.Text = 관리자_영수증조회_출력용_Base64_Encoding;
                }


            }
            catch (Exception) { }
        }
            
        /// <summary>
        /// Clicking any cell refreshes the slip text box for the current row, and a failure leaves
        /// the text box unchanged.
        /// </summary>
        private void grv_관리자_영수증조회_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            try
                {
                    int 선택행 = grv_관리자_영수증조회.CurrentCell.RowIndex;

                    영수증_출력_조회(선택행);
                }
                catch (Exception)
                {
                 }
            
        }

        private void btn_관리자_영수증조회_영수증출력_Click(object sender, EventArgs e)
        {

            // Reprints only when 영수증_출력_조회 has loaded a non-empty slip.
            if (관리자_영수증조회_출력용_Base64_Encoding.Length > 0)
            {
                관리자_영수증조회_영수증_재출력(관리자_영수증조회_출력용_Base64_Encoding);
            }
        }

        /// <summary>
        /// Appends the model's cut sequence to ss, configures sp_영수증프린터 from the settings read by
        /// 환경설정정보, and writes the whole string in one call.
        /// </summary>
        private void 관리자_영수증조회_영수증_재출력(string ss)
        {

            ESCPOS프린터제어 pp = new ESCPOS프린터제어();

            MSSQL_DB db_receipt;
            db_receipt = new MSSQL_DB();
            db_receipt.환경설정정보();
            string 영수증프린터모델_r = db_receipt.DB_영수증프린터모델;


            // Any model other than SAM4S or REXOD falls back to the SAM4S cut sequence.
            if ("SAM4S".Equals(영수증프린터모델_r))
            {
                ss += pp.Cut_SAM4S;
            }
            else if ("REXOD".Equals(영수증프린터모델_r))
            {
                ss += pp.Cut_REXOD;
            }
            else
            {
                ss += pp.Cut_SAM4S;
            }

            string 영수증프린터포트_r = db_receipt.DB_영수증프린터포트;
            string 영수증프린터파라미터_r = db_receipt.DB_영수증프린터파라미터;
           
            // The parameter string is comma-separated as baud, data bits, parity, stop bits, e.g.
            // "9600,8,NONE,1".
            string[] 영수증프린터파라미터들 = 영수증프린터파라미터_r.Split(',');

            sp_영수증프린터.PortName = 영수증프린터포트_r;
            sp_영수증프린터.BaudRate = Convert.ToInt32(영수증프린터파라미터들[0]);
            sp_영수증프린터.DataBits = Convert.ToInt32(영수증프린터파라미터들[1]); ;
            
            // Parity is set only for NONE, EVEN or ODD; any other text leaves the port's current
            // parity.
            if("NONE".Equals(영수증프린터파라미터들[2])){
                sp_영수증프린터.Parity = Parity.None;
            }
            if ("EVEN".Equals(영수증프린터파라미터들[2]))
            {
                sp_영수증프린터.Parity = Parity.Even;
            }
            if ("ODD".Equals(영수증프린터파라미터들[2]))
            {
                sp_영수증프린터.Parity = Parity.Odd;
            }

            // Only "1" or "2" change the stop bits; other values keep the current setting.
            if ("1".Equals(영수증프린터파라미터들[3]))
            {
                sp_영수증프린터.StopBits = StopBits.One;
            }
            if ("2".Equals(영수증프린터파라미터들[3]))
            {
                sp_영수증프린터.StopBits = StopBits.Two;
            }




            sp_영수증프린터.Handshake = Handshake.None;
            // Text is written in the ks_c_5601-1987 code page, so Korean characters reach the
            // printer in that encoding.
            sp_영수증프린터.Encoding = Encoding.GetEncoding("ks_c_5601-1987");
            
            try
            {
                // The port is closed first when it is still open, because Open throws on a port
                // that is already open.
                if (sp_영수증프린터.IsOpen)
                {
                    sp_영수증프린터.Close();
                }

                sp_영수증프린터.Open();

                // Clears any bytes already received from the printer before the slip is sent.
                sp_영수증프린터.DiscardInBuffer();

                sp_영수증프린터.Write(ss);


                sp_영수증프린터.Close();
                sp_영수증프린터.Dispose();


                
            }
            catch (Exception excep)
            {
                // Open and write failures are logged through 화일기록 with the method name as a
                // prefix, and no error is shown on screen.
                화일기록(화일구분, "관리자_영수증조회_영수증_재출력 " + excep.Message.ToString());
            }
        }

        /// <summary>
        /// Runs 상품_매출_취소 and then reloads both grids so they reflect the cancellation.
        /// </summary>
        private void btn_관리자_영수증조회_반품_Click(object sender, EventArgs e)
        {
            상품_매출_취소();
            영수증_조회();
        }

        /// <summary>
        /// Sets both pickers to today so the first lookup shows only the current day's records.
        /// </summary>
        private void 관리자메뉴_Load(object sender, EventArgs e)
        {
            dt_관리자_영수증조회_시작일자.Value = DateTime.Now;
            dt_관리자_영수증조회_종료일자.Value = DateTime.Now;

            영수증_조회();
        }


    }
}
