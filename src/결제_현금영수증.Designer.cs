namespace BRATETO
{
    partial class 결제_현금영수증
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(결제_현금영수증));
            this.pnl_현금영수증 = new System.Windows.Forms.Panel();
            this.pnl_현금영수증_진행여부 = new System.Windows.Forms.Panel();
            this.btn_현금영수증_진행여_발행취소 = new System.Windows.Forms.Button();
            this.btn_현금영수증_진행여_발행하기 = new System.Windows.Forms.Button();
            this.btn_현금영수증결제_사업자지출증빙 = new System.Windows.Forms.Button();
            this.btn_현금영수증결제_소비자개인 = new System.Windows.Forms.Button();
            this.btn_현금영수증결제_닫기 = new System.Windows.Forms.Button();
            this.btn_현금영수증결제_발행 = new System.Windows.Forms.Button();
            this.btn_현금영수증결제_이전지우기 = new System.Windows.Forms.Button();
            this.btn_현금영수증결제_전체지우기 = new System.Windows.Forms.Button();
            this.btn_현금영수증결제_010 = new System.Windows.Forms.Button();
            this.btn_현금영수증결제_0 = new System.Windows.Forms.Button();
            this.btn_현금영수증결제_3 = new System.Windows.Forms.Button();
            this.btn_현금영수증결제_2 = new System.Windows.Forms.Button();
            this.btn_현금영수증결제_1 = new System.Windows.Forms.Button();
            this.btn_현금영수증결제_6 = new System.Windows.Forms.Button();
            this.btn_현금영수증결제_5 = new System.Windows.Forms.Button();
            this.btn_현금영수증결제_4 = new System.Windows.Forms.Button();
            this.btn_현금영수증결제_9 = new System.Windows.Forms.Button();
            this.btn_현금영수증결제_8 = new System.Windows.Forms.Button();
            this.btn_현금영수증결제_7 = new System.Windows.Forms.Button();
            this.lbl_현금영수증_전화번호 = new System.Windows.Forms.Label();
            this.lbl_현금영수증_결제금액 = new System.Windows.Forms.Label();
            this.pnl_현금영수증.SuspendLayout();
            this.pnl_현금영수증_진행여부.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_현금영수증
            // 
            this.pnl_현금영수증.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_현금영수증.BackgroundImage")));
            this.pnl_현금영수증.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnl_현금영수증.Controls.Add(this.pnl_현금영수증_진행여부);
            this.pnl_현금영수증.Controls.Add(this.btn_현금영수증결제_사업자지출증빙);
            this.pnl_현금영수증.Controls.Add(this.btn_현금영수증결제_소비자개인);
            this.pnl_현금영수증.Controls.Add(this.btn_현금영수증결제_닫기);
            this.pnl_현금영수증.Controls.Add(this.btn_현금영수증결제_발행);
            this.pnl_현금영수증.Controls.Add(this.btn_현금영수증결제_이전지우기);
            this.pnl_현금영수증.Controls.Add(this.btn_현금영수증결제_전체지우기);
            this.pnl_현금영수증.Controls.Add(this.btn_현금영수증결제_010);
            this.pnl_현금영수증.Controls.Add(this.btn_현금영수증결제_0);
            this.pnl_현금영수증.Controls.Add(this.btn_현금영수증결제_3);
            this.pnl_현금영수증.Controls.Add(this.btn_현금영수증결제_2);
            this.pnl_현금영수증.Controls.Add(this.btn_현금영수증결제_1);
            this.pnl_현금영수증.Controls.Add(this.btn_현금영수증결제_6);
            this.pnl_현금영수증.Controls.Add(this.btn_현금영수증결제_5);
            this.pnl_현금영수증.Controls.Add(this.btn_현금영수증결제_4);
            this.pnl_현금영수증.Controls.Add(this.btn_현금영수증결제_9);
            this.pnl_현금영수증.Controls.Add(this.btn_현금영수증결제_8);
            this.pnl_현금영수증.Controls.Add(this.btn_현금영수증결제_7);
            this.pnl_현금영수증.Controls.Add(this.lbl_현금영수증_전화번호);
            this.pnl_현금영수증.Controls.Add(this.lbl_현금영수증_결제금액);
            this.pnl_현금영수증.Location = new System.Drawing.Point(252, 64);
            this.pnl_현금영수증.Name = "pnl_현금영수증";
            this.pnl_현금영수증.Size = new System.Drawing.Size(490, 655);
            this.pnl_현금영수증.TabIndex = 5;
            // 
            // pnl_현금영수증_진행여부
            // 
            this.pnl_현금영수증_진행여부.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_현금영수증_진행여부.BackgroundImage")));
            this.pnl_현금영수증_진행여부.Controls.Add(this.btn_현금영수증_진행여_발행취소);
            this.pnl_현금영수증_진행여부.Controls.Add(this.btn_현금영수증_진행여_발행하기);
            this.pnl_현금영수증_진행여부.Location = new System.Drawing.Point(17, 181);
            this.pnl_현금영수증_진행여부.Name = "pnl_현금영수증_진행여부";
            this.pnl_현금영수증_진행여부.Size = new System.Drawing.Size(449, 471);
            this.pnl_현금영수증_진행여부.TabIndex = 6;
            // 
            // btn_현금영수증_진행여_발행취소
            // 
            this.btn_현금영수증_진행여_발행취소.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_현금영수증_진행여_발행취소.BackgroundImage")));
            this.btn_현금영수증_진행여_발행취소.FlatAppearance.BorderSize = 0;
            this.btn_현금영수증_진행여_발행취소.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_현금영수증_진행여_발행취소.Location = new System.Drawing.Point(233, 414);
            this.btn_현금영수증_진행여_발행취소.Margin = new System.Windows.Forms.Padding(0);
            this.btn_현금영수증_진행여_발행취소.Name = "btn_현금영수증_진행여_발행취소";
            this.btn_현금영수증_진행여_발행취소.Size = new System.Drawing.Size(170, 45);
            this.btn_현금영수증_진행여_발행취소.TabIndex = 20;
            this.btn_현금영수증_진행여_발행취소.UseVisualStyleBackColor = true;
            this.btn_현금영수증_진행여_발행취소.Click += new System.EventHandler(this.btn_현금영수증_진행여_발행취소_Click);
            // 
            // btn_현금영수증_진행여_발행하기
            // 
            this.btn_현금영수증_진행여_발행하기.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_현금영수증_진행여_발행하기.BackgroundImage")));
            this.btn_현금영수증_진행여_발행하기.FlatAppearance.BorderSize = 0;
            this.btn_현금영수증_진행여_발행하기.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_현금영수증_진행여_발행하기.Location = new System.Drawing.Point(53, 414);
            this.btn_현금영수증_진행여_발행하기.Margin = new System.Windows.Forms.Padding(0);
            this.btn_현금영수증_진행여_발행하기.Name = "btn_현금영수증_진행여_발행하기";
            this.btn_현금영수증_진행여_발행하기.Size = new System.Drawing.Size(170, 45);
            this.btn_현금영수증_진행여_발행하기.TabIndex = 19;
            this.btn_현금영수증_진행여_발행하기.UseVisualStyleBackColor = true;
            this.btn_현금영수증_진행여_발행하기.Click += new System.EventHandler(this.btn_현금영수증_진행여_발행하기_Click);
            // 
            // btn_현금영수증결제_사업자지출증빙
            // 
            this.btn_현금영수증결제_사업자지출증빙.BackgroundImage = global::BRATETO.Properties.Resources.현금영수증체크0;
            this.btn_현금영수증결제_사업자지출증빙.FlatAppearance.BorderSize = 0;
            this.btn_현금영수증결제_사업자지출증빙.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_현금영수증결제_사업자지출증빙.Location = new System.Drawing.Point(249, 183);
            this.btn_현금영수증결제_사업자지출증빙.Margin = new System.Windows.Forms.Padding(0);
            this.btn_현금영수증결제_사업자지출증빙.Name = "btn_현금영수증결제_사업자지출증빙";
            this.btn_현금영수증결제_사업자지출증빙.Size = new System.Drawing.Size(48, 48);
            this.btn_현금영수증결제_사업자지출증빙.TabIndex = 20;
            this.btn_현금영수증결제_사업자지출증빙.UseVisualStyleBackColor = true;
            this.btn_현금영수증결제_사업자지출증빙.Click += new System.EventHandler(this.btn_현금영수증결제_사업자지출증빙_Click);
            // 
            // btn_현금영수증결제_소비자개인
            // 
            this.btn_현금영수증결제_소비자개인.BackgroundImage = global::BRATETO.Properties.Resources.현금영수증체크0;
            this.btn_현금영수증결제_소비자개인.FlatAppearance.BorderSize = 0;
            this.btn_현금영수증결제_소비자개인.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_현금영수증결제_소비자개인.Location = new System.Drawing.Point(45, 183);
            this.btn_현금영수증결제_소비자개인.Margin = new System.Windows.Forms.Padding(0);
            this.btn_현금영수증결제_소비자개인.Name = "btn_현금영수증결제_소비자개인";
            this.btn_현금영수증결제_소비자개인.Size = new System.Drawing.Size(48, 48);
            this.btn_현금영수증결제_소비자개인.TabIndex = 19;
            this.btn_현금영수증결제_소비자개인.UseVisualStyleBackColor = true;
            this.btn_현금영수증결제_소비자개인.Click += new System.EventHandler(this.btn_현금영수증결제_소비자개인_Click);
            // 
            // btn_현금영수증결제_닫기
            // 
            this.btn_현금영수증결제_닫기.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_현금영수증결제_닫기.BackgroundImage")));
            this.btn_현금영수증결제_닫기.FlatAppearance.BorderSize = 0;
            this.btn_현금영수증결제_닫기.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_현금영수증결제_닫기.Location = new System.Drawing.Point(250, 590);
            this.btn_현금영수증결제_닫기.Margin = new System.Windows.Forms.Padding(0);
            this.btn_현금영수증결제_닫기.Name = "btn_현금영수증결제_닫기";
            this.btn_현금영수증결제_닫기.Size = new System.Drawing.Size(170, 45);
            this.btn_현금영수증결제_닫기.TabIndex = 18;
            this.btn_현금영수증결제_닫기.UseVisualStyleBackColor = true;
            this.btn_현금영수증결제_닫기.Click += new System.EventHandler(this.btn_현금영수증결제_닫기_Click);
            // 
            // btn_현금영수증결제_발행
            // 
            this.btn_현금영수증결제_발행.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_현금영수증결제_발행.BackgroundImage")));
            this.btn_현금영수증결제_발행.FlatAppearance.BorderSize = 0;
            this.btn_현금영수증결제_발행.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_현금영수증결제_발행.Location = new System.Drawing.Point(70, 590);
            this.btn_현금영수증결제_발행.Margin = new System.Windows.Forms.Padding(0);
            this.btn_현금영수증결제_발행.Name = "btn_현금영수증결제_발행";
            this.btn_현금영수증결제_발행.Size = new System.Drawing.Size(170, 45);
            this.btn_현금영수증결제_발행.TabIndex = 17;
            this.btn_현금영수증결제_발행.UseVisualStyleBackColor = true;
            this.btn_현금영수증결제_발행.Click += new System.EventHandler(this.btn_현금영수증결제_발행_Click);
            // 
            // btn_현금영수증결제_이전지우기
            // 
            this.btn_현금영수증결제_이전지우기.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_현금영수증결제_이전지우기.BackgroundImage")));
            this.btn_현금영수증결제_이전지우기.FlatAppearance.BorderSize = 0;
            this.btn_현금영수증결제_이전지우기.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_현금영수증결제_이전지우기.Location = new System.Drawing.Point(352, 426);
            this.btn_현금영수증결제_이전지우기.Margin = new System.Windows.Forms.Padding(0);
            this.btn_현금영수증결제_이전지우기.Name = "btn_현금영수증결제_이전지우기";
            this.btn_현금영수증결제_이전지우기.Size = new System.Drawing.Size(98, 124);
            this.btn_현금영수증결제_이전지우기.TabIndex = 16;
            this.btn_현금영수증결제_이전지우기.UseVisualStyleBackColor = true;
            this.btn_현금영수증결제_이전지우기.Click += new System.EventHandler(this.btn_현금영수증결제_이전지우기_Click);
            // 
            // btn_현금영수증결제_전체지우기
            // 
            this.btn_현금영수증결제_전체지우기.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_현금영수증결제_전체지우기.BackgroundImage")));
            this.btn_현금영수증결제_전체지우기.FlatAppearance.BorderSize = 0;
            this.btn_현금영수증결제_전체지우기.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_현금영수증결제_전체지우기.Location = new System.Drawing.Point(352, 297);
            this.btn_현금영수증결제_전체지우기.Margin = new System.Windows.Forms.Padding(0);
            this.btn_현금영수증결제_전체지우기.Name = "btn_현금영수증결제_전체지우기";
            this.btn_현금영수증결제_전체지우기.Size = new System.Drawing.Size(98, 124);
            this.btn_현금영수증결제_전체지우기.TabIndex = 15;
            this.btn_현금영수증결제_전체지우기.UseVisualStyleBackColor = true;
            this.btn_현금영수증결제_전체지우기.Click += new System.EventHandler(this.btn_현금영수증결제_전체지우기_Click);
            // 
            // btn_현금영수증결제_010
            // 
            this.btn_현금영수증결제_010.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_현금영수증결제_010.BackgroundImage")));
            this.btn_현금영수증결제_010.FlatAppearance.BorderSize = 0;
            this.btn_현금영수증결제_010.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_현금영수증결제_010.Location = new System.Drawing.Point(144, 490);
            this.btn_현금영수증결제_010.Margin = new System.Windows.Forms.Padding(0);
            this.btn_현금영수증결제_010.Name = "btn_현금영수증결제_010";
            this.btn_현금영수증결제_010.Size = new System.Drawing.Size(203, 60);
            this.btn_현금영수증결제_010.TabIndex = 14;
            this.btn_현금영수증결제_010.UseVisualStyleBackColor = true;
            this.btn_현금영수증결제_010.Click += new System.EventHandler(this.btn_현금영수증결제_010_Click);
            // 
            // btn_현금영수증결제_0
            // 
            this.btn_현금영수증결제_0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_현금영수증결제_0.BackgroundImage")));
            this.btn_현금영수증결제_0.FlatAppearance.BorderSize = 0;
            this.btn_현금영수증결제_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_현금영수증결제_0.Location = new System.Drawing.Point(40, 490);
            this.btn_현금영수증결제_0.Margin = new System.Windows.Forms.Padding(0);
            this.btn_현금영수증결제_0.Name = "btn_현금영수증결제_0";
            this.btn_현금영수증결제_0.Size = new System.Drawing.Size(99, 60);
            this.btn_현금영수증결제_0.TabIndex = 13;
            this.btn_현금영수증결제_0.UseVisualStyleBackColor = true;
            this.btn_현금영수증결제_0.Click += new System.EventHandler(this.btn_현금영수증결제_0_Click);
            // 
            // btn_현금영수증결제_3
            // 
            this.btn_현금영수증결제_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_현금영수증결제_3.BackgroundImage")));
            this.btn_현금영수증결제_3.FlatAppearance.BorderSize = 0;
            this.btn_현금영수증결제_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_현금영수증결제_3.Location = new System.Drawing.Point(248, 426);
            this.btn_현금영수증결제_3.Margin = new System.Windows.Forms.Padding(0);
            this.btn_현금영수증결제_3.Name = "btn_현금영수증결제_3";
            this.btn_현금영수증결제_3.Size = new System.Drawing.Size(99, 60);
            this.btn_현금영수증결제_3.TabIndex = 12;
            this.btn_현금영수증결제_3.UseVisualStyleBackColor = true;
            this.btn_현금영수증결제_3.Click += new System.EventHandler(this.btn_현금영수증결제_3_Click);
            // 
            // btn_현금영수증결제_2
            // 
            this.btn_현금영수증결제_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_현금영수증결제_2.BackgroundImage")));
            this.btn_현금영수증결제_2.FlatAppearance.BorderSize = 0;
            this.btn_현금영수증결제_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_현금영수증결제_2.Location = new System.Drawing.Point(144, 426);
            this.btn_현금영수증결제_2.Margin = new System.Windows.Forms.Padding(0);
            this.btn_현금영수증결제_2.Name = "btn_현금영수증결제_2";
            this.btn_현금영수증결제_2.Size = new System.Drawing.Size(99, 60);
            this.btn_현금영수증결제_2.TabIndex = 11;
            this.btn_현금영수증결제_2.UseVisualStyleBackColor = true;
            this.btn_현금영수증결제_2.Click += new System.EventHandler(this.btn_현금영수증결제_2_Click);
            // 
            // btn_현금영수증결제_1
            // 
            this.btn_현금영수증결제_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_현금영수증결제_1.BackgroundImage")));
            this.btn_현금영수증결제_1.FlatAppearance.BorderSize = 0;
            this.btn_현금영수증결제_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_현금영수증결제_1.Location = new System.Drawing.Point(40, 426);
            this.btn_현금영수증결제_1.Margin = new System.Windows.Forms.Padding(0);
            this.btn_현금영수증결제_1.Name = "btn_현금영수증결제_1";
            this.btn_현금영수증결제_1.Size = new System.Drawing.Size(99, 60);
            this.btn_현금영수증결제_1.TabIndex = 10;
            this.btn_현금영수증결제_1.UseVisualStyleBackColor = true;
            this.btn_현금영수증결제_1.Click += new System.EventHandler(this.btn_현금영수증결제_1_Click);
            // 
            // btn_현금영수증결제_6
            // 
            this.btn_현금영수증결제_6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_현금영수증결제_6.BackgroundImage")));
            this.btn_현금영수증결제_6.FlatAppearance.BorderSize = 0;
            this.btn_현금영수증결제_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_현금영수증결제_6.Location = new System.Drawing.Point(248, 361);
            this.btn_현금영수증결제_6.Margin = new System.Windows.Forms.Padding(0);
            this.btn_현금영수증결제_6.Name = "btn_현금영수증결제_6";
            this.btn_현금영수증결제_6.Size = new System.Drawing.Size(99, 60);
            this.btn_현금영수증결제_6.TabIndex = 9;
            this.btn_현금영수증결제_6.UseVisualStyleBackColor = true;
            this.btn_현금영수증결제_6.Click += new System.EventHandler(this.btn_현금영수증결제_6_Click);
            // 
            // btn_현금영수증결제_5
            // 
            this.btn_현금영수증결제_5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_현금영수증결제_5.BackgroundImage")));
            this.btn_현금영수증결제_5.FlatAppearance.BorderSize = 0;
            this.btn_현금영수증결제_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_현금영수증결제_5.Location = new System.Drawing.Point(144, 361);
            this.btn_현금영수증결제_5.Margin = new System.Windows.Forms.Padding(0);
            this.btn_현금영수증결제_5.Name = "btn_현금영수증결제_5";
            this.btn_현금영수증결제_5.Size = new System.Drawing.Size(99, 60);
            this.btn_현금영수증결제_5.TabIndex = 8;
            this.btn_현금영수증결제_5.UseVisualStyleBackColor = true;
            this.btn_현금영수증결제_5.Click += new System.EventHandler(this.btn_현금영수증결제_5_Click);
            // 
            // btn_현금영수증결제_4
            // 
            this.btn_현금영수증결제_4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_현금영수증결제_4.BackgroundImage")));
            this.btn_현금영수증결제_4.FlatAppearance.BorderSize = 0;
            this.btn_현금영수증결제_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_현금영수증결제_4.Location = new System.Drawing.Point(40, 361);
            this.btn_현금영수증결제_4.Margin = new System.Windows.Forms.Padding(0);
            this.btn_현금영수증결제_4.Name = "btn_현금영수증결제_4";
            this.btn_현금영수증결제_4.Size = new System.Drawing.Size(99, 60);
            this.btn_현금영수증결제_4.TabIndex = 7;
            this.btn_현금영수증결제_4.UseVisualStyleBackColor = true;
            this.btn_현금영수증결제_4.Click += new System.EventHandler(this.btn_현금영수증결제_4_Click);
            // 
            // btn_현금영수증결제_9
            // 
            this.btn_현금영수증결제_9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_현금영수증결제_9.BackgroundImage")));
            this.btn_현금영수증결제_9.FlatAppearance.BorderSize = 0;
            this.btn_현금영수증결제_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_현금영수증결제_9.Location = new System.Drawing.Point(248, 297);
            this.btn_현금영수증결제_9.Margin = new System.Windows.Forms.Padding(0);
            this.btn_현금영수증결제_9.Name = "btn_현금영수증결제_9";
            this.btn_현금영수증결제_9.Size = new System.Drawing.Size(99, 60);
            this.btn_현금영수증결제_9.TabIndex = 6;
            this.btn_현금영수증결제_9.UseVisualStyleBackColor = true;
            this.btn_현금영수증결제_9.Click += new System.EventHandler(this.btn_현금영수증결제_9_Click);
            // 
            // btn_현금영수증결제_8
            // 
            this.btn_현금영수증결제_8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_현금영수증결제_8.BackgroundImage")));
            this.btn_현금영수증결제_8.FlatAppearance.BorderSize = 0;
            this.btn_현금영수증결제_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_현금영수증결제_8.Location = new System.Drawing.Point(144, 297);
            this.btn_현금영수증결제_8.Margin = new System.Windows.Forms.Padding(0);
            this.btn_현금영수증결제_8.Name = "btn_현금영수증결제_8";
            this.btn_현금영수증결제_8.Size = new System.Drawing.Size(99, 60);
            this.btn_현금영수증결제_8.TabIndex = 5;
            this.btn_현금영수증결제_8.UseVisualStyleBackColor = true;
            this.btn_현금영수증결제_8.Click += new System.EventHandler(this.btn_현금영수증결제_8_Click);
            // 
            // btn_현금영수증결제_7
            // 
            this.btn_현금영수증결제_7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_현금영수증결제_7.BackgroundImage")));
            this.btn_현금영수증결제_7.FlatAppearance.BorderSize = 0;
            this.btn_현금영수증결제_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_현금영수증결제_7.Location = new System.Drawing.Point(41, 296);
            this.btn_현금영수증결제_7.Margin = new System.Windows.Forms.Padding(0);
            this.btn_현금영수증결제_7.Name = "btn_현금영수증결제_7";
            this.btn_현금영수증결제_7.Size = new System.Drawing.Size(99, 60);
            this.btn_현금영수증결제_7.TabIndex = 4;
            this.btn_현금영수증결제_7.UseVisualStyleBackColor = true;
            this.btn_현금영수증결제_7.Click += new System.EventHandler(this.btn_현금영수증결제_7_Click);
            // 
            // lbl_현금영수증_전화번호
            // 
            this.lbl_현금영수증_전화번호.BackColor = System.Drawing.Color.White;
            this.lbl_현금영수증_전화번호.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_현금영수증_전화번호.ForeColor = System.Drawing.Color.Red;
            this.lbl_현금영수증_전화번호.Location = new System.Drawing.Point(248, 237);
            this.lbl_현금영수증_전화번호.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_현금영수증_전화번호.Name = "lbl_현금영수증_전화번호";
            this.lbl_현금영수증_전화번호.Size = new System.Drawing.Size(196, 43);
            this.lbl_현금영수증_전화번호.TabIndex = 3;
            this.lbl_현금영수증_전화번호.Text = "010-000-0000";
            this.lbl_현금영수증_전화번호.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_현금영수증_결제금액
            // 
            this.lbl_현금영수증_결제금액.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_현금영수증_결제금액.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_현금영수증_결제금액.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(128)))), ((int)(((byte)(246)))));
            this.lbl_현금영수증_결제금액.Location = new System.Drawing.Point(181, 112);
            this.lbl_현금영수증_결제금액.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_현금영수증_결제금액.Name = "lbl_현금영수증_결제금액";
            this.lbl_현금영수증_결제금액.Size = new System.Drawing.Size(226, 52);
            this.lbl_현금영수증_결제금액.TabIndex = 2;
            this.lbl_현금영수증_결제금액.Text = "9,999,999";
            this.lbl_현금영수증_결제금액.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // 결제_현금영수증
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnl_현금영수증);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "결제_현금영수증";
            this.Text = "결제_현금영수증";
            this.pnl_현금영수증.ResumeLayout(false);
            this.pnl_현금영수증_진행여부.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnl_현금영수증;
        private System.Windows.Forms.Label lbl_현금영수증_전화번호;
        private System.Windows.Forms.Label lbl_현금영수증_결제금액;
        private System.Windows.Forms.Button btn_현금영수증결제_사업자지출증빙;
        private System.Windows.Forms.Button btn_현금영수증결제_소비자개인;
        private System.Windows.Forms.Button btn_현금영수증결제_닫기;
        private System.Windows.Forms.Button btn_현금영수증결제_발행;
        private System.Windows.Forms.Button btn_현금영수증결제_이전지우기;
        private System.Windows.Forms.Button btn_현금영수증결제_전체지우기;
        private System.Windows.Forms.Button btn_현금영수증결제_010;
        private System.Windows.Forms.Button btn_현금영수증결제_0;
        private System.Windows.Forms.Button btn_현금영수증결제_3;
        private System.Windows.Forms.Button btn_현금영수증결제_2;
        private System.Windows.Forms.Button btn_현금영수증결제_1;
        private System.Windows.Forms.Button btn_현금영수증결제_6;
        private System.Windows.Forms.Button btn_현금영수증결제_5;
        private System.Windows.Forms.Button btn_현금영수증결제_4;
        private System.Windows.Forms.Button btn_현금영수증결제_9;
        private System.Windows.Forms.Button btn_현금영수증결제_8;
        private System.Windows.Forms.Button btn_현금영수증결제_7;
        private System.Windows.Forms.Panel pnl_현금영수증_진행여부;
        private System.Windows.Forms.Button btn_현금영수증_진행여_발행취소;
        private System.Windows.Forms.Button btn_현금영수증_진행여_발행하기;
    }
}
