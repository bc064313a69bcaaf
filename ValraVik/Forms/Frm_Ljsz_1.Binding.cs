/*
 * Shows a taxpayer's declaration data on a form: a declaration grid for a chosen period, a grid of
 * assessed enterprises, and a yearly overview of which reports were imported each month. Load must
 * run first, because it allocates the 12-slot strTtp and blnResult arrays and sets the sb_sy and
 * zl_sy periods from the two time pickers. The overview starts at bindSJXS, which calls
 * getDataforSJZL. For each company, getDataforSJZL fills str_Ttp[company, month] through
 * getDataforSB, getQJ and getHdsj, then turns each month into a 正常 or 异常 grid cell. The month
 * labels, their tooltips and DR then read strTtp and blnResult, which hold the state of the last
 * company processed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using ValraVik.BL;
using EvnoVik.BL;
using System.Configuration;
using EvnoVik.BL.SJDR;
using DevComponents.DotNetBar.Controls;

namespace ValraVik.Forms
{
    /// <summary>
    /// 上报申报数据查询
    /// </summary>
    public partial class Frm_Ljsz_1 : Form
    {
        #region 变量
        /// <summary>
        /// Data-access object used for every query on this form: declaration, settlement,
        /// assessment and taxpayer data.
        /// </summary>
        private EvnoVik.BL.SJDR.BL_SJDR obj_sjdr = new EvnoVik.BL.SJDR.BL_SJDR();
        BL_MNYW obj_BL_MNYW = new BL_MNYW();
        /// <summary>
        /// Passed to BindSB by the declaration query button. It starts empty, and an empty value
        /// makes BindSB stop with a message.
        /// </summary>
        private string strlist = "";
        /// <summary>
        /// Set only by the type constructor. "net" makes Load show the taxpayer-name labels and
        /// three extra buttons; any other value, including the default "", hides them.
        /// </summary>
        private string BBtype = "";
        #endregion

        /// <summary>
        /// Turning off AutoGenerateColumns makes both grids show only their designer columns, which
        /// bind by DataPropertyName, rather than one column per table field.
        /// </summary>
        public Frm_Ljsz_1()
        {
            InitializeComponent();
            dgv_sb.AutoGenerateColumns = false;
            dgv_qj.AutoGenerateColumns = false;
         
        }
        /// <summary>
        /// Like the parameterless constructor, but also records the type that Load uses to decide
        /// which labels and buttons to show.
        /// </summary>
        public Frm_Ljsz_1(string type)
        {
            InitializeComponent();
            BBtype = type;
            dgv_sb.AutoGenerateColumns = false;
            dgv_qj.AutoGenerateColumns = false;

        }
        
        /// <summary>
        /// BindSB
        /// </summary>
        /// <param name="str_nsrsbm"></param>
        public void BindSB(string str_nsrsbm)
        {
            // An empty taxpayer id only shows a prompt, so no query runs and the grid keeps its
            // old contents.
            if (str_nsrsbm == "")
            {
                ShowMsg.Show("请先选择企业");
                return;
            }
            DataTable _dt = new DataTable();
            // The period is read from the picker again here, so the query always uses the picker's
            // current value even if sb_sy was set earlier.
            sb_sy = getTime2.SelectedTime;
            _dt = obj_sjdr.Get_SB_DATA(str_nsrsbm, sb_sy);
            dgv_sb.DataSource = _dt;

            // Writes 1-based row numbers into col_sb_xh after binding, because the sequence number
            // is not a field of the returned table.
            for (int i = 0; i < dgv_sb.Rows.Count; i++)
            {
                dgv_sb.Rows[i].Cells["col_sb_xh"].Value = (i + 1).ToString();
            }
        }

        /// <summary>
        /// 绑定权机数据
        /// </summary>
        public void BindQJ()
        {
        }
        /// <summary>
        /// 绑定核定数据
        /// </summary>
        public void BindHD()
        {
            // The empty argument is passed straight to Get_nsrxx. The label then reports the
            // grid's row count as the number of enterprises loaded.
            dgv_hd.DataSource = obj_sjdr.Get_nsrxx("");
            label8.Text = "共加载企业数： " + dgv_hd.Rows.Count.ToString() + "家";
        }

        private void btn_sb_Click(object sender, EventArgs e)
        {
            try
            {
                // Begin and End log entries bracket the query; an exception writes an Exception
                // entry with the message instead of End.
                LogAdminister.LogWrite(LogAdminister.LogType.Begin, LogAdminister.LOG_ELEMENT_SBSJCXBT);
                    sb_sy = getTime2.SelectedTime;
                    BindSB(strlist);
                LogAdminister.LogWrite(LogAdminister.LogType.End, LogAdminister.LOG_ELEMENT_SBSJCXBT);
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.Exception, LogAdminister.LOG_ELEMENT_SBSJCXBT, ex.Message);
                ShowMsg.Show("系统发生异常!" + ex.Message);
            }

        }
        /// <summary>
        /// 申报数据导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_hd_Click(object sender, EventArgs e)
        {
            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.Begin, LogAdminister.LOG_ELEMENT_HDSJDL);
                // Opens the import dialog in "hd" mode. ShowDialog blocks, so BindHD runs only
                // after the dialog closes and then shows any newly imported assessment data.
                EvnoVik.Forms.Frm_SBDR_1 frm = new EvnoVik.Forms.Frm_SBDR_1("hd");
                frm.ShowDialog();
                BindHD();
                LogAdminister.LogWrite(LogAdminister.LogType.End, LogAdminister.LOG_ELEMENT_HDSJDL);
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.Exception, LogAdminister.LOG_ELEMENT_HDSJDL, ex.Message);
                ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        private void Frm_Ljsz_1_Load(object sender, EventArgs e)
        {
            try
            {
                // Only the exact, case-sensitive string "net" shows the name labels and the three
                // extra buttons.
                if (BBtype.Equals("net"))
                {
                    this.lbl_nsrmc.Visible = true;
                    this.lbl_nsrmc_qj.Visible = true;
                    this.lbl_nsrmc_sb.Visible = true;
                    this.buttonX1.Visible = true;
                    this.buttonX2.Visible = true;
                    this.buttonX3.Visible = true;
                }
                else
                {
                    this.lbl_nsrmc.Visible = false;
                    this.lbl_nsrmc_qj.Visible = false;
                    this.lbl_nsrmc_sb.Visible = false;
                    this.buttonX1.Visible = false;
                    this.buttonX2.Visible = false;
                    this.buttonX3.Visible = false;
                }
                dgv_hd.AutoGenerateColumns = false;
                // These two 12-slot arrays, one slot per month, must exist before getDataforSJZL
                // or any MouseEnter or DR handler runs, since all of them index into them.
                strTtp = new string[12];
                blnResult = new bool[12];
                LogAdminister.LogWrite(LogAdminister.LogType.Begin, LogAdminister.LOG_ELEMENT_SYSJ);
                sb_sy = getTime2.SelectedTime;
                // zl_sy keeps only the year part of the picker value. For example, "202305" gives
                // "2023", which getDataforSB later combines with a two-digit month.
                zl_sy = getTime1.SelectedTime.Substring(0, 4);
                BindQJ();
                BindHD();
                LogAdminister.LogWrite(LogAdminister.LogType.End, LogAdminister.LOG_ELEMENT_SYSJ);
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.Exception, LogAdminister.LOG_ELEMENT_SYSJ, ex.Message);
                ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        #region 数据总览异常颜色设置
        /// <summary>
        /// Builds one overview row per company. The columns are xuhao, nsrsbm and nsrmc, then
        /// twelve month columns at indexes 3 to 14, so month j is written to drc[j + 3]. Both
        /// inputs are comma-separated lists matched by position, so the names list needs at least
        /// as many entries as the ids list. Each entry must have one wrapping character on each
        /// side, which is removed: "'A1','B2'" gives the rows A1 and B2. An entry shorter than two
        /// characters makes Substring throw.
        /// </summary>
        private void getDataforSJZL(string str_nsrsbm, string str_msrmc)
        {
            DataTable dg = new DataTable();
            dg.Columns.Add(new DataColumn("xuhao", typeof(int)));
            dg.Columns.Add(new DataColumn("nsrsbm", typeof(string)));
            dg.Columns.Add(new DataColumn("nsrmc", typeof(string)));
            dg.Columns.Add(new DataColumn("yi", typeof(string)));
            dg.Columns.Add(new DataColumn("er", typeof(string)));
            dg.Columns.Add(new DataColumn("san", typeof(string)));
            dg.Columns.Add(new DataColumn("si", typeof(string)));
            dg.Columns.Add(new DataColumn("wu", typeof(string)));
            dg.Columns.Add(new DataColumn("liu", typeof(string)));
            dg.Columns.Add(new DataColumn("qi", typeof(string)));
            dg.Columns.Add(new DataColumn("ba", typeof(string)));
            dg.Columns.Add(new DataColumn("jiu", typeof(string)));
            dg.Columns.Add(new DataColumn("shi", typeof(string)));
            dg.Columns.Add(new DataColumn("shiyi", typeof(string)));
            dg.Columns.Add(new DataColumn("shier", typeof(string)));
            DataRow drc = dg.NewRow();
            string[] str_nsrsbmarray = str_nsrsbm.Split(',');
            string[] str_msrmcarray = str_msrmc.Split(',');
            // A fresh array, so every cell starts as null. In C#, null concatenates as an empty
            // string, but null does not equal "" in the later checks.
            str_Ttp = new string[str_nsrsbmarray.Length, 12];
            for (int i = 0; i < str_nsrsbmarray.Length; i++)
            {
                #region initdata
                // Clears the per-month status before each company, so a month marked normal for
                // one company does not carry over to the next.
                for (int k = 0; k < 12; k++)
                {
                    strTtp[k] = "";
                    blnResult[k] = false;
                }
                #endregion
                // The order matters. getDataforSB writes the monthly report lines, getQJ adds
                // settlement data to the configured month only if that cell is already not "", and
                // getHdsj appends the assessment line and can clear all twelve flags.
                getDataforSB(str_nsrsbmarray[i], i);
                getQJ(str_nsrsbmarray[i], i);
                getHdsj(str_nsrsbmarray[i], i);
                drc = dg.NewRow();
                drc["xuhao"] = i + 1;
                string strtemp = str_nsrsbmarray[i].ToString().Substring(1);
                drc["nsrsbm"] = strtemp.Substring(0, strtemp.Length - 1);
                strtemp = str_msrmcarray[i].ToString().Substring(1);
                drc["nsrmc"] = strtemp.Substring(0, strtemp.Length - 1);
                // The twelve result labels are overwritten on every company, so once the loop ends
                // they show the last company in the list; the grid keeps every company.
                Label lbl = null;
                for (int j = 0; j < 12; j++)
                {
                    switch (j)
                    {
                        case 0: lbl = lblResult1; break;
                        case 1: lbl = lblResult2; break;
                        case 2: lbl = lblResult3; break;
                        case 3: lbl = lblResult4; break;
                        case 4: lbl = lblResult5; break;
                        case 5: lbl = lblResult6; break;
                        case 6: lbl = lblResult7; break;
                        case 7: lbl = lblResult8; break;
                        case 8: lbl = lblResult9; break;
                        case 9: lbl = lblResult10; break;
                        case 10: lbl = lblResult11; break;
                        case 11: lbl = lblResult12; break;
                    }
                    strTtp[j] = str_Ttp[i, j] ?? "";
                    // A month with no text is abnormal without a colour change. Otherwise the
                    // month is normal (black) only if some step left its flag true, and abnormal
                    // (red) if not.
                    if (str_Ttp[i, j] == "")
                    {
                        lbl.Text = "异常";
                        drc[j + 3] = "异常";
                     }
                    else if (blnResult[j])
                    {
                        lbl.Text = "正常";
                        lbl.ForeColor = Color.Black;
                        drc[j + 3] = "正常";
                     }
                    else
                    {
                        lbl.Text = "异常";
                        lbl.ForeColor = Color.Red;
                        drc[j + 3] = "异常";
                    }
                }
                dg.Rows.Add(drc);
            }
            dgv_sjzl.DataSource = dg;
            // Has to run after binding, because it colours the DataGridView rows that the
            // DataSource assignment creates.
            setred();
        }
        //设置dg 行颜色
        private void setred()
        {
            // Checks the first 15 cells of each row, which covers the three id columns plus twelve
            // months, and turns the text red wherever it is "异常". Each of those cells must have a
            // non-null value.
            foreach (DataGridViewRow dr in dgv_sjzl.Rows)
            {
                for (int i = 0; i < 15; i++)
                {
                    if (dr.Cells[i].Value.ToString() == "异常")
                    {
                        dr.Cells[i].Style.ForeColor = Color.Red;
                    }
                }
            }
        }
        
        /// <summary>
        /// Sets how many months to query. For the current year it stops at last month, so in March
        /// it queries January and February, and in January it queries none. Any other year gets all
        /// 12 months.
        /// </summary>
        private void getDataforSB(string nsrsbm, int count)
        {
            DataTable dt = null;
            int intmon = 0;
            if (zl_sy.Equals(System.DateTime.Now.Year.ToString()))
            {
                intmon = System.DateTime.Now.Month - 1;
            }
            else
            {
                intmon = 12;
            }
            
            for (int i = 1; i <= intmon; i++)
            {
                // Builds a yyyyMM period, for example "2023" + "07" → "202307", and records the
                // reports found under month index i - 1, where January is 0.
                dt =  obj_sjdr.Get_SB_DATA(nsrsbm, zl_sy + i.ToString().PadLeft(2, '0'));
                setDataforSB(dt, i - 1,count);
                dt.Clear();
            }
        }

        /// <summary>
        /// Flags imported reports by their 1-based xh number, which must be 1 to 8 and stored as an
        /// int, or the unboxing cast or the index fails. Each of the 8 report kinds then adds a
        /// "name\tstatus\n" line to strTtp. A continue inside the switch skips the whole line: A is
        /// left out when only B is present, B when A is present, and small-scale VAT and general
        /// VAT each leave the other out. Any imported report marks the month normal.
        /// </summary>
        private void setDataforSB_2(DataTable dt, int intMonNum)
        {
            bool[] excel = new bool[8];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                { excel[(int)dt.Rows[i]["xh"] - 1] = true; }
            }
            for (int i = 0; i < 8; i++)
            {
                switch (i)
                {
                    case 0:
                        if (!excel[0] && excel[1])
                        { continue; }
                        else
                        { strTtp[intMonNum] = strTtp[intMonNum] + "企业所得税月(季)度纳税申报表(A类)"; }
                        break;
                    case 1:
                        if (excel[0])
                        { continue; }
                        else
                        { strTtp[intMonNum] = strTtp[intMonNum] + "企业所得税月(季)度纳税申报表(B类)"; }
                        break;
                    case 2:
                        if (!excel[2] && excel[6])
                        { continue; }
                        else
                        {
                            strTtp[intMonNum] = strTtp[intMonNum] + "增值税纳税申报表（适用于小规模纳税人）";
                           }
                        break;
                    case 3:
                        strTtp[intMonNum] = strTtp[intMonNum] + "损益表";
                        break;
                    case 4:
                        strTtp[intMonNum] = strTtp[intMonNum] + "营业税纳税申报表";
                        break;
                    case 5:
                        strTtp[intMonNum] = strTtp[intMonNum] + "资产负债表";
                        break;
                    case 6:
                        if (excel[2])
                        { continue; }
                        else
                        {
                            strTtp[intMonNum] = strTtp[intMonNum] + "增值税纳税申报表及附列资料(适用一般纳税人)";
                            }
                        break;
                    case 7:
                        strTtp[intMonNum] = strTtp[intMonNum] + "增值税一般纳税人补充数据采集表";
                        break;
                }
                strTtp[intMonNum] = strTtp[intMonNum] + "\t";
                if (excel[i])
                {
                    blnResult[intMonNum] = true;
                    strTtp[intMonNum] = strTtp[intMonNum] + "已导入";
                }
                else
                {
                    strTtp[intMonNum] = strTtp[intMonNum] + "未导入";
                }
                strTtp[intMonNum] = strTtp[intMonNum] + "\n";
            }
        }

        /// <summary>
        /// Adds one line to strTtp for each row. A known type adds "\tname已导入\n" and marks the
        /// month normal; an unknown type adds "\t未导入\n" without changing the flag.
        /// </summary>
        private void setDataforSB_1(DataTable dt, int intMonNum)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string str = dt.Rows[i]["type"].ToString();
                strTtp[intMonNum] = strTtp[intMonNum] + "\t";
                switch (str)
                {
                    case "qysdsa":
                        strTtp[intMonNum] = strTtp[intMonNum] + "企业所得税月(季)度纳税申报表(A类)";
                        blnResult[intMonNum] = true;
                        strTtp[intMonNum] = strTtp[intMonNum] + "已导入";
                        strTtp[intMonNum] = strTtp[intMonNum] + "\n";
                        break;
                    case "qysdsb":
                        strTtp[intMonNum] = strTtp[intMonNum] + "企业所得税月(季)度纳税申报表(B类)";
                        blnResult[intMonNum] = true;
                        strTtp[intMonNum] = strTtp[intMonNum] + "已导入";
                        strTtp[intMonNum] = strTtp[intMonNum] + "\n";
                        break;
                    case "zzsxgm":
                        strTtp[intMonNum] = strTtp[intMonNum] + "增值税纳税申报表（适用于小规模纳税人）";
                        blnResult[intMonNum] = true;
                        strTtp[intMonNum] = strTtp[intMonNum] + "已导入";
                        strTtp[intMonNum] = strTtp[intMonNum] + "\n";
                        break;
                    case "lrb":
                        strTtp[intMonNum] = strTtp[intMonNum] + "损益表";
                        blnResult[intMonNum] = true;
                        strTtp[intMonNum] = strTtp[intMonNum] + "已导入";
                        strTtp[intMonNum] = strTtp[intMonNum] + "\n";
                        break;
                    case "yys":
                        strTtp[intMonNum] = strTtp[intMonNum] + "营业税纳税申报表";
                        blnResult[intMonNum] = true;
                        strTtp[intMonNum] = strTtp[intMonNum] + "已导入";
                        strTtp[intMonNum] = strTtp[intMonNum] + "\n";
                        break;
                    case "zcfzb":
                        strTtp[intMonNum] = strTtp[intMonNum] + "资产负债表";
                        blnResult[intMonNum] = true;
                        strTtp[intMonNum] = strTtp[intMonNum] + "已导入";
                        strTtp[intMonNum] = strTtp[intMonNum] + "\n";
                        break;
                    case "zzs":
                        strTtp[intMonNum] = strTtp[intMonNum] + "增值税纳税申报表及附列资料(适用一般纳税人)";
                        blnResult[intMonNum] = true;
                        strTtp[intMonNum] = strTtp[intMonNum] + "已导入";
                        strTtp[intMonNum] = strTtp[intMonNum] + "\n";
                        break;
                    case "zzsbc":
                        strTtp[intMonNum] = strTtp[intMonNum] + "增值税一般纳税人补充数据采集表";
                        blnResult[intMonNum] = true;
                        strTtp[intMonNum] = strTtp[intMonNum] + "已导入";
                        strTtp[intMonNum] = strTtp[intMonNum] + "\n";
                        break;
                    default:
                        strTtp[intMonNum] = strTtp[intMonNum] + "未导入";
                        strTtp[intMonNum] = strTtp[intMonNum] + "\n";
                        break;
                }
            }
        }
        /// <summary>
        /// Writes into the per-company matrix and trims the type before matching. A recognised type
        /// adds "name\t已导入\n" to that company and month and marks the month normal; unrecognised
        /// types are ignored, so a month with none of the known types keeps its null cell.
        /// </summary>
        private void setDataforSB(DataTable dt, int intMonNum,int count)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string str = dt.Rows[i]["type"].ToString().Trim();
                switch (str)
                {
                    case "qysdsa":
                        str_Ttp[count, intMonNum] = str_Ttp[count, intMonNum] + "企业所得税月(季)度纳税申报表(A类)" + "\t";
                        blnResult[intMonNum] = true;
                        str_Ttp[count, intMonNum] = str_Ttp[count, intMonNum] + "已导入";
                        str_Ttp[count, intMonNum] = str_Ttp[count, intMonNum] + "\n";
                        break;
                    case "qysdsb":
                        str_Ttp[count, intMonNum] = str_Ttp[count, intMonNum] + "企业所得税月(季)度纳税申报表(B类)" + "\t";
                        blnResult[intMonNum] = true;
                        str_Ttp[count, intMonNum] = str_Ttp[count, intMonNum] + "已导入";
                        str_Ttp[count, intMonNum] = str_Ttp[count, intMonNum] + "\n";
                        break;
                    case "zzsxgm":
                        str_Ttp[count, intMonNum] = str_Ttp[count, intMonNum] + "增值税纳税申报表（适用于小规模纳税人）" + "\t";
                        blnResult[intMonNum] = true;
                        str_Ttp[count, intMonNum] = str_Ttp[count, intMonNum] + "已导入";
                        str_Ttp[count, intMonNum] = str_Ttp[count, intMonNum] + "\n";
                        break;
                    case "lrb":
                        str_Ttp[count, intMonNum] = str_Ttp[count, intMonNum] + "损益表" + "\t";
                        blnResult[intMonNum] = true;
                        str_Ttp[count, intMonNum] = str_Ttp[count, intMonNum] + "已导入";
                        str_Ttp[count, intMonNum] = str_Ttp[count, intMonNum] + "\n";
                        break;
                    case "yys":
                        str_Ttp[count, intMonNum] = str_Ttp[count, intMonNum] + "营业税纳税申报表" + "\t";
                        blnResult[intMonNum] = true;
                        str_Ttp[count, intMonNum] = str_Ttp[count, intMonNum] + "已导入";
                        str_Ttp[count, intMonNum] = str_Ttp[count, intMonNum] + "\n";
                        break;
                    case "zcfzb":
                        str_Ttp[count, intMonNum] = str_Ttp[count, intMonNum] + "资产负债表" + "\t";
                        blnResult[intMonNum] = true;
                        str_Ttp[count, intMonNum] = str_Ttp[count, intMonNum] + "已导入";
                        str_Ttp[count, intMonNum] = str_Ttp[count, intMonNum] + "\n";
                        break;
                    case "zzs":
                        str_Ttp[count, intMonNum] = str_Ttp[count, intMonNum] + "增值税纳税申报表及附列资料(适用一般纳税人)" + "\t";
                        blnResult[intMonNum] = true;
                        str_Ttp[count, intMonNum] = str_Ttp[count, intMonNum] + "已导入";
                        str_Ttp[count, intMonNum] = str_Ttp[count, intMonNum] + "\n";
                        break;
                    case "zzsbc":
                        str_Ttp[count, intMonNum] = str_Ttp[count, intMonNum] + "增值税一般纳税人补充数据采集表" + "\t";
                        blnResult[intMonNum] = true;
                        str_Ttp[count, intMonNum] = str_Ttp[count, intMonNum] + "已导入";
                        str_Ttp[count, intMonNum] = str_Ttp[count, intMonNum] + "\n";
                        break;
                }
            }
        }

        /// <summary>
        /// The Month setting names one month, 1 to 12, so "5" targets index 4 (May). int.Parse
        /// throws if the setting is missing or not a number. The settlement check runs only when
        /// that cell is not "". A null cell also passes, because null is not "".
        /// </summary>
        private void getQJ(string nsrsbm, int count)
        {
            string s_month = ConfigurationSettings.AppSettings["Month"];
            if (str_Ttp[count, int.Parse(s_month) - 1] != "")
            {
                DataTable dq = obj_sjdr.Get_QJ_DATA_ZL(nsrsbm, zl_sy);
                str_Ttp[count, int.Parse(s_month) - 1] = str_Ttp[count, int.Parse(s_month) - 1] + "企业所得税汇算清缴申报数据";
                if (dq.Rows.Count > 0)
                {
                    str_Ttp[count, int.Parse(s_month) - 1] = str_Ttp[count, int.Parse(s_month) - 1] + "\t已导入" + "\n";
                }
                else
                {
                    str_Ttp[count, int.Parse(s_month) - 1] = str_Ttp[count, int.Parse(s_month) - 1] + "\t未导入" + "\n";
                    // Missing settlement data makes only the configured month abnormal, even if
                    // its monthly reports were imported.
                    blnResult[int.Parse(s_month) - 1] = false;
                }
            }
        }
        private void getHdsj(string nsrsbm, int count)
        {
            string str = "";
            int intTemp = 0;
            // The same assessment status applies to the whole year. With no assessment rows, all
            // twelve months lose their normal flag, whatever getDataforSB found.
            intTemp = obj_sjdr.Get_HD_DATA(nsrsbm).Rows.Count;
            if (intTemp > 0)
            {
                str = "已导入";
             }
            else
            {
                for (int i = 0; i < 12; i++)
                {
                    blnResult[i] = false;
                }
                str = "未导入";
            }
            for (int i = 0; i < 12; i++)
            {
                // Null cells pass this test and get the assessment line as well, so after this
                // step no cell of the company is empty.
                if (str_Ttp[count, i] != "")
                {
                    str_Ttp[count, i] = str_Ttp[count, i] + "核定数据表" + "\t" + str + "\n";
                }
            }
        }

        /// <summary>
        /// 鼠标移动到lbl上Tooptip
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblResult1_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip text comes from strTtp, which holds the last company processed. The
            // tooltip is set only when there is text, so an empty month keeps whatever tooltip the
            // label had before.
            if (strTtp[0] != "") { ttMon1.SetToolTip(lblResult1, strTtp[0]); }
        }
        private void lblResult2_MouseEnter(object sender, EventArgs e)
        {
            if (strTtp[1] != "") { ttMon1.SetToolTip(lblResult2, strTtp[1]); }
        }
        private void lblResult3_MouseEnter(object sender, EventArgs e)
        {
            if (strTtp[2] != "") { ttMon1.SetToolTip(lblResult3, strTtp[2]); }
        }
        private void lblResult4_MouseEnter(object sender, EventArgs e)
        {
            if (strTtp[3] != "") { ttMon1.SetToolTip(lblResult4, strTtp[3]); }
        }
        private void lblResult5_MouseEnter(object sender, EventArgs e)
        {
            if (strTtp[4] != "") { ttMon1.SetToolTip(lblResult5, strTtp[4]); }
        }
        private void lblResult6_MouseEnter(object sender, EventArgs e)
        {
            if (strTtp[5] != "") { ttMon1.SetToolTip(lblResult6, strTtp[5]); }
        }
        private void lblResult7_MouseEnter(object sender, EventArgs e)
        {
            // Same rule as the other month labels: index 6 is July, read from the last company
            // loaded.
            if (strTtp[6] != "") { ttMon1.SetToolTip(lblResult7, strTtp[6]); }
        }
        private void lblResult8_MouseEnter(object sender, EventArgs e)
        {
            if (strTtp[7] != "") { ttMon1.SetToolTip(lblResult8, strTtp[7]); }
        }
        private void lblResult9_MouseEnter(object sender, EventArgs e)
        {
            if (strTtp[8] != "") { ttMon1.SetToolTip(lblResult9, strTtp[8]); }
        }
        private void lblResult10_MouseEnter(object sender, EventArgs e)
        {
            if (strTtp[9] != "") { ttMon1.SetToolTip(lblResult10, strTtp[9]); }
        }
        private void lblResult11_MouseEnter(object sender, EventArgs e)
        {
            if (strTtp[10] != "") { ttMon1.SetToolTip(lblResult11, strTtp[10]); }
        }
        private void lblResult12_MouseEnter(object sender, EventArgs e)
        {
            // Index 11 is December; the tooltip changes only when that month has text.
            if (strTtp[11] != "") { ttMon1.SetToolTip(lblResult12, strTtp[11]); }
        }
        #endregion 数据总览查询
        /// <summary>
        /// 数据总览向前翻页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblPre_Click(object sender, EventArgs e)
        {
            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.Begin, LogAdminister.LOG_ELEMENT_SJZLSQ);
                // Moves the overview back one year and sets the picker to January of that year.
                // The overview grid is not rebuilt here; that happens only when bindSJXS runs
                // again.
                zl_sy = ((int.Parse(zl_sy)) - 1).ToString();
                getTime1.SelectedTime = zl_sy + "01";
                zl_sy.PadLeft(4, '0');
                LogAdminister.LogWrite(LogAdminister.LogType.End, LogAdminister.LOG_ELEMENT_SJZLSQ);
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.Exception, LogAdminister.LOG_ELEMENT_SJZLSQ, ex.Message);
                ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        /// <summary>
        /// 数据总览向后翻页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblNext_Click(object sender, EventArgs e)
        {
            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.Begin, LogAdminister.LOG_ELEMENT_SJZLXQ);
                // Refuses to move past the current calendar year, so zl_sy and the picker keep
                // their current values.
                if ((int.Parse(zl_sy) + 1) > System.DateTime.Now.Year)
                {
                    ShowMsg.Show("检索数据日期不得大于当前年份!");
                    return;
                }
                zl_sy = ((int.Parse(zl_sy)) + 1).ToString();
                getTime1.SelectedTime = zl_sy + "01";
                zl_sy.PadLeft(4, '0');
                LogAdminister.LogWrite(LogAdminister.LogType.End, LogAdminister.LOG_ELEMENT_SJZLXQ);
            }
            catch (Exception ex)
            {
                // This Exception entry does not include ex.Message, unlike the other handlers.
                LogAdminister.LogWrite(LogAdminister.LogType.Exception, LogAdminister.LOG_ELEMENT_SJZLXQ);
                ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }
        private void btnSJXS_Click(object sender, EventArgs e)
        {
            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.Begin, LogAdminister.LOG_ELEMENT_SJZLSJXS);
                LogAdminister.LogWrite(LogAdminister.LogType.End, LogAdminister.LOG_ELEMENT_SJZLSJXS);
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.Exception, LogAdminister.LOG_ELEMENT_SJZLSJXS, ex.Message);
                ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }
        /// <summary>
        /// Public entry for the overview. It rejects a picker year later than the current year,
        /// then takes the year from the picker and builds the grid for the comma-separated ids and
        /// names, using the format getDataforSJZL expects.
        /// </summary>
        public void bindSJXS(string str_nsrsbm, string str_nsrmc)
        {
            if (int.Parse(getTime1.SelectedTime.Substring(0, 4)) > System.DateTime.Now.Year)
            {
                ShowMsg.Show("检索数据日期不得大于当前年份!");
                return;
            }
            zl_sy = getTime1.SelectedTime.Substring(0, 4);
            getDataforSJZL(str_nsrsbm, str_nsrmc);
        }
        #region DR
        /// <summary>
        /// t1 is a yyyyMM period, and its characters 4 and 5 pick the month, so "202303" reads
        /// strTtp[2]. A month with no status text returns without any message. The path must end in
        /// the 13-character "DefaultGroup\"; a shorter path makes Substring throw, which the catch
        /// reports.
        /// </summary>
        public void DR(string t1, string nsrsbm)
        {
            //判定是否可以跳转
            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.Begin, LogAdminister.LOG_ELEMENT_SJZLKSDL);
                //判定grid中内容不为空  异常部分付空
                if (strTtp[int.Parse(t1.Substring(4, 2)) - 1].Equals("")) { return; }
                if (UserInfo.eTaxPath.Substring(UserInfo.eTaxPath.Length - 13) != "DefaultGroup\\")
                {
                    ShowMsg.Show("未找到申报数据,请确认是否已经安装eTax@SH网上报税系统。");
                    return;
                }
                Start_DR start_DR = new Start_DR();
                int count = 0;
                // Imports for the single period t1, which is passed as both start and end. The
                // number of reports imported comes back through the out parameter and decides
                // which message appears.
                start_DR.start(t1, t1, UserInfo.eTaxPath, "0", count, out count, null, this,nsrsbm);
                LogAdminister.LogWrite(LogAdminister.LogType.Other, count.ToString());
                if (count == 0)
                {
                    ShowMsg.Show("未搜索到" + t1 + "时候段内的申报数据!");
                }
                else
                {
                    ShowMsg.Show("已成功导入" + count + "个报表!");
                }
                LogAdminister.LogWrite(LogAdminister.LogType.End, LogAdminister.LOG_ELEMENT_SJZLKSDL);
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.Exception, LogAdminister.LOG_ELEMENT_SJZLKSDL, ex.Message);
                ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        private void lblMon1_DoubleClick(object sender, EventArgs e)
        {
            // The year is read from characters 41 to 44 of the year label's trimmed text, so the
            // text must be at least 45 characters long. The month is then appended as two digits,
            // for example "2023" + "01".
            DR(lblYear.Text.Trim().Substring(41, 4) + "01", lbl_nsrsbm.Text.Trim());
        }

        private void lblMon2_DoubleClick(object sender, EventArgs e)
        {
            DR(lblYear.Text.Trim().Substring(41, 4) + "02", lbl_nsrsbm.Text.Trim());
        }

        private void lblMon3_DoubleClick(object sender, EventArgs e)
        {
            DR(lblYear.Text.Trim().Substring(41, 4) + "03", lbl_nsrsbm.Text.Trim());
        }

        private void lblMon4_DoubleClick(object sender, EventArgs e)
        {
            DR(lblYear.Text.Trim().Substring(41, 4) + "04", lbl_nsrsbm.Text.Trim());
        }

        private void lblMon5_DoubleClick(object sender, EventArgs e)
        {
            // Same as the other month labels: the year from characters 41 to 44 of the label text,
            // and May as "05".
            DR(lblYear.Text.Trim().Substring(41, 4) + "05", lbl_nsrsbm.Text.Trim());
        }

        private void lblMon6_DoubleClick(object sender, EventArgs e)
        {
            DR(lblYear.Text.Trim().Substring(41, 4) + "06", lbl_nsrsbm.Text.Trim());
        }

        private void lblMon7_DoubleClick(object sender, EventArgs e)
        {
            DR(lblYear.Text.Trim().Substring(41, 4) + "07", lbl_nsrsbm.Text.Trim());
        }

        private void lblMon8_DoubleClick(object sender, EventArgs e)
        {
            DR(lblYear.Text.Trim().Substring(41, 4) + "08", lbl_nsrsbm.Text.Trim());
        }

        private void lblMon9_DoubleClick(object sender, EventArgs e)
        {
            // September; the same rule for reading the year from the label.
            DR(lblYear.Text.Trim().Substring(41, 4) + "09", lbl_nsrsbm.Text.Trim());
        }
        #endregion
    }
}
