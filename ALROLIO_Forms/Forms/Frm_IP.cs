using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using SQLDAL;

namespace ALROLIO_Forms.Forms
{
    /// <summary>
    /// 企业版：查找局域网内的数据服务器，选定一台后进入登录
    /// </summary>
    public partial class Frm_IP : DevComponents.DotNetBar.Office2007Form
    {
        private EvnoVik.BL.BL_Common obj_BL_Common = new EvnoVik.BL.BL_Common();

        public Frm_IP()
        {
            InitializeComponent();
        }

        private void Frm_IP_Load(object sender, EventArgs e)
        {
            Search_IP();
        }

        /// <summary>
        /// 查找数据服务器，列出应答的服务器地址
        /// </summary>
        private void Search_IP()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.dgv_ip.Rows.Clear();
                // get_ip hands back the client's shared list, which later requests refill, so the
                // addresses are copied into the grid at once.
                List<string> lst_ip = obj_BL_Common.get_ip();
                foreach (string ip in lst_ip)
                {
                    this.dgv_ip.Rows.Add(ip);
                }
                this.Cursor = Cursors.Default;
                if (this.dgv_ip.Rows.Count == 0)
                {
                    ShowMsg.Show("未找到数据服务器，请确认服务器已启动后重新搜索。", Frm_msg.imgType.Warning);
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                LogAdminister.LogWrite(LogAdminister.LogType.error, LogAdminister.LOG_ELEMENT_DL, ex.Message);
                ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            Search_IP();
        }

        private void dgv_ip_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                btn_ok_Click(sender, e);
            }
        }

        /// <summary>
        /// 选定服务器，进入登录
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (this.dgv_ip.CurrentRow == null)
            {
                ShowMsg.Show("请选择数据服务器！");
                return;
            }
            UserInfo.IP = this.dgv_ip.CurrentRow.Cells[this.col_ip.Index].Value.ToString();
            // The account lookup and the main window read the program's own database, as in the
            // single-user start; the server's data is read through UserInfo.IP.
            if (!SqlHelper.IfConnect(UserInfo.applicationPath))
            {
                ShowMsg.Show("数据库连接失败。", MessageBoxButtons.OK);
                return;
            }
            // 管理版（LogAdminister.CheckBanben：0 用户版，1 管理版）
            UserInfo.userType = 1;
            Frm_Login frm = new Frm_Login();
            // Closing the login (cancelled, or after the main window closes) closes this window.
            frm.FormClosed += new FormClosedEventHandler(Frm_Login_FormClosed);
            this.Hide();
            frm.Show();
        }

        private void Frm_Login_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
