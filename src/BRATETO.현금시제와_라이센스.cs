/*
 * Part of the kiosk's main form: it writes each cash transaction to the 현금시제 table, runs the
 * blinking UI timers, counts down an unlicensed session and exits at zero, checks a license value
 * against an MD5 of the POSID and a network adapter's MAC, and takes barcode input. Serial barcode
 * data is moved onto the UI thread, cleaned, and stored in 상품_barcode. It is then passed to 상품_등록,
 * or only logged while a payment is in progress (G_결제중 not 0). The numbered selection check-box
 * handlers each remove one slot from the product list and send focus back to tb_바코드입력 so the next
 * scan lands there.
 */
#region Using Directives

using System;
using System.Data;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

using System.Net.Sockets;
using System.IO.Ports;

using System.Data.SqlClient;
using System.Threading;

#endregion

namespace BRATETO
{
public partial class BRATETO : Form, IMyInterface, IMyInterface_결제_카드_팝업, IMyInterface_결제_현금_팝업, IMyInterface_영수증_발행,IMyInterface_관리자_비밀번호_팝업, IMyInterface_처음으로_알림메세지, IMyInterface_결제_현금영수증
    {
        
        /// <summary>
        /// Inserts exactly one row per call, opening its own connection from 메인서버_connectionString
        /// and closing it after the insert. Most values come straight from the caller. 입출금구분 is
        /// always "현금거래", the 입금천원권 and 입금백원권 columns are always 0, and 본점송신여부 starts at 0. Any SQL
        /// or connection error reaches the caller as an exception.
        /// </summary>
        private void DB_등록_현금_현금시제(string DB_현금_결제_매장코드,string DB_현금_결제_POSID , DateTime DB_현금매출시간 , string  DB_입출금유형,
                                    int DB_G_물품금액,int DB_G_현금_투입금액,int DB_G_현금_거스름돈,int DB_G_실제반환금액 ,int DB_G_미반환금액 ,
                                                       int DB_G_투입백원권, int DB_G_투입오백원권, int DB_G_투입천원권, int DB_G_투입오천원권 , int  DB_G_투입만원권,int DB_G_투입오만원권,
                                                       int DB_G_방출백원권, int DB_G_방출천원권,
                                                       int DB_G_현잔고천원권, int DB_G_현잔고백원권,
                                                       string DB_G_미반환_영수증_출력이미지)
        {
                                                                      
            SqlConnection DB_연결;                                   
            DB_연결 = new SqlConnection(메인서버_connectionString);  
            DB_연결.Open();                                          
                                                         
        
             SqlCommand DB_명령어_INSERT;                                         
             DB_명령어_INSERT = new SqlCommand();                                              
             DB_명령어_INSERT.Connection = DB_연결;                               
                                                                                
             // The column list and the VALUES list are built in the same order. A new column needs
             // its name here, a matching @name in the VALUES list, and an AddWithValue below, or
             // SQL Server rejects the statement.
             DB_명령어_INSERT.CommandText = "INSERT  INTO  현금시제 ";      
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + " ( "; 
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "매장코드,  "; 
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "POSID,  "; 
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "전표번호,  "; 
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "거래일자,  "; 
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "거래시간,  "; 
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "입출금구분,  "; 
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "입출금유형,  "; 
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "매출금액,  "; 
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "투입금액,  "; 
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "거스름금액,  "; 
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "실제반환금액,  "; 
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "미반환금액,  "; 
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "현잔고천원권,  "; 
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "현잔고백원권,  "; 
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "입금천원권,  ";  
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "입금백원권,  ";        
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "투입만원권,  ";        
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "투입오천원권,  ";   
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "투입천원권,  ";     
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "투입오백원권,  ";     
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "투입백원권,  ";       
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "방출천원권,  ";        
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "방출백원권,  ";       
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "영수증이미지,  ";      
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "본점송신여부)  ";      
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "VALUES  ( ";                   
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "@매장코드,  ";             
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "@POSID,  ";                  
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "@전표번호,  ";                    
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "@거래일자,  ";                  
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "@거래시간,  ";                   
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "@입출금구분,  ";                 
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "@입출금유형,  ";             
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "@매출금액,  ";               
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "@투입금액,  ";                
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "@거스름금액,  ";                
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "@실제반환금액,  ";       
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "@미반환금액,  ";               
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "@현잔고천원권,  ";              
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "@현잔고백원권,  ";       
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "@입금천원권,  ";             
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "@입금백원권,  ";       
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "@투입만원권,  ";              
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "@투입오천원권,  ";      
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "@투입천원권,  ";               
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "@투입오백원권,  ";       
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "@투입백원권,  ";                
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "@방출천원권,  ";                
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "@방출백원권,  ";                 
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "@영수증이미지,  ";               
             DB_명령어_INSERT.CommandText =  DB_명령어_INSERT.CommandText  + "@본점송신여부)  ";               
             
             DB_명령어_INSERT.Parameters.AddWithValue("@매장코드", DB_현금_결제_매장코드 );
             DB_명령어_INSERT.Parameters.AddWithValue("@POSID", DB_현금_결제_POSID);
             // 전표번호 is the whole timestamp formatted to the second, so two cash rows from one POS
             // within the same second share a voucher number. 거래일자 and 거래시간 split that same
             // instant into separate date and time strings.
             DB_명령어_INSERT.Parameters.AddWithValue("@전표번호", DB_현금매출시간.ToString("yyyy-MM-dd HH:mm:ss"));
             DB_명령어_INSERT.Parameters.AddWithValue("@거래일자",DB_현금매출시간.ToString("yyyy-MM-dd"));
             DB_명령어_INSERT.Parameters.AddWithValue("@거래시간", DB_현금매출시간.ToString("HH:mm:ss"));
             DB_명령어_INSERT.Parameters.AddWithValue("@입출금구분", "현금거래");
             DB_명령어_INSERT.Parameters.AddWithValue("@입출금유형", DB_입출금유형);
             DB_명령어_INSERT.Parameters.AddWithValue("@매출금액", DB_G_물품금액 );
             DB_명령어_INSERT.Parameters.AddWithValue("@투입금액", DB_G_현금_투입금액);
             DB_명령어_INSERT.Parameters.AddWithValue("@거스름금액",DB_G_현금_거스름돈 );
             DB_명령어_INSERT.Parameters.AddWithValue("@실제반환금액",DB_G_실제반환금액);           
             DB_명령어_INSERT.Parameters.AddWithValue("@미반환금액", DB_G_미반환금액);
             DB_명령어_INSERT.Parameters.AddWithValue("@현잔고천원권",DB_G_현잔고천원권);         
             DB_명령어_INSERT.Parameters.AddWithValue("@현잔고백원권", DB_G_현잔고백원권);
             // Only the 투입 and 방출 note counts come from the caller; the two 입금 counts are fixed at
             // zero for every row written here.
             DB_명령어_INSERT.Parameters.AddWithValue("@입금천원권", 0);         
             DB_명령어_INSERT.Parameters.AddWithValue("@입금백원권", 0 );
             DB_명령어_INSERT.Parameters.AddWithValue("@투입만원권", DB_G_투입만원권);         
             DB_명령어_INSERT.Parameters.AddWithValue("@투입오천원권", DB_G_투입오천원권 );
             DB_명령어_INSERT.Parameters.AddWithValue("@투입천원권", DB_G_투입천원권);         
             DB_명령어_INSERT.Parameters.AddWithValue("@투입오백원권", DB_G_투입오백원권 );
             DB_명령어_INSERT.Parameters.AddWithValue("@투입백원권", DB_G_투입백원권);
             DB_명령어_INSERT.Parameters.AddWithValue("@방출천원권",DB_G_방출천원권);         
             DB_명령어_INSERT.Parameters.AddWithValue("@방출백원권", DB_G_방출백원권 );
             DB_명령어_INSERT.Parameters.AddWithValue("@영수증이미지", DB_G_미반환_영수증_출력이미지);         
             DB_명령어_INSERT.Parameters.AddWithValue("@본점송신여부", 0);
             
             DB_명령어_INSERT.ExecuteNonQuery();                                  
                       
             DB_연결.Close();   


        }
       


