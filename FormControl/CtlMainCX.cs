/*
 * A WinForms user control that checks one month of data for the current taxpayer and shows how
 * many anomalies were found, counted by period type and by category. It also draws a twelve-month
 * tax history chart and a per-tax panel for any month. CtlInit prepares the screen through
 * ChtHJData and Bind_FSZ_index. The start button clears old detail tabs, disables both buttons and
 * runs createThreadJc on a worker thread, which loads the rules, calls SJJC for each one, stores
 * failures and pushes counts through the Invoke-based form*Set helpers. The history button instead
 * rebuilds the same labels from saved anomalies in Managercheck, and both paths set JCRQ, which
 * the detail links hand to frmOpt.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FormControl.BL;
using FormControl.BL.CSSZ;
using FormControl.BL.CYRORIA;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace FormControl
{
    /// <summary>
    /// Shares JCRQ, intJCNum and the label controls between the UI thread and the check thread. The
    /// worker side touches controls only through the form*Set helpers, while the UI-thread handlers
    /// set them directly.
    /// </summary>
    public class CtlMainCX: UserControl
    {
        /// <summary>
        /// Handler for the detail links; while it is null, the links do nothing.
        /// </summary>
        public formOperate frmOpt = null;
        /// <summary>
        /// Start and end month of the current rule's window. GetTimeRange overwrites them for each
        /// rule in createThreadJc, and they are then passed to SJJC and addZJJG for that rule.
        /// </summary>
        private string ksrq = null;
        private string jsrq = null;
        /// <summary>
        /// Set only by CtlInit and passed unchanged to SJJC for every rule, so it stays null if
        /// CtlInit was never called.
        /// </summary>
        private string gmjjhydm;
        /// <summary>
        /// Month of the last run or history query, in yyyyMM form. The detail links pass it on.
        /// </summary>
        private string JCRQ;
        /// <summary>
        /// Business objects created with the control. The rule list, the checks, the result writes
        /// and the tax queries below all go through these instances, and obj_BL_MAIN also carries
        /// the jcrf callback that CtlInit wires.
        /// </summary>
        private BL_ZBCX obj_BL_ZBCX = new BL_ZBCX();
        private Bussiness.BL_YJJG obj_BL_YJJG = new Bussiness.BL_YJJG();
        private Bussiness.BL_FAXX obj_BL_FAXX = new Bussiness.BL_FAXX();
        private BL_ZBXX obj_BL_ZBXX = new BL_ZBXX();
        private BL_main obj_BL_MAIN = new BL_main();
        private BL_common obj_BL_COMM = new BL_common();
        private BL_FSZCX obj_BL_FSZCX = new BL_FSZCX();
        private System.ComponentModel.IContainer components = null;
        private SplitContainer spt_main;
        private Panel pel_sp1_1;
        private Panel panel3;
        private DevComponents.DotNetBar.Controls.GroupPanel panel2;
        private Label kryptonWrapLabel6;
        private Label lblbaifenbi;
        private DevComponents.DotNetBar.ButtonX btn_start;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar1;
        private Panel pel_spt1_2;
        private ZedGraphControl zdgTB;
        private Panel panel4;
        private DevComponents.DotNetBar.Controls.GroupPanel kryptonGroupBox3;
        private PictureBox picRight;
        private PictureBox picLeft;
        private Label lblshouyeqitashui;
        private Label label22;
        private Label lblshouyexiaofeishui;
        private Label label25;
        private Label lblshouyeyingyeshui;
        private Label label27;
        private Label lblshouyeheji;
        private Label lblshouyezengzhishui;
        private Label label60;
        private Label label61;
        private Label label64;
        private Label label66;
        private DevComponents.DotNetBar.Controls.GroupPanel panel1;
        private Label lblSF;
        private Label label29;
        private Label lblCW;
        private Label label24;
        private Label lblSB;
        private Label label19;
        private Label lbnianleiji;
        private Label label16;
        private Label lbnian;
        private Label label12;
        private Label lbji;
        private Label label9;
        private Label lbyue;
        private Label label3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupBox1;
        private PictureBox pic4;
        private PictureBox pic3;
        private PictureBox pic2;
        private PictureBox pic1;
        private LinkLabel lnkNLJ;
        private LinkLabel lnkNian;
        private LinkLabel lnkJi;
        private LinkLabel lnkYu;
        private Label lblWu4;
        private Label lblWu3;
        private Label lblWu2;
        private Label lblWu1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupBox2;
        private LinkLabel lnkSF;
        private LinkLabel lnkCW;
        private LinkLabel lnkSB;
        private Label lblWu7;
        private Label lblWu6;
        private Label lblWu5;
        private PictureBox pic7;
        private PictureBox pic6;
        private PictureBox pic5;
        private Label lbzhengchang;
        private Label lbyichang;
        private Label lblJCZT;
        private DevComponents.DotNetBar.ButtonX button1;
        /// <summary>
        /// Count of checked points in the current run. CrlRefresh writes it from whatever thread
        /// SJJC raises the callback on, and createThreadJc resets it to 0 at the start of each run.
        /// </summary>
        public int intJCNum = 0;
        /// <summary>
        /// Month shown in the per-tax panel. It starts at last month and moves one month per arrow
        /// click, with no bound.
        /// </summary>
        private DateTime tim_fzc;
        /// <summary>
        /// Month picker whose SelectedTime text is read as yyyyMM by createThreadJc and
        /// Managercheck. CtlInit replaces the designer value with the current month.
        /// </summary>
        private GetTime getTime1;

        /// <summary>
        /// Builds the controls only. Until CtlInit runs, the labels still hold designer sample text
        /// and the chart is empty.
        /// </summary>
        public CtlMainCX()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before use. It stores the industry code passed to every check, selects
        /// the current month, draws the chart and the previous month's breakdown, and hooks the
        /// check counter.
        /// </summary>
        public void CtlInit(string _gmjjhydm)
        {
            gmjjhydm = _gmjjhydm;
            // Runs first so that the designer sample texts are replaced by waiting states before
            // the chart and panel queries run.
            init();
            // The picker starts on the current month, which is the latest month createThreadJc
            // accepts.
            getTime1.SelectedTime = Common.Data_Disposal.Get_DateYM(System.DateTime.Now);
            // The bar stays hidden until the first run, when btn_start_Click shows it.
            progressBar1.Visible = false;

            //加载历史近12个月税额
            ChtHJData();

            //各分税种信息
            tim_fzc = DateTime.Now.AddMonths(-1);
            // The arrow handlers move tim_fzc from this starting point and call the same method,
            // so the panel always reflects the field's current value.
            Bind_FSZ_index(tim_fzc);

            // The callback may be raised from the worker thread; CrlRefresh updates its label
            // through formLblTextSet, so this works.
            obj_BL_MAIN.DB_FAXX.jcrf = CrlRefresh;
        }

        /// <summary>
        /// Called once per checked point during a run. Its count is reset at the start of each run.
        /// </summary>
        private void CrlRefresh()
        {
            // For example, after three callbacks in a run the label reads 已检测点3个. At the end of
            // the run createThreadJc replaces this text with the final count plus the elapsed
            // seconds.
            intJCNum++;
            formLblTextSet(this.lbzhengchang, "已检测点" + intJCNum + "个");
        }

        /// <summary>
        /// Puts the result area into its pre-run state: every period and category label reads 等待检测
        /// in the default colour, and the links and no-anomaly notes are hidden. The check-mark
        /// pictures are not touched here; the designer starts them hidden.
        /// </summary>
        private void init()
        {
            lnkYu.Visible = false;
            lnkJi.Visible = false;
            lnkNian.Visible = false;
            lnkNLJ.Visible = false;
            lnkSB.Visible = false;
            lnkCW.Visible = false;
            lnkSF.Visible = false;

            lblWu1.Visible = false;
            lblWu2.Visible = false;
            lblWu3.Visible = false;
            lblWu4.Visible = false;
            lblWu5.Visible = false;
            lblWu6.Visible = false;
            lblWu7.Visible = false;

            lbyichang.ForeColor = SystemColors.ControlText;
            lblJCZT.Text = "";
            lbyichang.Text = "";
            lbzhengchang.Text = "";

            this.lbyue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbyue.Text = "等待检测";
            this.lbji.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbji.Text = "等待检测";
            this.lbnian.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbnian.Text = "等待检测";
            this.lbnianleiji.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbnianleiji.Text = "等待检测";
            this.lblSB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSB.Text = "等待检测";
            this.lblCW.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCW.Text = "等待检测";
            this.lblSF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSF.Text = "等待检测";

            lblJCZT.Text = "";
            lbyichang.Text = "";
            lbzhengchang.Text = "";
        }

        /// <summary>
        /// Runs on the UI thread. It tidies earlier results, may probe the database, then hands the
        /// run to createThreadJc and returns at once, without waiting for the check to finish.
        /// </summary>
        private void btn_start_Click(object sender, EventArgs e)
        {
            // Assumes the control sits two levels below a DotNetBar TabControl; the as cast yields
            // null otherwise.
            DevComponents.DotNetBar.TabControl objTabCrlSSBJC = this.Parent.Parent as DevComponents.DotNetBar.TabControl;
            // Closes every tab except the first, starting from the last, and disposes each
            // attached control before removing its tab, so detail tabs from an earlier run do not
            // stay open.
            while (objTabCrlSSBJC.Tabs.Count > 1)
            {
                objTabCrlSSBJC.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005;
                objTabCrlSSBJC.Tabs[objTabCrlSSBJC.Tabs.Count - 1].AttachedControl.Dispose();
                objTabCrlSSBJC.Tabs.RemoveAt(objTabCrlSSBJC.Tabs.Count - 1);
            }
            // The check marks from a previous run are hidden first, so none stays visible if this
            // run stops early.
            pic1.Visible = false;
            pic2.Visible = false;
            pic3.Visible = false;
            pic4.Visible = false;
            pic5.Visible = false;
            pic6.Visible = false;
            pic7.Visible = false;
            // Logged under GN before the connection probe, so a run refused by the probe is still
            // logged as requested.
            Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.GN, Common.LogAdminister.LOG_ELEMENT_SYKSJC);
            try
            {
                // The connection is probed only when JS is "0"; other values go straight to the
                // run.
                if (Common.UserInfo.JS== "0" && SQLDAL.SqlHelper.IfConnect(Common.UserInfo.applicationPath) == false)
                {
                    // A failed probe returns before the bar is shown or the buttons are disabled,
                    // so nothing has to be restored.
                    Common.ShowMsg.Show("数据库连接失败。", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }

                // UI state is prepared on the UI thread before the worker starts. Both buttons are
                // disabled so a second run or a history query cannot overlap this one.
                this.progressBar1.Visible = true;
                // JCSttSetUp sets labels directly, which is valid only because this handler is on
                // the UI thread.
                JCSttSetUp();
                formBtnSet(false);
                // A Thread is a foreground thread by default, so the process does not exit until
                // the run finishes.
                System.Threading.Thread t = new System.Threading.Thread(createThreadJc);
                t.Start();
                // Logged once the thread has started, not when the check ends.
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.CG, Common.LogAdminister.LOG_ELEMENT_SYKSJC);
            }
            catch (System.Exception ex)
            {
                // Only errors from the probe, the UI setup or the thread start reach this catch;
                // failures inside the run are caught in createThreadJc itself.
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.CF, Common.LogAdminister.LOG_ELEMENT_SYKSJC, ex.Message);
                Common.ShowMsg.Show("数据错误：" + ex.Message);
            }
        }

        /// <summary>
        /// Runs on a worker thread. Control updates go through the form*Set helpers, which marshal
        /// onto the UI thread.
        /// </summary>
        private void createThreadJc()
        {
            // The outer try covers the date check and the rule queries, and the inner one covers
            // the per-rule loop and the summary. Both log under CF and show the message, and the
            // finally re-enables the buttons either way.
            try
            {
                // Per-rule values copied from the current dtbFa row; each pass of the loop
                // reassigns them.
                int faid = 0;
                string fammc = "";
                string safanrdm = "";
                string fazl = string.Empty;
                string safanr = "";
                string safflx = "";
                string safazlx = "";
                string yczlhj = "";
                string safanrdmjgz = "";
                string safanrdmdbz = "";
                // Anomaly counters for this run: four by period, three by category and one
                // overall. They are locals, so every run starts from zero no matter what an
                // earlier run or history query showed.
                int intYCCountY = 0;
                int intYCCountJ = 0;
                int intYCCountN = 0;
                int intYCCountNLJ = 0;
                int intYCCountSB = 0;
                int intYCCountCW = 0;
                int intYCCountSF = 0;
                int intYCCountHJ = 0;
                // Reset on the worker thread before the loop, because CrlRefresh increments it
                // during SJJC. The final message shows the count for this run only.
                intJCNum = 0;
                // JCRQ is written here on the worker thread and read later by the link handlers on
                // the UI thread, so the links always refer to the month of the latest run.
                JCRQ = getTime1.SelectedTime;
                string curRQ = Common.Data_Disposal.Get_DateYM(System.DateTime.Now);
                // Both values are compared as yyyyMM integers, so a month after the current one is
                // rejected. For example, 202501 > 202412. The finally block still re-enables the
                // buttons after this early return.
                if (int.Parse(JCRQ) > int.Parse(curRQ))
                {
                    Common.ShowMsg.Show("检测时间不能大于当前系统时间"); return;
                }

                // Taken after the date check and before the rule queries, so the reported time
                // includes loading the rules and the relationship table.
                DateTime timeStart = System.DateTime.Now;

                //获取gzk_fa数据
                formPrgSet(progressBar1, 0, 1);
                //重新建库会导致没有g_fajclx和g_fazlfl的数据，所以需要添加1层判断

                DataTable dtbFa = new DataTable();
                // The rule set depends on which kind of month is selected. For example, 202406
                // selects "季" rules and 202412 selects "年" rules.
                dtbFa = obj_BL_FAXX.GET_FA_ALL(GetTimeType(JCRQ), Common.UserInfo.str_nsrsbm);
                // With no rules there is nothing to run. Returning here still passes through the
                // finally block, which re-enables the buttons.
                if (dtbFa.Rows.Count <= 0)
                {
                    Common.ShowMsg.Show("数据异常: 缺少方案数据"); return;//以防缺少方案数据;
                }

                //记录每台设置的方案个数
                formPrgSet(progressBar1, dtbFa.Rows.Count, 0);

                //获取gzk_fajclx_gxb数据
                DataTable dtbFAGXB = new DataTable();
                // Loaded once per run and scanned in full for every anomalous rule in the loop
                // below.
                dtbFAGXB = obj_BL_FAXX.Get_FAJCLX_GXB();

                //开始检查

                try
                {
                    // Accumulated only from failed rules. A run in which every rule passes
                    // therefore also leaves it at 0 and ends with the missing-data prompt instead
                    // of 检测完成.
                    int rowscountisnotnormal = 0;//行数统计

                    // Called once per run with the selected month and the current taxpayer, before
                    // any result is written by addZJJG in the loop.
                    obj_BL_ZBCX.deleZBFA(JCRQ, 0, "", true, Common.UserInfo.str_nsrsbm);

                    // One pass per rule row. Every pass, including the skipped ones, ends by
                    // advancing the bar one step.
                    for (int i = 0; i < dtbFa.Rows.Count; i++)
                    {
                        
                        // Trimmed because the period comparisons below use exact Equals against 月,
                        // 季, 年 and 年累计.
                        safazlx = dtbFa.Rows[i]["falxmc"].ToString().Trim();
                        // ksrq and jsrq are class fields overwritten for every rule, and each
                        // rule's window depends on its own period type, not on the selected month
                        // alone.
                        GetTimeRange(safazlx, JCRQ, out ksrq, out jsrq);
                        fazl = dtbFa.Rows[i]["fazlmc"].ToString().Trim();
                        // Convert.ToInt32 on the text throws FormatException for a non-numeric
                        // faid. The inner catch then stops the rest of the run and shows the
                        // message.
                        faid = Convert.ToInt32(dtbFa.Rows[i]["faid"].ToString());
                        // Only the text columns famc, fanrdm and fanr pass through G_T; the other
                        // columns are used as read.
                        fammc = Common.UserInfo.G_T(dtbFa.Rows[i]["famc"].ToString());
                        safanrdm = Common.UserInfo.G_T(dtbFa.Rows[i]["fanrdm"].ToString());  
                        // Rules with an empty fanrdm are skipped, but the progress bar still
                        // advances so that it ends at Maximum, which is the row count.
                        if (string.IsNullOrEmpty(safanrdm))
                        {
                            formPrgSet(progressBar1, progressBar1.Value + 1, 1);
                            continue;
                        }
                        safanr = Common.UserInfo.G_T(dtbFa.Rows[i]["fanr"].ToString());
                        safflx = dtbFa.Rows[i]["falx"].ToString();
                        safanrdmjgz = dtbFa.Rows[i]["FANRDMJGZ"].ToString();
                        safanrdmdbz = dtbFa.Rows[i]["FANRDMDBZ"].ToString();
                        // New lists for each rule, so values filled by one SJJC call never reach
                        // the next rule.
                        List<double> listJCZ = new List<double>();
                        List<double> listDBZ = new List<double>();
                        
                        // SJJC fills yczlhj through ref. Because yczlhj is declared outside the
                        // loop, a value from an earlier rule remains unless SJJC overwrites it.
                        bool blnJCSB = obj_BL_MAIN.SJJC(Common.UserInfo.str_nsrsbm, safazlx, JCRQ, ksrq, jsrq, fazl, faid, fammc, safanrdm, safflx, gmjjhydm, safanrdmjgz, safanrdmdbz, ref yczlhj, ref listJCZ, ref listDBZ);
                        // A false return marks the rule as failed and leads to a stored result. On
                        // true, nothing is written for the rule and only the bar moves.
                        if (!blnJCSB)
                        {
                            // Stores the failure with the rule's own window and period type. The
                            // return value adds to rowscountisnotnormal, which later chooses the
                            // closing message.
                            rowscountisnotnormal += obj_BL_YJJG.addZJJG(faid, fammc, yczlhj, ksrq, jsrq, safazlx, safflx, Common.UserInfo.str_nsrsbm);//记录异常数据

                            // A failed check is always recorded above, but it is counted on screen
                            // only when yczlhj is exactly "异常".
                            if (yczlhj.Equals("异常"))
                            {
                                intYCCountHJ++;

                                // The overall label and its red colour are set again on every
                                // counted anomaly. Example: failures with 异常 in the 4th and 9th
                                // rules show 发现1个异常项, then 发现2个异常项.
                                formLblTextSet(this.lbyichang, "发现" + intYCCountHJ + "个异常项");
                                formLblColorSet(this.lbyichang, Color.Red);
                                
                                // The period counters are keyed on the rule's falxmc text. A value
                                // outside the four listed ones still adds to the overall total but
                                // to no period.
                                if (safazlx.Equals("月"))
                                {
                                    intYCCountY++;

                                    formLblTextSet(this.lbyue, "发现" + intYCCountY + "个异常项");
                                    formLblColorSet(this.lbyue, Color.Red);
                                }
                                else if (safazlx.Equals("季"))
                                {
                                    intYCCountJ++;

                                    formLblTextSet(this.lbji, "发现" + intYCCountJ + "个异常项");
                                    formLblColorSet(this.lbji, Color.Red);
                                }
                                else if (safazlx.Equals("年"))
                                {
                                    intYCCountN++;

                                    formLblTextSet(this.lbnian, "发现" + intYCCountN + "个异常项");
                                    formLblColorSet(this.lbnian, Color.Red);
                                }
                                else if (safazlx.Equals("年累计"))
                                {
                                    intYCCountNLJ++;

                                    formLblTextSet(this.lbnianleiji, "发现" + intYCCountNLJ + "个异常项");
                                    formLblColorSet(this.lbnianleiji, Color.Red);
                                }

                                // Category counts come from the rule/category relationship table.
                                // A rule linked to several categories is counted in each one, and
                                // FAJCLX values other than 1, 2 and 3 are ignored. The (int) casts
                                // require these columns to be Int32; any other type throws
                                // InvalidCastException.
                                for (int k = 0; k < dtbFAGXB.Rows.Count; k++)
                                {
                                    if (faid == (int)dtbFAGXB.Rows[k]["FAID"])
                                    {
                                        switch ((int)dtbFAGXB.Rows[k]["FAJCLX"])
                                        {
                                            case 1:
                                                intYCCountSB++;

                                                formLblTextSet(this.lblSB, "发现" + intYCCountSB + "个异常项");
                                                formLblColorSet(this.lblSB, Color.Red);
                                                break;
                                            case 2:
                                                intYCCountCW++;

                                                formLblTextSet(this.lblCW, "发现" + intYCCountCW + "个异常项");
                                                formLblColorSet(this.lblCW, Color.Red);
                                                break;
                                            case 3:
                                                intYCCountSF++;

                                                formLblTextSet(this.lblSF, "发现" + intYCCountSF + "个异常项");
                                                formLblColorSet(this.lblSF, Color.Red);
                                                break;
                                        }
                                    }
                                }
                            }

                        }
                        // Reached for passed and failed rules alike, so after the last row Value
                        // equals Maximum, the row count.
                        formPrgSet(progressBar1, progressBar1.Value + 1, 1);
                    }
                    // From here on the summary still runs on the worker thread, so every control
                    // change keeps going through the helpers.
                    formLblTextSet(lblJCZT, "检测已完成：");
                    // With no counted anomaly the overall label reads 未发现异常项; otherwise it keeps
                    // the last 发现N个异常项 text set in the loop.
                    if (intYCCountHJ == 0)
                    {
                        this.formLblTextSet(lbyichang, "未发现异常项");
                    }
                    // Each of the seven blocks below handles one period or category. A zero count
                    // shows 检测完成 with its no-anomaly note, and any other count reveals the detail
                    // link and check mark while keeping the red count text from the loop.
                    if (intYCCountY == 0)
                    {
                        formLblTextSet(lbyue, "检测完成");
                        formLblSet(this.lblWu1, true);
                    }
                    else
                    {
                        formLnkSet(this.lnkYu, true);
                        formPctSet(this.pic1, true);
                    }

                    if (intYCCountJ == 0)
                    {
                        formLblTextSet(lbji, "检测完成");
                        formLblSet(this.lblWu2, true);
                    }
                    else
                    {
                        formLnkSet(this.lnkJi, true);
                        formPctSet(this.pic2, true);
                    }

                    if (intYCCountN == 0)
                    {
                        formLblTextSet(lbnian, "检测完成");
                        formLblSet(this.lblWu3, true);
                    }
                    else
                    {
                        formLnkSet(this.lnkNian, true);
                        formPctSet(this.pic3, true);
                    }

                    if (intYCCountNLJ == 0)
                    {
                        formLblTextSet(lbnianleiji, "检测完成");
                        formLblSet(this.lblWu4, true);
                    }
                    else
                    {
                        formLnkSet(this.lnkNLJ, true);
                        formPctSet(this.pic4, true);
                    }

                    if (intYCCountSB == 0)
                    {
                        formLblTextSet(lblSB, "检测完成");
                        formLblSet(this.lblWu5, true);
                    }
                    else
                    {
                        formLnkSet(this.lnkSB, true);
                        formPctSet(this.pic5, true);
                    }

                    if (intYCCountCW == 0)
                    {
                        formLblTextSet(lblCW, "检测完成");
                        formLblSet(this.lblWu6, true);
                    }
                    else
                    {
                        formLnkSet(this.lnkCW, true);
                        formPctSet(this.pic6, true);
                    }

                    if (intYCCountSF == 0)
                    {
                        formLblTextSet(lblSF, "检测完成");
                        formLblSet(this.lblWu7, true);
                    }
                    else
                    {
                        formLnkSet(this.lnkSF, true);
                        formPctSet(this.pic7, true);
                    }

                    // The elapsed time covers the rule load, the loop and the summary label
                    // updates.
                    TimeSpan disTimeSpan = DateTime.Now.Subtract(timeStart);
                    // Elapsed seconds are truncated, so 59.9 s is shown as 59.
                    formLblTextSet(this.lbzhengchang, "已检测点" + intJCNum + "个" + ",用时" + ((int)disTimeSpan.TotalSeconds).ToString() + "秒");

                    // The counter is the sum returned by addZJJG. When it is zero, the
                    // missing-data prompt is chosen from CheckBanben ("" or "C"); any other value
                    // shows no message.
                    if (rowscountisnotnormal == 0)
                    {
                        // CheckBanben is called once for each comparison, and only its return
                        // value is used.
                        Update_update.Cs.AppUpdater appupdater = new Update_update.Cs.AppUpdater();
                        if (appupdater.CheckBanben() == "")
                        {
                            Common.ShowMsg.Show("该期申报数据未导入，请先导入申报数据再进行检测。");
                        }
                        if (appupdater.CheckBanben() == "C")
                        {
                            Common.ShowMsg.Show("该期申报数据未录入，请先录入申报数据再进行检测。", System.Windows.Forms.MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        // Shown only when addZJJG reported at least one row across all failed
                        // rules.
                        Common.ShowMsg.Show("检测完成。");
                    }
                }
                catch (Exception ex)
                {
                    Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.CF, Common.LogAdminister.LOG_ELEMENT_SYKSJC, ex.Message);
                    Common.ShowMsg.Show("数据错误：" + ex.Message);
                }
            }
            catch (Exception exc)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.CF, Common.LogAdminister.LOG_ELEMENT_SYKSJC, exc.Message);
                Common.ShowMsg.Show("数据错误：" + exc.Message);
            }
            finally
            {
                // Runs on every exit, including the early returns, so both buttons are always
                // re-enabled after a run.
                formBtnSet(true);
            }
        }

        #region 委托claimHandler的声明
        /// <summary>
        /// Delegate types that match the helper signatures below, so each helper can pass itself to
        /// Control.Invoke.
        /// </summary>
        public delegate void SetLblCallback(Label objLbl, bool blnMode);
        public delegate void SetLblTextCallback(Label objLbl, string strObj);
        public delegate void SetLblColorCallback(Label objLbl, Color clrObj);
        public delegate void SetLnkCallback(LinkLabel objLnk, bool blnMode);
        public delegate void SetPctCallback(PictureBox objPct, bool blnMode);
        public delegate void SetPrgCallback(DevComponents.DotNetBar.Controls.ProgressBarX objPrg, int intNum, int flag);
        public delegate void SetBtnCallback(bool blnMode);
        #endregion

        #region 标签操作
        /// <summary>
        /// Each helper below calls itself again through Invoke when it is used off the UI thread.
        /// Invoke is synchronous, so the worker waits for every update.
        /// </summary>
        public void formLblSet(Label objLbl, bool blnMode)
        {
            // InvokeRequired is checked on the target label, while Invoke runs on this control.
            // Both are on the same UI thread because the labels are children of this control.
            if (objLbl.InvokeRequired)
            {
                SetLblCallback setLbl = new SetLblCallback(formLblSet);
                // Invoke blocks until the UI thread has run the call, so later updates from the
                // worker cannot overtake this one.
                this.Invoke(setLbl, new object[] { objLbl, blnMode });
            }
            else
            {
                objLbl.Visible = blnMode;
            }
        }
        /// <summary>
        /// Used for every status and count text that the worker sets, including the checked-point
        /// counter from CrlRefresh.
        /// </summary>
        public void formLblTextSet(Label objLbl, string strObj)
        {
            if (objLbl.InvokeRequired)
            {
                SetLblTextCallback setLbl = new SetLblTextCallback(formLblTextSet);
                this.Invoke(setLbl, new object[] { objLbl, strObj });
            }
            else
            {
                objLbl.Text = strObj;
            }
        }
        /// <summary>
        /// Turns count labels red as anomalies appear. The reset to ControlText for the next run
        /// happens in JCSttSetUp on the UI thread.
        /// </summary>
        public void formLblColorSet(Label objLbl, Color clrObj)
        {
            if (objLbl.InvokeRequired)
            {
                SetLblColorCallback setLbl = new SetLblColorCallback(formLblColorSet);
                this.Invoke(setLbl, new object[] { objLbl, clrObj });
            }
            else
            {
                objLbl.ForeColor = clrObj;
            }
        }
        /// <summary>
        /// Reveals a detail link after a run. Its click then calls frmOpt with the month saved in
        /// JCRQ.
        /// </summary>
        public void formLnkSet(LinkLabel objLnk, bool blnMode)
        {
            if (objLnk.InvokeRequired)
            {
                SetLnkCallback setLnk = new SetLnkCallback(formLnkSet);
                this.Invoke(setLnk, new object[] { objLnk, blnMode });
            }
            else
            {
                objLnk.Visible = blnMode;
            }
        }
        /// <summary>
        /// Shows or hides the check-mark picture beside a detail link.
        /// </summary>
        public void formPctSet(PictureBox objPct, bool blnMode)
        {
            if (objPct.InvokeRequired)
            {
                SetPctCallback setPct = new SetPctCallback(formPctSet);
                this.Invoke(setPct, new object[] { objPct, blnMode });
            }
            else
            {
                objPct.Visible = blnMode;
            }
        }
        /// <summary>
        /// flag 0 sets Maximum and flag 1 sets Value; any other flag does nothing.
        /// </summary>
        public void formPrgSet(DevComponents.DotNetBar.Controls.ProgressBarX objPrg, int intNum, int flag)
        {
            // Each case marshals on its own and passes the flag along, so the re-invoked call
            // picks the same case on the UI thread.
            switch (flag)
            {
                case 0:
                    if (objPrg.InvokeRequired)
                    {
                        SetPrgCallback setPrg = new SetPrgCallback(formPrgSet);
                        this.Invoke(setPrg, new object[] { objPrg, intNum, flag });
                    }
                    else
                    {
                        // Setting Maximum to the rule count makes one step per rule fill the bar
                        // exactly.
                        objPrg.Maximum = intNum;
                    }
                    break;
                case 1:
                    if (objPrg.InvokeRequired)
                    {
                        SetPrgCallback setPrg = new SetPrgCallback(formPrgSet);
                        this.Invoke(setPrg, new object[] { objPrg, intNum, flag });
                    }
                    else
                    {
                        // createThreadJc keeps Value between 0 and Maximum. It sets Value to 0
                        // first, then Maximum to the row count, then adds one per row.
                        objPrg.Value = intNum;
                    }
                    break;
            }
        }
        /// <summary>
        /// Enables or disables both the start button and the history button together.
        /// </summary>
        public void formBtnSet(bool blnMode)
        {
            // From the worker thread, the first branch re-invokes the whole method, and that call
            // sets both buttons on the UI thread.
            if (btn_start.InvokeRequired)
            {
                SetBtnCallback setBtn = new SetBtnCallback(formBtnSet);
                this.Invoke(setBtn, new object[] { blnMode });
            }
            else
            {
                btn_start.Enabled = blnMode;
            }
            if (button1.InvokeRequired)
            {
                SetBtnCallback setBtn = new SetBtnCallback(formBtnSet);
                this.Invoke(setBtn, new object[] { blnMode });
            }
            else
            {
                button1.Enabled = blnMode;
            }
        }
        #endregion

        /// <summary>
        /// 检测开始前的显示
        /// </summary>
        private void JCSttSetUp()
        {
            // Shared by btn_start_Click and Managercheck. All seven labels read 正在检测.. in
            // ControlText colour and the links and notes are hidden, but the check marks are
            // hidden by each caller before this runs.
            lblJCZT.Text = "正在检测：";
            this.lbyichang.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbyichang.Text = "";
            this.lbyue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbyue.Text = "正在检测..";
            this.lbji.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbji.Text = "正在检测..";
            this.lbnian.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbnian.Text = "正在检测..";
            this.lbnianleiji.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbnianleiji.Text = "正在检测..";
            this.lblSB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSB.Text = "正在检测..";
            this.lblCW.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCW.Text = "正在检测..";
            this.lblSF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSF.Text = "正在检测..";

            this.lnkYu.Visible = false;
            this.lnkJi.Visible = false;
            this.lnkNian.Visible = false;
            this.lnkNLJ.Visible = false;
            this.lnkSB.Visible = false;
            this.lnkCW.Visible = false;
            this.lnkSF.Visible = false;

            this.lblWu1.Visible = false;
            this.lblWu2.Visible = false;
            this.lblWu3.Visible = false;
            this.lblWu4.Visible = false;
            this.lblWu5.Visible = false;
            this.lblWu6.Visible = false;
            this.lblWu7.Visible = false;
        }

        /// <summary>
        /// Reads the month from characters 4-5, so jcrq must be yyyyMM. 03, 06 and 09 map to "季",
        /// 12 maps to "年", and every other month maps to "月". Example: 202409 gives "季".
        /// </summary>
        private string GetTimeType(string jcrq)
        {
            // Substring(4, 2) throws if jcrq has fewer than six characters, so any month text must
            // be exactly yyyyMM.
            string mm = jcrq.Substring(4, 2);
            switch (mm)
            {
                case "03":
                case "06":
                case "09":
                    return "季";
                case "12":
                    return "年";
                default:
                    return "月";
            }
        }

        /// <summary>
        /// Sets the date window for one rule type. "月" gives jcrq..jcrq; "季" starts two months back
        /// by ADD_Month; "年" and "年累计" start in January, for example 202409 gives 202401..202409.
        /// Any other type leaves both empty.
        /// </summary>
        private void GetTimeRange(string timetype, string jcrq, out string ksrq, out string jsrq)
        {
            // Both outs start empty, so an unrecognised type still leaves them assigned, as out
            // parameters require.
            ksrq = string.Empty;
            jsrq = string.Empty;
            if (timetype.Equals("月"))
            {
                ksrq = jcrq;
                jsrq = jcrq;
            }
            else if (timetype.Equals("季"))
            {
                ksrq = Common.Data_Disposal.ADD_Month(jcrq, -2);
                jsrq = jcrq;
            }
            else if (timetype.Equals("年") || timetype.Equals("年累计"))
            {
                // Characters 0-3 are taken as the year. 年 and 年累计 get identical windows here and
                // differ only in the type passed on to SJJC and addZJJG.
                ksrq = jcrq.Substring(0, 4) + "01";
                jsrq = jcrq;
            }
        }

        /// <summary>
        /// Logs only when logFlag is set, using qb and yc from the first row. With no rows it logs
        /// "0" and "0".
        /// </summary>
        public void GetLastInfo(bool logFlag)
        {
            try
            {
                // The query runs even when logFlag is false; only the log write depends on the
                // flag.
                DataTable returnDatatable = obj_BL_YJJG.Get_LastTimeInfo();

                if (returnDatatable.Rows.Count > 0)
                {
                    if (logFlag)
                        Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.G, returnDatatable.Rows[0]["qb"].ToString(), returnDatatable.Rows[0]["yc"].ToString());
                }
                else
                {
                    if (logFlag)
                        Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.G, "0", "0");
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user but not written to the log.
                Common.ShowMsg.Show(ex.Message);
            }
        }

        /// <summary>
        /// 绑定分税种信息图表
        /// </summary>
        /// <param name="temp"></param>
        public void Bind_FSZ_index(System.DateTime temp)
        {
            // Fills the per-tax panel for the month in temp. Any tax that has no value shows
            // "无数据".
            double decHJ = 0;
            // The year and zero-padded month both come from temp, so the arrows can move across
            // year boundaries.
            string nyr = temp.Year.ToString();
            string yr = temp.Month.ToString().PadLeft(2, '0');
            // The month is zero-padded, so the title and ssrq use yyyyMM, for example 202403.
            kryptonGroupBox3.Text = nyr + "年" + yr + "月企业分税种信息（单位：元）";
            string ssrq = nyr + yr;
            DataTable dtFSZ = new DataTable();
            // The filter is a condition fragment starting with and. Only the first returned row is
            // used, even if the query returns more.
            dtFSZ = obj_BL_FSZCX.Get_FSZCX_new(" and ssrq ='" + ssrq + "'");
            if (dtFSZ.Rows.Count > 0)
            {
                // A database NULL arrives as DBNull, not C# null, and passes this test. The
                // empty-text check that follows then turns it into 无数据 when Get_Money returns
                // empty text.
                if (dtFSZ.Rows[0]["ZZS"] != null)
                {
                    lblshouyezengzhishui.Text = Common.Data_Disposal.Get_Money(dtFSZ.Rows[0]["ZZS"]);
                    if (lblshouyezengzhishui.Text == "")
                    {
                        lblshouyezengzhishui.Text = "无数据";
                    }
                }
                else
                {
                    lblshouyezengzhishui.Text = "无数据";
                }

                if (dtFSZ.Rows[0]["YYS"] != null)
                {
                    lblshouyeyingyeshui.Text = Common.Data_Disposal.Get_Money(dtFSZ.Rows[0]["YYS"]);
                    if (lblshouyeyingyeshui.Text == "")
                    {
                        lblshouyeyingyeshui.Text = "无数据";
                    }
                }
                else
                {
                    lblshouyeyingyeshui.Text = "无数据";
                }

                // QYSDS fills lblshouyexiaofeishui, whose caption label25 reads 企业所得税.
                if (dtFSZ.Rows[0]["QYSDS"] != null)
                {
                    lblshouyexiaofeishui.Text = Common.Data_Disposal.Get_Money(dtFSZ.Rows[0]["QYSDS"]);
                    if (lblshouyexiaofeishui.Text == "")
                    {
                        lblshouyexiaofeishui.Text = "无数据";
                    }
                }
                else
                {
                    lblshouyexiaofeishui.Text = "无数据";
                }

                // Other taxes are summed as numbers, while blnWSJ records whether any of their
                // columns had text at all. Example: CCS = 10, YHS = 5 and the rest empty gives 15.
                lblshouyeqitashui.Text = "";
                bool blnWSJ = false;
                // Each column is read through ToString, so a DBNull becomes empty text. blnWSJ
                // becomes true only for a column with non-empty text, while Get_Double supplies
                // the number that is added.
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[0]["CCS"].ToString());
                if (dtFSZ.Rows[0]["CCS"].ToString() != "")
                {
                    blnWSJ = true;
                }
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[0]["CGS"].ToString());
                if (dtFSZ.Rows[0]["CGS"].ToString() != "")
                {
                    blnWSJ = true;
                }
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[0]["CJS"].ToString());
                if (dtFSZ.Rows[0]["CJS"].ToString() != "")
                {
                    blnWSJ = true;
                }
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[0]["CZTDSYS"].ToString());
                if (dtFSZ.Rows[0]["CZTDSYS"].ToString() != "")
                {
                    blnWSJ = true;
                }
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[0]["FCS"].ToString());
                if (dtFSZ.Rows[0]["FCS"].ToString() != "")
                {
                    blnWSJ = true;
                }
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[0]["GRSDS"].ToString());
                if (dtFSZ.Rows[0]["GRSDS"].ToString() != "")
                {
                    blnWSJ = true;
                }
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[0]["XFS"].ToString());
                if (dtFSZ.Rows[0]["XFS"].ToString() != "")
                {
                    blnWSJ = true;
                }
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[0]["TDZZS"].ToString());
                if (dtFSZ.Rows[0]["TDZZS"].ToString() != "")
                {
                    blnWSJ = true;
                }
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[0]["WQSDS"].ToString());
                if (dtFSZ.Rows[0]["WQSDS"].ToString() != "")
                {
                    blnWSJ = true;
                }
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[0]["YHS"].ToString());
                if (dtFSZ.Rows[0]["YHS"].ToString() != "")
                {
                    blnWSJ = true;
                }
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[0]["ZQJYYHS"].ToString());
                if (dtFSZ.Rows[0]["ZQJYYHS"].ToString() != "")
                {
                    blnWSJ = true;
                }
                // qsh holds the other-tax sum before the three main taxes are added to decHJ
                // below.
                double qsh = decHJ; //其他税种合计
                lblshouyeqitashui.Text = Common.Data_Disposal.Get_Money(qsh);


                //计算合计数
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[0]["QYSDS"].ToString());
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[0]["YYS"].ToString());
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[0]["ZZS"].ToString());

                // The total is the other-tax sum plus QYSDS, YYS and ZZS. Example: 15 + 100 + 200
                // + 300 = 615.
                lblshouyeheji.Text = Common.Data_Disposal.Get_Money(decHJ);


              
                if (!blnWSJ)
                {
                    lblshouyeqitashui.Text = "无数据";
                }
                // The total reads "无数据" only when all four parts lack data; otherwise it shows the
                // sum.
                if (lblshouyeqitashui.Text == "无数据" && lblshouyezengzhishui.Text == "无数据" && lblshouyeyingyeshui.Text == "无数据" && lblshouyexiaofeishui.Text == "无数据")
                {
                    lblshouyeheji.Text = "无数据";
                }
            }
            else
            {
                // No row exists for that month, so all five values read 无数据.
                lblshouyezengzhishui.Text = "无数据";
                lblshouyeyingyeshui.Text = "无数据";
                lblshouyexiaofeishui.Text = "无数据";
                lblshouyeqitashui.Text = "无数据";
                lblshouyeheji.Text = "无数据";
            }
        }

        /// <summary>
        /// 绘制 12个月申报表金额历史折线图
        /// </summary>
        private void ChtHJData()
        {
            // Draws one line of summed taxes for each of the twelve months before the current
            // month. Months with no row stay at 0.
            DataTable dtFSZ = null;
            // Collects a filter for the current taxpayer and an IN list of the twelve months built
            // in the loop.
            string wherenew = null;
            double decHJ = 0;
            double decMax = 0;
            // Divides every plotted value. Once decMax is known it becomes 1, 10000 or 100000000.
            int sw = 1;
            string[] hisdate = new string[12];//历史日期数组
            // Keys are the yyyyMM strings from hisdate and values are boxed doubles, which are
            // read back through Get_Double when plotting.
            Hashtable htbHistory = new Hashtable();
            wherenew = "AND NSRSBM = '" + Common.UserInfo.str_nsrsbm + "' ";
            wherenew += "AND SSRQ IN(";
            for (int i = 12; i >= 1; i--)//为坐标轴和折线图赋值 (i-日期小于等于几个月)
            {
                // hisdate[i - 1] holds the month i months before now. hisdate[0] is last month and
                // hisdate[11] is twelve months back, so the current month is never charted.
                // Example: in May 2024 the range is 202305..202404.
                hisdate[i - 1] = DateTime.Now.AddMonths(-i).Year.ToString();
                hisdate[i - 1] = hisdate[i - 1] + DateTime.Now.AddMonths(-i).Month.ToString().PadLeft(2, '0');

                // Each month adds 'yyyyMM', to the IN list, running from twelve months back to
                // last month.
                wherenew = wherenew + "'" + hisdate[i - 1] + "',";
                // Every month starts at 0, because decHJ is still 0 here. Hashtable.Add throws on
                // a duplicate key, but the twelve months are always distinct.
                htbHistory.Add(hisdate[i - 1], decHJ);
            }
            // The IN list is closed by repeating hisdate[0], which absorbs the trailing comma left
            // by the loop; a repeated value in IN does not change which rows match.
            wherenew = wherenew + "'" + hisdate[0] + "')"; //where 查询条件

            // One query returns every row for the twelve months, and the loop below sums each row.
            dtFSZ = obj_BL_FSZCX.Get_FSZCX_new2(wherenew);

            for (int j = 0; j < dtFSZ.Rows.Count; j++)//根据ht里面的，判断每张申报表的日期plus到ht里面去
            {
                // All fourteen tax columns are added for each row, while the per-tax panel splits
                // them into four groups.
                decHJ = 0;
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[j]["CCS"].ToString());
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[j]["CGS"].ToString());
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[j]["CJS"].ToString());
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[j]["CZTDSYS"].ToString());
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[j]["FCS"].ToString());
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[j]["GRSDS"].ToString());
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[j]["QYSDS"].ToString());
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[j]["TDZZS"].ToString());
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[j]["WQSDS"].ToString());
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[j]["YHS"].ToString());
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[j]["ZQJYYHS"].ToString());
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[j]["XFS"].ToString());
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[j]["YYS"].ToString());
                decHJ += Common.Data_Disposal.Get_Double(dtFSZ.Rows[j]["ZZS"].ToString());

                // Totals are keyed by the SSRQ text, so a row is charted only if its SSRQ string
                // is exactly one of the twelve yyyyMM keys. A later row for the same month
                // replaces the earlier total rather than adding to it.
                htbHistory[dtFSZ.Rows[j]["SSRQ"].ToString()] = decHJ;
                // The unit depends on absolute values. Example: a month of -20,000 with all others
                // below 10,000 still selects 万元.
                if (decMax < Math.Abs(decHJ))
                {
                    decMax = Math.Abs(decHJ);
                }

            }
            string str_danwei = "";
            // Picks the chart unit from the largest absolute monthly total. Example: a maximum of
            // 2,500,000 gives sw = 10000 and the unit 万元, and a month of 2,500,000 is plotted as
            // 250. Below 10000 the values are plotted in 元 unchanged.
            if (decMax < 10000)
            {
                sw = 1;
                str_danwei = "合计（元）";
            }
            else if (decMax >= 10000 && decMax < 100000000)
            {
                sw = 10000;
                str_danwei = "合计（万元）";
            }
            else if (decMax >= 100000000)
            {
                // Totals from 100,000,000 up use 亿元. Example: 350,000,000 is plotted as 3.5.
                sw = 100000000;
                str_danwei = "合计（亿元）";
            }
            // Every call reuses the control's single GraphPane.
            GraphPane pane = zdgTB.GraphPane;
            // Clearing first lets a repeated call replace the curve instead of adding a second
            // one.
            pane.CurveList.Clear();
            zdgTB.AxisChange();  // 此句实现更新折线图的数据显示，如不添加不能实时更新
            zdgTB.Refresh();

            // This styling is applied on every call and does not depend on the data.
            pane.Chart.Fill = new Fill(Color.GhostWhite);
            pane.Fill = new Fill(Color.White, Color.Lavender, 90f);

            // One axis label per month, in the same oldest-to-newest order as the points.
            string[] mdata = new string[12];

            PointPairList listSWJ = new PointPairList();
            //从最小到最大
            for (int i = 11; i >= 0; i--)//为折线图赋值
            {
                // x = 11 - i puts the oldest month (hisdate[11]) at x = 0 and last month
                // (hisdate[0]) at x = 11. The label for 202305 becomes "2023\n05月".
                listSWJ.Add(11 - i, Common.Data_Disposal.Get_Double(htbHistory[hisdate[i]]) / sw);
                mdata[11 - i] = hisdate[i].Substring(0, 4) + "\n" + hisdate[i].Substring(4, 2) + "月";
            }
            pane.XAxis.Scale.TextLabels = mdata;//根据日期坐标显示数据
            // Trailing zero months are dropped so the curve ends at the last month that has data,
            // while all twelve text labels stay on the axis.
            FormatList(listSWJ);
            // The legend text is the unit string, so the unit appears in the legend while the axis
            // titles are hidden below.
            LineItem miSWJ = pane.AddCurve(str_danwei, listSWJ, Color.DodgerBlue, SymbolType.None);

            miSWJ.Line.IsSmooth = true;//曲线平滑
            miSWJ.Line.SmoothTension = 0.5f;//ZED中调节平滑度值为0-1之间
            miSWJ.Line.IsAntiAlias = true;//可优化效果

            // With a Text axis, points are placed by ordinal position, so x values 0..11 pick
            // labels from mdata by index.
            pane.XAxis.Type = AxisType.Text;
            // Only the Y maximum is set to automatic here.
            pane.YAxis.Scale.MaxAuto = true;
            // Turning off ZedGraph's automatic magnitude keeps the axis from applying its own
            // power-of-ten factor on top of the sw scaling, so the legend unit stays accurate.
            pane.YAxis.Scale.MagAuto = false;
            pane.XAxis.Title.IsVisible = false;
            pane.YAxis.Title.IsVisible = false;
            pane.Title.IsVisible = false;   //标题
            pane.Legend.FontSpec.Size = 20;  //示例  (20号字体)
            pane.Legend.FontSpec.Family = "微软雅黑";
            pane.Legend.FontSpec.IsBold = true;
            pane.XAxis.Scale.FontSpec.Size = 18;
            pane.XAxis.Scale.FontSpec.Family = "微软雅黑";
            pane.YAxis.Scale.FontSpec.Size = 18;
            pane.YAxis.Scale.FontSpec.Family = "微软雅黑";
            // The second AxisChange recalculates the scales for the new curve and axis type before
            // the repaint.
            zdgTB.AxisChange();
            zdgTB.Refresh();
        }

        /// <summary>
        /// Removes zero-valued points from the end only and stops at the first non-zero one, so
        /// zeros in the middle are kept. For values 5, 0, 7, 0, 0 the result is 5, 0, 7; if every
        /// value is zero, the list ends up empty.
        /// </summary>
        private void FormatList(PointPairList list)
        {
            for (int i = list.Count - 1; i >= 0; i--)
            {
                // This is an exact comparison with 0, so a tiny non-zero total left after dividing
                // by sw is kept.
                if (list[i].Y == 0)
                {
                    list.RemoveAt(i);
                }
                else
                    break;
            }
        }

        /// <summary>
        /// Codes 1-7 match the categories in Managercheck: 1 月, 2 季, 3 年, 4 年累计, 5-7 FAJCLX 1-3.
        /// </summary>
        private void lnkYu_LinkClicked(object sender, EventArgs e)
        {
            // Wired to the link's Click event in InitializeComponent. JCRQ is the month of the
            // last run or history query, so a later change to the picker does not affect the link.
            if (frmOpt!=null) frmOpt(1, JCRQ, Common.UserInfo.str_nsrsbm, Common.UserInfo.str_nsrmc);
        }

        private void lnkJi_LinkClicked(object sender, EventArgs e)
        {
            if (frmOpt!=null) frmOpt(2, JCRQ, Common.UserInfo.str_nsrsbm, Common.UserInfo.str_nsrmc);
        }

        private void lnkNian_LinkClicked(object sender, EventArgs e)
        {
            if (frmOpt!=null) frmOpt(3, JCRQ, Common.UserInfo.str_nsrsbm, Common.UserInfo.str_nsrmc);
        }

        private void lnkNLJ_LinkClicked(object sender, EventArgs e)
        {
            if (frmOpt!=null) frmOpt(4, JCRQ, Common.UserInfo.str_nsrsbm, Common.UserInfo.str_nsrmc);
        }

        private void lnkSB_LinkClicked(object sender, EventArgs e)
        {
            if (frmOpt!=null) frmOpt(5, JCRQ, Common.UserInfo.str_nsrsbm, Common.UserInfo.str_nsrmc);
        }

        private void lnkCW_LinkClicked(object sender, EventArgs e)
        {
            if (frmOpt!=null) frmOpt(6, JCRQ, Common.UserInfo.str_nsrsbm, Common.UserInfo.str_nsrmc);
        }

        private void lnkSF_LinkClicked(object sender, EventArgs e)
        {
            if (frmOpt!=null) frmOpt(7, JCRQ, Common.UserInfo.str_nsrsbm, Common.UserInfo.str_nsrmc);
        }

        /// <summary>
        /// The mouse down and up handlers only swap the arrow image to its pressed version and
        /// back; the month change happens in the Click handlers.
        /// </summary>
        private void picLeft_MouseDown(object sender, MouseEventArgs e)
        {
            this.picLeft.Image = global::FormControl.Properties.Resources.leftSmallDown;
        }

        private void picLeft_MouseUp(object sender, MouseEventArgs e)
        {
            this.picLeft.Image = global::FormControl.Properties.Resources.leftSmall;
        }

        private void picRight_MouseDown(object sender, MouseEventArgs e)
        {
            this.picRight.Image = global::FormControl.Properties.Resources.rightSmallDown;
        }

        private void picRight_MouseUp(object sender, MouseEventArgs e)
        {
            this.picRight.Image = global::FormControl.Properties.Resources.rightSmall;
        }

        /// <summary>
        /// Each click moves one month and redraws the panel with a fresh query. Example: from
        /// 202401, one left click shows 202312.
        /// </summary>
        private void picLeft_Click(object sender, EventArgs e)
        {
            tim_fzc = tim_fzc.AddMonths(-1);
            Bind_FSZ_index(tim_fzc);
        }
        private void picRight_Click(object sender, EventArgs e)
        {
            tim_fzc = tim_fzc.AddMonths(1);
            Bind_FSZ_index(tim_fzc);
        }

        /// <summary>
        /// Reloads saved anomalies for the selected month on the UI thread with seven queries.
        /// Rules listed for the taxpayer in t_alrolio_faqyzt are excluded. Each count is the number of
        /// returned rows.
        /// </summary>
        private void Managercheck()
        {
            // Sets labels directly, which works because button1_Click calls this method on the UI
            // thread.
            lblJCZT.Text = "原有已检测数据";
            JCRQ = getTime1.SelectedTime;
            pic1.Visible = false;
            pic2.Visible = false;
            pic3.Visible = false;
            pic4.Visible = false;
            pic5.Visible = false;
            pic6.Visible = false;
            pic7.Visible = false;
            int intYCCountY = 0;
            int intYCCountJ = 0;
            int intYCCountN = 0;
            int intYCCountNLJ = 0;
            int intYCCountSB = 0;
            int intYCCountCW = 0;
            int intYCCountSF = 0;
            int intcount = 0;
            JCSttSetUp();
            // Runs one query per code: 1-4 are the period types and 5-7 are the FAJCLX categories,
            // matching the codes the detail links pass to frmOpt.
            for (int ii = 1; ii <= 7; ii++)
            {
                DataTable objPro = null;
                string strWhere = "";
                // Each pass rebuilds the common filter from scratch before its one extra condition
                // is appended, so conditions from an earlier pass never carry over.
                strWhere = "and XSJG = '异常' and ssrq_z = '" + JCRQ + "' and nsrsbm='" + Common.UserInfo.str_nsrsbm + "' and a.faid not in ( select t_alrolio_faqyzt.faid from t_alrolio_faqyzt where t_alrolio_faqyzt.nsrsbm = '" + Common.UserInfo.str_nsrsbm + "')";
                switch (ii)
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
                // Period queries (1-4) filter on FALXMC through Get_YJJG; category queries (5-7)
                // filter on FAJCLX through Get_YJJGBYFALX.
                if (ii < 5)
                {
                    objPro = obj_BL_YJJG.Get_YJJG(strWhere);
                }
                else
                {
                    objPro = obj_BL_YJJG.Get_YJJGBYFALX(strWhere);
                }
                switch (ii)
                {
                    case 1:
                        intYCCountY = objPro.Rows.Count;
                        break;
                    case 2:
                        intYCCountJ = objPro.Rows.Count;
                        break;
                    case 3:
                        intYCCountN = objPro.Rows.Count;
                        break;
                    case 4:
                        intYCCountNLJ = objPro.Rows.Count;
                        break;
                    case 5:
                        intYCCountSB = objPro.Rows.Count;
                        break;
                    case 6:
                        intYCCountCW = objPro.Rows.Count;
                        break;
                    case 7:
                        intYCCountSF = objPro.Rows.Count;
                        break;
                }
            }
            this.lblJCZT.Text = "检测已完成：";
            if (intcount == 0)
            {
                this.lbyichang.Text = "未发现异常项";
            }
            else
            {
                this.lbyichang.Text = "发现" + intcount + "个异常项";
            }
            // This path sets both the count text and the red colour here, because it has no loop
            // that colours labels as anomalies appear.
            if (intYCCountY == 0)
            {
                this.lbyue.Text = "检测完成";
                this.lblWu1.Visible = true;
                
            }
            else
            {
                this.lbyue.Text = "发现" + intYCCountY + "个异常项";
                this.lbyue.ForeColor = System.Drawing.Color.Red;
                this.lnkYu.Visible = true;
                pic1.Visible = true;
            }
            if (intYCCountJ == 0)
            {
                this.lbji.Text = "检测完成";
                this.lblWu2.Visible = true;
                 
            }
            else
            {
                this.lbji.Text = "发现" + intYCCountJ + "个异常项";
                this.lbji.ForeColor = System.Drawing.Color.Red;
                this.lnkJi.Visible = true;
                pic2.Visible = true;
            }
            if (intYCCountN == 0)
            {
                this.lbnian.Text = "检测完成";
                this.lblWu3.Visible = true;
            }
            else
            {
                this.lbnian.Text = "发现" + intYCCountN + "个异常项";
                this.lbnian.ForeColor = System.Drawing.Color.Red;
                this.lnkNian.Visible = true;
                pic3.Visible = true;
            }
            if (intYCCountNLJ == 0)
            {
                this.lbnianleiji.Text = "检测完成";
                this.lblWu4.Visible = true;
            }
            else
            {
                this.lbnianleiji.Text = "发现" + intYCCountNLJ + "个异常项";
                this.lbnianleiji.ForeColor = System.Drawing.Color.Red;
                this.lnkNLJ.Visible = true;
                pic4.Visible = true;
            }
            if (intYCCountSB == 0)
            {
                this.lblSB.Text = "检测完成";
                this.lblWu5.Visible = true;
            }
            else
            {
                this.lblSB.Text = "发现" + intYCCountSB + "个异常项";
                this.lblSB.ForeColor = System.Drawing.Color.Red;
                this.lnkSB.Visible = true;
                pic5.Visible = true;
            }
            if (intYCCountCW == 0)
            {
                this.lblCW.Text = "检测完成";
                this.lblWu6.Visible = true;
            }
            else
            {
                this.lblCW.Text = "发现" + intYCCountCW + "个异常项";
                this.lblCW.ForeColor = System.Drawing.Color.Red;
                this.lnkCW.Visible = true;
                pic6.Visible = true;
            }
            if (intYCCountSF == 0)
            {
                this.lblSF.Text = "检测完成";
                this.lblWu7.Visible = true;
            }
            else
            {
                this.lblSF.Text = "发现" + intYCCountSF + "个异常项";
                this.lblSF.ForeColor = System.Drawing.Color.Red;
                this.lnkSF.Visible = true;
                pic7.Visible = true;
            }
            // This overrides the text set above. Only the four period counts are summed, because
            // each anomalous rule is also counted under its period; adding the category counts as
            // well would count it twice.
            this.lbyichang.Text = "发现" + (intYCCountJ + intYCCountN + intYCCountNLJ + intYCCountY).ToString() + "个异常项";
            this.lbyichang.ForeColor = System.Drawing.Color.Red;
            // Clears the checked-point text, because a history query runs no checks.
            this.lbzhengchang.Text = "";
        }

        /// <summary>
        /// Runs synchronously, so the UI is busy until all seven queries finish. Errors are logged
        /// and shown.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // An exception from any of the seven queries stops Managercheck part-way and
                // leaves the labels as JCSttSetUp or the earlier queries set them.
                Managercheck();
            }
            catch (Exception ex)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.CF, Common.LogAdminister.LOG_ELEMENT_SYKSJC, ex.Message);
                Common.ShowMsg.Show("数据错误：" + ex.Message);
            }
        }
        /// <summary>
        /// Frees the designer's component container, then base.Dispose releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: a split container with the check area (date picker, two buttons,
        /// progress bar and two dashed groups of result labels) on the left, and the chart above
        /// the per-tax panel on the right. Texts such as 发现10个异常项 are sample values that CtlInit
        /// overwrites. The links are wired to Click rather than LinkClicked, and the chart control
        /// is disabled, so it takes no mouse input.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.spt_main = new System.Windows.Forms.SplitContainer();
            this.pel_sp1_1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lbzhengchang = new System.Windows.Forms.Label();
            this.lbyichang = new System.Windows.Forms.Label();
            this.lblJCZT = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lnkNLJ = new System.Windows.Forms.LinkLabel();
            this.lnkNian = new System.Windows.Forms.LinkLabel();
            this.lnkJi = new System.Windows.Forms.LinkLabel();
            this.lnkYu = new System.Windows.Forms.LinkLabel();
            this.lblWu4 = new System.Windows.Forms.Label();
            this.lblWu3 = new System.Windows.Forms.Label();
            this.lblWu2 = new System.Windows.Forms.Label();
            this.lblWu1 = new System.Windows.Forms.Label();
            this.pic4 = new System.Windows.Forms.PictureBox();
            this.pic3 = new System.Windows.Forms.PictureBox();
            this.pic2 = new System.Windows.Forms.PictureBox();
            this.lbnianleiji = new System.Windows.Forms.Label();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.lbnian = new System.Windows.Forms.Label();
            this.lbji = new System.Windows.Forms.Label();
            this.lbyue = new System.Windows.Forms.Label();
            this.groupBox2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lnkSF = new System.Windows.Forms.LinkLabel();
            this.lnkCW = new System.Windows.Forms.LinkLabel();
            this.lnkSB = new System.Windows.Forms.LinkLabel();
            this.lblWu7 = new System.Windows.Forms.Label();
            this.lblWu6 = new System.Windows.Forms.Label();
            this.lblWu5 = new System.Windows.Forms.Label();
            this.pic7 = new System.Windows.Forms.PictureBox();
            this.pic6 = new System.Windows.Forms.PictureBox();
            this.pic5 = new System.Windows.Forms.PictureBox();
            this.lblSF = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.lblCW = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblSB = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.panel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.button1 = new DevComponents.DotNetBar.ButtonX();
            this.kryptonWrapLabel6 = new System.Windows.Forms.Label();
            this.lblbaifenbi = new System.Windows.Forms.Label();
            this.btn_start = new DevComponents.DotNetBar.ButtonX();
            this.progressBar1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.pel_spt1_2 = new System.Windows.Forms.Panel();
            this.zdgTB = new ZedGraph.ZedGraphControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.kryptonGroupBox3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.picRight = new System.Windows.Forms.PictureBox();
            this.picLeft = new System.Windows.Forms.PictureBox();
            this.lblshouyeqitashui = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblshouyexiaofeishui = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblshouyeyingyeshui = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lblshouyeheji = new System.Windows.Forms.Label();
            this.lblshouyezengzhishui = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.getTime1 = new FormControl.GetTime();
            this.spt_main.Panel1.SuspendLayout();
            this.spt_main.Panel2.SuspendLayout();
            this.spt_main.SuspendLayout();
            this.pel_sp1_1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic5)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.kryptonGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // spt_main
            // 
            this.spt_main.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spt_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spt_main.Location = new System.Drawing.Point(0, 0);
            this.spt_main.Name = "spt_main";
            // 
            // spt_main.Panel1
            // 
            this.spt_main.Panel1.Controls.Add(this.pel_sp1_1);
            // 
            // spt_main.Panel2
            // 
            this.spt_main.Panel2.BackColor = System.Drawing.Color.AliceBlue;
            this.spt_main.Panel2.Controls.Add(this.zdgTB);
            this.spt_main.Panel2.Controls.Add(this.panel4);
            this.spt_main.Size = new System.Drawing.Size(930, 450);
            this.spt_main.SplitterDistance = 621;
            this.spt_main.SplitterWidth = 1;
            this.spt_main.TabIndex = 2;
            // 
            // pel_sp1_1
            // 
            this.pel_sp1_1.BackColor = System.Drawing.Color.AliceBlue;
            this.pel_sp1_1.Controls.Add(this.panel3);
            this.pel_sp1_1.Controls.Add(this.panel2);
            this.pel_sp1_1.Controls.Add(this.pel_spt1_2);
            this.pel_sp1_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pel_sp1_1.Location = new System.Drawing.Point(0, 0);
            this.pel_sp1_1.Name = "pel_sp1_1";
            this.pel_sp1_1.Size = new System.Drawing.Size(619, 448);
            this.pel_sp1_1.TabIndex = 68;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 79);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(619, 369);
            this.panel3.TabIndex = 74;
            // 
            // panel1
            // 
            this.panel1.AntiAlias = false;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.CanvasColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel1.Controls.Add(this.lbzhengchang);
            this.panel1.Controls.Add(this.lbyichang);
            this.panel1.Controls.Add(this.lblJCZT);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(619, 369);
            // 
            // 
            // 
            this.panel1.Style.BackColorGradientAngle = 90;
            this.panel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel1.Style.BorderBottomWidth = 1;
            this.panel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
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
            this.panel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.panel1.StyleMouseDown.Class = "";
            this.panel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.panel1.StyleMouseOver.Class = "";
            this.panel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panel1.TabIndex = 0;
            // 
            // lbzhengchang
            // 
            this.lbzhengchang.AutoSize = true;
            this.lbzhengchang.BackColor = System.Drawing.Color.Transparent;
            this.lbzhengchang.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbzhengchang.Location = new System.Drawing.Point(273, 11);
            this.lbzhengchang.Name = "lbzhengchang";
            this.lbzhengchang.Size = new System.Drawing.Size(194, 19);
            this.lbzhengchang.TabIndex = 118;
            this.lbzhengchang.Text = "总计检测点10个，用时120秒";
            // 
            // lbyichang
            // 
            this.lbyichang.AutoSize = true;
            this.lbyichang.BackColor = System.Drawing.Color.Transparent;
            this.lbyichang.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbyichang.ForeColor = System.Drawing.Color.Red;
            this.lbyichang.Location = new System.Drawing.Point(143, 11);
            this.lbyichang.Name = "lbyichang";
            this.lbyichang.Size = new System.Drawing.Size(111, 19);
            this.lbyichang.TabIndex = 117;
            this.lbyichang.Text = "发现10个异常项";
            // 
            // lblJCZT
            // 
            this.lblJCZT.AutoSize = true;
            this.lblJCZT.BackColor = System.Drawing.Color.Transparent;
            this.lblJCZT.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblJCZT.Location = new System.Drawing.Point(44, 11);
            this.lblJCZT.Name = "lblJCZT";
            this.lblJCZT.Size = new System.Drawing.Size(93, 19);
            this.lblJCZT.TabIndex = 116;
            this.lblJCZT.Text = "检测已完成：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(60, 158);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(93, 19);
            this.label16.TabIndex = 95;
            this.label16.Text = "本年累计数据";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(74, 123);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(79, 19);
            this.label12.TabIndex = 92;
            this.label12.Text = "本年度数据";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(74, 88);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 19);
            this.label9.TabIndex = 89;
            this.label9.Text = "本季度数据";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(88, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 19);
            this.label3.TabIndex = 79;
            this.label3.Text = "本月数据";
            // 
            // groupBox1
            // 
            this.groupBox1.AntiAlias = false;
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.CanvasColor = System.Drawing.Color.Empty;
            this.groupBox1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupBox1.Controls.Add(this.lnkNLJ);
            this.groupBox1.Controls.Add(this.lnkNian);
            this.groupBox1.Controls.Add(this.lnkJi);
            this.groupBox1.Controls.Add(this.lnkYu);
            this.groupBox1.Controls.Add(this.lblWu4);
            this.groupBox1.Controls.Add(this.lblWu3);
            this.groupBox1.Controls.Add(this.lblWu2);
            this.groupBox1.Controls.Add(this.lblWu1);
            this.groupBox1.Controls.Add(this.pic4);
            this.groupBox1.Controls.Add(this.pic3);
            this.groupBox1.Controls.Add(this.pic2);
            this.groupBox1.Controls.Add(this.lbnianleiji);
            this.groupBox1.Controls.Add(this.pic1);
            this.groupBox1.Controls.Add(this.lbnian);
            this.groupBox1.Controls.Add(this.lbji);
            this.groupBox1.Controls.Add(this.lbyue);
            this.groupBox1.Location = new System.Drawing.Point(23, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(547, 166);
            // 
            // 
            // 
            this.groupBox1.Style.BackColorGradientAngle = 90;
            this.groupBox1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Dashed;
            this.groupBox1.Style.BorderBottomWidth = 1;
            this.groupBox1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupBox1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Dashed;
            this.groupBox1.Style.BorderLeftWidth = 1;
            this.groupBox1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Dashed;
            this.groupBox1.Style.BorderRightWidth = 1;
            this.groupBox1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Dashed;
            this.groupBox1.Style.BorderTopWidth = 1;
            this.groupBox1.Style.Class = "";
            this.groupBox1.Style.CornerDiameter = 4;
            this.groupBox1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupBox1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupBox1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupBox1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupBox1.StyleMouseDown.Class = "";
            this.groupBox1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupBox1.StyleMouseOver.Class = "";
            this.groupBox1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupBox1.TabIndex = 114;
            // 
            // lnkNLJ
            // 
            this.lnkNLJ.AutoSize = true;
            this.lnkNLJ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkNLJ.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkNLJ.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkNLJ.Location = new System.Drawing.Point(412, 124);
            this.lnkNLJ.Name = "lnkNLJ";
            this.lnkNLJ.Size = new System.Drawing.Size(56, 17);
            this.lnkNLJ.TabIndex = 133;
            this.lnkNLJ.TabStop = true;
            this.lnkNLJ.Text = "查看详细";
            this.lnkNLJ.Click += lnkNLJ_LinkClicked;
            // 
            // lnkNian
            // 
            this.lnkNian.AutoSize = true;
            this.lnkNian.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkNian.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkNian.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkNian.Location = new System.Drawing.Point(412, 89);
            this.lnkNian.Name = "lnkNian";
            this.lnkNian.Size = new System.Drawing.Size(56, 17);
            this.lnkNian.TabIndex = 132;
            this.lnkNian.TabStop = true;
            this.lnkNian.Text = "查看详细";
            this.lnkNian.Click += lnkNian_LinkClicked;
            // 
            // lnkJi
            // 
            this.lnkJi.AutoSize = true;
            this.lnkJi.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkJi.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkJi.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkJi.Location = new System.Drawing.Point(412, 54);
            this.lnkJi.Name = "lnkJi";
            this.lnkJi.Size = new System.Drawing.Size(56, 17);
            this.lnkJi.TabIndex = 131;
            this.lnkJi.TabStop = true;
            this.lnkJi.Text = "查看详细";
            this.lnkJi.Click += lnkJi_LinkClicked;
            // 
            // lnkYu
            // 
            this.lnkYu.AutoSize = true;
            this.lnkYu.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkYu.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkYu.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkYu.Location = new System.Drawing.Point(412, 19);
            this.lnkYu.Name = "lnkYu";
            this.lnkYu.Size = new System.Drawing.Size(56, 17);
            this.lnkYu.TabIndex = 127;
            this.lnkYu.TabStop = true;
            this.lnkYu.Text = "查看详细";
            this.lnkYu.Click += lnkYu_LinkClicked;
            // 
            // lblWu4
            // 
            this.lblWu4.AutoSize = true;
            this.lblWu4.BackColor = System.Drawing.Color.Transparent;
            this.lblWu4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWu4.ForeColor = System.Drawing.Color.Black;
            this.lblWu4.Location = new System.Drawing.Point(409, 124);
            this.lblWu4.Name = "lblWu4";
            this.lblWu4.Size = new System.Drawing.Size(68, 17);
            this.lblWu4.TabIndex = 122;
            this.lblWu4.Text = "未发现异常";
            // 
            // lblWu3
            // 
            this.lblWu3.AutoSize = true;
            this.lblWu3.BackColor = System.Drawing.Color.Transparent;
            this.lblWu3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWu3.ForeColor = System.Drawing.Color.Black;
            this.lblWu3.Location = new System.Drawing.Point(409, 89);
            this.lblWu3.Name = "lblWu3";
            this.lblWu3.Size = new System.Drawing.Size(68, 17);
            this.lblWu3.TabIndex = 121;
            this.lblWu3.Text = "未发现异常";
            // 
            // lblWu2
            // 
            this.lblWu2.AutoSize = true;
            this.lblWu2.BackColor = System.Drawing.Color.Transparent;
            this.lblWu2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWu2.ForeColor = System.Drawing.Color.Black;
            this.lblWu2.Location = new System.Drawing.Point(409, 54);
            this.lblWu2.Name = "lblWu2";
            this.lblWu2.Size = new System.Drawing.Size(68, 17);
            this.lblWu2.TabIndex = 120;
            this.lblWu2.Text = "未发现异常";
            // 
            // lblWu1
            // 
            this.lblWu1.AutoSize = true;
            this.lblWu1.BackColor = System.Drawing.Color.Transparent;
            this.lblWu1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWu1.ForeColor = System.Drawing.Color.Black;
            this.lblWu1.Location = new System.Drawing.Point(409, 19);
            this.lblWu1.Name = "lblWu1";
            this.lblWu1.Size = new System.Drawing.Size(68, 17);
            this.lblWu1.TabIndex = 118;
            this.lblWu1.Text = "未发现异常";
            // 
            // pic4
            // 
            this.pic4.Image = global::FormControl.Properties.Resources.check;
            this.pic4.Location = new System.Drawing.Point(392, 127);
            this.pic4.Name = "pic4";
            this.pic4.Size = new System.Drawing.Size(12, 12);
            this.pic4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic4.TabIndex = 117;
            this.pic4.TabStop = false;
            this.pic4.Visible = false;
            // 
            // pic3
            // 
            this.pic3.Image = global::FormControl.Properties.Resources.check;
            this.pic3.Location = new System.Drawing.Point(392, 92);
            this.pic3.Name = "pic3";
            this.pic3.Size = new System.Drawing.Size(12, 12);
            this.pic3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic3.TabIndex = 115;
            this.pic3.TabStop = false;
            this.pic3.Visible = false;
            // 
            // pic2
            // 
            this.pic2.Image = global::FormControl.Properties.Resources.check;
            this.pic2.Location = new System.Drawing.Point(392, 57);
            this.pic2.Name = "pic2";
            this.pic2.Size = new System.Drawing.Size(12, 12);
            this.pic2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic2.TabIndex = 114;
            this.pic2.TabStop = false;
            this.pic2.Visible = false;
            // 
            // lbnianleiji
            // 
            this.lbnianleiji.AutoSize = true;
            this.lbnianleiji.BackColor = System.Drawing.Color.Transparent;
            this.lbnianleiji.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbnianleiji.ForeColor = System.Drawing.Color.Red;
            this.lbnianleiji.Location = new System.Drawing.Point(186, 124);
            this.lbnianleiji.Name = "lbnianleiji";
            this.lbnianleiji.Size = new System.Drawing.Size(80, 17);
            this.lbnianleiji.TabIndex = 96;
            this.lbnianleiji.Text = "未发现异常项";
            // 
            // pic1
            // 
            this.pic1.Image = global::FormControl.Properties.Resources.check;
            this.pic1.Location = new System.Drawing.Point(392, 21);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(12, 12);
            this.pic1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic1.TabIndex = 113;
            this.pic1.TabStop = false;
            this.pic1.Visible = false;
            // 
            // lbnian
            // 
            this.lbnian.AutoSize = true;
            this.lbnian.BackColor = System.Drawing.Color.Transparent;
            this.lbnian.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbnian.ForeColor = System.Drawing.Color.Red;
            this.lbnian.Location = new System.Drawing.Point(186, 89);
            this.lbnian.Name = "lbnian";
            this.lbnian.Size = new System.Drawing.Size(56, 17);
            this.lbnian.TabIndex = 93;
            this.lbnian.Text = "正在检测";
            // 
            // lbji
            // 
            this.lbji.AutoSize = true;
            this.lbji.BackColor = System.Drawing.Color.Transparent;
            this.lbji.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbji.ForeColor = System.Drawing.Color.Red;
            this.lbji.Location = new System.Drawing.Point(186, 54);
            this.lbji.Name = "lbji";
            this.lbji.Size = new System.Drawing.Size(101, 17);
            this.lbji.TabIndex = 90;
            this.lbji.Text = "发现100个异常项";
            // 
            // lbyue
            // 
            this.lbyue.AutoSize = true;
            this.lbyue.BackColor = System.Drawing.Color.Transparent;
            this.lbyue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbyue.ForeColor = System.Drawing.Color.Red;
            this.lbyue.Location = new System.Drawing.Point(186, 19);
            this.lbyue.Name = "lbyue";
            this.lbyue.Size = new System.Drawing.Size(56, 17);
            this.lbyue.TabIndex = 87;
            this.lbyue.Text = "等待检测";
            // 
            // groupBox2
            // 
            this.groupBox2.AntiAlias = false;
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.CanvasColor = System.Drawing.Color.Empty;
            this.groupBox2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupBox2.Controls.Add(this.lnkSF);
            this.groupBox2.Controls.Add(this.lnkCW);
            this.groupBox2.Controls.Add(this.lnkSB);
            this.groupBox2.Controls.Add(this.lblWu7);
            this.groupBox2.Controls.Add(this.lblWu6);
            this.groupBox2.Controls.Add(this.lblWu5);
            this.groupBox2.Controls.Add(this.pic7);
            this.groupBox2.Controls.Add(this.pic6);
            this.groupBox2.Controls.Add(this.pic5);
            this.groupBox2.Controls.Add(this.lblSF);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.lblCW);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.lblSB);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Location = new System.Drawing.Point(23, 213);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(547, 129);
            // 
            // 
            // 
            this.groupBox2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Dashed;
            this.groupBox2.Style.BorderBottomWidth = 1;
            this.groupBox2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupBox2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Dashed;
            this.groupBox2.Style.BorderLeftWidth = 1;
            this.groupBox2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Dashed;
            this.groupBox2.Style.BorderRightWidth = 1;
            this.groupBox2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Dashed;
            this.groupBox2.Style.BorderTopWidth = 1;
            this.groupBox2.Style.Class = "";
            this.groupBox2.Style.CornerDiameter = 4;
            this.groupBox2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupBox2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupBox2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupBox2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupBox2.StyleMouseDown.Class = "";
            this.groupBox2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupBox2.StyleMouseOver.Class = "";
            this.groupBox2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupBox2.TabIndex = 115;
            // 
            // lnkSF
            // 
            this.lnkSF.AutoSize = true;
            this.lnkSF.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkSF.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkSF.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkSF.Location = new System.Drawing.Point(412, 89);
            this.lnkSF.Name = "lnkSF";
            this.lnkSF.Size = new System.Drawing.Size(56, 17);
            this.lnkSF.TabIndex = 136;
            this.lnkSF.TabStop = true;
            this.lnkSF.Text = "查看详细";
            this.lnkSF.Click += lnkSF_LinkClicked;
            // 
            // lnkCW
            // 
            this.lnkCW.AutoSize = true;
            this.lnkCW.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkCW.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkCW.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkCW.Location = new System.Drawing.Point(412, 54);
            this.lnkCW.Name = "lnkCW";
            this.lnkCW.Size = new System.Drawing.Size(56, 17);
            this.lnkCW.TabIndex = 135;
            this.lnkCW.TabStop = true;
            this.lnkCW.Text = "查看详细";
            this.lnkCW.Click += lnkCW_LinkClicked;
            // 
            // lnkSB
            // 
            this.lnkSB.AutoSize = true;
            this.lnkSB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkSB.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkSB.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkSB.Location = new System.Drawing.Point(412, 19);
            this.lnkSB.Name = "lnkSB";
            this.lnkSB.Size = new System.Drawing.Size(56, 17);
            this.lnkSB.TabIndex = 134;
            this.lnkSB.TabStop = true;
            this.lnkSB.Text = "查看详细";
            this.lnkSB.Click += lnkSB_LinkClicked;
            // 
            // lblWu7
            // 
            this.lblWu7.AutoSize = true;
            this.lblWu7.BackColor = System.Drawing.Color.Transparent;
            this.lblWu7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWu7.ForeColor = System.Drawing.Color.Black;
            this.lblWu7.Location = new System.Drawing.Point(409, 89);
            this.lblWu7.Name = "lblWu7";
            this.lblWu7.Size = new System.Drawing.Size(68, 17);
            this.lblWu7.TabIndex = 125;
            this.lblWu7.Text = "未发现异常";
            // 
            // lblWu6
            // 
            this.lblWu6.AutoSize = true;
            this.lblWu6.BackColor = System.Drawing.Color.Transparent;
            this.lblWu6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWu6.ForeColor = System.Drawing.Color.Black;
            this.lblWu6.Location = new System.Drawing.Point(409, 54);
            this.lblWu6.Name = "lblWu6";
            this.lblWu6.Size = new System.Drawing.Size(68, 17);
            this.lblWu6.TabIndex = 124;
            this.lblWu6.Text = "未发现异常";
            // 
            // lblWu5
            // 
            this.lblWu5.AutoSize = true;
            this.lblWu5.BackColor = System.Drawing.Color.Transparent;
            this.lblWu5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWu5.ForeColor = System.Drawing.Color.Black;
            this.lblWu5.Location = new System.Drawing.Point(409, 19);
            this.lblWu5.Name = "lblWu5";
            this.lblWu5.Size = new System.Drawing.Size(68, 17);
            this.lblWu5.TabIndex = 123;
            this.lblWu5.Text = "未发现异常";
            // 
            // pic7
            // 
            this.pic7.Image = global::FormControl.Properties.Resources.check;
            this.pic7.Location = new System.Drawing.Point(392, 92);
            this.pic7.Name = "pic7";
            this.pic7.Size = new System.Drawing.Size(12, 12);
            this.pic7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic7.TabIndex = 121;
            this.pic7.TabStop = false;
            this.pic7.Visible = false;
            // 
            // pic6
            // 
            this.pic6.Image = global::FormControl.Properties.Resources.check;
            this.pic6.Location = new System.Drawing.Point(392, 57);
            this.pic6.Name = "pic6";
            this.pic6.Size = new System.Drawing.Size(12, 12);
            this.pic6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic6.TabIndex = 120;
            this.pic6.TabStop = false;
            this.pic6.Visible = false;
            // 
            // pic5
            // 
            this.pic5.Image = global::FormControl.Properties.Resources.check;
            this.pic5.Location = new System.Drawing.Point(392, 22);
            this.pic5.Name = "pic5";
            this.pic5.Size = new System.Drawing.Size(12, 12);
            this.pic5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic5.TabIndex = 116;
            this.pic5.TabStop = false;
            this.pic5.Visible = false;
            // 
            // lblSF
            // 
            this.lblSF.AutoSize = true;
            this.lblSF.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSF.ForeColor = System.Drawing.Color.Red;
            this.lblSF.Location = new System.Drawing.Point(186, 89);
            this.lblSF.Name = "lblSF";
            this.lblSF.Size = new System.Drawing.Size(15, 17);
            this.lblSF.TabIndex = 105;
            this.lblSF.Text = "0";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(49, 87);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(79, 19);
            this.label29.TabIndex = 104;
            this.label29.Text = "税负类数据";
            // 
            // lblCW
            // 
            this.lblCW.AutoSize = true;
            this.lblCW.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCW.ForeColor = System.Drawing.Color.Red;
            this.lblCW.Location = new System.Drawing.Point(186, 54);
            this.lblCW.Name = "lblCW";
            this.lblCW.Size = new System.Drawing.Size(15, 17);
            this.lblCW.TabIndex = 102;
            this.lblCW.Text = "0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(49, 52);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(79, 19);
            this.label24.TabIndex = 101;
            this.label24.Text = "财务类数据";
            // 
            // lblSB
            // 
            this.lblSB.AutoSize = true;
            this.lblSB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSB.ForeColor = System.Drawing.Color.Red;
            this.lblSB.Location = new System.Drawing.Point(186, 19);
            this.lblSB.Name = "lblSB";
            this.lblSB.Size = new System.Drawing.Size(56, 17);
            this.lblSB.TabIndex = 99;
            this.lblSB.Text = "正在检测";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(49, 17);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(79, 19);
            this.label19.TabIndex = 98;
            this.label19.Text = "申报类数据";
            // 
            // panel2
            // 
            this.panel2.AntiAlias = false;
            this.panel2.CanvasColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel2.Controls.Add(this.getTime1);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.kryptonWrapLabel6);
            this.panel2.Controls.Add(this.lblbaifenbi);
            this.panel2.Controls.Add(this.btn_start);
            this.panel2.Controls.Add(this.progressBar1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(619, 79);
            // 
            // 
            // 
            this.panel2.Style.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.panel2.Style.BackColor2 = System.Drawing.Color.FromArgb(223, 237, 254);
            this.panel2.Style.BackColorGradientAngle = 90;
            this.panel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel2.Style.BorderBottomWidth = 1;
            this.panel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel2.Style.BorderLeftWidth = 1;
            this.panel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel2.Style.BorderRightWidth = 1;
            this.panel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel2.Style.BorderTopWidth = 1;
            this.panel2.Style.Class = "";
            this.panel2.Style.CornerDiameter = 4;
            this.panel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.panel2.StyleMouseDown.Class = "";
            this.panel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.panel2.StyleMouseOver.Class = "";
            this.panel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panel2.TabIndex = 68;
            // 
            // button1
            // 
            this.button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button1.AutoSize = true;
            this.button1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button1.Location = new System.Drawing.Point(536, 36);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(70, 26);
            this.button1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.button1.TabIndex = 0;
            this.button1.TabStop = false;
            this.button1.Text = "查询历史";
            this.button1.ThemeAware = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // kryptonWrapLabel6
            // 
            this.kryptonWrapLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.kryptonWrapLabel6.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.kryptonWrapLabel6.Location = new System.Drawing.Point(26, 14);
            this.kryptonWrapLabel6.Name = "kryptonWrapLabel6";
            this.kryptonWrapLabel6.Size = new System.Drawing.Size(55, 15);
            this.kryptonWrapLabel6.TabIndex = 0;
            this.kryptonWrapLabel6.Text = "检测日期";
            // 
            // lblbaifenbi
            // 
            this.lblbaifenbi.AutoSize = true;
            this.lblbaifenbi.Location = new System.Drawing.Point(335, 24);
            this.lblbaifenbi.Name = "lblbaifenbi";
            this.lblbaifenbi.Size = new System.Drawing.Size(0, 12);
            this.lblbaifenbi.TabIndex = 9;
            // 
            // btn_start
            // 
            this.btn_start.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_start.AutoSize = true;
            this.btn_start.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_start.Location = new System.Drawing.Point(456, 36);
            this.btn_start.Name = "btn_start";
            this.btn_start.Size = new System.Drawing.Size(70, 26);
            this.btn_start.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_start.TabIndex = 8;
            this.btn_start.TabStop = false;
            this.btn_start.Text = "开始检测";
            this.btn_start.ThemeAware = true;
            this.btn_start.Click += new System.EventHandler(this.btn_start_Click);
            // 
            // progressBar1
            // 
            // 
            // 
            // 
            this.progressBar1.BackgroundStyle.Class = "";
            this.progressBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBar1.Location = new System.Drawing.Point(23, 36);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(419, 23);
            this.progressBar1.TabIndex = 0;
            // 
            // pel_spt1_2
            // 
            this.pel_spt1_2.BackColor = System.Drawing.Color.AliceBlue;
            this.pel_spt1_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pel_spt1_2.Location = new System.Drawing.Point(0, 0);
            this.pel_spt1_2.Name = "pel_spt1_2";
            this.pel_spt1_2.Size = new System.Drawing.Size(619, 448);
            this.pel_spt1_2.TabIndex = 58;
            // 
            // zdgTB
            // 
            this.zdgTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zdgTB.Enabled = false;
            this.zdgTB.Location = new System.Drawing.Point(0, 0);
            this.zdgTB.Name = "zdgTB";
            this.zdgTB.ScrollGrace = 0D;
            this.zdgTB.ScrollMaxX = 0D;
            this.zdgTB.ScrollMaxY = 0D;
            this.zdgTB.ScrollMaxY2 = 0D;
            this.zdgTB.ScrollMinX = 0D;
            this.zdgTB.ScrollMinY = 0D;
            this.zdgTB.ScrollMinY2 = 0D;
            this.zdgTB.Size = new System.Drawing.Size(306, 218);
            this.zdgTB.TabIndex = 37;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel4.Controls.Add(this.kryptonGroupBox3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 218);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(306, 230);
            this.panel4.TabIndex = 38;
            // 
            // kryptonGroupBox3
            // 
            this.kryptonGroupBox3.AntiAlias = false;
            this.kryptonGroupBox3.AutoSize = true;
            this.kryptonGroupBox3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kryptonGroupBox3.BackColor = System.Drawing.Color.AliceBlue;
            this.kryptonGroupBox3.CanvasColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.kryptonGroupBox3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.kryptonGroupBox3.Controls.Add(this.picRight);
            this.kryptonGroupBox3.Controls.Add(this.picLeft);
            this.kryptonGroupBox3.Controls.Add(this.lblshouyeqitashui);
            this.kryptonGroupBox3.Controls.Add(this.label22);
            this.kryptonGroupBox3.Controls.Add(this.lblshouyexiaofeishui);
            this.kryptonGroupBox3.Controls.Add(this.label25);
            this.kryptonGroupBox3.Controls.Add(this.lblshouyeyingyeshui);
            this.kryptonGroupBox3.Controls.Add(this.label27);
            this.kryptonGroupBox3.Controls.Add(this.lblshouyeheji);
            this.kryptonGroupBox3.Controls.Add(this.lblshouyezengzhishui);
            this.kryptonGroupBox3.Controls.Add(this.label60);
            this.kryptonGroupBox3.Controls.Add(this.label61);
            this.kryptonGroupBox3.Controls.Add(this.label64);
            this.kryptonGroupBox3.Controls.Add(this.label66);
            this.kryptonGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroupBox3.Name = "kryptonGroupBox3";
            this.kryptonGroupBox3.Size = new System.Drawing.Size(306, 230);
            // 
            // 
            // 
            this.kryptonGroupBox3.Style.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.kryptonGroupBox3.Style.BackColor2 = System.Drawing.Color.FromArgb(223, 237, 254);
            this.kryptonGroupBox3.Style.BackColorGradientAngle = 90;
            this.kryptonGroupBox3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.kryptonGroupBox3.Style.BorderBottomWidth = 1;
            this.kryptonGroupBox3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.kryptonGroupBox3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.kryptonGroupBox3.Style.BorderLeftWidth = 1;
            this.kryptonGroupBox3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.kryptonGroupBox3.Style.BorderRightWidth = 1;
            this.kryptonGroupBox3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.kryptonGroupBox3.Style.BorderTopWidth = 1;
            this.kryptonGroupBox3.Style.Class = "";
            this.kryptonGroupBox3.Style.CornerDiameter = 4;
            this.kryptonGroupBox3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.kryptonGroupBox3.Style.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonGroupBox3.Style.PaddingBottom = 5;
            this.kryptonGroupBox3.Style.PaddingLeft = 5;
            this.kryptonGroupBox3.Style.PaddingRight = 5;
            this.kryptonGroupBox3.Style.PaddingTop = 5;
            this.kryptonGroupBox3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.kryptonGroupBox3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            // 
            // 
            // 
            this.kryptonGroupBox3.StyleMouseDown.Class = "";
            this.kryptonGroupBox3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.kryptonGroupBox3.StyleMouseDown.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // 
            // 
            this.kryptonGroupBox3.StyleMouseOver.Class = "";
            this.kryptonGroupBox3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.kryptonGroupBox3.TabIndex = 37;
            this.kryptonGroupBox3.Text = "上月企业分税种信息（单位：元）";
            // 
            // picRight
            // 
            this.picRight.BackColor = System.Drawing.Color.Transparent;
            this.picRight.Image = global::FormControl.Properties.Resources.rightSmall;
            this.picRight.Location = new System.Drawing.Point(253, 13);
            this.picRight.Name = "picRight";
            this.picRight.Size = new System.Drawing.Size(12, 25);
            this.picRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picRight.TabIndex = 58;
            this.picRight.TabStop = false;
            this.picRight.Click += new System.EventHandler(this.picRight_Click);
            this.picRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picRight_MouseDown);
            this.picRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picRight_MouseUp);
            // 
            // picLeft
            // 
            this.picLeft.BackColor = System.Drawing.Color.Transparent;
            this.picLeft.Image = global::FormControl.Properties.Resources.leftSmall;
            this.picLeft.Location = new System.Drawing.Point(24, 13);
            this.picLeft.Name = "picLeft";
            this.picLeft.Size = new System.Drawing.Size(12, 25);
            this.picLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLeft.TabIndex = 57;
            this.picLeft.TabStop = false;
            this.picLeft.Click += new System.EventHandler(this.picLeft_Click);
            this.picLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picLeft_MouseDown);
            this.picLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picLeft_MouseUp);
            // 
            // lblshouyeqitashui
            // 
            this.lblshouyeqitashui.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblshouyeqitashui.AutoSize = true;
            this.lblshouyeqitashui.BackColor = System.Drawing.Color.Transparent;
            this.lblshouyeqitashui.Location = new System.Drawing.Point(173, 149);
            this.lblshouyeqitashui.Name = "lblshouyeqitashui";
            this.lblshouyeqitashui.Size = new System.Drawing.Size(35, 12);
            this.lblshouyeqitashui.TabIndex = 54;
            this.lblshouyeqitashui.Text = "22.32";
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(73, 149);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 41;
            this.label22.Text = "其他税种";
            // 
            // lblshouyexiaofeishui
            // 
            this.lblshouyexiaofeishui.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblshouyexiaofeishui.AutoSize = true;
            this.lblshouyexiaofeishui.BackColor = System.Drawing.Color.Transparent;
            this.lblshouyexiaofeishui.Location = new System.Drawing.Point(173, 120);
            this.lblshouyexiaofeishui.Name = "lblshouyexiaofeishui";
            this.lblshouyexiaofeishui.Size = new System.Drawing.Size(29, 12);
            this.lblshouyexiaofeishui.TabIndex = 49;
            this.lblshouyexiaofeishui.Text = "5.63";
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Location = new System.Drawing.Point(73, 120);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 12);
            this.label25.TabIndex = 40;
            this.label25.Text = "企业所得税";
            // 
            // lblshouyeyingyeshui
            // 
            this.lblshouyeyingyeshui.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblshouyeyingyeshui.AutoSize = true;
            this.lblshouyeyingyeshui.BackColor = System.Drawing.Color.Transparent;
            this.lblshouyeyingyeshui.Location = new System.Drawing.Point(173, 90);
            this.lblshouyeyingyeshui.Name = "lblshouyeyingyeshui";
            this.lblshouyeyingyeshui.Size = new System.Drawing.Size(29, 12);
            this.lblshouyeyingyeshui.TabIndex = 53;
            this.lblshouyeyingyeshui.Text = "7.56";
            // 
            // label27
            // 
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(73, 90);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(41, 12);
            this.label27.TabIndex = 39;
            this.label27.Text = "营业税";
            // 
            // lblshouyeheji
            // 
            this.lblshouyeheji.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblshouyeheji.AutoSize = true;
            this.lblshouyeheji.BackColor = System.Drawing.Color.Transparent;
            this.lblshouyeheji.Location = new System.Drawing.Point(173, 179);
            this.lblshouyeheji.Name = "lblshouyeheji";
            this.lblshouyeheji.Size = new System.Drawing.Size(41, 12);
            this.lblshouyeheji.TabIndex = 51;
            this.lblshouyeheji.Text = "116.49";
            // 
            // lblshouyezengzhishui
            // 
            this.lblshouyezengzhishui.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblshouyezengzhishui.AutoSize = true;
            this.lblshouyezengzhishui.BackColor = System.Drawing.Color.Transparent;
            this.lblshouyezengzhishui.Location = new System.Drawing.Point(173, 62);
            this.lblshouyezengzhishui.Name = "lblshouyezengzhishui";
            this.lblshouyezengzhishui.Size = new System.Drawing.Size(35, 12);
            this.lblshouyezengzhishui.TabIndex = 47;
            this.lblshouyezengzhishui.Text = "80.98";
            // 
            // label60
            // 
            this.label60.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label60.AutoSize = true;
            this.label60.BackColor = System.Drawing.Color.Transparent;
            this.label60.Location = new System.Drawing.Point(73, 179);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(29, 12);
            this.label60.TabIndex = 45;
            this.label60.Text = "合计";
            // 
            // label61
            // 
            this.label61.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label61.AutoSize = true;
            this.label61.BackColor = System.Drawing.Color.Transparent;
            this.label61.Location = new System.Drawing.Point(73, 62);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(41, 12);
            this.label61.TabIndex = 37;
            this.label61.Text = "增值税";
            // 
            // label64
            // 
            this.label64.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label64.AutoSize = true;
            this.label64.BackColor = System.Drawing.Color.Transparent;
            this.label64.Location = new System.Drawing.Point(-152, 14);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(65, 12);
            this.label64.TabIndex = 33;
            this.label64.Text = "企业识别码";
            // 
            // label66
            // 
            this.label66.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label66.AutoSize = true;
            this.label66.BackColor = System.Drawing.Color.Transparent;
            this.label66.Location = new System.Drawing.Point(-152, 71);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(65, 12);
            this.label66.TabIndex = 0;
            this.label66.Text = "管  理  所";
            // 
            // getTime1
            // 
            this.getTime1.BackColor = System.Drawing.Color.Transparent;
            this.getTime1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.getTime1.Location = new System.Drawing.Point(92, 9);
            this.getTime1.Name = "getTime1";
            this.getTime1.SelectedTime = "20122012";
            this.getTime1.Size = new System.Drawing.Size(143, 27);
            this.getTime1.TabIndex = 10;
            // 
            // CtlMainCX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spt_main);
            this.Name = "CtlMainCX";
            this.Size = new System.Drawing.Size(930, 450);
            this.spt_main.Panel1.ResumeLayout(false);
            this.spt_main.Panel2.ResumeLayout(false);
            this.spt_main.ResumeLayout(false);
            this.pel_sp1_1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic5)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.kryptonGroupBox3.ResumeLayout(false);
            this.kryptonGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
