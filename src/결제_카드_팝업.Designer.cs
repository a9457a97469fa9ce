namespace BRATETO
{
    partial class 결제_카드_팝업
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용중인 모든 리소스를 정리합니다.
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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(결제_카드_팝업));
            this.pic_결제_카드_삽입_GIF = new System.Windows.Forms.PictureBox();
            this.lbl_결제_카드_금액 = new System.Windows.Forms.Label();
            this.pnl_결제_카드_팝업 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_결제_카드_삽입_GIF)).BeginInit();
            this.pnl_결제_카드_팝업.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_결제_카드_삽입_GIF
            // 
            this.pic_결제_카드_삽입_GIF.Location = new System.Drawing.Point(144, 458);
            this.pic_결제_카드_삽입_GIF.Margin = new System.Windows.Forms.Padding(0);
            this.pic_결제_카드_삽입_GIF.Name = "pic_결제_카드_삽입_GIF";
            this.pic_결제_카드_삽입_GIF.Size = new System.Drawing.Size(192, 192);
            this.pic_결제_카드_삽입_GIF.TabIndex = 1;
            this.pic_결제_카드_삽입_GIF.TabStop = false;
            // 
            // lbl_결제_카드_금액
            // 
            this.lbl_결제_카드_금액.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_결제_카드_금액.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_결제_카드_금액.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_결제_카드_금액.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(128)))), ((int)(((byte)(246)))));
            this.lbl_결제_카드_금액.Location = new System.Drawing.Point(170, 113);
            this.lbl_결제_카드_금액.Name = "lbl_결제_카드_금액";
            this.lbl_결제_카드_금액.Size = new System.Drawing.Size(190, 48);
            this.lbl_결제_카드_금액.TabIndex = 5;
            this.lbl_결제_카드_금액.Text = "9,999,999";
            this.lbl_결제_카드_금액.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_결제_카드_팝업
            // 
            this.pnl_결제_카드_팝업.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_결제_카드_팝업.BackgroundImage")));
            this.pnl_결제_카드_팝업.Controls.Add(this.pictureBox1);
            this.pnl_결제_카드_팝업.Controls.Add(this.lbl_결제_카드_금액);
            this.pnl_결제_카드_팝업.Controls.Add(this.pic_결제_카드_삽입_GIF);
            this.pnl_결제_카드_팝업.Location = new System.Drawing.Point(252, 64);
            this.pnl_결제_카드_팝업.Name = "pnl_결제_카드_팝업";
            this.pnl_결제_카드_팝업.Size = new System.Drawing.Size(490, 655);
            this.pnl_결제_카드_팝업.TabIndex = 6;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.Location = new System.Drawing.Point(93, 419);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(309, 38);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // 결제_카드_팝업
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnl_결제_카드_팝업);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "결제_카드_팝업";
            this.Text = "결제_카드_팝업";
            this.Load += new System.EventHandler(this.결제_카드_팝업_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pic_결제_카드_삽입_GIF)).EndInit();
            this.pnl_결제_카드_팝업.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.PictureBox pic_결제_카드_삽입_GIF;
        private System.Windows.Forms.Label lbl_결제_카드_금액;
        private System.Windows.Forms.Panel pnl_결제_카드_팝업;
        private System.Windows.Forms.PictureBox pictureBox1;


    }
}
