using System;
using System.Windows.Forms;
using Update_update.Cs;

namespace Update_update.Forms
{
    /// <summary>
    /// 系统升级：当前版本、升级服务器上的最新版本及升级文件，升级交给 AutoUpdate.exe
    /// </summary>
    public partial class Frm_Xtsj_1 : DevComponents.DotNetBar.Office2007Form
    {
        private CheckUpdate check;

        public Frm_Xtsj_1()
        {
            InitializeComponent();
        }

        private void Frm_Xtsj_1_Load(object sender, EventArgs e)
        {
            Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.logMsgTypeStart,
                Common.LogAdminister.LOG_ELEMENT_XTSJLOAD);
            CheckVersion();
            Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.logMsgTypeEnd,
                Common.LogAdminister.LOG_ELEMENT_XTSJLOAD);
        }

        /// <summary>
        /// 检查版本，显示两边的版本和升级文件
        /// </summary>
        private void CheckVersion()
        {
            check = new CheckUpdate();
            btn_sj.Enabled = false;
            dgv_files.DataSource = null;
            try
            {
                int flag = check.Check();
                dgv_files.DataSource = check.GetFiles();
                if (flag > 0)
                {
                    lab_zt.Text = "发现新版本，可以升级。";
                    btn_sj.Enabled = true;
                }
                else
                {
                    lab_zt.Text = "当前已是最新版本。";
                }
            }
            catch (Exception ex)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.logMsgTypeException,
                    Common.LogAdminister.LOG_ELEMENT_XTSJLOAD, ex.Message);
                lab_zt.Text = "无法连接升级服务器：" + ex.Message;
            }
            // Whatever was read before a failure is shown.
            lab_dqbb_v.Text = check.LocalVersion;
            lab_zxbb_v.Text = check.ServerVersion;
        }

        /// <summary>
        /// 检查更新
        /// </summary>
        private void btn_check_Click(object sender, EventArgs e)
        {
            CheckVersion();
        }

        /// <summary>
        /// 升级：AutoUpdate.exe 关闭本系统，取回升级文件后重新启动
        /// </summary>
        private void btn_sj_Click(object sender, EventArgs e)
        {
            if (Common.ShowMsg.Show("升级时系统将自动关闭，升级完成后重新启动。是否现在升级？", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            try
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.logMsgTypeStart,
                    Common.LogAdminister.LOG_ELEMENT_XTSJCL);
                check.StartAutoUpdate();
                btn_sj.Enabled = false;
                lab_zt.Text = "正在升级，请稍候……";
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.logMsgTypeEnd,
                    Common.LogAdminister.LOG_ELEMENT_XTSJCL);
            }
            catch (Exception ex)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.logMsgTypeException,
                    Common.LogAdminister.LOG_ELEMENT_XTSJCL, ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }
    }
}
