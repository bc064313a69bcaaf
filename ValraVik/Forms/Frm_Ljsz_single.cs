/*
 * Shows which declaration forms have been imported for the user's own taxpayer code, or for a list
 * picked in a company selector, on four tabs: a yearly overview of twelve month tiles, a grid of
 * forms for one yyyyMM period, a hidden 企业所得税汇算清缴数据 tab and a taxpayer grid. Every query goes
 * through obj_sjdr, and tab changes, buttons and links call BindSB, BindHD or getDataforSJZL to
 * refresh what is shown. getDataforSJZL drives the overview. For each company it runs
 * getDataforSB, getQJ and getHdsj, which fill the per-month tooltip texts strTtp, the per-company
 * texts str_Ttp and the per-month flags blnResult that colour the result labels. Shared fields
 * carry state between handlers: sb_sy and zl_sy hold the periods, and strlist holds the latest
 * selection from either selector button. Frm_Ljsz_single_Load must run before anything reads
 * strTtp or blnResult, because it allocates them.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ValraVik.Forms
{
    public partial class Frm_Ljsz_single : Form
    {

        /// <summary>
        /// All data access of the form goes through this object: Get_SB_DATA, Get_SB_DATA_null,
        /// Get_nsrxx, Get_QJ_DATA_ZL_single, Get_HD_DATA, DeleNsrxx and DeleNsrxx_main.
        /// </summary>
        private EvnoVik.BL.SJDR.BL_SJDR obj_sjdr = new EvnoVik.BL.SJDR.BL_SJDR();
        private ValraVik.BL.BL_MNYW obj_BL_MNYW = new ValraVik.BL.BL_MNYW();
        /// <summary>
        /// Stays empty until a company selector returns entries. After that it holds a comma-joined
        /// list of single-quoted codes such as 'A1','B2', which BindSB passes in place of the
        /// user's own code. Both buttonX1_Click and buttonX2_Click overwrite it, so a selection
        /// made on one tab carries over to the other.
        /// </summary>
        string strlist = "";//定义字符串记录选择的公司编号
        /// <summary>
        /// Only the value "net" matters. With it, Frm_Ljsz_single_Load shows the company selector
        /// buttons and their labels. Any other value, including the "" left by the parameterless
        /// constructor, hides them.
        /// </summary>
        string BBtype = "";//页面的版本名称

        /// <summary>
        /// Leaves BBtype empty, so the form opens without the company selectors.
        /// </summary>
        public Frm_Ljsz_single()
        {
            // InitializeComponent must come first, because it creates the grids that the next
            // lines configure.
            InitializeComponent();

            //绑定数据源
            dgv_sb.AutoGenerateColumns = false;
            // Auto-generation is off for both grids. A bound DataTable then fills only the
            // designer's columns, matched by DataPropertyName, instead of adding one grid column
            // per table column.
            dgv_qj.AutoGenerateColumns = false;
        }
        /// <summary>
        /// The type argument is kept in BBtype and read only in Frm_Ljsz_single_Load. A null
        /// argument makes the Equals call there throw, and its catch shows the error.
        /// </summary>
        public Frm_Ljsz_single(string type)
        {
            InitializeComponent();
            BBtype = type;
            //绑定数据源
            dgv_sb.AutoGenerateColumns = false;
            dgv_qj.AutoGenerateColumns = false;

        }

        /// <summary>
        /// 绑定数据信息
        /// </summary>
        public void BindSB()
        {
            DataTable dt = new DataTable();
            // The period is read again from the picker on every call. Callers that change the
            // period must therefore set getTime2.SelectedTime first, as the previous/next links
            // do.
            this.sb_sy = getTime2.SelectedTime;
            // The user's own code is wrapped in single quotes, the same form as the entries of
            // strlist, so either one can go into the list argument of Get_SB_DATA.
            string nsrsbm = "'" + Common.UserInfo.str_nsrsbm + "'";

            // dt holds the rows found for the period. Its xh column names a form and decides which
            // template row is marked.
            dt = obj_sjdr.Get_SB_DATA(strlist != "" ? strlist : nsrsbm, this.sb_sy);

            // dt_main is the template of forms for the user's own code and period. Its zt column
            // is compared with 未导入 below, and its rows are matched to dt only by position.
            DataTable dt_main = obj_sjdr.Get_SB_DATA_null(nsrsbm, Common.UserInfo.str_nsrmc,this.sb_sy);
            // When strlist names several companies, their rows with the same xh all mark the same
            // template row. dt_main therefore only tells whether any of them has that form.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // xh is one-based, so xh 1 marks row 0. An xh beyond the rows of dt_main is skipped.
                int intxuhao = int.Parse(dt.Rows[i]["xh"].ToString()) - 1;
                if (intxuhao < dt_main.Rows.Count) dt_main.Rows[intxuhao]["zt"] = "已导入";
            }
            // Rows 7, 2 and 1 are dropped when nothing marked them; the other rows stay. dt_main
            // needs at least eight rows, or Rows[7] throws and the caller's catch shows the
            // message. Working from the highest index down keeps the lower indexes on the same
            // rows even where Delete takes a row out at once.
            if (dt_main.Rows[7]["zt"].ToString() == "未导入")
            {
                dt_main.Rows[7].Delete();
            }
            if (dt_main.Rows[2]["zt"].ToString() == "未导入")
            {
                dt_main.Rows[2].Delete();
            }
            if (dt_main.Rows[1]["zt"].ToString() == "未导入")
            {
                dt_main.Rows[1].Delete();
            }
            // Edition "C" lists every form of the period, so that 编辑 opens forms without data too.
            dgv_sb.DataSource = new Update_update.Cs.AppUpdater().CheckBanben() == "C" ? dt_main : dt;

             // Serial numbers follow the grid's row order, not xh or the table order.
             // dgv_sb_Sorted repeats this loop after a sort.
             for (int i = 0; i < dgv_sb.Rows.Count; i++)
             {
                 dgv_sb.Rows[i].Cells["col_sb_xh"].Value = (i + 1).ToString();
                 // The link cells hold their text: a link cell without a value draws no link under Mono.
                 dgv_sb.Rows[i].Cells["Column1"].Value = Column1.Text;
                 dgv_sb.Rows[i].Cells["col_daoru"].Value = col_daoru.Text;
             }

        }

        /// <summary>
        /// 绑定清缴数据信息
        /// </summary>
        public void BindQJ()
        {
        }

        public void BindHD()
        {
            // Get_nsrxx is called with an empty argument. Its rows fill dgv_hd through each
            // column's DataPropertyName.
            dgv_hd.DataSource = obj_sjdr.Get_nsrxx("");
                // Rows.Count equals the number of bound rows, because AllowUserToAddRows is off
                // and no empty new row is added.
                label8.Text = "共加载企业数： " + dgv_hd.Rows.Count.ToString()+"家";            
        }

        private void btn_sb_Click(object sender, EventArgs e)
        {
            // The handlers of this form share one shape: an INF log entry, the work, then an END
            // entry. Any exception is logged as ERR with its message and shown to the user instead
            // of leaving the event.
            try
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_INF, Common.LogAdminister.LOG_ELEMENT_SBSJCXBT);
                sb_sy = getTime2.SelectedTime;
                BindSB();
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_END, Common.LogAdminister.LOG_ELEMENT_SBSJCXBT);

            }
            catch (Exception ex)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_ERR, Common.LogAdminister.LOG_ELEMENT_SBSJCXBT, ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }

        }

        private void btn_hd_Click(object sender, EventArgs e)
        {
            try
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_INF, Common.LogAdminister.LOG_ELEMENT_HDSJDL);
                EvnoVik.Forms.Frm_SBDR_1 frm = new EvnoVik.Forms.Frm_SBDR_1("hd");
                // ShowDialog blocks until the import window closes, so BindHD then shows what it
                // added.
                frm.ShowDialog();
                BindHD();
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_END, Common.LogAdminister.LOG_ELEMENT_HDSJDL);
            }
            catch (Exception ex)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_ERR, Common.LogAdminister.LOG_ELEMENT_HDSJDL, ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        private void Frm_Ljsz_single_Load(object sender, EventArgs e)
        {
            try
            {
                // "net" shows the three name labels and the three selector buttons; every other
                // value hides all six.
                if (BBtype.Equals("net"))
                {
                    lbl_nsrmc.Visible = true;
                    lbl_nsrmc_qj.Visible = true;
                    lbl_nsrmc_sb.Visible = true;

                    buttonX1.Visible = true;
                    buttonX2.Visible = true;
                    buttonX3.Visible = true;
                }
                else
				{
					lbl_nsrmc.Visible = false;
					lbl_nsrmc_qj.Visible = false;
					lbl_nsrmc_sb.Visible = false;

					buttonX1.Visible = false;
					buttonX2.Visible = false;
					buttonX3.Visible = false;                   
				}

                // The edition code from CheckBanben decides which link column dgv_sb shows. "C"
                // keeps 编辑 (col_daoru) and hides 详细 and the 数据导入 button; every other value keeps
                // 详细 and hides 编辑.
                Update_update.Cs.AppUpdater appupdater = new Update_update.Cs.AppUpdater();
                string _type = appupdater.CheckBanben();
                if (_type == "C")
                {
                    dgv_sb.Columns["Column1"].Visible = false;
                    kryptonButton1.Visible = false;
                }
                else
                {
                    dgv_sb.Columns["col_daoru"].Visible = false;
                }
                // The link column goes right after col_sb_ssqz, before the hidden columns: Mono's grid counts
                // hidden columns' widths when it decides whether a clicked column is in view, and scrolled
                // the grid on the first click of a link. (Mono does not shift the other columns when a
                // DisplayIndex is set, Windows does; the second assignment gives the same order on both.)
                int ssqz = col_sb_ssqz.DisplayIndex;
                dgv_sb.Columns[_type == "C" ? "col_daoru" : "Column1"].DisplayIndex = ssqz;
                col_sb_ssqz.DisplayIndex = ssqz;
                // This is set before BindHD below, so the taxpayer grid also keeps only its
                // designer columns.
                dgv_hd.AutoGenerateColumns = false;

                // strTtp and blnResult are allocated only here, with one slot per month.
                // getDataforSJZL, the lblResult MouseEnter handlers and DR all index them and
                // would throw on null before Load has run.
                strTtp = new string[12];
                blnResult = new bool[12];
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_INF, Common.LogAdminister.LOG_ELEMENT_SYSJ);
                this.sb_sy = getTime2.SelectedTime;
                // zl_sy takes the four-character year prefix of the picker's yyyyMM text; for
                // example, "201203" gives "2012".
                this.zl_sy = getTime1.SelectedTime.Substring(0, 4);
                // The overview loads for the user's own code. BindSB is not called here; it runs
                // when the 申报数据 tab is selected.
                getDataforSJZL(Common.UserInfo.str_nsrsbm, Common.UserInfo.str_nsrmc);

                BindQJ();
                BindHD();
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_END, Common.LogAdminister.LOG_ELEMENT_SYSJ);
            }
            catch (Exception ex)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_ERR, Common.LogAdminister.LOG_ELEMENT_SYSJ, ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }

        }
        /// <summary>
        /// The yyyyMM period of the 申报数据 tab, such as "201203". The picker and the previous/next
        /// links keep it in step with getTime2.
        /// </summary>
        private string sb_sy;
        /// <summary>
        /// The four-digit year shown on the overview tab. lblPre_Click and lblNext_Click step it by
        /// one, and bindSJXS sets it from getTime1.
        /// </summary>
        private string zl_sy;
        /// <summary>
        /// Index 0 to 11 runs from January to December. Each entry is the tooltip text of that
        /// month's lblResult label, made of lines with a form name, a tab and 已导入 or 未导入.
        /// </summary>
        private string[] strTtp; //提示信息
        /// <summary>
        /// The first index is the company's position in the list passed to getDataforSJZL, the
        /// second is the month 0 to 11. The array is reallocated on every getDataforSJZL call, and
        /// its entries start as null.
        /// </summary>
        private string[,] str_Ttp; //纳税人对应的所属期提示信息

        /// <summary>
        /// Per month, true once any form of that month is found imported. getQJ and getHdsj can set
        /// it back to false.
        /// </summary>
        private bool[] blnResult;//检查结果
        /// <summary>
        /// Builds the overview for a comma-separated list of codes and a parallel list of names.
        /// For each company it resets strTtp and blnResult, runs getDataforSB, getQJ and getHdsj in
        /// that order, and then writes 正常 or 异常 into the twelve month labels and into a row of dt.
        /// The order matters: getDataforSB can only set a month to true, and the two later calls
        /// can only set it back to false.
        /// </summary>
        private void getDataforSJZL(string str_nsrsbm, string str_msrmc)
        {
            DataTable dt = new DataTable();
            // Column order matters here. The twelve month columns sit at positions 3 to 14, which
            // the loop below addresses as dr[i + 3].
            dt.Columns.Add(new DataColumn("xuhao", typeof(int)));
            dt.Columns.Add(new DataColumn("nsrsbm", typeof(string))); 
            dt.Columns.Add(new DataColumn("nsrmc", typeof(string)));
            dt.Columns.Add(new DataColumn("yi", typeof(string)));
            dt.Columns.Add(new DataColumn("er", typeof(string)));
            dt.Columns.Add(new DataColumn("san", typeof(string)));
            dt.Columns.Add(new DataColumn("si", typeof(string)));
            dt.Columns.Add(new DataColumn("wu", typeof(string)));
            dt.Columns.Add(new DataColumn("liu", typeof(string)));
            dt.Columns.Add(new DataColumn("qi", typeof(string)));
            dt.Columns.Add(new DataColumn("ba", typeof(string)));
            dt.Columns.Add(new DataColumn("jiu", typeof(string)));
            dt.Columns.Add(new DataColumn("shi", typeof(string)));
            dt.Columns.Add(new DataColumn("shiyi", typeof(string)));
            dt.Columns.Add(new DataColumn("shier", typeof(string)));

            DataRow dr = dt.NewRow();
            // Both lists are split on commas. The name list needs at least as many entries as the
            // code list, or strArrNsrmc[j] throws.
            string[] strArrNsrsbm = str_nsrsbm.Split(',');
            string[] strArrNsrmc = str_msrmc.Split(',');
            str_Ttp = new string[strArrNsrsbm.Length, 12];
            for (int j = 0; j < strArrNsrsbm.Length; j++)
            {

                // This reset runs for each company. After the loop, strTtp, blnResult and the
                // labels hold only the last company's results.
                for (int i = 0; i < 12; i++)
                {
                    this.strTtp[i] = "";
                    this.blnResult[i] = false;
                }
                // This is the same markup as the designer text, with only the year replaced.
                this.lblYear.Text = "<b><font size='+8'><font color='#388194'>" + this.zl_sy + "年</font></font></b>";

                // getDataforSB receives the list entry as it stands and adds its own single quotes
                // around it.
                getDataforSB(strArrNsrsbm[j], j);
                getQJ(strArrNsrsbm[j], j);
                getHdsj(strArrNsrsbm[j], j);


                
                    dr = dt.NewRow();
                    dr["xuhao"] = j + 1;
                    // The first and last character of each entry are dropped, so a quoted entry
                    // built by buttonX1_Click such as "'A1'" becomes "A1". An entry shorter than
                    // two characters makes Substring throw.
                    string str_nsrsbm_ = strArrNsrsbm[j].ToString().Substring(1);
                    dr["nsrsbm"] = str_nsrsbm_.Substring(0, str_nsrsbm_.Length - 1);
                    string str_nsrmc_ = strArrNsrmc[j].ToString().Substring(1);
                    dr["nsrmc"] = str_nsrmc_.Substring(0, str_nsrmc_.Length - 1);
                    // The switch maps month index i (0 for January) to its result label. lbl is
                    // never null after it, because i runs only from 0 to 11.
                    Label lbl = null;
                    for (int i = 0; i < 12; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                lbl = lblResult1;
                                break;
                            case 1:
                                lbl = lblResult2;
                                break;
                            case 2:
                                lbl = lblResult3;
                                break;
                            case 3:
                                lbl = lblResult4;
                                break;
                            case 4:
                                lbl = lblResult5;
                                break;
                            case 5:
                                lbl = lblResult6;
                                break;
                            case 6:
                                lbl = lblResult7;
                                break;
                            case 7:
                                lbl = lblResult8;
                                break;
                            case 8:
                                lbl = lblResult9;
                                break;
                            case 9:
                                lbl = lblResult10;
                                break;
                            case 10:
                                lbl = lblResult11;
                                break;
                            case 11:
                                lbl = lblResult12;
                                break;
                        }
                        // str_Ttp entries start as null, and getHdsj appends a line to every entry
                        // not equal to "", null included. By this point each entry holds text, so
                        // blnResult alone picks 正常 or 异常.
                        if (str_Ttp[j, i] == "")
                        {
                            lbl.Text = "异常";
                            dr[i + 3] = "异常";
                        }
                        else
                        {
                            // A month with one imported form has blnResult true and reads 正常 in
                            // black, unless getQJ or getHdsj cleared the flag. A month that
                            // getDataforSB did not query keeps false and reads 异常 in red.
                            if (blnResult[i] == true)
                            {
                                lbl.Text = "正常";
                                lbl.ForeColor = Color.Black;
                                dr[i + 3] = "正常";
                            }
                            else
                            {
                                lbl.Text = "异常";
                                lbl.ForeColor = Color.Red;
                                dr[i + 3] = "异常";
                            }
                        }


                    }
                    dt.Rows.Add(dr);
                
            }
        }
       
        /// <summary>
        /// Queries each month of zl_sy separately. setDataforSB_2 turns each month's rows into
        /// strTtp text and the blnResult flag for that month's index.
        /// </summary>
        private void getDataforSB(string nsrsbm, int count)
        {
            DataTable dt_SB = null;
            int max = 0;
            //变量年份如果为本年，读取满月以前的数据，如果为往年，读取全年的数据
            if (this.zl_sy.Equals(DateTime.Now.Year.ToString()))
            {
                // For the current year only finished months are read. In May max is 4, so periods
                // 01 to 04 are queried. In January max is 0, no month is queried, and every strTtp
                // entry stays empty.
                max = DateTime.Now.Month - 1;
            }
            else
            {
                max = 12; 
            }
            for (int i = 1; i <= max; i++)
            {
                // The period is the year plus a two-digit month; for example, zl_sy "2012" and i 3
                // give "201203". The code gets another pair of single quotes around it.
                dt_SB = obj_sjdr.Get_SB_DATA("'" + nsrsbm + "'", this.zl_sy + i.ToString().PadLeft(2, '0'));
                // Month i goes to slot i - 1 of strTtp and blnResult.
                setDataforSB_2(dt_SB, i - 1);

                dt_SB.Clear();
            }
        }
        /// <summary>
        /// Turns one month's rows into lines of strTtp[intMonNum], and sets blnResult for that
        /// month when any listed form is found.
        /// </summary>
        private void setDataforSB_2(DataTable dt, int intMonNum)
        {
            // Slots are xh - 1 for the query's xh 1 to 19; slot 8 (annual) reads xh 16. The (int) cast
            // unboxes, so the xh column must hold Int32 values, whereas BindSB parses the text.
            bool[] chk = new bool[19];

            //赋值
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                chk[(int)dt.Rows[i]["xh"] - 1] = true;
            }

            // The index i names both the line to write and, except for 8, the chk slot to test.
            // Indexes 1 and 2 are skipped at the top, so only i 0, 3, 4, 5, 6, 7 and 8 can write a
            // line. A continue inside the switch moves on to the next i and writes nothing for
            // that form.
            for (int i = 0; i < 9; i++)
            {
                if (((i == 1) || (i == 2)))
                {
                    continue;
                }

                switch (i)
                {
                    case 0:
                        // The A line is left out only when slot 0 is empty and slot 1 is set.
                        if (!chk[0] && chk[1])
                        {
                            continue;
                        }
                        this.strTtp[intMonNum] += "企业所得税月(季)度纳税申报表(A类)";
                        break;
                    case 1:
                        if (chk[0])
                        {
                            continue;
                        }
                        this.strTtp[intMonNum] += "企业所得税月(季)度纳税申报表(B类)";
                        break;
                    case 2:
                        if (!chk[2] && chk[6])
                        {
                            continue;
                        }
                        this.strTtp[intMonNum] += "增值税纳税申报表（适用于小规模纳税人）";
                        break;
                    case 3:
                        this.strTtp[intMonNum] += "损益表";
                        break;
                    case 4:
                        this.strTtp[intMonNum] += "营业税纳税申报表";
                        break;
                    case 5:
                        this.strTtp[intMonNum] += "资产负债表";
                        break;
                    case 6:
                        // The 一般纳税人 VAT line is left out whenever slot 2 is set.
                        if (chk[2])
                        {
                            continue;
                        }
                        this.strTtp[intMonNum] += "增值税纳税申报表及附列资料(适用一般纳税人)";
                        break;
                    case 7:
                        this.strTtp[intMonNum] += "增值税一般纳税人补充数据采集表";
                        break;
                    case 8:
                        this.strTtp[intMonNum] += "企业所得税汇算清缴申报数据";
                        break;
                   
                        
                }

                this.strTtp[intMonNum] += "\t";
                // Any one imported form makes the month true. For example, rows with xh 1 and 4
                // set chk[0] and chk[3]. The text then gets the A line and 损益表 as 已导入, the 营业税,
                // 资产负债表, 一般纳税人 VAT, 补充 and 汇算清缴 lines as 未导入, and blnResult is true.
                if (chk[i == 8 ? 15 : i])
                {
                    this.blnResult[intMonNum] = true;
                    this.strTtp[intMonNum] += "已导入";
                }
                else
                {
                    this.strTtp[intMonNum] += "未导入";
                }
                this.strTtp[intMonNum] += "\n";
                

            }
        }
        /// <summary>
        /// Builds the month text from the rows' type column instead of xh. Each known type adds a
        /// line with the form name and 已导入 and sets blnResult; an unknown type adds a line holding
        /// only 未导入. Unlike setDataforSB_2, the tab comes before the name and nothing separates the
        /// name from the status.
        /// </summary>
        private void setDataforSB_1(DataTable dt, int intMonNum)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string strval = dt.Rows[i]["type"].ToString();
                this.strTtp[intMonNum] += "\t";
                switch (strval)
                {
                    case "qysdsa":
                        this.strTtp[intMonNum] += "企业所得税月(季)度纳税申报表(A类)";
                        this.blnResult[intMonNum] = true;
                        this.strTtp[intMonNum] += "已导入";
                        break;
                    case "qysdsb":
                        this.strTtp[intMonNum] += "企业所得税月(季)度纳税申报表(B类)";
                        this.blnResult[intMonNum] = true;
                        this.strTtp[intMonNum] += "已导入";
                        break;
                    case "zzsxgm":
                        this.strTtp[intMonNum] += "增值税纳税申报表（适用于小规模纳税人）";
                        this.blnResult[intMonNum] = true;
                        this.strTtp[intMonNum] += "已导入";
                        break;
                    case "lrb":
                        this.strTtp[intMonNum] += "损益表";
                        this.blnResult[intMonNum] = true;
                        this.strTtp[intMonNum] += "已导入";
                        break;
                    case "yys":
                        this.strTtp[intMonNum] += "营业税纳税申报表";
                        this.blnResult[intMonNum] = true;
                        this.strTtp[intMonNum] += "已导入";
                        break;
                    case "zcfzb":
                        this.strTtp[intMonNum] += "资产负债表";
                        this.blnResult[intMonNum] = true;
                        this.strTtp[intMonNum] += "已导入";
                        break;
                    case "zzs":
                        this.strTtp[intMonNum] += "增值税纳税申报表及附列资料(适用一般纳税人)";
                        this.blnResult[intMonNum] = true;
                        this.strTtp[intMonNum] += "已导入";
                        break;
                    case "zzsbc":
                        this.strTtp[intMonNum] += "增值税一般纳税人补充数据采集表";
                        this.blnResult[intMonNum] = true;
                        this.strTtp[intMonNum] += "已导入";
                        break;
                    default:
                        this.strTtp[intMonNum] += "未导入";
                        break;
                }
                this.strTtp[intMonNum] += "\n";
            }
        }
        /// <summary>
        /// Uses the same mapping from type as setDataforSB_1, but the text goes to str_Ttp[count,
        /// intMonNum] as name, tab, then 已导入. An unknown type adds only a line break.
        /// </summary>
        private void setDataforSB(DataTable dt, int intMonNum, int count)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string strval = dt.Rows[i]["type"].ToString();
                switch (strval)
                {
                    case "qysdsa":
                        this.str_Ttp[count, intMonNum] += "企业所得税月(季)度纳税申报表(A类)\t";
                        this.blnResult[intMonNum] = true;
                        this.str_Ttp[count, intMonNum] += "已导入";
                        break;
                    case "qysdsb":
                        this.str_Ttp[count, intMonNum] += "企业所得税月(季)度纳税申报表(B类)\t";
                        this.blnResult[intMonNum] = true;
                        this.str_Ttp[count, intMonNum] += "已导入";
                        break;
                    case "zzsxgm":
                        this.str_Ttp[count, intMonNum] += "增值税纳税申报表（适用于小规模纳税人）\t";
                        this.blnResult[intMonNum] = true;
                        this.str_Ttp[count, intMonNum] += "已导入";
                        break;
                    case "lrb":
                        this.str_Ttp[count, intMonNum] += "损益表\t";
                        this.blnResult[intMonNum] = true;
                        this.str_Ttp[count, intMonNum] += "已导入";
                        break;
                    case "yys":
                        this.str_Ttp[count, intMonNum] += "营业税纳税申报表\t";
                        this.blnResult[intMonNum] = true;
                        this.str_Ttp[count, intMonNum] += "已导入";
                        break;
                    case "zcfzb":
                        this.str_Ttp[count, intMonNum] += "资产负债表\t";
                        this.blnResult[intMonNum] = true;
                        this.str_Ttp[count, intMonNum] += "已导入";
                        break;
                    case "zzs":
                        this.str_Ttp[count, intMonNum] += "增值税纳税申报表及附列资料(适用一般纳税人)\t";
                        this.blnResult[intMonNum] = true;
                        this.str_Ttp[count, intMonNum] += "已导入";
                        break;
                    case "zzsbc":
                        this.str_Ttp[count, intMonNum] += "增值税一般纳税人补充数据采集表\t";
                        this.blnResult[intMonNum] = true;
                        this.str_Ttp[count, intMonNum] += "已导入";
                        break;
                }
                this.str_Ttp[count, intMonNum] += "\n";
            }
        }
        /// <summary>
        /// Adds the annual settlement line to the one month named by the Month app setting, 1 to
        /// 12, used as index Month - 1. It clears blnResult for that month when
        /// Get_QJ_DATA_ZL_single finds no rows. A missing or non-numeric setting makes int.Parse
        /// throw. The line goes into str_Ttp, which decides the labels, while the tooltips read
        /// strTtp.
        /// </summary>
        private void getQJ(string nsrsbm, int count)
        { 
            string strQJ = ConfigurationSettings.AppSettings["Month"];
            // For example, Month set to 5 puts the line into slot 4, May. A null entry also passes
            // this test.
            if (this.str_Ttp[count, int.Parse(strQJ) - 1] != "")
            {
                
                        DataTable dt_QJ = obj_sjdr.Get_QJ_DATA_ZL_single(nsrsbm, this.zl_sy);
                        this.str_Ttp[count, int.Parse(strQJ) - 1] += "企业所得税汇算清缴申报数据";
                        // Found rows never set the month to true; they only keep it from being
                        // cleared.
                        if (dt_QJ.Rows.Count > 0)
                        {
                            this.str_Ttp[count, int.Parse(strQJ) - 1] += "\t已导入\n";
                        }
                        else
                        {
                            this.str_Ttp[count, int.Parse(strQJ) - 1] += "\t未导入\n";
                            this.blnResult[int.Parse(strQJ) - 1] = false;
                        }
            }
        }

        /// <summary>
        /// Checks once per company whether Get_HD_DATA returns rows. No rows clears blnResult for
        /// all twelve months, so every month label of that company turns 異常. Either way, a 核定数据表
        /// line with the status goes into each of the company's str_Ttp entries that is not "".
        /// </summary>
        private void getHdsj(string nsrsbm, int count)
        {
            string strreslut;
            int intNum = 0;
            intNum = obj_sjdr.Get_HD_DATA(nsrsbm).Rows.Count;
            if (intNum > 0)
            {
                strreslut = "已导入";
            }
            else
            {
                for (int i = 0; i < 12; i++)
                {
                    blnResult[i] = false;
                }
                strreslut = "未导入";
            }
            for (int i = 0; i < 12; i++)
            {
                if (this.str_Ttp[count, i] != "")
                {
                    this.str_Ttp[count, i] += "核定数据表\t" + strreslut + "\n";
                }
            }
        }
        /// <summary>
        /// The twelve lblResult handlers differ only in the index, and each is wired to both the
        /// label and its panel. An empty text leaves the previous tooltip in place, since ttMon1
        /// keeps the last text set for a control.
        /// </summary>
        private void lblResult1_MouseEnter(object sender, EventArgs e)
        {
            if (this.strTtp[0] != "")
            {
                this.ttMon1.SetToolTip(this.lblResult1, this.strTtp[0]);
            }
        }

        private void lblResult2_MouseEnter(object sender, EventArgs e)
        {
            if (this.strTtp[1] != "")
            {
                this.ttMon1.SetToolTip(this.lblResult2, this.strTtp[1]);
            }
        }

        private void lblResult3_MouseEnter(object sender, EventArgs e)
        {
            if (this.strTtp[2] != "")
            {
                this.ttMon1.SetToolTip(this.lblResult3, this.strTtp[2]);
            }
        }

        private void lblResult4_MouseEnter(object sender, EventArgs e)
        {
            if (this.strTtp[3] != "")
            {
                this.ttMon1.SetToolTip(this.lblResult4, this.strTtp[3]);
            }
        }

        private void lblResult5_MouseEnter(object sender, EventArgs e)
        {
            if (this.strTtp[4] != "")
            {
                this.ttMon1.SetToolTip(this.lblResult5, this.strTtp[4]);
            }
        }

        private void lblResult6_MouseEnter(object sender, EventArgs e)
        {
            if (this.strTtp[5] != "")
            {
                this.ttMon1.SetToolTip(this.lblResult6, this.strTtp[5]);
            }
        }

        private void lblResult7_MouseEnter(object sender, EventArgs e)
        {
            if (this.strTtp[6] != "")
            {
                this.ttMon1.SetToolTip(this.lblResult7, this.strTtp[6]);
            }
        }


        private void lblResult8_MouseEnter(object sender, EventArgs e)
        {
            if (this.strTtp[7] != "")
            {
                this.ttMon1.SetToolTip(this.lblResult8, this.strTtp[7]);
            }
        }


        private void lblResult9_MouseEnter(object sender, EventArgs e)
        {
            if (this.strTtp[8] != "")
            {
                this.ttMon1.SetToolTip(this.lblResult9, this.strTtp[8]);
            }
        }

        private void lblResult10_MouseEnter(object sender, EventArgs e)
        {
            if (this.strTtp[9] != "")
            {
                this.ttMon1.SetToolTip(this.lblResult10, this.strTtp[9]);
            }
        }


        private void lblResult11_MouseEnter(object sender, EventArgs e)
        {
            if (this.strTtp[10] != "")
            {
                this.ttMon1.SetToolTip(this.lblResult11, this.strTtp[10]);
            }
        }

        private void lblResult12_MouseEnter(object sender, EventArgs e)
        {
            if (this.strTtp[11] != "")
            {
                this.ttMon1.SetToolTip(this.lblResult12, this.strTtp[11]);
            }
        }



        private void lblPre_Click(object sender, EventArgs e)
        {
            try
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_INF, Common.LogAdminister.LOG_ELEMENT_SJZLSQ);

                // There is no lower bound, so the year can keep going down. For example, "2012"
                // becomes "2011" and the picker shows "201101".
                this.zl_sy = (int.Parse(this.zl_sy) - 1).ToString();
                getTime1.SelectedTime = this.zl_sy + "01";
                this.zl_sy.PadLeft(4, '0');
                // This reloads for the user's own code only, so a list picked with buttonX1 is not
                // kept when paging through years.
                getDataforSJZL(Common.UserInfo.str_nsrsbm, Common.UserInfo.str_nsrmc);

                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_END, Common.LogAdminister.LOG_ELEMENT_SJZLSQ);
            }
            catch (Exception EX)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_ERR, Common.LogAdminister.LOG_ELEMENT_SJZLSQ, EX.Message);
                Common.ShowMsg.Show("系统发生异常!" + EX.Message);
            }
        }

        private void lblNext_Click(object sender, EventArgs e)
        {
            try
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_INF, Common.LogAdminister.LOG_ELEMENT_SJZLXQ);

                // Paging stops at the current year. When zl_sy already equals it, the message
                // shows and zl_sy, the picker and the labels stay as they are.
                if (int.Parse(this.zl_sy) + 1 > DateTime.Now.Year)
                {
                    Common.ShowMsg.Show("检索数据日期不得大于当前年份!");
                    return;
                }
                this.zl_sy = (int.Parse(this.zl_sy) + 1).ToString();
                getTime1.SelectedTime = this.zl_sy + "01";
                this.zl_sy.PadLeft(4, '0');
                getDataforSJZL(Common.UserInfo.str_nsrsbm, Common.UserInfo.str_nsrmc);

                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_END, Common.LogAdminister.LOG_ELEMENT_SJZLXQ);
            }
            catch (Exception EX)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_ERR, Common.LogAdminister.LOG_ELEMENT_SJZLXQ);
                Common.ShowMsg.Show("系统发生异常!"+EX.Message);
            }
        }

        private void btnSJXS_Click(object sender, EventArgs e)
        {
            try
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_INF, Common.LogAdminister.LOG_ELEMENT_SJZLSJXS);

                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_END, Common.LogAdminister.LOG_ELEMENT_SJZLSJXS);
            }
            catch (Exception EX)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_ERR, Common.LogAdminister.LOG_ELEMENT_SJZLSJXS, EX.Message);
                Common.ShowMsg.Show("系统发生异常!"+EX.Message);
            }
        }

        /// <summary>
        /// Called by buttonX1_Click with the selected list and by buttonX4_Click with the user's
        /// own code. The year comes from the first four characters of getTime1, and a year after
        /// the current one is refused before zl_sy changes.
        /// </summary>
        public void bindSJXS(string str_nsrsbm, string str_nsrmc)
        {
            if (int.Parse(getTime1.SelectedTime.Substring(0, 4)) > DateTime.Now.Year)
            {
                Common.ShowMsg.Show("检索数据日期不得大于当前年份!");
                return;
            }
            this.zl_sy = getTime1.SelectedTime.Substring(0, 4);
            getDataforSJZL(str_nsrsbm, str_nsrmc);
        }

        /// <summary>
        /// Imports declaration data for the single yyyyMM period t1 by calling Start_DR.start with
        /// t1 at both ends of the range. It then reports the count that start returns through its
        /// out parameter.
        /// </summary>
        public void DR(string t1, string nsrsbm)
        {
            try
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_INF, Common.LogAdminister.LOG_ELEMENT_SJZLKSDL);

                // Characters 4 and 5 of t1 are the month, so "201203" reads slot 2. The call
                // returns quietly when that month has no overview text, as for months that
                // getDataforSB did not query.
                if (this.strTtp[int.Parse(t1.Substring(4, 2)) - 1].Equals(""))
                {
                    return;
                }
                // The path must end in DefaultGroup plus a backslash, 13 characters in all. A
                // shorter path makes Substring throw, which the catch reports.
                if (Common.UserInfo.eTaxPath.Substring(Common.UserInfo.eTaxPath.Length - 13) != "DefaultGroup\\")
                {
                    Common.ShowMsg.Show("未找到申报数据,请确认是否已经安装eTax@SH网上报税系统。");
                    return;
                }
                EvnoVik.BL.Start_DR CInfo = new EvnoVik.BL.Start_DR();
                int intreturnvalue = 0;
                CInfo.start(t1, t1, Common.UserInfo.eTaxPath, "0", 0, out intreturnvalue, null, this,nsrsbm);
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_INFs, intreturnvalue.ToString());

                // A count of 0 reports no data for the period; any other value is shown as the
                // number of imported forms.
                if (intreturnvalue == 0)
                {
                    Common.ShowMsg.Show("未搜索到" + t1 + "时候段内的申报数据!");
                }
                else 
                {
                    Common.ShowMsg.Show("已成功导入" + intreturnvalue + "个报表!");
                }

                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_END, Common.LogAdminister.LOG_ELEMENT_SJZLKSDL);
            }
            catch (Exception ex)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_ERR, Common.LogAdminister.LOG_ELEMENT_SJZLKSDL, ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }
        private void lblMon1_DoubleClick(object sender, EventArgs e)
        {
        }

        private void lblMon2_DoubleClick(object sender, EventArgs e)
        {
        }

        private void lblMon3_DoubleClick(object sender, EventArgs e)
        {
        }

        private void lblMon4_DoubleClick(object sender, EventArgs e)
        {
        }

        private void lblMon5_DoubleClick(object sender, EventArgs e)
        {
        }

        private void lblMon6_DoubleClick(object sender, EventArgs e)
        {
        }

        private void lblMon7_DoubleClick(object sender, EventArgs e)
        {
        }

        private void lblMon8_DoubleClick(object sender, EventArgs e)
        {
        }

        private void lblMon9_DoubleClick(object sender, EventArgs e)
        {
        }

        private void lblMon10_DoubleClick(object sender, EventArgs e)
        {
        }

        private void lblMon11_DoubleClick(object sender, EventArgs e)
        {
        }

        private void lblMon12_DoubleClick(object sender, EventArgs e)
        {
        }

        private void kryptonButton1_Click_1(object sender, EventArgs e)
        {
            try
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_INF, Common.LogAdminister.LOG_ELEMENT_SJZLGJXX);

                // userType 0 opens the local import window and any other value opens the network
                // one. Both receive this form, and nothing is refreshed here after they close.
                if (Common.UserInfo.userType == 0)
                {
                    EvnoVik.Forms.Frm_SBDR_1 frm_SBDR = new EvnoVik.Forms.Frm_SBDR_1(this);
                    frm_SBDR.ShowDialog();
                }
                else
                {
                    EvnoVik.Forms.Network.Frm_SBDR_1 frm_SBDR = new EvnoVik.Forms.Network.Frm_SBDR_1(this);
                    frm_SBDR.ShowDialog();
                }
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_END, Common.LogAdminister.LOG_ELEMENT_SJZLGJXX);
            }
            catch (Exception EX)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_ERR, Common.LogAdminister.LOG_ELEMENT_SJZLGJXX, EX.Message);
                Common.ShowMsg.Show("系统发生异常!" + EX.Message);
            }
        }

        private void dgv_sb_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgv_qj_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_INF, Common.LogAdminister.LOG_ELEMENT_QYSDSDC);
                // RowIndex -1 is the header row. An empty date cell makes Value.ToString throw,
                // which the catch reports. The code passed on is the trimmed text of lbl_nsrsbm.
                if (e.RowIndex > -1)
                {
                    string type = "qysdsnd";
                    string ssrq_s = dgv_qj.Rows[e.RowIndex].Cells["col_qj_ssrq_s"].Value.ToString();
                    string ssrq_z = dgv_qj.Rows[e.RowIndex].Cells["col_qj_ssrq_z"].Value.ToString();

                    EvnoVik.Forms.Frm_SBSJ_1 frm = new EvnoVik.Forms.Frm_SBSJ_1(type, ssrq_s, ssrq_z,lbl_nsrsbm.Text.Trim());
                    frm.ShowDialog();
                }
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_END, Common.LogAdminister.LOG_ELEMENT_QYSDSDC);
            }
            catch (Exception ex)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_ERR, Common.LogAdminister.LOG_ELEMENT_QYSDSDC, ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }


        private void lblMon12_Click(object sender, EventArgs e)
        {

        }

        private void lnk_sb_sy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_INF, Common.LogAdminister.LOG_ELEMENT_SBSJSQ);
                // ADD_Month moves the yyyyMM period by one month. The picker is set before BindSB,
                // because BindSB reads the period back from it.
                this.sb_sy = Common.Data_Disposal.ADD_Month(this.sb_sy, -1);
                getTime2.SelectedTime = this.sb_sy;
                BindSB();
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_END, Common.LogAdminister.LOG_ELEMENT_SBSJSQ);

            }
            catch (Exception ex)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_ERR, Common.LogAdminister.LOG_ELEMENT_SBSJSQ, ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        private void lnk_sb_xy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_INF, Common.LogAdminister.LOG_ELEMENT_SBSJXQ);
                // Works like lnk_sb_sy_LinkClicked, one month forward.
                this.sb_sy = Common.Data_Disposal.ADD_Month(this.sb_sy, 1);
                getTime2.SelectedTime = this.sb_sy;
                BindSB();
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_END, Common.LogAdminister.LOG_ELEMENT_SBSJXQ);
            }
            catch (Exception ex)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_ERR, Common.LogAdminister.LOG_ELEMENT_SBSJXQ, ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        private void lblResult5_MouseEnter(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// The MouseDown/MouseUp pairs swap in the pressed image and back; Click does the paging.
        /// </summary>
        private void lblPre_MouseDown(object sender, MouseEventArgs e)
        {
            this.lblPre.BackgroundImage = ValraVik.Properties.Resources.rightDown;
        }

        private void lblPre_MouseUp(object sender, MouseEventArgs e)
        {
            this.lblPre.BackgroundImage = ValraVik.Properties.Resources.right;
        }

        private void lblNext_MouseDown(object sender, MouseEventArgs e)
        {
            this.lblNext.BackgroundImage = ValraVik.Properties.Resources.leftDown;
        }

        private void lblNext_MouseUp(object sender, MouseEventArgs e)
        {
            this.lblNext.BackgroundImage = ValraVik.Properties.Resources.left;
        }

        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // Tabs are matched by Name. Each visit to 申报数据 or 纳税人信息 queries again, while the 数据总览
            // tab (tabItem1) is not reloaded here and keeps its last result.
            switch (tabControl1.SelectedTab.Name)
            {
                case "tabItem2":
                    BindSB();
                    break;
                case "tabItem3":
                    BindQJ();
                    break;
                case "tabItem4":
                    BindHD();
                    break;
            }
        }

        private void cmb_qy3_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            BindQJ();
        }

        private void cmb_qy4_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmb_qy1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmb_qy2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_INF, Common.LogAdminister.LOG_ELEMENT_SBSJCXBT);
                // This only updates sb_sy; the grid is not rebound.
                sb_sy = getTime2.SelectedTime;
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_END, Common.LogAdminister.LOG_ELEMENT_SBSJCXBT);

            }
            catch (Exception ex)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_ERR, Common.LogAdminister.LOG_ELEMENT_SBSJCXBT, ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
          
        }

        private void grp_sjzl_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 调用网络选择器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                string str_zl = "";
                // Frm_QYDR keeps its selection in the static List, which is read after the modal
                // dialog closes. An empty List leaves strlist and the overview as they were.
                FormControl.Network.Frm_QYDR frm = new FormControl.Network.Frm_QYDR(0);
                frm.ShowDialog();

                if (FormControl.Network.Frm_QYDR.List.Count > 0)
                {
                    strlist = "";
                    for (int x = 0; x < FormControl.Network.Frm_QYDR.List.Count; x++)
                    {
                        string str1 = FormControl.Network.Frm_QYDR.List.Keys[x];
                        string str2 = FormControl.Network.Frm_QYDR.List[str1];
                        // For example, keys A1 and B2 with names N1 and N2 give ",'A1','B2'" and
                        // ",'N1','N2'", and the next lines drop the leading comma. Codes and names
                        // keep the same order, which getDataforSJZL relies on.
                        strlist += ",'" + str1 + "'";
                        str_zl += ",'" + str2 + "'";
                    }
                    strlist = strlist.Length > 1 ? strlist.Substring(1) : strlist;
                    str_zl = str_zl.Length > 1 ? str_zl.Substring(1) : str_zl;


                    lbl_nsrmc.Text = "已选择" + FormControl.Network.Frm_QYDR.List.Count + "家企业";
                    // strlist is now also the selection for the 申报数据 tab, which uses it on its
                    // next BindSB.
                    bindSJXS(strlist, str_zl);
                }

            }
            catch (Exception ex)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_ERR, Common.LogAdminister.LOG_ELEMENT_XTZXUP, ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        /// <summary>
        /// 调用申报数据导入网络选择器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            try
            {

                FormControl.Network.Frm_QYDR frm = new FormControl.Network.Frm_QYDR(0);
                frm.ShowDialog();

                // Works like buttonX1_Click, but only the codes are collected and the 申报数据 grid is
                // rebound.
                if (FormControl.Network.Frm_QYDR.List.Count > 0)
                {
                    strlist = "";
                    for (int x = 0; x < FormControl.Network.Frm_QYDR.List.Count; x++)
                    {
                        string str1 = FormControl.Network.Frm_QYDR.List.Keys[x];
                        string str2 = FormControl.Network.Frm_QYDR.List[str1];
                        strlist += ",'" + str1 + "'";
                    }
                    strlist = strlist.Length > 1 ? strlist.Substring(1) : strlist;

                    lbl_nsrmc_sb.Text = "已选择" + FormControl.Network.Frm_QYDR.List.Count + "家企业";
                    BindSB();
                }

            }
            catch (Exception ex)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_ERR, Common.LogAdminister.LOG_ELEMENT_XTZXUP, ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }


        }

        /// <summary>
        /// 调用企业所得税汇算清缴数据网络选择器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the selector with argument 1 and reads only its first entry.
                FormControl.Network.Frm_QYDR frm = new FormControl.Network.Frm_QYDR(1);
                frm.ShowDialog();

                if (FormControl.Network.Frm_QYDR.List.Count > 0)
                {
                    string nsrsbm = FormControl.Network.Frm_QYDR.List.Keys[0];
                    string str2 = FormControl.Network.Frm_QYDR.List[nsrsbm];

                    if (lbl_nsrsbm.Text != "")
                    {
                        BindQJ();
                    }
                }

            }
            catch (Exception ex)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_ERR, Common.LogAdminister.LOG_ELEMENT_XTZXUP, ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }
        private void dgv_hd_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the check box col_hd_xz. The grid is read-only, so the box is toggled
            // here: null or false becomes true, and true becomes false.
            if (e.ColumnIndex == 0 && e.RowIndex > -1)
            {
                foreach (DataGridViewRow dr in dgv_hd.Rows)
                {
                    if (dr.Index == e.RowIndex)
                    {
                        if (dr.Cells["col_hd_xz"].Value == null)
                        {
                            dr.Cells["col_hd_xz"].Value = true;
                        }
                        else if (!(bool)dr.Cells["col_hd_xz"].Value)
                        {
                            dr.Cells["col_hd_xz"].Value = true;
                        }
                        else
                        {
                            dr.Cells["col_hd_xz"].Value = false;
                        }
                    }
                }
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Only rows with a true check box are deleted. The user's own company goes through
                // DeleNsrxx_main and a message instead of DeleNsrxx. BindHD runs after the loop,
                // so the grid's rows are not replaced while they are being enumerated.
                if (Common.ShowMsg.Show("删除公司讯息会删除该公司所有资料，是否确定要删除？", System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    foreach (DataGridViewRow dr in dgv_hd.Rows)
                    {


                        if (dr.Cells["col_hd_xz"].Value != null)
                        {
                            // The cast requires the check cell to hold a bool, as the click
                            // handler sets.
                            if ((bool)dr.Cells["col_hd_xz"].Value)
                            {
                                string strnsrsbm = dr.Cells["col_nsrsbm"].Value.ToString();

                                if(strnsrsbm!=Common.UserInfo.str_nsrsbm)
                            {
                                int m = obj_sjdr.DeleNsrxx(strnsrsbm);
                            }
                                else
                                {
                                    int m = obj_sjdr.DeleNsrxx_main(strnsrsbm);
                                    Common.ShowMsg.Show("本企业不能删除,将清空所有申报数据");
                                }
                            }
                        }
                    }
                    BindHD();
                }
            }
            catch (Exception ex)
            {
                Common.ShowMsg.Show("操作失败：" + ex.Message);
            }
        }

        /// <summary>
        /// Sorting moves rows but not the values written by BindSB. Serial numbers are therefore
        /// recomputed from the new order, and the link texts are written again.
        /// </summary>
        private void dgv_sb_Sorted(object sender, EventArgs e)
        {
            for (int i = 0; i < dgv_sb.Rows.Count; i++)
            {
                dgv_sb.Rows[i].Cells["col_sb_xh"].Value = (i + 1).ToString();
                dgv_sb.Rows[i].Cells["Column1"].Value = Column1.Text;
                dgv_sb.Rows[i].Cells["col_daoru"].Value = col_daoru.Text;
            }
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            try
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_INF, Common.LogAdminister.LOG_ELEMENT_SJZLSJXS);

                // Always uses the user's own code and name, not the list from buttonX1.
                bindSJXS(Common.UserInfo.str_nsrsbm, Common.UserInfo.str_nsrmc);

                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_END, Common.LogAdminister.LOG_ELEMENT_SJZLSJXS);
            }
            catch (Exception EX)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_ERR, Common.LogAdminister.LOG_ELEMENT_SJZLSJXS, EX.Message);
                Common.ShowMsg.Show("系统发生异常!" + EX.Message);
            }
        }

        private void dgv_sb_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                   
                    // ColumnIndex is the position in dgv_sb.Columns (9 for Column1 详细, 8 for
                    // col_daoru 编辑), not the DisplayIndex changed in Load. Moving columns on
                    // screen does not change these numbers, but reordering the designer's AddRange
                    // would.
                    if (e.ColumnIndex == 9)
                    {
                        // Frm_SBSJ_1 is shown modally with the row's type, period start and end,
                        // and code.
                        string type = dgv_sb.Rows[e.RowIndex].Cells["col_sb_type"].Value.ToString();
                        string ssrq_s = dgv_sb.Rows[e.RowIndex].Cells["col_sb_ssqs"].Value.ToString();
                        string ssrq_z = dgv_sb.Rows[e.RowIndex].Cells["col_sb_ssqz"].Value.ToString();
                        string str_sbm = dgv_sb.Rows[e.RowIndex].Cells["col_sb_nsrsbm"].Value.ToString();
                        EvnoVik.Forms.Frm_SBSJ_1 frm = new EvnoVik.Forms.Frm_SBSJ_1(type, ssrq_s, ssrq_z, str_sbm);
                        frm.ShowDialog();
                    }
                    if (e.ColumnIndex ==8)
                    {
                        string ssrq_s = dgv_sb.Rows[e.RowIndex].Cells["col_sb_ssqs"].Value.ToString();
                        string type = dgv_sb.Rows[e.RowIndex].Cells["col_sb_type"].Value.ToString();
                        // Only the type and the period start are passed to the edit window.
                        showdaoru(type,ssrq_s);
                    }
                }

                
            }
            catch (Exception ex)
            {
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }
        /// <summary>
        /// Opens the edit window for one form type with the period start. Six types are handled;
        /// any other type, such as qysdsb or zzsxgm, opens nothing. The windows are shown
        /// non-modally, so several can be open at once.
        /// </summary>
        public void showdaoru(string type,string ssqs)
        {

            switch (type.Trim())
            {
                    case "qysdsa":
                    EvnoVik.Forms.Frm_SB_QYSDS_A frmnda = new EvnoVik.Forms.Frm_SB_QYSDS_A(ssqs);
                    frmnda.Show();
                        break;
                    
                    case "lrb":
                    EvnoVik.Forms.Frm_SYB frmlrb = new EvnoVik.Forms.Frm_SYB(ssqs);
                    frmlrb.Show();
                        break;
                    case "yys":
                    EvnoVik.Forms.Frm_YYS_CZZS yys = new EvnoVik.Forms.Frm_YYS_CZZS(ssqs);
                    yys.Show();
                        break;
                    case "zcfzb":
                    EvnoVik.Forms.Frm_ZCFZB zcfzb = new EvnoVik.Forms.Frm_ZCFZB(ssqs);
                    zcfzb.Show();
                        break;
                    case "zzs":
                    EvnoVik.Forms.Frm_ZZS_ZB zzs = new EvnoVik.Forms.Frm_ZZS_ZB(ssqs);
                    zzs.Show();
                        break;
                    case "qysdsnd":
                        EvnoVik.Forms.Frm_qysdsndsb_a_zb qysdsndsb_a = new EvnoVik.Forms.Frm_qysdsndsb_a_zb(ssqs);
                        qysdsndsb_a.Show();
                        break;
                
            }
        }


    }
}
