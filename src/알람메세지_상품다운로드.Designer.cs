namespace BRATETO
{
    partial class 알람메세지_상품다운로드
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
            this.btn_알람메세지_상품다운로드_예 = new System.Windows.Forms.Button();
            this.btn_알람메세지_상품다운로드_아니오 = new System.Windows.Forms.Button();
            this.lbl_알람메세지_상품다운로드 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_알람메세지_상품다운로드_예
            // 
            this.btn_알람메세지_상품다운로드_예.Font = new System.Drawing.Font("나눔고딕", 24F, System.Drawing.FontStyle.Bold);
            this.btn_알람메세지_상품다운로드_예.Location = new System.Drawing.Point(60, 300);
            this.btn_알람메세지_상품다운로드_예.Name = "btn_알람메세지_상품다운로드_예";
            this.btn_알람메세지_상품다운로드_예.Size = new System.Drawing.Size(200, 100);
            this.btn_알람메세지_상품다운로드_예.TabIndex = 0;
            this.btn_알람메세지_상품다운로드_예.Text = "예";
            this.btn_알람메세지_상품다운로드_예.Click += new System.EventHandler(this.btn_알람메세지_상품다운로드_예_Click);
            // 
            // btn_알람메세지_상품다운로드_아니오
            // 
            this.btn_알람메세지_상품다운로드_아니오.Font = new System.Drawing.Font("나눔고딕", 24F, System.Drawing.FontStyle.Bold);
            this.btn_알람메세지_상품다운로드_아니오.Location = new System.Drawing.Point(290, 300);
            this.btn_알람메세지_상품다운로드_아니오.Name = "btn_알람메세지_상품다운로드_아니오";
            this.btn_알람메세지_상품다운로드_아니오.Size = new System.Drawing.Size(200, 100);
            this.btn_알람메세지_상품다운로드_아니오.TabIndex = 1;
            this.btn_알람메세지_상품다운로드_아니오.Text = "아니오";
            this.btn_알람메세지_상품다운로드_아니오.Click += new System.EventHandler(this.btn_알람메세지_상품다운로드_아니오_Click);
            // 
            // lbl_알람메세지_상품다운로드
            // 
            this.lbl_알람메세지_상품다운로드.Font = new System.Drawing.Font("나눔고딕", 22F, System.Drawing.FontStyle.Bold);
            this.lbl_알람메세지_상품다운로드.Location = new System.Drawing.Point(20, 100);
            this.lbl_알람메세지_상품다운로드.Name = "lbl_알람메세지_상품다운로드";
            this.lbl_알람메세지_상품다운로드.Size = new System.Drawing.Size(510, 120);
            this.lbl_알람메세지_상품다운로드.Text = "상품을 다운로드 하시겠습니까?";
            this.lbl_알람메세지_상품다운로드.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lbl_알람메세지_상품다운로드);
            this.panel1.Controls.Add(this.btn_알람메세지_상품다운로드_예);
            this.panel1.Controls.Add(this.btn_알람메세지_상품다운로드_아니오);
            this.panel1.Location = new System.Drawing.Point(237, 134);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(550, 500);
            this.panel1.TabIndex = 2;
            // 
            // 알람메세지_상품다운로드
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "알람메세지_상품다운로드";
            this.Text = "알람메세지_상품다운로드";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btn_알람메세지_상품다운로드_예;
        private System.Windows.Forms.Button btn_알람메세지_상품다운로드_아니오;
        private System.Windows.Forms.Label lbl_알람메세지_상품다운로드;
        private System.Windows.Forms.Panel panel1;
    }
}
