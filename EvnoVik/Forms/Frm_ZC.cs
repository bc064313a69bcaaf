using System;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;

namespace EvnoVik.Forms
{
    /// <summary>
    /// 系统注册：以当前企业和注册码向服务网站注册本产品，注册成功后为正式版
    /// </summary>
    public partial class Frm_ZC : Office2007Form
    {
        public Frm_ZC()
        {
            InitializeComponent();
        }

        private void Frm_ZC_Load(object sender, EventArgs e)
        {
            txt_nsrsbm.Text = UserInfo.str_nsrsbm;
            txt_nsrmc.Text = UserInfo.str_nsrmc;
            lbl_zt.Text = UserInfo.version == 0 ? "当前版本：试用版" : "当前版本：正式版";
        }

        /// <summary>
        /// 注册：注册码交服务网站核对，有效时本产品成为正式版
        /// </summary>
        private void btn_zc_Click(object sender, EventArgs e)
        {
            string code = txt_code.Text.Trim();
            if (code == "")
            {
                ShowMsg.Show("请输入注册码！");
                txt_code.Focus();
                return;
            }
            if (UserInfo.str_nsrsbm.Trim() == "")
            {
                ShowMsg.Show("未找到企业信息，请先导入或录入企业信息后再注册。");
                return;
            }
            bool success;
            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.LOG_INF, LogAdminister.LOG_ELEMENT_XTSZCL);
                btn_zc.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                ALROLIO_Forms.com.zalvarex.www.ZalvarexService service = new ALROLIO_Forms.com.zalvarex.www.ZalvarexService();
                success = service.CheckReg(UserInfo.str_nsrsbm, code);
                LogAdminister.LogWrite(LogAdminister.LogType.LOG_END, LogAdminister.LOG_ELEMENT_XTSZCL);
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.LOG_ERR, LogAdminister.LOG_ELEMENT_XTSZCL, ex.Message);
                ShowMsg.Show("无法连接注册服务器，请检查网络后重试。\n" + ex.Message);
                return;
            }
            finally
            {
                btn_zc.Enabled = true;
                this.Cursor = Cursors.Default;
            }
            if (success)
            {
                UserInfo.version = 1;
                ShowMsg.Show("注册成功，本产品已成为正式版。");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                ShowMsg.Show("注册码无效，注册失败。本产品仍为试用版。", Frm_msg.imgType.Warning);
                txt_code.SelectAll();
                txt_code.Focus();
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