        /// <summary>
        /// Each tick switches both payment buttons together between their WHITE and BLACK images,
        /// using G_결제방법_표시 as the phase flag, so the pair blinks in step at the timer interval.
        /// </summary>
        private void tmr_결제방법_표시_Tick(object sender, EventArgs e)
        {
            if (G_결제방법_표시 == true)
            {
                pb_메인_현금결제.BackgroundImage = global::BRATETO.Properties.Resources.pb_메인_현금결제_1_WHITE;
                pb_메인_카드결제.BackgroundImage = global::BRATETO.Properties.Resources.pb_메인_카드결제_1_WHITE;
                
                G_결제방법_표시 = false;
            }
            else
            {
                pb_메인_현금결제.BackgroundImage = global::BRATETO.Properties.Resources.pb_메인_현금결제_1_BLACK;
                pb_메인_카드결제.BackgroundImage = global::BRATETO.Properties.Resources.pb_메인_카드결제_1_BLACK;             
                G_결제방법_표시 = true;
            }

        }

        private void tmr_라이센스카운터_Tick(object sender, EventArgs e)
        {
             // The remaining seconds are added to DateTime's earliest value so that mm and ss can
             // format them. With 125 left, moment becomes 00:02:05 and the label reads 02분 05초.
             // Hours are not shown, so 3725 seconds also displays as 02분 05초.
             DateTime moment = new DateTime(1, 1, 1, 0, 0, 0);

             // The count is decremented before it is displayed, so the first tick already shows
             // one second less than the starting value.
             G_라이센스_COUNT--;

             moment = moment.AddSeconds(G_라이센스_COUNT);

             lbl_메인_비상연락처.Text   = moment.ToString("미인증:mm분 ss초") ;

             
             // The colour flips only between Red and Black; a label that starts in any other
             // colour stays that colour.
             if (lbl_메인_비상연락처.ForeColor == Color.Red)
             {
                lbl_메인_비상연락처.ForeColor =  Color.Black;   
             }
             else if (lbl_메인_비상연락처.ForeColor == Color.Black)
             {
                lbl_메인_비상연락처.ForeColor =  Color.Red;  
             }


             // The exit test runs after the decrement and checks for exactly 0, so the count must
             // start above zero for the session to end here.
             if (G_라이센스_COUNT == 0)
             {
                Application.Exit();
             }
            
        }




