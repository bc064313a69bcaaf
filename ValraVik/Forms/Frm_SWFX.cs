using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValraVik.BL.CYRORIA;
using ZedGraph;

namespace ValraVik.Forms
{
    /// <summary>
    /// 税务分析：一个方案的指标在各月的检测值（T_ALROLIO_ZBXS）与检测结果（T_ALROLIO_ZJJG），
    /// 列表加折线图。显示所选所属期及之前共 12 个月内检测过的月份。
    /// </summary>
    public partial class Frm_SWFX : Form
    {
        private BL_ZBCX obj_zbcx = new BL_ZBCX();
        private BL_YJJG obj_yjjg = new BL_YJJG();
        private Bussiness.BL_FAXX obj_faxx = new Bussiness.BL_FAXX();

        /// <summary>
        /// 方案编号，0 表示由用户选择
        /// </summary>
        private int _faid;
        private string _date;
        private string _nsrsbm;
        private string _nsrmc;

        /// <summary>
        /// 全部方案（faid, famc, falxmc, fams, fanrdm）
        /// </summary>
        private DataTable dtFa;

        /// <summary>
        /// 从主界面菜单打开：方案和所属期由用户选择，纳税人为当前纳税人
        /// </summary>
        public Frm_SWFX()
        {
            InitializeComponent();
            this._nsrsbm = Common.UserInfo.str_nsrsbm;
            this._nsrmc = Common.UserInfo.str_nsrmc;
        }

        /// <summary>
        /// 从异常列表打开：显示指定方案在 date 所在月及之前的指标
        /// </summary>
        public Frm_SWFX(int faid, string date, string nsrsbm, string nsrmc)
        {
            InitializeComponent();
            this._faid = faid;
            this._date = date;
            this._nsrsbm = nsrsbm;
            this._nsrmc = nsrmc;
        }

