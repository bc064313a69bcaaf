using System;
using System.Data;
using System.Windows.Forms;

namespace ValraVik.Forms
{
    /// <summary>
    /// 讨论区：公告列表（T_BBS_MAIN）和我要发帖
    /// </summary>
    public partial class Frm_BBS : Form
    {
        /// <summary>
        /// 我要发帖的标题，由其他界面预先填写（如方案详细信息的“讨论”）
        /// </summary>
        public static string title;
        /// <summary>
        /// 我要发帖的内容，由其他界面预先填写
        /// </summary>
        public static string content;

        private Bussiness.BL_BBS bl_bbs = new Bussiness.BL_BBS();

        public Frm_BBS()
        {
            InitializeComponent();
            dgv_bbs.AutoGenerateColumns = false;
        }

        private void Frm_BBS_Load(object sender, EventArgs e)
        {
            try
            {
                BindBBS();
                if (!string.IsNullOrEmpty(title))
                {
                    txt_title.Text = title;
                }
                if (!string.IsNullOrEmpty(content))
                {
                    txt_content.Text = content;
                }
            }
            catch (Exception ex)
            {
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        /// <summary>
        /// 公告列表，新帖在前
        /// </summary>
        private void BindBBS()
        {
            dgv_bbs.DataSource = bl_bbs.GetMain(" order by id desc");
        }

        private void dgv_bbs_SelectionChanged(object sender, EventArgs e)
        {
            txt_view.Text = dgv_bbs.CurrentRow == null ? "" : Convert.ToString(((DataRowView)dgv_bbs.CurrentRow.DataBoundItem)["content"]);
        }

        /// <summary>
        /// 发帖
        /// </summary>
        private void btn_ft_Click(object sender, EventArgs e)
        {
            try
            {
                if (txt_title.Text.Trim() == "")
                {
                    Common.ShowMsg.Show("请输入标题");
                    return;
                }
                if (txt_content.Text.Trim() == "")
                {
                    Common.ShowMsg.Show("请输入内容");
                    return;
                }
                // 编号不由数据库生成，取现有最大编号加一
                DataTable dtMax = bl_bbs.GetMain(" order by id desc");
                int userid;
                int.TryParse(Common.UserInfo.bbs_userid, out userid);
                Model.T_BBS_MAIN main = new Model.T_BBS_MAIN();
                main.Id = dtMax.Rows.Count > 0 ? int.Parse(dtMax.Rows[0]["id"].ToString()) + 1 : 1;
                main.Title = txt_title.Text.Trim();
                main.Content = txt_content.Text.Trim();
                main.Userid = userid;
                main.CreateDate = DateTime.Now;
                main.LatestReplyDate = main.CreateDate;
                main.Remark = "";
                if (bl_bbs.InsertMain(main) > 0)
                {
                    title = null;
                    content = null;
                    txt_title.Text = "";
                    txt_content.Text = "";
                    BindBBS();
                    Common.ShowMsg.Show("发帖成功");
                }
                else
                {
                    Common.ShowMsg.Show("发帖失败");
                }
            }
            catch (Exception ex)
            {
                Common.ShowMsg.Show("发帖失败：" + ex.Message);
            }
        }
    }
}