        /// <summary>
        /// Returns 1 when 라이센스값 equals the MD5 hex of fixed text joined with the POSID and the
        /// dashed MAC of the first non-loopback adapter, and -1 otherwise. string.Equals is ordinal
        /// and case-sensitive, so a stored value must be in uppercase hex, as MD5HashFunc produces.
        /// </summary>
        private int 라이센스_확인하기(string 사업자번호, string 단말기번호, string POSID, string 라이센스값)
        {
             // Loopback adapters are removed first, so index 0 below points to a physical or
             // virtual adapter and not to 127.0.0.1.
             NetworkInterface[] nics = Array.FindAll(NetworkInterface.GetAllNetworkInterfaces(), n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback);


            // The adapter is taken from index 0 of the list the OS returns, loopback left out, so a change in adapter
            // order gives a different MAC and a different hash.
            string mac = nics[0].GetPhysicalAddress().ToString();

            // PhysicalAddress.ToString gives twelve hex digits with no separators; this inserts
            // dashes, turning 001122AABBCC into 00-11-22-AA-BB-CC. An address shorter than twelve
            // digits makes Substring throw.
            mac = mac.Substring(0, 2) + "-" +
                mac.Substring(2, 2) + "-" +
                mac.Substring(4, 2) + "-" +
                mac.Substring(6, 2) + "-" +
                mac.Substring(8, 2) + "-" +
                mac.Substring(10, 2);



            // The parts are joined in the order prefix, POSID, infix, MAC, suffix. Changing any
            // part or its order changes the hash, and every license value already issued would
            // stop matching.
            string 문자열 = "LICENSE_PREFIX_PLACEHOLDER" + POSID + "LICENSE_INFIX_PLACEHOLDER" + mac + "LICENSE_SUFFIX_PLACEHOLDER";

           
            if (MD5HashFunc(문자열).Equals(라이센스값))
            {
              
                return 1;
            }
            else
            { 
                return -1;
            }



        }

