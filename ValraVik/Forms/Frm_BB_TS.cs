using System;

namespace ValraVik.Forms
{
    /// <summary>
    /// 试用版提示：离试用期结束的天数和咨询电话，只作提示
    /// </summary>
    public partial class Frm_BB_TS : DevComponents.DotNetBar.Office2007Form
    {
        public Frm_BB_TS()
        {
            InitializeComponent();
        }

        private void Frm_BB_TS_Load(object sender, EventArgs e)
        {
            int checkday = Common.LogAdminister.getCheckDay(3);
            string tel = System.Configuration.ConfigurationSettings.AppSettings["Tel"];
            if (checkday > 0)
            {
                lbl_msg.Text = "本产品为试用版，离到期还有" + checkday + "天。\n若您满意可打电话" + tel + "询问详情，\n或登入恒达产品主页查询：http://www.zalvarex.example";
            }
            else
            {
                lbl_msg.Text = "本产品已过试用期。\n若您满意可打电话" + tel + "询问详情，\n或登入恒达产品主页查询：http://www.zalvarex.example";
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
