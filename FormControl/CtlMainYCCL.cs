using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Common;

namespace FormControl
{
    /// <summary>
    /// 异常处理：首页一个检测窗口（本月、本季度、本年度、本年累计、申报类、财务类、税负类）的异常检测结果列表
    /// </summary>
    public partial class CtlMainYCCL : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 返回键按下时的处理
        /// </summary>
        public formReturn frmRtn = null;
        /// <summary>
        /// 单击一行的“税务分析”：方案、日期、纳税人
        /// </summary>
        public dgvYjjg_CellClick dgvYjjgCCK = null;
        /// <summary>
        /// 双击一行：方案检测结果的详细信息
        /// </summary>
        public dgvYjjg_CellDBClick dgvYjjgCDBK = null;
        /// <summary>
        /// 承载本控件的页签（首页上的控件为 null）
        /// </summary>
        public DevComponents.DotNetBar.TabItem tab;

        private string gmjjhydm;
        private string nsrsbm;
        private string nsrmc;
        /// <summary>
        /// 检测窗口：1 月, 2 季, 3 年, 4 年累计, 5-7 方案检查类型(FAJCLX) 1-3，与 CtlMainCX 的链接一致
        /// </summary>
        private int flag;
        /// <summary>
        /// 检测月份 yyyyMM
        /// </summary>
        private string jcrq;

        private Bussiness.BL_YJJG obj_BL_YJJG = new Bussiness.BL_YJJG();
        private Bussiness.BL_FAXX obj_BL_FAXX = new Bussiness.BL_FAXX();
        private Bussiness.BL_main obj_BL_MAIN = new Bussiness.BL_main();
        private FormControl.BL.BL_common obj_BL_COMM = new FormControl.BL.BL_common();

        public CtlMainYCCL()
        {
            InitializeComponent();
            this.dgv_yjjg.AutoGenerateColumns = false;
        }

        /// <summary>
        /// 初始化：行业代码（取标准默认值用）和纳税人
        /// </summary>
        public void CtlInit(string _gmjjhydm, string _nsrsbm, string _nsrmc)
        {
            gmjjhydm = _gmjjhydm;
            nsrsbm = _nsrsbm;
            nsrmc = _nsrmc;
            // 试用版只列出前两项异常
            lbl_ts.Visible = Common.UserInfo.version == 0;
        }

        /// <summary>
        /// 查看一个检测窗口的异常项：载入该窗口保存的检测结果，并给出页签标题
        /// </summary>
        /// <param name="_flag">检测窗口 1-7</param>
        /// <param name="_jcrq">检测月份 yyyyMM</param>
        /// <param name="tabText">页签标题</param>
        public void CKXX(int _flag, string _jcrq, out string tabText)
        {
            flag = _flag;
            jcrq = _jcrq;
            tabText = WindowName(flag) + "异常(" + jcrq + ")";
            reflectionLabel1.Text = "<b><font size=\"+3\"><font color=\"#388194\">" + WindowName(flag) + "异常项</font></font></b>";
            Bind_YJJG();
        }

        /// <summary>
        /// 重新载入当前窗口的异常项（方案启用或忽略之后）
        /// </summary>
        public void Reload()
        {
            Bind_YJJG();
        }

        private static string WindowName(int flag)
        {
            switch (flag)
            {
                case 1:
                    return "本月";
                case 2:
                    return "本季度";
                case 3:
                    return "本年度";
                case 4:
                    return "本年累计";
                case 5:
                    return "申报类";
                case 6:
                    return "财务类";
                case 7:
                    return "税负类";
                default:
                    return "全部";
            }
        }