        /// <summary>
        /// Hashes a string and returns the digest as a hex string that can be compared directly
        /// with stored license values.
        /// </summary>
        public string MD5HashFunc(string str)
        {
            // 넘어온 문자열로 부터 바이트배열을 구한다.
            StringBuilder sb = new StringBuilder();

            // ASCII encoding turns each non-ASCII character into '?' before hashing, so inputs
            // that differ only in such characters give the same hash.
            byte[] b = Encoding.ASCII.GetBytes(str);

            // MD5 CryptoServiceProvider 객체 생성

            MD5 md5 = new MD5CryptoServiceProvider();

            // md5 해쉬값을 구한다!

            byte[] hash = md5.ComputeHash(b);

            // 비교하기 편하도록 16진수 문자열로 만든다.
            for (int i = 0; i < hash.Length; i++)
            {
                // "X2" writes two uppercase hex digits per byte, so the 16-byte MD5 digest becomes
                // a 32-character string.
                sb.Append(hash[i].ToString("X2"));
            }

            return sb.ToString();
        }


        /// <summary>
        /// DataReceived runs on a worker thread. Invoke runs SerialReceived on the UI thread and
        /// waits for it, so the controls can be used safely there.
        /// </summary>
        private void sp_바코드리더기_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            this.Invoke(new EventHandler(SerialReceived));
        }

        private void SerialReceived(object s, EventArgs e)
        {
            // Data that an earlier call has already read leaves nothing in the buffer, and such a
            // call returns without touching the screen.
            if (sp_바코드리더기.BytesToRead == 0)
            {
                return;
            }

            

            // The 500 ms pause gives the rest of a scan time to arrive, so ReadExisting returns
            // the whole code in one read. The UI thread is blocked during the pause.
            System.Threading.Thread.Sleep(500);
            string 수신자료 = sp_바코드리더기.ReadExisting();

            // Carriage returns and line feeds sent by the reader as terminators are removed,
            // leaving only the code itself.
            수신자료 = 수신자료.Replace("\r", "").Replace("\n", "");
         	
             
			// 상품_barcode is overwritten before the payment check, so it holds the latest scan even
			// when that scan is ignored below.
			상품_barcode = 수신자료;
            tb_바코드입력.Text = "";

         	//결제중인경우 무시 한다.
			if (G_결제중==0)
			{
            
            // While no payment is in progress, the scan is logged and then registered through
            // 상품_등록, which reads 상품_barcode.
            화일기록(화일구분, "서비스 : 사용자 RS-232 바코드 스캔 [" + 상품_barcode + "]");

            상품_등록();
			}
			else
			{
               // During a payment the scan is only written to the log and is not added to the
               // product list.
               화일기록(화일구분, "서비스 : 사용자  상품결제시 RS-232 바코드 스캔 [" + 상품_barcode + "] -> 무시처리 "); 
			}	

            
   
           

        }

