/*
 * Records a card sale cancellation in the sales tables and builds, and optionally prints, a cash
 * cancellation receipt for the admin form. The card path parses a pipe-delimited card slip. It
 * marks the original 매출결제 row with a return-slip reference, then inserts a new 매출결제 row whose 전표번호
 * is the original slip number plus "*". A separate method inserts the matching "*" row into 매출합계.
 * Each statement opens its own SqlConnection with no shared transaction, so each write commits on
 * its own. The receipt method reads store settings and the class's cancelled item list, lays out
 * 40-column ESC/POS text, returns it Base64-encoded through a ref parameter and writes it to the
 * serial receipt printer only when asked.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace BRATETO
{
	public partial class 관리자메뉴 : Form, IMyInterface_영수증_발행, IMyInterface_결제_상품취소_현금_팝업, IMyInterface_관리자_종료, IMyInterface_관리자_현금관리_현금방출, IMyInterface_알람메세지_상품다운로드, IMyInterface_관리자_현금관리_일부방출_팝업, IMyInterface_관리자_결제_현금영수증
	{
		/// <summary>
		/// Slip fields are read by position and have their spaces stripped: index 2 is the card
		/// number, 3 the installment months, 4 the amount, 5 the approval date as yyMMdd, 6 the
		/// approval time as HHmmss, 7 the approval number, 8 the merchant number, 10 the issuer and
		/// 11 the acquirer. Indices 0, 1 and 9, and anything past 11, are ignored. A slip with
		/// fewer parts leaves the missing fields as empty strings.
		/// </summary>
		public void DB_등록_상품취소_카드_매출결제 (string DB_관리자_connectionString, string DB_매장코드,  string DB_POSID, string DB_카드가맹점명, string DB_단말기번호, string 상품취소_매출전표, DateTime DB_카드매출시간, int DB_카드_물품금액, int DB_카드_공급가액, int DB_카드_부가세, 
		string DB_영수증_카드매출전표, string DB_카드영수증_출력이미지)
		{
			
			string[] tmp_카드정보  = DB_영수증_카드매출전표.Split('|');
			string 상품취소_할부개월 = "";
			string 상품취소_카드번호 = "";
			string 상품취소_승인번호 = "";
			string 상품취소_승인시각 = "";
			string 상품취소_매입사명 = "";
			string 상품취소_승인일시 = "";
			string 상품취소_발급사명 = "";
			string 상품취소_가맹번호 = "";
			string 상품취소_카드금액_문자 = "";
			int 상품취소_카드금액 = 0;
			for( int i=0 ; i<tmp_카드정보.Length; i++ )
			{
				switch( i ) 
				{
					case 2 : 상품취소_카드번호 = tmp_카드정보[i].Replace(" ",""); break;
					case 3 : 상품취소_할부개월 = tmp_카드정보[i].Replace(" ",""); break;
					case 4 : 상품취소_카드금액_문자 = tmp_카드정보[i].Replace(" ",""); break;
					case 5 : 상품취소_승인일시 = tmp_카드정보[i].Replace(" ",""); break;
					case 6 : 상품취소_승인시각 = tmp_카드정보[i].Replace(" ",""); break;
					case 7 : 상품취소_승인번호 = tmp_카드정보[i].Replace(" ",""); break;
					case 8 : 상품취소_가맹번호 = tmp_카드정보[i].Replace(" ",""); break;
					case 10 : 상품취소_발급사명 = tmp_카드정보[i].Replace(" ",""); break;
					case 11 : 상품취소_매입사명 = tmp_카드정보[i].Replace(" ",""); break;
					default : break;
						
				}
			}
			// The inserted 결제금액 comes from the slip's amount field, not from DB_카드_물품금액. If that
			// field is missing, the string is empty and Convert.ToInt32 throws FormatException
			// before any database write.
			상품취소_카드금액 = Convert.ToInt32(상품취소_카드금액_문자);
			// Turns a six-digit yyMMdd approval date into yyyy-MM-dd by prefixing "20". A value
			// shorter than six characters throws ArgumentOutOfRangeException here, before either
			// statement runs.
			상품취소_승인일시 = "20" + 상품취소_승인일시.Substring(0,2) + "-" + 상품취소_승인일시.Substring(2,2) + "-" + 상품취소_승인일시.Substring(4,2);
			// Formats the time the same way, so "143005" becomes "14:30:05".
			상품취소_승인시각 = 상품취소_승인시각.Substring(0,2) + ":" + 상품취소_승인시각.Substring(2,2) + ":" + 상품취소_승인시각.Substring(4,2);
			// 매출전표 > 반품전표번호 UPDATE
			SqlConnection v_conn_g20;
			// The first connection serves only the UPDATE that marks the original row. The
			// reference it writes is the POSID, a space, then the slip number, and the same string
			// goes into the new row's 반품전표번호 below, so the two rows can be paired.
			v_conn_g20 = new SqlConnection(DB_관리자_connectionString);
			
			SqlCommand scmd_g20 = new SqlCommand();
			scmd_g20.Connection = v_conn_g20;
			scmd_g20.CommandText ="UPDATE  매출결제 ";
			scmd_g20.CommandText = scmd_g20.CommandText +" SET  ";
			scmd_g20.CommandText = scmd_g20.CommandText +"반품전표번호             = @반품전표번호 ";
			// Matches on slip number, store code and POSID together, so only this POS's original
			// row is marked. If no row matches, nothing is updated and the insert below still
			// runs.
			scmd_g20.CommandText = scmd_g20.CommandText +"WHERE 전표번호 = @param1 ";
			scmd_g20.CommandText = scmd_g20.CommandText +"AND 매장코드 = @param2  ";
			scmd_g20.CommandText = scmd_g20.CommandText +"AND POSID = @param3  ";	
					
			scmd_g20.Parameters.AddWithValue("@반품전표번호", DB_POSID + " " +상품취소_매출전표);				
			scmd_g20.Parameters.AddWithValue("@param1", 상품취소_매출전표);
			scmd_g20.Parameters.AddWithValue("@param2", DB_매장코드);
			scmd_g20.Parameters.AddWithValue("@param3", DB_POSID);		
			
			v_conn_g20.Open();
			// The UPDATE runs through ExecuteReader. Its result is not read, and closing the
			// connection on the next line releases it.
			scmd_g20.ExecuteReader();				
			v_conn_g20.Close();	
			
			// 매출결제
			SqlConnection v_conn_g18;
			// The INSERT uses a second, separate connection. Because there is no transaction, an
			// exception from here on leaves the update above in place.
			v_conn_g18 = new SqlConnection(DB_관리자_connectionString);
			v_conn_g18.Open();
			
			SqlCommand scmd_g18 = new SqlCommand();
			scmd_g18.Connection = v_conn_g18;
			scmd_g18.CommandText ="INSERT  INTO  매출결제 ";
			scmd_g18.CommandText = scmd_g18.CommandText +" ( ";
			scmd_g18.CommandText = scmd_g18.CommandText +"매장코드, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"매출일자, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"전표번호, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"승인번호, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"매출구분, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"POSID, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"테이블번호, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"승인일자, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"결제방법, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"받은금액, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"결제금액, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"결제부가세, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"결제봉사료, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"결제면세금액, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"결제카드번호, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"할부개월, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"유효기간, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"카드명, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"카드매입사명, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"카드가맹점명, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"카드가맹점번호, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"결제일자, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"결제시각, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"결제전표이미지, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"단말기번호, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"취소여부, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"반품전표번호, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"고객적립점수, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"총가용포인트, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"각자결제여부, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"사원번호, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"사원명, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"근무차수, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"본점송신여부, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"실매출일자, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"실매출시각, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"인쇄여부 ) ";
			scmd_g18.CommandText = scmd_g18.CommandText +"VALUES  ( ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@매장코드, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@매출일자, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@전표번호, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@승인번호, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@매출구분, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@POSID, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@테이블번호, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@승인일자, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@결제방법, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@받은금액, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@결제금액, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@결제부가세, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@결제봉사료, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@결제면세금액, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@결제카드번호, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@할부개월, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@유효기간, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@카드명, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@카드매입사명, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@카드가맹점명, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@카드가맹점번호, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@결제일자, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@결제시각, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@결제전표이미지, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@단말기번호, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@취소여부, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@반품전표번호, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@고객적립점수, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@총가용포인트, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@각자결제여부, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@사원번호, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@사원명, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@근무차수, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@본점송신여부, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@실매출일자, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@실매출시각, ";
			scmd_g18.CommandText = scmd_g18.CommandText +"@인쇄여부 ) ";
			
			scmd_g18.Parameters.AddWithValue("@매장코드", DB_매장코드);
			scmd_g18.Parameters.AddWithValue("@매출일자", DB_카드매출시간.ToString("yyyy-MM-dd"));
			// The "*" suffix separates the cancellation row from the original sale, which keeps
			// the bare slip number.
			scmd_g18.Parameters.AddWithValue("@전표번호", 상품취소_매출전표 + "*");
			scmd_g18.Parameters.AddWithValue("@승인번호", 상품취소_승인번호);
			scmd_g18.Parameters.AddWithValue("@매출구분", "매출취소");
			scmd_g18.Parameters.AddWithValue("@POSID", DB_POSID);
			scmd_g18.Parameters.AddWithValue("@테이블번호", "1");
			// 매출일자 and 승인일자 come from DB_카드매출시간, while 결제일자 and 결제시각 come from the parsed slip, so
			// the two dates can differ.
			scmd_g18.Parameters.AddWithValue("@승인일자", DB_카드매출시간.ToString("yyMMdd"));
			scmd_g18.Parameters.AddWithValue("@결제방법", "신용카드");
			scmd_g18.Parameters.AddWithValue("@받은금액", 0);
			scmd_g18.Parameters.AddWithValue("@결제금액", 상품취소_카드금액);
			scmd_g18.Parameters.AddWithValue("@결제부가세", DB_카드_부가세);
			scmd_g18.Parameters.AddWithValue("@결제봉사료", 0);
			scmd_g18.Parameters.AddWithValue("@결제면세금액", 0);
			scmd_g18.Parameters.AddWithValue("@결제카드번호", 상품취소_카드번호);
			scmd_g18.Parameters.AddWithValue("@할부개월", 상품취소_할부개월);
			// The expiry date is always stored masked rather than taken from the slip.
			scmd_g18.Parameters.AddWithValue("@유효기간", "****");
			scmd_g18.Parameters.AddWithValue("@카드명", 상품취소_발급사명);
			scmd_g18.Parameters.AddWithValue("@카드매입사명", 상품취소_매입사명);
			scmd_g18.Parameters.AddWithValue("@카드가맹점명", DB_카드가맹점명);
			scmd_g18.Parameters.AddWithValue("@카드가맹점번호", 상품취소_가맹번호);
			scmd_g18.Parameters.AddWithValue("@결제일자", 상품취소_승인일시);
			scmd_g18.Parameters.AddWithValue("@결제시각", 상품취소_승인시각);
			scmd_g18.Parameters.AddWithValue("@결제전표이미지", DB_카드영수증_출력이미지);
			scmd_g18.Parameters.AddWithValue("@단말기번호", DB_단말기번호);
			scmd_g18.Parameters.AddWithValue("@취소여부", "0");
			scmd_g18.Parameters.AddWithValue("@반품전표번호", DB_POSID + " " + 상품취소_매출전표);
			scmd_g18.Parameters.AddWithValue("@고객적립점수", "");
			scmd_g18.Parameters.AddWithValue("@총가용포인트", 0);
			scmd_g18.Parameters.AddWithValue("@각자결제여부", "0");
			scmd_g18.Parameters.AddWithValue("@사원번호", "");
			scmd_g18.Parameters.AddWithValue("@사원명", "");
			scmd_g18.Parameters.AddWithValue("@근무차수", 0);
			scmd_g18.Parameters.AddWithValue("@본점송신여부", "0");
			scmd_g18.Parameters.AddWithValue("@실매출일자", DB_카드매출시간.ToString("yyyy-MM-dd"));
			scmd_g18.Parameters.AddWithValue("@실매출시각", DB_카드매출시간.ToString("HH:mm:ss"));
			scmd_g18.Parameters.AddWithValue("@인쇄여부", "0");
									
			scmd_g18.ExecuteNonQuery(); 
			v_conn_g18.Close();	
  
		}
		/// <summary>
		/// Inserts the 매출합계 counterpart of the cancellation. It uses the same slip number plus "*",
		/// takes its totals from DB_카드_물품금액 with the sign unchanged, and zeroes every head-count,
		/// discount, change and order field. It opens and closes its own connection and leaves the
		/// original 매출합계 row untouched.
		/// </summary>
		public void DB_등록_상품취소_카드_매출합계 (string DB_관리자_connectionString, string DB_매장코드,  string DB_POSID,  string DB_상품취소_매출전표, DateTime DB_카드매출시간, int DB_카드_물품금액, int DB_카드_공급가액, int DB_카드_부가세)
		{
			// 매출합계 등록
			SqlConnection v_conn_g22;
			v_conn_g22 = new SqlConnection(DB_관리자_connectionString);
			v_conn_g22.Open();
			
			SqlCommand scmd_g22 = new SqlCommand();
			scmd_g22.Connection = v_conn_g22;
			scmd_g22.CommandText ="INSERT  INTO  매출합계 ";
			scmd_g22.CommandText = scmd_g22.CommandText +" ( ";
			scmd_g22.CommandText = scmd_g22.CommandText +"매장코드, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"매출일자, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"전표번호, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"POSID, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"테이블번호, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"소계금액, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"소계할인, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"합계금액, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"받은금액, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"거스름돈, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"객수, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"최초주문일자, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"최초주문시각, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"근무차수, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"내국인남자객수, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"내국인여자객수, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"외국인남자객수, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"외국인여자객수, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"주문번호, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"영수증이미지, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"반품전표번호, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"본점송신여부, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"실매출일자, ";               
			scmd_g22.CommandText = scmd_g22.CommandText +"실매출시각 ) ";
			scmd_g22.CommandText = scmd_g22.CommandText +"VALUES  ( ";
			scmd_g22.CommandText = scmd_g22.CommandText +"@매장코드, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"@매출일자, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"@전표번호, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"@POSID, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"@테이블번호, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"@소계금액, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"@소계할인, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"@합계금액, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"@받은금액, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"@거스름돈, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"@객수, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"@최초주문일자, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"@최초주문시각, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"@근무차수, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"@내국인남자객수, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"@내국인여자객수, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"@외국인남자객수, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"@외국인여자객수, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"@주문번호, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"@영수증이미지, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"@반품전표번호, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"@본점송신여부, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"@실매출일자, ";
			scmd_g22.CommandText = scmd_g22.CommandText +"@실매출시각 ) ";
			
			scmd_g22.Parameters.AddWithValue("@매장코드", DB_매장코드);
			scmd_g22.Parameters.AddWithValue("@매출일자", DB_카드매출시간.ToString("yyyy-MM-dd"));
			// This key matches the 매출결제 cancellation row, so both tables pair by the same "*" slip
			// number.
			scmd_g22.Parameters.AddWithValue("@전표번호", DB_상품취소_매출전표 + "*");
			scmd_g22.Parameters.AddWithValue("@POSID", DB_POSID);
			scmd_g22.Parameters.AddWithValue("@테이블번호", "1");
			scmd_g22.Parameters.AddWithValue("@소계금액", DB_카드_물품금액);
			scmd_g22.Parameters.AddWithValue("@소계할인", 0);
			scmd_g22.Parameters.AddWithValue("@합계금액", DB_카드_물품금액);
			scmd_g22.Parameters.AddWithValue("@받은금액", 0);
			scmd_g22.Parameters.AddWithValue("@거스름돈", 0);
			scmd_g22.Parameters.AddWithValue("@객수", 0);
			scmd_g22.Parameters.AddWithValue("@최초주문일자", DB_카드매출시간.ToString("yyyy-MM-dd"));
			scmd_g22.Parameters.AddWithValue("@최초주문시각", DB_카드매출시간.ToString("HH:mm:ss"));
			scmd_g22.Parameters.AddWithValue("@근무차수", 0);
			scmd_g22.Parameters.AddWithValue("@내국인남자객수", 0);
			scmd_g22.Parameters.AddWithValue("@내국인여자객수", 0);
			scmd_g22.Parameters.AddWithValue("@외국인남자객수", 0);
			scmd_g22.Parameters.AddWithValue("@외국인여자객수", 0);
			scmd_g22.Parameters.AddWithValue("@주문번호", 0);
			scmd_g22.Parameters.AddWithValue("@영수증이미지", "");
			// The return reference here is the store code, a space, then the original slip number.
			scmd_g22.Parameters.AddWithValue("@반품전표번호", DB_매장코드 + " " + DB_상품취소_매출전표);
			scmd_g22.Parameters.AddWithValue("@본점송신여부", "0");
			scmd_g22.Parameters.AddWithValue("@실매출일자", DB_카드매출시간.ToString("yyyy-MM-dd"));
			scmd_g22.Parameters.AddWithValue("@실매출시각", DB_카드매출시간.ToString("HH:mm:ss"));
											
			scmd_g22.ExecuteNonQuery(); 
			v_conn_g22.Close();	
		}      
		/// <summary>
		/// Builds the cash cancellation receipt from the class fields 상품취소_상품리스트_LIST and
		/// 관리자_G_상품취소_물품금액, which must be filled before the call. 영수증_구분 1 also sends the text to
		/// the printer; any other value only fills 영수증_출력이미지.
		/// </summary>
		private void 상품취소_현금_영수증_출력(int 영수증_구분, string 영수증_현금_전표번호,  DateTime 영수증_현금_매출시간, 
                           int 현금_투입금액, int 현금_반환금액,
                           int 영수증_공급가액, int 영수증_부가세,
                           ref string 영수증_출력이미지,string DB_상품취소_POSID)
        {
			ESCPOS프린터제어 vESC = new ESCPOS프린터제어();
			MSSQL_DB vDbcon = new MSSQL_DB();
			// 환경설정정보 loads the store name, business number, address, phone, printer model, port
			// and port parameters into vDbcon. Every DB_ property read below depends on this call.
			vDbcon.환경설정정보();
            string vPlist = vESC.InitializePrinter;
			vPlist = vPlist + vESC.BoldOn;   
            vPlist = vPlist + vESC.ConvertFontSize(1, 2) + vDbcon.DB_가맹점명 + vESC.NewLine;
			vPlist = vPlist + vESC.ConvertFontSize(1, 1);
			vPlist = vPlist + vESC.BoldOff;
			vPlist = vPlist + vESC.LineFeed_NewLine;
			vPlist = vPlist + vDbcon.DB_사업자번호 + "   " +vDbcon.DB_가맹점대표 + "   " + vDbcon.DB_매장전화 + vESC.NewLine;  
			vPlist = vPlist + vDbcon.DB_가맹점주소 + vESC.NewLine;  
			vPlist = vPlist + "-----------------------------------------\n";     
			vPlist = vPlist + "   상품명                단가 수량  금액\n"; 
			vPlist = vPlist + "-----------------------------------------\n";    
			
			int 인쇄행수 = 0;
			foreach(상품리스트 상품리스트 in 상품취소_상품리스트_LIST)
			{
				인쇄행수 = 인쇄행수 + 1;
				string 상품명표시 = string.Format("{0,2:N0}", 인쇄행수) + " " + 상품리스트.상품명;
				// Width is measured in Encoding.Default bytes rather than characters, so on a
				// double-byte code page each Hangul syllable counts as two columns. For example, "
				// 1 " plus ten Hangul syllables is 23 bytes and fits, while eleven syllables make
				// 25 bytes and wrap.
				int 표시거리 = Encoding.Default.GetBytes(상품명표시).Length;  //한글주의
				// The price, quantity and amount take 6 + 3 + 8 = 17 columns; with the 23-column
				// name area the line totals 40.
				string 구분선 = string.Format("{0,6:N0}", 상품리스트.상품단가) 
							  + string.Format("{0,3:N0}", 상품리스트.상품수량) 
							  + string.Format("{0,8:N0}", 상품리스트.상품금액);	
				// A name longer than 23 bytes gets its own line, with the numbers right-aligned to
				// 40 columns beneath it. Shorter names are padded to 23 bytes so the numbers start
				// in the same column on every item line.
				if(표시거리 > 23)
				{
					vPlist = vPlist + 상품명표시 + vESC.NewLine;
					vPlist = vPlist + 구분선.PadLeft(40, ' ') + vESC.NewLine;
				}
				else
				{
					표시거리 = 23 - 표시거리;
					vPlist = vPlist + 상품명표시 + "".PadRight(표시거리) + 구분선 + vESC.NewLine;		
				}                                  
			}
			vPlist = vPlist + "-----------------------------------------\n";   
			// The stored cancellation amount is negated for printing. The 8-character label plus a
			// 32-wide number fills the 40-column line, and 공급가액 and 세액 share one line at 8 + 11
			// columns each, joined by two spaces.
			string 상품금액 = "합    계" + string.Format("{0,32:N0}", 관리자_G_상품취소_물품금액 * -1);
			string 공급가액 = "공급가액" + string.Format("{0,11:N0}", 영수증_공급가액);
			string 부가세 = "세    액" + string.Format("{0,11:N0}", 영수증_부가세);
			vPlist = vPlist + 상품금액 + vESC.NewLine;   
			vPlist = vPlist + 공급가액 + "  " + 부가세 + vESC.NewLine;   
			string 현금금액 = "현    금" + string.Format("{0,32:N0}", 현금_투입금액);
			string 거스름돈 = "거스름돈" + string.Format("{0,32:N0}", 현금_반환금액);
			vPlist = vPlist + 현금금액 + vESC.NewLine; 
			vPlist = vPlist + 거스름돈 + vESC.NewLine;               
			vPlist = vPlist + "-----------------------------------------\n";   
			string 전표번호 =  "전표번호 " + 영수증_현금_전표번호 + "*";
			vPlist = vPlist + 전표번호 + vESC.NewLine; 
			vPlist = vPlist + vESC.Barcode_Height;  
			vPlist = vPlist + vESC.Barcode_width;  
			vPlist = vPlist + vESC.Barcode_HRI_position;  
			vPlist = vPlist + vESC.Barcode_print;  
			// Barcode data is the two characters at offsets 2, 5, 8, 11, 14 and 17 of the slip
			// number, followed by the POSID, so the slip number needs at least 19 characters. For
			// a value laid out as yyyy-MM-dd HH:mm:ss this yields yyMMddHHmmss. A shorter value
			// throws ArgumentOutOfRangeException outside any try.
			vPlist = vPlist + 영수증_현금_전표번호.Substring(2, 2) + 영수증_현금_전표번호.Substring(5, 2) + 영수증_현금_전표번호.Substring(8, 2) +
							  영수증_현금_전표번호.Substring(11, 2) + 영수증_현금_전표번호.Substring(14, 2) + 영수증_현금_전표번호.Substring(17, 2) + DB_상품취소_POSID + "\n";
            vPlist = vPlist + vESC.AlignLeft;
            vPlist = vPlist + vESC.LineFeed_NewLine;                    
			vPlist = vPlist + vESC.LineFeed_NewLine;                    
			vPlist = vPlist + vESC.LineFeed_NewLine;                     		
			vPlist = vPlist + vESC.LineFeed_NewLine;                     		
			vPlist = vPlist + vESC.LineFeed_NewLine;    
			vPlist = vPlist + vESC.LineFeed_NewLine;
			
			string vList = vDbcon.DB_영수증프린터모델;
			// The cutter command depends on the printer model, and any model other than these two
			// falls back to the SAM4S command.
			if("SAM4S".Equals(vList))
			{
				 vPlist = vPlist + vESC.Cut_SAM4S;
			}
			else if("REXOD".Equals(vList))
			{
				 vPlist = vPlist + vESC.Cut_REXOD;
			}
			else
			{
				 vPlist = vPlist + vESC.Cut_SAM4S;
			}  
			            
			// The returned image is the Base64 of the UTF-8 bytes of the full command string,
			// control codes included. The printer receives the same text in ks_c_5601-1987, so
			// decoding the stored image needs UTF-8.
			영수증_출력이미지 = vPlist;
			byte[] encbuff = Encoding.UTF8.GetBytes(영수증_출력이미지);
			영수증_출력이미지 = Convert.ToBase64String(encbuff);
			
			if(영수증_구분 == 1)
			{
				string strPort = vDbcon.DB_영수증프린터포트;
				// The parameter setting is comma separated as baud rate, data bits, parity (NONE,
				// EVEN or ODD) and stop bits (1 or 2), for example "9600,8,NONE,1". Other parity
				// or stop-bit values leave the port's previous setting. Fewer than four parts or a
				// non-numeric rate throws here, outside the try, to the caller.
				string[] tmp1 = vDbcon.DB_영수증프린터파라미터.Split(',');
				this.sp_영수증프린터.PortName = strPort; 
				this.sp_영수증프린터.BaudRate = Convert.ToInt32(tmp1[0]);
				this.sp_영수증프린터.DataBits = Convert.ToInt32(tmp1[1]);
				if("NONE".Equals(tmp1[2]))
				{
					this.sp_영수증프린터.Parity = System.IO.Ports.Parity.None;
				}
				if("EVEN".Equals(tmp1[2]))
				{
					this.sp_영수증프린터.Parity = System.IO.Ports.Parity.Even;
				}
				if("ODD".Equals(tmp1[2]))
				{
					this.sp_영수증프린터.Parity = System.IO.Ports.Parity.Odd;
				}
				if("1".Equals(tmp1[3]))
				{
					this.sp_영수증프린터.StopBits = System.IO.Ports.StopBits.One;
				}      
				if("2".Equals(tmp1[3]))
				{
					this.sp_영수증프린터.StopBits = System.IO.Ports.StopBits.Two;
				}
				this.sp_영수증프린터.Handshake = System.IO.Ports.Handshake.None;
				this.sp_영수증프린터.Encoding = Encoding.GetEncoding("ks_c_5601-1987");
				try
				{   
					// An open port is closed first so the settings above take effect on a fresh
					// Open. DiscardInBuffer then drops any bytes already received from the
					// printer.
					if(this.sp_영수증프린터.IsOpen) 
					{
						this.sp_영수증프린터.Close();
					}
					this.sp_영수증프린터.Open();
					this.sp_영수증프린터.DiscardInBuffer();  
					this.sp_영수증프린터.Write(vPlist); 
					this.sp_영수증프린터.Close();
					this.sp_영수증프린터.Dispose();
				}
				catch(Exception ex)
				{
					// Exceptions from opening or writing are only logged through 화일기록 under 화일구분,
					// so the caller gets no sign that printing failed; the Base64 image is already
					// set either way.
					this.화일기록(화일구분, "상품취소_현금_영수증_출력 " + ex.Message.ToString());
				}
				
			}
		}
	}
}
