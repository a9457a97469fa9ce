/*
 * Yes/no prompt that reports the choice to the constructor's interface and then closes: 1 for 예
 * and 2 for 아니오, each with an empty string.
 */
using System;
using System.Windows.Forms;

namespace BRATETO
{
    public partial class 알람메세지_상품다운로드 : Form
    {
        IMyInterface_알람메세지_상품다운로드 frm_알람메세지_상품다운로드;

        public 알람메세지_상품다운로드(IMyInterface_알람메세지_상품다운로드 frm_알람메세지_상품다운로드)
        {
            InitializeComponent();

            this.frm_알람메세지_상품다운로드 = frm_알람메세지_상품다운로드;
        }

        private void btn_알람메세지_상품다운로드_예_Click(object sender, EventArgs e)
        {
            frm_알람메세지_상품다운로드.SetData_알람메세지_상품다운로드(1, "");

            Close();
        }

        private void btn_알람메세지_상품다운로드_아니오_Click(object sender, EventArgs e)
        {
            frm_알람메세지_상품다운로드.SetData_알람메세지_상품다운로드(2, "");

            Close();
        }
    }
}
