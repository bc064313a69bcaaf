using System;
using Update_update.Cs;

namespace Update_update.Forms
{
    /// <summary>
    /// 发现新版本的提示窗口（启动后检查到新版本时弹出）
    /// </summary>
    public partial class Frm_Small : DevComponents.DotNetBar.Office2007Form
    {
        private CheckUpdate check = new CheckUpdate();

        public Frm_Small()
        {
            InitializeComponent();
        }

        private void Frm_Small_Load(object sender, EventArgs e)
        {
            try
            {
                check.Check();
                int count = check.GetFiles().Rows.Count;
                lab_msg.Text = "发现新版本：" + check.ServerVersion + "（当前版本：" + check.LocalVersion + "），共 " + count + " 个升级文件。\r\n"
                    + "升级时系统将自动关闭，升级完成后重新启动。";
            }
            catch (Exception ex)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.logMsgTypeException,
                    Common.LogAdminister.LOG_ELEMENT_XTSJLOAD, ex.Message);
                lab_msg.Text = "无法连接升级服务器：" + ex.Message;
                btn_sj.Enabled = false;
            }
        }

        /// <summary>
        /// 立即升级：交给 AutoUpdate.exe
        /// </summary>
        private void btn_sj_Click(object sender, EventArgs e)
        {
            try
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.logMsgTypeStart,
                    Common.LogAdminister.LOG_ELEMENT_XTSJCL);
                check.StartAutoUpdate();
                this.Close();
            }
            catch (Exception ex)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.logMsgTypeException,
                    Common.LogAdminister.LOG_ELEMENT_XTSJCL, ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        /// <summary>
        /// 以后再说
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
