namespace BRATETO
{
    partial class 관리자_일부방출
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(관리자_일부방출));
            this.pnl_관리자_현금관리_현금일부방출 = new System.Windows.Forms.Panel();
            this.lbl_관리자_현금관리_일부방출_방출금액 = new System.Windows.Forms.Label();
            this.lbl_관리자_현금관리_일부방출_요청금액 = new System.Windows.Forms.Label();
            this.lbl_관리자_현금관리_방출메세지 = new System.Windows.Forms.Label();
            this.sp = new System.IO.Ports.SerialPort(this.components);
            this.tmr_관리자_현금관리_일부방출 = new System.Windows.Forms.Timer(this.components);
            this.lbl_관리자_현금관리_일부방출_메시지 = new System.Windows.Forms.Label();
            this.pnl_관리자_현금관리_현금일부방출.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_관리자_현금관리_현금일부방출
            // 
            this.pnl_관리자_현금관리_현금일부방출.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnl_관리자_현금관리_현금일부방출.BackgroundImage");
            this.pnl_관리자_현금관리_현금일부방출.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnl_관리자_현금관리_현금일부방출.Controls.Add(this.lbl_관리자_현금관리_일부방출_메시지);
            this.pnl_관리자_현금관리_현금일부방출.Controls.Add(this.lbl_관리자_현금관리_일부방출_방출금액);
            this.pnl_관리자_현금관리_현금일부방출.Controls.Add(this.lbl_관리자_현금관리_일부방출_요청금액);
            this.pnl_관리자_현금관리_현금일부방출.Controls.Add(this.lbl_관리자_현금관리_방출메세지);
            this.pnl_관리자_현금관리_현금일부방출.Location = new System.Drawing.Point(267, 57);
            this.pnl_관리자_현금관리_현금일부방출.Name = "pnl_관리자_현금관리_현금일부방출";
            this.pnl_관리자_현금관리_현금일부방출.Size = new System.Drawing.Size(490, 655);
            this.pnl_관리자_현금관리_현금일부방출.TabIndex = 1;
            // 
            // lbl_관리자_현금관리_일부방출_방출금액
            // 
            this.lbl_관리자_현금관리_일부방출_방출금액.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_관리자_현금관리_일부방출_방출금액.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 26.25F, System.Drawing.FontStyle.Bold);
            this.lbl_관리자_현금관리_일부방출_방출금액.ForeColor = System.Drawing.Color.Red;
            this.lbl_관리자_현금관리_일부방출_방출금액.Location = new System.Drawing.Point(174, 200);
            this.lbl_관리자_현금관리_일부방출_방출금액.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_관리자_현금관리_일부방출_방출금액.Name = "lbl_관리자_현금관리_일부방출_방출금액";
            this.lbl_관리자_현금관리_일부방출_방출금액.Size = new System.Drawing.Size(189, 38);
            this.lbl_관리자_현금관리_일부방출_방출금액.TabIndex = 11;
            this.lbl_관리자_현금관리_일부방출_방출금액.Text = "9,999,999";
            this.lbl_관리자_현금관리_일부방출_방출금액.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_관리자_현금관리_일부방출_요청금액
            // 
            this.lbl_관리자_현금관리_일부방출_요청금액.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_관리자_현금관리_일부방출_요청금액.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 26.25F, System.Drawing.FontStyle.Bold);
            this.lbl_관리자_현금관리_일부방출_요청금액.ForeColor = System.Drawing.Color.Blue;
            this.lbl_관리자_현금관리_일부방출_요청금액.Location = new System.Drawing.Point(174, 119);
            this.lbl_관리자_현금관리_일부방출_요청금액.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_관리자_현금관리_일부방출_요청금액.Name = "lbl_관리자_현금관리_일부방출_요청금액";
            this.lbl_관리자_현금관리_일부방출_요청금액.Size = new System.Drawing.Size(189, 38);
            this.lbl_관리자_현금관리_일부방출_요청금액.TabIndex = 9;
            this.lbl_관리자_현금관리_일부방출_요청금액.Text = "9,999,999";
            this.lbl_관리자_현금관리_일부방출_요청금액.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_관리자_현금관리_방출메세지
            // 
            this.lbl_관리자_현금관리_방출메세지.BackColor = System.Drawing.Color.White;
            this.lbl_관리자_현금관리_방출메세지.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            this.lbl_관리자_현금관리_방출메세지.ForeColor = System.Drawing.Color.Red;
            this.lbl_관리자_현금관리_방출메세지.Location = new System.Drawing.Point(21, 411);
            this.lbl_관리자_현금관리_방출메세지.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_관리자_현금관리_방출메세지.Name = "lbl_관리자_현금관리_방출메세지";
            this.lbl_관리자_현금관리_방출메세지.Size = new System.Drawing.Size(437, 65);
            this.lbl_관리자_현금관리_방출메세지.TabIndex = 8;
            this.lbl_관리자_현금관리_방출메세지.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sp
            // 
            this.sp.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.sp_DataReceived);
            // 
            // tmr_관리자_현금관리_일부방출
            // 
            this.tmr_관리자_현금관리_일부방출.Enabled = true;
            this.tmr_관리자_현금관리_일부방출.Interval = 1000;
            this.tmr_관리자_현금관리_일부방출.Tick += new System.EventHandler(this.tmr_관리자_현금관리_일부방출_Tick);
            // 
            // lbl_관리자_현금관리_일부방출_메시지
            // 
            this.lbl_관리자_현금관리_일부방출_메시지.BackColor = System.Drawing.Color.White;
            this.lbl_관리자_현금관리_일부방출_메시지.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 32.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            this.lbl_관리자_현금관리_일부방출_메시지.ForeColor = System.Drawing.Color.Red;
            this.lbl_관리자_현금관리_일부방출_메시지.Location = new System.Drawing.Point(27, 295);
            this.lbl_관리자_현금관리_일부방출_메시지.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_관리자_현금관리_일부방출_메시지.Name = "lbl_관리자_현금관리_일부방출_메시지";
            this.lbl_관리자_현금관리_일부방출_메시지.Size = new System.Drawing.Size(437, 65);
            this.lbl_관리자_현금관리_일부방출_메시지.TabIndex = 12;
            this.lbl_관리자_현금관리_일부방출_메시지.Text = "현금 반환 중 입니다!";
            this.lbl_관리자_현금관리_일부방출_메시지.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 관리자_일부방출
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(255, 204, 255);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnl_관리자_현금관리_현금일부방출);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "관리자_일부방출";
            this.Text = "관리자_일부방출";
            this.pnl_관리자_현금관리_현금일부방출.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnl_관리자_현금관리_현금일부방출;
        private System.Windows.Forms.Label lbl_관리자_현금관리_일부방출_요청금액;
        private System.Windows.Forms.Label lbl_관리자_현금관리_방출메세지;
        private System.IO.Ports.SerialPort sp;
        private System.Windows.Forms.Timer tmr_관리자_현금관리_일부방출;
        private System.Windows.Forms.Label lbl_관리자_현금관리_일부방출_방출금액;
        private System.Windows.Forms.Label lbl_관리자_현금관리_일부방출_메시지;
    }
}
