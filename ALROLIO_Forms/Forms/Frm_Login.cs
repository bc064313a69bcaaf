using System;
using System.Data;
using System.Windows.Forms;
using Common;
using SQLDAL;

namespace ALROLIO_Forms.Forms
{
    /// <summary>
    /// 用户登录：核对用户名与密码，登录成功后打开主界面
    /// </summary>
    public partial class Frm_Login : DevComponents.DotNetBar.Office2007Form
    {
        private DB_Common obj_DB_Common = new DB_Common();

        public Frm_Login()
        {
            InitializeComponent();
            // The start fills str_nsrmc from the taxpayer table before the login opens.
            this.lbl_qymc.Text = UserInfo.str_nsrmc;
        }

        /// <summary>
        /// 登录
        /// </summary>
        private void btn_login_Click(object sender, EventArgs e)
        {
            string yhmc = this.txt_yhmc.Text.Trim();
            string yhmm = this.txt_yhmm.Text;
            if (yhmc == "")
            {
                ShowMsg.Show("请输入用户名！", Frm_msg.imgType.Warning);
                this.txt_yhmc.Focus();
                return;
            }
            if (yhmm == "")
            {
                ShowMsg.Show("请输入密码！", Frm_msg.imgType.Warning);
                this.txt_yhmm.Focus();
                return;
            }
            try
            {
                DataTable dt = obj_DB_Common.GetUser(yhmc, yhmm);
                if (dt.Rows.Count == 0)
                {
                    ShowMsg.Show("用户名或密码错误，请重新输入！", Frm_msg.imgType.Warning);
                    this.txt_yhmm.Clear();
                    this.txt_yhmm.Focus();
                    return;
                }
                if (!dt.Rows[0]["SFQY"].ToString().Equals("1"))
                {
                    ShowMsg.Show("该用户已停用，不能登录！", Frm_msg.imgType.Warning);
                    return;
                }
                // As at the start: an account with no taxpayer tied to it has nothing to show.
                if (dt.Rows[0]["NSRSBM"].ToString().Length <= 1)
                {
                    ShowMsg.Show("该用户未关联企业信息，请先录入或导入本企业的基本信息后再进行登录。", Frm_msg.imgType.Warning);
                    return;
                }
                //登录成功
                UserInfo.str_nsrnm = dt.Rows[0]["nsrnm"].ToString();
                UserInfo.str_nsrsbm = dt.Rows[0]["NSRSBM"].ToString();
                UserInfo.user_name = yhmc;
                Frm_Main_1 frm = new Frm_Main_1();
                frm.Text = "企业税务风险管理系统 - " + dt.Rows[0]["NSRMC"].ToString();
                UserInfo.str_nsrmc = dt.Rows[0]["NSRMC"].ToString();
                frm.Gmjjhydm = dt.Rows[0]["GMJJHYDM"].ToString();
                UserInfo.str_gmjjhydm = dt.Rows[0]["GMJJHYDM"].ToString();
                OpenMain(frm);
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.error, LogAdminister.LOG_ELEMENT_DL, ex.Message);
                ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        /// <summary>
        /// 打开主界面：登录窗口隐藏，主界面关闭时随之关闭，程序的消息循环就此结束
        /// </summary>
        protected virtual void OpenMain(Frm_Main_1 frm)
        {
            frm.FormClosed += new FormClosedEventHandler(Frm_Main_1_FormClosed);
            this.Hide();
            frm.Show();
        }

        private void Frm_Main_1_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
