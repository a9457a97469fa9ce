/*
 * Receipt prompt with a 15-second self-closing countdown. The yes button reports 1 and the close
 * button reports 0 through the callback. A one-second timer decrements the counter, refreshes the
 * label, and reports 0 when the count reaches zero. Every path sets the result before calling
 * Close.
 */
namespace BRATETO
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class 영수증_발행 : Form
    {
        /// <summary>
        /// Seconds left before the form answers 0 by itself. The constructor also copies it into
        /// the label.
        /// </summary>
        private int 자동종료_카운트 = 15;

        IMyInterface_영수증_발행 frm_영수증_발행;

        private IContainer components;
        private Button btn_결제완료_현금_닫기;
        private Button btn_결제완료_영수증_예;
        private Timer tmr_영수증_결제완료;
        private Label lbl_결제완료_카운트다운;
        private Panel pnl_영수증_발행;

        public 영수증_발행(IMyInterface_영수증_발행 frm_영수증_발행)
        {
            this.InitializeComponent();
            this.frm_영수증_발행 = frm_영수증_발행;
            this.lbl_결제완료_카운트다운.Text = this.자동종료_카운트.ToString();
        }

        private void btn_결제완료_현금_닫기_Click(object sender, EventArgs e)
        {
            this.frm_영수증_발행.SetData_영수증_발행_결과(0);
            base.Close();
        }

        private void btn_결제완료_영수증_예_Click(object sender, EventArgs e)
        {
            this.frm_영수증_발행.SetData_영수증_발행_결과(1);
            base.Close();
        }

        /// <summary>
        /// Fires every 1000 ms because the timer is enabled in InitializeComponent. Values below 10
        /// get a leading space. For example, 11 becomes 10 and shows "10", while 10 becomes 9 and
        /// shows " 9".
        /// </summary>
        private void tmr_영수증_결제완료_Tick(object sender, EventArgs e)
        {
            this.자동종료_카운트--;
            if (자동종료_카운트 > 9)
            {
                this.lbl_결제완료_카운트다운.Text = this.자동종료_카운트.ToString();
            }
            else if (자동종료_카운트 < 10)
            {
                this.lbl_결제완료_카운트다운.Text = " " + this.자동종료_카운트.ToString();
            }
            // Reaching zero is treated like the close button and reports the same value, 0.
            if (자동종료_카운트 == 0)
            {
                this.frm_영수증_발행.SetData_영수증_발행_결과(0);
                base.Close();
            }
        }

        /// <summary>
        /// Disposing components also disposes the countdown timer, which InitializeComponent
        /// created inside that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(영수증_발행));
            this.btn_결제완료_현금_닫기 = new Button();
            this.btn_결제완료_영수증_예 = new Button();
            this.tmr_영수증_결제완료 = new Timer(this.components);
            this.lbl_결제완료_카운트다운 = new Label();
            this.pnl_영수증_발행 = new Panel();
            this.pnl_영수증_발행.SuspendLayout();
            this.SuspendLayout();

            this.btn_결제완료_현금_닫기.BackgroundImage = (Image)resources.GetObject("btn_결제완료_현금_닫기.BackgroundImage");
            this.btn_결제완료_현금_닫기.FlatAppearance.BorderSize = 0;
            this.btn_결제완료_현금_닫기.FlatStyle = FlatStyle.Flat;
            this.btn_결제완료_현금_닫기.Location = new Point(250, 511);
            this.btn_결제완료_현금_닫기.Margin = new Padding(0);
            this.btn_결제완료_현금_닫기.Name = "btn_결제완료_현금_닫기";
            this.btn_결제완료_현금_닫기.Size = new Size(220, 124);
            this.btn_결제완료_현금_닫기.TabIndex = 1;
            this.btn_결제완료_현금_닫기.UseVisualStyleBackColor = true;
            this.btn_결제완료_현금_닫기.Click += new EventHandler(this.btn_결제완료_현금_닫기_Click);

            this.btn_결제완료_영수증_예.BackgroundImage = (Image)resources.GetObject("btn_결제완료_영수증_예.BackgroundImage");
            this.btn_결제완료_영수증_예.FlatAppearance.BorderSize = 0;
            this.btn_결제완료_영수증_예.FlatStyle = FlatStyle.Flat;
            this.btn_결제완료_영수증_예.Location = new Point(21, 511);
            this.btn_결제완료_영수증_예.Margin = new Padding(0);
            this.btn_결제완료_영수증_예.Name = "btn_결제완료_영수증_예";
            this.btn_결제완료_영수증_예.Size = new Size(219, 124);
            this.btn_결제완료_영수증_예.TabIndex = 2;
            this.btn_결제완료_영수증_예.UseVisualStyleBackColor = true;
            this.btn_결제완료_영수증_예.Click += new EventHandler(this.btn_결제완료_영수증_예_Click);

            this.tmr_영수증_결제완료.Enabled = true;
            this.tmr_영수증_결제완료.Interval = 1000;
            this.tmr_영수증_결제완료.Tick += new EventHandler(this.tmr_영수증_결제완료_Tick);

            this.lbl_결제완료_카운트다운.AutoSize = true;
            this.lbl_결제완료_카운트다운.BackColor = Color.White;
            this.lbl_결제완료_카운트다운.Font = new Font("나눔고딕", 48F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.lbl_결제완료_카운트다운.ForeColor = Color.Red;
            this.lbl_결제완료_카운트다운.Location = new Point(188, 424);
            this.lbl_결제완료_카운트다운.Name = "lbl_결제완료_카운트다운";
            this.lbl_결제완료_카운트다운.Size = new Size(110, 74);
            this.lbl_결제완료_카운트다운.TabIndex = 3;
            this.lbl_결제완료_카운트다운.Text = "15";
            this.lbl_결제완료_카운트다운.TextAlign = ContentAlignment.MiddleCenter;

            this.pnl_영수증_발행.BackgroundImage = (Image)resources.GetObject("pnl_영수증_발행.BackgroundImage");
            this.pnl_영수증_발행.Controls.Add(this.lbl_결제완료_카운트다운);
            this.pnl_영수증_발행.Controls.Add(this.btn_결제완료_현금_닫기);
            this.pnl_영수증_발행.Controls.Add(this.btn_결제완료_영수증_예);
            this.pnl_영수증_발행.Location = new Point(252, 64);
            this.pnl_영수증_발행.Name = "pnl_영수증_발행";
            this.pnl_영수증_발행.Size = new Size(490, 655);
            this.pnl_영수증_발행.TabIndex = 4;

            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(204, 255, 204);
            this.ClientSize = new Size(1024, 768);
            this.Controls.Add(this.pnl_영수증_발행);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "영수증_발행";
            this.pnl_영수증_발행.ResumeLayout(false);
            this.pnl_영수증_발행.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
