/*
 * Shows one taxpayer's tax receipts as summary labels, a pie of tax-type shares and a monthly
 * trend chart, for either the latest stored month or a picked month range. CtlInit stores the
 * taxpayer and binds the latest month; the summary button, the company picker and the Load event
 * rebind over the range set in getTime1 and getTime2. Bind_FSZ fills the labels and then calls
 * setzdgFsz and setzdgQsfx. Both read the shared mNsrsbm and the two pickers, and both build query
 * filters as text fragments passed to obj_BL_FSZCX.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Common;
using System.Web.Services;
using ZedGraph;

namespace FormControl
{
    /// <summary>
    /// 税收入库明细
    /// </summary>
    public class CtlMainFSZ : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label kryptonWrapLabel5;
        private System.Windows.Forms.Label kryptonWrapLabel3;
        private DevComponents.DotNetBar.Controls.GroupPanel kryptonGroupBox1;
        private ZedGraph.ZedGraphControl zdgFsz;
        private ZedGraph.ZedGraphControl zdgQsfx;
        private DevComponents.DotNetBar.Controls.GroupPanel panel1;
        private System.Windows.Forms.Label kryptonWrapLabel1;
        private System.Windows.Forms.Label kryptonWrapLabel2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Label lbl_sz_qt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblzuijin;
        private System.Windows.Forms.Label lbl_sz_qysds;
        private System.Windows.Forms.Label lbl_sz_yys;
        private System.Windows.Forms.Label lbl_sz_hj;
        private System.Windows.Forms.Label lbl_sz_zzs;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblSZ;
        private System.Windows.Forms.Label lbl_nsrmc;
        private System.Windows.Forms.Label lbl_nsrsbm;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        /// <summary>
        /// Start and end month pickers. Their SelectedTime values are yyyyMM strings, which the
        /// code parses as integers, cuts with Substring and puts into filters.
        /// </summary>
        private GetTime getTime1;
        private GetTime getTime2;

        /// <summary>
        /// Source of every DataTable used here. Each query method takes a filter fragment that
        /// begins with " and ".
        /// </summary>
        private FormControl.BL.CYRORIA.BL_FSZCX obj_BL_FSZCX = new FormControl.BL.CYRORIA.BL_FSZCX();
        private FormControl.BL.BL_main obj_BL_MAIN = new FormControl.BL.BL_main();
        private FormControl.BL.BL_common obj_BL_COMM = new FormControl.BL.BL_common();

        /// <summary>
        /// Taxpayer id that every query filters on. CtlInit sets it, and for userType 1 it is
        /// reloaded from lbl_nsrsbm before range queries.
        /// </summary>
        private string mNsrsbm = "";
        private string mNsrmc = "";

        private System.ComponentModel.IContainer components = null;

        public CtlMainFSZ()
        {
            InitializeComponent();

        }

        /// <summary>
        /// 窗体加载方法
        /// </summary>
        /// <param name="_nsrsbm">纳税人识别码</param>
        /// <param name="_nsrmc">纳税人名称</param>
        public void CtlInit(string _nsrsbm, string _nsrmc)
        {
            // The fields keep the taxpayer for later rebinds, and the labels show it. lbl_nsrsbm
            // is hidden but is read back as the current id.
            mNsrsbm = _nsrsbm;
            mNsrmc = _nsrmc;
            lbl_nsrmc.Text = mNsrmc;
            lbl_nsrsbm.Text = mNsrsbm;
            // The company picker button is shown to every user type except 0.
            if (UserInfo.userType == 0)
            {
                this.buttonX1.Visible = false;
            }
            else
            {
                this.buttonX1.Visible = true;
            }
            // The first binding uses "new" mode, which shows the latest stored month instead of
            // the picker range.
            Bind_FSZ("new");
        }

        // 查询方法
        private void btn_cxsz_Click(object sender, EventArgs e)
        {
            try
            {
                string[] strlog = new string[] { LogAdminister.LOG_ELEMENT_FSZCX };
                LogAdminister.LogWrite(LogAdminister.LogType.start, strlog);

                // yyyyMM strings compare chronologically as integers, for example 201201 < 201203.
                // A non-numeric value throws FormatException, which the catch below logs as a
                // failure.
                if (Int32.Parse(getTime1.SelectedTime) > Int32.Parse(getTime2.SelectedTime))
                {
                    Common.ShowMsg.Show("开始日期不能大于结束日期！");
                }
                else
                {
                    // Only userType 1 takes the id from the label, which buttonX1_Click may have
                    // changed. Other users keep the id given to CtlInit.
                    if (UserInfo.userType == 1)
                    {
                        mNsrsbm = lbl_nsrsbm.Text;
                    }
                    //查询
                    Bind_FSZ("select");
                }
                // Success is logged whenever no exception occurred, including when the date-order
                // message was shown instead of a query.
                strlog = new string[] { LogAdminister.LOG_ELEMENT_FSZCX };
                LogAdminister.LogWrite(LogAdminister.LogType.success, strlog);

            }
            catch (Exception eEx)
            {
                string[] strlog = new string[] { LogAdminister.LOG_ELEMENT_FSZCX };
                LogAdminister.LogWrite(LogAdminister.LogType.faile, strlog);
                ShowMsg.Show("系统发生异常!" + eEx.Message);
            }
        }

        /// <summary>
        /// 把拼入查询条件的值中的单引号转义
        /// </summary>
        private static string ToSqlValue(string value)
        {
            // Doubles each single quote so a value cannot end the quoted literal in the filter
            // text. Null passes through unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 绑定分税种
        /// </summary>
        /// <param name="type">是否分步查询</param>
        public void Bind_FSZ(string type)
        {
            // dblhj first collects the eleven minor tax columns, then has QYSDS, YYS and ZZS added
            // to it, so its meaning changes from "other" to the grand total partway through.
            double dblhj = 0;
            double dblZZS = 0;
            double dblYYS = 0;
            double dblQysds = 0;
            double dblQt = 0;

            System.Data.DataTable dt = new System.Data.DataTable();

            // Clearing the labels first keeps results from an earlier binding from remaining when
            // the new table lacks a value.
            lbl_sz_qt.Text = "";
            lbl_sz_qysds.Text = "";
            lbl_sz_yys.Text = "";
            lbl_sz_zzs.Text = "";
            lbl_sz_hj.Text = "";

            string dqrq = "";
            // Any value other than "new" selects range mode. In range mode dqrq stays "", and
            // setzdgQsfx then reads the pickers.
            if (type == "new")
            {
                dqrq = obj_BL_FSZCX.Get_FSZCX_date();
                dt = obj_BL_FSZCX.Get_FSZCX_new(" and ssrq ='" + ToSqlValue(dqrq) + "' and NSRSBM ='" + ToSqlValue(mNsrsbm) + "'");

                // getFormatDate returns "" if dqrq is shorter than six characters, so the label
                // can show only the prefix.
                lblzuijin.Text = "最近的一期数据: " + getFormatDate(dqrq);
            }
            else
            {
                // Range filter is inclusive at both ends, comparing ssrq as text against the
                // yyyyMM picker values.
                dt = obj_BL_FSZCX.Get_FSZCX(" and ssrq >='" + ToSqlValue(getTime1.SelectedTime) + "' and ssrq <='" + ToSqlValue(getTime2.SelectedTime) + "' and NSRSBM ='" + ToSqlValue(mNsrsbm) + "'");
                lblzuijin.Text = "查询结果所属日期: " + getFormatDate(getTime1.SelectedTime) + " - " + getFormatDate(getTime2.SelectedTime);
            }

            //税种比例图表

            if (dt.Rows.Count != 0)
            {
                #region 该表数据
                // Only row 0 is read. The eleven columns summed here form the "other taxes"
                // figure.
                dblhj += Data_Disposal.Get_Double(dt.Rows[0]["CCS"].ToString());
                dblhj += Data_Disposal.Get_Double(dt.Rows[0]["CGS"].ToString());
                dblhj += Data_Disposal.Get_Double(dt.Rows[0]["CJS"].ToString());
                dblhj += Data_Disposal.Get_Double(dt.Rows[0]["CZTDSYS"].ToString());
                dblhj += Data_Disposal.Get_Double(dt.Rows[0]["FCS"].ToString());
                dblhj += Data_Disposal.Get_Double(dt.Rows[0]["GRSDS"].ToString());
                dblhj += Data_Disposal.Get_Double(dt.Rows[0]["XFS"].ToString());
                dblhj += Data_Disposal.Get_Double(dt.Rows[0]["TDZZS"].ToString());
                dblhj += Data_Disposal.Get_Double(dt.Rows[0]["WQSDS"].ToString());
                dblhj += Data_Disposal.Get_Double(dt.Rows[0]["YHS"].ToString());
                dblhj += Data_Disposal.Get_Double(dt.Rows[0]["ZQJYYHS"].ToString());


                // The other-taxes label is filled only for a non-zero sum. An empty label later
                // hides that row. Example: minor columns summing to 300 give dblQt = 300 and a
                // visible row.
                if (dblhj != 0)
                {
                    dblQt = dblhj;
                    lbl_sz_qt.Text = Data_Disposal.Get_Money(dblhj);
                }

                // Continuing the example with QYSDS 500, YYS 200 and ZZS 1000, dblhj ends at 300 +
                // 500 + 200 + 1000 = 2000 for the total label.
                dblQysds = Data_Disposal.Get_Double(dt.Rows[0]["QYSDS"].ToString()); //企业所得税
                // The label is formatted from the raw cell. When Get_Money gives "", the check
                // further down replaces it with 无数据.
                lbl_sz_qysds.Text = Data_Disposal.Get_Money(dt.Rows[0]["QYSDS"]);
                dblhj += Data_Disposal.Get_Double(dt.Rows[0]["QYSDS"].ToString()); //企业所得税

                dblYYS = Data_Disposal.Get_Double(dt.Rows[0]["YYS"].ToString());
                lbl_sz_yys.Text = Data_Disposal.Get_Money(dt.Rows[0]["YYS"]);
                dblhj += Data_Disposal.Get_Double(dt.Rows[0]["YYS"].ToString());

                dblZZS = Data_Disposal.Get_Double(dt.Rows[0]["ZZS"].ToString());
                lbl_sz_zzs.Text = Data_Disposal.Get_Money(dt.Rows[0]["ZZS"]);
                dblhj += Data_Disposal.Get_Double(dt.Rows[0]["ZZS"].ToString());


                lbl_sz_hj.Text = Data_Disposal.Get_Money(dblhj);

                // Shows or hides the other-taxes label and its caption together, so the caption
                // never appears without a value.
                if (lbl_sz_qt.Text == "")
                {
                    lbl_sz_qt.Visible = false;
                    label7.Visible = false;
                }
                else
                {
                    lbl_sz_qt.Visible = true;
                    label7.Visible = true;
                }


                if (lbl_sz_qysds.Text == "")
                {
                    lbl_sz_qysds.Text = "无数据";
                }
                if (lbl_sz_yys.Text == "")
                {
                    lbl_sz_yys.Text = "无数据";
                }
                if (lbl_sz_zzs.Text == "")
                {
                    lbl_sz_zzs.Text = "无数据";
                }
                // The total reads 无数据 only when it formats to 0.00 and both ZZS and YYS had no
                // data. QYSDS is not part of this test.
                if (lbl_sz_hj.Text == "0.00" && lbl_sz_zzs.Text == "无数据" && lbl_sz_yys.Text == "无数据")
                {
                    lbl_sz_hj.Text = "无数据";
                }
                #endregion
            }
            // An empty result sets every figure to 无数据. The charts below are still drawn, with all
            // values at zero.
            if (dt.Rows.Count == 0)
            {
                lbl_sz_qt.Visible = false;
                label7.Visible = false;
                lbl_sz_qysds.Text = "无数据";
                lbl_sz_yys.Text = "无数据";
                lbl_sz_zzs.Text = "无数据";
                lbl_sz_hj.Text = "无数据";
            }

            //税种比例
            setzdgFsz(dblZZS, dblYYS, dblQysds, dblQt);
            //全市风向图
            setzdgQsfx(type, dqrq);

        }

        /// <summary>
        /// 设置税种比例图表控件
        /// </summary>
        /// <param name="dblZzs"></param>
        /// <param name="dblYys"></param>
        /// <param name="dblQysds"></param>
        /// <param name="dblQt"></param>
        private void setzdgFsz(double dblZzs, double dblYys, double dblQysds, double dblQt)
        {
            #region 税种比例图表
            // The pie's curves are cleared first, so slices from an earlier binding are not kept.
            GraphPane panel;
            panel = this.zdgFsz.GraphPane;
            panel.CurveList.Clear();
            panel.Title.Text = "税种比例"; panel.Title.FontSpec.Size = 20;
            panel.Legend.IsVisible = false;
            //颜色渐变模式
            panel.Fill = new Fill(System.Drawing.Color.White,
                   System.Drawing.Color.Lavender, 90F);
            panel.Chart.Fill.Type = FillType.None;

            // 初始化每个部分的大小，以及对应的文字说明 
            double dblTotal = dblZzs + dblYys + dblQysds + dblQt;

            string strzzs = "";
            string strYys = "";
            string strQysds = "";
            string strQt = "";
            // Percentages exist only for a non-zero total, which avoids dividing by zero. Example:
            // ZZS 1000 of 2000 gives Math.Round(50.0, 2) and the label "增值税50%".
            if (dblTotal != 0)
            {
                strzzs = Math.Round(dblZzs / dblTotal * 100, 2).ToString() + "%";
                strYys = Math.Round(dblYys / dblTotal * 100, 2).ToString() + "%";
                strQysds = Math.Round(dblQysds / dblTotal * 100, 2).ToString() + "%";
                strQt = Math.Round(dblQt / dblTotal * 100, 2).ToString() + "%";
            }
            PieItem pie1;

            // Each slice is added only for a positive value, so negative amounts count in dblTotal
            // but get no slice. The ZZS slice is also added when the total is zero, so the pie is
            // never empty. Its label then has no percentage.
            if ((dblZzs > 0) || (dblTotal == 0))
            {
                pie1 = panel.AddPieSlice(dblZzs, System.Drawing.Color.Red, System.Drawing.Color.White, 45f, 0, "增值税" + strzzs);
                pie1.LabelDetail.FontSpec.Size = 20;
            }
            PieItem pie2;

            if (dblYys > 0)
            {
                pie2 = panel.AddPieSlice(dblYys, System.Drawing.Color.DodgerBlue, System.Drawing.Color.White, 45f, 0, "营业税" + strYys);
                pie2.LabelDetail.FontSpec.Size = 20;
            }
            PieItem pie3;

            if (dblQysds > 0)
            {
                pie3 = panel.AddPieSlice(dblQysds, System.Drawing.Color.Lime, System.Drawing.Color.White, 45f, 0, "企业所得税" + strQysds);
                pie3.LabelDetail.FontSpec.Size = 20;
            }
            PieItem pie4;

            if (dblQt > 0)
            {
                pie4 = panel.AddPieSlice(dblQt, System.Drawing.Color.Orange, System.Drawing.Color.White, 45f, 0, "其他税种" + strQt);
                pie4.LabelDetail.FontSpec.Size = 20;
            }
            //sum用于计算该比例图的数据总数
            CurveList curveList = panel.CurveList;
            double sum = 0;
            for (int i = 0; i < curveList.Count; i++)
                sum += ((PieItem)curveList[i]).Value;

            // AxisChange recomputes the pane layout and Refresh repaints the control with the new
            // slices.
            zdgFsz.AxisChange();
            zdgFsz.Refresh();

            #endregion
        }

        /// <summary>
        /// 设置区税风向图图表控件
        /// </summary>
        private void setzdgQsfx(string type, string date)
        {
            System.Data.DataTable dt = null;
            double intzzs = 0;
            double intyys = 0;
            double intqysds = 0;
            double intDl = 0;

            double intqita = 0;
            double maxvalue = 0;
            int index = 1;

            // In setzdgQsfx, dates holds one yyyyMM key per month, with index 0 the newest. Each
            // Hashtable maps those keys to one series: hashdate to the other-taxes sum, and the
            // others to ZZS, YYS and QYSDS.
            string[] dates = new string[12];
            IDictionary hashdate = new Hashtable();
            IDictionary hashzzs = new Hashtable();
            IDictionary hashyys = new Hashtable();
            IDictionary hashqysds = new Hashtable();

            DateTime time1 = DateTime.Now;
            int total = 0;
            if (type == "new")
            {
                dt = obj_BL_FSZCX.
                    Get_FSZCX_new2(
                    " and ssrq ='" + ToSqlValue(date) + "' and NSRSBM ='" + ToSqlValue(mNsrsbm) + "'");

                // An empty latest date leaves time1 at the current month.
                if (date != "")
                {
                    // "201203" becomes "2012-03", which parses to the first day of that month, so
                    // whole months can be compared with AddMonths.
                    time1 = DateTime.Parse(date.Substring(0, 4) + "-" + date.Substring(4, 2));
                }
                // "new" mode plots a single month.
                total = 1;
            }
            else
            {
                dt = obj_BL_FSZCX.
                    Get_FSZCX_new2(" and ssrq >='" + ToSqlValue(getTime1.SelectedTime) + "' and ssrq <='" + ToSqlValue(getTime2.SelectedTime) + "' and NSRSBM ='" + ToSqlValue(mNsrsbm) + "'");
                // time1 is the end month and time2 the start month. Both fall on the first of the
                // month, so stepping back by whole months reaches time2 exactly.
                time1 = DateTime.Parse(getTime2.SelectedTime.Substring(0, 4) + "-" + getTime2.SelectedTime.Substring(4, 2));
                DateTime time2 = DateTime.Parse(getTime1.SelectedTime.Substring(0, 4) + "-" + getTime1.SelectedTime.Substring(4, 2));

                // Counts the months in the range, including both ends. Example: 201201 to 201203
                // stops at total = 3. The loop only ends when the start month is not after the end
                // month.
                do
                {
                    total++;
                } while (time1.AddMonths(-(total - 1)) != time2);

            }

            dates = new string[total];

            // Fills dates newest-first (dates[0] = 201203, dates[2] = 201201) and seeds every
            // series with 0, so months without rows plot as zero.
            for (int i = total - 1; i >= 0; i--)
            {
                dates[i] = time1.AddMonths(-i).Year.ToString();
                dates[i] += time1.AddMonths(-i).Month.ToString().PadLeft(2, '0');
                hashdate.Add(dates[i], intzzs);
                hashzzs.Add(dates[i], intzzs);
                hashyys.Add(dates[i], intyys);
                hashqysds.Add(dates[i], intyys);
            }
            double dqzs = 0;
            // Each row overwrites its month's placeholder through the SSRQ key. intzzs is reset
            // per row and holds that row's other-taxes sum.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                intzzs = 0;
                intqysds = 0;
                intyys = 0;
                intqita = 0;
                #region 其他税种
                intzzs += Data_Disposal.Get_Double(dt.Rows[i]["CCS"].ToString());
                intzzs += Data_Disposal.Get_Double(dt.Rows[i]["CGS"].ToString());
                intzzs += Data_Disposal.Get_Double(dt.Rows[i]["CJS"].ToString());
                intzzs += Data_Disposal.Get_Double(dt.Rows[i]["CZTDSYS"].ToString());
                intzzs += Data_Disposal.Get_Double(dt.Rows[i]["FCS"].ToString());
                intzzs += Data_Disposal.Get_Double(dt.Rows[i]["GRSDS"].ToString());
                intzzs += Data_Disposal.Get_Double(dt.Rows[i]["TDZZS"].ToString());
                intzzs += Data_Disposal.Get_Double(dt.Rows[i]["WQSDS"].ToString());
                intzzs += Data_Disposal.Get_Double(dt.Rows[i]["YHS"].ToString());
                intzzs += Data_Disposal.Get_Double(dt.Rows[i]["ZQJYYHS"].ToString());
                intzzs += Data_Disposal.Get_Double(dt.Rows[i]["XFS"].ToString());
                hashdate[dt.Rows[i]["SSRQ"].ToString()] = intzzs;
                // dqzs totals the other-taxes sums across all rows. When it is zero, the
                // other-taxes curve is left out.
                dqzs += intzzs;
                // maxvalue tracks the largest absolute value of any series in any month. It picks
                // the unit below.
                if (maxvalue < Math.Abs(intzzs))
                {
                    maxvalue = Math.Abs(intzzs);
                }
                #endregion

                #region 增值税
                intDl = Data_Disposal.Get_Double(dt.Rows[i]["ZZS"].ToString());
                hashzzs[dt.Rows[i]["SSRQ"].ToString()] = intDl;
                if (maxvalue < Math.Abs(intDl))
                {
                    maxvalue = Math.Abs(intDl);
                }
                #endregion

                #region 营业税
                intyys = Data_Disposal.Get_Double(dt.Rows[i]["YYS"].ToString());
                hashyys[dt.Rows[i]["SSRQ"].ToString()] = intyys;
                if (maxvalue < Math.Abs(intyys))
                {
                    maxvalue = Math.Abs(intyys);
                }
                #endregion

                #region 企业所得税
                intqysds = Data_Disposal.Get_Double(dt.Rows[i]["QYSDS"].ToString());
                hashqysds[dt.Rows[i]["SSRQ"].ToString()] = intqysds;
                if (maxvalue < Math.Abs(intqysds))
                {
                    maxvalue = Math.Abs(intqysds);
                }
                #endregion
            }
            #region 单位标题
            string strtitle = "";
            // Chooses the divisor and the unit suffix for the legend. Example: maxvalue 250000
            // gives index 10000 and 万元, so 250000 is plotted as 25.
            if (maxvalue < 10000)
            {
                index = 1;
                strtitle = "（元）";
            }
            else if (maxvalue >= 10000 && maxvalue < 100000000)
            {
                index = 10000;
                strtitle = "（万元）";
            }
            else if (maxvalue >= 100000000)
            {
                index = 100000000;
                strtitle = "（亿元）";
            }
            #endregion
            GraphPane pane;
            pane = this.zdgQsfx.GraphPane;
            // Clears the old curves and redraws once before the pane is styled and filled again.
            pane.CurveList.Clear();
            this.zdgQsfx.AxisChange();
            this.zdgQsfx.Refresh();

            pane.Chart.Fill = new Fill(System.Drawing.Color.GhostWhite);
            pane.Fill = new Fill(System.Drawing.Color.White,
    System.Drawing.Color.Lavender, 90F);

            string[] labels = new string[hashdate.Count];

            PointPairList list = new PointPairList();
            PointPairList list1 = new PointPairList();
            PointPairList list2 = new PointPairList();
            PointPairList list4 = new PointPairList();


            // Walks dates from oldest to newest so the x positions run left to right. With three
            // months, dates[2] = 201201 goes to x = 0 and dates[0] = 201203 to x = 2.
            for (int i = hashdate.Count - 1; i >= 0; i--)
            {
                list.Add(hashdate.Count - 1 - i, Data_Disposal.Get_Double(hashdate[dates[i]]) / index);
                list1.Add(hashzzs.Count - 1 - i, Data_Disposal.Get_Double(hashzzs[dates[i]]) / index);
                list2.Add(hashyys.Count - 1 - i, Data_Disposal.Get_Double(hashyys[dates[i]]) / index);
                list4.Add(hashqysds.Count - 1 - i, Data_Disposal.Get_Double(hashqysds[dates[i]]) / index);
                // Two-line tick label, for example "2012" over "03月", stored at the same index as
                // the point's x value.
                labels[hashdate.Count - 1 - i] = dates[i].Substring(0, 4) + "\n" + dates[i].Substring(4, 2) + "月";
            }

            pane.XAxis.Scale.TextLabels = labels;

            // Trailing zero months are trimmed from each series, so curves end at their last
            // non-zero month.
            FormatList(list1);
            FormatList(list2);
            FormatList(list4);
            FormatList(list);

            LineItem myCurve1 = pane.AddCurve("增值税" + strtitle,
          list1, System.Drawing.Color.Red, SymbolType.Circle);
            myCurve1.Line.IsSmooth = true;
            myCurve1.Line.SmoothTension = 0.5F;
            myCurve1.Line.Width = 2F;
            myCurve1.Line.IsAntiAlias = true;

            myCurve1.Symbol.Fill = new Fill(System.Drawing.Color.White);
            myCurve1.Symbol.Size = 7;

            LineItem myCurve2 = pane.AddCurve("营业税" + strtitle,
          list2, System.Drawing.Color.DodgerBlue, SymbolType.Circle);
            myCurve2.Line.IsSmooth = true;
            myCurve2.Line.SmoothTension = 0.5F;
            myCurve2.Line.Width = 2F;
            myCurve2.Line.IsAntiAlias = true;

            myCurve2.Symbol.Fill = new Fill(System.Drawing.Color.White);
            myCurve2.Symbol.Size = 7;

            LineItem myCurve3 = pane.AddCurve("企业所得税" + strtitle,
       list4, System.Drawing.Color.Lime, SymbolType.Circle);
            myCurve3.Line.IsSmooth = true;
            myCurve3.Line.SmoothTension = 0.5F;
            myCurve3.Line.Width = 2F;
            myCurve3.Line.IsAntiAlias = true;

            myCurve3.Symbol.Fill = new Fill(System.Drawing.Color.White);
            myCurve3.Symbol.Size = 7;

            // The other-taxes curve is added only when some row had a non-zero other-taxes sum.
            if (dqzs != 0)
            {
                LineItem myCurve4 = pane.AddCurve("其他税种" + strtitle,
          list, System.Drawing.Color.Orange, SymbolType.Circle);
                myCurve4.Line.IsSmooth = true;
                myCurve4.Line.SmoothTension = 0.5F;
                myCurve4.Line.Width = 2F;
                myCurve4.Line.IsAntiAlias = true;

                myCurve4.Symbol.Fill = new Fill(System.Drawing.Color.White);
                myCurve4.Symbol.Size = 7;
            }

            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MajorGrid.IsVisible = true;

            // With a text axis, x values act as positions into the TextLabels array, so they must
            // stay 0..n-1 in label order.
            pane.XAxis.Type = AxisType.Text;

            pane.YAxis.Scale.MaxAuto = true;

            // Turning off automatic magnitude keeps ZedGraph from adding its own scale factor on
            // top of the unit division by index.
            pane.YAxis.Scale.MagAuto = false;

            pane.XAxis.Title.IsVisible = false;
            pane.YAxis.Title.IsVisible = false;


            pane.Title.IsVisible = false;
            pane.Legend.FontSpec.Size = 15;
            pane.Legend.FontSpec.Family = "微软雅黑";
            pane.Legend.FontSpec.IsBold = true;


            pane.XAxis.Scale.FontSpec.Size = 15;
            pane.XAxis.Scale.FontSpec.Family = "微软雅黑";

            pane.YAxis.Scale.FontSpec.Size = 15;
            pane.YAxis.Scale.FontSpec.Family = "微软雅黑";
            this.zdgQsfx.AxisChange();
            this.zdgQsfx.Refresh();
        }

        /// <summary>
        /// 把字符串转成时间函数
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string getFormatDate(string str)
        {
            try
            {
                // Expects yyyyMM: "201203" becomes "2012年03月". A shorter or null string throws
                // inside the try and yields "".
                return str.Substring(0, 4) + "年" + str.Substring(4, 2) + "月";
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Removes points from the end while their Y is zero and stops at the first non-zero Y.
        /// Example: Y values 5, 0, 3, 0, 0 become 5, 0, 3. Inner zeros stay.
        /// </summary>
        private void FormatList(PointPairList list)
        {
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (list[i].Y == 0)
                {
                    list.RemoveAt(i);
                }
                else
                {
                    return;
                }
            }
        }


        /// <summary>
        /// 设置区税风向图图表鼠标移动事件
        /// </summary>
        private void zdgQsfx_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The tooltip is empty only when the mouse is outside every chart rectangle. In that
            // case the value label is hidden.
            System.Drawing.PointF mousePt = new System.Drawing.PointF(e.X, e.Y);
            string sToolTip = System.String.Empty;

            // Find the Chart rect that contains the current mouse location
            GraphPane Findpane = (sender as ZedGraphControl).MasterPane.FindChartRect(mousePt);

            // If pane is non-null, we have a valid pane
            if (Findpane != null)
            {
                // Convert the mouse location to reverse-transformed X and Y values
                double xVal, YVal;
                // Converts pixel coordinates into axis values. Y is in the divided unit the curves
                // were plotted in, not in raw 元.
                Findpane.ReverseTransform(mousePt, out xVal, out YVal);

                sToolTip = YVal.ToString("f2");
            }
            if (sToolTip.Equals(""))
            {
                lblSZ.Visible = false;
            }
            else
            {
                this.lblSZ.Text = sToolTip;
                // The label is a child of the user control, so the mouse point, which is relative
                // to the chart, is shifted by the chart's and group box's positions, plus 20 px to
                // the right of the cursor.
                this.lblSZ.Location = new System.Drawing.Point(this.kryptonGroupBox1.Location.X + e.X + this.zdgQsfx.Location.X + 20,
                    this.kryptonGroupBox1.Location.Y + e.Y + this.zdgQsfx.Location.Y);
                this.lblSZ.Visible = true;
            }

        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                // The same yyyyMM integer check as the summary button, done before the picker
                // dialog opens.
                if (Int32.Parse(getTime1.SelectedTime) > Int32.Parse(getTime2.SelectedTime))
                {
                    Common.ShowMsg.Show("开始日期不能大于结束日期！");
                }
                else
                {
                    // The dialog is modal. After it closes, its static List is read, using its
                    // first key as the taxpayer id and that key's value as the name.
                    FormControl.Network.Frm_QYDR n = new FormControl.Network.Frm_QYDR(1);
                    n.ShowDialog();
                    if (FormControl.Network.Frm_QYDR.List.Count > 0)
                    {
                        string rowindex = FormControl.Network.Frm_QYDR.List.Keys[0];
                        lbl_nsrsbm.Text = rowindex;
                        lbl_nsrmc.Text = FormControl.Network.Frm_QYDR.List[rowindex];
                        if (lbl_nsrsbm.Text != "")
                        {
                            // Only userType 1 moves the picked id into mNsrsbm. For other users
                            // the labels change but the query still uses the existing mNsrsbm.
                            if (UserInfo.userType == 1)
                            {
                                mNsrsbm = lbl_nsrsbm.Text;
                            }
                            Bind_FSZ("select");

                        }
                    }
                }
            }
            catch (Exception eEx)
            {
                // A failure is logged with the exception message, and the message is then shown to
                // the user.
                string[] strlog = new string[] { LogAdminister.LOG_ELEMENT_XTZXUP, eEx.Message };
                LogAdminister.LogWrite(LogAdminister.LogType.faile, strlog);
                ShowMsg.Show("系统发生异常!" + eEx.Message);
            }
        }

        /// <summary>
        /// When an id was set before Load, this runs a range-mode binding from the pickers, which
        /// replaces an earlier "new"-mode display.
        /// </summary>
        private void CtlMainFSZ_Load(object sender, EventArgs e)
        {
            lbl_nsrmc.Text = mNsrmc;
            lbl_nsrsbm.Text = mNsrsbm;
            if (lbl_nsrsbm.Text != "")
            {
                if (UserInfo.userType == 1)
                {
                    mNsrsbm = lbl_nsrsbm.Text;
                }
                Bind_FSZ("select");

            }
        }

        /// <summary>
        /// Disposes the designer container when disposing explicitly, then lets the base class
        /// release the control's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. btn_cxsz is a local and not a field, so it is reached only
        /// through its Click handler. lblSZ is added first and sits on top of the charts. Docked
        /// siblings are laid out from the last added: panel1 takes the top, then kryptonGroupBox1
        /// fills the rest. Inside the group box, zdgQsfx docks right, groupPanel1 takes the top and
        /// zdgFsz fills what remains. Both pickers start at "201203". zdgFsz is disabled, so it
        /// does not react to the mouse.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel6 = new System.Windows.Forms.Panel();
            this.kryptonWrapLabel5 = new System.Windows.Forms.Label();
            this.kryptonWrapLabel3 = new System.Windows.Forms.Label();
            this.kryptonGroupBox1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.zdgFsz = new ZedGraph.ZedGraphControl();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lbl_sz_qt = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblzuijin = new System.Windows.Forms.Label();
            this.lbl_sz_qysds = new System.Windows.Forms.Label();
            this.lbl_sz_yys = new System.Windows.Forms.Label();
            this.lbl_sz_hj = new System.Windows.Forms.Label();
            this.lbl_sz_zzs = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.zdgQsfx = new ZedGraph.ZedGraphControl();
            this.panel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.getTime2 = new GetTime();
            this.getTime1 = new GetTime();
            this.lbl_nsrmc = new System.Windows.Forms.Label();
            this.lbl_nsrsbm = new System.Windows.Forms.Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.kryptonWrapLabel1 = new System.Windows.Forms.Label();
            this.kryptonWrapLabel2 = new System.Windows.Forms.Label();
            this.lblSZ = new System.Windows.Forms.Label();
            DevComponents.DotNetBar.ButtonX btn_cxsz = new DevComponents.DotNetBar.ButtonX();
            this.panel6.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_cxsz
            // 
            btn_cxsz.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_cxsz.AutoSize = true;
            btn_cxsz.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_cxsz.Location = new System.Drawing.Point(382, 10);
            btn_cxsz.Name = "btn_cxsz";
            btn_cxsz.Size = new System.Drawing.Size(59, 26);
            btn_cxsz.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn_cxsz.TabIndex = 42;
            btn_cxsz.TabStop = false;
            btn_cxsz.Text = "汇总";
            btn_cxsz.ThemeAware = true;
            btn_cxsz.Click += new System.EventHandler(this.btn_cxsz_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.AliceBlue;
            this.panel6.Controls.Add(this.kryptonWrapLabel5);
            this.panel6.Controls.Add(this.kryptonWrapLabel3);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(3, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(828, 48);
            this.panel6.TabIndex = 3;
            // 
            // kryptonWrapLabel5
            // 
            this.kryptonWrapLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.kryptonWrapLabel5.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.kryptonWrapLabel5.Location = new System.Drawing.Point(246, 14);
            this.kryptonWrapLabel5.Name = "kryptonWrapLabel5";
            this.kryptonWrapLabel5.Size = new System.Drawing.Size(19, 15);
            this.kryptonWrapLabel5.TabIndex = 0;
            this.kryptonWrapLabel5.Text = "至";
            // 
            // kryptonWrapLabel3
            // 
            this.kryptonWrapLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.kryptonWrapLabel3.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.kryptonWrapLabel3.Location = new System.Drawing.Point(18, 14);
            this.kryptonWrapLabel3.Name = "kryptonWrapLabel3";
            this.kryptonWrapLabel3.Size = new System.Drawing.Size(55, 15);
            this.kryptonWrapLabel3.TabIndex = 1;
            this.kryptonWrapLabel3.Text = "所属日期";
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.AntiAlias = false;
            this.kryptonGroupBox1.CanvasColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.kryptonGroupBox1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.kryptonGroupBox1.Controls.Add(this.zdgFsz);
            this.kryptonGroupBox1.Controls.Add(this.groupPanel1);
            this.kryptonGroupBox1.Controls.Add(this.zdgQsfx);
            this.kryptonGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(0, 48);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            this.kryptonGroupBox1.Size = new System.Drawing.Size(828, 370);
            this.kryptonGroupBox1.Style.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.kryptonGroupBox1.Style.BackColor2 = System.Drawing.Color.FromArgb(223, 237, 254);
            this.kryptonGroupBox1.Style.BackColorGradientAngle = 90;
            this.kryptonGroupBox1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.kryptonGroupBox1.Style.BorderBottomWidth = 1;
            this.kryptonGroupBox1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.kryptonGroupBox1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.kryptonGroupBox1.Style.BorderLeftWidth = 1;
            this.kryptonGroupBox1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.kryptonGroupBox1.Style.BorderRightWidth = 1;
            this.kryptonGroupBox1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.kryptonGroupBox1.Style.BorderTopWidth = 1;
            this.kryptonGroupBox1.Style.Class = "";
            this.kryptonGroupBox1.Style.CornerDiameter = 4;
            this.kryptonGroupBox1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.kryptonGroupBox1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.kryptonGroupBox1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.kryptonGroupBox1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.kryptonGroupBox1.StyleMouseDown.Class = "";
            this.kryptonGroupBox1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.kryptonGroupBox1.StyleMouseOver.Class = "";
            this.kryptonGroupBox1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.kryptonGroupBox1.TabIndex = 40;
            // 
            // zdgFsz
            // 
            this.zdgFsz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zdgFsz.Enabled = false;
            this.zdgFsz.Location = new System.Drawing.Point(0, 151);
            this.zdgFsz.Name = "zdgFsz";
            this.zdgFsz.ScrollGrace = 0D;
            this.zdgFsz.ScrollMaxX = 0D;
            this.zdgFsz.ScrollMaxY = 0D;
            this.zdgFsz.ScrollMaxY2 = 0D;
            this.zdgFsz.ScrollMinX = 0D;
            this.zdgFsz.ScrollMinY = 0D;
            this.zdgFsz.ScrollMinY2 = 0D;
            this.zdgFsz.Size = new System.Drawing.Size(324, 213);
            this.zdgFsz.TabIndex = 70;
            // 
            // groupPanel1
            // 
            this.groupPanel1.AntiAlias = false;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel1.Controls.Add(this.lbl_sz_qt);
            this.groupPanel1.Controls.Add(this.label7);
            this.groupPanel1.Controls.Add(this.lblzuijin);
            this.groupPanel1.Controls.Add(this.lbl_sz_qysds);
            this.groupPanel1.Controls.Add(this.lbl_sz_yys);
            this.groupPanel1.Controls.Add(this.lbl_sz_hj);
            this.groupPanel1.Controls.Add(this.lbl_sz_zzs);
            this.groupPanel1.Controls.Add(this.label9);
            this.groupPanel1.Controls.Add(this.label10);
            this.groupPanel1.Controls.Add(this.label11);
            this.groupPanel1.Controls.Add(this.label12);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(324, 151);
            this.groupPanel1.Style.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.FromArgb(223, 237, 254);
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 73;
            this.groupPanel1.Text = "详细信息（单位：元）";
            // 
            // lbl_sz_qt
            // 
            this.lbl_sz_qt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl_sz_qt.AutoSize = true;
            this.lbl_sz_qt.BackColor = System.Drawing.Color.Transparent;
            this.lbl_sz_qt.Location = new System.Drawing.Point(181, 98);
            this.lbl_sz_qt.Name = "lbl_sz_qt";
            this.lbl_sz_qt.Size = new System.Drawing.Size(29, 12);
            this.lbl_sz_qt.TabIndex = 80;
            this.lbl_sz_qt.Text = "0.00";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(88, 98);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 79;
            this.label7.Text = "其他税种";
            // 
            // lblzuijin
            // 
            this.lblzuijin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblzuijin.AutoSize = true;
            this.lblzuijin.BackColor = System.Drawing.Color.Transparent;
            this.lblzuijin.Location = new System.Drawing.Point(30, 18);
            this.lblzuijin.Name = "lblzuijin";
            this.lblzuijin.Size = new System.Drawing.Size(0, 12);
            this.lblzuijin.TabIndex = 78;
            // 
            // lbl_sz_qysds
            // 
            this.lbl_sz_qysds.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl_sz_qysds.AutoSize = true;
            this.lbl_sz_qysds.BackColor = System.Drawing.Color.Transparent;
            this.lbl_sz_qysds.Location = new System.Drawing.Point(181, 78);
            this.lbl_sz_qysds.Name = "lbl_sz_qysds";
            this.lbl_sz_qysds.Size = new System.Drawing.Size(29, 12);
            this.lbl_sz_qysds.TabIndex = 77;
            this.lbl_sz_qysds.Text = "0.00";
            // 
            // lbl_sz_yys
            // 
            this.lbl_sz_yys.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl_sz_yys.AutoSize = true;
            this.lbl_sz_yys.BackColor = System.Drawing.Color.Transparent;
            this.lbl_sz_yys.Location = new System.Drawing.Point(181, 58);
            this.lbl_sz_yys.Name = "lbl_sz_yys";
            this.lbl_sz_yys.Size = new System.Drawing.Size(29, 12);
            this.lbl_sz_yys.TabIndex = 76;
            this.lbl_sz_yys.Text = "0.00";
            // 
            // lbl_sz_hj
            // 
            this.lbl_sz_hj.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl_sz_hj.AutoSize = true;
            this.lbl_sz_hj.BackColor = System.Drawing.Color.Transparent;
            this.lbl_sz_hj.Location = new System.Drawing.Point(181, 118);
            this.lbl_sz_hj.Name = "lbl_sz_hj";
            this.lbl_sz_hj.Size = new System.Drawing.Size(29, 12);
            this.lbl_sz_hj.TabIndex = 75;
            this.lbl_sz_hj.Text = "0.00";
            // 
            // lbl_sz_zzs
            // 
            this.lbl_sz_zzs.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl_sz_zzs.AutoSize = true;
            this.lbl_sz_zzs.BackColor = System.Drawing.Color.Transparent;
            this.lbl_sz_zzs.Location = new System.Drawing.Point(181, 38);
            this.lbl_sz_zzs.Name = "lbl_sz_zzs";
            this.lbl_sz_zzs.Size = new System.Drawing.Size(29, 12);
            this.lbl_sz_zzs.TabIndex = 74;
            this.lbl_sz_zzs.Text = "0.00";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(112, 118);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 73;
            this.label9.Text = "合计";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(76, 78);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 72;
            this.label10.Text = "企业所得税";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(100, 58);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 71;
            this.label11.Text = "营业税";
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(100, 38);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 70;
            this.label12.Text = "增值税";
            // 
            // zdgQsfx
            // 
            this.zdgQsfx.Dock = System.Windows.Forms.DockStyle.Right;
            this.zdgQsfx.IsEnableHZoom = false;
            this.zdgQsfx.IsEnableVZoom = false;
            this.zdgQsfx.IsShowContextMenu = false;
            this.zdgQsfx.Location = new System.Drawing.Point(324, 0);
            this.zdgQsfx.Name = "zdgQsfx";
            this.zdgQsfx.ScrollGrace = 0D;
            this.zdgQsfx.ScrollMaxX = 0D;
            this.zdgQsfx.ScrollMaxY = 0D;
            this.zdgQsfx.ScrollMaxY2 = 0D;
            this.zdgQsfx.ScrollMinX = 0D;
            this.zdgQsfx.ScrollMinY = 0D;
            this.zdgQsfx.ScrollMinY2 = 0D;
            this.zdgQsfx.Size = new System.Drawing.Size(498, 364);
            this.zdgQsfx.TabIndex = 71;
            this.zdgQsfx.MouseMove += new System.Windows.Forms.MouseEventHandler(this.zdgQsfx_MouseMove);
            // 
            // panel1
            // 
            this.panel1.AntiAlias = false;
            this.panel1.CanvasColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel1.Controls.Add(this.getTime2);
            this.panel1.Controls.Add(this.getTime1);
            this.panel1.Controls.Add(this.lbl_nsrmc);
            this.panel1.Controls.Add(this.lbl_nsrsbm);
            this.panel1.Controls.Add(this.buttonX1);
            this.panel1.Controls.Add(this.kryptonWrapLabel1);
            this.panel1.Controls.Add(btn_cxsz);
            this.panel1.Controls.Add(this.kryptonWrapLabel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(828, 48);
            this.panel1.Style.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.panel1.Style.BackColor2 = System.Drawing.Color.FromArgb(223, 237, 254);
            this.panel1.Style.BackColorGradientAngle = 90;
            this.panel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel1.Style.BorderBottomWidth = 1;
            this.panel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel1.Style.BorderLeftWidth = 1;
            this.panel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel1.Style.BorderRightWidth = 1;
            this.panel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel1.Style.BorderTopWidth = 1;
            this.panel1.Style.Class = "";
            this.panel1.Style.CornerDiameter = 4;
            this.panel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panel1.StyleMouseDown.Class = "";
            this.panel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panel1.StyleMouseOver.Class = "";
            this.panel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panel1.TabIndex = 39;
            // 
            // getTime2
            // 
            this.getTime2.BackColor = System.Drawing.Color.Transparent;
            this.getTime2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.getTime2.Location = new System.Drawing.Point(233, 12);
            this.getTime2.Name = "getTime2";
            this.getTime2.SelectedTime = "201203";
            this.getTime2.Size = new System.Drawing.Size(143, 27);
            this.getTime2.TabIndex = 113;
            // 
            // getTime1
            // 
            this.getTime1.BackColor = System.Drawing.Color.Transparent;
            this.getTime1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.getTime1.Location = new System.Drawing.Point(88, 12);
            this.getTime1.Name = "getTime1";
            this.getTime1.SelectedTime = "201203";
            this.getTime1.Size = new System.Drawing.Size(143, 27);
            this.getTime1.TabIndex = 112;
            // 
            // lbl_nsrmc
            // 
            this.lbl_nsrmc.AutoSize = true;
            this.lbl_nsrmc.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_nsrmc.Location = new System.Drawing.Point(536, 10);
            this.lbl_nsrmc.Name = "lbl_nsrmc";
            this.lbl_nsrmc.Size = new System.Drawing.Size(50, 20);
            this.lbl_nsrmc.TabIndex = 111;
            this.lbl_nsrmc.Text = "label7";
            // 
            // lbl_nsrsbm
            // 
            this.lbl_nsrsbm.AutoSize = true;
            this.lbl_nsrsbm.BackColor = System.Drawing.Color.Transparent;
            this.lbl_nsrsbm.Location = new System.Drawing.Point(523, 30);
            this.lbl_nsrsbm.Name = "lbl_nsrsbm";
            this.lbl_nsrsbm.Size = new System.Drawing.Size(47, 12);
            this.lbl_nsrsbm.TabIndex = 110;
            this.lbl_nsrsbm.Text = "所属期:";
            this.lbl_nsrsbm.Visible = false;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.AutoSize = true;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(447, 10);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(70, 26);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 109;
            this.buttonX1.TabStop = false;
            this.buttonX1.Text = "选择企业";
            this.buttonX1.ThemeAware = true;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // kryptonWrapLabel1
            // 
            this.kryptonWrapLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.kryptonWrapLabel1.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.kryptonWrapLabel1.Location = new System.Drawing.Point(235, 16);
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            this.kryptonWrapLabel1.Size = new System.Drawing.Size(19, 15);
            this.kryptonWrapLabel1.TabIndex = 0;
            this.kryptonWrapLabel1.Text = "至";
            // 
            // kryptonWrapLabel2
            // 
            this.kryptonWrapLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.kryptonWrapLabel2.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.kryptonWrapLabel2.Location = new System.Drawing.Point(27, 16);
            this.kryptonWrapLabel2.Name = "kryptonWrapLabel2";
            this.kryptonWrapLabel2.Size = new System.Drawing.Size(55, 15);
            this.kryptonWrapLabel2.TabIndex = 45;
            this.kryptonWrapLabel2.Text = "所属日期";
            // 
            // lblSZ
            // 
            this.lblSZ.AutoSize = true;
            this.lblSZ.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblSZ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSZ.Location = new System.Drawing.Point(259, 13);
            this.lblSZ.Name = "lblSZ";
            this.lblSZ.Size = new System.Drawing.Size(43, 17);
            this.lblSZ.TabIndex = 74;
            this.lblSZ.Text = "label1";
            this.lblSZ.Visible = false;
            // 
            // CtlMainFSZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblSZ);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.panel1);
            this.Name = "CtlMainFSZ";
            this.Size = new System.Drawing.Size(828, 418);
            this.Load += new System.EventHandler(this.CtlMainFSZ_Load);
            this.panel6.ResumeLayout(false);
            this.kryptonGroupBox1.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
