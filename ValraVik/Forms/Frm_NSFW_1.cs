using System;
using System.Data;
using System.Windows.Forms;
using Common;
using ValraVik.BL.NSFW;

namespace ValraVik.Forms
{
    /// <summary>
    /// 纳税服务：风险提示（FormControl.CtlFxtj）与税务宣传（税务机关的问题解答，可按税种、业务环节筛选）。
    /// 由主窗体嵌入 pel_control 中显示。
    /// </summary>
    public partial class Frm_NSFW_1 : Form
    {
        //数据库访问对象
        private BL_NSFW obj_BL_NSFW = new BL_NSFW();

        /// <summary>
        /// 税务宣传查询条件
        /// </summary>
        public string str_where = "";

        /// <summary>
        /// 下拉框绑定完成后为 1，之前的 SelectedValueChanged 不查询
        /// </summary>
        private int flag = 0;

        public Frm_NSFW_1()
        {
            InitializeComponent();
            // 只显示设计器中的列
            this.dgv_swxc.AutoGenerateColumns = false;
        }

        private void Frm_NSFW_1_Load(object sender, EventArgs e)
        {
            try
            {
                #region 系统业务日志
                LogAdminister.LogWrite(LogAdminister.LogType.start,
                    new string[]{
                            LogAdminister.LOG_ELEMENT_SFXCLOAD});
                #endregion

                //风险提示
                this.ctlFxtj1.CtlInit();
                //税务宣传
                DataInit();
                Bind_SWXC();

                #region 系统业务日志
                LogAdminister.LogWrite(LogAdminister.LogType.end,
                    new string[]{
                            LogAdminister.LOG_ELEMENT_SFXCLOAD});
                #endregion
            }
            catch (Exception ex)
            {
                #region 系统业务日志
                LogAdminister.LogWrite(LogAdminister.LogType.error,
                     new string[]{
                            LogAdminister.LOG_ELEMENT_SFXCCL, ex.Message});
                #endregion
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        #region 税务宣传
        /// <summary>
        /// 下拉框初始绑定
        /// </summary>
        public void DataInit()
        {
            //选择税种
            this.cmb_xcsz.DataSource = this.BindCombox(1);
            this.cmb_xcsz.DisplayMember = "SZ";
            //业务环节
            this.cmb_xchj.DataSource = this.BindCombox(2);
            this.cmb_xchj.DisplayMember = "YWHJ";
            flag = 1;
        }

        /// <summary>
        /// 下拉框数据，第一行为“全 部”
        /// </summary>
        public DataTable BindCombox(int type)
        {
            DataTable dt = obj_BL_NSFW.GetInfo(type);
            DataRow dr = dt.NewRow();
            dr[0] = "全 部";
            dt.Rows.InsertAt(dr, 0);
            return dt;
        }

        /// <summary>
        /// 查询条件：选中“全 部”（第 0 行）的下拉框不加条件
        /// </summary>
        public void XC_Where()
        {
            str_where = "";
            if (this.cmb_xcsz.SelectedIndex > 0)
            {
                str_where += " and SZ ='" + this.cmb_xcsz.Text.Trim().Replace("'", "''") + "'";
            }
            if (this.cmb_xchj.SelectedIndex > 0)
            {
                str_where += " and YWHJ ='" + this.cmb_xchj.Text.Trim().Replace("'", "''") + "'";
            }
        }

        /// <summary>
        /// 绑定问题列表
        /// </summary>
        public void Bind_SWXC()
        {
            XC_Where();
            DataTable dt = obj_BL_NSFW.Get_SWXC(str_where);
            this.dgv_swxc.DataSource = dt;
            Show_HD();
        }

        /// <summary>
        /// 在下方显示当前问题及其解答
        /// </summary>
        private void Show_HD()
        {
            DataGridViewRow row = this.dgv_swxc.CurrentRow;
            if (row == null || !(row.DataBoundItem is DataRowView))
            {
                this.txt_hd.Text = "";
                return;
            }
            DataRowView drv = (DataRowView)row.DataBoundItem;
            this.txt_hd.Text = "问：" + drv["WT"].ToString().Trim() + Environment.NewLine + Environment.NewLine
                + "答：" + drv["HD"].ToString().Trim();
        }

        private void dgv_swxc_SelectionChanged(object sender, EventArgs e)
        {
            Show_HD();
        }

        /// <summary>
        /// 选择税种
        /// </summary>
        private void cmb_xcsz_SelectedValueChanged(object sender, EventArgs e)
        {
            Reload(LogAdminister.LOG_ELEMENT_SFXCSZ);
        }

        /// <summary>
        /// 选择业务环节
        /// </summary>
        private void cmb_xchj_SelectedValueChanged(object sender, EventArgs e)
        {
            Reload(LogAdminister.LOG_ELEMENT_SFXCHJ);
        }

        private void Reload(string element)
        {
            if (flag != 1)
            {
                return;
            }
            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.start, new string[] { element });
                Bind_SWXC();
                LogAdminister.LogWrite(LogAdminister.LogType.end, new string[] { element });
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.error, new string[] { element, ex.Message });
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }
        #endregion
    }
}