        private static string Esc(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 与首页“查询历史”相同的条件：该月的异常结果，不含本企业已忽略的方案
        /// </summary>
        private void Bind_YJJG()
        {
            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.start, LogAdminister.LOG_ELEMENT_YJJGLOAD);

                string strWhere = "and XSJG = '异常' and ssrq_z = '" + Esc(jcrq) + "' and nsrsbm='" + Esc(nsrsbm) + "' and a.faid not in ( select t_alrolio_faqyzt.faid from t_alrolio_faqyzt where t_alrolio_faqyzt.nsrsbm = '" + Esc(nsrsbm) + "')";
                switch (flag)
                {
                    case 1:
                        strWhere = strWhere + "and FALXMC = '月'";
                        break;
                    case 2:
                        strWhere = strWhere + "and FALXMC = '季'";
                        break;
                    case 3:
                        strWhere = strWhere + "and FALXMC = '年'";
                        break;
                    case 4:
                        strWhere = strWhere + "and FALXMC = '年累计'";
                        break;
                    case 5:
                        strWhere = strWhere + "and FAJCLX = 1";
                        break;
                    case 6:
                        strWhere = strWhere + "and FAJCLX = 2";
                        break;
                    case 7:
                        strWhere = strWhere + "and FAJCLX = 3";
                        break;
                }
                bool trial = Common.UserInfo.version == 0;
                DataTable dt;
                if (flag >= 5 && flag <= 7)
                {
                    dt = trial ? obj_BL_YJJG.Get_YJJGBYFALX_Trial(strWhere) : obj_BL_YJJG.Get_YJJGBYFALX(strWhere);
                }
                else
                {
                    dt = trial ? obj_BL_YJJG.Get_YJJG_Trial(strWhere) : obj_BL_YJJG.Get_YJJG(strWhere);
                }
                // 税务分析列的链接文字
                dt.Columns.Add("SWFX", typeof(string));
                foreach (DataRow dr in dt.Rows)
                {
                    dr["SWFX"] = "查看分析";
                }
                this.dgv_yjjg.DataSource = dt;
                lbl_count.Text = "检测月份：" + jcrq + "　异常项：" + dt.Rows.Count + "个";

                LogAdminister.LogWrite(LogAdminister.LogType.end, LogAdminister.LOG_ELEMENT_YJJGLOAD);
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.error, LogAdminister.LOG_ELEMENT_YJJGLOAD, ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        /// <summary>
        /// “税务分析”列：打开该方案在该月的税务分析
        /// </summary>
        private void dgv_yjjg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != this.col_swfx.Index || dgvYjjgCCK == null)
            {
                return;
            }
            try
            {
                DataGridViewRow row = this.dgv_yjjg.Rows[e.RowIndex];
                int faid = Convert.ToInt32(row.Cells[this.col_faid.Index].Value);
                string date = row.Cells[this.col_ssrq_z.Index].Value.ToString();
                dgvYjjgCCK(faid, date, nsrsbm, nsrmc);
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.error, LogAdminister.LOG_ELEMENT_SWFXXX, ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        /// <summary>
        /// 双击一行：该方案检测结果的详细信息
        /// </summary>
        private void dgv_yjjg_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || dgvYjjgCDBK == null)
            {
                return;
            }
            try
            {
                DataGridViewRow row = this.dgv_yjjg.Rows[e.RowIndex];
                string zjid = row.Cells[this.col_zjid.Index].Value.ToString();
                int faid = Convert.ToInt32(row.Cells[this.col_faid.Index].Value);
                string famc = row.Cells[this.col_famc.Index].Value.ToString();
                string xsjg = row.Cells[this.col_xsjg.Index].Value.ToString();
                string date = row.Cells[this.col_ssrq.Index].Value.ToString();
                string kssj = row.Cells[this.col_ssrq_s.Index].Value.ToString();
                string jssj = row.Cells[this.col_ssrq_z.Index].Value.ToString();
                object zx = row.Cells[this.col_zxsj.Index].Value;
                string zxsj = zx is DateTime ? ((DateTime)zx).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(zx);

                // 方案的描述、异常公式和标准默认值
                string fams = "";
                string fanr = "";
                string fanrdm = "";
                string bzmrz = "";
                DataTable dtDetail = obj_BL_FAXX.GetDetail(zjid);
                if (dtDetail.Rows.Count > 0)
                {
                    fams = Common.UserInfo.G_T(dtDetail.Rows[0]["FAMS"].ToString());
                    fanr = Common.UserInfo.G_T(dtDetail.Rows[0]["FANR"].ToString());
                    fanrdm = Common.UserInfo.G_T(dtDetail.Rows[0]["FANRDM"].ToString());
                    bzmrz = dtDetail.Rows[0]["BZMRZ"].ToString();
                }
                // 检测时用的标准默认值：本期设定的值，没有时为方案的默认值
                string bz = obj_BL_FAXX.Get_BZMRZ(faid, gmjjhydm, nsrsbm, kssj, jssj);
                if (!string.IsNullOrEmpty(bz) && bz != "-999999")
                {
                    bzmrz = bz;
                }
                if (bzmrz != "")
                {
                    bzmrz = Common.Data_Disposal.Get_Double(bzmrz).ToString();
                }

                string sjz = ZBXS(faid, fanrdm, kssj, jssj);
                SortedList<string, string> sd = obj_BL_MAIN.GetZdByFaid(faid, nsrsbm, kssj, jssj);

                dgvYjjgCDBK(zjid, faid, famc, xsjg, fams, zxsj, date, sjz, fanr, bzmrz, kssj, jssj, sd, nsrsbm, nsrmc, HostTabControl());
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.error, LogAdminister.LOG_ELEMENT_JGXXLOAD, ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        /// <summary>
        /// 相关指标实际检测值：方案中各指标在该期间算出的值，每个指标一行
        /// </summary>
        private string ZBXS(int faid, string fanrdm, string kssj, string jssj)
        {
            bool hasZb = false;
            foreach (string item in fanrdm.Split('|'))
            {
                if (item.Length > 1 && item.StartsWith("Z"))
                {
                    hasZb = true;
                }
            }
            if (!hasZb)
            {
                return "";
            }
            DataTable dtZb = obj_BL_COMM.Getzb(faid, nsrsbm, kssj, jssj);
            StringBuilder sb = new StringBuilder();
            List<string> shown = new List<string>();
            if (dtZb != null)
            {
                foreach (DataRow dr in dtZb.Rows)
                {
                    string zbid = dr["ZBID"].ToString();
                    if (shown.Contains(zbid))
                    {
                        continue;
                    }
                    shown.Add(zbid);
                    double zbz = Common.Data_Disposal.Get_Double(dr["ZBZ"]);
                    // ZB_TYPE 1：百分比指标
                    string value = Common.Data_Disposal.Get_Int(dr["ZB_TYPE"]) == 1
                        ? Math.Round(zbz * 100, 2).ToString("0.00") + "%"
                        : Math.Round(zbz, 4).ToString();
                    if (sb.Length > 0)
                    {
                        sb.Append("\r\n");
                    }
                    sb.Append(dr["ZBMC"].ToString() + "：" + value);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 承载本控件的页签控件（方案启用或忽略后重新载入它的各页）
        /// </summary>
        private DevComponents.DotNetBar.TabControl HostTabControl()
        {
            Control parent = this.Parent;
            while (parent != null && !(parent is DevComponents.DotNetBar.TabControl))
            {
                parent = parent.Parent;
            }
            return parent as DevComponents.DotNetBar.TabControl;
        }

        /// <summary>
        /// 返回：页签中的列表回到首页，再交给主窗体处理
        /// </summary>
        private void btn_return_Click(object sender, EventArgs e)
        {
            LogAdminister.LogWrite(LogAdminister.LogType.info, LogAdminister.LOG_ELEMENT_YJJGCL);
            DevComponents.DotNetBar.TabControl host = HostTabControl();
            if (tab != null && host != null && host.Tabs.Count > 0)
            {
                host.SelectedTabIndex = 0;
            }
            if (frmRtn != null)
            {
                frmRtn();
            }
        }
    }
}
