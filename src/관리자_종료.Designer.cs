namespace BRATETO
{
    partial class 관리자_종료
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(관리자_종료));
            this.btn_관리자_종료_프로그램 = new System.Windows.Forms.Button();
            this.btn_관리자_종료_관리자모드 = new System.Windows.Forms.Button();
            this.btn_관리자_종료_X = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_관리자_종료_프로그램
            // 
            this.btn_관리자_종료_프로그램.BackgroundImage = (System.Drawing.Image)resources.GetObject("btn_관리자_종료_프로그램.BackgroundImage");
            this.btn_관리자_종료_프로그램.FlatAppearance.BorderSize = 0;
            this.btn_관리자_종료_프로그램.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_종료_프로그램.Location = new System.Drawing.Point(39, 290);
            this.btn_관리자_종료_프로그램.Name = "btn_관리자_종료_프로그램";
            this.btn_관리자_종료_프로그램.Size = new System.Drawing.Size(225, 232);
            this.btn_관리자_종료_프로그램.TabIndex = 0;
            this.btn_관리자_종료_프로그램.UseVisualStyleBackColor = true;
            this.btn_관리자_종료_프로그램.Click += new System.EventHandler(this.btn_관리자_종료_프로그램_Click);
            // 
            // btn_관리자_종료_관리자모드
            // 
            this.btn_관리자_종료_관리자모드.BackgroundImage = (System.Drawing.Image)resources.GetObject("btn_관리자_종료_관리자모드.BackgroundImage");
            this.btn_관리자_종료_관리자모드.FlatAppearance.BorderSize = 0;
            this.btn_관리자_종료_관리자모드.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_종료_관리자모드.Location = new System.Drawing.Point(285, 290);
            this.btn_관리자_종료_관리자모드.Name = "btn_관리자_종료_관리자모드";
            this.btn_관리자_종료_관리자모드.Size = new System.Drawing.Size(225, 232);
            this.btn_관리자_종료_관리자모드.TabIndex = 1;
            this.btn_관리자_종료_관리자모드.UseVisualStyleBackColor = true;
            this.btn_관리자_종료_관리자모드.Click += new System.EventHandler(this.btn_관리자_종료_관리자모드_Click);
            // 
            // btn_관리자_종료_X
            // 
            this.btn_관리자_종료_X.BackgroundImage = (System.Drawing.Image)resources.GetObject("btn_관리자_종료_X.BackgroundImage");
            this.btn_관리자_종료_X.FlatAppearance.BorderSize = 0;
            this.btn_관리자_종료_X.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_종료_X.Location = new System.Drawing.Point(491, 0);
            this.btn_관리자_종료_X.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_종료_X.Name = "btn_관리자_종료_X";
            this.btn_관리자_종료_X.Size = new System.Drawing.Size(59, 60);
            this.btn_관리자_종료_X.TabIndex = 2;
            this.btn_관리자_종료_X.UseVisualStyleBackColor = true;
            this.btn_관리자_종료_X.Click += new System.EventHandler(this.btn_관리자_종료_X_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = (System.Drawing.Image)resources.GetObject("panel1.BackgroundImage");
            this.panel1.Controls.Add(this.btn_관리자_종료_X);
            this.panel1.Controls.Add(this.btn_관리자_종료_관리자모드);
            this.panel1.Controls.Add(this.btn_관리자_종료_프로그램);
            this.panel1.Location = new System.Drawing.Point(237, 77);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(550, 613);
            this.panel1.TabIndex = 3;
            // 
            // 관리자_종료
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "관리자_종료";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "관리자_종료";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btn_관리자_종료_프로그램;
        private System.Windows.Forms.Button btn_관리자_종료_관리자모드;
        private System.Windows.Forms.Button btn_관리자_종료_X;
        private System.Windows.Forms.Panel panel1;
    }
}
