/*
 * Full-screen, 70%-opaque dialog asking whether to cancel the payment in progress. Releasing the
 * yes button reports 1 and the no button reports 2 through the callback interface. The form closes
 * right after.
 */
namespace BRATETO
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class 알림메세지 : Form
    {
        /// <summary>
        /// Set by the constructor. Both MouseUp handlers call it unguarded, so a null callback
        /// throws when a button is released.
        /// </summary>
        IMyInterface_알림메세지 frm_알림메세지;

        private IContainer components;
        private Button btn_알림메세지_예;
        private Button btn_알림메세지_아니오;
        private Label lbl_알림메세지;
        private Panel panel1;

        public 알림메세지(IMyInterface_알림메세지 frm_알림메세지)
        {
            this.InitializeComponent();
            this.frm_알림메세지 = frm_알림메세지;
        }

        private void btn_알림메세지_아니오_Click(object sender, EventArgs e)
        {
        }

        private void btn_알림메세지_예_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The result is reported on mouse release, not on Click. It is sent before Close so the
        /// callback already holds 1 when the dialog goes away.
        /// </summary>
        private void btn_알림메세지_예_MouseUp(object sender, MouseEventArgs e)
        {
            this.frm_알림메세지.SetData_알림메세지(1);
            base.Close();
        }

        private void btn_알림메세지_아니오_MouseUp(object sender, MouseEventArgs e)
        {
            this.frm_알림메세지.SetData_알림메세지(2);
            base.Close();
        }

        /// <summary>
        /// components stays null here because InitializeComponent never creates a container, so
        /// only the base disposal runs.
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(알림메세지));
            this.btn_알림메세지_예 = new Button();
            this.btn_알림메세지_아니오 = new Button();
            this.lbl_알림메세지 = new Label();
            this.panel1 = new Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            this.btn_알림메세지_예.BackgroundImage = (Image)resources.GetObject("btn_알림메세지_예.BackgroundImage");
            this.btn_알림메세지_예.BackgroundImageLayout = ImageLayout.None;
            this.btn_알림메세지_예.FlatAppearance.BorderSize = 0;
            this.btn_알림메세지_예.FlatStyle = FlatStyle.Flat;
            this.btn_알림메세지_예.Location = new Point(58, 409);
            this.btn_알림메세지_예.Margin = new Padding(0);
            this.btn_알림메세지_예.Name = "btn_알림메세지_예";
            this.btn_알림메세지_예.Size = new Size(325, 136);
            this.btn_알림메세지_예.TabIndex = 0;
            this.btn_알림메세지_예.UseVisualStyleBackColor = true;
            this.btn_알림메세지_예.Click += new EventHandler(this.btn_알림메세지_예_Click);
            this.btn_알림메세지_예.MouseUp += new MouseEventHandler(this.btn_알림메세지_예_MouseUp);

            this.btn_알림메세지_아니오.BackColor = Color.Transparent;
            this.btn_알림메세지_아니오.BackgroundImage = (Image)resources.GetObject("btn_알림메세지_아니오.BackgroundImage");
            this.btn_알림메세지_아니오.BackgroundImageLayout = ImageLayout.None;
            this.btn_알림메세지_아니오.FlatAppearance.BorderSize = 0;
            this.btn_알림메세지_아니오.FlatStyle = FlatStyle.Flat;
            this.btn_알림메세지_아니오.Location = new Point(415, 409);
            this.btn_알림메세지_아니오.Margin = new Padding(0);
            this.btn_알림메세지_아니오.Name = "btn_알림메세지_아니오";
            this.btn_알림메세지_아니오.Size = new Size(325, 136);
            this.btn_알림메세지_아니오.TabIndex = 1;
            this.btn_알림메세지_아니오.UseVisualStyleBackColor = false;
            this.btn_알림메세지_아니오.Click += new EventHandler(this.btn_알림메세지_아니오_Click);
            this.btn_알림메세지_아니오.MouseUp += new MouseEventHandler(this.btn_알림메세지_아니오_MouseUp);

            this.lbl_알림메세지.AutoSize = true;
            this.lbl_알림메세지.BackColor = Color.White;
            this.lbl_알림메세지.Font = new Font("나눔고딕 ExtraBold", 26.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.lbl_알림메세지.Location = new Point(121, 217);
            this.lbl_알림메세지.Name = "lbl_알림메세지";
            this.lbl_알림메세지.Size = new Size(551, 40);
            this.lbl_알림메세지.TabIndex = 2;
            this.lbl_알림메세지.Text = "진행중인 결제를 취소하시겠습니까?";

            this.panel1.BackgroundImage = (Image)resources.GetObject("panel1.BackgroundImage");
            this.panel1.Controls.Add(this.btn_알림메세지_예);
            this.panel1.Controls.Add(this.lbl_알림메세지);
            this.panel1.Controls.Add(this.btn_알림메세지_아니오);
            this.panel1.Location = new Point(112, 84);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(800, 600);
            this.panel1.TabIndex = 3;

            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(1024, 768);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "알림메세지";
            this.Opacity = 0.7D;
            this.Text = "알림메세지";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
