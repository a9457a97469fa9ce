namespace BRATETO
{
    partial class 관리자_현금관리_현금방출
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

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(관리자_현금관리_현금방출));
            this.sp = new System.IO.Ports.SerialPort(this.components);
            this.tmr_관리자_현금관리_반환중 = new System.Windows.Forms.Timer(this.components);
            this.tmr_준비중 = new System.Windows.Forms.Timer(this.components);
            this.pnl_관리자_현금관리_현금방출 = new System.Windows.Forms.Panel();
            this.lbl_관리자_현금관리_방출권 = new System.Windows.Forms.Label();
            this.lbl_관리자_현금관리_일부방출_요청금액 = new System.Windows.Forms.Label();
            this.lbl_관리자_현금관리_방출메세지 = new System.Windows.Forms.Label();
            this.pnl_관리자_현금관리_현금방출.SuspendLayout();
            this.SuspendLayout();
            // 
            // sp
            // 
            this.sp.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.sp_DataReceived);
            // 
            // tmr_관리자_현금관리_반환중
            // 
            this.tmr_관리자_현금관리_반환중.Enabled = true;
            this.tmr_관리자_현금관리_반환중.Interval = 500;
            this.tmr_관리자_현금관리_반환중.Tick += new System.EventHandler(this.tmr_관리자_현금관리_반환중_Tick);
            // 
            // tmr_준비중
            // 
            this.tmr_준비중.Enabled = true;
            this.tmr_준비중.Interval = 8000;
            this.tmr_준비중.Tick += new System.EventHandler(this.tmr_준비중_Tick);
            // 
            // pnl_관리자_현금관리_현금방출
            // 
            this.pnl_관리자_현금관리_현금방출.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_관리자_현금관리_현금방출.BackgroundImage")));
            this.pnl_관리자_현금관리_현금방출.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnl_관리자_현금관리_현금방출.Controls.Add(this.lbl_관리자_현금관리_방출권);
            this.pnl_관리자_현금관리_현금방출.Controls.Add(this.lbl_관리자_현금관리_일부방출_요청금액);
            this.pnl_관리자_현금관리_현금방출.Controls.Add(this.lbl_관리자_현금관리_방출메세지);
            this.pnl_관리자_현금관리_현금방출.Location = new System.Drawing.Point(267, 56);
            this.pnl_관리자_현금관리_현금방출.Name = "pnl_관리자_현금관리_현금방출";
            this.pnl_관리자_현금관리_현금방출.Size = new System.Drawing.Size(490, 655);
            this.pnl_관리자_현금관리_현금방출.TabIndex = 0;
            // 
            // lbl_관리자_현금관리_방출권
            // 
            this.lbl_관리자_현금관리_방출권.BackColor = System.Drawing.Color.White;
            this.lbl_관리자_현금관리_방출권.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 60F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_관리자_현금관리_방출권.ForeColor = System.Drawing.Color.Blue;
            this.lbl_관리자_현금관리_방출권.Location = new System.Drawing.Point(18, 237);
            this.lbl_관리자_현금관리_방출권.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_관리자_현금관리_방출권.Name = "lbl_관리자_현금관리_방출권";
            this.lbl_관리자_현금관리_방출권.Size = new System.Drawing.Size(446, 132);
            this.lbl_관리자_현금관리_방출권.TabIndex = 10;
            this.lbl_관리자_현금관리_방출권.Text = "1,000 원권";
            this.lbl_관리자_현금관리_방출권.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_관리자_현금관리_일부방출_요청금액
            // 
            this.lbl_관리자_현금관리_일부방출_요청금액.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_관리자_현금관리_일부방출_요청금액.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 26.25F, System.Drawing.FontStyle.Bold);
            this.lbl_관리자_현금관리_일부방출_요청금액.ForeColor = System.Drawing.Color.Red;
            this.lbl_관리자_현금관리_일부방출_요청금액.Location = new System.Drawing.Point(174, 116);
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
            this.lbl_관리자_현금관리_방출메세지.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_관리자_현금관리_방출메세지.ForeColor = System.Drawing.Color.Red;
            this.lbl_관리자_현금관리_방출메세지.Location = new System.Drawing.Point(27, 403);
            this.lbl_관리자_현금관리_방출메세지.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_관리자_현금관리_방출메세지.Name = "lbl_관리자_현금관리_방출메세지";
            this.lbl_관리자_현금관리_방출메세지.Size = new System.Drawing.Size(437, 65);
            this.lbl_관리자_현금관리_방출메세지.TabIndex = 8;
            this.lbl_관리자_현금관리_방출메세지.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 관리자_현금관리_현금방출
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(255, 204, 255);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnl_관리자_현금관리_현금방출);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "관리자_현금관리_현금방출";
            this.Text = "관리자_현금관리_현금방출";
            this.pnl_관리자_현금관리_현금방출.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_관리자_현금관리_현금방출;
        private System.Windows.Forms.Label lbl_관리자_현금관리_방출메세지;
        private System.Windows.Forms.Label lbl_관리자_현금관리_방출권;
        private System.Windows.Forms.Label lbl_관리자_현금관리_일부방출_요청금액;
        private System.IO.Ports.SerialPort sp;
        private System.Windows.Forms.Timer tmr_관리자_현금관리_반환중;
        private System.Windows.Forms.Timer tmr_준비중;
    }
}
