/*
 * Offers three choices and reports one code through IMyInterface_관리자_종료 before closing: 0 for the
 * X button, 1 for the program button and 2 for the admin-mode button.
 */
using System;
using System.Windows.Forms;

namespace BRATETO
{
    public partial class 관리자_종료 : Form
    {
        IMyInterface_관리자_종료 frm_관리자_종료;

        public 관리자_종료(IMyInterface_관리자_종료 frm_관리자_종료)
        {
            InitializeComponent();

            this.frm_관리자_종료 = frm_관리자_종료;
        }


        private void btn_관리자_종료_X_Click(object sender, EventArgs e)
        {
            frm_관리자_종료.SetData_관리자_종료(0);

            Close();
        }

        private void btn_관리자_종료_프로그램_Click(object sender, EventArgs e)
        {
            frm_관리자_종료.SetData_관리자_종료(1);

            Close();
        }

        private void btn_관리자_종료_관리자모드_Click(object sender, EventArgs e)
        {
            frm_관리자_종료.SetData_관리자_종료(2);

            Close();
        }
    }
}