        /// <summary>
        /// Marking Enter (character 13) as handled stops the TextBox's default handling of it.
        /// Every other key is left to the control.
        /// </summary>
        private void tb_바코드입력_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            if (e.KeyChar == 13)
            {
                
                e.Handled = true;
            }
            
           
        }

           /// <summary>
           /// Resets the admin entry counter and stops the timer, so taps only count toward admin
           /// entry until this one-shot timer fires.
           /// </summary>
           private void tmr_관리자_진입카운트_Tick(object sender, EventArgs e)
        {
            G_관리자_진입카운트 = 0;
            tmr_관리자_진입카운트.Stop();
        }


        /// <summary>
        /// An empty label gets the scan prompt and a filled one is cleared, so the prompt blinks on
        /// and off at the timer interval.
        /// </summary>
        private void tmr_바코드_스캔메세지_Tick(object sender, EventArgs e)
        {

            if (lbl_초기화면_바코드_스캔메세지1.Text.Equals(""))
            {

                lbl_초기화면_바코드_스캔메세지1.Text = "바코드를 스캔해주세요!";

            }
            else
            {

                lbl_초기화면_바코드_스캔메세지1.Text = "";

            }
        }

                  
        private void pnl_상품_08_Paint(object sender, PaintEventArgs e)
        {

        }


        private void pnl_상품_03_Paint(object sender, PaintEventArgs e)
        {

        }

        //선택설정
        private void cb_선택_01_MouseUp(object sender, MouseEventArgs e)
        {
            // Each cb_선택 handler passes its own slot number (1 to 10) to 상품리스트_감소후_화면다시표시, clears
            // every selection box, and then re-enables and focuses tb_바코드입력. The re-enable comes
            // before the focus because a disabled control cannot take focus.
            상품리스트_감소후_화면다시표시(1);
            cb_선택_초기화();
            tb_바코드입력.Enabled = true;
                  this.ActiveControl = tb_바코드입력;
        }

        private void cb_선택_02_MouseUp(object sender, MouseEventArgs e)
        {
            상품리스트_감소후_화면다시표시(2);
            cb_선택_초기화();
            tb_바코드입력.Enabled = true;
                  this.ActiveControl = tb_바코드입력;
        }

        private void cb_선택_03_MouseUp(object sender, MouseEventArgs e)
        {
            상품리스트_감소후_화면다시표시(3);
            cb_선택_초기화();
            tb_바코드입력.Enabled = true;
                  this.ActiveControl = tb_바코드입력;
        }

        private void cb_선택_04_MouseUp(object sender, MouseEventArgs e)
        {
            상품리스트_감소후_화면다시표시(4);
            cb_선택_초기화();
            tb_바코드입력.Enabled = true;
                  this.ActiveControl = tb_바코드입력;
        }

        private void cb_선택_05_MouseUp(object sender, MouseEventArgs e)
        {
            상품리스트_감소후_화면다시표시(5);
            cb_선택_초기화();
            tb_바코드입력.Enabled = true;
                  this.ActiveControl = tb_바코드입력;
        }

        private void cb_선택_06_MouseUp(object sender, MouseEventArgs e)
        {
            상품리스트_감소후_화면다시표시(6);
            cb_선택_초기화();
            tb_바코드입력.Enabled = true;
                  this.ActiveControl = tb_바코드입력;
        }

        private void cb_선택_07_MouseUp(object sender, MouseEventArgs e)
        {
            상품리스트_감소후_화면다시표시(7);
            cb_선택_초기화();
            tb_바코드입력.Enabled = true;
                  this.ActiveControl = tb_바코드입력;
        }

        private void cb_선택_08_MouseUp(object sender, MouseEventArgs e)
        {
            상품리스트_감소후_화면다시표시(8);
            cb_선택_초기화();
            tb_바코드입력.Enabled = true;
                  this.ActiveControl = tb_바코드입력;
        }

        private void cb_선택_09_MouseUp(object sender, MouseEventArgs e)
        {
            상품리스트_감소후_화면다시표시(9);
            cb_선택_초기화();
            tb_바코드입력.Enabled = true;
                  this.ActiveControl = tb_바코드입력;
        }

        private void cb_선택_10_MouseUp(object sender, MouseEventArgs e)
        {
            상품리스트_감소후_화면다시표시(10);
            cb_선택_초기화();
            tb_바코드입력.Enabled = true;
                  this.ActiveControl = tb_바코드입력;
        }

        /// <summary>
        /// Disposes the designer's components container when called from Dispose(), and then lets
        /// the Form base class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
      
      }}
