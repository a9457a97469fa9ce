namespace BRATETO
{
    partial class 결제_현금_팝업
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 폼 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(결제_현금_팝업));
            this.btn_결제_현금_닫기 = new System.Windows.Forms.Button();
            this.pic_결제_현금_삽입_GIF = new System.Windows.Forms.PictureBox();
            this.lbl_결재_현금_금액 = new System.Windows.Forms.Label();
            this.lbl_결재_현금_투입금액 = new System.Windows.Forms.Label();
            this.sp = new System.IO.Ports.SerialPort(this.components);
            this.pnl_현금_결제_팝업 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pic_결제_현금_삽입_GIF)).BeginInit();
            this.pnl_현금_결제_팝업.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_결제_현금_닫기
            // 
            this.btn_결제_현금_닫기.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_결제_현금_닫기.BackgroundImage")));
            this.btn_결제_현금_닫기.FlatAppearance.BorderSize = 0;
            this.btn_결제_현금_닫기.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_결제_현금_닫기.Location = new System.Drawing.Point(159, 590);
            this.btn_결제_현금_닫기.Margin = new System.Windows.Forms.Padding(0);
            this.btn_결제_현금_닫기.Name = "btn_결제_현금_닫기";
            this.btn_결제_현금_닫기.Size = new System.Drawing.Size(171, 45);
            this.btn_결제_현금_닫기.TabIndex = 0;
            this.btn_결제_현금_닫기.UseVisualStyleBackColor = true;
            this.btn_결제_현금_닫기.Click += new System.EventHandler(this.btn_결제_현금_닫기_Click);
            this.btn_결제_현금_닫기.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_결제_현금_닫기_MouseUp);
            // 
            // pic_결제_현금_삽입_GIF
            // 
            this.pic_결제_현금_삽입_GIF.Location = new System.Drawing.Point(151, 285);
            this.pic_결제_현금_삽입_GIF.Margin = new System.Windows.Forms.Padding(0);
            this.pic_결제_현금_삽입_GIF.Name = "pic_결제_현금_삽입_GIF";
            this.pic_결제_현금_삽입_GIF.Size = new System.Drawing.Size(192, 192);
            this.pic_결제_현금_삽입_GIF.TabIndex = 1;
            this.pic_결제_현금_삽입_GIF.TabStop = false;
            // 
            // lbl_결재_현금_금액
            // 
            this.lbl_결재_현금_금액.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_결재_현금_금액.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 26.25F, System.Drawing.FontStyle.Bold);
            this.lbl_결재_현금_금액.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(128)))), ((int)(((byte)(246)))));
            this.lbl_결재_현금_금액.Location = new System.Drawing.Point(170, 115);
            this.lbl_결재_현금_금액.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_결재_현금_금액.Name = "lbl_결재_현금_금액";
            this.lbl_결재_현금_금액.Size = new System.Drawing.Size(196, 40);
            this.lbl_결재_현금_금액.TabIndex = 2;
            this.lbl_결재_현금_금액.Text = "9,999,999";
            this.lbl_결재_현금_금액.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_결재_현금_투입금액
            // 
            this.lbl_결재_현금_투입금액.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_결재_현금_투입금액.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 26.25F, System.Drawing.FontStyle.Bold);
            this.lbl_결재_현금_투입금액.ForeColor = System.Drawing.Color.Red;
            this.lbl_결재_현금_투입금액.Location = new System.Drawing.Point(177, 197);
            this.lbl_결재_현금_투입금액.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_결재_현금_투입금액.Name = "lbl_결재_현금_투입금액";
            this.lbl_결재_현금_투입금액.Size = new System.Drawing.Size(189, 38);
            this.lbl_결재_현금_투입금액.TabIndex = 3;
            this.lbl_결재_현금_투입금액.Text = "9,999,999";
            this.lbl_결재_현금_투입금액.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sp
            // 
            this.sp.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.sp_DataReceived);
            // 
            // pnl_현금_결제_팝업
            // 
            this.pnl_현금_결제_팝업.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_현금_결제_팝업.BackgroundImage")));
            this.pnl_현금_결제_팝업.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnl_현금_결제_팝업.Controls.Add(this.pic_결제_현금_삽입_GIF);
            this.pnl_현금_결제_팝업.Controls.Add(this.lbl_결재_현금_투입금액);
            this.pnl_현금_결제_팝업.Controls.Add(this.lbl_결재_현금_금액);
            this.pnl_현금_결제_팝업.Controls.Add(this.btn_결제_현금_닫기);
            this.pnl_현금_결제_팝업.Location = new System.Drawing.Point(252, 64);
            this.pnl_현금_결제_팝업.Name = "pnl_현금_결제_팝업";
            this.pnl_현금_결제_팝업.Size = new System.Drawing.Size(490, 655);
            this.pnl_현금_결제_팝업.TabIndex = 4;
            // 
            // 결제_현금_팝업
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnl_현금_결제_팝업);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "결제_현금_팝업";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.Load += new System.EventHandler(this.결제_현금_팝업_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pic_결제_현금_삽입_GIF)).EndInit();
            this.pnl_현금_결제_팝업.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_결제_현금_닫기;
        private System.Windows.Forms.PictureBox pic_결제_현금_삽입_GIF;
        private System.Windows.Forms.Label lbl_결재_현금_금액;
        private System.Windows.Forms.Label lbl_결재_현금_투입금액;
        private System.IO.Ports.SerialPort sp;
        private System.Windows.Forms.Panel pnl_현금_결제_팝업;
    }
}
