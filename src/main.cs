using System;
using System.Windows.Forms;

namespace GLabel
{
    public partial class main : Form
    {
        public main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// printlabel reads 환자정보[0] and 내역[2] to 내역[5] only: code, days, times a day, dose.
        /// </summary>
        private void btn_출력_Click(object sender, EventArgs e)
        {
            string[] 환자정보 = { txt_환자명.Text };
            string[] 내역 = { "", "", txt_약품코드.Text, txt_일수.Text, txt_횟수.Text, txt_용량.Text };
            new print().printlabel(환자정보, 내역, "", "");
        }

        private void btn_라벨설정_Click(object sender, EventArgs e)
        {
            new 출력구분().ShowDialog();
        }

        private void btn_설정_Click(object sender, EventArgs e)
        {
            new setup().ShowDialog();
        }
    }
}
