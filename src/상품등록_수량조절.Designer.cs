namespace BRATETO
{
    partial class 상품등록_수량조절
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

        private void 버튼설정(System.Windows.Forms.Button 버튼, string 이름, string 글자, int x, int y, System.EventHandler 클릭)
        {
            버튼.Font = new System.Drawing.Font("나눔고딕", 24F, System.Drawing.FontStyle.Bold);
            버튼.Location = new System.Drawing.Point(x, y);
            버튼.Name = 이름;
            버튼.Size = new System.Drawing.Size(110, 80);
            버튼.Text = 글자;
            버튼.Click += 클릭;
            this.panel1.Controls.Add(버튼);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_상품등록_수량조절 = new System.Windows.Forms.Label();
            this.btn_상품등록_수량조절_숫자 = new System.Windows.Forms.Button[10];
            this.btn_상품등록_수량조절_전체삭제 = new System.Windows.Forms.Button();
            this.btn_상품등록_수량조절_확인 = new System.Windows.Forms.Button();
            this.btn_상품등록_수량조절_X = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_상품등록_수량조절
            // 
            this.lbl_상품등록_수량조절.BackColor = System.Drawing.Color.White;
            this.lbl_상품등록_수량조절.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_상품등록_수량조절.Font = new System.Drawing.Font("나눔고딕", 30F, System.Drawing.FontStyle.Bold);
            this.lbl_상품등록_수량조절.Location = new System.Drawing.Point(20, 70);
            this.lbl_상품등록_수량조절.Name = "lbl_상품등록_수량조절";
            this.lbl_상품등록_수량조절.Size = new System.Drawing.Size(350, 60);
            this.lbl_상품등록_수량조절.Text = "";
            this.lbl_상품등록_수량조절.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel1.Controls.Add(this.lbl_상품등록_수량조절);
            // 
            // 숫자 1~9, 0, 전체삭제, 확인, X
            // 
            for (int i = 0; i < 10; i++)
            {
                int 위치 = (i + 9) % 10;
                this.btn_상품등록_수량조절_숫자[i] = new System.Windows.Forms.Button();
                버튼설정(this.btn_상품등록_수량조절_숫자[i], "btn_상품등록_수량조절_" + i, i.ToString(), 20 + 120 * (위치 % 3), 150 + 90 * (위치 / 3), new System.EventHandler(this.btn_상품등록_수량조절_숫자_Click));
            }
            버튼설정(this.btn_상품등록_수량조절_전체삭제, "btn_상품등록_수량조절_전체삭제", "삭제", 140, 420, new System.EventHandler(this.btn_상품등록_수량조절_전체삭제_Click));
            버튼설정(this.btn_상품등록_수량조절_확인, "btn_상품등록_수량조절_확인", "확인", 260, 420, new System.EventHandler(this.btn_상품등록_수량조절_확인_Click));
            버튼설정(this.btn_상품등록_수량조절_X, "btn_상품등록_수량조절_X", "X", 260, 0, new System.EventHandler(this.btn_상품등록_수량조절_X_Click));
            this.btn_상품등록_수량조절_X.Size = new System.Drawing.Size(130, 60);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Location = new System.Drawing.Point(317, 134);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(390, 520);
            // 
            // 상품등록_수량조절
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "상품등록_수량조절";
            this.Text = "상품등록_수량조절";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_상품등록_수량조절;
        private System.Windows.Forms.Button[] btn_상품등록_수량조절_숫자;
        private System.Windows.Forms.Button btn_상품등록_수량조절_전체삭제;
        private System.Windows.Forms.Button btn_상품등록_수량조절_확인;
        private System.Windows.Forms.Button btn_상품등록_수량조절_X;
    }
}
