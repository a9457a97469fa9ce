using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace BRATETO
{
    public class 관리자_비밀번호_팝업 : Form
    {
        private int 관리자_암호_길이;
        private string 관리자_암호;
        private string 관리자_암호_화면표시;
        private int 관리자_암호_마우스커서;
        private IMyInterface_관리자_비밀번호_팝업 frm_관리자_비밀번호_팝업;
        private IContainer components;
        private Button btn_관리자_비밀번호_01;
        private Button btn_관리자_비밀번호_05;
        private Button btn_관리자_비밀번호_02;
        private Button btn_관리자_비밀번호_03;
        private Button btn_관리자_비밀번호_04;
        private Button btn_관리자_비밀번호_06;
        private Button btn_관리자_비밀번호_07;
        private Button btn_관리자_비밀번호_08;
        private Button btn_관리자_비밀번호_09;
        private Button btn_관리자_비밀번호_전체삭제;
        private Button btn_관리자_비밀번호_0;
        private Button btn_관리자_비밀번호_BACK;
        private Button btn_관리자_비밀번호_확인;
        private Button btn_관리자_비밀번호_X;
        private Label lbl_관리자_비밀번호;
        private Panel panel1;
        private string 관리자_비밀번호_팝업_암호키;
        private string 설치자_비밀번호_팝업_암호키;
        private Button btn_관리자_비밀번호_원격서비스;

        public 관리자_비밀번호_팝업(IMyInterface_관리자_비밀번호_팝업 frm_관리자_비밀번호_팝업)
        {
            this.InitializeComponent();
            this.관리자_암호 = "";
            this.관리자_암호_화면표시 = "";
            this.frm_관리자_비밀번호_팝업 = frm_관리자_비밀번호_팝업;
            this.관리자_비밀번호_팝업_암호키 = frm_관리자_비밀번호_팝업.GetData_관리자_비밀번호_팝업();
            this.설치자_비밀번호_팝업_암호키 = frm_관리자_비밀번호_팝업.GetData_설치자_비밀번호_팝업();
            this.관리자_암호_마우스커서 = frm_관리자_비밀번호_팝업.GetData_관리자_비밀번호_마우스커서();
            this.lbl_관리자_비밀번호.Text = this.관리자_암호_화면표시;
            if (this.관리자_암호_마우스커서 == 0)
            {
                Cursor.Hide();
            }
            else if (this.관리자_암호_마우스커서 == 1)
            {
                Cursor.Show();
            }
        }

        public void 관리자_암호_검사(string 메인서버_connectionString, string 입력암호)
        {
            SqlConnection connection = new SqlConnection(메인서버_connectionString);
            SqlCommand command = new SqlCommand();
            command.Connection = connection;
            command.CommandText = "select  매장코드, 사원번호, 사원명, 비밀번호 from 사원마스타 where 사원번호=@param1 AND 비밀번호=@param2 ";
            command.Parameters.AddWithValue("@param1", "1");
            command.Parameters.AddWithValue("@param2", 입력암호);
            connection.Open();
            using (SqlDataReader reader = command.ExecuteReader())
            {
                if (reader.HasRows)
                {
                    this.frm_관리자_비밀번호_팝업.SetData_관리자_비밀번호_팝업(1);
                }
                else if (!reader.HasRows)
                {
                    if (this.관리자_비밀번호_팝업_암호키.Equals(입력암호))
                    {
                        this.frm_관리자_비밀번호_팝업.SetData_관리자_비밀번호_팝업(2);
                    }
                    else if (this.설치자_비밀번호_팝업_암호키.Equals(입력암호))
                    {
                        this.frm_관리자_비밀번호_팝업.SetData_관리자_비밀번호_팝업(3);
                    }
                    else
                    {
                        this.frm_관리자_비밀번호_팝업.SetData_관리자_비밀번호_팝업(0);
                    }
                }
            }
            connection.Close();
            Cursor.Show();
            base.Close();
        }

        private void btn_관리자_비밀번호_X_Click(object sender, EventArgs e)
        {
            this.frm_관리자_비밀번호_팝업.SetData_관리자_비밀번호_팝업(0);
            Cursor.Show();
            base.Close();
        }

        private void 암호처리(int 처리내용, string 입력번호)
        {
            if (처리내용 == 1)
            {
                if (this.관리자_암호_길이 < 20)
                {
                    this.관리자_암호 = this.관리자_암호 + 입력번호;
                    this.관리자_암호_화면표시 = this.관리자_암호_화면표시 + "*";
                    this.관리자_암호_길이 = this.관리자_암호.Length;
                }
            }
            else if (처리내용 == 2)
            {
                if (this.관리자_암호_길이 > 0)
                {
                    this.관리자_암호 = this.관리자_암호.Substring(0, this.관리자_암호_길이 - 1);
                    this.관리자_암호_화면표시 = this.관리자_암호_화면표시.Substring(0, this.관리자_암호_길이 - 1);
                    this.관리자_암호_길이 = this.관리자_암호.Length;
                }
            }
            else if (처리내용 == 3)
            {
                this.관리자_암호 = "";
                this.관리자_암호_화면표시 = "";
                this.관리자_암호_길이 = this.관리자_암호.Length;
            }
            this.lbl_관리자_비밀번호.Text = this.관리자_암호_화면표시;
        }

        private void btn_관리자_비밀번호_01_Click(object sender, EventArgs e)
        {
            this.암호처리(1, "1");
        }

        private void btn_관리자_비밀번호_02_Click(object sender, EventArgs e)
        {
            this.암호처리(1, "2");
        }

        private void btn_관리자_비밀번호_03_Click(object sender, EventArgs e)
        {
            this.암호처리(1, "3");
        }

        private void btn_관리자_비밀번호_04_Click(object sender, EventArgs e)
        {
            this.암호처리(1, "4");
        }

        private void btn_관리자_비밀번호_05_Click(object sender, EventArgs e)
        {
            this.암호처리(1, "5");
        }

        private void btn_관리자_비밀번호_06_Click(object sender, EventArgs e)
        {
            this.암호처리(1, "6");
        }

        private void btn_관리자_비밀번호_07_Click(object sender, EventArgs e)
        {
            this.암호처리(1, "7");
        }

        private void btn_관리자_비밀번호_08_Click(object sender, EventArgs e)
        {
            this.암호처리(1, "8");
        }

        private void btn_관리자_비밀번호_09_Click(object sender, EventArgs e)
        {
            this.암호처리(1, "9");
        }

        private void btn_관리자_비밀번호_0_Click(object sender, EventArgs e)
        {
            this.암호처리(1, "0");
        }

        private void btn_관리자_비밀번호_전체삭제_Click(object sender, EventArgs e)
        {
            this.암호처리(3, "");
        }

        private void btn_관리자_비밀번호_BACK_Click(object sender, EventArgs e)
        {
            this.암호처리(2, "");
        }

        private void btn_관리자_비밀번호_확인_Click(object sender, EventArgs e)
        {
            MSSQL_DB mssql = new MSSQL_DB();
            mssql.환경설정정보();
            string 메인서버_connectionString = "server = " + mssql.DB_메인서버IP + ",1433; uid = sa; pwd = <DB_PASSWORD>; database = 지니포스;";
            this.관리자_암호_검사(메인서버_connectionString, this.관리자_암호);
        }

        private void btn_관리자_비밀번호_원격서비스_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://helpu.kr/examplepos/");
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(관리자_비밀번호_팝업));
            this.btn_관리자_비밀번호_01 = new System.Windows.Forms.Button();
            this.btn_관리자_비밀번호_05 = new System.Windows.Forms.Button();
            this.btn_관리자_비밀번호_02 = new System.Windows.Forms.Button();
            this.btn_관리자_비밀번호_03 = new System.Windows.Forms.Button();
            this.btn_관리자_비밀번호_04 = new System.Windows.Forms.Button();
            this.btn_관리자_비밀번호_06 = new System.Windows.Forms.Button();
            this.btn_관리자_비밀번호_07 = new System.Windows.Forms.Button();
            this.btn_관리자_비밀번호_08 = new System.Windows.Forms.Button();
            this.btn_관리자_비밀번호_09 = new System.Windows.Forms.Button();
            this.btn_관리자_비밀번호_전체삭제 = new System.Windows.Forms.Button();
            this.btn_관리자_비밀번호_0 = new System.Windows.Forms.Button();
            this.btn_관리자_비밀번호_BACK = new System.Windows.Forms.Button();
            this.btn_관리자_비밀번호_확인 = new System.Windows.Forms.Button();
            this.btn_관리자_비밀번호_X = new System.Windows.Forms.Button();
            this.lbl_관리자_비밀번호 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_관리자_비밀번호_원격서비스 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_관리자_비밀번호_01
            // 
            this.btn_관리자_비밀번호_01.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_비밀번호_01.BackgroundImage")));
            this.btn_관리자_비밀번호_01.FlatAppearance.BorderSize = 0;
            this.btn_관리자_비밀번호_01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_비밀번호_01.Location = new System.Drawing.Point(158, 180);
            this.btn_관리자_비밀번호_01.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_비밀번호_01.Name = "btn_관리자_비밀번호_01";
            this.btn_관리자_비밀번호_01.Size = new System.Drawing.Size(74, 74);
            this.btn_관리자_비밀번호_01.TabIndex = 0;
            this.btn_관리자_비밀번호_01.UseVisualStyleBackColor = true;
            this.btn_관리자_비밀번호_01.Click += new System.EventHandler(this.btn_관리자_비밀번호_01_Click);
            // 
            // btn_관리자_비밀번호_05
            // 
            this.btn_관리자_비밀번호_05.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_비밀번호_05.BackgroundImage")));
            this.btn_관리자_비밀번호_05.FlatAppearance.BorderSize = 0;
            this.btn_관리자_비밀번호_05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_비밀번호_05.Location = new System.Drawing.Point(239, 260);
            this.btn_관리자_비밀번호_05.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_비밀번호_05.Name = "btn_관리자_비밀번호_05";
            this.btn_관리자_비밀번호_05.Size = new System.Drawing.Size(74, 74);
            this.btn_관리자_비밀번호_05.TabIndex = 1;
            this.btn_관리자_비밀번호_05.UseVisualStyleBackColor = true;
            this.btn_관리자_비밀번호_05.Click += new System.EventHandler(this.btn_관리자_비밀번호_05_Click);
            // 
            // btn_관리자_비밀번호_02
            // 
            this.btn_관리자_비밀번호_02.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_비밀번호_02.BackgroundImage")));
            this.btn_관리자_비밀번호_02.FlatAppearance.BorderSize = 0;
            this.btn_관리자_비밀번호_02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_비밀번호_02.Location = new System.Drawing.Point(239, 180);
            this.btn_관리자_비밀번호_02.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_비밀번호_02.Name = "btn_관리자_비밀번호_02";
            this.btn_관리자_비밀번호_02.Size = new System.Drawing.Size(74, 74);
            this.btn_관리자_비밀번호_02.TabIndex = 2;
            this.btn_관리자_비밀번호_02.UseVisualStyleBackColor = true;
            this.btn_관리자_비밀번호_02.Click += new System.EventHandler(this.btn_관리자_비밀번호_02_Click);
            // 
            // btn_관리자_비밀번호_03
            // 
            this.btn_관리자_비밀번호_03.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_비밀번호_03.BackgroundImage")));
            this.btn_관리자_비밀번호_03.FlatAppearance.BorderSize = 0;
            this.btn_관리자_비밀번호_03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_비밀번호_03.Location = new System.Drawing.Point(319, 180);
            this.btn_관리자_비밀번호_03.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_비밀번호_03.Name = "btn_관리자_비밀번호_03";
            this.btn_관리자_비밀번호_03.Size = new System.Drawing.Size(74, 74);
            this.btn_관리자_비밀번호_03.TabIndex = 3;
            this.btn_관리자_비밀번호_03.UseVisualStyleBackColor = true;
            this.btn_관리자_비밀번호_03.Click += new System.EventHandler(this.btn_관리자_비밀번호_03_Click);
            // 
            // btn_관리자_비밀번호_04
            // 
            this.btn_관리자_비밀번호_04.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_비밀번호_04.BackgroundImage")));
            this.btn_관리자_비밀번호_04.FlatAppearance.BorderSize = 0;
            this.btn_관리자_비밀번호_04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_비밀번호_04.Location = new System.Drawing.Point(158, 260);
            this.btn_관리자_비밀번호_04.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_비밀번호_04.Name = "btn_관리자_비밀번호_04";
            this.btn_관리자_비밀번호_04.Size = new System.Drawing.Size(74, 74);
            this.btn_관리자_비밀번호_04.TabIndex = 4;
            this.btn_관리자_비밀번호_04.UseVisualStyleBackColor = true;
            this.btn_관리자_비밀번호_04.Click += new System.EventHandler(this.btn_관리자_비밀번호_04_Click);
            // 
            // btn_관리자_비밀번호_06
            // 
            this.btn_관리자_비밀번호_06.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_비밀번호_06.BackgroundImage")));
            this.btn_관리자_비밀번호_06.FlatAppearance.BorderSize = 0;
            this.btn_관리자_비밀번호_06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_비밀번호_06.Location = new System.Drawing.Point(319, 260);
            this.btn_관리자_비밀번호_06.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_비밀번호_06.Name = "btn_관리자_비밀번호_06";
            this.btn_관리자_비밀번호_06.Size = new System.Drawing.Size(74, 74);
            this.btn_관리자_비밀번호_06.TabIndex = 6;
            this.btn_관리자_비밀번호_06.UseVisualStyleBackColor = true;
            this.btn_관리자_비밀번호_06.Click += new System.EventHandler(this.btn_관리자_비밀번호_06_Click);
            // 
            // btn_관리자_비밀번호_07
            // 
            this.btn_관리자_비밀번호_07.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_비밀번호_07.BackgroundImage")));
            this.btn_관리자_비밀번호_07.FlatAppearance.BorderSize = 0;
            this.btn_관리자_비밀번호_07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_비밀번호_07.Location = new System.Drawing.Point(159, 340);
            this.btn_관리자_비밀번호_07.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_비밀번호_07.Name = "btn_관리자_비밀번호_07";
            this.btn_관리자_비밀번호_07.Size = new System.Drawing.Size(74, 74);
            this.btn_관리자_비밀번호_07.TabIndex = 7;
            this.btn_관리자_비밀번호_07.UseVisualStyleBackColor = true;
            this.btn_관리자_비밀번호_07.Click += new System.EventHandler(this.btn_관리자_비밀번호_07_Click);
            // 
            // btn_관리자_비밀번호_08
            // 
            this.btn_관리자_비밀번호_08.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_비밀번호_08.BackgroundImage")));
            this.btn_관리자_비밀번호_08.FlatAppearance.BorderSize = 0;
            this.btn_관리자_비밀번호_08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_비밀번호_08.Location = new System.Drawing.Point(239, 340);
            this.btn_관리자_비밀번호_08.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_비밀번호_08.Name = "btn_관리자_비밀번호_08";
            this.btn_관리자_비밀번호_08.Size = new System.Drawing.Size(74, 74);
            this.btn_관리자_비밀번호_08.TabIndex = 8;
            this.btn_관리자_비밀번호_08.UseVisualStyleBackColor = true;
            this.btn_관리자_비밀번호_08.Click += new System.EventHandler(this.btn_관리자_비밀번호_08_Click);
            // 
            // btn_관리자_비밀번호_09
            // 
            this.btn_관리자_비밀번호_09.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_비밀번호_09.BackgroundImage")));
            this.btn_관리자_비밀번호_09.FlatAppearance.BorderSize = 0;
            this.btn_관리자_비밀번호_09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_비밀번호_09.Location = new System.Drawing.Point(319, 340);
            this.btn_관리자_비밀번호_09.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_비밀번호_09.Name = "btn_관리자_비밀번호_09";
            this.btn_관리자_비밀번호_09.Size = new System.Drawing.Size(74, 74);
            this.btn_관리자_비밀번호_09.TabIndex = 9;
            this.btn_관리자_비밀번호_09.UseVisualStyleBackColor = true;
            this.btn_관리자_비밀번호_09.Click += new System.EventHandler(this.btn_관리자_비밀번호_09_Click);
            // 
            // btn_관리자_비밀번호_전체삭제
            // 
            this.btn_관리자_비밀번호_전체삭제.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_비밀번호_전체삭제.BackgroundImage")));
            this.btn_관리자_비밀번호_전체삭제.FlatAppearance.BorderSize = 0;
            this.btn_관리자_비밀번호_전체삭제.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_비밀번호_전체삭제.Location = new System.Drawing.Point(158, 419);
            this.btn_관리자_비밀번호_전체삭제.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_비밀번호_전체삭제.Name = "btn_관리자_비밀번호_전체삭제";
            this.btn_관리자_비밀번호_전체삭제.Size = new System.Drawing.Size(74, 74);
            this.btn_관리자_비밀번호_전체삭제.TabIndex = 10;
            this.btn_관리자_비밀번호_전체삭제.UseVisualStyleBackColor = true;
            this.btn_관리자_비밀번호_전체삭제.Click += new System.EventHandler(this.btn_관리자_비밀번호_전체삭제_Click);
            // 
            // btn_관리자_비밀번호_0
            // 
            this.btn_관리자_비밀번호_0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_비밀번호_0.BackgroundImage")));
            this.btn_관리자_비밀번호_0.FlatAppearance.BorderSize = 0;
            this.btn_관리자_비밀번호_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_비밀번호_0.Location = new System.Drawing.Point(239, 420);
            this.btn_관리자_비밀번호_0.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_비밀번호_0.Name = "btn_관리자_비밀번호_0";
            this.btn_관리자_비밀번호_0.Size = new System.Drawing.Size(74, 74);
            this.btn_관리자_비밀번호_0.TabIndex = 11;
            this.btn_관리자_비밀번호_0.UseVisualStyleBackColor = true;
            this.btn_관리자_비밀번호_0.Click += new System.EventHandler(this.btn_관리자_비밀번호_0_Click);
            // 
            // btn_관리자_비밀번호_BACK
            // 
            this.btn_관리자_비밀번호_BACK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_비밀번호_BACK.BackgroundImage")));
            this.btn_관리자_비밀번호_BACK.FlatAppearance.BorderSize = 0;
            this.btn_관리자_비밀번호_BACK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_비밀번호_BACK.Location = new System.Drawing.Point(318, 419);
            this.btn_관리자_비밀번호_BACK.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_비밀번호_BACK.Name = "btn_관리자_비밀번호_BACK";
            this.btn_관리자_비밀번호_BACK.Size = new System.Drawing.Size(74, 74);
            this.btn_관리자_비밀번호_BACK.TabIndex = 12;
            this.btn_관리자_비밀번호_BACK.UseVisualStyleBackColor = true;
            this.btn_관리자_비밀번호_BACK.Click += new System.EventHandler(this.btn_관리자_비밀번호_BACK_Click);
            // 
            // btn_관리자_비밀번호_확인
            // 
            this.btn_관리자_비밀번호_확인.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_비밀번호_확인.BackgroundImage")));
            this.btn_관리자_비밀번호_확인.FlatAppearance.BorderSize = 0;
            this.btn_관리자_비밀번호_확인.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_비밀번호_확인.Location = new System.Drawing.Point(157, 521);
            this.btn_관리자_비밀번호_확인.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_비밀번호_확인.Name = "btn_관리자_비밀번호_확인";
            this.btn_관리자_비밀번호_확인.Size = new System.Drawing.Size(235, 52);
            this.btn_관리자_비밀번호_확인.TabIndex = 13;
            this.btn_관리자_비밀번호_확인.UseVisualStyleBackColor = true;
            this.btn_관리자_비밀번호_확인.Click += new System.EventHandler(this.btn_관리자_비밀번호_확인_Click);
            // 
            // btn_관리자_비밀번호_X
            // 
            this.btn_관리자_비밀번호_X.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_비밀번호_X.BackgroundImage")));
            this.btn_관리자_비밀번호_X.FlatAppearance.BorderSize = 0;
            this.btn_관리자_비밀번호_X.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_비밀번호_X.Location = new System.Drawing.Point(495, 0);
            this.btn_관리자_비밀번호_X.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_비밀번호_X.Name = "btn_관리자_비밀번호_X";
            this.btn_관리자_비밀번호_X.Size = new System.Drawing.Size(55, 58);
            this.btn_관리자_비밀번호_X.TabIndex = 14;
            this.btn_관리자_비밀번호_X.UseVisualStyleBackColor = true;
            this.btn_관리자_비밀번호_X.Click += new System.EventHandler(this.btn_관리자_비밀번호_X_Click);
            // 
            // lbl_관리자_비밀번호
            // 
            this.lbl_관리자_비밀번호.AutoSize = true;
            this.lbl_관리자_비밀번호.BackColor = System.Drawing.Color.White;
            this.lbl_관리자_비밀번호.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_관리자_비밀번호.Location = new System.Drawing.Point(167, 115);
            this.lbl_관리자_비밀번호.Name = "lbl_관리자_비밀번호";
            this.lbl_관리자_비밀번호.Size = new System.Drawing.Size(209, 19);
            this.lbl_관리자_비밀번호.TabIndex = 15;
            this.lbl_관리자_비밀번호.Text = "12345678901234567890";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.btn_관리자_비밀번호_원격서비스);
            this.panel1.Controls.Add(this.btn_관리자_비밀번호_03);
            this.panel1.Controls.Add(this.btn_관리자_비밀번호_X);
            this.panel1.Controls.Add(this.lbl_관리자_비밀번호);
            this.panel1.Controls.Add(this.btn_관리자_비밀번호_01);
            this.panel1.Controls.Add(this.btn_관리자_비밀번호_05);
            this.panel1.Controls.Add(this.btn_관리자_비밀번호_확인);
            this.panel1.Controls.Add(this.btn_관리자_비밀번호_02);
            this.panel1.Controls.Add(this.btn_관리자_비밀번호_BACK);
            this.panel1.Controls.Add(this.btn_관리자_비밀번호_04);
            this.panel1.Controls.Add(this.btn_관리자_비밀번호_0);
            this.panel1.Controls.Add(this.btn_관리자_비밀번호_06);
            this.panel1.Controls.Add(this.btn_관리자_비밀번호_전체삭제);
            this.panel1.Controls.Add(this.btn_관리자_비밀번호_07);
            this.panel1.Controls.Add(this.btn_관리자_비밀번호_09);
            this.panel1.Controls.Add(this.btn_관리자_비밀번호_08);
            this.panel1.Location = new System.Drawing.Point(237, 77);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(550, 613);
            this.panel1.TabIndex = 16;
            // 
            // btn_관리자_비밀번호_원격서비스
            // 
            this.btn_관리자_비밀번호_원격서비스.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_관리자_비밀번호_원격서비스.BackgroundImage")));
            this.btn_관리자_비밀번호_원격서비스.FlatAppearance.BorderSize = 0;
            this.btn_관리자_비밀번호_원격서비스.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_관리자_비밀번호_원격서비스.Location = new System.Drawing.Point(3, 4);
            this.btn_관리자_비밀번호_원격서비스.Margin = new System.Windows.Forms.Padding(0);
            this.btn_관리자_비밀번호_원격서비스.Name = "btn_관리자_비밀번호_원격서비스";
            this.btn_관리자_비밀번호_원격서비스.Size = new System.Drawing.Size(210, 52);
            this.btn_관리자_비밀번호_원격서비스.TabIndex = 16;
            this.btn_관리자_비밀번호_원격서비스.UseVisualStyleBackColor = true;
            this.btn_관리자_비밀번호_원격서비스.Click += new System.EventHandler(this.btn_관리자_비밀번호_원격서비스_Click);
            // 
            // 관리자_비밀번호_팝업
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1026, 768);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "관리자_비밀번호_팝업";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