        private void Frm_SWFX_Load(object sender, EventArgs e)
        {
            try
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.start, Common.LogAdminister.LOG_ELEMENT_SWFXXX);
                BindFA();
                if (_faid > 0)
                {
                    cmb_fa.SelectedValue = _faid;
                    getTime1.SelectedTime = ToMonth(_date);
                }
                else
                {
                    // 未指定时取最近一次检测的所属期
                    string maxSsrq = obj_faxx.Get_MaxSSRQ();
                    if (!string.IsNullOrEmpty(maxSsrq))
                    {
                        getTime1.SelectedTime = ToMonth(maxSsrq);
                    }
                }
                if (cmb_fa.SelectedValue != null)
                {
                    BindSWFX(Convert.ToInt32(cmb_fa.SelectedValue), getTime1.SelectedTime);
                }
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.end, Common.LogAdminister.LOG_ELEMENT_SWFXXX);
            }
            catch (Exception ex)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.error, Common.LogAdminister.LOG_ELEMENT_SWFXXX, ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        /// <summary>
        /// 方案下拉框
        /// </summary>
        private void BindFA()
        {
            dtFa = obj_faxx.Get_FAXX("");
            foreach (DataRow row in dtFa.Rows)
            {
                row["famc"] = Common.UserInfo.G_T(row["famc"].ToString());
                row["fanrdm"] = Common.UserInfo.G_T(row["fanrdm"].ToString());
                row["fams"] = Common.UserInfo.G_T(row["fams"].ToString());
            }
            cmb_fa.DisplayMember = "famc";
            cmb_fa.ValueMember = "faid";
            cmb_fa.DataSource = dtFa;
        }

        private void btn_cx_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmb_fa.SelectedValue == null)
                {
                    Common.ShowMsg.Show("请选择方案");
                    return;
                }
                BindSWFX(Convert.ToInt32(cmb_fa.SelectedValue), getTime1.SelectedTime);
            }
            catch (Exception ex)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.error, Common.LogAdminister.LOG_ELEMENT_SWFXXX, ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        /// <summary>
        /// 显示方案 faid 在 jsrq（yyyyMM）及之前 11 个月的指标值和检测结果
        /// </summary>
        private void BindSWFX(int faid, string jsrq)
        {
            DataRow[] fa = dtFa.Select("faid = " + faid);
            if (fa.Length == 0)
            {
                Common.ShowMsg.Show("未找到该方案");
                return;
            }
            string famc = fa[0]["famc"].ToString();
            string falxmc = fa[0]["falxmc"].ToString().Trim();
            lbl_fa.Text = _nsrmc + "　" + famc + "（" + falxmc + "）";
            lbl_fams.Text = fa[0]["fams"].ToString();
            string ksrq = Common.Data_Disposal.ADD_Month(jsrq, -11);

            // 方案内容代码中 Z<zbid> 是指标
            List<string> zbids = new List<string>();
            foreach (string item in fa[0]["fanrdm"].ToString().Replace("\r", "").Replace("\n", "").Split('|'))
            {
                int zbid;
                if (item.StartsWith("Z") && int.TryParse(item.Substring(1), out zbid) && !zbids.Contains(zbid.ToString()))
                {
                    zbids.Add(zbid.ToString());
                }
            }

            DataTable dt = new DataTable();
            dt.Columns.Add("所属期", typeof(string));
            SortedList<int, string> zbColumns = new SortedList<int, string>();
            SortedList<int, bool> zbPercent = new SortedList<int, bool>();
            DataTable dtZbxs = new DataTable();
            if (zbids.Count > 0)
            {
                string inZb = string.Join(",", zbids.ToArray());
                DataTable dtZb = obj_faxx.Get_ZBXX(" and zbid in (" + inZb + ") order by zbid");
                foreach (DataRow zb in dtZb.Rows)
                {
                    int zbid = Convert.ToInt32(zb["zbid"]);
                    bool percent = zb["zbdw"].ToString().IndexOf("%") > -1;
                    string col = Common.UserInfo.G_T(zb["zbmc"].ToString()) + (percent ? "(%)" : "");
                    zbColumns.Add(zbid, col);
                    zbPercent.Add(zbid, percent);
                    dt.Columns.Add(col, typeof(double));
                }
                dtZbxs = obj_zbcx.Get_ZBCX(" and a.nsrsbm = '" + SqlText(_nsrsbm) + "' and a.falxmc = '" + SqlText(falxmc)
                    + "' and a.ssrq_z >= '" + ksrq + "' and a.ssrq_z <= '" + jsrq + "' and a.zbid in (" + inZb + ")");
            }
            dt.Columns.Add("检测结果", typeof(string));
            DataTable dtJg = obj_yjjg.Get_YJJG(" and a.faid = " + faid + " and a.nsrsbm = '" + SqlText(_nsrsbm)
                + "' and a.ssrq_z >= '" + ksrq + "' and a.ssrq_z <= '" + jsrq + "'");

            // 每个所属期一行，按月份先后
            SortedList<string, DataRow> months = new SortedList<string, DataRow>();
            foreach (DataRow zbxs in dtZbxs.Rows)
            {
                int zbid = Convert.ToInt32(zbxs["zbid"]);
                if (!zbColumns.ContainsKey(zbid))
                {
                    continue;
                }
                DataRow row = MonthRow(dt, months, zbxs["ssrq_s"].ToString(), zbxs["ssrq_z"].ToString());
                double zbz = Common.Data_Disposal.Get_Double(zbxs["zbz"]);
                row[zbColumns[zbid]] = zbPercent[zbid] ? Math.Round(zbz * 100, 2) : Math.Round(zbz, 4);
            }
            foreach (DataRow jg in dtJg.Rows)
            {
                DataRow row = MonthRow(dt, months, jg["ssrq_s"].ToString(), jg["ssrq_z"].ToString());
                row["检测结果"] = jg["xsjg"].ToString();
            }
            foreach (DataRow row in months.Values)
            {
                dt.Rows.Add(row);
            }
            dgv_swfx.DataSource = dt;
            foreach (DataGridViewRow gridRow in dgv_swfx.Rows)
            {
                if (gridRow.Cells["检测结果"].Value != null && gridRow.Cells["检测结果"].Value.ToString() == "异常")
                {
                    gridRow.DefaultCellStyle.ForeColor = Color.Red;
                }
            }
            DrawChart(famc, months, zbColumns);
        }

        /// <summary>
        /// 所属期止为 ssrq_z 的行，没有时新建
        /// </summary>
        private static DataRow MonthRow(DataTable dt, SortedList<string, DataRow> months, string ssrq_s, string ssrq_z)
        {
            DataRow row;
            if (!months.TryGetValue(ssrq_z, out row))
            {
                row = dt.NewRow();
                row["所属期"] = ssrq_s == ssrq_z || string.IsNullOrEmpty(ssrq_s) ? ssrq_z : ssrq_s + "-" + ssrq_z;
                months.Add(ssrq_z, row);
            }
            return row;
        }

        /// <summary>
        /// 每个指标一条折线，横轴为所属期
        /// </summary>
        private void DrawChart(string famc, SortedList<string, DataRow> months, SortedList<int, string> zbColumns)
        {
            GraphPane pane = zdg_swfx.GraphPane;
            pane.CurveList.Clear();
            pane.Chart.Fill = new Fill(Color.GhostWhite);
            pane.Fill = new Fill(Color.White, Color.Lavender, 90f);
            pane.Title.Text = famc;
            pane.Title.FontSpec.Size = 16;
            pane.XAxis.Title.IsVisible = false;
            pane.YAxis.Title.IsVisible = false;
            pane.XAxis.Type = AxisType.Text;
            pane.YAxis.Scale.MagAuto = false;

            string[] labels = new string[months.Count];
            for (int i = 0; i < months.Count; i++)
            {
                string m = months.Keys[i];
                labels[i] = m.Length >= 6 ? m.Substring(0, 4) + "\n" + m.Substring(4, 2) + "月" : m;
            }
            pane.XAxis.Scale.TextLabels = labels;

            Color[] colors = { Color.DodgerBlue, Color.OrangeRed, Color.SeaGreen, Color.DarkViolet, Color.Goldenrod };
            int c = 0;
            foreach (string col in zbColumns.Values)
            {
                PointPairList points = new PointPairList();
                for (int i = 0; i < months.Count; i++)
                {
                    object value = months.Values[i][col];
                    points.Add(i, value == DBNull.Value ? PointPair.Missing : (double)value);
                }
                LineItem line = pane.AddCurve(col, points, colors[c++ % colors.Length], SymbolType.Circle);
                line.Line.IsAntiAlias = true;
            }
            zdg_swfx.AxisChange();
            zdg_swfx.Refresh();
        }

        /// <summary>
        /// 日期取年月 yyyyMM：“202608”、“2026-08-31”，区间“202606-202608”取止月
        /// </summary>
        private static string ToMonth(string date)
        {
            string digits = "";
            foreach (char ch in date ?? "")
            {
                if (char.IsDigit(ch))
                {
                    digits += ch;
                }
            }
            if (digits.Length == 12)
            {
                return digits.Substring(6);
            }
            return digits.Length >= 6 ? digits.Substring(0, 6) : Common.Data_Disposal.Get_DateYM(DateTime.Now);
        }

        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
    }
}
