namespace BRATETO
{
    partial class 결제_상품취소_현금_팝업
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(결제_상품취소_현금_팝업));
            this.btn_관리자_현금_상품취소_닫기 = new System.Windows.Forms.Button();
            this.lbl_관리자_현금_상품취소_금액 = new System.Windows.Forms.Label();
            this.lbl_관리자_현금_상품취소_반환금액 = new System.Windows.Forms.Label();
            this.lbl_관리자_현금_반환중_메시지 = new System.Windows.Forms.Label();
            this.sp = new System.IO.Ports.SerialPort(this.components);
            this.tmr_상품취소_현금반환중 = new System.Windows.Forms.Timer(this.components);
            this.pnl_관리자_상품취소_현금반환 = new System.Windows.Forms.Panel();
            this.pnl_관리자_상품취소_현금반환.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_관리자_현금_상품취소_닫기
            // 
            this.btn_관리자_현금_상품취소_닫기.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_현금_상품취소_닫기.BackgroundImage")));
            this.btn_관리자_현금_상품취소_닫기.FlatAppearance.BorderSize = 0;
            this.btn_관리자_현금_상품취소_닫기.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_현금_상품취소_닫기.Location = new System.Drawing.Point(160, 590);
            this.btn_관리자_현금_상품취소_닫기.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_현금_상품취소_닫기.Name = "btn_관리자_현금_상품취소_닫기";
            this.btn_관리자_현금_상품취소_닫기.Size = new System.Drawing.Size(171, 45);
            this.btn_관리자_현금_상품취소_닫기.TabIndex = 4;
            this.btn_관리자_현금_상품취소_닫기.UseVisualStyleBackColor = true;
            this.btn_관리자_현금_상품취소_닫기.Click += new System.EventHandler(this.btn_관리자_현금_상품취소_닫기_Click);
            // 
            // lbl_관리자_현금_상품취소_금액
            // 
            this.lbl_관리자_현금_상품취소_금액.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_관리자_현금_상품취소_금액.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 26.25F, System.Drawing.FontStyle.Bold);
            this.lbl_관리자_현금_상품취소_금액.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(128)))), ((int)(((byte)(246)))));
            this.lbl_관리자_현금_상품취소_금액.Location = new System.Drawing.Point(169, 115);
            this.lbl_관리자_현금_상품취소_금액.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_관리자_현금_상품취소_금액.Name = "lbl_관리자_현금_상품취소_금액";
            this.lbl_관리자_현금_상품취소_금액.Size = new System.Drawing.Size(196, 40);
            this.lbl_관리자_현금_상품취소_금액.TabIndex = 5;
            this.lbl_관리자_현금_상품취소_금액.Text = "9,999,999";
            this.lbl_관리자_현금_상품취소_금액.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_관리자_현금_상품취소_반환금액
            // 
            this.lbl_관리자_현금_상품취소_반환금액.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_관리자_현금_상품취소_반환금액.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 26.25F, System.Drawing.FontStyle.Bold);
            this.lbl_관리자_현금_상품취소_반환금액.ForeColor = System.Drawing.Color.Red;
            this.lbl_관리자_현금_상품취소_반환금액.Location = new System.Drawing.Point(176, 196);
            this.lbl_관리자_현금_상품취소_반환금액.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_관리자_현금_상품취소_반환금액.Name = "lbl_관리자_현금_상품취소_반환금액";
            this.lbl_관리자_현금_상품취소_반환금액.Size = new System.Drawing.Size(189, 38);
            this.lbl_관리자_현금_상품취소_반환금액.TabIndex = 6;
            this.lbl_관리자_현금_상품취소_반환금액.Text = "9,999,999";
            this.lbl_관리자_현금_상품취소_반환금액.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_관리자_현금_반환중_메시지
            // 
            this.lbl_관리자_현금_반환중_메시지.BackColor = System.Drawing.Color.White;
            this.lbl_관리자_현금_반환중_메시지.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 32.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_관리자_현금_반환중_메시지.ForeColor = System.Drawing.Color.Red;
            this.lbl_관리자_현금_반환중_메시지.Location = new System.Drawing.Point(27, 368);
            this.lbl_관리자_현금_반환중_메시지.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_관리자_현금_반환중_메시지.Name = "lbl_관리자_현금_반환중_메시지";
            this.lbl_관리자_현금_반환중_메시지.Size = new System.Drawing.Size(437, 65);
            this.lbl_관리자_현금_반환중_메시지.TabIndex = 7;
            this.lbl_관리자_현금_반환중_메시지.Text = "현금 반환 중 입니다!";
            this.lbl_관리자_현금_반환중_메시지.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sp
            // 
            this.sp.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.sp_DataReceived);
            // 
            // tmr_상품취소_현금반환중
            // 
            this.tmr_상품취소_현금반환중.Enabled = true;
            this.tmr_상품취소_현금반환중.Interval = 1000;
            this.tmr_상품취소_현금반환중.Tick += new System.EventHandler(this.tmr_상품취소_현금반환중_Tick);
            // 
            // pnl_관리자_상품취소_현금반환
            // 
            this.pnl_관리자_상품취소_현금반환.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_관리자_상품취소_현금반환.BackgroundImage")));
            this.pnl_관리자_상품취소_현금반환.Controls.Add(this.lbl_관리자_현금_상품취소_금액);
            this.pnl_관리자_상품취소_현금반환.Controls.Add(this.btn_관리자_현금_상품취소_닫기);
            this.pnl_관리자_상품취소_현금반환.Controls.Add(this.lbl_관리자_현금_반환중_메시지);
            this.pnl_관리자_상품취소_현금반환.Controls.Add(this.lbl_관리자_현금_상품취소_반환금액);
            this.pnl_관리자_상품취소_현금반환.Location = new System.Drawing.Point(267, 56);
            this.pnl_관리자_상품취소_현금반환.Name = "pnl_관리자_상품취소_현금반환";
            this.pnl_관리자_상품취소_현금반환.Size = new System.Drawing.Size(490, 655);
            this.pnl_관리자_상품취소_현금반환.TabIndex = 8;
            // 
            // 결제_상품취소_현금_팝업
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnl_관리자_상품취소_현금반환);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "결제_상품취소_현금_팝업";
            this.Text = "결제_상품취소_현금_팝업";
            this.pnl_관리자_상품취소_현금반환.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btn_관리자_현금_상품취소_닫기;
        private System.Windows.Forms.Label lbl_관리자_현금_상품취소_금액;
        private System.Windows.Forms.Label lbl_관리자_현금_상품취소_반환금액;
        private System.Windows.Forms.Label lbl_관리자_현금_반환중_메시지;
        private System.IO.Ports.SerialPort sp;
        private System.Windows.Forms.Timer tmr_상품취소_현금반환중;
        private System.Windows.Forms.Panel pnl_관리자_상품취소_현금반환;
    }
}
