namespace BRATETO
{
    public partial class 관리자메뉴 : System.Windows.Forms.Form, IMyInterface_영수증_발행, IMyInterface_결제_상품취소_현금_팝업, IMyInterface_관리자_종료, IMyInterface_관리자_현금관리_현금방출, IMyInterface_알람메세지_상품다운로드, IMyInterface_관리자_현금관리_일부방출_팝업, IMyInterface_관리자_결제_현금영수증
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(관리자메뉴));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tb_관리자 = new System.Windows.Forms.TabControl();
            this.tb_관리자_영수증조회 = new System.Windows.Forms.TabPage();
            this.dt_관리자_영수증조회_시작일자 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_관리자_영수증조회_미반환영수증출력 = new System.Windows.Forms.Button();
            this.img_관라자_미반환_영수증조회_tile = new System.Windows.Forms.PictureBox();
            this.grv_관리자_미반환_영수증조회 = new System.Windows.Forms.DataGridView();
            this.rtb_관리자_영수증조회_미지급_영수증출력 = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_관리자_영수증조회_영수증출력 = new System.Windows.Forms.Button();
            this.btn_관리자_영수증조회_현금영수증 = new System.Windows.Forms.Button();
            this.btn_관리자_영수증조회_반품 = new System.Windows.Forms.Button();
            this.dt_관리자_영수증조회_종료일자 = new System.Windows.Forms.DateTimePicker();
            this.rtb_관리자_영수증조회_영수증출력 = new System.Windows.Forms.RichTextBox();
            this.btn_관리자_영수증조회_조회 = new System.Windows.Forms.Button();
            this.grv_관리자_영수증조회 = new System.Windows.Forms.DataGridView();
            this.tb_관리자_현금관리 = new System.Windows.Forms.TabPage();
            this.pnl_관리자_현금관리 = new System.Windows.Forms.Panel();
            this.btn_관리자_현금관리_현금결제버튼_보이기 = new System.Windows.Forms.Button();
            this.tb_관리자_현금관리_일부방출_총현금 = new System.Windows.Forms.TextBox();
            this.tb_관리자_현금관리_일부방출_100원_현재현금 = new System.Windows.Forms.TextBox();
            this.tb_관리자_현금관리_일부방출_1000원_현재현금 = new System.Windows.Forms.TextBox();
            this.tb_관리자_현금관리_일부방출_100원_개수 = new System.Windows.Forms.TextBox();
            this.tb_관리자_현금관리_일부방출_1000원_개수 = new System.Windows.Forms.TextBox();
            this.btn_관리자_현금관리_일부방출_1000증가 = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리_일부방출_1000감소 = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리_일부방출_100증가 = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리_일부방출_100감소 = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리_일부방출_리셋 = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리_일부방출하기 = new System.Windows.Forms.Button();
            this.tb_관리자_현금관리_100원_총현금 = new System.Windows.Forms.TextBox();
            this.tb_관리자_현금관리_100원_현재입금 = new System.Windows.Forms.TextBox();
            this.tb_관리자_현금관리_100원_현재현금 = new System.Windows.Forms.TextBox();
            this.tb_관리자_현금관리_100원_총현금_개수 = new System.Windows.Forms.TextBox();
            this.tb_관리자_현금관리_100원_현재입금_개수 = new System.Windows.Forms.TextBox();
            this.tb_관리자_현금관리_100원_현재현금_개수 = new System.Windows.Forms.TextBox();
            this.tb_관리자_현금관리_1000원_총현금 = new System.Windows.Forms.TextBox();
            this.tb_관리자_현금관리_1000원_현재입금 = new System.Windows.Forms.TextBox();
            this.tb_관리자_현금관리_1000원_현재현금 = new System.Windows.Forms.TextBox();
            this.tb_관리자_현금관리_1000원_총현금_개수 = new System.Windows.Forms.TextBox();
            this.tb_관리자_현금관리_1000원_현재입금_개수 = new System.Windows.Forms.TextBox();
            this.tb_관리자_현금관리_1000원_현재현금_개수 = new System.Windows.Forms.TextBox();
            this.btn_관리자_현금관리_저장 = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리_100원_리셋 = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리_100원_전부방출 = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리_1000원_리셋 = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리_1000원_전부방출 = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리_100원_증가10 = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리_100원_감소10 = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리_1000원_증가10 = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리_1000원_감소10 = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리_BACK = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리_0 = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리_00 = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리_9 = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리_8 = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리_7 = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리_6 = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리_5 = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리_4 = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리_3 = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리_2 = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리_1 = new System.Windows.Forms.Button();
            this.tb_관리자_상품등록 = new System.Windows.Forms.TabPage();
            this.lbl_상품등록_서버백업_메세지_COUNT = new System.Windows.Forms.Label();
            this.lbl_상품등록_서버백업_메세지 = new System.Windows.Forms.Label();
            this.tb_관리자_상품등록_상품_대분류코드 = new System.Windows.Forms.TextBox();
            this.btn_관리자_상품등록_선택_재고관리 = new System.Windows.Forms.Button();
            this.btn_관리자_상품등록_선택_과세 = new System.Windows.Forms.Button();
            this.btn_관리자_상품등록_선택_포인트적용 = new System.Windows.Forms.Button();
            this.tb_관리자_상품등록_대분류명 = new System.Windows.Forms.TextBox();
            this.tb_관리자_상품등록_대분류코드 = new System.Windows.Forms.TextBox();
            this.tb_관리자_상품등록_상품_매입단가 = new System.Windows.Forms.TextBox();
            this.tb_관리자_상품등록_상품_매출단가 = new System.Windows.Forms.TextBox();
            this.tb_관리자_상품등록_상품_규격 = new System.Windows.Forms.TextBox();
            this.tb_관리자_상품등록_상품_상품명_입력 = new System.Windows.Forms.TextBox();
            this.tb_관리자_상품등록_상품_상품배치 = new System.Windows.Forms.TextBox();
            this.tb_관리자_상품등록_상품_상품명 = new System.Windows.Forms.TextBox();
            this.btn_관리자_상품등록_검색 = new System.Windows.Forms.Button();
            this.btn_관리자_상품등록_삭제 = new System.Windows.Forms.Button();
            this.btn_관리자_상품등록_대분류코드_삭제 = new System.Windows.Forms.Button();
            this.btn_관리자_상품등록_대분류코드_저장 = new System.Windows.Forms.Button();
            this.btn_관리자_상품등록_엑셀저장 = new System.Windows.Forms.Button();
            this.btn_관리자_상품등록_엑셀가져오기 = new System.Windows.Forms.Button();
            this.btn_관리자_상품등록_서버백업 = new System.Windows.Forms.Button();
            this.tb_관리자_상품등록_상품_바코드 = new System.Windows.Forms.TextBox();
            this.btn_관리자_상품등록_저장 = new System.Windows.Forms.Button();
            this.grv_관리자_상품등록_상품 = new System.Windows.Forms.DataGridView();
            this.grv_관리자_상품등록_대분류 = new System.Windows.Forms.DataGridView();
            this.tb_관리자_매출집계 = new System.Windows.Forms.TabPage();
            this.tb_관리자_사원등록 = new System.Windows.Forms.TabPage();
            this.ck_관리자_사원등록_관리자등급 = new System.Windows.Forms.CheckBox();
            this.tb_관리자_사원등록_휴대폰 = new System.Windows.Forms.TextBox();
            this.tb_관리자_사원등록_비밀번호 = new System.Windows.Forms.TextBox();
            this.tb_관리자_사원등록_사원명 = new System.Windows.Forms.TextBox();
            this.tb_관리자_사원등록_사원번호 = new System.Windows.Forms.TextBox();
            this.grv_관리자_사원등록 = new System.Windows.Forms.DataGridView();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pic_관리자_사원등록_필드 = new System.Windows.Forms.PictureBox();
            this.btn_관리자_사원등록_삭제 = new System.Windows.Forms.Button();
            this.btn_관리자_사원등록_저장 = new System.Windows.Forms.Button();
            this.tb_관리자_상품다운로드 = new System.Windows.Forms.TabPage();
            this.lbl_상품다운로드_프로그램정보 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_관리자_상품다운로드_서버_대분류별메뉴판_메세지 = new System.Windows.Forms.Label();
            this.lbl_관리자_상품다운로드_로컬_매출정보_메세지 = new System.Windows.Forms.Label();
            this.lbl_관리자_상품다운로드_서버_대분류코드_메세지 = new System.Windows.Forms.Label();
            this.lbl_관리자_상품다운로드_서버_상품코드_메세지 = new System.Windows.Forms.Label();
            this.lbl_관리자_상품다운로드_로컬_대분류코드_메세지 = new System.Windows.Forms.Label();
            this.lbl_관리자_상품다운로드_로컬_상품코드_메세지 = new System.Windows.Forms.Label();
            this.btn_관리자_상품다운로드_로칼 = new System.Windows.Forms.Button();
            this.btn_관리자_상품다운로드_서버 = new System.Windows.Forms.Button();
            this.tb_관리자_종료 = new System.Windows.Forms.TabPage();
            this.sp_영수증프린터 = new System.IO.Ports.SerialPort(this.components);
            this.btn_관리자_종료 = new System.Windows.Forms.Button();
            this.btn_관리자_상품다운로드 = new System.Windows.Forms.Button();
            this.btn_관리자_사원등록 = new System.Windows.Forms.Button();
            this.btn_관리자_매출집계 = new System.Windows.Forms.Button();
            this.btn_관리자_상품등록 = new System.Windows.Forms.Button();
            this.btn_관리자_현금관리 = new System.Windows.Forms.Button();
            this.btn_관리자_영수증조회 = new System.Windows.Forms.Button();
            this.sp_바코드리더기 = new System.IO.Ports.SerialPort(this.components);
            this.btn_관리자_가상키보드 = new System.Windows.Forms.Button();
            this.tb_관리자.SuspendLayout();
            this.tb_관리자_영수증조회.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_관라자_미반환_영수증조회_tile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_관리자_미반환_영수증조회)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_관리자_영수증조회)).BeginInit();
            this.tb_관리자_현금관리.SuspendLayout();
            this.pnl_관리자_현금관리.SuspendLayout();
            this.tb_관리자_상품등록.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grv_관리자_상품등록_상품)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_관리자_상품등록_대분류)).BeginInit();
            this.tb_관리자_사원등록.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grv_관리자_사원등록)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_관리자_사원등록_필드)).BeginInit();
            this.tb_관리자_상품다운로드.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_관리자
            // 
            this.tb_관리자.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tb_관리자.Controls.Add(this.tb_관리자_영수증조회);
            this.tb_관리자.Controls.Add(this.tb_관리자_현금관리);
            this.tb_관리자.Controls.Add(this.tb_관리자_상품등록);
            this.tb_관리자.Controls.Add(this.tb_관리자_매출집계);
            this.tb_관리자.Controls.Add(this.tb_관리자_사원등록);
            this.tb_관리자.Controls.Add(this.tb_관리자_상품다운로드);
            this.tb_관리자.Controls.Add(this.tb_관리자_종료);
            this.tb_관리자.ItemSize = new System.Drawing.Size(0, 1);
            this.tb_관리자.Location = new System.Drawing.Point(-8, 56);
            this.tb_관리자.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자.Name = "tb_관리자";
            this.tb_관리자.Padding = new System.Drawing.Point(0, 0);
            this.tb_관리자.SelectedIndex = 0;
            this.tb_관리자.Size = new System.Drawing.Size(1036, 714);
            this.tb_관리자.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tb_관리자.TabIndex = 1;
            // 
            // tb_관리자_영수증조회
            // 
            this.tb_관리자_영수증조회.BackColor = System.Drawing.Color.White;
            this.tb_관리자_영수증조회.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tb_관리자_영수증조회.Controls.Add(this.dt_관리자_영수증조회_시작일자);
            this.tb_관리자_영수증조회.Controls.Add(this.label3);
            this.tb_관리자_영수증조회.Controls.Add(this.btn_관리자_영수증조회_미반환영수증출력);
            this.tb_관리자_영수증조회.Controls.Add(this.img_관라자_미반환_영수증조회_tile);
            this.tb_관리자_영수증조회.Controls.Add(this.grv_관리자_미반환_영수증조회);
            this.tb_관리자_영수증조회.Controls.Add(this.rtb_관리자_영수증조회_미지급_영수증출력);
            this.tb_관리자_영수증조회.Controls.Add(this.label1);
            this.tb_관리자_영수증조회.Controls.Add(this.pictureBox1);
            this.tb_관리자_영수증조회.Controls.Add(this.btn_관리자_영수증조회_영수증출력);
            this.tb_관리자_영수증조회.Controls.Add(this.btn_관리자_영수증조회_현금영수증);
            this.tb_관리자_영수증조회.Controls.Add(this.btn_관리자_영수증조회_반품);
            this.tb_관리자_영수증조회.Controls.Add(this.dt_관리자_영수증조회_종료일자);
            this.tb_관리자_영수증조회.Controls.Add(this.rtb_관리자_영수증조회_영수증출력);
            this.tb_관리자_영수증조회.Controls.Add(this.btn_관리자_영수증조회_조회);
            this.tb_관리자_영수증조회.Controls.Add(this.grv_관리자_영수증조회);
            this.tb_관리자_영수증조회.Location = new System.Drawing.Point(4, 5);
            this.tb_관리자_영수증조회.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_영수증조회.Name = "tb_관리자_영수증조회";
            this.tb_관리자_영수증조회.Size = new System.Drawing.Size(1028, 705);
            this.tb_관리자_영수증조회.TabIndex = 0;
            // 
            // dt_관리자_영수증조회_시작일자
            // 
            this.dt_관리자_영수증조회_시작일자.CalendarFont = new System.Drawing.Font("나눔고딕", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dt_관리자_영수증조회_시작일자.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.dt_관리자_영수증조회_시작일자.CustomFormat = "yyyy-MM-dd";
            this.dt_관리자_영수증조회_시작일자.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
            this.dt_관리자_영수증조회_시작일자.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dt_관리자_영수증조회_시작일자.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_관리자_영수증조회_시작일자.Location = new System.Drawing.Point(13, 13);
            this.dt_관리자_영수증조회_시작일자.Margin = new System.Windows.Forms.Padding(0);
            this.dt_관리자_영수증조회_시작일자.Name = "dt_관리자_영수증조회_시작일자";
            this.dt_관리자_영수증조회_시작일자.Size = new System.Drawing.Size(181, 35);
            this.dt_관리자_영수증조회_시작일자.TabIndex = 37;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(3, 429);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(447, 24);
            this.label3.TabIndex = 36;
            this.label3.Text = "> 현금 반환 / 미반환 영수증 조회 결과";
            // 
            // btn_관리자_영수증조회_미반환영수증출력
            // 
            this.btn_관리자_영수증조회_미반환영수증출력.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_영수증조회_미반환영수증출력.BackgroundImage")));
            this.btn_관리자_영수증조회_미반환영수증출력.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_관리자_영수증조회_미반환영수증출력.FlatAppearance.BorderSize = 0;
            this.btn_관리자_영수증조회_미반환영수증출력.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_영수증조회_미반환영수증출력.Location = new System.Drawing.Point(812, 421);
            this.btn_관리자_영수증조회_미반환영수증출력.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_영수증조회_미반환영수증출력.Name = "btn_관리자_영수증조회_미반환영수증출력";
            this.btn_관리자_영수증조회_미반환영수증출력.Size = new System.Drawing.Size(155, 43);
            this.btn_관리자_영수증조회_미반환영수증출력.TabIndex = 35;
            this.btn_관리자_영수증조회_미반환영수증출력.UseVisualStyleBackColor = true;
            this.btn_관리자_영수증조회_미반환영수증출력.Click += new System.EventHandler(this.btn_관리자_영수증조회_미반환영수증출력_Click);
            // 
            // img_관라자_미반환_영수증조회_tile
            // 
            this.img_관라자_미반환_영수증조회_tile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("img_관라자_미반환_영수증조회_tile.BackgroundImage")));
            this.img_관라자_미반환_영수증조회_tile.Location = new System.Drawing.Point(4, 466);
            this.img_관라자_미반환_영수증조회_tile.Margin = new System.Windows.Forms.Padding(0);
            this.img_관라자_미반환_영수증조회_tile.Name = "img_관라자_미반환_영수증조회_tile";
            this.img_관라자_미반환_영수증조회_tile.Size = new System.Drawing.Size(713, 31);
            this.img_관라자_미반환_영수증조회_tile.TabIndex = 34;
            this.img_관라자_미반환_영수증조회_tile.TabStop = false;
            // 
            // grv_관리자_미반환_영수증조회
            // 
            this.grv_관리자_미반환_영수증조회.AllowUserToAddRows = false;
            this.grv_관리자_미반환_영수증조회.AllowUserToDeleteRows = false;
            this.grv_관리자_미반환_영수증조회.AllowUserToResizeColumns = false;
            this.grv_관리자_미반환_영수증조회.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.grv_관리자_미반환_영수증조회.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.grv_관리자_미반환_영수증조회.BackgroundColor = System.Drawing.Color.White;
            this.grv_관리자_미반환_영수증조회.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.grv_관리자_미반환_영수증조회.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(144)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(144)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grv_관리자_미반환_영수증조회.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grv_관리자_미반환_영수증조회.ColumnHeadersHeight = 50;
            this.grv_관리자_미반환_영수증조회.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grv_관리자_미반환_영수증조회.ColumnHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grv_관리자_미반환_영수증조회.DefaultCellStyle = dataGridViewCellStyle5;
            this.grv_관리자_미반환_영수증조회.EnableHeadersVisualStyles = false;
            this.grv_관리자_미반환_영수증조회.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(230)))), ((int)(((byte)(246)))));
            this.grv_관리자_미반환_영수증조회.Location = new System.Drawing.Point(5, 497);
            this.grv_관리자_미반환_영수증조회.Margin = new System.Windows.Forms.Padding(0);
            this.grv_관리자_미반환_영수증조회.MultiSelect = false;
            this.grv_관리자_미반환_영수증조회.Name = "grv_관리자_미반환_영수증조회";
            this.grv_관리자_미반환_영수증조회.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(144)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grv_관리자_미반환_영수증조회.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grv_관리자_미반환_영수증조회.RowHeadersVisible = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.grv_관리자_미반환_영수증조회.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.grv_관리자_미반환_영수증조회.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grv_관리자_미반환_영수증조회.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grv_관리자_미반환_영수증조회.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.grv_관리자_미반환_영수증조회.RowTemplate.Height = 40;
            this.grv_관리자_미반환_영수증조회.RowTemplate.ReadOnly = true;
            this.grv_관리자_미반환_영수증조회.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grv_관리자_미반환_영수증조회.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grv_관리자_미반환_영수증조회.Size = new System.Drawing.Size(729, 205);
            this.grv_관리자_미반환_영수증조회.TabIndex = 32;
            this.grv_관리자_미반환_영수증조회.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grv_관리자_미반환_영수증조회_CellClick);
            this.grv_관리자_미반환_영수증조회.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.grv_관리자_미반환_영수증조회_RowPostPaint);
            // 
            // rtb_관리자_영수증조회_미지급_영수증출력
            // 
            this.rtb_관리자_영수증조회_미지급_영수증출력.Font = new System.Drawing.Font("돋움체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rtb_관리자_영수증조회_미지급_영수증출력.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.rtb_관리자_영수증조회_미지급_영수증출력.Location = new System.Drawing.Point(753, 466);
            this.rtb_관리자_영수증조회_미지급_영수증출력.Name = "rtb_관리자_영수증조회_미지급_영수증출력";
            this.rtb_관리자_영수증조회_미지급_영수증출력.Size = new System.Drawing.Size(273, 236);
            this.rtb_관리자_영수증조회_미지급_영수증출력.TabIndex = 29;
            this.rtb_관리자_영수증조회_미지급_영수증출력.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(195, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 12);
            this.label1.TabIndex = 28;
            this.label1.Text = "~";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.Location = new System.Drawing.Point(4, 62);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(713, 31);
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            // 
            // btn_관리자_영수증조회_영수증출력
            // 
            this.btn_관리자_영수증조회_영수증출력.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_영수증조회_영수증출력.BackgroundImage")));
            this.btn_관리자_영수증조회_영수증출력.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_관리자_영수증조회_영수증출력.FlatAppearance.BorderSize = 0;
            this.btn_관리자_영수증조회_영수증출력.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_영수증조회_영수증출력.Location = new System.Drawing.Point(812, 9);
            this.btn_관리자_영수증조회_영수증출력.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_영수증조회_영수증출력.Name = "btn_관리자_영수증조회_영수증출력";
            this.btn_관리자_영수증조회_영수증출력.Size = new System.Drawing.Size(155, 43);
            this.btn_관리자_영수증조회_영수증출력.TabIndex = 20;
            this.btn_관리자_영수증조회_영수증출력.UseVisualStyleBackColor = true;
            this.btn_관리자_영수증조회_영수증출력.Click += new System.EventHandler(this.btn_관리자_영수증조회_영수증출력_Click);
            // 
            // btn_관리자_영수증조회_현금영수증
            // 
            this.btn_관리자_영수증조회_현금영수증.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_영수증조회_현금영수증.BackgroundImage")));
            this.btn_관리자_영수증조회_현금영수증.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_영수증조회_현금영수증.FlatAppearance.BorderSize = 0;
            this.btn_관리자_영수증조회_현금영수증.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_영수증조회_현금영수증.Location = new System.Drawing.Point(642, 9);
            this.btn_관리자_영수증조회_현금영수증.Name = "btn_관리자_영수증조회_현금영수증";
            this.btn_관리자_영수증조회_현금영수증.Size = new System.Drawing.Size(91, 42);
            this.btn_관리자_영수증조회_현금영수증.TabIndex = 19;
            this.btn_관리자_영수증조회_현금영수증.UseVisualStyleBackColor = true;
            this.btn_관리자_영수증조회_현금영수증.Click += new System.EventHandler(this.btn_관리자_영수증조회_현금영수증_Click);
            // 
            // btn_관리자_영수증조회_반품
            // 
            this.btn_관리자_영수증조회_반품.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_영수증조회_반품.BackgroundImage")));
            this.btn_관리자_영수증조회_반품.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_영수증조회_반품.FlatAppearance.BorderSize = 0;
            this.btn_관리자_영수증조회_반품.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_영수증조회_반품.Location = new System.Drawing.Point(526, 9);
            this.btn_관리자_영수증조회_반품.Name = "btn_관리자_영수증조회_반품";
            this.btn_관리자_영수증조회_반품.Size = new System.Drawing.Size(91, 42);
            this.btn_관리자_영수증조회_반품.TabIndex = 18;
            this.btn_관리자_영수증조회_반품.UseVisualStyleBackColor = true;
            this.btn_관리자_영수증조회_반품.Click += new System.EventHandler(this.btn_관리자_영수증조회_반품_Click);
            // 
            // dt_관리자_영수증조회_종료일자
            // 
            this.dt_관리자_영수증조회_종료일자.CalendarFont = new System.Drawing.Font("나눔고딕", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dt_관리자_영수증조회_종료일자.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.dt_관리자_영수증조회_종료일자.CustomFormat = "yyyy-MM-dd";
            this.dt_관리자_영수증조회_종료일자.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
            this.dt_관리자_영수증조회_종료일자.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dt_관리자_영수증조회_종료일자.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_관리자_영수증조회_종료일자.Location = new System.Drawing.Point(216, 13);
            this.dt_관리자_영수증조회_종료일자.Margin = new System.Windows.Forms.Padding(0);
            this.dt_관리자_영수증조회_종료일자.Name = "dt_관리자_영수증조회_종료일자";
            this.dt_관리자_영수증조회_종료일자.Size = new System.Drawing.Size(181, 35);
            this.dt_관리자_영수증조회_종료일자.TabIndex = 17;
            // 
            // rtb_관리자_영수증조회_영수증출력
            // 
            this.rtb_관리자_영수증조회_영수증출력.Font = new System.Drawing.Font("돋움체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rtb_관리자_영수증조회_영수증출력.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.rtb_관리자_영수증조회_영수증출력.Location = new System.Drawing.Point(753, 62);
            this.rtb_관리자_영수증조회_영수증출력.Name = "rtb_관리자_영수증조회_영수증출력";
            this.rtb_관리자_영수증조회_영수증출력.Size = new System.Drawing.Size(272, 355);
            this.rtb_관리자_영수증조회_영수증출력.TabIndex = 16;
            this.rtb_관리자_영수증조회_영수증출력.Text = "";
            // 
            // btn_관리자_영수증조회_조회
            // 
            this.btn_관리자_영수증조회_조회.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_영수증조회_조회.BackgroundImage")));
            this.btn_관리자_영수증조회_조회.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_영수증조회_조회.FlatAppearance.BorderSize = 0;
            this.btn_관리자_영수증조회_조회.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_영수증조회_조회.Location = new System.Drawing.Point(410, 9);
            this.btn_관리자_영수증조회_조회.Name = "btn_관리자_영수증조회_조회";
            this.btn_관리자_영수증조회_조회.Size = new System.Drawing.Size(91, 42);
            this.btn_관리자_영수증조회_조회.TabIndex = 9;
            this.btn_관리자_영수증조회_조회.UseVisualStyleBackColor = true;
            this.btn_관리자_영수증조회_조회.Click += new System.EventHandler(this.btn_관리자_영수증조회_조회_Click);
            // 
            // grv_관리자_영수증조회
            // 
            this.grv_관리자_영수증조회.AllowUserToAddRows = false;
            this.grv_관리자_영수증조회.AllowUserToDeleteRows = false;
            this.grv_관리자_영수증조회.AllowUserToResizeColumns = false;
            this.grv_관리자_영수증조회.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.grv_관리자_영수증조회.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.grv_관리자_영수증조회.BackgroundColor = System.Drawing.Color.White;
            this.grv_관리자_영수증조회.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.grv_관리자_영수증조회.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(144)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(144)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grv_관리자_영수증조회.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grv_관리자_영수증조회.ColumnHeadersHeight = 50;
            this.grv_관리자_영수증조회.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grv_관리자_영수증조회.ColumnHeadersVisible = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grv_관리자_영수증조회.DefaultCellStyle = dataGridViewCellStyle10;
            this.grv_관리자_영수증조회.EnableHeadersVisualStyles = false;
            this.grv_관리자_영수증조회.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(230)))), ((int)(((byte)(246)))));
            this.grv_관리자_영수증조회.Location = new System.Drawing.Point(4, 93);
            this.grv_관리자_영수증조회.Margin = new System.Windows.Forms.Padding(0);
            this.grv_관리자_영수증조회.MultiSelect = false;
            this.grv_관리자_영수증조회.Name = "grv_관리자_영수증조회";
            this.grv_관리자_영수증조회.ReadOnly = true;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(144)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grv_관리자_영수증조회.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.grv_관리자_영수증조회.RowHeadersVisible = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            this.grv_관리자_영수증조회.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.grv_관리자_영수증조회.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grv_관리자_영수증조회.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grv_관리자_영수증조회.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.grv_관리자_영수증조회.RowTemplate.Height = 40;
            this.grv_관리자_영수증조회.RowTemplate.ReadOnly = true;
            this.grv_관리자_영수증조회.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grv_관리자_영수증조회.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grv_관리자_영수증조회.Size = new System.Drawing.Size(730, 324);
            this.grv_관리자_영수증조회.TabIndex = 15;
            this.grv_관리자_영수증조회.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grv_관리자_영수증조회_CellClick);
            this.grv_관리자_영수증조회.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.grv_관리자_영수증조회_RowPostPaint);
            // 
            // tb_관리자_현금관리
            // 
            this.tb_관리자_현금관리.BackColor = System.Drawing.Color.White;
            this.tb_관리자_현금관리.Controls.Add(this.pnl_관리자_현금관리);
            this.tb_관리자_현금관리.Location = new System.Drawing.Point(4, 5);
            this.tb_관리자_현금관리.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_현금관리.Name = "tb_관리자_현금관리";
            this.tb_관리자_현금관리.Size = new System.Drawing.Size(1028, 705);
            this.tb_관리자_현금관리.TabIndex = 1;
            // 
            // pnl_관리자_현금관리
            // 
            this.pnl_관리자_현금관리.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_관리자_현금관리.BackgroundImage")));
            this.pnl_관리자_현금관리.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_현금결제버튼_보이기);
            this.pnl_관리자_현금관리.Controls.Add(this.tb_관리자_현금관리_일부방출_총현금);
            this.pnl_관리자_현금관리.Controls.Add(this.tb_관리자_현금관리_일부방출_100원_현재현금);
            this.pnl_관리자_현금관리.Controls.Add(this.tb_관리자_현금관리_일부방출_1000원_현재현금);
            this.pnl_관리자_현금관리.Controls.Add(this.tb_관리자_현금관리_일부방출_100원_개수);
            this.pnl_관리자_현금관리.Controls.Add(this.tb_관리자_현금관리_일부방출_1000원_개수);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_일부방출_1000증가);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_일부방출_1000감소);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_일부방출_100증가);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_일부방출_100감소);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_일부방출_리셋);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_일부방출하기);
            this.pnl_관리자_현금관리.Controls.Add(this.tb_관리자_현금관리_100원_총현금);
            this.pnl_관리자_현금관리.Controls.Add(this.tb_관리자_현금관리_100원_현재입금);
            this.pnl_관리자_현금관리.Controls.Add(this.tb_관리자_현금관리_100원_현재현금);
            this.pnl_관리자_현금관리.Controls.Add(this.tb_관리자_현금관리_100원_총현금_개수);
            this.pnl_관리자_현금관리.Controls.Add(this.tb_관리자_현금관리_100원_현재입금_개수);
            this.pnl_관리자_현금관리.Controls.Add(this.tb_관리자_현금관리_100원_현재현금_개수);
            this.pnl_관리자_현금관리.Controls.Add(this.tb_관리자_현금관리_1000원_총현금);
            this.pnl_관리자_현금관리.Controls.Add(this.tb_관리자_현금관리_1000원_현재입금);
            this.pnl_관리자_현금관리.Controls.Add(this.tb_관리자_현금관리_1000원_현재현금);
            this.pnl_관리자_현금관리.Controls.Add(this.tb_관리자_현금관리_1000원_총현금_개수);
            this.pnl_관리자_현금관리.Controls.Add(this.tb_관리자_현금관리_1000원_현재입금_개수);
            this.pnl_관리자_현금관리.Controls.Add(this.tb_관리자_현금관리_1000원_현재현금_개수);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_저장);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_100원_리셋);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_100원_전부방출);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_1000원_리셋);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_1000원_전부방출);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_100원_증가10);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_100원_감소10);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_1000원_증가10);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_1000원_감소10);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_BACK);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_0);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_00);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_9);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_8);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_7);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_6);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_5);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_4);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_3);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_2);
            this.pnl_관리자_현금관리.Controls.Add(this.btn_관리자_현금관리_1);
            this.pnl_관리자_현금관리.Location = new System.Drawing.Point(14, 14);
            this.pnl_관리자_현금관리.Name = "pnl_관리자_현금관리";
            this.pnl_관리자_현금관리.Size = new System.Drawing.Size(1004, 678);
            this.pnl_관리자_현금관리.TabIndex = 0;
            // 
            // btn_관리자_현금관리_현금결제버튼_보이기
            // 
            this.btn_관리자_현금관리_현금결제버튼_보이기.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_현금결제버튼_보이기.BackgroundImage")));
            this.btn_관리자_현금관리_현금결제버튼_보이기.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_현금결제버튼_보이기.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_현금결제버튼_보이기.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_현금결제버튼_보이기.Location = new System.Drawing.Point(20, 616);
            this.btn_관리자_현금관리_현금결제버튼_보이기.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_현금결제버튼_보이기.Name = "btn_관리자_현금관리_현금결제버튼_보이기";
            this.btn_관리자_현금관리_현금결제버튼_보이기.Size = new System.Drawing.Size(155, 42);
            this.btn_관리자_현금관리_현금결제버튼_보이기.TabIndex = 46;
            this.btn_관리자_현금관리_현금결제버튼_보이기.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_현금결제버튼_보이기.Click += new System.EventHandler(this.btn_관리자_현금관리_현금결제버튼_보이기_Click);
            // 
            // tb_관리자_현금관리_일부방출_총현금
            // 
            this.tb_관리자_현금관리_일부방출_총현금.BackColor = System.Drawing.Color.White;
            this.tb_관리자_현금관리_일부방출_총현금.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_현금관리_일부방출_총현금.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_관리자_현금관리_일부방출_총현금.Location = new System.Drawing.Point(875, 163);
            this.tb_관리자_현금관리_일부방출_총현금.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_현금관리_일부방출_총현금.MaxLength = 3;
            this.tb_관리자_현금관리_일부방출_총현금.Name = "tb_관리자_현금관리_일부방출_총현금";
            this.tb_관리자_현금관리_일부방출_총현금.ReadOnly = true;
            this.tb_관리자_현금관리_일부방출_총현금.Size = new System.Drawing.Size(98, 22);
            this.tb_관리자_현금관리_일부방출_총현금.TabIndex = 45;
            this.tb_관리자_현금관리_일부방출_총현금.Text = "9,999,999";
            this.tb_관리자_현금관리_일부방출_총현금.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_관리자_현금관리_일부방출_100원_현재현금
            // 
            this.tb_관리자_현금관리_일부방출_100원_현재현금.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.tb_관리자_현금관리_일부방출_100원_현재현금.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_현금관리_일부방출_100원_현재현금.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_관리자_현금관리_일부방출_100원_현재현금.Location = new System.Drawing.Point(875, 114);
            this.tb_관리자_현금관리_일부방출_100원_현재현금.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_현금관리_일부방출_100원_현재현금.MaxLength = 3;
            this.tb_관리자_현금관리_일부방출_100원_현재현금.Name = "tb_관리자_현금관리_일부방출_100원_현재현금";
            this.tb_관리자_현금관리_일부방출_100원_현재현금.ReadOnly = true;
            this.tb_관리자_현금관리_일부방출_100원_현재현금.Size = new System.Drawing.Size(98, 22);
            this.tb_관리자_현금관리_일부방출_100원_현재현금.TabIndex = 44;
            this.tb_관리자_현금관리_일부방출_100원_현재현금.Text = "9,999,999";
            this.tb_관리자_현금관리_일부방출_100원_현재현금.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_관리자_현금관리_일부방출_1000원_현재현금
            // 
            this.tb_관리자_현금관리_일부방출_1000원_현재현금.BackColor = System.Drawing.Color.White;
            this.tb_관리자_현금관리_일부방출_1000원_현재현금.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_현금관리_일부방출_1000원_현재현금.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_관리자_현금관리_일부방출_1000원_현재현금.Location = new System.Drawing.Point(875, 64);
            this.tb_관리자_현금관리_일부방출_1000원_현재현금.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_현금관리_일부방출_1000원_현재현금.MaxLength = 3;
            this.tb_관리자_현금관리_일부방출_1000원_현재현금.Name = "tb_관리자_현금관리_일부방출_1000원_현재현금";
            this.tb_관리자_현금관리_일부방출_1000원_현재현금.ReadOnly = true;
            this.tb_관리자_현금관리_일부방출_1000원_현재현금.Size = new System.Drawing.Size(98, 22);
            this.tb_관리자_현금관리_일부방출_1000원_현재현금.TabIndex = 43;
            this.tb_관리자_현금관리_일부방출_1000원_현재현금.Text = "9,999,999";
            this.tb_관리자_현금관리_일부방출_1000원_현재현금.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_관리자_현금관리_일부방출_100원_개수
            // 
            this.tb_관리자_현금관리_일부방출_100원_개수.BackColor = System.Drawing.Color.White;
            this.tb_관리자_현금관리_일부방출_100원_개수.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_현금관리_일부방출_100원_개수.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_관리자_현금관리_일부방출_100원_개수.Location = new System.Drawing.Point(735, 114);
            this.tb_관리자_현금관리_일부방출_100원_개수.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_현금관리_일부방출_100원_개수.MaxLength = 5;
            this.tb_관리자_현금관리_일부방출_100원_개수.Name = "tb_관리자_현금관리_일부방출_100원_개수";
            this.tb_관리자_현금관리_일부방출_100원_개수.ReadOnly = true;
            this.tb_관리자_현금관리_일부방출_100원_개수.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_관리자_현금관리_일부방출_100원_개수.Size = new System.Drawing.Size(66, 22);
            this.tb_관리자_현금관리_일부방출_100원_개수.TabIndex = 42;
            this.tb_관리자_현금관리_일부방출_100원_개수.Text = "9,999";
            this.tb_관리자_현금관리_일부방출_100원_개수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_관리자_현금관리_일부방출_100원_개수.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_관리자_현금관리_일부방출_100원_개수_MouseDown);
            // 
            // tb_관리자_현금관리_일부방출_1000원_개수
            // 
            this.tb_관리자_현금관리_일부방출_1000원_개수.BackColor = System.Drawing.Color.White;
            this.tb_관리자_현금관리_일부방출_1000원_개수.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_현금관리_일부방출_1000원_개수.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_관리자_현금관리_일부방출_1000원_개수.Location = new System.Drawing.Point(735, 64);
            this.tb_관리자_현금관리_일부방출_1000원_개수.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_현금관리_일부방출_1000원_개수.MaxLength = 5;
            this.tb_관리자_현금관리_일부방출_1000원_개수.Name = "tb_관리자_현금관리_일부방출_1000원_개수";
            this.tb_관리자_현금관리_일부방출_1000원_개수.ReadOnly = true;
            this.tb_관리자_현금관리_일부방출_1000원_개수.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_관리자_현금관리_일부방출_1000원_개수.Size = new System.Drawing.Size(66, 22);
            this.tb_관리자_현금관리_일부방출_1000원_개수.TabIndex = 41;
            this.tb_관리자_현금관리_일부방출_1000원_개수.Text = "9,999";
            this.tb_관리자_현금관리_일부방출_1000원_개수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_관리자_현금관리_일부방출_1000원_개수.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_관리자_현금관리_일부방출_1000원_개수_MouseDown);
            // 
            // btn_관리자_현금관리_일부방출_1000증가
            // 
            this.btn_관리자_현금관리_일부방출_1000증가.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_일부방출_1000증가.BackgroundImage")));
            this.btn_관리자_현금관리_일부방출_1000증가.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_일부방출_1000증가.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_일부방출_1000증가.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_일부방출_1000증가.Location = new System.Drawing.Point(830, 59);
            this.btn_관리자_현금관리_일부방출_1000증가.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_일부방출_1000증가.Name = "btn_관리자_현금관리_일부방출_1000증가";
            this.btn_관리자_현금관리_일부방출_1000증가.Size = new System.Drawing.Size(38, 32);
            this.btn_관리자_현금관리_일부방출_1000증가.TabIndex = 40;
            this.btn_관리자_현금관리_일부방출_1000증가.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_일부방출_1000증가.Click += new System.EventHandler(this.btn_관리자_현금관리_일부방출_1000증가_Click);
            // 
            // btn_관리자_현금관리_일부방출_1000감소
            // 
            this.btn_관리자_현금관리_일부방출_1000감소.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_일부방출_1000감소.BackgroundImage")));
            this.btn_관리자_현금관리_일부방출_1000감소.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_일부방출_1000감소.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_일부방출_1000감소.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_일부방출_1000감소.Location = new System.Drawing.Point(672, 59);
            this.btn_관리자_현금관리_일부방출_1000감소.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_일부방출_1000감소.Name = "btn_관리자_현금관리_일부방출_1000감소";
            this.btn_관리자_현금관리_일부방출_1000감소.Size = new System.Drawing.Size(38, 32);
            this.btn_관리자_현금관리_일부방출_1000감소.TabIndex = 39;
            this.btn_관리자_현금관리_일부방출_1000감소.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_일부방출_1000감소.Click += new System.EventHandler(this.btn_관리자_현금관리_일부방출_1000감소_Click);
            // 
            // btn_관리자_현금관리_일부방출_100증가
            // 
            this.btn_관리자_현금관리_일부방출_100증가.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_일부방출_100증가.BackgroundImage")));
            this.btn_관리자_현금관리_일부방출_100증가.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_일부방출_100증가.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_일부방출_100증가.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_일부방출_100증가.Location = new System.Drawing.Point(830, 109);
            this.btn_관리자_현금관리_일부방출_100증가.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_일부방출_100증가.Name = "btn_관리자_현금관리_일부방출_100증가";
            this.btn_관리자_현금관리_일부방출_100증가.Size = new System.Drawing.Size(38, 32);
            this.btn_관리자_현금관리_일부방출_100증가.TabIndex = 38;
            this.btn_관리자_현금관리_일부방출_100증가.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_일부방출_100증가.Click += new System.EventHandler(this.btn_관리자_현금관리_일부방출_100증가_Click);
            // 
            // btn_관리자_현금관리_일부방출_100감소
            // 
            this.btn_관리자_현금관리_일부방출_100감소.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_일부방출_100감소.BackgroundImage")));
            this.btn_관리자_현금관리_일부방출_100감소.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_일부방출_100감소.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_일부방출_100감소.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_일부방출_100감소.Location = new System.Drawing.Point(672, 109);
            this.btn_관리자_현금관리_일부방출_100감소.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_일부방출_100감소.Name = "btn_관리자_현금관리_일부방출_100감소";
            this.btn_관리자_현금관리_일부방출_100감소.Size = new System.Drawing.Size(38, 32);
            this.btn_관리자_현금관리_일부방출_100감소.TabIndex = 37;
            this.btn_관리자_현금관리_일부방출_100감소.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_일부방출_100감소.Click += new System.EventHandler(this.btn_관리자_현금관리_일부방출_100감소_Click);
            // 
            // btn_관리자_현금관리_일부방출_리셋
            // 
            this.btn_관리자_현금관리_일부방출_리셋.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_일부방출_리셋.BackgroundImage")));
            this.btn_관리자_현금관리_일부방출_리셋.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_일부방출_리셋.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_일부방출_리셋.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_일부방출_리셋.Location = new System.Drawing.Point(907, 207);
            this.btn_관리자_현금관리_일부방출_리셋.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_일부방출_리셋.Name = "btn_관리자_현금관리_일부방출_리셋";
            this.btn_관리자_현금관리_일부방출_리셋.Size = new System.Drawing.Size(60, 34);
            this.btn_관리자_현금관리_일부방출_리셋.TabIndex = 36;
            this.btn_관리자_현금관리_일부방출_리셋.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_일부방출_리셋.Click += new System.EventHandler(this.btn_관리자_현금관리_일부방출_리셋_Click);
            // 
            // btn_관리자_현금관리_일부방출하기
            // 
            this.btn_관리자_현금관리_일부방출하기.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_일부방출하기.BackgroundImage")));
            this.btn_관리자_현금관리_일부방출하기.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_일부방출하기.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_일부방출하기.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_일부방출하기.Location = new System.Drawing.Point(526, 207);
            this.btn_관리자_현금관리_일부방출하기.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_일부방출하기.Name = "btn_관리자_현금관리_일부방출하기";
            this.btn_관리자_현금관리_일부방출하기.Size = new System.Drawing.Size(91, 34);
            this.btn_관리자_현금관리_일부방출하기.TabIndex = 35;
            this.btn_관리자_현금관리_일부방출하기.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_일부방출하기.Click += new System.EventHandler(this.btn_관리자_현금관리_일부방출하기_Click);
            // 
            // tb_관리자_현금관리_100원_총현금
            // 
            this.tb_관리자_현금관리_100원_총현금.BackColor = System.Drawing.Color.White;
            this.tb_관리자_현금관리_100원_총현금.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_현금관리_100원_총현금.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_관리자_현금관리_100원_총현금.Location = new System.Drawing.Point(371, 459);
            this.tb_관리자_현금관리_100원_총현금.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_현금관리_100원_총현금.MaxLength = 3;
            this.tb_관리자_현금관리_100원_총현금.Name = "tb_관리자_현금관리_100원_총현금";
            this.tb_관리자_현금관리_100원_총현금.ReadOnly = true;
            this.tb_관리자_현금관리_100원_총현금.Size = new System.Drawing.Size(98, 22);
            this.tb_관리자_현금관리_100원_총현금.TabIndex = 34;
            this.tb_관리자_현금관리_100원_총현금.Text = "9,999,999";
            this.tb_관리자_현금관리_100원_총현금.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_관리자_현금관리_100원_현재입금
            // 
            this.tb_관리자_현금관리_100원_현재입금.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.tb_관리자_현금관리_100원_현재입금.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_현금관리_100원_현재입금.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_관리자_현금관리_100원_현재입금.Location = new System.Drawing.Point(371, 409);
            this.tb_관리자_현금관리_100원_현재입금.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_현금관리_100원_현재입금.MaxLength = 3;
            this.tb_관리자_현금관리_100원_현재입금.Name = "tb_관리자_현금관리_100원_현재입금";
            this.tb_관리자_현금관리_100원_현재입금.ReadOnly = true;
            this.tb_관리자_현금관리_100원_현재입금.Size = new System.Drawing.Size(98, 22);
            this.tb_관리자_현금관리_100원_현재입금.TabIndex = 33;
            this.tb_관리자_현금관리_100원_현재입금.Text = "9,999,999";
            this.tb_관리자_현금관리_100원_현재입금.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_관리자_현금관리_100원_현재현금
            // 
            this.tb_관리자_현금관리_100원_현재현금.BackColor = System.Drawing.Color.White;
            this.tb_관리자_현금관리_100원_현재현금.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_현금관리_100원_현재현금.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_관리자_현금관리_100원_현재현금.Location = new System.Drawing.Point(371, 359);
            this.tb_관리자_현금관리_100원_현재현금.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_현금관리_100원_현재현금.MaxLength = 3;
            this.tb_관리자_현금관리_100원_현재현금.Name = "tb_관리자_현금관리_100원_현재현금";
            this.tb_관리자_현금관리_100원_현재현금.ReadOnly = true;
            this.tb_관리자_현금관리_100원_현재현금.Size = new System.Drawing.Size(98, 22);
            this.tb_관리자_현금관리_100원_현재현금.TabIndex = 32;
            this.tb_관리자_현금관리_100원_현재현금.Text = "9,999,999";
            this.tb_관리자_현금관리_100원_현재현금.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_관리자_현금관리_100원_총현금_개수
            // 
            this.tb_관리자_현금관리_100원_총현금_개수.BackColor = System.Drawing.Color.White;
            this.tb_관리자_현금관리_100원_총현금_개수.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_현금관리_100원_총현금_개수.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_관리자_현금관리_100원_총현금_개수.Location = new System.Drawing.Point(231, 459);
            this.tb_관리자_현금관리_100원_총현금_개수.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_현금관리_100원_총현금_개수.MaxLength = 5;
            this.tb_관리자_현금관리_100원_총현금_개수.Name = "tb_관리자_현금관리_100원_총현금_개수";
            this.tb_관리자_현금관리_100원_총현금_개수.ReadOnly = true;
            this.tb_관리자_현금관리_100원_총현금_개수.Size = new System.Drawing.Size(66, 22);
            this.tb_관리자_현금관리_100원_총현금_개수.TabIndex = 31;
            this.tb_관리자_현금관리_100원_총현금_개수.Text = "9,999";
            this.tb_관리자_현금관리_100원_총현금_개수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_관리자_현금관리_100원_현재입금_개수
            // 
            this.tb_관리자_현금관리_100원_현재입금_개수.BackColor = System.Drawing.Color.White;
            this.tb_관리자_현금관리_100원_현재입금_개수.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_현금관리_100원_현재입금_개수.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_관리자_현금관리_100원_현재입금_개수.Location = new System.Drawing.Point(231, 409);
            this.tb_관리자_현금관리_100원_현재입금_개수.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_현금관리_100원_현재입금_개수.MaxLength = 5;
            this.tb_관리자_현금관리_100원_현재입금_개수.Name = "tb_관리자_현금관리_100원_현재입금_개수";
            this.tb_관리자_현금관리_100원_현재입금_개수.ReadOnly = true;
            this.tb_관리자_현금관리_100원_현재입금_개수.Size = new System.Drawing.Size(66, 22);
            this.tb_관리자_현금관리_100원_현재입금_개수.TabIndex = 30;
            this.tb_관리자_현금관리_100원_현재입금_개수.Text = "9,999";
            this.tb_관리자_현금관리_100원_현재입금_개수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_관리자_현금관리_100원_현재입금_개수.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_관리자_현금관리_100원_현재입금_개수_MouseDown);
            // 
            // tb_관리자_현금관리_100원_현재현금_개수
            // 
            this.tb_관리자_현금관리_100원_현재현금_개수.BackColor = System.Drawing.Color.White;
            this.tb_관리자_현금관리_100원_현재현금_개수.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_현금관리_100원_현재현금_개수.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_관리자_현금관리_100원_현재현금_개수.Location = new System.Drawing.Point(231, 359);
            this.tb_관리자_현금관리_100원_현재현금_개수.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_현금관리_100원_현재현금_개수.MaxLength = 5;
            this.tb_관리자_현금관리_100원_현재현금_개수.Name = "tb_관리자_현금관리_100원_현재현금_개수";
            this.tb_관리자_현금관리_100원_현재현금_개수.ReadOnly = true;
            this.tb_관리자_현금관리_100원_현재현금_개수.Size = new System.Drawing.Size(66, 22);
            this.tb_관리자_현금관리_100원_현재현금_개수.TabIndex = 29;
            this.tb_관리자_현금관리_100원_현재현금_개수.Text = "9,999";
            this.tb_관리자_현금관리_100원_현재현금_개수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_관리자_현금관리_1000원_총현금
            // 
            this.tb_관리자_현금관리_1000원_총현금.BackColor = System.Drawing.Color.White;
            this.tb_관리자_현금관리_1000원_총현금.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_현금관리_1000원_총현금.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_관리자_현금관리_1000원_총현금.Location = new System.Drawing.Point(371, 165);
            this.tb_관리자_현금관리_1000원_총현금.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_현금관리_1000원_총현금.MaxLength = 3;
            this.tb_관리자_현금관리_1000원_총현금.Name = "tb_관리자_현금관리_1000원_총현금";
            this.tb_관리자_현금관리_1000원_총현금.ReadOnly = true;
            this.tb_관리자_현금관리_1000원_총현금.Size = new System.Drawing.Size(98, 22);
            this.tb_관리자_현금관리_1000원_총현금.TabIndex = 28;
            this.tb_관리자_현금관리_1000원_총현금.Text = "9,999,999";
            this.tb_관리자_현금관리_1000원_총현금.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_관리자_현금관리_1000원_현재입금
            // 
            this.tb_관리자_현금관리_1000원_현재입금.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.tb_관리자_현금관리_1000원_현재입금.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_현금관리_1000원_현재입금.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_관리자_현금관리_1000원_현재입금.Location = new System.Drawing.Point(371, 115);
            this.tb_관리자_현금관리_1000원_현재입금.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_현금관리_1000원_현재입금.MaxLength = 3;
            this.tb_관리자_현금관리_1000원_현재입금.Name = "tb_관리자_현금관리_1000원_현재입금";
            this.tb_관리자_현금관리_1000원_현재입금.ReadOnly = true;
            this.tb_관리자_현금관리_1000원_현재입금.Size = new System.Drawing.Size(98, 22);
            this.tb_관리자_현금관리_1000원_현재입금.TabIndex = 27;
            this.tb_관리자_현금관리_1000원_현재입금.Text = "9,999,999";
            this.tb_관리자_현금관리_1000원_현재입금.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_관리자_현금관리_1000원_현재현금
            // 
            this.tb_관리자_현금관리_1000원_현재현금.BackColor = System.Drawing.Color.White;
            this.tb_관리자_현금관리_1000원_현재현금.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_현금관리_1000원_현재현금.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_관리자_현금관리_1000원_현재현금.Location = new System.Drawing.Point(371, 65);
            this.tb_관리자_현금관리_1000원_현재현금.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_현금관리_1000원_현재현금.MaxLength = 3;
            this.tb_관리자_현금관리_1000원_현재현금.Name = "tb_관리자_현금관리_1000원_현재현금";
            this.tb_관리자_현금관리_1000원_현재현금.ReadOnly = true;
            this.tb_관리자_현금관리_1000원_현재현금.Size = new System.Drawing.Size(98, 22);
            this.tb_관리자_현금관리_1000원_현재현금.TabIndex = 26;
            this.tb_관리자_현금관리_1000원_현재현금.Text = "9,999,999";
            this.tb_관리자_현금관리_1000원_현재현금.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_관리자_현금관리_1000원_총현금_개수
            // 
            this.tb_관리자_현금관리_1000원_총현금_개수.BackColor = System.Drawing.Color.White;
            this.tb_관리자_현금관리_1000원_총현금_개수.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_현금관리_1000원_총현금_개수.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_관리자_현금관리_1000원_총현금_개수.Location = new System.Drawing.Point(231, 165);
            this.tb_관리자_현금관리_1000원_총현금_개수.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_현금관리_1000원_총현금_개수.MaxLength = 5;
            this.tb_관리자_현금관리_1000원_총현금_개수.Name = "tb_관리자_현금관리_1000원_총현금_개수";
            this.tb_관리자_현금관리_1000원_총현금_개수.ReadOnly = true;
            this.tb_관리자_현금관리_1000원_총현금_개수.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_관리자_현금관리_1000원_총현금_개수.Size = new System.Drawing.Size(66, 22);
            this.tb_관리자_현금관리_1000원_총현금_개수.TabIndex = 25;
            this.tb_관리자_현금관리_1000원_총현금_개수.Text = "9,999";
            this.tb_관리자_현금관리_1000원_총현금_개수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_관리자_현금관리_1000원_현재입금_개수
            // 
            this.tb_관리자_현금관리_1000원_현재입금_개수.BackColor = System.Drawing.Color.White;
            this.tb_관리자_현금관리_1000원_현재입금_개수.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_현금관리_1000원_현재입금_개수.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_관리자_현금관리_1000원_현재입금_개수.Location = new System.Drawing.Point(231, 115);
            this.tb_관리자_현금관리_1000원_현재입금_개수.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_현금관리_1000원_현재입금_개수.MaxLength = 5;
            this.tb_관리자_현금관리_1000원_현재입금_개수.Name = "tb_관리자_현금관리_1000원_현재입금_개수";
            this.tb_관리자_현금관리_1000원_현재입금_개수.ReadOnly = true;
            this.tb_관리자_현금관리_1000원_현재입금_개수.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_관리자_현금관리_1000원_현재입금_개수.Size = new System.Drawing.Size(66, 22);
            this.tb_관리자_현금관리_1000원_현재입금_개수.TabIndex = 24;
            this.tb_관리자_현금관리_1000원_현재입금_개수.Text = "9,999";
            this.tb_관리자_현금관리_1000원_현재입금_개수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_관리자_현금관리_1000원_현재입금_개수.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_관리자_현금관리_1000원_현재입금_개수_MouseDown);
            // 
            // tb_관리자_현금관리_1000원_현재현금_개수
            // 
            this.tb_관리자_현금관리_1000원_현재현금_개수.BackColor = System.Drawing.Color.White;
            this.tb_관리자_현금관리_1000원_현재현금_개수.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_현금관리_1000원_현재현금_개수.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_관리자_현금관리_1000원_현재현금_개수.Location = new System.Drawing.Point(231, 65);
            this.tb_관리자_현금관리_1000원_현재현금_개수.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_현금관리_1000원_현재현금_개수.MaxLength = 5;
            this.tb_관리자_현금관리_1000원_현재현금_개수.Name = "tb_관리자_현금관리_1000원_현재현금_개수";
            this.tb_관리자_현금관리_1000원_현재현금_개수.ReadOnly = true;
            this.tb_관리자_현금관리_1000원_현재현금_개수.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_관리자_현금관리_1000원_현재현금_개수.Size = new System.Drawing.Size(66, 22);
            this.tb_관리자_현금관리_1000원_현재현금_개수.TabIndex = 23;
            this.tb_관리자_현금관리_1000원_현재현금_개수.Text = "9,999";
            this.tb_관리자_현금관리_1000원_현재현금_개수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btn_관리자_현금관리_저장
            // 
            this.btn_관리자_현금관리_저장.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_저장.BackgroundImage")));
            this.btn_관리자_현금관리_저장.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_저장.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_저장.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_저장.Location = new System.Drawing.Point(327, 616);
            this.btn_관리자_현금관리_저장.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_저장.Name = "btn_관리자_현금관리_저장";
            this.btn_관리자_현금관리_저장.Size = new System.Drawing.Size(153, 42);
            this.btn_관리자_현금관리_저장.TabIndex = 20;
            this.btn_관리자_현금관리_저장.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_저장.Click += new System.EventHandler(this.btn_관리자_현금관리_저장_Click);
            // 
            // btn_관리자_현금관리_100원_리셋
            // 
            this.btn_관리자_현금관리_100원_리셋.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_100원_리셋.BackgroundImage")));
            this.btn_관리자_현금관리_100원_리셋.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_100원_리셋.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_100원_리셋.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_100원_리셋.Location = new System.Drawing.Point(401, 502);
            this.btn_관리자_현금관리_100원_리셋.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_100원_리셋.Name = "btn_관리자_현금관리_100원_리셋";
            this.btn_관리자_현금관리_100원_리셋.Size = new System.Drawing.Size(60, 34);
            this.btn_관리자_현금관리_100원_리셋.TabIndex = 19;
            this.btn_관리자_현금관리_100원_리셋.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_100원_리셋.Click += new System.EventHandler(this.btn_관리자_현금관리_100원_리셋_Click);
            // 
            // btn_관리자_현금관리_100원_전부방출
            // 
            this.btn_관리자_현금관리_100원_전부방출.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_100원_전부방출.BackgroundImage")));
            this.btn_관리자_현금관리_100원_전부방출.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_100원_전부방출.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_100원_전부방출.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_100원_전부방출.Location = new System.Drawing.Point(20, 502);
            this.btn_관리자_현금관리_100원_전부방출.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_100원_전부방출.Name = "btn_관리자_현금관리_100원_전부방출";
            this.btn_관리자_현금관리_100원_전부방출.Size = new System.Drawing.Size(91, 34);
            this.btn_관리자_현금관리_100원_전부방출.TabIndex = 18;
            this.btn_관리자_현금관리_100원_전부방출.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_100원_전부방출.Click += new System.EventHandler(this.btn_관리자_현금관리_100원_전부방출_Click);
            // 
            // btn_관리자_현금관리_1000원_리셋
            // 
            this.btn_관리자_현금관리_1000원_리셋.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_1000원_리셋.BackgroundImage")));
            this.btn_관리자_현금관리_1000원_리셋.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_1000원_리셋.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_1000원_리셋.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_1000원_리셋.Location = new System.Drawing.Point(401, 208);
            this.btn_관리자_현금관리_1000원_리셋.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_1000원_리셋.Name = "btn_관리자_현금관리_1000원_리셋";
            this.btn_관리자_현금관리_1000원_리셋.Size = new System.Drawing.Size(60, 34);
            this.btn_관리자_현금관리_1000원_리셋.TabIndex = 17;
            this.btn_관리자_현금관리_1000원_리셋.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_1000원_리셋.Click += new System.EventHandler(this.btn_관리자_현금관리_1000원_리셋_Click);
            // 
            // btn_관리자_현금관리_1000원_전부방출
            // 
            this.btn_관리자_현금관리_1000원_전부방출.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_1000원_전부방출.BackgroundImage")));
            this.btn_관리자_현금관리_1000원_전부방출.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_1000원_전부방출.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_1000원_전부방출.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_1000원_전부방출.Location = new System.Drawing.Point(20, 208);
            this.btn_관리자_현금관리_1000원_전부방출.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_1000원_전부방출.Name = "btn_관리자_현금관리_1000원_전부방출";
            this.btn_관리자_현금관리_1000원_전부방출.Size = new System.Drawing.Size(91, 34);
            this.btn_관리자_현금관리_1000원_전부방출.TabIndex = 16;
            this.btn_관리자_현금관리_1000원_전부방출.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_1000원_전부방출.Click += new System.EventHandler(this.btn_관리자_현금관리_1000원_전부방출_Click);
            // 
            // btn_관리자_현금관리_100원_증가10
            // 
            this.btn_관리자_현금관리_100원_증가10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_100원_증가10.BackgroundImage")));
            this.btn_관리자_현금관리_100원_증가10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_100원_증가10.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_100원_증가10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_100원_증가10.Location = new System.Drawing.Point(324, 404);
            this.btn_관리자_현금관리_100원_증가10.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_100원_증가10.Name = "btn_관리자_현금관리_100원_증가10";
            this.btn_관리자_현금관리_100원_증가10.Size = new System.Drawing.Size(38, 32);
            this.btn_관리자_현금관리_100원_증가10.TabIndex = 15;
            this.btn_관리자_현금관리_100원_증가10.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_100원_증가10.Click += new System.EventHandler(this.btn_관리자_현금관리_100원_증가10_Click);
            // 
            // btn_관리자_현금관리_100원_감소10
            // 
            this.btn_관리자_현금관리_100원_감소10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_100원_감소10.BackgroundImage")));
            this.btn_관리자_현금관리_100원_감소10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_100원_감소10.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_100원_감소10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_100원_감소10.Location = new System.Drawing.Point(166, 404);
            this.btn_관리자_현금관리_100원_감소10.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_100원_감소10.Name = "btn_관리자_현금관리_100원_감소10";
            this.btn_관리자_현금관리_100원_감소10.Size = new System.Drawing.Size(38, 32);
            this.btn_관리자_현금관리_100원_감소10.TabIndex = 14;
            this.btn_관리자_현금관리_100원_감소10.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_100원_감소10.Click += new System.EventHandler(this.btn_관리자_현금관리_100원_감소10_Click);
            // 
            // btn_관리자_현금관리_1000원_증가10
            // 
            this.btn_관리자_현금관리_1000원_증가10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_1000원_증가10.BackgroundImage")));
            this.btn_관리자_현금관리_1000원_증가10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_1000원_증가10.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_1000원_증가10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_1000원_증가10.Location = new System.Drawing.Point(324, 110);
            this.btn_관리자_현금관리_1000원_증가10.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_1000원_증가10.Name = "btn_관리자_현금관리_1000원_증가10";
            this.btn_관리자_현금관리_1000원_증가10.Size = new System.Drawing.Size(38, 32);
            this.btn_관리자_현금관리_1000원_증가10.TabIndex = 13;
            this.btn_관리자_현금관리_1000원_증가10.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_1000원_증가10.Click += new System.EventHandler(this.btn_관리자_현금관리_1000원_증가10_Click);
            // 
            // btn_관리자_현금관리_1000원_감소10
            // 
            this.btn_관리자_현금관리_1000원_감소10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_1000원_감소10.BackgroundImage")));
            this.btn_관리자_현금관리_1000원_감소10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_1000원_감소10.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_1000원_감소10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_1000원_감소10.Location = new System.Drawing.Point(166, 110);
            this.btn_관리자_현금관리_1000원_감소10.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_1000원_감소10.Name = "btn_관리자_현금관리_1000원_감소10";
            this.btn_관리자_현금관리_1000원_감소10.Size = new System.Drawing.Size(38, 32);
            this.btn_관리자_현금관리_1000원_감소10.TabIndex = 12;
            this.btn_관리자_현금관리_1000원_감소10.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_1000원_감소10.Click += new System.EventHandler(this.btn_관리자_현금관리_1000원_감소10_Click);
            // 
            // btn_관리자_현금관리_BACK
            // 
            this.btn_관리자_현금관리_BACK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_BACK.BackgroundImage")));
            this.btn_관리자_현금관리_BACK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_BACK.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_BACK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_BACK.Location = new System.Drawing.Point(792, 562);
            this.btn_관리자_현금관리_BACK.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_BACK.Name = "btn_관리자_현금관리_BACK";
            this.btn_관리자_현금관리_BACK.Size = new System.Drawing.Size(75, 75);
            this.btn_관리자_현금관리_BACK.TabIndex = 11;
            this.btn_관리자_현금관리_BACK.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_BACK.Click += new System.EventHandler(this.btn_관리자_현금관리_BACK_Click);
            // 
            // btn_관리자_현금관리_0
            // 
            this.btn_관리자_현금관리_0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_0.BackgroundImage")));
            this.btn_관리자_현금관리_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_0.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_0.Location = new System.Drawing.Point(712, 562);
            this.btn_관리자_현금관리_0.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_0.Name = "btn_관리자_현금관리_0";
            this.btn_관리자_현금관리_0.Size = new System.Drawing.Size(75, 75);
            this.btn_관리자_현금관리_0.TabIndex = 10;
            this.btn_관리자_현금관리_0.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_0.Click += new System.EventHandler(this.btn_관리자_현금관리_0_Click);
            // 
            // btn_관리자_현금관리_00
            // 
            this.btn_관리자_현금관리_00.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_00.BackgroundImage")));
            this.btn_관리자_현금관리_00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_00.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_00.Location = new System.Drawing.Point(632, 562);
            this.btn_관리자_현금관리_00.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_00.Name = "btn_관리자_현금관리_00";
            this.btn_관리자_현금관리_00.Size = new System.Drawing.Size(75, 75);
            this.btn_관리자_현금관리_00.TabIndex = 9;
            this.btn_관리자_현금관리_00.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_00.Click += new System.EventHandler(this.btn_관리자_현금관리_00_Click);
            // 
            // btn_관리자_현금관리_9
            // 
            this.btn_관리자_현금관리_9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_9.BackgroundImage")));
            this.btn_관리자_현금관리_9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_9.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_9.Location = new System.Drawing.Point(792, 482);
            this.btn_관리자_현금관리_9.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_9.Name = "btn_관리자_현금관리_9";
            this.btn_관리자_현금관리_9.Size = new System.Drawing.Size(75, 75);
            this.btn_관리자_현금관리_9.TabIndex = 8;
            this.btn_관리자_현금관리_9.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_9.Click += new System.EventHandler(this.btn_관리자_현금관리_9_Click);
            // 
            // btn_관리자_현금관리_8
            // 
            this.btn_관리자_현금관리_8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_8.BackgroundImage")));
            this.btn_관리자_현금관리_8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_8.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_8.Location = new System.Drawing.Point(712, 482);
            this.btn_관리자_현금관리_8.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_8.Name = "btn_관리자_현금관리_8";
            this.btn_관리자_현금관리_8.Size = new System.Drawing.Size(75, 75);
            this.btn_관리자_현금관리_8.TabIndex = 7;
            this.btn_관리자_현금관리_8.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_8.Click += new System.EventHandler(this.btn_관리자_현금관리_8_Click);
            // 
            // btn_관리자_현금관리_7
            // 
            this.btn_관리자_현금관리_7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_7.BackgroundImage")));
            this.btn_관리자_현금관리_7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_7.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_7.Location = new System.Drawing.Point(632, 482);
            this.btn_관리자_현금관리_7.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_7.Name = "btn_관리자_현금관리_7";
            this.btn_관리자_현금관리_7.Size = new System.Drawing.Size(75, 75);
            this.btn_관리자_현금관리_7.TabIndex = 6;
            this.btn_관리자_현금관리_7.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_7.Click += new System.EventHandler(this.btn_관리자_현금관리_7_Click);
            // 
            // btn_관리자_현금관리_6
            // 
            this.btn_관리자_현금관리_6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_6.BackgroundImage")));
            this.btn_관리자_현금관리_6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_6.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_6.Location = new System.Drawing.Point(792, 402);
            this.btn_관리자_현금관리_6.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_6.Name = "btn_관리자_현금관리_6";
            this.btn_관리자_현금관리_6.Size = new System.Drawing.Size(75, 75);
            this.btn_관리자_현금관리_6.TabIndex = 5;
            this.btn_관리자_현금관리_6.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_6.Click += new System.EventHandler(this.btn_관리자_현금관리_6_Click);
            // 
            // btn_관리자_현금관리_5
            // 
            this.btn_관리자_현금관리_5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_5.BackgroundImage")));
            this.btn_관리자_현금관리_5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_5.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_5.Location = new System.Drawing.Point(712, 402);
            this.btn_관리자_현금관리_5.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_5.Name = "btn_관리자_현금관리_5";
            this.btn_관리자_현금관리_5.Size = new System.Drawing.Size(75, 75);
            this.btn_관리자_현금관리_5.TabIndex = 4;
            this.btn_관리자_현금관리_5.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_5.Click += new System.EventHandler(this.btn_관리자_현금관리_5_Click);
            // 
            // btn_관리자_현금관리_4
            // 
            this.btn_관리자_현금관리_4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_4.BackgroundImage")));
            this.btn_관리자_현금관리_4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_4.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_4.Location = new System.Drawing.Point(632, 402);
            this.btn_관리자_현금관리_4.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_4.Name = "btn_관리자_현금관리_4";
            this.btn_관리자_현금관리_4.Size = new System.Drawing.Size(75, 75);
            this.btn_관리자_현금관리_4.TabIndex = 3;
            this.btn_관리자_현금관리_4.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_4.Click += new System.EventHandler(this.btn_관리자_현금관리_4_Click);
            // 
            // btn_관리자_현금관리_3
            // 
            this.btn_관리자_현금관리_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_3.BackgroundImage")));
            this.btn_관리자_현금관리_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_3.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_3.Location = new System.Drawing.Point(792, 323);
            this.btn_관리자_현금관리_3.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_3.Name = "btn_관리자_현금관리_3";
            this.btn_관리자_현금관리_3.Size = new System.Drawing.Size(75, 75);
            this.btn_관리자_현금관리_3.TabIndex = 2;
            this.btn_관리자_현금관리_3.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_3.Click += new System.EventHandler(this.btn_관리자_현금관리_3_Click);
            // 
            // btn_관리자_현금관리_2
            // 
            this.btn_관리자_현금관리_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_2.BackgroundImage")));
            this.btn_관리자_현금관리_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_2.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_2.Location = new System.Drawing.Point(712, 323);
            this.btn_관리자_현금관리_2.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_2.Name = "btn_관리자_현금관리_2";
            this.btn_관리자_현금관리_2.Size = new System.Drawing.Size(75, 75);
            this.btn_관리자_현금관리_2.TabIndex = 1;
            this.btn_관리자_현금관리_2.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_2.Click += new System.EventHandler(this.btn_관리자_현금관리_2_Click);
            // 
            // btn_관리자_현금관리_1
            // 
            this.btn_관리자_현금관리_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금관리_1.BackgroundImage")));
            this.btn_관리자_현금관리_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리_1.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리_1.Location = new System.Drawing.Point(632, 323);
            this.btn_관리자_현금관리_1.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리_1.Name = "btn_관리자_현금관리_1";
            this.btn_관리자_현금관리_1.Size = new System.Drawing.Size(75, 75);
            this.btn_관리자_현금관리_1.TabIndex = 0;
            this.btn_관리자_현금관리_1.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리_1.Click += new System.EventHandler(this.btn_관리자_현금관리_1_Click);
            // 
            // tb_관리자_상품등록
            // 
            this.tb_관리자_상품등록.BackColor = System.Drawing.Color.White;
            this.tb_관리자_상품등록.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tb_관리자_상품등록.BackgroundImage")));
            this.tb_관리자_상품등록.Controls.Add(this.btn_관리자_가상키보드);
            this.tb_관리자_상품등록.Controls.Add(this.lbl_상품등록_서버백업_메세지_COUNT);
            this.tb_관리자_상품등록.Controls.Add(this.lbl_상품등록_서버백업_메세지);
            this.tb_관리자_상품등록.Controls.Add(this.tb_관리자_상품등록_상품_대분류코드);
            this.tb_관리자_상품등록.Controls.Add(this.btn_관리자_상품등록_선택_재고관리);
            this.tb_관리자_상품등록.Controls.Add(this.btn_관리자_상품등록_선택_과세);
            this.tb_관리자_상품등록.Controls.Add(this.btn_관리자_상품등록_선택_포인트적용);
            this.tb_관리자_상품등록.Controls.Add(this.tb_관리자_상품등록_대분류명);
            this.tb_관리자_상품등록.Controls.Add(this.tb_관리자_상품등록_대분류코드);
            this.tb_관리자_상품등록.Controls.Add(this.tb_관리자_상품등록_상품_매입단가);
            this.tb_관리자_상품등록.Controls.Add(this.tb_관리자_상품등록_상품_매출단가);
            this.tb_관리자_상품등록.Controls.Add(this.tb_관리자_상품등록_상품_규격);
            this.tb_관리자_상품등록.Controls.Add(this.tb_관리자_상품등록_상품_상품명_입력);
            this.tb_관리자_상품등록.Controls.Add(this.tb_관리자_상품등록_상품_상품배치);
            this.tb_관리자_상품등록.Controls.Add(this.tb_관리자_상품등록_상품_상품명);
            this.tb_관리자_상품등록.Controls.Add(this.btn_관리자_상품등록_검색);
            this.tb_관리자_상품등록.Controls.Add(this.btn_관리자_상품등록_삭제);
            this.tb_관리자_상품등록.Controls.Add(this.btn_관리자_상품등록_대분류코드_삭제);
            this.tb_관리자_상품등록.Controls.Add(this.btn_관리자_상품등록_대분류코드_저장);
            this.tb_관리자_상품등록.Controls.Add(this.btn_관리자_상품등록_엑셀저장);
            this.tb_관리자_상품등록.Controls.Add(this.btn_관리자_상품등록_엑셀가져오기);
            this.tb_관리자_상품등록.Controls.Add(this.btn_관리자_상품등록_서버백업);
            this.tb_관리자_상품등록.Controls.Add(this.tb_관리자_상품등록_상품_바코드);
            this.tb_관리자_상품등록.Controls.Add(this.btn_관리자_상품등록_저장);
            this.tb_관리자_상품등록.Controls.Add(this.grv_관리자_상품등록_상품);
            this.tb_관리자_상품등록.Controls.Add(this.grv_관리자_상품등록_대분류);
            this.tb_관리자_상품등록.Location = new System.Drawing.Point(4, 5);
            this.tb_관리자_상품등록.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_상품등록.Name = "tb_관리자_상품등록";
            this.tb_관리자_상품등록.Size = new System.Drawing.Size(1028, 705);
            this.tb_관리자_상품등록.TabIndex = 2;
            // 
            // lbl_상품등록_서버백업_메세지_COUNT
            // 
            this.lbl_상품등록_서버백업_메세지_COUNT.Location = new System.Drawing.Point(416, 46);
            this.lbl_상품등록_서버백업_메세지_COUNT.Name = "lbl_상품등록_서버백업_메세지_COUNT";
            this.lbl_상품등록_서버백업_메세지_COUNT.Size = new System.Drawing.Size(76, 26);
            this.lbl_상품등록_서버백업_메세지_COUNT.TabIndex = 53;
            this.lbl_상품등록_서버백업_메세지_COUNT.Text = "9,999";
            this.lbl_상품등록_서버백업_메세지_COUNT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_상품등록_서버백업_메세지
            // 
            this.lbl_상품등록_서버백업_메세지.Location = new System.Drawing.Point(401, 17);
            this.lbl_상품등록_서버백업_메세지.Name = "lbl_상품등록_서버백업_메세지";
            this.lbl_상품등록_서버백업_메세지.Size = new System.Drawing.Size(108, 28);
            this.lbl_상품등록_서버백업_메세지.TabIndex = 52;
            this.lbl_상품등록_서버백업_메세지.Text = "대분류별 메뉴판\r\n업로딩중";
            this.lbl_상품등록_서버백업_메세지.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_상품등록_서버백업_메세지.Click += new System.EventHandler(this.lbl_상품등록_서버백업_메세지_Click);
            // 
            // tb_관리자_상품등록_상품_대분류코드
            // 
            this.tb_관리자_상품등록_상품_대분류코드.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.tb_관리자_상품등록_상품_대분류코드.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_상품등록_상품_대분류코드.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.tb_관리자_상품등록_상품_대분류코드.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tb_관리자_상품등록_상품_대분류코드.Location = new System.Drawing.Point(544, 651);
            this.tb_관리자_상품등록_상품_대분류코드.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_상품등록_상품_대분류코드.MaxLength = 2;
            this.tb_관리자_상품등록_상품_대분류코드.Name = "tb_관리자_상품등록_상품_대분류코드";
            this.tb_관리자_상품등록_상품_대분류코드.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_관리자_상품등록_상품_대분류코드.Size = new System.Drawing.Size(44, 15);
            this.tb_관리자_상품등록_상품_대분류코드.TabIndex = 51;
            this.tb_관리자_상품등록_상품_대분류코드.Text = "00";
            this.tb_관리자_상품등록_상품_대분류코드.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_관리자_상품등록_선택_재고관리
            // 
            this.btn_관리자_상품등록_선택_재고관리.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_상품등록_선택;
            this.btn_관리자_상품등록_선택_재고관리.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_상품등록_선택_재고관리.FlatAppearance.BorderSize = 0;
            this.btn_관리자_상품등록_선택_재고관리.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_상품등록_선택_재고관리.Location = new System.Drawing.Point(844, 509);
            this.btn_관리자_상품등록_선택_재고관리.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_상품등록_선택_재고관리.Name = "btn_관리자_상품등록_선택_재고관리";
            this.btn_관리자_상품등록_선택_재고관리.Size = new System.Drawing.Size(20, 20);
            this.btn_관리자_상품등록_선택_재고관리.TabIndex = 50;
            this.btn_관리자_상품등록_선택_재고관리.UseVisualStyleBackColor = true;
            this.btn_관리자_상품등록_선택_재고관리.Click += new System.EventHandler(this.btn_관리자_상품등록_선택_재고관리_Click);
            // 
            // btn_관리자_상품등록_선택_과세
            // 
            this.btn_관리자_상품등록_선택_과세.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_상품등록_선택;
            this.btn_관리자_상품등록_선택_과세.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_상품등록_선택_과세.FlatAppearance.BorderSize = 0;
            this.btn_관리자_상품등록_선택_과세.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_상품등록_선택_과세.Location = new System.Drawing.Point(781, 509);
            this.btn_관리자_상품등록_선택_과세.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_상품등록_선택_과세.Name = "btn_관리자_상품등록_선택_과세";
            this.btn_관리자_상품등록_선택_과세.Size = new System.Drawing.Size(20, 20);
            this.btn_관리자_상품등록_선택_과세.TabIndex = 49;
            this.btn_관리자_상품등록_선택_과세.UseVisualStyleBackColor = true;
            this.btn_관리자_상품등록_선택_과세.Click += new System.EventHandler(this.btn_관리자_상품등록_선택_과세_Click);
            // 
            // btn_관리자_상품등록_선택_포인트적용
            // 
            this.btn_관리자_상품등록_선택_포인트적용.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_상품등록_선택_포인트적용.BackgroundImage")));
            this.btn_관리자_상품등록_선택_포인트적용.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_상품등록_선택_포인트적용.FlatAppearance.BorderSize = 0;
            this.btn_관리자_상품등록_선택_포인트적용.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_상품등록_선택_포인트적용.Location = new System.Drawing.Point(683, 510);
            this.btn_관리자_상품등록_선택_포인트적용.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_상품등록_선택_포인트적용.Name = "btn_관리자_상품등록_선택_포인트적용";
            this.btn_관리자_상품등록_선택_포인트적용.Size = new System.Drawing.Size(20, 20);
            this.btn_관리자_상품등록_선택_포인트적용.TabIndex = 48;
            this.btn_관리자_상품등록_선택_포인트적용.UseVisualStyleBackColor = true;
            this.btn_관리자_상품등록_선택_포인트적용.Click += new System.EventHandler(this.btn_관리자_상품등록_선택_포인트적용_Click);
            // 
            // tb_관리자_상품등록_대분류명
            // 
            this.tb_관리자_상품등록_대분류명.BackColor = System.Drawing.Color.White;
            this.tb_관리자_상품등록_대분류명.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_상품등록_대분류명.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_관리자_상품등록_대분류명.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.tb_관리자_상품등록_대분류명.Location = new System.Drawing.Point(164, 513);
            this.tb_관리자_상품등록_대분류명.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_상품등록_대분류명.MaxLength = 50;
            this.tb_관리자_상품등록_대분류명.Name = "tb_관리자_상품등록_대분류명";
            this.tb_관리자_상품등록_대분류명.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_관리자_상품등록_대분류명.Size = new System.Drawing.Size(75, 14);
            this.tb_관리자_상품등록_대분류명.TabIndex = 47;
            this.tb_관리자_상품등록_대분류명.Text = "아이스크림";
            this.tb_관리자_상품등록_대분류명.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_관리자_상품등록_대분류코드
            // 
            this.tb_관리자_상품등록_대분류코드.BackColor = System.Drawing.Color.White;
            this.tb_관리자_상품등록_대분류코드.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_상품등록_대분류코드.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_관리자_상품등록_대분류코드.Location = new System.Drawing.Point(106, 513);
            this.tb_관리자_상품등록_대분류코드.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_상품등록_대분류코드.MaxLength = 2;
            this.tb_관리자_상품등록_대분류코드.Name = "tb_관리자_상품등록_대분류코드";
            this.tb_관리자_상품등록_대분류코드.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_관리자_상품등록_대분류코드.Size = new System.Drawing.Size(40, 14);
            this.tb_관리자_상품등록_대분류코드.TabIndex = 46;
            this.tb_관리자_상품등록_대분류코드.Text = "99";
            this.tb_관리자_상품등록_대분류코드.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_관리자_상품등록_대분류코드.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_관리자_상품등록_대분류코드_KeyDown);
            // 
            // tb_관리자_상품등록_상품_매입단가
            // 
            this.tb_관리자_상품등록_상품_매입단가.BackColor = System.Drawing.Color.White;
            this.tb_관리자_상품등록_상품_매입단가.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_상품등록_상품_매입단가.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.tb_관리자_상품등록_상품_매입단가.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tb_관리자_상품등록_상품_매입단가.Location = new System.Drawing.Point(783, 604);
            this.tb_관리자_상품등록_상품_매입단가.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_상품등록_상품_매입단가.MaxLength = 15;
            this.tb_관리자_상품등록_상품_매입단가.Name = "tb_관리자_상품등록_상품_매입단가";
            this.tb_관리자_상품등록_상품_매입단가.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_관리자_상품등록_상품_매입단가.Size = new System.Drawing.Size(95, 15);
            this.tb_관리자_상품등록_상품_매입단가.TabIndex = 43;
            this.tb_관리자_상품등록_상품_매입단가.Text = "9,999";
            this.tb_관리자_상품등록_상품_매입단가.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_관리자_상품등록_상품_매출단가
            // 
            this.tb_관리자_상품등록_상품_매출단가.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.tb_관리자_상품등록_상품_매출단가.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_상품등록_상품_매출단가.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.tb_관리자_상품등록_상품_매출단가.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tb_관리자_상품등록_상품_매출단가.Location = new System.Drawing.Point(490, 604);
            this.tb_관리자_상품등록_상품_매출단가.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_상품등록_상품_매출단가.MaxLength = 15;
            this.tb_관리자_상품등록_상품_매출단가.Name = "tb_관리자_상품등록_상품_매출단가";
            this.tb_관리자_상품등록_상품_매출단가.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_관리자_상품등록_상품_매출단가.Size = new System.Drawing.Size(112, 15);
            this.tb_관리자_상품등록_상품_매출단가.TabIndex = 42;
            this.tb_관리자_상품등록_상품_매출단가.Text = "9,999";
            this.tb_관리자_상품등록_상품_매출단가.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_관리자_상품등록_상품_규격
            // 
            this.tb_관리자_상품등록_상품_규격.BackColor = System.Drawing.Color.White;
            this.tb_관리자_상품등록_상품_규격.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_상품등록_상품_규격.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.tb_관리자_상품등록_상품_규격.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tb_관리자_상품등록_상품_규격.Location = new System.Drawing.Point(783, 558);
            this.tb_관리자_상품등록_상품_규격.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_상품등록_상품_규격.MaxLength = 15;
            this.tb_관리자_상품등록_상품_규격.Name = "tb_관리자_상품등록_상품_규격";
            this.tb_관리자_상품등록_상품_규격.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_관리자_상품등록_상품_규격.Size = new System.Drawing.Size(95, 15);
            this.tb_관리자_상품등록_상품_규격.TabIndex = 39;
            this.tb_관리자_상품등록_상품_규격.Text = "9,999";
            this.tb_관리자_상품등록_상품_규격.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_관리자_상품등록_상품_상품명_입력
            // 
            this.tb_관리자_상품등록_상품_상품명_입력.BackColor = System.Drawing.Color.White;
            this.tb_관리자_상품등록_상품_상품명_입력.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_상품등록_상품_상품명_입력.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.tb_관리자_상품등록_상품_상품명_입력.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.tb_관리자_상품등록_상품_상품명_입력.Location = new System.Drawing.Point(89, 32);
            this.tb_관리자_상품등록_상품_상품명_입력.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_상품등록_상품_상품명_입력.MaxLength = 50;
            this.tb_관리자_상품등록_상품_상품명_입력.Name = "tb_관리자_상품등록_상품_상품명_입력";
            this.tb_관리자_상품등록_상품_상품명_입력.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_관리자_상품등록_상품_상품명_입력.Size = new System.Drawing.Size(121, 15);
            this.tb_관리자_상품등록_상품_상품명_입력.TabIndex = 37;
            this.tb_관리자_상품등록_상품_상품명_입력.Text = "9,999";
            // 
            // tb_관리자_상품등록_상품_상품배치
            // 
            this.tb_관리자_상품등록_상품_상품배치.BackColor = System.Drawing.Color.White;
            this.tb_관리자_상품등록_상품_상품배치.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_상품등록_상품_상품배치.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.tb_관리자_상품등록_상품_상품배치.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tb_관리자_상품등록_상품_상품배치.Location = new System.Drawing.Point(814, 651);
            this.tb_관리자_상품등록_상품_상품배치.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_상품등록_상품_상품배치.MaxLength = 2;
            this.tb_관리자_상품등록_상품_상품배치.Name = "tb_관리자_상품등록_상품_상품배치";
            this.tb_관리자_상품등록_상품_상품배치.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_관리자_상품등록_상품_상품배치.Size = new System.Drawing.Size(44, 15);
            this.tb_관리자_상품등록_상품_상품배치.TabIndex = 36;
            this.tb_관리자_상품등록_상품_상품배치.Text = "00";
            this.tb_관리자_상품등록_상품_상품배치.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_관리자_상품등록_상품_상품배치.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_관리자_상품등록_상품_상품배치_KeyPress);
            // 
            // tb_관리자_상품등록_상품_상품명
            // 
            this.tb_관리자_상품등록_상품_상품명.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.tb_관리자_상품등록_상품_상품명.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_상품등록_상품_상품명.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.tb_관리자_상품등록_상품_상품명.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.tb_관리자_상품등록_상품_상품명.Location = new System.Drawing.Point(490, 558);
            this.tb_관리자_상품등록_상품_상품명.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_상품등록_상품_상품명.MaxLength = 50;
            this.tb_관리자_상품등록_상품_상품명.Name = "tb_관리자_상품등록_상품_상품명";
            this.tb_관리자_상품등록_상품_상품명.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_관리자_상품등록_상품_상품명.Size = new System.Drawing.Size(155, 15);
            this.tb_관리자_상품등록_상품_상품명.TabIndex = 35;
            this.tb_관리자_상품등록_상품_상품명.Text = "9,999";
            // 
            // btn_관리자_상품등록_검색
            // 
            this.btn_관리자_상품등록_검색.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_상품등록_검색.BackgroundImage")));
            this.btn_관리자_상품등록_검색.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_상품등록_검색.FlatAppearance.BorderSize = 0;
            this.btn_관리자_상품등록_검색.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_상품등록_검색.Location = new System.Drawing.Point(326, 19);
            this.btn_관리자_상품등록_검색.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_상품등록_검색.Name = "btn_관리자_상품등록_검색";
            this.btn_관리자_상품등록_검색.Size = new System.Drawing.Size(60, 42);
            this.btn_관리자_상품등록_검색.TabIndex = 34;
            this.btn_관리자_상품등록_검색.UseVisualStyleBackColor = true;
            this.btn_관리자_상품등록_검색.Click += new System.EventHandler(this.btn_관리자_상품등록_검색_Click);
            // 
            // btn_관리자_상품등록_삭제
            // 
            this.btn_관리자_상품등록_삭제.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_상품등록_삭제.BackgroundImage")));
            this.btn_관리자_상품등록_삭제.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_상품등록_삭제.FlatAppearance.BorderSize = 0;
            this.btn_관리자_상품등록_삭제.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_상품등록_삭제.Location = new System.Drawing.Point(939, 594);
            this.btn_관리자_상품등록_삭제.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_상품등록_삭제.Name = "btn_관리자_상품등록_삭제";
            this.btn_관리자_상품등록_삭제.Size = new System.Drawing.Size(55, 82);
            this.btn_관리자_상품등록_삭제.TabIndex = 33;
            this.btn_관리자_상품등록_삭제.UseVisualStyleBackColor = true;
            this.btn_관리자_상품등록_삭제.Click += new System.EventHandler(this.btn_관리자_상품등록_삭제_Click);
            // 
            // btn_관리자_상품등록_대분류코드_삭제
            // 
            this.btn_관리자_상품등록_대분류코드_삭제.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_상품등록_대분류코드_삭제.BackgroundImage")));
            this.btn_관리자_상품등록_대분류코드_삭제.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_상품등록_대분류코드_삭제.FlatAppearance.BorderSize = 0;
            this.btn_관리자_상품등록_대분류코드_삭제.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_상품등록_대분류코드_삭제.Location = new System.Drawing.Point(321, 592);
            this.btn_관리자_상품등록_대분류코드_삭제.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_상품등록_대분류코드_삭제.Name = "btn_관리자_상품등록_대분류코드_삭제";
            this.btn_관리자_상품등록_대분류코드_삭제.Size = new System.Drawing.Size(55, 82);
            this.btn_관리자_상품등록_대분류코드_삭제.TabIndex = 32;
            this.btn_관리자_상품등록_대분류코드_삭제.UseVisualStyleBackColor = true;
            this.btn_관리자_상품등록_대분류코드_삭제.Click += new System.EventHandler(this.btn_관리자_상품등록_대분류코드_삭제_Click);
            // 
            // btn_관리자_상품등록_대분류코드_저장
            // 
            this.btn_관리자_상품등록_대분류코드_저장.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_상품등록_대분류코드_저장.BackgroundImage")));
            this.btn_관리자_상품등록_대분류코드_저장.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_상품등록_대분류코드_저장.FlatAppearance.BorderSize = 0;
            this.btn_관리자_상품등록_대분류코드_저장.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_상품등록_대분류코드_저장.Location = new System.Drawing.Point(321, 501);
            this.btn_관리자_상품등록_대분류코드_저장.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_상품등록_대분류코드_저장.Name = "btn_관리자_상품등록_대분류코드_저장";
            this.btn_관리자_상품등록_대분류코드_저장.Size = new System.Drawing.Size(55, 82);
            this.btn_관리자_상품등록_대분류코드_저장.TabIndex = 31;
            this.btn_관리자_상품등록_대분류코드_저장.UseVisualStyleBackColor = true;
            this.btn_관리자_상품등록_대분류코드_저장.Click += new System.EventHandler(this.btn_관리자_상품등록_대분류코드_저장_Click);
            // 
            // btn_관리자_상품등록_엑셀저장
            // 
            this.btn_관리자_상품등록_엑셀저장.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_상품등록_엑셀저장.BackgroundImage")));
            this.btn_관리자_상품등록_엑셀저장.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_상품등록_엑셀저장.FlatAppearance.BorderSize = 0;
            this.btn_관리자_상품등록_엑셀저장.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_상품등록_엑셀저장.Location = new System.Drawing.Point(851, 19);
            this.btn_관리자_상품등록_엑셀저장.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_상품등록_엑셀저장.Name = "btn_관리자_상품등록_엑셀저장";
            this.btn_관리자_상품등록_엑셀저장.Size = new System.Drawing.Size(153, 42);
            this.btn_관리자_상품등록_엑셀저장.TabIndex = 30;
            this.btn_관리자_상품등록_엑셀저장.UseVisualStyleBackColor = true;
            this.btn_관리자_상품등록_엑셀저장.Click += new System.EventHandler(this.btn_관리자_상품등록_엑셀저장_Click);
            // 
            // btn_관리자_상품등록_엑셀가져오기
            // 
            this.btn_관리자_상품등록_엑셀가져오기.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_상품등록_엑셀가져오기.BackgroundImage")));
            this.btn_관리자_상품등록_엑셀가져오기.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_상품등록_엑셀가져오기.FlatAppearance.BorderSize = 0;
            this.btn_관리자_상품등록_엑셀가져오기.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_상품등록_엑셀가져오기.Location = new System.Drawing.Point(685, 19);
            this.btn_관리자_상품등록_엑셀가져오기.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_상품등록_엑셀가져오기.Name = "btn_관리자_상품등록_엑셀가져오기";
            this.btn_관리자_상품등록_엑셀가져오기.Size = new System.Drawing.Size(153, 42);
            this.btn_관리자_상품등록_엑셀가져오기.TabIndex = 29;
            this.btn_관리자_상품등록_엑셀가져오기.UseVisualStyleBackColor = true;
            this.btn_관리자_상품등록_엑셀가져오기.Click += new System.EventHandler(this.btn_관리자_상품등록_엑셀가져오기_Click);
            // 
            // btn_관리자_상품등록_서버백업
            // 
            this.btn_관리자_상품등록_서버백업.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_상품등록_서버백업.BackgroundImage")));
            this.btn_관리자_상품등록_서버백업.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_상품등록_서버백업.FlatAppearance.BorderSize = 0;
            this.btn_관리자_상품등록_서버백업.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_상품등록_서버백업.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_관리자_상품등록_서버백업.ForeColor = System.Drawing.Color.White;
            this.btn_관리자_상품등록_서버백업.Location = new System.Drawing.Point(519, 19);
            this.btn_관리자_상품등록_서버백업.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_상품등록_서버백업.Name = "btn_관리자_상품등록_서버백업";
            this.btn_관리자_상품등록_서버백업.Size = new System.Drawing.Size(153, 42);
            this.btn_관리자_상품등록_서버백업.TabIndex = 28;
            this.btn_관리자_상품등록_서버백업.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_관리자_상품등록_서버백업.UseVisualStyleBackColor = true;
            this.btn_관리자_상품등록_서버백업.Click += new System.EventHandler(this.btn_관리자_상품등록_서버백업_Click);
            // 
            // tb_관리자_상품등록_상품_바코드
            // 
            this.tb_관리자_상품등록_상품_바코드.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(250)))), ((int)(((byte)(239)))));
            this.tb_관리자_상품등록_상품_바코드.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_상품등록_상품_바코드.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.tb_관리자_상품등록_상품_바코드.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tb_관리자_상품등록_상품_바코드.Location = new System.Drawing.Point(490, 512);
            this.tb_관리자_상품등록_상품_바코드.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_상품등록_상품_바코드.MaxLength = 13;
            this.tb_관리자_상품등록_상품_바코드.Name = "tb_관리자_상품등록_상품_바코드";
            this.tb_관리자_상품등록_상품_바코드.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_관리자_상품등록_상품_바코드.Size = new System.Drawing.Size(112, 15);
            this.tb_관리자_상품등록_상품_바코드.TabIndex = 27;
            this.tb_관리자_상품등록_상품_바코드.Text = "9,999";
            this.tb_관리자_상품등록_상품_바코드.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_관리자_상품등록_상품_바코드.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tb_관리자_상품등록_상품_바코드_KeyUp);
            // 
            // btn_관리자_상품등록_저장
            // 
            this.btn_관리자_상품등록_저장.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_상품등록_저장.BackgroundImage")));
            this.btn_관리자_상품등록_저장.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_상품등록_저장.FlatAppearance.BorderSize = 0;
            this.btn_관리자_상품등록_저장.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_상품등록_저장.Location = new System.Drawing.Point(939, 502);
            this.btn_관리자_상품등록_저장.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_상품등록_저장.Name = "btn_관리자_상품등록_저장";
            this.btn_관리자_상품등록_저장.Size = new System.Drawing.Size(55, 82);
            this.btn_관리자_상품등록_저장.TabIndex = 26;
            this.btn_관리자_상품등록_저장.UseVisualStyleBackColor = true;
            this.btn_관리자_상품등록_저장.Click += new System.EventHandler(this.btn_관리자_상품등록_저장_Click);
            // 
            // grv_관리자_상품등록_상품
            // 
            this.grv_관리자_상품등록_상품.AllowUserToAddRows = false;
            this.grv_관리자_상품등록_상품.AllowUserToDeleteRows = false;
            this.grv_관리자_상품등록_상품.AllowUserToResizeColumns = false;
            this.grv_관리자_상품등록_상품.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle13.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Black;
            this.grv_관리자_상품등록_상품.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.grv_관리자_상품등록_상품.BackgroundColor = System.Drawing.Color.White;
            this.grv_관리자_상품등록_상품.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.grv_관리자_상품등록_상품.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(144)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle14.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(144)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grv_관리자_상품등록_상품.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.grv_관리자_상품등록_상품.ColumnHeadersHeight = 50;
            this.grv_관리자_상품등록_상품.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grv_관리자_상품등록_상품.ColumnHeadersVisible = false;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grv_관리자_상품등록_상품.DefaultCellStyle = dataGridViewCellStyle15;
            this.grv_관리자_상품등록_상품.EnableHeadersVisualStyles = false;
            this.grv_관리자_상품등록_상품.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(230)))), ((int)(((byte)(246)))));
            this.grv_관리자_상품등록_상품.Location = new System.Drawing.Point(397, 109);
            this.grv_관리자_상품등록_상품.Margin = new System.Windows.Forms.Padding(0);
            this.grv_관리자_상품등록_상품.MultiSelect = false;
            this.grv_관리자_상품등록_상품.Name = "grv_관리자_상품등록_상품";
            this.grv_관리자_상품등록_상품.ReadOnly = true;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(144)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle16.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grv_관리자_상품등록_상품.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.grv_관리자_상품등록_상품.RowHeadersVisible = false;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.Black;
            this.grv_관리자_상품등록_상품.RowsDefaultCellStyle = dataGridViewCellStyle17;
            this.grv_관리자_상품등록_상품.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grv_관리자_상품등록_상품.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grv_관리자_상품등록_상품.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.grv_관리자_상품등록_상품.RowTemplate.Height = 40;
            this.grv_관리자_상품등록_상품.RowTemplate.ReadOnly = true;
            this.grv_관리자_상품등록_상품.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grv_관리자_상품등록_상품.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grv_관리자_상품등록_상품.Size = new System.Drawing.Size(606, 345);
            this.grv_관리자_상품등록_상품.TabIndex = 25;
            this.grv_관리자_상품등록_상품.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grv_관리자_상품등록_상품_CellClick);
            this.grv_관리자_상품등록_상품.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grv_관리자_상품등록_상품_CellContentClick);
            // 
            // grv_관리자_상품등록_대분류
            // 
            this.grv_관리자_상품등록_대분류.AllowUserToAddRows = false;
            this.grv_관리자_상품등록_대분류.AllowUserToDeleteRows = false;
            this.grv_관리자_상품등록_대분류.AllowUserToResizeColumns = false;
            this.grv_관리자_상품등록_대분류.AllowUserToResizeRows = false;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle18.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.Black;
            this.grv_관리자_상품등록_대분류.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle18;
            this.grv_관리자_상품등록_대분류.BackgroundColor = System.Drawing.Color.White;
            this.grv_관리자_상품등록_대분류.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.grv_관리자_상품등록_대분류.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(144)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle19.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(144)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grv_관리자_상품등록_대분류.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.grv_관리자_상품등록_대분류.ColumnHeadersHeight = 50;
            this.grv_관리자_상품등록_대분류.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grv_관리자_상품등록_대분류.ColumnHeadersVisible = false;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grv_관리자_상품등록_대분류.DefaultCellStyle = dataGridViewCellStyle20;
            this.grv_관리자_상품등록_대분류.EnableHeadersVisualStyles = false;
            this.grv_관리자_상품등록_대분류.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(230)))), ((int)(((byte)(246)))));
            this.grv_관리자_상품등록_대분류.Location = new System.Drawing.Point(21, 109);
            this.grv_관리자_상품등록_대분류.Margin = new System.Windows.Forms.Padding(0);
            this.grv_관리자_상품등록_대분류.MultiSelect = false;
            this.grv_관리자_상품등록_대분류.Name = "grv_관리자_상품등록_대분류";
            this.grv_관리자_상품등록_대분류.ReadOnly = true;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(144)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle21.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grv_관리자_상품등록_대분류.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.grv_관리자_상품등록_대분류.RowHeadersVisible = false;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.Color.Black;
            this.grv_관리자_상품등록_대분류.RowsDefaultCellStyle = dataGridViewCellStyle22;
            this.grv_관리자_상품등록_대분류.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grv_관리자_상품등록_대분류.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grv_관리자_상품등록_대분류.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.grv_관리자_상품등록_대분류.RowTemplate.Height = 40;
            this.grv_관리자_상품등록_대분류.RowTemplate.ReadOnly = true;
            this.grv_관리자_상품등록_대분류.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grv_관리자_상품등록_대분류.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grv_관리자_상품등록_대분류.Size = new System.Drawing.Size(364, 344);
            this.grv_관리자_상품등록_대분류.TabIndex = 24;
            this.grv_관리자_상품등록_대분류.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grv_관리자_상품등록_대분류_CellClick);
            // 
            // tb_관리자_매출집계
            // 
            this.tb_관리자_매출집계.BackColor = System.Drawing.Color.White;
            this.tb_관리자_매출집계.Location = new System.Drawing.Point(4, 5);
            this.tb_관리자_매출집계.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_매출집계.Name = "tb_관리자_매출집계";
            this.tb_관리자_매출집계.Size = new System.Drawing.Size(1028, 705);
            this.tb_관리자_매출집계.TabIndex = 3;
            // 
            // tb_관리자_사원등록
            // 
            this.tb_관리자_사원등록.BackColor = System.Drawing.Color.White;
            this.tb_관리자_사원등록.Controls.Add(this.ck_관리자_사원등록_관리자등급);
            this.tb_관리자_사원등록.Controls.Add(this.tb_관리자_사원등록_휴대폰);
            this.tb_관리자_사원등록.Controls.Add(this.tb_관리자_사원등록_비밀번호);
            this.tb_관리자_사원등록.Controls.Add(this.tb_관리자_사원등록_사원명);
            this.tb_관리자_사원등록.Controls.Add(this.tb_관리자_사원등록_사원번호);
            this.tb_관리자_사원등록.Controls.Add(this.grv_관리자_사원등록);
            this.tb_관리자_사원등록.Controls.Add(this.pictureBox3);
            this.tb_관리자_사원등록.Controls.Add(this.pic_관리자_사원등록_필드);
            this.tb_관리자_사원등록.Controls.Add(this.btn_관리자_사원등록_삭제);
            this.tb_관리자_사원등록.Controls.Add(this.btn_관리자_사원등록_저장);
            this.tb_관리자_사원등록.Location = new System.Drawing.Point(4, 5);
            this.tb_관리자_사원등록.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_사원등록.Name = "tb_관리자_사원등록";
            this.tb_관리자_사원등록.Size = new System.Drawing.Size(1028, 705);
            this.tb_관리자_사원등록.TabIndex = 4;
            // 
            // ck_관리자_사원등록_관리자등급
            // 
            this.ck_관리자_사원등록_관리자등급.AutoSize = true;
            this.ck_관리자_사원등록_관리자등급.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ck_관리자_사원등록_관리자등급.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.ck_관리자_사원등록_관리자등급.FlatAppearance.BorderSize = 5;
            this.ck_관리자_사원등록_관리자등급.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ck_관리자_사원등록_관리자등급.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ck_관리자_사원등록_관리자등급.Location = new System.Drawing.Point(335, 500);
            this.ck_관리자_사원등록_관리자등급.Name = "ck_관리자_사원등록_관리자등급";
            this.ck_관리자_사원등록_관리자등급.Size = new System.Drawing.Size(15, 14);
            this.ck_관리자_사원등록_관리자등급.TabIndex = 26;
            this.ck_관리자_사원등록_관리자등급.UseVisualStyleBackColor = true;
            this.ck_관리자_사원등록_관리자등급.Visible = false;
            // 
            // tb_관리자_사원등록_휴대폰
            // 
            this.tb_관리자_사원등록_휴대폰.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_사원등록_휴대폰.Font = new System.Drawing.Font("나눔고딕", 14.25F, System.Drawing.FontStyle.Bold);
            this.tb_관리자_사원등록_휴대폰.Location = new System.Drawing.Point(133, 633);
            this.tb_관리자_사원등록_휴대폰.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_사원등록_휴대폰.MaxLength = 13;
            this.tb_관리자_사원등록_휴대폰.Name = "tb_관리자_사원등록_휴대폰";
            this.tb_관리자_사원등록_휴대폰.Size = new System.Drawing.Size(187, 22);
            this.tb_관리자_사원등록_휴대폰.TabIndex = 25;
            // 
            // tb_관리자_사원등록_비밀번호
            // 
            this.tb_관리자_사원등록_비밀번호.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_사원등록_비밀번호.Font = new System.Drawing.Font("나눔고딕", 14.25F, System.Drawing.FontStyle.Bold);
            this.tb_관리자_사원등록_비밀번호.Location = new System.Drawing.Point(133, 587);
            this.tb_관리자_사원등록_비밀번호.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_사원등록_비밀번호.MaxLength = 6;
            this.tb_관리자_사원등록_비밀번호.Name = "tb_관리자_사원등록_비밀번호";
            this.tb_관리자_사원등록_비밀번호.PasswordChar = '*';
            this.tb_관리자_사원등록_비밀번호.Size = new System.Drawing.Size(187, 22);
            this.tb_관리자_사원등록_비밀번호.TabIndex = 24;
            this.tb_관리자_사원등록_비밀번호.Text = "123456";
            // 
            // tb_관리자_사원등록_사원명
            // 
            this.tb_관리자_사원등록_사원명.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_사원등록_사원명.Font = new System.Drawing.Font("나눔고딕", 14.25F, System.Drawing.FontStyle.Bold);
            this.tb_관리자_사원등록_사원명.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.tb_관리자_사원등록_사원명.Location = new System.Drawing.Point(133, 541);
            this.tb_관리자_사원등록_사원명.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_사원등록_사원명.MaxLength = 20;
            this.tb_관리자_사원등록_사원명.Name = "tb_관리자_사원등록_사원명";
            this.tb_관리자_사원등록_사원명.Size = new System.Drawing.Size(187, 22);
            this.tb_관리자_사원등록_사원명.TabIndex = 23;
            this.tb_관리자_사원등록_사원명.Text = "1234567890";
            // 
            // tb_관리자_사원등록_사원번호
            // 
            this.tb_관리자_사원등록_사원번호.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_관리자_사원등록_사원번호.Font = new System.Drawing.Font("나눔고딕", 14.25F, System.Drawing.FontStyle.Bold);
            this.tb_관리자_사원등록_사원번호.Location = new System.Drawing.Point(133, 495);
            this.tb_관리자_사원등록_사원번호.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_사원등록_사원번호.MaxLength = 7;
            this.tb_관리자_사원등록_사원번호.Name = "tb_관리자_사원등록_사원번호";
            this.tb_관리자_사원등록_사원번호.Size = new System.Drawing.Size(100, 22);
            this.tb_관리자_사원등록_사원번호.TabIndex = 22;
            this.tb_관리자_사원등록_사원번호.Text = "1234567";
            // 
            // grv_관리자_사원등록
            // 
            this.grv_관리자_사원등록.AllowUserToAddRows = false;
            this.grv_관리자_사원등록.AllowUserToDeleteRows = false;
            this.grv_관리자_사원등록.AllowUserToResizeColumns = false;
            this.grv_관리자_사원등록.AllowUserToResizeRows = false;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle23.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.Color.Black;
            this.grv_관리자_사원등록.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle23;
            this.grv_관리자_사원등록.BackgroundColor = System.Drawing.Color.White;
            this.grv_관리자_사원등록.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.grv_관리자_사원등록.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(144)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle24.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(144)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grv_관리자_사원등록.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.grv_관리자_사원등록.ColumnHeadersHeight = 50;
            this.grv_관리자_사원등록.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grv_관리자_사원등록.ColumnHeadersVisible = false;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grv_관리자_사원등록.DefaultCellStyle = dataGridViewCellStyle25;
            this.grv_관리자_사원등록.EnableHeadersVisualStyles = false;
            this.grv_관리자_사원등록.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(230)))), ((int)(((byte)(246)))));
            this.grv_관리자_사원등록.Location = new System.Drawing.Point(31, 61);
            this.grv_관리자_사원등록.Margin = new System.Windows.Forms.Padding(0);
            this.grv_관리자_사원등록.MultiSelect = false;
            this.grv_관리자_사원등록.Name = "grv_관리자_사원등록";
            this.grv_관리자_사원등록.ReadOnly = true;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(144)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle26.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grv_관리자_사원등록.RowHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.grv_관리자_사원등록.RowHeadersVisible = false;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.Color.Black;
            this.grv_관리자_사원등록.RowsDefaultCellStyle = dataGridViewCellStyle27;
            this.grv_관리자_사원등록.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grv_관리자_사원등록.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grv_관리자_사원등록.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.grv_관리자_사원등록.RowTemplate.Height = 40;
            this.grv_관리자_사원등록.RowTemplate.ReadOnly = true;
            this.grv_관리자_사원등록.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grv_관리자_사원등록.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grv_관리자_사원등록.Size = new System.Drawing.Size(966, 395);
            this.grv_관리자_사원등록.TabIndex = 16;
            this.grv_관리자_사원등록.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grv_관리자_사원등록_CellClick);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox3.Location = new System.Drawing.Point(31, 469);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(909, 212);
            this.pictureBox3.TabIndex = 20;
            this.pictureBox3.TabStop = false;
            // 
            // pic_관리자_사원등록_필드
            // 
            this.pic_관리자_사원등록_필드.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_관리자_사원등록_필드.BackgroundImage")));
            this.pic_관리자_사원등록_필드.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pic_관리자_사원등록_필드.Location = new System.Drawing.Point(31, 24);
            this.pic_관리자_사원등록_필드.Name = "pic_관리자_사원등록_필드";
            this.pic_관리자_사원등록_필드.Size = new System.Drawing.Size(966, 34);
            this.pic_관리자_사원등록_필드.TabIndex = 19;
            this.pic_관리자_사원등록_필드.TabStop = false;
            // 
            // btn_관리자_사원등록_삭제
            // 
            this.btn_관리자_사원등록_삭제.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_사원등록_삭제.BackgroundImage")));
            this.btn_관리자_사원등록_삭제.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_사원등록_삭제.FlatAppearance.BorderSize = 0;
            this.btn_관리자_사원등록_삭제.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_사원등록_삭제.Location = new System.Drawing.Point(943, 581);
            this.btn_관리자_사원등록_삭제.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_사원등록_삭제.Name = "btn_관리자_사원등록_삭제";
            this.btn_관리자_사원등록_삭제.Size = new System.Drawing.Size(55, 100);
            this.btn_관리자_사원등록_삭제.TabIndex = 18;
            this.btn_관리자_사원등록_삭제.UseVisualStyleBackColor = true;
            this.btn_관리자_사원등록_삭제.Click += new System.EventHandler(this.btn_관리자_사원등록_삭제_Click);
            // 
            // btn_관리자_사원등록_저장
            // 
            this.btn_관리자_사원등록_저장.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_사원등록_저장.BackgroundImage")));
            this.btn_관리자_사원등록_저장.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_사원등록_저장.FlatAppearance.BorderSize = 0;
            this.btn_관리자_사원등록_저장.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_사원등록_저장.Location = new System.Drawing.Point(943, 469);
            this.btn_관리자_사원등록_저장.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_사원등록_저장.Name = "btn_관리자_사원등록_저장";
            this.btn_관리자_사원등록_저장.Size = new System.Drawing.Size(55, 100);
            this.btn_관리자_사원등록_저장.TabIndex = 17;
            this.btn_관리자_사원등록_저장.UseVisualStyleBackColor = true;
            this.btn_관리자_사원등록_저장.Click += new System.EventHandler(this.btn_관리자_사원등록_저장_Click);
            // 
            // tb_관리자_상품다운로드
            // 
            this.tb_관리자_상품다운로드.BackColor = System.Drawing.Color.White;
            this.tb_관리자_상품다운로드.Controls.Add(this.lbl_상품다운로드_프로그램정보);
            this.tb_관리자_상품다운로드.Controls.Add(this.label2);
            this.tb_관리자_상품다운로드.Controls.Add(this.lbl_관리자_상품다운로드_서버_대분류별메뉴판_메세지);
            this.tb_관리자_상품다운로드.Controls.Add(this.lbl_관리자_상품다운로드_로컬_매출정보_메세지);
            this.tb_관리자_상품다운로드.Controls.Add(this.lbl_관리자_상품다운로드_서버_대분류코드_메세지);
            this.tb_관리자_상품다운로드.Controls.Add(this.lbl_관리자_상품다운로드_서버_상품코드_메세지);
            this.tb_관리자_상품다운로드.Controls.Add(this.lbl_관리자_상품다운로드_로컬_대분류코드_메세지);
            this.tb_관리자_상품다운로드.Controls.Add(this.lbl_관리자_상품다운로드_로컬_상품코드_메세지);
            this.tb_관리자_상품다운로드.Controls.Add(this.btn_관리자_상품다운로드_로칼);
            this.tb_관리자_상품다운로드.Controls.Add(this.btn_관리자_상품다운로드_서버);
            this.tb_관리자_상품다운로드.Location = new System.Drawing.Point(4, 5);
            this.tb_관리자_상품다운로드.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_상품다운로드.Name = "tb_관리자_상품다운로드";
            this.tb_관리자_상품다운로드.Size = new System.Drawing.Size(1028, 705);
            this.tb_관리자_상품다운로드.TabIndex = 5;
            // 
            // lbl_상품다운로드_프로그램정보
            // 
            this.lbl_상품다운로드_프로그램정보.AutoSize = true;
            this.lbl_상품다운로드_프로그램정보.BackColor = System.Drawing.Color.White;
            this.lbl_상품다운로드_프로그램정보.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_상품다운로드_프로그램정보.Location = new System.Drawing.Point(353, 36);
            this.lbl_상품다운로드_프로그램정보.Name = "lbl_상품다운로드_프로그램정보";
            this.lbl_상품다운로드_프로그램정보.Size = new System.Drawing.Size(201, 24);
            this.lbl_상품다운로드_프로그램정보.TabIndex = 10;
            this.lbl_상품다운로드_프로그램정보.Text = "프로그램 버젼 정보 : ";
            this.lbl_상품다운로드_프로그램정보.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(123, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(201, 24);
            this.label2.TabIndex = 9;
            this.label2.Text = "프로그램 버젼 정보 : ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_관리자_상품다운로드_서버_대분류별메뉴판_메세지
            // 
            this.lbl_관리자_상품다운로드_서버_대분류별메뉴판_메세지.AutoSize = true;
            this.lbl_관리자_상품다운로드_서버_대분류별메뉴판_메세지.BackColor = System.Drawing.Color.White;
            this.lbl_관리자_상품다운로드_서버_대분류별메뉴판_메세지.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_관리자_상품다운로드_서버_대분류별메뉴판_메세지.Location = new System.Drawing.Point(584, 609);
            this.lbl_관리자_상품다운로드_서버_대분류별메뉴판_메세지.Name = "lbl_관리자_상품다운로드_서버_대분류별메뉴판_메세지";
            this.lbl_관리자_상품다운로드_서버_대분류별메뉴판_메세지.Size = new System.Drawing.Size(242, 24);
            this.lbl_관리자_상품다운로드_서버_대분류별메뉴판_메세지.TabIndex = 8;
            this.lbl_관리자_상품다운로드_서버_대분류별메뉴판_메세지.Text = "서버 대분류코드 복사완료";
            this.lbl_관리자_상품다운로드_서버_대분류별메뉴판_메세지.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_관리자_상품다운로드_로컬_매출정보_메세지
            // 
            this.lbl_관리자_상품다운로드_로컬_매출정보_메세지.AutoSize = true;
            this.lbl_관리자_상품다운로드_로컬_매출정보_메세지.BackColor = System.Drawing.Color.White;
            this.lbl_관리자_상품다운로드_로컬_매출정보_메세지.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_관리자_상품다운로드_로컬_매출정보_메세지.Location = new System.Drawing.Point(91, 609);
            this.lbl_관리자_상품다운로드_로컬_매출정보_메세지.Name = "lbl_관리자_상품다운로드_로컬_매출정보_메세지";
            this.lbl_관리자_상품다운로드_로컬_매출정보_메세지.Size = new System.Drawing.Size(273, 24);
            this.lbl_관리자_상품다운로드_로컬_매출정보_메세지.TabIndex = 7;
            this.lbl_관리자_상품다운로드_로컬_매출정보_메세지.Text = "3. 로컬 대분류코드  복사완료";
            this.lbl_관리자_상품다운로드_로컬_매출정보_메세지.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_관리자_상품다운로드_서버_대분류코드_메세지
            // 
            this.lbl_관리자_상품다운로드_서버_대분류코드_메세지.AutoSize = true;
            this.lbl_관리자_상품다운로드_서버_대분류코드_메세지.BackColor = System.Drawing.Color.White;
            this.lbl_관리자_상품다운로드_서버_대분류코드_메세지.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_관리자_상품다운로드_서버_대분류코드_메세지.Location = new System.Drawing.Point(584, 530);
            this.lbl_관리자_상품다운로드_서버_대분류코드_메세지.Name = "lbl_관리자_상품다운로드_서버_대분류코드_메세지";
            this.lbl_관리자_상품다운로드_서버_대분류코드_메세지.Size = new System.Drawing.Size(242, 24);
            this.lbl_관리자_상품다운로드_서버_대분류코드_메세지.TabIndex = 6;
            this.lbl_관리자_상품다운로드_서버_대분류코드_메세지.Text = "서버 대분류코드 복사완료";
            this.lbl_관리자_상품다운로드_서버_대분류코드_메세지.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_관리자_상품다운로드_서버_상품코드_메세지
            // 
            this.lbl_관리자_상품다운로드_서버_상품코드_메세지.AutoSize = true;
            this.lbl_관리자_상품다운로드_서버_상품코드_메세지.BackColor = System.Drawing.Color.White;
            this.lbl_관리자_상품다운로드_서버_상품코드_메세지.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_관리자_상품다운로드_서버_상품코드_메세지.Location = new System.Drawing.Point(584, 452);
            this.lbl_관리자_상품다운로드_서버_상품코드_메세지.Name = "lbl_관리자_상품다운로드_서버_상품코드_메세지";
            this.lbl_관리자_상품다운로드_서버_상품코드_메세지.Size = new System.Drawing.Size(240, 24);
            this.lbl_관리자_상품다운로드_서버_상품코드_메세지.TabIndex = 5;
            this.lbl_관리자_상품다운로드_서버_상품코드_메세지.Text = "서버 상품코드    복사완료";
            this.lbl_관리자_상품다운로드_서버_상품코드_메세지.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_관리자_상품다운로드_로컬_대분류코드_메세지
            // 
            this.lbl_관리자_상품다운로드_로컬_대분류코드_메세지.AutoSize = true;
            this.lbl_관리자_상품다운로드_로컬_대분류코드_메세지.BackColor = System.Drawing.Color.White;
            this.lbl_관리자_상품다운로드_로컬_대분류코드_메세지.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_관리자_상품다운로드_로컬_대분류코드_메세지.Location = new System.Drawing.Point(91, 530);
            this.lbl_관리자_상품다운로드_로컬_대분류코드_메세지.Name = "lbl_관리자_상품다운로드_로컬_대분류코드_메세지";
            this.lbl_관리자_상품다운로드_로컬_대분류코드_메세지.Size = new System.Drawing.Size(242, 24);
            this.lbl_관리자_상품다운로드_로컬_대분류코드_메세지.TabIndex = 4;
            this.lbl_관리자_상품다운로드_로컬_대분류코드_메세지.Text = "로컬 대분류코드 복사완료";
            this.lbl_관리자_상품다운로드_로컬_대분류코드_메세지.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_관리자_상품다운로드_로컬_상품코드_메세지
            // 
            this.lbl_관리자_상품다운로드_로컬_상품코드_메세지.AutoSize = true;
            this.lbl_관리자_상품다운로드_로컬_상품코드_메세지.BackColor = System.Drawing.Color.White;
            this.lbl_관리자_상품다운로드_로컬_상품코드_메세지.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_관리자_상품다운로드_로컬_상품코드_메세지.Location = new System.Drawing.Point(94, 452);
            this.lbl_관리자_상품다운로드_로컬_상품코드_메세지.Name = "lbl_관리자_상품다운로드_로컬_상품코드_메세지";
            this.lbl_관리자_상품다운로드_로컬_상품코드_메세지.Size = new System.Drawing.Size(240, 24);
            this.lbl_관리자_상품다운로드_로컬_상품코드_메세지.TabIndex = 3;
            this.lbl_관리자_상품다운로드_로컬_상품코드_메세지.Text = "로컬 상품코드    복사완료";
            this.lbl_관리자_상품다운로드_로컬_상품코드_메세지.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_관리자_상품다운로드_로칼
            // 
            this.btn_관리자_상품다운로드_로칼.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_상품다운로드_로칼.BackgroundImage")));
            this.btn_관리자_상품다운로드_로칼.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_상품다운로드_로칼.FlatAppearance.BorderSize = 0;
            this.btn_관리자_상품다운로드_로칼.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_상품다운로드_로칼.Location = new System.Drawing.Point(127, 150);
            this.btn_관리자_상품다운로드_로칼.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_상품다운로드_로칼.Name = "btn_관리자_상품다운로드_로칼";
            this.btn_관리자_상품다운로드_로칼.Size = new System.Drawing.Size(223, 232);
            this.btn_관리자_상품다운로드_로칼.TabIndex = 2;
            this.btn_관리자_상품다운로드_로칼.UseVisualStyleBackColor = true;
            this.btn_관리자_상품다운로드_로칼.Click += new System.EventHandler(this.btn_관리자_상품다운로드_로칼_Click);
            // 
            // btn_관리자_상품다운로드_서버
            // 
            this.btn_관리자_상품다운로드_서버.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_상품다운로드_서버.BackgroundImage")));
            this.btn_관리자_상품다운로드_서버.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_상품다운로드_서버.FlatAppearance.BorderSize = 0;
            this.btn_관리자_상품다운로드_서버.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_상품다운로드_서버.Location = new System.Drawing.Point(628, 150);
            this.btn_관리자_상품다운로드_서버.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_상품다운로드_서버.Name = "btn_관리자_상품다운로드_서버";
            this.btn_관리자_상품다운로드_서버.Size = new System.Drawing.Size(223, 232);
            this.btn_관리자_상품다운로드_서버.TabIndex = 1;
            this.btn_관리자_상품다운로드_서버.UseVisualStyleBackColor = true;
            this.btn_관리자_상품다운로드_서버.Click += new System.EventHandler(this.btn_관리자_상품다운로드_서버_Click);
            // 
            // tb_관리자_종료
            // 
            this.tb_관리자_종료.BackColor = System.Drawing.Color.White;
            this.tb_관리자_종료.Location = new System.Drawing.Point(4, 5);
            this.tb_관리자_종료.Margin = new System.Windows.Forms.Padding(0);
            this.tb_관리자_종료.Name = "tb_관리자_종료";
            this.tb_관리자_종료.Size = new System.Drawing.Size(1028, 705);
            this.tb_관리자_종료.TabIndex = 6;
            // 
            // btn_관리자_종료
            // 
            this.btn_관리자_종료.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_종료;
            this.btn_관리자_종료.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_종료.FlatAppearance.BorderSize = 0;
            this.btn_관리자_종료.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_종료.Location = new System.Drawing.Point(876, 0);
            this.btn_관리자_종료.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_종료.Name = "btn_관리자_종료";
            this.btn_관리자_종료.Size = new System.Drawing.Size(146, 60);
            this.btn_관리자_종료.TabIndex = 8;
            this.btn_관리자_종료.UseVisualStyleBackColor = true;
            this.btn_관리자_종료.Click += new System.EventHandler(this.btn_관리자_종료_Click);
            // 
            // btn_관리자_상품다운로드
            // 
            this.btn_관리자_상품다운로드.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_상품다운로드;
            this.btn_관리자_상품다운로드.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_상품다운로드.FlatAppearance.BorderSize = 0;
            this.btn_관리자_상품다운로드.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_상품다운로드.Location = new System.Drawing.Point(730, 0);
            this.btn_관리자_상품다운로드.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_상품다운로드.Name = "btn_관리자_상품다운로드";
            this.btn_관리자_상품다운로드.Size = new System.Drawing.Size(146, 60);
            this.btn_관리자_상품다운로드.TabIndex = 7;
            this.btn_관리자_상품다운로드.UseVisualStyleBackColor = true;
            this.btn_관리자_상품다운로드.Click += new System.EventHandler(this.btn_관리자_상품다운로드_Click);
            // 
            // btn_관리자_사원등록
            // 
            this.btn_관리자_사원등록.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_사원등록;
            this.btn_관리자_사원등록.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_사원등록.FlatAppearance.BorderSize = 0;
            this.btn_관리자_사원등록.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_사원등록.Location = new System.Drawing.Point(584, 0);
            this.btn_관리자_사원등록.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_사원등록.Name = "btn_관리자_사원등록";
            this.btn_관리자_사원등록.Size = new System.Drawing.Size(146, 60);
            this.btn_관리자_사원등록.TabIndex = 6;
            this.btn_관리자_사원등록.UseVisualStyleBackColor = true;
            this.btn_관리자_사원등록.Click += new System.EventHandler(this.btn_관리자_사원등록_Click);
            // 
            // btn_관리자_매출집계
            // 
            this.btn_관리자_매출집계.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_매출집계;
            this.btn_관리자_매출집계.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_매출집계.FlatAppearance.BorderSize = 0;
            this.btn_관리자_매출집계.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_매출집계.Location = new System.Drawing.Point(438, 0);
            this.btn_관리자_매출집계.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_매출집계.Name = "btn_관리자_매출집계";
            this.btn_관리자_매출집계.Size = new System.Drawing.Size(146, 60);
            this.btn_관리자_매출집계.TabIndex = 5;
            this.btn_관리자_매출집계.UseVisualStyleBackColor = true;
            this.btn_관리자_매출집계.Click += new System.EventHandler(this.btn_관리자_매출집계_Click);
            // 
            // btn_관리자_상품등록
            // 
            this.btn_관리자_상품등록.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_상품등록;
            this.btn_관리자_상품등록.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_상품등록.FlatAppearance.BorderSize = 0;
            this.btn_관리자_상품등록.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_상품등록.Location = new System.Drawing.Point(292, 0);
            this.btn_관리자_상품등록.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_상품등록.Name = "btn_관리자_상품등록";
            this.btn_관리자_상품등록.Size = new System.Drawing.Size(146, 60);
            this.btn_관리자_상품등록.TabIndex = 4;
            this.btn_관리자_상품등록.UseVisualStyleBackColor = true;
            this.btn_관리자_상품등록.Click += new System.EventHandler(this.btn_관리자_상품등록_Click);
            // 
            // btn_관리자_현금관리
            // 
            this.btn_관리자_현금관리.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_현금관리;
            this.btn_관리자_현금관리.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_현금관리.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금관리.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금관리.Location = new System.Drawing.Point(146, 0);
            this.btn_관리자_현금관리.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금관리.Name = "btn_관리자_현금관리";
            this.btn_관리자_현금관리.Size = new System.Drawing.Size(146, 60);
            this.btn_관리자_현금관리.TabIndex = 3;
            this.btn_관리자_현금관리.UseVisualStyleBackColor = true;
            this.btn_관리자_현금관리.Click += new System.EventHandler(this.btn_관리자_현금관리_Click);
            // 
            // btn_관리자_영수증조회
            // 
            this.btn_관리자_영수증조회.BackgroundImage = global::BRATETO.Properties.Resources.btn_관리자_영수증조회_sel;
            this.btn_관리자_영수증조회.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_관리자_영수증조회.FlatAppearance.BorderSize = 0;
            this.btn_관리자_영수증조회.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_영수증조회.Location = new System.Drawing.Point(0, 0);
            this.btn_관리자_영수증조회.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_영수증조회.Name = "btn_관리자_영수증조회";
            this.btn_관리자_영수증조회.Size = new System.Drawing.Size(146, 60);
            this.btn_관리자_영수증조회.TabIndex = 2;
            this.btn_관리자_영수증조회.UseVisualStyleBackColor = true;
            this.btn_관리자_영수증조회.Click += new System.EventHandler(this.btn_관리자_영수증조회_Click);
            // 
            // sp_바코드리더기
            // 
            this.sp_바코드리더기.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.sp_바코드리더기_DataReceived);
            // 
            // btn_관리자_가상키보드
            // 
            this.btn_관리자_가상키보드.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_가상키보드.BackgroundImage")));
            this.btn_관리자_가상키보드.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_관리자_가상키보드.Location = new System.Drawing.Point(30, 599);
            this.btn_관리자_가상키보드.Name = "btn_관리자_가상키보드";
            this.btn_관리자_가상키보드.Size = new System.Drawing.Size(75, 72);
            this.btn_관리자_가상키보드.TabIndex = 54;
            this.btn_관리자_가상키보드.UseVisualStyleBackColor = true;
            this.btn_관리자_가상키보드.Click += new System.EventHandler(this.btn_관리자_가상키보드_Click);
            // 
            // 관리자메뉴
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.btn_관리자_종료);
            this.Controls.Add(this.btn_관리자_상품다운로드);
            this.Controls.Add(this.btn_관리자_사원등록);
            this.Controls.Add(this.btn_관리자_매출집계);
            this.Controls.Add(this.btn_관리자_상품등록);
            this.Controls.Add(this.btn_관리자_현금관리);
            this.Controls.Add(this.btn_관리자_영수증조회);
            this.Controls.Add(this.tb_관리자);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "관리자메뉴";
            this.Load += new System.EventHandler(this.관리자메뉴_Load);
            this.tb_관리자.ResumeLayout(false);
            this.tb_관리자_영수증조회.ResumeLayout(false);
            this.tb_관리자_영수증조회.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_관라자_미반환_영수증조회_tile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_관리자_미반환_영수증조회)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_관리자_영수증조회)).EndInit();
            this.tb_관리자_현금관리.ResumeLayout(false);
            this.pnl_관리자_현금관리.ResumeLayout(false);
            this.pnl_관리자_현금관리.PerformLayout();
            this.tb_관리자_상품등록.ResumeLayout(false);
            this.tb_관리자_상품등록.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grv_관리자_상품등록_상품)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_관리자_상품등록_대분류)).EndInit();
            this.tb_관리자_사원등록.ResumeLayout(false);
            this.tb_관리자_사원등록.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grv_관리자_사원등록)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_관리자_사원등록_필드)).EndInit();
            this.tb_관리자_상품다운로드.ResumeLayout(false);
            this.tb_관리자_상품다운로드.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
