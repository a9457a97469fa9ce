/*
 * Quantity keypad dialog. Digit buttons append to the label and 삭제 clears it. 확인 sends the number
 * to the constructor's IMyInterface through SetData and closes. X closes without sending anything.
 */
using System;
using System.Windows.Forms;

namespace BRATETO
{
    public partial class 상품등록_수량조절 : Form
    {
        IMyInterface frm_상품등록_수량조절;

        public 상품등록_수량조절(IMyInterface frm_상품등록_수량조절)
        {
            InitializeComponent();

            this.frm_상품등록_수량조절 = frm_상품등록_수량조절;
        }

        private void btn_상품등록_수량조절_숫자_Click(object sender, EventArgs e)
        {
            // 수량은 최대 3자리
            if (lbl_상품등록_수량조절.Text.Length < 3)
            {
                // Leading zeros are trimmed, so pressing 0 on an empty label leaves it empty, and
                // 0 then 5 gives 5. With the length check, the value stays within 999.
                lbl_상품등록_수량조절.Text = (lbl_상품등록_수량조절.Text + ((Button)sender).Text).TrimStart('0');
            }
        }

        private void btn_상품등록_수량조절_전체삭제_Click(object sender, EventArgs e)
        {
            lbl_상품등록_수량조절.Text = "";
        }

        private void btn_상품등록_수량조절_확인_Click(object sender, EventArgs e)
        {
            if (lbl_상품등록_수량조절.Text.Length > 0)
            {
                // An empty label does nothing here, so the dialog stays open until a digit is
                // entered or X is pressed.
                frm_상품등록_수량조절.SetData(Convert.ToInt32(lbl_상품등록_수량조절.Text));
                Close();
            }
        }

        private void btn_상품등록_수량조절_X_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
