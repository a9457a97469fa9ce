namespace BRATETO
{
    public partial class BRATETO : System.Windows.Forms.Form, IMyInterface, IMyInterface_결제_카드_팝업, IMyInterface_결제_현금_팝업, IMyInterface_영수증_발행, IMyInterface_관리자_비밀번호_팝업, IMyInterface_처음으로_알림메세지, IMyInterface_결제_현금영수증
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BRATETO));
            this.btn_메인_품목버튼_1 = new System.Windows.Forms.Button();
            this.btn_메인_품목버튼_2 = new System.Windows.Forms.Button();
            this.btn_메인_품목버튼_3 = new System.Windows.Forms.Button();
            this.btn_메인_품목버튼_4 = new System.Windows.Forms.Button();
            this.btn_메인_품목버튼_5 = new System.Windows.Forms.Button();
            this.btn_메인_품목버튼_6 = new System.Windows.Forms.Button();
            this.btn_메인_품목버튼_7 = new System.Windows.Forms.Button();
            this.btn_메인_품목버튼_8 = new System.Windows.Forms.Button();
            this.btn_메인_품목버튼_9 = new System.Windows.Forms.Button();
            this.btn_메인_품목버튼_10 = new System.Windows.Forms.Button();
            this.pb_메인_처음으로 = new System.Windows.Forms.Button();
            this.pb_메인_선택취소 = new System.Windows.Forms.Button();
            this.pb_메인_이전 = new System.Windows.Forms.Button();
            this.pb_메인_다음 = new System.Windows.Forms.Button();
            this.pb_메인_현금결제 = new System.Windows.Forms.Button();
            this.pb_메인_카드결제 = new System.Windows.Forms.Button();
            this.blbl_메인_페이지 = new System.Windows.Forms.Label();
            this.lbl_메인_총수량 = new System.Windows.Forms.Label();
            this.lbl_메인_결제금액 = new System.Windows.Forms.Label();
            this.cb_선택_01 = new System.Windows.Forms.CheckBox();
            this.lbl_NO_01 = new System.Windows.Forms.Label();
            this.lbl_금액_01 = new System.Windows.Forms.Label();
            this.lbl_수량_01 = new System.Windows.Forms.Label();
            this.lbl_단가_01 = new System.Windows.Forms.Label();
            this.lbl_상품명_01 = new System.Windows.Forms.Label();
            this.btn_증가_01 = new System.Windows.Forms.Button();
            this.btn_감소_01 = new System.Windows.Forms.Button();
            this.cb_선택_03 = new System.Windows.Forms.CheckBox();
            this.lbl_NO_03 = new System.Windows.Forms.Label();
            this.lbl_금액_03 = new System.Windows.Forms.Label();
            this.lbl_수량_03 = new System.Windows.Forms.Label();
            this.lbl_단가_03 = new System.Windows.Forms.Label();
            this.lbl_상품명_03 = new System.Windows.Forms.Label();
            this.btn_증가_03 = new System.Windows.Forms.Button();
            this.btn_감소_03 = new System.Windows.Forms.Button();
            this.cb_선택_04 = new System.Windows.Forms.CheckBox();
            this.lbl_NO_04 = new System.Windows.Forms.Label();
            this.lbl_금액_04 = new System.Windows.Forms.Label();
            this.lbl_수량_04 = new System.Windows.Forms.Label();
            this.lbl_단가_04 = new System.Windows.Forms.Label();
            this.lbl_상품명_04 = new System.Windows.Forms.Label();
            this.btn_증가_04 = new System.Windows.Forms.Button();
            this.btn_감소_04 = new System.Windows.Forms.Button();
            this.cb_선택_07 = new System.Windows.Forms.CheckBox();
            this.lbl_NO_07 = new System.Windows.Forms.Label();
            this.lbl_금액_07 = new System.Windows.Forms.Label();
            this.lbl_수량_07 = new System.Windows.Forms.Label();
            this.lbl_단가_07 = new System.Windows.Forms.Label();
            this.lbl_상품명_07 = new System.Windows.Forms.Label();
            this.btn_증가_07 = new System.Windows.Forms.Button();
            this.btn_감소_07 = new System.Windows.Forms.Button();
            this.cb_선택_05 = new System.Windows.Forms.CheckBox();
            this.lbl_NO_05 = new System.Windows.Forms.Label();
            this.lbl_금액_05 = new System.Windows.Forms.Label();
            this.lbl_수량_05 = new System.Windows.Forms.Label();
            this.lbl_단가_05 = new System.Windows.Forms.Label();
            this.lbl_상품명_05 = new System.Windows.Forms.Label();
            this.btn_증가_05 = new System.Windows.Forms.Button();
            this.btn_감소_05 = new System.Windows.Forms.Button();
            this.cb_선택_06 = new System.Windows.Forms.CheckBox();
            this.lbl_NO_06 = new System.Windows.Forms.Label();
            this.lbl_금액_06 = new System.Windows.Forms.Label();
            this.lbl_수량_06 = new System.Windows.Forms.Label();
            this.lbl_단가_06 = new System.Windows.Forms.Label();
            this.lbl_상품명_06 = new System.Windows.Forms.Label();
            this.btn_증가_06 = new System.Windows.Forms.Button();
            this.btn_감소_06 = new System.Windows.Forms.Button();
            this.cb_선택_08 = new System.Windows.Forms.CheckBox();
            this.lbl_NO_08 = new System.Windows.Forms.Label();
            this.lbl_금액_08 = new System.Windows.Forms.Label();
            this.lbl_수량_08 = new System.Windows.Forms.Label();
            this.lbl_단가_08 = new System.Windows.Forms.Label();
            this.lbl_상품명_08 = new System.Windows.Forms.Label();
            this.btn_증가_08 = new System.Windows.Forms.Button();
            this.btn_감소_08 = new System.Windows.Forms.Button();
            this.cb_선택_09 = new System.Windows.Forms.CheckBox();
            this.lbl_NO_09 = new System.Windows.Forms.Label();
            this.lbl_금액_09 = new System.Windows.Forms.Label();
            this.lbl_수량_09 = new System.Windows.Forms.Label();
            this.lbl_단가_09 = new System.Windows.Forms.Label();
            this.lbl_상품명_09 = new System.Windows.Forms.Label();
            this.btn_증가_09 = new System.Windows.Forms.Button();
            this.btn_감소_09 = new System.Windows.Forms.Button();
            this.cb_선택_10 = new System.Windows.Forms.CheckBox();
            this.lbl_NO_10 = new System.Windows.Forms.Label();
            this.lbl_금액_10 = new System.Windows.Forms.Label();
            this.lbl_수량_10 = new System.Windows.Forms.Label();
            this.lbl_단가_10 = new System.Windows.Forms.Label();
            this.lbl_상품명_10 = new System.Windows.Forms.Label();
            this.btn_증가_10 = new System.Windows.Forms.Button();
            this.btn_감소_10 = new System.Windows.Forms.Button();
            this.tb_바코드입력 = new System.Windows.Forms.TextBox();
            this.btn_감소_02 = new System.Windows.Forms.Button();
            this.btn_증가_02 = new System.Windows.Forms.Button();
            this.lbl_상품명_02 = new System.Windows.Forms.Label();
            this.lbl_단가_02 = new System.Windows.Forms.Label();
            this.lbl_수량_02 = new System.Windows.Forms.Label();
            this.lbl_금액_02 = new System.Windows.Forms.Label();
            this.lbl_NO_02 = new System.Windows.Forms.Label();
            this.cb_선택_02 = new System.Windows.Forms.CheckBox();
            this.btn_메인_관리자 = new System.Windows.Forms.Button();
            this.pnl_상품_01 = new System.Windows.Forms.Panel();
            this.pnl_상품_02 = new System.Windows.Forms.Panel();
            this.pnl_상품_03 = new System.Windows.Forms.Panel();
            this.pnl_상품_04 = new System.Windows.Forms.Panel();
            this.pnl_상품_05 = new System.Windows.Forms.Panel();
            this.pnl_상품_06 = new System.Windows.Forms.Panel();
            this.pnl_상품_07 = new System.Windows.Forms.Panel();
            this.pnl_상품_08 = new System.Windows.Forms.Panel();
            this.pnl_상품_09 = new System.Windows.Forms.Panel();
            this.pnl_상품_10 = new System.Windows.Forms.Panel();
            this.tmr_바코드스캔_안내메세지 = new System.Windows.Forms.Timer(this.components);
            this.tmr_결제선택_안내메세지 = new System.Windows.Forms.Timer(this.components);
            this.sp_영수증프린터 = new System.IO.Ports.SerialPort(this.components);
            this.tmr_결제방법_표시 = new System.Windows.Forms.Timer(this.components);
            this.lbl_메인_비상연락처 = new System.Windows.Forms.Label();
            this.tmr_라이센스카운터 = new System.Windows.Forms.Timer(this.components);
            this.sp_바코드리더기 = new System.IO.Ports.SerialPort(this.components);
            this.tmr_관리자_진입카운트 = new System.Windows.Forms.Timer(this.components);
            this.lbl_초기화면_바코드_스캔메세지 = new System.Windows.Forms.Label();
            this.tmr_바코드_스캔메세지 = new System.Windows.Forms.Timer(this.components);
            this.lbl_초기화면_바코드_스캔메세지1 = new System.Windows.Forms.Label();
            this.pnl_상품_01.SuspendLayout();
            this.pnl_상품_02.SuspendLayout();
            this.pnl_상품_03.SuspendLayout();
            this.pnl_상품_04.SuspendLayout();
            this.pnl_상품_05.SuspendLayout();
            this.pnl_상품_06.SuspendLayout();
            this.pnl_상품_07.SuspendLayout();
            this.pnl_상품_08.SuspendLayout();
            this.pnl_상품_09.SuspendLayout();
            this.pnl_상품_10.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_메인_품목버튼_1
            // 
            this.btn_메인_품목버튼_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_메인_품목버튼_1.BackgroundImage")));
            this.btn_메인_품목버튼_1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn_메인_품목버튼_1.FlatAppearance.BorderSize = 0;
            this.btn_메인_품목버튼_1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btn_메인_품목버튼_1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn_메인_품목버튼_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_메인_품목버튼_1.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold);
            this.btn_메인_품목버튼_1.ForeColor = System.Drawing.Color.White;
            this.btn_메인_품목버튼_1.Location = new System.Drawing.Point(756, 20);
            this.btn_메인_품목버튼_1.Name = "btn_메인_품목버튼_1";
            this.btn_메인_품목버튼_1.Size = new System.Drawing.Size(123, 88);
            this.btn_메인_품목버튼_1.TabIndex = 0;
            this.btn_메인_품목버튼_1.UseVisualStyleBackColor = true;
            this.btn_메인_품목버튼_1.Click += new System.EventHandler(this.btn_메인_품목버튼_1_Click);
            // 
            // btn_메인_품목버튼_2
            // 
            this.btn_메인_품목버튼_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_메인_품목버튼_2.BackgroundImage")));
            this.btn_메인_품목버튼_2.FlatAppearance.BorderSize = 0;
            this.btn_메인_품목버튼_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_메인_품목버튼_2.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold);
            this.btn_메인_품목버튼_2.ForeColor = System.Drawing.Color.White;
            this.btn_메인_품목버튼_2.Location = new System.Drawing.Point(756, 110);
            this.btn_메인_품목버튼_2.Name = "btn_메인_품목버튼_2";
            this.btn_메인_품목버튼_2.Size = new System.Drawing.Size(123, 88);
            this.btn_메인_품목버튼_2.TabIndex = 1;
            this.btn_메인_품목버튼_2.UseVisualStyleBackColor = true;
            this.btn_메인_품목버튼_2.Click += new System.EventHandler(this.btn_메인_품목버튼_2_Click);
            // 
            // btn_메인_품목버튼_3
            // 
            this.btn_메인_품목버튼_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_메인_품목버튼_3.BackgroundImage")));
            this.btn_메인_품목버튼_3.FlatAppearance.BorderSize = 0;
            this.btn_메인_품목버튼_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_메인_품목버튼_3.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold);
            this.btn_메인_품목버튼_3.ForeColor = System.Drawing.Color.White;
            this.btn_메인_품목버튼_3.Location = new System.Drawing.Point(756, 200);
            this.btn_메인_품목버튼_3.Name = "btn_메인_품목버튼_3";
            this.btn_메인_품목버튼_3.Size = new System.Drawing.Size(123, 88);
            this.btn_메인_품목버튼_3.TabIndex = 2;
            this.btn_메인_품목버튼_3.UseVisualStyleBackColor = true;
            this.btn_메인_품목버튼_3.Click += new System.EventHandler(this.btn_메인_품목버튼_3_Click);
            // 
            // btn_메인_품목버튼_4
            // 
            this.btn_메인_품목버튼_4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_메인_품목버튼_4.BackgroundImage")));
            this.btn_메인_품목버튼_4.FlatAppearance.BorderSize = 0;
            this.btn_메인_품목버튼_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_메인_품목버튼_4.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold);
            this.btn_메인_품목버튼_4.ForeColor = System.Drawing.Color.White;
            this.btn_메인_품목버튼_4.Location = new System.Drawing.Point(756, 290);
            this.btn_메인_품목버튼_4.Name = "btn_메인_품목버튼_4";
            this.btn_메인_품목버튼_4.Size = new System.Drawing.Size(123, 88);
            this.btn_메인_품목버튼_4.TabIndex = 3;
            this.btn_메인_품목버튼_4.UseVisualStyleBackColor = true;
            this.btn_메인_품목버튼_4.Click += new System.EventHandler(this.btn_메인_품목버튼_4_Click);
            // 
            // btn_메인_품목버튼_5
            // 
            this.btn_메인_품목버튼_5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_메인_품목버튼_5.BackgroundImage")));
            this.btn_메인_품목버튼_5.FlatAppearance.BorderSize = 0;
            this.btn_메인_품목버튼_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_메인_품목버튼_5.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold);
            this.btn_메인_품목버튼_5.ForeColor = System.Drawing.Color.White;
            this.btn_메인_품목버튼_5.Location = new System.Drawing.Point(756, 380);
            this.btn_메인_품목버튼_5.Name = "btn_메인_품목버튼_5";
            this.btn_메인_품목버튼_5.Size = new System.Drawing.Size(123, 88);
            this.btn_메인_품목버튼_5.TabIndex = 4;
            this.btn_메인_품목버튼_5.UseVisualStyleBackColor = true;
            this.btn_메인_품목버튼_5.Click += new System.EventHandler(this.btn_메인_품목버튼_5_Click);
            // 
            // btn_메인_품목버튼_6
            // 
            this.btn_메인_품목버튼_6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_메인_품목버튼_6.BackgroundImage")));
            this.btn_메인_품목버튼_6.FlatAppearance.BorderSize = 0;
            this.btn_메인_품목버튼_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_메인_품목버튼_6.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold);
            this.btn_메인_품목버튼_6.ForeColor = System.Drawing.Color.White;
            this.btn_메인_품목버튼_6.Location = new System.Drawing.Point(881, 20);
            this.btn_메인_품목버튼_6.Name = "btn_메인_품목버튼_6";
            this.btn_메인_품목버튼_6.Size = new System.Drawing.Size(123, 88);
            this.btn_메인_품목버튼_6.TabIndex = 5;
            this.btn_메인_품목버튼_6.UseVisualStyleBackColor = true;
            this.btn_메인_품목버튼_6.Click += new System.EventHandler(this.btn_메인_품목버튼_6_Click);
            // 
            // btn_메인_품목버튼_7
            // 
            this.btn_메인_품목버튼_7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_메인_품목버튼_7.BackgroundImage")));
            this.btn_메인_품목버튼_7.FlatAppearance.BorderSize = 0;
            this.btn_메인_품목버튼_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_메인_품목버튼_7.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold);
            this.btn_메인_품목버튼_7.ForeColor = System.Drawing.Color.White;
            this.btn_메인_품목버튼_7.Location = new System.Drawing.Point(881, 110);
            this.btn_메인_품목버튼_7.Name = "btn_메인_품목버튼_7";
            this.btn_메인_품목버튼_7.Size = new System.Drawing.Size(123, 88);
            this.btn_메인_품목버튼_7.TabIndex = 6;
            this.btn_메인_품목버튼_7.UseVisualStyleBackColor = true;
            this.btn_메인_품목버튼_7.Click += new System.EventHandler(this.btn_메인_품목버튼_7_Click);
            // 
            // btn_메인_품목버튼_8
            // 
            this.btn_메인_품목버튼_8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_메인_품목버튼_8.BackgroundImage")));
            this.btn_메인_품목버튼_8.FlatAppearance.BorderSize = 0;
            this.btn_메인_품목버튼_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_메인_품목버튼_8.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold);
            this.btn_메인_품목버튼_8.ForeColor = System.Drawing.Color.White;
            this.btn_메인_품목버튼_8.Location = new System.Drawing.Point(881, 200);
            this.btn_메인_품목버튼_8.Name = "btn_메인_품목버튼_8";
            this.btn_메인_품목버튼_8.Size = new System.Drawing.Size(123, 88);
            this.btn_메인_품목버튼_8.TabIndex = 7;
            this.btn_메인_품목버튼_8.UseVisualStyleBackColor = true;
            this.btn_메인_품목버튼_8.Click += new System.EventHandler(this.btn_메인_품목버튼_8_Click);
            // 
            // btn_메인_품목버튼_9
            // 
            this.btn_메인_품목버튼_9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_메인_품목버튼_9.BackgroundImage")));
            this.btn_메인_품목버튼_9.FlatAppearance.BorderSize = 0;
            this.btn_메인_품목버튼_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_메인_품목버튼_9.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold);
            this.btn_메인_품목버튼_9.ForeColor = System.Drawing.Color.White;
            this.btn_메인_품목버튼_9.Location = new System.Drawing.Point(881, 290);
            this.btn_메인_품목버튼_9.Name = "btn_메인_품목버튼_9";
            this.btn_메인_품목버튼_9.Size = new System.Drawing.Size(123, 88);
            this.btn_메인_품목버튼_9.TabIndex = 8;
            this.btn_메인_품목버튼_9.UseVisualStyleBackColor = true;
            this.btn_메인_품목버튼_9.Click += new System.EventHandler(this.btn_메인_품목버튼_9_Click);
            // 
            // btn_메인_품목버튼_10
            // 
            this.btn_메인_품목버튼_10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_메인_품목버튼_10.BackgroundImage")));
            this.btn_메인_품목버튼_10.FlatAppearance.BorderSize = 0;
            this.btn_메인_품목버튼_10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_메인_품목버튼_10.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold);
            this.btn_메인_품목버튼_10.ForeColor = System.Drawing.Color.White;
            this.btn_메인_품목버튼_10.Location = new System.Drawing.Point(881, 380);
            this.btn_메인_품목버튼_10.Name = "btn_메인_품목버튼_10";
            this.btn_메인_품목버튼_10.Size = new System.Drawing.Size(123, 88);
            this.btn_메인_품목버튼_10.TabIndex = 9;
            this.btn_메인_품목버튼_10.UseVisualStyleBackColor = true;
            this.btn_메인_품목버튼_10.Click += new System.EventHandler(this.btn_메인_품목버튼_10_Click);
            // 
            // pb_메인_처음으로
            // 
            this.pb_메인_처음으로.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_메인_처음으로.BackgroundImage")));
            this.pb_메인_처음으로.FlatAppearance.BorderSize = 0;
            this.pb_메인_처음으로.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pb_메인_처음으로.Location = new System.Drawing.Point(20, 668);
            this.pb_메인_처음으로.Name = "pb_메인_처음으로";
            this.pb_메인_처음으로.Size = new System.Drawing.Size(160, 80);
            this.pb_메인_처음으로.TabIndex = 10;
            this.pb_메인_처음으로.UseVisualStyleBackColor = true;
            this.pb_메인_처음으로.Click += new System.EventHandler(this.pb_메인_처음으로_Click);
            // 
            // pb_메인_선택취소
            // 
            this.pb_메인_선택취소.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_메인_선택취소.BackgroundImage")));
            this.pb_메인_선택취소.Enabled = false;
            this.pb_메인_선택취소.FlatAppearance.BorderSize = 0;
            this.pb_메인_선택취소.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pb_메인_선택취소.Location = new System.Drawing.Point(30, 576);
            this.pb_메인_선택취소.Name = "pb_메인_선택취소";
            this.pb_메인_선택취소.Size = new System.Drawing.Size(150, 45);
            this.pb_메인_선택취소.TabIndex = 11;
            this.pb_메인_선택취소.UseVisualStyleBackColor = true;
            this.pb_메인_선택취소.Visible = false;
            this.pb_메인_선택취소.Click += new System.EventHandler(this.pb_메인_선택취소_Click);
            // 
            // pb_메인_이전
            // 
            this.pb_메인_이전.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_메인_이전.BackgroundImage")));
            this.pb_메인_이전.FlatAppearance.BorderSize = 0;
            this.pb_메인_이전.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pb_메인_이전.Location = new System.Drawing.Point(515, 576);
            this.pb_메인_이전.Name = "pb_메인_이전";
            this.pb_메인_이전.Size = new System.Drawing.Size(100, 45);
            this.pb_메인_이전.TabIndex = 12;
            this.pb_메인_이전.UseVisualStyleBackColor = true;
            this.pb_메인_이전.Click += new System.EventHandler(this.pb_메인_이전_Click);
            // 
            // pb_메인_다음
            // 
            this.pb_메인_다음.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_메인_다음.BackgroundImage")));
            this.pb_메인_다음.FlatAppearance.BorderSize = 0;
            this.pb_메인_다음.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pb_메인_다음.Location = new System.Drawing.Point(625, 576);
            this.pb_메인_다음.Name = "pb_메인_다음";
            this.pb_메인_다음.Size = new System.Drawing.Size(100, 45);
            this.pb_메인_다음.TabIndex = 13;
            this.pb_메인_다음.UseVisualStyleBackColor = true;
            this.pb_메인_다음.Click += new System.EventHandler(this.pb_메인_다음_Click);
            // 
            // pb_메인_현금결제
            // 
            this.pb_메인_현금결제.BackgroundImage = global::BRATETO.Properties.Resources.pb_메인_현금결제_1_WHITE;
            this.pb_메인_현금결제.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pb_메인_현금결제.Enabled = false;
            this.pb_메인_현금결제.FlatAppearance.BorderSize = 0;
            this.pb_메인_현금결제.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pb_메인_현금결제.Location = new System.Drawing.Point(714, 668);
            this.pb_메인_현금결제.Name = "pb_메인_현금결제";
            this.pb_메인_현금결제.Size = new System.Drawing.Size(140, 80);
            this.pb_메인_현금결제.TabIndex = 80;
            this.pb_메인_현금결제.UseVisualStyleBackColor = true;
            this.pb_메인_현금결제.Visible = false;
            this.pb_메인_현금결제.Click += new System.EventHandler(this.pb_메인_현금결제_Click);
            // 
            // pb_메인_카드결제
            // 
            this.pb_메인_카드결제.BackgroundImage = global::BRATETO.Properties.Resources.pb_메인_카드결제_1_WHITE;
            this.pb_메인_카드결제.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pb_메인_카드결제.FlatAppearance.BorderSize = 0;
            this.pb_메인_카드결제.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pb_메인_카드결제.Location = new System.Drawing.Point(864, 668);
            this.pb_메인_카드결제.Name = "pb_메인_카드결제";
            this.pb_메인_카드결제.Size = new System.Drawing.Size(140, 80);
            this.pb_메인_카드결제.TabIndex = 15;
            this.pb_메인_카드결제.UseVisualStyleBackColor = true;
            this.pb_메인_카드결제.Click += new System.EventHandler(this.pb_메인_카드결제_Click);
            // 
            // blbl_메인_페이지
            // 
            this.blbl_메인_페이지.AutoSize = true;
            this.blbl_메인_페이지.BackColor = System.Drawing.Color.White;
            this.blbl_메인_페이지.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.blbl_메인_페이지.Location = new System.Drawing.Point(328, 587);
            this.blbl_메인_페이지.Name = "blbl_메인_페이지";
            this.blbl_메인_페이지.Size = new System.Drawing.Size(55, 27);
            this.blbl_메인_페이지.TabIndex = 81;
            this.blbl_메인_페이지.Text = "1/2";
            // 
            // lbl_메인_총수량
            // 
            this.lbl_메인_총수량.BackColor = System.Drawing.Color.White;
            this.lbl_메인_총수량.Font = new System.Drawing.Font("굴림", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_메인_총수량.Location = new System.Drawing.Point(822, 493);
            this.lbl_메인_총수량.Name = "lbl_메인_총수량";
            this.lbl_메인_총수량.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_메인_총수량.Size = new System.Drawing.Size(157, 64);
            this.lbl_메인_총수량.TabIndex = 82;
            this.lbl_메인_총수량.Text = "999";
            this.lbl_메인_총수량.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_메인_결제금액
            // 
            this.lbl_메인_결제금액.BackColor = System.Drawing.Color.White;
            this.lbl_메인_결제금액.Font = new System.Drawing.Font("굴림", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_메인_결제금액.ForeColor = System.Drawing.Color.Red;
            this.lbl_메인_결제금액.Location = new System.Drawing.Point(756, 576);
            this.lbl_메인_결제금액.Name = "lbl_메인_결제금액";
            this.lbl_메인_결제금액.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_메인_결제금액.Size = new System.Drawing.Size(223, 51);
            this.lbl_메인_결제금액.TabIndex = 83;
            this.lbl_메인_결제금액.Text = "999,999";
            this.lbl_메인_결제금액.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_선택_01
            // 
            this.cb_선택_01.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb_선택_01.AutoCheck = false;
            this.cb_선택_01.BackColor = System.Drawing.Color.Transparent;
            this.cb_선택_01.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cb_선택_01.BackgroundImage")));
            this.cb_선택_01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cb_선택_01.FlatAppearance.BorderSize = 0;
            this.cb_선택_01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_선택_01.Location = new System.Drawing.Point(5, 9);
            this.cb_선택_01.Margin = new System.Windows.Forms.Padding(0);
            this.cb_선택_01.Name = "cb_선택_01";
            this.cb_선택_01.Size = new System.Drawing.Size(34, 34);
            this.cb_선택_01.TabIndex = 8;
            this.cb_선택_01.UseVisualStyleBackColor = false;
            this.cb_선택_01.CheckedChanged += new System.EventHandler(this.cb_선택_01_CheckedChanged);
            this.cb_선택_01.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cb_선택_01_MouseUp);
            // 
            // lbl_NO_01
            // 
            this.lbl_NO_01.BackColor = System.Drawing.Color.White;
            this.lbl_NO_01.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_NO_01.Location = new System.Drawing.Point(47, 16);
            this.lbl_NO_01.Name = "lbl_NO_01";
            this.lbl_NO_01.Size = new System.Drawing.Size(30, 21);
            this.lbl_NO_01.TabIndex = 7;
            this.lbl_NO_01.Text = "01";
            this.lbl_NO_01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_NO_01.Click += new System.EventHandler(this.lbl_NO_01_Click);
            // 
            // lbl_금액_01
            // 
            this.lbl_금액_01.BackColor = System.Drawing.Color.White;
            this.lbl_금액_01.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_금액_01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_금액_01.Location = new System.Drawing.Point(615, 16);
            this.lbl_금액_01.Name = "lbl_금액_01";
            this.lbl_금액_01.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_금액_01.Size = new System.Drawing.Size(90, 21);
            this.lbl_금액_01.TabIndex = 6;
            this.lbl_금액_01.Text = "9,999,999";
            this.lbl_금액_01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_수량_01
            // 
            this.lbl_수량_01.BackColor = System.Drawing.Color.White;
            this.lbl_수량_01.Enabled = false;
            this.lbl_수량_01.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_수량_01.Location = new System.Drawing.Point(504, 16);
            this.lbl_수량_01.Name = "lbl_수량_01";
            this.lbl_수량_01.Size = new System.Drawing.Size(55, 21);
            this.lbl_수량_01.TabIndex = 5;
            this.lbl_수량_01.Text = "9,999";
            this.lbl_수량_01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_수량_01.Click += new System.EventHandler(this.lbl_수량_01_Click);
            // 
            // lbl_단가_01
            // 
            this.lbl_단가_01.BackColor = System.Drawing.Color.White;
            this.lbl_단가_01.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_단가_01.Location = new System.Drawing.Point(360, 16);
            this.lbl_단가_01.Name = "lbl_단가_01";
            this.lbl_단가_01.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_단가_01.Size = new System.Drawing.Size(81, 21);
            this.lbl_단가_01.TabIndex = 4;
            this.lbl_단가_01.Text = "999,999";
            this.lbl_단가_01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_단가_01.Click += new System.EventHandler(this.lbl_단가_01_Click);
            // 
            // lbl_상품명_01
            // 
            this.lbl_상품명_01.BackColor = System.Drawing.Color.White;
            this.lbl_상품명_01.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_상품명_01.Location = new System.Drawing.Point(80, 9);
            this.lbl_상품명_01.Name = "lbl_상품명_01";
            this.lbl_상품명_01.Size = new System.Drawing.Size(265, 35);
            this.lbl_상품명_01.TabIndex = 3;
            this.lbl_상품명_01.Text = "아이차";
            this.lbl_상품명_01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_상품명_01.Click += new System.EventHandler(this.lbl_상품명_01_Click);
            // 
            // btn_증가_01
            // 
            this.btn_증가_01.BackColor = System.Drawing.Color.White;
            this.btn_증가_01.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_증가_01.BackgroundImage")));
            this.btn_증가_01.Location = new System.Drawing.Point(565, 9);
            this.btn_증가_01.Name = "btn_증가_01";
            this.btn_증가_01.Size = new System.Drawing.Size(35, 35);
            this.btn_증가_01.TabIndex = 2;
            this.btn_증가_01.UseVisualStyleBackColor = false;
            this.btn_증가_01.Click += new System.EventHandler(this.btn_증가_01_Click);
            // 
            // btn_감소_01
            // 
            this.btn_감소_01.BackColor = System.Drawing.Color.White;
            this.btn_감소_01.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_감소_01.BackgroundImage")));
            this.btn_감소_01.Location = new System.Drawing.Point(463, 9);
            this.btn_감소_01.Name = "btn_감소_01";
            this.btn_감소_01.Size = new System.Drawing.Size(35, 35);
            this.btn_감소_01.TabIndex = 1;
            this.btn_감소_01.UseVisualStyleBackColor = false;
            this.btn_감소_01.Click += new System.EventHandler(this.btn_감소_01_Click);
            // 
            // cb_선택_03
            // 
            this.cb_선택_03.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb_선택_03.AutoCheck = false;
            this.cb_선택_03.BackColor = System.Drawing.Color.Transparent;
            this.cb_선택_03.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cb_선택_03.BackgroundImage")));
            this.cb_선택_03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cb_선택_03.FlatAppearance.BorderSize = 0;
            this.cb_선택_03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_선택_03.Location = new System.Drawing.Point(5, 9);
            this.cb_선택_03.Name = "cb_선택_03";
            this.cb_선택_03.Size = new System.Drawing.Size(34, 34);
            this.cb_선택_03.TabIndex = 11;
            this.cb_선택_03.UseVisualStyleBackColor = false;
            this.cb_선택_03.CheckedChanged += new System.EventHandler(this.cb_선택_03_CheckedChanged);
            this.cb_선택_03.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cb_선택_03_MouseUp);
            // 
            // lbl_NO_03
            // 
            this.lbl_NO_03.BackColor = System.Drawing.Color.White;
            this.lbl_NO_03.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_NO_03.Location = new System.Drawing.Point(47, 16);
            this.lbl_NO_03.Name = "lbl_NO_03";
            this.lbl_NO_03.Size = new System.Drawing.Size(30, 21);
            this.lbl_NO_03.TabIndex = 7;
            this.lbl_NO_03.Text = "01";
            this.lbl_NO_03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_NO_03.Click += new System.EventHandler(this.lbl_NO_03_Click);
            // 
            // lbl_금액_03
            // 
            this.lbl_금액_03.BackColor = System.Drawing.Color.White;
            this.lbl_금액_03.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_금액_03.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_금액_03.Location = new System.Drawing.Point(615, 16);
            this.lbl_금액_03.Name = "lbl_금액_03";
            this.lbl_금액_03.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_금액_03.Size = new System.Drawing.Size(90, 21);
            this.lbl_금액_03.TabIndex = 6;
            this.lbl_금액_03.Text = "9,999,999";
            this.lbl_금액_03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_수량_03
            // 
            this.lbl_수량_03.BackColor = System.Drawing.Color.White;
            this.lbl_수량_03.Enabled = false;
            this.lbl_수량_03.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_수량_03.Location = new System.Drawing.Point(504, 16);
            this.lbl_수량_03.Name = "lbl_수량_03";
            this.lbl_수량_03.Size = new System.Drawing.Size(55, 21);
            this.lbl_수량_03.TabIndex = 5;
            this.lbl_수량_03.Text = "01";
            this.lbl_수량_03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_수량_03.Click += new System.EventHandler(this.lbl_수량_03_Click);
            // 
            // lbl_단가_03
            // 
            this.lbl_단가_03.BackColor = System.Drawing.Color.White;
            this.lbl_단가_03.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_단가_03.Location = new System.Drawing.Point(360, 16);
            this.lbl_단가_03.Name = "lbl_단가_03";
            this.lbl_단가_03.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_단가_03.Size = new System.Drawing.Size(81, 21);
            this.lbl_단가_03.TabIndex = 4;
            this.lbl_단가_03.Text = "999,999";
            this.lbl_단가_03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_단가_03.Click += new System.EventHandler(this.lbl_단가_03_Click);
            // 
            // lbl_상품명_03
            // 
            this.lbl_상품명_03.BackColor = System.Drawing.Color.White;
            this.lbl_상품명_03.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_상품명_03.Location = new System.Drawing.Point(80, 9);
            this.lbl_상품명_03.Name = "lbl_상품명_03";
            this.lbl_상품명_03.Size = new System.Drawing.Size(265, 35);
            this.lbl_상품명_03.TabIndex = 3;
            this.lbl_상품명_03.Text = "아이차";
            this.lbl_상품명_03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_상품명_03.Click += new System.EventHandler(this.lbl_상품명_03_Click);
            // 
            // btn_증가_03
            // 
            this.btn_증가_03.BackColor = System.Drawing.Color.White;
            this.btn_증가_03.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_증가_03.BackgroundImage")));
            this.btn_증가_03.Location = new System.Drawing.Point(565, 9);
            this.btn_증가_03.Name = "btn_증가_03";
            this.btn_증가_03.Size = new System.Drawing.Size(35, 35);
            this.btn_증가_03.TabIndex = 2;
            this.btn_증가_03.UseVisualStyleBackColor = false;
            this.btn_증가_03.Click += new System.EventHandler(this.btn_증가_03_Click);
            // 
            // btn_감소_03
            // 
            this.btn_감소_03.BackColor = System.Drawing.Color.White;
            this.btn_감소_03.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_감소_03.BackgroundImage")));
            this.btn_감소_03.Location = new System.Drawing.Point(463, 9);
            this.btn_감소_03.Name = "btn_감소_03";
            this.btn_감소_03.Size = new System.Drawing.Size(35, 35);
            this.btn_감소_03.TabIndex = 1;
            this.btn_감소_03.UseVisualStyleBackColor = false;
            this.btn_감소_03.Click += new System.EventHandler(this.btn_감소_03_Click);
            // 
            // cb_선택_04
            // 
            this.cb_선택_04.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb_선택_04.AutoCheck = false;
            this.cb_선택_04.BackColor = System.Drawing.Color.Transparent;
            this.cb_선택_04.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cb_선택_04.BackgroundImage")));
            this.cb_선택_04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cb_선택_04.FlatAppearance.BorderSize = 0;
            this.cb_선택_04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_선택_04.Location = new System.Drawing.Point(5, 9);
            this.cb_선택_04.Name = "cb_선택_04";
            this.cb_선택_04.Size = new System.Drawing.Size(34, 34);
            this.cb_선택_04.TabIndex = 10;
            this.cb_선택_04.UseVisualStyleBackColor = false;
            this.cb_선택_04.CheckedChanged += new System.EventHandler(this.cb_선택_04_CheckedChanged);
            this.cb_선택_04.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cb_선택_04_MouseUp);
            // 
            // lbl_NO_04
            // 
            this.lbl_NO_04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.lbl_NO_04.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_NO_04.Location = new System.Drawing.Point(47, 16);
            this.lbl_NO_04.Name = "lbl_NO_04";
            this.lbl_NO_04.Size = new System.Drawing.Size(30, 21);
            this.lbl_NO_04.TabIndex = 7;
            this.lbl_NO_04.Text = "01";
            this.lbl_NO_04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_NO_04.Click += new System.EventHandler(this.lbl_NO_04_Click);
            // 
            // lbl_금액_04
            // 
            this.lbl_금액_04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.lbl_금액_04.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_금액_04.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_금액_04.Location = new System.Drawing.Point(615, 16);
            this.lbl_금액_04.Name = "lbl_금액_04";
            this.lbl_금액_04.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_금액_04.Size = new System.Drawing.Size(90, 21);
            this.lbl_금액_04.TabIndex = 6;
            this.lbl_금액_04.Text = "9,999,999";
            this.lbl_금액_04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_수량_04
            // 
            this.lbl_수량_04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.lbl_수량_04.Enabled = false;
            this.lbl_수량_04.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_수량_04.Location = new System.Drawing.Point(504, 16);
            this.lbl_수량_04.Name = "lbl_수량_04";
            this.lbl_수량_04.Size = new System.Drawing.Size(55, 21);
            this.lbl_수량_04.TabIndex = 5;
            this.lbl_수량_04.Text = "01";
            this.lbl_수량_04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_수량_04.Click += new System.EventHandler(this.lbl_수량_04_Click);
            // 
            // lbl_단가_04
            // 
            this.lbl_단가_04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.lbl_단가_04.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_단가_04.Location = new System.Drawing.Point(360, 16);
            this.lbl_단가_04.Name = "lbl_단가_04";
            this.lbl_단가_04.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_단가_04.Size = new System.Drawing.Size(81, 21);
            this.lbl_단가_04.TabIndex = 4;
            this.lbl_단가_04.Text = "999,999";
            this.lbl_단가_04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_단가_04.Click += new System.EventHandler(this.lbl_단가_04_Click);
            // 
            // lbl_상품명_04
            // 
            this.lbl_상품명_04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.lbl_상품명_04.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_상품명_04.Location = new System.Drawing.Point(80, 9);
            this.lbl_상품명_04.Name = "lbl_상품명_04";
            this.lbl_상품명_04.Size = new System.Drawing.Size(265, 35);
            this.lbl_상품명_04.TabIndex = 3;
            this.lbl_상품명_04.Text = "아이차";
            this.lbl_상품명_04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_상품명_04.Click += new System.EventHandler(this.lbl_상품명_04_Click);
            // 
            // btn_증가_04
            // 
            this.btn_증가_04.BackColor = System.Drawing.Color.White;
            this.btn_증가_04.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_증가_04.BackgroundImage")));
            this.btn_증가_04.Location = new System.Drawing.Point(565, 9);
            this.btn_증가_04.Name = "btn_증가_04";
            this.btn_증가_04.Size = new System.Drawing.Size(35, 35);
            this.btn_증가_04.TabIndex = 2;
            this.btn_증가_04.UseVisualStyleBackColor = false;
            this.btn_증가_04.Click += new System.EventHandler(this.btn_증가_04_Click);
            // 
            // btn_감소_04
            // 
            this.btn_감소_04.BackColor = System.Drawing.Color.White;
            this.btn_감소_04.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_감소_04.BackgroundImage")));
            this.btn_감소_04.Location = new System.Drawing.Point(463, 9);
            this.btn_감소_04.Name = "btn_감소_04";
            this.btn_감소_04.Size = new System.Drawing.Size(35, 35);
            this.btn_감소_04.TabIndex = 1;
            this.btn_감소_04.UseVisualStyleBackColor = false;
            this.btn_감소_04.Click += new System.EventHandler(this.btn_감소_04_Click);
            // 
            // cb_선택_07
            // 
            this.cb_선택_07.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb_선택_07.AutoCheck = false;
            this.cb_선택_07.BackColor = System.Drawing.Color.Transparent;
            this.cb_선택_07.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cb_선택_07.BackgroundImage")));
            this.cb_선택_07.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cb_선택_07.FlatAppearance.BorderSize = 0;
            this.cb_선택_07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_선택_07.Location = new System.Drawing.Point(5, 9);
            this.cb_선택_07.Name = "cb_선택_07";
            this.cb_선택_07.Size = new System.Drawing.Size(34, 34);
            this.cb_선택_07.TabIndex = 13;
            this.cb_선택_07.UseVisualStyleBackColor = false;
            this.cb_선택_07.CheckedChanged += new System.EventHandler(this.cb_선택_07_CheckedChanged);
            this.cb_선택_07.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cb_선택_07_MouseUp);
            // 
            // lbl_NO_07
            // 
            this.lbl_NO_07.BackColor = System.Drawing.Color.White;
            this.lbl_NO_07.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_NO_07.Location = new System.Drawing.Point(47, 16);
            this.lbl_NO_07.Name = "lbl_NO_07";
            this.lbl_NO_07.Size = new System.Drawing.Size(30, 21);
            this.lbl_NO_07.TabIndex = 7;
            this.lbl_NO_07.Text = "01";
            this.lbl_NO_07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_NO_07.Click += new System.EventHandler(this.lbl_NO_07_Click);
            // 
            // lbl_금액_07
            // 
            this.lbl_금액_07.BackColor = System.Drawing.Color.White;
            this.lbl_금액_07.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_금액_07.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_금액_07.Location = new System.Drawing.Point(615, 16);
            this.lbl_금액_07.Name = "lbl_금액_07";
            this.lbl_금액_07.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_금액_07.Size = new System.Drawing.Size(90, 21);
            this.lbl_금액_07.TabIndex = 6;
            this.lbl_금액_07.Text = "9,999,999";
            this.lbl_금액_07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_수량_07
            // 
            this.lbl_수량_07.BackColor = System.Drawing.Color.White;
            this.lbl_수량_07.Enabled = false;
            this.lbl_수량_07.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_수량_07.Location = new System.Drawing.Point(504, 16);
            this.lbl_수량_07.Name = "lbl_수량_07";
            this.lbl_수량_07.Size = new System.Drawing.Size(55, 21);
            this.lbl_수량_07.TabIndex = 5;
            this.lbl_수량_07.Text = "01";
            this.lbl_수량_07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_수량_07.Click += new System.EventHandler(this.lbl_수량_07_Click);
            // 
            // lbl_단가_07
            // 
            this.lbl_단가_07.BackColor = System.Drawing.Color.White;
            this.lbl_단가_07.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_단가_07.Location = new System.Drawing.Point(360, 16);
            this.lbl_단가_07.Name = "lbl_단가_07";
            this.lbl_단가_07.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_단가_07.Size = new System.Drawing.Size(81, 21);
            this.lbl_단가_07.TabIndex = 4;
            this.lbl_단가_07.Text = "999,999";
            this.lbl_단가_07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_단가_07.Click += new System.EventHandler(this.lbl_단가_07_Click);
            // 
            // lbl_상품명_07
            // 
            this.lbl_상품명_07.BackColor = System.Drawing.Color.White;
            this.lbl_상품명_07.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_상품명_07.Location = new System.Drawing.Point(80, 9);
            this.lbl_상품명_07.Name = "lbl_상품명_07";
            this.lbl_상품명_07.Size = new System.Drawing.Size(265, 35);
            this.lbl_상품명_07.TabIndex = 3;
            this.lbl_상품명_07.Text = "아이차";
            this.lbl_상품명_07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_상품명_07.Click += new System.EventHandler(this.lbl_상품명_07_Click);
            // 
            // btn_증가_07
            // 
            this.btn_증가_07.BackColor = System.Drawing.Color.White;
            this.btn_증가_07.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_증가_07.BackgroundImage")));
            this.btn_증가_07.Location = new System.Drawing.Point(565, 9);
            this.btn_증가_07.Name = "btn_증가_07";
            this.btn_증가_07.Size = new System.Drawing.Size(35, 35);
            this.btn_증가_07.TabIndex = 2;
            this.btn_증가_07.UseVisualStyleBackColor = false;
            this.btn_증가_07.Click += new System.EventHandler(this.btn_증가_07_Click);
            // 
            // btn_감소_07
            // 
            this.btn_감소_07.BackColor = System.Drawing.Color.White;
            this.btn_감소_07.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_감소_07.BackgroundImage")));
            this.btn_감소_07.Location = new System.Drawing.Point(463, 9);
            this.btn_감소_07.Name = "btn_감소_07";
            this.btn_감소_07.Size = new System.Drawing.Size(35, 35);
            this.btn_감소_07.TabIndex = 1;
            this.btn_감소_07.UseVisualStyleBackColor = false;
            this.btn_감소_07.Click += new System.EventHandler(this.btn_감소_07_Click);
            // 
            // cb_선택_05
            // 
            this.cb_선택_05.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb_선택_05.AutoCheck = false;
            this.cb_선택_05.BackColor = System.Drawing.Color.Transparent;
            this.cb_선택_05.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cb_선택_05.BackgroundImage")));
            this.cb_선택_05.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cb_선택_05.FlatAppearance.BorderSize = 0;
            this.cb_선택_05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_선택_05.Location = new System.Drawing.Point(5, 9);
            this.cb_선택_05.Name = "cb_선택_05";
            this.cb_선택_05.Size = new System.Drawing.Size(34, 34);
            this.cb_선택_05.TabIndex = 12;
            this.cb_선택_05.UseVisualStyleBackColor = false;
            this.cb_선택_05.CheckedChanged += new System.EventHandler(this.cb_선택_05_CheckedChanged);
            this.cb_선택_05.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cb_선택_05_MouseUp);
            // 
            // lbl_NO_05
            // 
            this.lbl_NO_05.BackColor = System.Drawing.Color.White;
            this.lbl_NO_05.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_NO_05.Location = new System.Drawing.Point(47, 16);
            this.lbl_NO_05.Name = "lbl_NO_05";
            this.lbl_NO_05.Size = new System.Drawing.Size(30, 21);
            this.lbl_NO_05.TabIndex = 7;
            this.lbl_NO_05.Text = "01";
            this.lbl_NO_05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_NO_05.Click += new System.EventHandler(this.lbl_NO_05_Click);
            // 
            // lbl_금액_05
            // 
            this.lbl_금액_05.BackColor = System.Drawing.Color.White;
            this.lbl_금액_05.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_금액_05.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_금액_05.Location = new System.Drawing.Point(615, 16);
            this.lbl_금액_05.Name = "lbl_금액_05";
            this.lbl_금액_05.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_금액_05.Size = new System.Drawing.Size(90, 21);
            this.lbl_금액_05.TabIndex = 6;
            this.lbl_금액_05.Text = "9,999,999";
            this.lbl_금액_05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_수량_05
            // 
            this.lbl_수량_05.BackColor = System.Drawing.Color.White;
            this.lbl_수량_05.Enabled = false;
            this.lbl_수량_05.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_수량_05.Location = new System.Drawing.Point(504, 16);
            this.lbl_수량_05.Name = "lbl_수량_05";
            this.lbl_수량_05.Size = new System.Drawing.Size(55, 21);
            this.lbl_수량_05.TabIndex = 5;
            this.lbl_수량_05.Text = "01";
            this.lbl_수량_05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_수량_05.Click += new System.EventHandler(this.lbl_수량_05_Click);
            // 
            // lbl_단가_05
            // 
            this.lbl_단가_05.BackColor = System.Drawing.Color.White;
            this.lbl_단가_05.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_단가_05.Location = new System.Drawing.Point(360, 16);
            this.lbl_단가_05.Name = "lbl_단가_05";
            this.lbl_단가_05.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_단가_05.Size = new System.Drawing.Size(81, 21);
            this.lbl_단가_05.TabIndex = 4;
            this.lbl_단가_05.Text = "999,999";
            this.lbl_단가_05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_단가_05.Click += new System.EventHandler(this.lbl_단가_05_Click);
            // 
            // lbl_상품명_05
            // 
            this.lbl_상품명_05.BackColor = System.Drawing.Color.White;
            this.lbl_상품명_05.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_상품명_05.Location = new System.Drawing.Point(80, 9);
            this.lbl_상품명_05.Name = "lbl_상품명_05";
            this.lbl_상품명_05.Size = new System.Drawing.Size(265, 35);
            this.lbl_상품명_05.TabIndex = 3;
            this.lbl_상품명_05.Text = "아이차";
            this.lbl_상품명_05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_상품명_05.Click += new System.EventHandler(this.lbl_상품명_05_Click);
            // 
            // btn_증가_05
            // 
            this.btn_증가_05.BackColor = System.Drawing.Color.White;
            this.btn_증가_05.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_증가_05.BackgroundImage")));
            this.btn_증가_05.Location = new System.Drawing.Point(565, 9);
            this.btn_증가_05.Name = "btn_증가_05";
            this.btn_증가_05.Size = new System.Drawing.Size(35, 35);
            this.btn_증가_05.TabIndex = 2;
            this.btn_증가_05.UseVisualStyleBackColor = false;
            this.btn_증가_05.Click += new System.EventHandler(this.btn_증가_05_Click);
            // 
            // btn_감소_05
            // 
            this.btn_감소_05.BackColor = System.Drawing.Color.White;
            this.btn_감소_05.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_감소_05.BackgroundImage")));
            this.btn_감소_05.Location = new System.Drawing.Point(463, 9);
            this.btn_감소_05.Name = "btn_감소_05";
            this.btn_감소_05.Size = new System.Drawing.Size(35, 35);
            this.btn_감소_05.TabIndex = 1;
            this.btn_감소_05.UseVisualStyleBackColor = false;
            this.btn_감소_05.Click += new System.EventHandler(this.btn_감소_05_Click);
            // 
            // cb_선택_06
            // 
            this.cb_선택_06.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb_선택_06.AutoCheck = false;
            this.cb_선택_06.BackColor = System.Drawing.Color.Transparent;
            this.cb_선택_06.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cb_선택_06.BackgroundImage")));
            this.cb_선택_06.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cb_선택_06.FlatAppearance.BorderSize = 0;
            this.cb_선택_06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_선택_06.Location = new System.Drawing.Point(5, 9);
            this.cb_선택_06.Name = "cb_선택_06";
            this.cb_선택_06.Size = new System.Drawing.Size(34, 34);
            this.cb_선택_06.TabIndex = 12;
            this.cb_선택_06.UseVisualStyleBackColor = false;
            this.cb_선택_06.CheckedChanged += new System.EventHandler(this.cb_선택_06_CheckedChanged);
            this.cb_선택_06.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cb_선택_06_MouseUp);
            // 
            // lbl_NO_06
            // 
            this.lbl_NO_06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.lbl_NO_06.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_NO_06.Location = new System.Drawing.Point(47, 16);
            this.lbl_NO_06.Name = "lbl_NO_06";
            this.lbl_NO_06.Size = new System.Drawing.Size(30, 21);
            this.lbl_NO_06.TabIndex = 7;
            this.lbl_NO_06.Text = "01";
            this.lbl_NO_06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_NO_06.Click += new System.EventHandler(this.lbl_NO_06_Click);
            // 
            // lbl_금액_06
            // 
            this.lbl_금액_06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.lbl_금액_06.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_금액_06.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_금액_06.Location = new System.Drawing.Point(615, 16);
            this.lbl_금액_06.Name = "lbl_금액_06";
            this.lbl_금액_06.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_금액_06.Size = new System.Drawing.Size(90, 21);
            this.lbl_금액_06.TabIndex = 6;
            this.lbl_금액_06.Text = "9,999,999";
            this.lbl_금액_06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_수량_06
            // 
            this.lbl_수량_06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.lbl_수량_06.Enabled = false;
            this.lbl_수량_06.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_수량_06.Location = new System.Drawing.Point(504, 16);
            this.lbl_수량_06.Name = "lbl_수량_06";
            this.lbl_수량_06.Size = new System.Drawing.Size(55, 21);
            this.lbl_수량_06.TabIndex = 5;
            this.lbl_수량_06.Text = "01";
            this.lbl_수량_06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_수량_06.Click += new System.EventHandler(this.lbl_수량_06_Click);
            // 
            // lbl_단가_06
            // 
            this.lbl_단가_06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.lbl_단가_06.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_단가_06.Location = new System.Drawing.Point(360, 16);
            this.lbl_단가_06.Name = "lbl_단가_06";
            this.lbl_단가_06.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_단가_06.Size = new System.Drawing.Size(81, 21);
            this.lbl_단가_06.TabIndex = 4;
            this.lbl_단가_06.Text = "999,999";
            this.lbl_단가_06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_단가_06.Click += new System.EventHandler(this.lbl_단가_06_Click);
            // 
            // lbl_상품명_06
            // 
            this.lbl_상품명_06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.lbl_상품명_06.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_상품명_06.Location = new System.Drawing.Point(80, 9);
            this.lbl_상품명_06.Name = "lbl_상품명_06";
            this.lbl_상품명_06.Size = new System.Drawing.Size(265, 35);
            this.lbl_상품명_06.TabIndex = 3;
            this.lbl_상품명_06.Text = "아이차";
            this.lbl_상품명_06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_상품명_06.Click += new System.EventHandler(this.lbl_상품명_06_Click);
            // 
            // btn_증가_06
            // 
            this.btn_증가_06.BackColor = System.Drawing.Color.White;
            this.btn_증가_06.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_증가_06.BackgroundImage")));
            this.btn_증가_06.Location = new System.Drawing.Point(565, 9);
            this.btn_증가_06.Name = "btn_증가_06";
            this.btn_증가_06.Size = new System.Drawing.Size(35, 35);
            this.btn_증가_06.TabIndex = 2;
            this.btn_증가_06.UseVisualStyleBackColor = false;
            this.btn_증가_06.Click += new System.EventHandler(this.btn_증가_06_Click);
            // 
            // btn_감소_06
            // 
            this.btn_감소_06.BackColor = System.Drawing.Color.White;
            this.btn_감소_06.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_감소_06.BackgroundImage")));
            this.btn_감소_06.Location = new System.Drawing.Point(463, 9);
            this.btn_감소_06.Name = "btn_감소_06";
            this.btn_감소_06.Size = new System.Drawing.Size(35, 35);
            this.btn_감소_06.TabIndex = 1;
            this.btn_감소_06.UseVisualStyleBackColor = false;
            this.btn_감소_06.Click += new System.EventHandler(this.btn_감소_06_Click);
            // 
            // cb_선택_08
            // 
            this.cb_선택_08.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb_선택_08.AutoCheck = false;
            this.cb_선택_08.BackColor = System.Drawing.Color.Transparent;
            this.cb_선택_08.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cb_선택_08.BackgroundImage")));
            this.cb_선택_08.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cb_선택_08.FlatAppearance.BorderSize = 0;
            this.cb_선택_08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_선택_08.Location = new System.Drawing.Point(5, 9);
            this.cb_선택_08.Name = "cb_선택_08";
            this.cb_선택_08.Size = new System.Drawing.Size(34, 34);
            this.cb_선택_08.TabIndex = 14;
            this.cb_선택_08.UseVisualStyleBackColor = false;
            this.cb_선택_08.CheckedChanged += new System.EventHandler(this.cb_선택_08_CheckedChanged);
            this.cb_선택_08.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cb_선택_08_MouseUp);
            // 
            // lbl_NO_08
            // 
            this.lbl_NO_08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.lbl_NO_08.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_NO_08.Location = new System.Drawing.Point(47, 16);
            this.lbl_NO_08.Name = "lbl_NO_08";
            this.lbl_NO_08.Size = new System.Drawing.Size(30, 21);
            this.lbl_NO_08.TabIndex = 7;
            this.lbl_NO_08.Text = "01";
            this.lbl_NO_08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_NO_08.Click += new System.EventHandler(this.lbl_NO_08_Click);
            // 
            // lbl_금액_08
            // 
            this.lbl_금액_08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.lbl_금액_08.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_금액_08.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_금액_08.Location = new System.Drawing.Point(615, 16);
            this.lbl_금액_08.Name = "lbl_금액_08";
            this.lbl_금액_08.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_금액_08.Size = new System.Drawing.Size(90, 21);
            this.lbl_금액_08.TabIndex = 6;
            this.lbl_금액_08.Text = "9,999,999";
            this.lbl_금액_08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_수량_08
            // 
            this.lbl_수량_08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.lbl_수량_08.Enabled = false;
            this.lbl_수량_08.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_수량_08.Location = new System.Drawing.Point(504, 16);
            this.lbl_수량_08.Name = "lbl_수량_08";
            this.lbl_수량_08.Size = new System.Drawing.Size(55, 21);
            this.lbl_수량_08.TabIndex = 5;
            this.lbl_수량_08.Text = "01";
            this.lbl_수량_08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_수량_08.Click += new System.EventHandler(this.lbl_수량_08_Click);
            // 
            // lbl_단가_08
            // 
            this.lbl_단가_08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.lbl_단가_08.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_단가_08.Location = new System.Drawing.Point(360, 16);
            this.lbl_단가_08.Name = "lbl_단가_08";
            this.lbl_단가_08.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_단가_08.Size = new System.Drawing.Size(81, 21);
            this.lbl_단가_08.TabIndex = 4;
            this.lbl_단가_08.Text = "999,999";
            this.lbl_단가_08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_단가_08.Click += new System.EventHandler(this.lbl_단가_08_Click);
            // 
            // lbl_상품명_08
            // 
            this.lbl_상품명_08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.lbl_상품명_08.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_상품명_08.Location = new System.Drawing.Point(80, 9);
            this.lbl_상품명_08.Name = "lbl_상품명_08";
            this.lbl_상품명_08.Size = new System.Drawing.Size(265, 35);
            this.lbl_상품명_08.TabIndex = 3;
            this.lbl_상품명_08.Text = "아이차";
            this.lbl_상품명_08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_상품명_08.Click += new System.EventHandler(this.lbl_상품명_08_Click);
            // 
            // btn_증가_08
            // 
            this.btn_증가_08.BackColor = System.Drawing.Color.White;
            this.btn_증가_08.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_증가_08.BackgroundImage")));
            this.btn_증가_08.Location = new System.Drawing.Point(565, 9);
            this.btn_증가_08.Name = "btn_증가_08";
            this.btn_증가_08.Size = new System.Drawing.Size(35, 35);
            this.btn_증가_08.TabIndex = 2;
            this.btn_증가_08.UseVisualStyleBackColor = false;
            this.btn_증가_08.Click += new System.EventHandler(this.btn_증가_08_Click);
            // 
            // btn_감소_08
            // 
            this.btn_감소_08.BackColor = System.Drawing.Color.White;
            this.btn_감소_08.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_감소_08.BackgroundImage")));
            this.btn_감소_08.Location = new System.Drawing.Point(463, 9);
            this.btn_감소_08.Name = "btn_감소_08";
            this.btn_감소_08.Size = new System.Drawing.Size(35, 35);
            this.btn_감소_08.TabIndex = 1;
            this.btn_감소_08.UseVisualStyleBackColor = false;
            this.btn_감소_08.Click += new System.EventHandler(this.btn_감소_08_Click);
            // 
            // cb_선택_09
            // 
            this.cb_선택_09.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb_선택_09.AutoCheck = false;
            this.cb_선택_09.BackColor = System.Drawing.Color.Transparent;
            this.cb_선택_09.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cb_선택_09.BackgroundImage")));
            this.cb_선택_09.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cb_선택_09.FlatAppearance.BorderSize = 0;
            this.cb_선택_09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_선택_09.Location = new System.Drawing.Point(5, 9);
            this.cb_선택_09.Name = "cb_선택_09";
            this.cb_선택_09.Size = new System.Drawing.Size(34, 34);
            this.cb_선택_09.TabIndex = 15;
            this.cb_선택_09.UseVisualStyleBackColor = false;
            this.cb_선택_09.CheckedChanged += new System.EventHandler(this.cb_선택_09_CheckedChanged);
            this.cb_선택_09.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cb_선택_09_MouseUp);
            // 
            // lbl_NO_09
            // 
            this.lbl_NO_09.BackColor = System.Drawing.Color.White;
            this.lbl_NO_09.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_NO_09.Location = new System.Drawing.Point(47, 16);
            this.lbl_NO_09.Name = "lbl_NO_09";
            this.lbl_NO_09.Size = new System.Drawing.Size(30, 21);
            this.lbl_NO_09.TabIndex = 7;
            this.lbl_NO_09.Text = "01";
            this.lbl_NO_09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_NO_09.Click += new System.EventHandler(this.lbl_NO_09_Click);
            // 
            // lbl_금액_09
            // 
            this.lbl_금액_09.BackColor = System.Drawing.Color.White;
            this.lbl_금액_09.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_금액_09.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_금액_09.Location = new System.Drawing.Point(615, 16);
            this.lbl_금액_09.Name = "lbl_금액_09";
            this.lbl_금액_09.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_금액_09.Size = new System.Drawing.Size(90, 21);
            this.lbl_금액_09.TabIndex = 6;
            this.lbl_금액_09.Text = "9,999,999";
            this.lbl_금액_09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_수량_09
            // 
            this.lbl_수량_09.BackColor = System.Drawing.Color.White;
            this.lbl_수량_09.Enabled = false;
            this.lbl_수량_09.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_수량_09.Location = new System.Drawing.Point(504, 16);
            this.lbl_수량_09.Name = "lbl_수량_09";
            this.lbl_수량_09.Size = new System.Drawing.Size(55, 21);
            this.lbl_수량_09.TabIndex = 5;
            this.lbl_수량_09.Text = "01";
            this.lbl_수량_09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_수량_09.Click += new System.EventHandler(this.lbl_수량_09_Click);
            // 
            // lbl_단가_09
            // 
            this.lbl_단가_09.BackColor = System.Drawing.Color.White;
            this.lbl_단가_09.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_단가_09.Location = new System.Drawing.Point(360, 16);
            this.lbl_단가_09.Name = "lbl_단가_09";
            this.lbl_단가_09.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_단가_09.Size = new System.Drawing.Size(81, 21);
            this.lbl_단가_09.TabIndex = 4;
            this.lbl_단가_09.Text = "999,999";
            this.lbl_단가_09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_단가_09.Click += new System.EventHandler(this.lbl_단가_09_Click);
            // 
            // lbl_상품명_09
            // 
            this.lbl_상품명_09.BackColor = System.Drawing.Color.White;
            this.lbl_상품명_09.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_상품명_09.Location = new System.Drawing.Point(80, 9);
            this.lbl_상품명_09.Name = "lbl_상품명_09";
            this.lbl_상품명_09.Size = new System.Drawing.Size(265, 35);
            this.lbl_상품명_09.TabIndex = 3;
            this.lbl_상품명_09.Text = "아이차";
            this.lbl_상품명_09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_상품명_09.Click += new System.EventHandler(this.lbl_상품명_09_Click);
            // 
            // btn_증가_09
            // 
            this.btn_증가_09.BackColor = System.Drawing.Color.White;
            this.btn_증가_09.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_증가_09.BackgroundImage")));
            this.btn_증가_09.Location = new System.Drawing.Point(565, 9);
            this.btn_증가_09.Name = "btn_증가_09";
            this.btn_증가_09.Size = new System.Drawing.Size(35, 35);
            this.btn_증가_09.TabIndex = 2;
            this.btn_증가_09.UseVisualStyleBackColor = false;
            this.btn_증가_09.Click += new System.EventHandler(this.btn_증가_09_Click);
            // 
            // btn_감소_09
            // 
            this.btn_감소_09.BackColor = System.Drawing.Color.White;
            this.btn_감소_09.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_감소_09.BackgroundImage")));
            this.btn_감소_09.Location = new System.Drawing.Point(463, 9);
            this.btn_감소_09.Name = "btn_감소_09";
            this.btn_감소_09.Size = new System.Drawing.Size(35, 35);
            this.btn_감소_09.TabIndex = 1;
            this.btn_감소_09.UseVisualStyleBackColor = false;
            this.btn_감소_09.Click += new System.EventHandler(this.btn_감소_09_Click);
            // 
            // cb_선택_10
            // 
            this.cb_선택_10.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb_선택_10.AutoCheck = false;
            this.cb_선택_10.BackColor = System.Drawing.Color.Transparent;
            this.cb_선택_10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cb_선택_10.BackgroundImage")));
            this.cb_선택_10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cb_선택_10.FlatAppearance.BorderSize = 0;
            this.cb_선택_10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_선택_10.Location = new System.Drawing.Point(5, 9);
            this.cb_선택_10.Name = "cb_선택_10";
            this.cb_선택_10.Size = new System.Drawing.Size(34, 34);
            this.cb_선택_10.TabIndex = 16;
            this.cb_선택_10.UseVisualStyleBackColor = false;
            this.cb_선택_10.CheckedChanged += new System.EventHandler(this.cb_선택_10_CheckedChanged);
            this.cb_선택_10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cb_선택_10_MouseUp);
            // 
            // lbl_NO_10
            // 
            this.lbl_NO_10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.lbl_NO_10.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_NO_10.Location = new System.Drawing.Point(47, 16);
            this.lbl_NO_10.Name = "lbl_NO_10";
            this.lbl_NO_10.Size = new System.Drawing.Size(30, 21);
            this.lbl_NO_10.TabIndex = 7;
            this.lbl_NO_10.Text = "01";
            this.lbl_NO_10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_NO_10.Click += new System.EventHandler(this.lbl_NO_10_Click);
            // 
            // lbl_금액_10
            // 
            this.lbl_금액_10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.lbl_금액_10.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_금액_10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_금액_10.Location = new System.Drawing.Point(615, 16);
            this.lbl_금액_10.Name = "lbl_금액_10";
            this.lbl_금액_10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_금액_10.Size = new System.Drawing.Size(90, 21);
            this.lbl_금액_10.TabIndex = 6;
            this.lbl_금액_10.Text = "9,999,999";
            this.lbl_금액_10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_수량_10
            // 
            this.lbl_수량_10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.lbl_수량_10.Enabled = false;
            this.lbl_수량_10.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_수량_10.Location = new System.Drawing.Point(504, 16);
            this.lbl_수량_10.Name = "lbl_수량_10";
            this.lbl_수량_10.Size = new System.Drawing.Size(55, 21);
            this.lbl_수량_10.TabIndex = 5;
            this.lbl_수량_10.Text = "01";
            this.lbl_수량_10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_수량_10.Click += new System.EventHandler(this.lbl_수량_10_Click);
            // 
            // lbl_단가_10
            // 
            this.lbl_단가_10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.lbl_단가_10.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_단가_10.Location = new System.Drawing.Point(360, 16);
            this.lbl_단가_10.Name = "lbl_단가_10";
            this.lbl_단가_10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_단가_10.Size = new System.Drawing.Size(81, 21);
            this.lbl_단가_10.TabIndex = 4;
            this.lbl_단가_10.Text = "999,999";
            this.lbl_단가_10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_단가_10.Click += new System.EventHandler(this.lbl_단가_10_Click);
            // 
            // lbl_상품명_10
            // 
            this.lbl_상품명_10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.lbl_상품명_10.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_상품명_10.Location = new System.Drawing.Point(80, 9);
            this.lbl_상품명_10.Name = "lbl_상품명_10";
            this.lbl_상품명_10.Size = new System.Drawing.Size(265, 35);
            this.lbl_상품명_10.TabIndex = 3;
            this.lbl_상품명_10.Text = "아이차";
            this.lbl_상품명_10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_상품명_10.Click += new System.EventHandler(this.lbl_상품명_10_Click);
            // 
            // btn_증가_10
            // 
            this.btn_증가_10.BackColor = System.Drawing.Color.White;
            this.btn_증가_10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_증가_10.BackgroundImage")));
            this.btn_증가_10.Location = new System.Drawing.Point(565, 9);
            this.btn_증가_10.Name = "btn_증가_10";
            this.btn_증가_10.Size = new System.Drawing.Size(35, 35);
            this.btn_증가_10.TabIndex = 2;
            this.btn_증가_10.UseVisualStyleBackColor = false;
            this.btn_증가_10.Click += new System.EventHandler(this.btn_증가_10_Click);
            // 
            // btn_감소_10
            // 
            this.btn_감소_10.BackColor = System.Drawing.Color.White;
            this.btn_감소_10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_감소_10.BackgroundImage")));
            this.btn_감소_10.Location = new System.Drawing.Point(463, 9);
            this.btn_감소_10.Name = "btn_감소_10";
            this.btn_감소_10.Size = new System.Drawing.Size(35, 35);
            this.btn_감소_10.TabIndex = 1;
            this.btn_감소_10.UseVisualStyleBackColor = false;
            this.btn_감소_10.Click += new System.EventHandler(this.btn_감소_10_Click);
            // 
            // tb_바코드입력
            // 
            this.tb_바코드입력.Location = new System.Drawing.Point(539, 699);
            this.tb_바코드입력.Name = "tb_바코드입력";
            this.tb_바코드입력.Size = new System.Drawing.Size(100, 21);
            this.tb_바코드입력.TabIndex = 94;
            this.tb_바코드입력.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_바코드입력_KeyPress);
            this.tb_바코드입력.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tb_바코드입력_KeyUp);
            // 
            // btn_감소_02
            // 
            this.btn_감소_02.BackColor = System.Drawing.Color.White;
            this.btn_감소_02.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_감소_02.BackgroundImage")));
            this.btn_감소_02.Location = new System.Drawing.Point(463, 9);
            this.btn_감소_02.Name = "btn_감소_02";
            this.btn_감소_02.Size = new System.Drawing.Size(35, 35);
            this.btn_감소_02.TabIndex = 1;
            this.btn_감소_02.UseVisualStyleBackColor = false;
            this.btn_감소_02.Click += new System.EventHandler(this.btn_감소_02_Click);
            // 
            // btn_증가_02
            // 
            this.btn_증가_02.BackColor = System.Drawing.Color.White;
            this.btn_증가_02.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_증가_02.BackgroundImage")));
            this.btn_증가_02.Location = new System.Drawing.Point(565, 9);
            this.btn_증가_02.Name = "btn_증가_02";
            this.btn_증가_02.Size = new System.Drawing.Size(35, 35);
            this.btn_증가_02.TabIndex = 2;
            this.btn_증가_02.UseVisualStyleBackColor = false;
            this.btn_증가_02.Click += new System.EventHandler(this.btn_증가_02_Click);
            // 
            // lbl_상품명_02
            // 
            this.lbl_상품명_02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.lbl_상품명_02.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_상품명_02.Location = new System.Drawing.Point(80, 9);
            this.lbl_상품명_02.Name = "lbl_상품명_02";
            this.lbl_상품명_02.Size = new System.Drawing.Size(265, 35);
            this.lbl_상품명_02.TabIndex = 3;
            this.lbl_상품명_02.Text = "아이차";
            this.lbl_상품명_02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_상품명_02.Click += new System.EventHandler(this.lbl_상품명_02_Click);
            // 
            // lbl_단가_02
            // 
            this.lbl_단가_02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.lbl_단가_02.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_단가_02.Location = new System.Drawing.Point(360, 16);
            this.lbl_단가_02.Name = "lbl_단가_02";
            this.lbl_단가_02.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_단가_02.Size = new System.Drawing.Size(81, 21);
            this.lbl_단가_02.TabIndex = 4;
            this.lbl_단가_02.Text = "999,999";
            this.lbl_단가_02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_단가_02.Click += new System.EventHandler(this.lbl_단가_02_Click);
            // 
            // lbl_수량_02
            // 
            this.lbl_수량_02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.lbl_수량_02.Enabled = false;
            this.lbl_수량_02.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_수량_02.Location = new System.Drawing.Point(508, 16);
            this.lbl_수량_02.Name = "lbl_수량_02";
            this.lbl_수량_02.Size = new System.Drawing.Size(51, 21);
            this.lbl_수량_02.TabIndex = 5;
            this.lbl_수량_02.Text = "01";
            this.lbl_수량_02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_수량_02.Click += new System.EventHandler(this.lbl_수량_02_Click);
            // 
            // lbl_금액_02
            // 
            this.lbl_금액_02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.lbl_금액_02.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_금액_02.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_금액_02.Location = new System.Drawing.Point(615, 16);
            this.lbl_금액_02.Name = "lbl_금액_02";
            this.lbl_금액_02.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_금액_02.Size = new System.Drawing.Size(90, 21);
            this.lbl_금액_02.TabIndex = 6;
            this.lbl_금액_02.Text = "9,999,999";
            this.lbl_금액_02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_NO_02
            // 
            this.lbl_NO_02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.lbl_NO_02.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_NO_02.Location = new System.Drawing.Point(47, 16);
            this.lbl_NO_02.Name = "lbl_NO_02";
            this.lbl_NO_02.Size = new System.Drawing.Size(30, 21);
            this.lbl_NO_02.TabIndex = 7;
            this.lbl_NO_02.Text = "01";
            this.lbl_NO_02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_NO_02.Click += new System.EventHandler(this.lbl_NO_02_Click);
            // 
            // cb_선택_02
            // 
            this.cb_선택_02.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb_선택_02.AutoCheck = false;
            this.cb_선택_02.BackColor = System.Drawing.Color.Transparent;
            this.cb_선택_02.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cb_선택_02.BackgroundImage")));
            this.cb_선택_02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cb_선택_02.FlatAppearance.BorderSize = 0;
            this.cb_선택_02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_선택_02.Location = new System.Drawing.Point(5, 9);
            this.cb_선택_02.Name = "cb_선택_02";
            this.cb_선택_02.Size = new System.Drawing.Size(34, 34);
            this.cb_선택_02.TabIndex = 9;
            this.cb_선택_02.UseVisualStyleBackColor = false;
            this.cb_선택_02.CheckedChanged += new System.EventHandler(this.cb_선택_02_CheckedChanged);
            this.cb_선택_02.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cb_선택_02_MouseUp);
            // 
            // btn_메인_관리자
            // 
            this.btn_메인_관리자.BackColor = System.Drawing.Color.Transparent;
            this.btn_메인_관리자.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_메인_관리자.BackgroundImage")));
            this.btn_메인_관리자.FlatAppearance.BorderSize = 0;
            this.btn_메인_관리자.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_메인_관리자.Location = new System.Drawing.Point(186, 668);
            this.btn_메인_관리자.Name = "btn_메인_관리자";
            this.btn_메인_관리자.Size = new System.Drawing.Size(77, 80);
            this.btn_메인_관리자.TabIndex = 96;
            this.btn_메인_관리자.UseVisualStyleBackColor = true;
            this.btn_메인_관리자.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_관리자_MouseDown);
            this.btn_메인_관리자.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_관리자_MouseUp);
            // 
            // pnl_상품_01
            // 
            this.pnl_상품_01.BackColor = System.Drawing.Color.White;
            this.pnl_상품_01.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_상품_01.BackgroundImage")));
            this.pnl_상품_01.Controls.Add(this.lbl_상품명_01);
            this.pnl_상품_01.Controls.Add(this.lbl_단가_01);
            this.pnl_상품_01.Controls.Add(this.lbl_수량_01);
            this.pnl_상품_01.Controls.Add(this.lbl_금액_01);
            this.pnl_상품_01.Controls.Add(this.lbl_NO_01);
            this.pnl_상품_01.Controls.Add(this.btn_감소_01);
            this.pnl_상품_01.Controls.Add(this.cb_선택_01);
            this.pnl_상품_01.Controls.Add(this.btn_증가_01);
            this.pnl_상품_01.Location = new System.Drawing.Point(20, 69);
            this.pnl_상품_01.Name = "pnl_상품_01";
            this.pnl_상품_01.Size = new System.Drawing.Size(715, 50);
            this.pnl_상품_01.TabIndex = 97;
            this.pnl_상품_01.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_상품_01_MouseClick);
            // 
            // pnl_상품_02
            // 
            this.pnl_상품_02.BackColor = System.Drawing.Color.White;
            this.pnl_상품_02.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_상품_02.BackgroundImage")));
            this.pnl_상품_02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnl_상품_02.Controls.Add(this.lbl_상품명_02);
            this.pnl_상품_02.Controls.Add(this.btn_감소_02);
            this.pnl_상품_02.Controls.Add(this.btn_증가_02);
            this.pnl_상품_02.Controls.Add(this.lbl_단가_02);
            this.pnl_상품_02.Controls.Add(this.lbl_수량_02);
            this.pnl_상품_02.Controls.Add(this.lbl_금액_02);
            this.pnl_상품_02.Controls.Add(this.lbl_NO_02);
            this.pnl_상품_02.Controls.Add(this.cb_선택_02);
            this.pnl_상품_02.Location = new System.Drawing.Point(20, 120);
            this.pnl_상품_02.Name = "pnl_상품_02";
            this.pnl_상품_02.Size = new System.Drawing.Size(715, 50);
            this.pnl_상품_02.TabIndex = 98;
            this.pnl_상품_02.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_상품_02_MouseClick);
            // 
            // pnl_상품_03
            // 
            this.pnl_상품_03.BackColor = System.Drawing.Color.White;
            this.pnl_상품_03.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_상품_03.BackgroundImage")));
            this.pnl_상품_03.Controls.Add(this.lbl_상품명_03);
            this.pnl_상품_03.Controls.Add(this.btn_감소_03);
            this.pnl_상품_03.Controls.Add(this.btn_증가_03);
            this.pnl_상품_03.Controls.Add(this.lbl_단가_03);
            this.pnl_상품_03.Controls.Add(this.lbl_수량_03);
            this.pnl_상품_03.Controls.Add(this.lbl_금액_03);
            this.pnl_상품_03.Controls.Add(this.lbl_NO_03);
            this.pnl_상품_03.Controls.Add(this.cb_선택_03);
            this.pnl_상품_03.Location = new System.Drawing.Point(20, 170);
            this.pnl_상품_03.Name = "pnl_상품_03";
            this.pnl_상품_03.Size = new System.Drawing.Size(715, 50);
            this.pnl_상품_03.TabIndex = 99;
            this.pnl_상품_03.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_상품_03_Paint);
            this.pnl_상품_03.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_상품_03_MouseClick);
            // 
            // pnl_상품_04
            // 
            this.pnl_상품_04.BackColor = System.Drawing.Color.White;
            this.pnl_상품_04.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_상품_04.BackgroundImage")));
            this.pnl_상품_04.Controls.Add(this.lbl_상품명_04);
            this.pnl_상품_04.Controls.Add(this.btn_감소_04);
            this.pnl_상품_04.Controls.Add(this.btn_증가_04);
            this.pnl_상품_04.Controls.Add(this.lbl_단가_04);
            this.pnl_상품_04.Controls.Add(this.lbl_수량_04);
            this.pnl_상품_04.Controls.Add(this.lbl_금액_04);
            this.pnl_상품_04.Controls.Add(this.lbl_NO_04);
            this.pnl_상품_04.Controls.Add(this.cb_선택_04);
            this.pnl_상품_04.Location = new System.Drawing.Point(20, 220);
            this.pnl_상품_04.Name = "pnl_상품_04";
            this.pnl_상품_04.Size = new System.Drawing.Size(715, 50);
            this.pnl_상품_04.TabIndex = 100;
            this.pnl_상품_04.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_상품_04_MouseClick);
            // 
            // pnl_상품_05
            // 
            this.pnl_상품_05.BackColor = System.Drawing.Color.White;
            this.pnl_상품_05.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_상품_05.BackgroundImage")));
            this.pnl_상품_05.Controls.Add(this.lbl_금액_05);
            this.pnl_상품_05.Controls.Add(this.btn_감소_05);
            this.pnl_상품_05.Controls.Add(this.btn_증가_05);
            this.pnl_상품_05.Controls.Add(this.lbl_상품명_05);
            this.pnl_상품_05.Controls.Add(this.lbl_단가_05);
            this.pnl_상품_05.Controls.Add(this.lbl_수량_05);
            this.pnl_상품_05.Controls.Add(this.lbl_NO_05);
            this.pnl_상품_05.Controls.Add(this.cb_선택_05);
            this.pnl_상품_05.Location = new System.Drawing.Point(20, 270);
            this.pnl_상품_05.Name = "pnl_상품_05";
            this.pnl_상품_05.Size = new System.Drawing.Size(715, 50);
            this.pnl_상품_05.TabIndex = 101;
            this.pnl_상품_05.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_상품_05_MouseClick);
            // 
            // pnl_상품_06
            // 
            this.pnl_상품_06.BackColor = System.Drawing.Color.White;
            this.pnl_상품_06.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_상품_06.BackgroundImage")));
            this.pnl_상품_06.Controls.Add(this.btn_감소_06);
            this.pnl_상품_06.Controls.Add(this.btn_증가_06);
            this.pnl_상품_06.Controls.Add(this.lbl_상품명_06);
            this.pnl_상품_06.Controls.Add(this.lbl_단가_06);
            this.pnl_상품_06.Controls.Add(this.lbl_수량_06);
            this.pnl_상품_06.Controls.Add(this.lbl_금액_06);
            this.pnl_상품_06.Controls.Add(this.lbl_NO_06);
            this.pnl_상품_06.Controls.Add(this.cb_선택_06);
            this.pnl_상품_06.Location = new System.Drawing.Point(20, 320);
            this.pnl_상품_06.Name = "pnl_상품_06";
            this.pnl_상품_06.Size = new System.Drawing.Size(715, 50);
            this.pnl_상품_06.TabIndex = 102;
            this.pnl_상품_06.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_상품_06_MouseClick);
            // 
            // pnl_상품_07
            // 
            this.pnl_상품_07.BackColor = System.Drawing.Color.White;
            this.pnl_상품_07.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_상품_07.BackgroundImage")));
            this.pnl_상품_07.Controls.Add(this.btn_감소_07);
            this.pnl_상품_07.Controls.Add(this.btn_증가_07);
            this.pnl_상품_07.Controls.Add(this.lbl_상품명_07);
            this.pnl_상품_07.Controls.Add(this.lbl_단가_07);
            this.pnl_상품_07.Controls.Add(this.lbl_수량_07);
            this.pnl_상품_07.Controls.Add(this.lbl_금액_07);
            this.pnl_상품_07.Controls.Add(this.lbl_NO_07);
            this.pnl_상품_07.Controls.Add(this.cb_선택_07);
            this.pnl_상품_07.Location = new System.Drawing.Point(20, 370);
            this.pnl_상품_07.Name = "pnl_상품_07";
            this.pnl_상품_07.Size = new System.Drawing.Size(715, 50);
            this.pnl_상품_07.TabIndex = 103;
            this.pnl_상품_07.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_상품_07_MouseClick);
            // 
            // pnl_상품_08
            // 
            this.pnl_상품_08.BackColor = System.Drawing.Color.White;
            this.pnl_상품_08.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_상품_08.BackgroundImage")));
            this.pnl_상품_08.Controls.Add(this.lbl_단가_08);
            this.pnl_상품_08.Controls.Add(this.btn_감소_08);
            this.pnl_상품_08.Controls.Add(this.btn_증가_08);
            this.pnl_상품_08.Controls.Add(this.lbl_상품명_08);
            this.pnl_상품_08.Controls.Add(this.lbl_수량_08);
            this.pnl_상품_08.Controls.Add(this.lbl_금액_08);
            this.pnl_상품_08.Controls.Add(this.lbl_NO_08);
            this.pnl_상품_08.Controls.Add(this.cb_선택_08);
            this.pnl_상품_08.Location = new System.Drawing.Point(20, 420);
            this.pnl_상품_08.Name = "pnl_상품_08";
            this.pnl_상품_08.Size = new System.Drawing.Size(715, 50);
            this.pnl_상품_08.TabIndex = 104;
            this.pnl_상품_08.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_상품_08_Paint);
            this.pnl_상품_08.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_상품_08_MouseClick);
            // 
            // pnl_상품_09
            // 
            this.pnl_상품_09.BackColor = System.Drawing.Color.White;
            this.pnl_상품_09.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_상품_09.BackgroundImage")));
            this.pnl_상품_09.Controls.Add(this.btn_감소_09);
            this.pnl_상품_09.Controls.Add(this.btn_증가_09);
            this.pnl_상품_09.Controls.Add(this.lbl_상품명_09);
            this.pnl_상품_09.Controls.Add(this.lbl_단가_09);
            this.pnl_상품_09.Controls.Add(this.lbl_수량_09);
            this.pnl_상품_09.Controls.Add(this.lbl_금액_09);
            this.pnl_상품_09.Controls.Add(this.lbl_NO_09);
            this.pnl_상품_09.Controls.Add(this.cb_선택_09);
            this.pnl_상품_09.Location = new System.Drawing.Point(20, 470);
            this.pnl_상품_09.Name = "pnl_상품_09";
            this.pnl_상품_09.Size = new System.Drawing.Size(715, 50);
            this.pnl_상품_09.TabIndex = 105;
            this.pnl_상품_09.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_상품_09_MouseClick);
            // 
            // pnl_상품_10
            // 
            this.pnl_상품_10.BackColor = System.Drawing.Color.White;
            this.pnl_상품_10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_상품_10.BackgroundImage")));
            this.pnl_상품_10.Controls.Add(this.btn_감소_10);
            this.pnl_상품_10.Controls.Add(this.btn_증가_10);
            this.pnl_상품_10.Controls.Add(this.lbl_상품명_10);
            this.pnl_상품_10.Controls.Add(this.lbl_단가_10);
            this.pnl_상품_10.Controls.Add(this.lbl_수량_10);
            this.pnl_상품_10.Controls.Add(this.lbl_금액_10);
            this.pnl_상품_10.Controls.Add(this.lbl_NO_10);
            this.pnl_상품_10.Controls.Add(this.cb_선택_10);
            this.pnl_상품_10.Location = new System.Drawing.Point(20, 520);
            this.pnl_상품_10.Name = "pnl_상품_10";
            this.pnl_상품_10.Size = new System.Drawing.Size(715, 50);
            this.pnl_상품_10.TabIndex = 106;
            this.pnl_상품_10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_상품_10_MouseClick);
            // 
            // tmr_바코드스캔_안내메세지
            // 
            this.tmr_바코드스캔_안내메세지.Enabled = true;
            this.tmr_바코드스캔_안내메세지.Interval = 600000;
            this.tmr_바코드스캔_안내메세지.Tick += new System.EventHandler(this.tmr_바코드스캔_안내메세지_Tick);
            // 
            // tmr_결제선택_안내메세지
            // 
            this.tmr_결제선택_안내메세지.Enabled = true;
            this.tmr_결제선택_안내메세지.Interval = 15000;
            this.tmr_결제선택_안내메세지.Tick += new System.EventHandler(this.tmr_결제선택_안내매세지);
            // 
            // tmr_결제방법_표시
            // 
            this.tmr_결제방법_표시.Enabled = true;
            this.tmr_결제방법_표시.Interval = 500;
            this.tmr_결제방법_표시.Tick += new System.EventHandler(this.tmr_결제방법_표시_Tick);
            // 
            // lbl_메인_비상연락처
            // 
            this.lbl_메인_비상연락처.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.lbl_메인_비상연락처.Font = new System.Drawing.Font("굴림", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_메인_비상연락처.ForeColor = System.Drawing.Color.Blue;
            this.lbl_메인_비상연락처.Location = new System.Drawing.Point(404, 690);
            this.lbl_메인_비상연락처.Name = "lbl_메인_비상연락처";
            this.lbl_메인_비상연락처.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_메인_비상연락처.Size = new System.Drawing.Size(288, 40);
            this.lbl_메인_비상연락처.TabIndex = 107;
            this.lbl_메인_비상연락처.Text = "010-0000-0000";
            this.lbl_메인_비상연락처.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tmr_라이센스카운터
            // 
            this.tmr_라이센스카운터.Enabled = true;
            this.tmr_라이센스카운터.Interval = holdButtonDuration;
            this.tmr_라이센스카운터.Tick += new System.EventHandler(this.tmr_라이센스카운터_Tick);
            // 
            // sp_바코드리더기
            // 
            this.sp_바코드리더기.PortName = "COM5";
            this.sp_바코드리더기.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.sp_바코드리더기_DataReceived);
            // 
            // tmr_관리자_진입카운트
            // 
            this.tmr_관리자_진입카운트.Enabled = true;
            this.tmr_관리자_진입카운트.Interval = 2000;
            this.tmr_관리자_진입카운트.Tick += new System.EventHandler(this.tmr_관리자_진입카운트_Tick);
            // 
            // lbl_초기화면_바코드_스캔메세지
            // 
            this.lbl_초기화면_바코드_스캔메세지.Location = new System.Drawing.Point(0, 0);
            this.lbl_초기화면_바코드_스캔메세지.Name = "lbl_초기화면_바코드_스캔메세지";
            this.lbl_초기화면_바코드_스캔메세지.Size = new System.Drawing.Size(100, 23);
            this.lbl_초기화면_바코드_스캔메세지.TabIndex = 0;
            // 
            // tmr_바코드_스캔메세지
            // 
            this.tmr_바코드_스캔메세지.Enabled = true;
            this.tmr_바코드_스캔메세지.Interval = 500;
            this.tmr_바코드_스캔메세지.Tick += new System.EventHandler(this.tmr_바코드_스캔메세지_Tick);
            // 
            // lbl_초기화면_바코드_스캔메세지1
            // 
            this.lbl_초기화면_바코드_스캔메세지1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_초기화면_바코드_스캔메세지1.Font = new System.Drawing.Font("굴림", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_초기화면_바코드_스캔메세지1.ForeColor = System.Drawing.Color.Red;
            this.lbl_초기화면_바코드_스캔메세지1.Location = new System.Drawing.Point(23, 273);
            this.lbl_초기화면_바코드_스캔메세지1.Name = "lbl_초기화면_바코드_스캔메세지1";
            this.lbl_초기화면_바코드_스캔메세지1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_초기화면_바코드_스캔메세지1.Size = new System.Drawing.Size(712, 64);
            this.lbl_초기화면_바코드_스캔메세지1.TabIndex = 108;
            this.lbl_초기화면_바코드_스캔메세지1.Text = "바코드를 스캔해주세요!";
            this.lbl_초기화면_바코드_스캔메세지1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BRATETO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.lbl_초기화면_바코드_스캔메세지1);
            this.Controls.Add(this.lbl_메인_비상연락처);
            this.Controls.Add(this.pnl_상품_10);
            this.Controls.Add(this.pnl_상품_09);
            this.Controls.Add(this.pnl_상품_08);
            this.Controls.Add(this.pnl_상품_07);
            this.Controls.Add(this.pnl_상품_06);
            this.Controls.Add(this.pnl_상품_05);
            this.Controls.Add(this.pnl_상품_04);
            this.Controls.Add(this.pnl_상품_03);
            this.Controls.Add(this.pnl_상품_02);
            this.Controls.Add(this.pnl_상품_01);
            this.Controls.Add(this.btn_메인_관리자);
            this.Controls.Add(this.lbl_메인_결제금액);
            this.Controls.Add(this.lbl_메인_총수량);
            this.Controls.Add(this.blbl_메인_페이지);
            this.Controls.Add(this.pb_메인_카드결제);
            this.Controls.Add(this.pb_메인_현금결제);
            this.Controls.Add(this.pb_메인_다음);
            this.Controls.Add(this.pb_메인_이전);
            this.Controls.Add(this.pb_메인_선택취소);
            this.Controls.Add(this.pb_메인_처음으로);
            this.Controls.Add(this.btn_메인_품목버튼_10);
            this.Controls.Add(this.btn_메인_품목버튼_9);
            this.Controls.Add(this.btn_메인_품목버튼_8);
            this.Controls.Add(this.btn_메인_품목버튼_7);
            this.Controls.Add(this.btn_메인_품목버튼_6);
            this.Controls.Add(this.btn_메인_품목버튼_5);
            this.Controls.Add(this.btn_메인_품목버튼_4);
            this.Controls.Add(this.btn_메인_품목버튼_3);
            this.Controls.Add(this.btn_메인_품목버튼_2);
            this.Controls.Add(this.btn_메인_품목버튼_1);
            this.Controls.Add(this.tb_바코드입력);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BRATETO";
            this.Text = "BRATETO";
            this.Load += new System.EventHandler(this.BRATETO_Load);
            this.pnl_상품_01.ResumeLayout(false);
            this.pnl_상품_02.ResumeLayout(false);
            this.pnl_상품_03.ResumeLayout(false);
            this.pnl_상품_04.ResumeLayout(false);
            this.pnl_상품_05.ResumeLayout(false);
            this.pnl_상품_06.ResumeLayout(false);
            this.pnl_상품_07.ResumeLayout(false);
            this.pnl_상품_08.ResumeLayout(false);
            this.pnl_상품_09.ResumeLayout(false);
            this.pnl_상품_10.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
