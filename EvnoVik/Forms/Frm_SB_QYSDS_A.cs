/*
 * Shows an editable grid of return rows for one period and one taxpayer, and saves or clears that
 * data. getTime1.SelectedTime, a "yyyyMM" string, drives every action: BindData queries obj_csbb
 * with it, while save and clear turn it into a quarter start (ssqs) and end (ssqz). Save copies
 * the values from rows 0–18 of the grid into two records, LB 1 from the 本季度 column and LB 2 from
 * the 本年累计 column, and passes both to obj_sjdr. Clear deletes by taxpayer and quarter start, then
 * reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using EvnoVik.BL;
using EvnoVik.BL.SJDR;
using Model;
using DevComponents.DotNetBar;

namespace EvnoVik.Forms
{
    /// <summary>
    /// 企业所得税纳税申报表A
    /// </summary>
    public partial class Frm_SB_QYSDS_A : Office2007Form 
    {
        /// <summary>
        /// Set only by the string constructor and copied into the picker; the rest of the form
        /// reads getTime1.SelectedTime instead.
        /// </summary>
        string date;
        /// <summary>
        /// Handles writing and deleting the return records; obj_csbb below supplies the grid rows.
        /// </summary>
        EvnoVik.BL.BL_SJDR obj_sjdr = new EvnoVik.BL.BL_SJDR();
        BL_CSBB obj_csbb = new BL_CSBB();
        public Frm_SB_QYSDS_A()
          {
              InitializeComponent();
          }
        /// <summary>
        /// datetime should be "yyyyMM", because save and clear split it at positions 0–4 and 4–6.
        /// It is set before Load runs, so the first query uses this period.
        /// </summary>
        public Frm_SB_QYSDS_A(string datetime)
          {
              InitializeComponent();
              date = datetime;

              getTime1.SelectedTime = date;
        }
        /// <summary>
        /// Load fills the grid for the period chosen by the constructor, or for the picker's
        /// designer default.
        /// </summary>
        private void Frm_SB_QYSDS_A_Load(object sender, EventArgs e)
        {
            BindData();

        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindData()
        {
            // Only the six designer columns are shown, bound by DataPropertyName (bb_bh, zdmc, mc,
            // hc, je, jelj), so any other table columns stay hidden.
            dgv_sb.AutoGenerateColumns = false;
            DataTable dt=obj_csbb.GetQYSDSA(getTime1.SelectedTime,Common.UserInfo.str_nsrsbm);
            dgv_sb.DataSource = dt;

            // The label records the period last queried and only changes when BindData runs again.
            lblState.Text = "所属期：" + getTime1.SelectedTime;
        }

        /// <summary>
        /// Reloads for whatever period the picker holds now; unsaved edits in the grid are
        /// replaced.
        /// </summary>
        private void btn_cx_Click(object sender, EventArgs e)
        {
            BindData();

        }

        /// <summary>
        /// Handling DataError stops the grid's default error dialog and shows a short message
        /// instead, for example when text is typed into a numeric cell.
        /// </summary>
        private void dgv_sb_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Common.ShowMsg.Show("错误:请输入正确格式的字符");
        }

        private void btn_save_Click(object sender, EventArgs e)
        {

            try
            {
                // Saving goes ahead only when every row has both value cells filled.
                if(checkdgvvalue())
                {
                List<T_ALROLIO_SB_QYSDS_A> list = new List<T_ALROLIO_SB_QYSDS_A>();
                string dt = getTime1.SelectedTime;
                // For "201205", year is "2012" and month is "05". A period shorter than six
                // characters throws here, and the catch below reports it.
                string year = dt.Substring(0, 4).ToString();
                string month = dt.Substring(4, 2).ToString();
                string ssqs = "";
                string ssqz = "";
                // Maps the month to its quarter: "05" gives ssqs "201204" and ssqz "201206". A
                // month outside 01–12 matches no case, and the save continues with both strings
                // empty.
                switch (month)
                {
                    case "01":
                    case "02":
                    case "03":
                        ssqs = year + "01";
                        // Concatenates to "03", which matches the form of the other cases.
                        ssqz = year + "0" + "3"; break;
                    case "04":
                    case "05":
                    case "06":
                        ssqs = year + "04";
                        ssqz = year + "06"; break;
                    case "07":
                    case "08":
                    case "09":
                        ssqs = year + "07";
                        ssqz = year + "09"; break;
                    case "10":
                    case "11":
                    case "12":
                        ssqs = year + "10";
                        ssqz = year + "12"; break;

                }
                // Both records share the taxpayer, the quarter and the code "1001". They differ
                // only in LB and in which grid column they read.
                T_ALROLIO_SB_QYSDS_A obj_a = new T_ALROLIO_SB_QYSDS_A();
                T_ALROLIO_SB_QYSDS_A obj_b = new T_ALROLIO_SB_QYSDS_A();
                obj_a.NSRSBM = Common.UserInfo.str_nsrsbm;
                obj_a.SSQS = ssqs;
                obj_a.SSQZ = ssqz;
                // The filing date comes from the clock at save time, not from the selected period.
                obj_a.SBRQ = Common.Data_Disposal.Get_DateYM(System.DateTime.Now);
                obj_a.LB = 1;
                obj_a.ZSPM_DM = "1001";
                // Fields are filled by fixed row index, so the query must return at least 19 rows
                // in this order. Column 4 is 本季度 (je). With fewer rows the index throws, and the
                // catch handles it.
                obj_a.YYSR_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[0].Cells[4].Value);
                obj_a.YYCB_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[1].Cells[4].Value);
                obj_a.LRZE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[2].Cells[4].Value);
                obj_a.SL = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[3].Cells[4].Value);
                obj_a.YNSDSE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[4].Cells[4].Value);
                obj_a.JMSDSE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[5].Cells[4].Value);
                obj_a.YJSDSE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[6].Cells[4].Value);
                obj_a.QJSE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[7].Cells[4].Value);
                obj_a.BQYBTSE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[8].Cells[4].Value);
                obj_a.SNDYNSSDE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[9].Cells[4].Value);
                obj_a.BYYNSSDE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[10].Cells[4].Value);
                obj_a.BYSL = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[11].Cells[4].Value);
                obj_a.BYYNSDSE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[12].Cells[4].Value);
                obj_a.BYQDYJSDSE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[13].Cells[4].Value);
                obj_a.ZJGFTSDSE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[14].Cells[4].Value);
                obj_a.ZYCZJZFPSKSDSE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[15].Cells[4].Value);
                obj_a.FZGFTSDSE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[16].Cells[4].Value);
                obj_a.FPBL = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[17].Cells[4].Value);
                obj_a.FPSDSE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[18].Cells[4].Value);
                obj_b.NSRSBM = Common.UserInfo.str_nsrsbm;
                obj_b.SSQS = ssqs;
                obj_b.SSQZ = ssqz;
                obj_b.SBRQ = Common.Data_Disposal.Get_DateYM(System.DateTime.Now);
                obj_b.LB = 2;
                obj_b.ZSPM_DM = "1001";
                // Column 5 is 本年累计 (jelj); the rows map to the same fields as above.
                obj_b.YYSR_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[0].Cells[5].Value);
                obj_b.YYCB_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[1].Cells[5].Value);
                obj_b.LRZE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[2].Cells[5].Value);
                obj_b.SL = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[3].Cells[5].Value);
                obj_b.YNSDSE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[4].Cells[5].Value);
                obj_b.JMSDSE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[5].Cells[5].Value);
                obj_b.YJSDSE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[6].Cells[5].Value);
                obj_b.QJSE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[7].Cells[5].Value);
                obj_b.BQYBTSE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[8].Cells[5].Value);
                obj_b.SNDYNSSDE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[9].Cells[5].Value);
                obj_b.BYYNSSDE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[10].Cells[5].Value);
                obj_b.BYSL = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[11].Cells[5].Value);
                obj_b.BYYNSDSE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[12].Cells[5].Value);
                obj_b.BYQDYJSDSE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[13].Cells[5].Value);
                obj_b.ZJGFTSDSE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[14].Cells[5].Value);
                obj_b.ZYCZJZFPSKSDSE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[15].Cells[5].Value);
                obj_b.FZGFTSDSE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[16].Cells[5].Value);
                obj_b.FPBL = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[17].Cells[5].Value);
                obj_b.FPSDSE_JE = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[18].Cells[5].Value);
                list.Add(obj_a);
                list.Add(obj_b);

                // A result above zero counts as saved; zero or a negative value shows the failure
                // message.
                if (obj_sjdr.Add_QYSDS_A(list) > 0)
                {
                    Common.ShowMsg.Show("数据保存成功!");
                }
                else
                {
                    Common.ShowMsg.Show("数据保存失败!");
                }
                }
                else
                { Common.ShowMsg.Show("有空数据，请检查"); }
            }
            catch (Exception ex)
            {
                // Shows the full exception text, which also covers parse and index errors from the
                // reads above.
                Common.ShowMsg.Show("错误: " + ex.ToString());
            }


        }
        /// <summary>
        /// 判断数据中是否有空值
        /// </summary>
        /// <returns></returns>
        public bool checkdgvvalue()
        {
            // Returns false at the first row where either value cell is empty; a database null
            // also gives "" through ToString. With no rows the loop is skipped and true is
            // returned.
            foreach (DataGridViewRow dr in this.dgv_sb.Rows)
            {
                if (dr.Cells[5].Value.ToString() == "")
                { return false; }
                if (dr.Cells[4].Value.ToString() == "")
                { return false; }
            }


            return true;
        }

        /// <summary>
        /// Derives the quarter the same way as save, but deletes by taxpayer and quarter start
        /// only.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                string dt = getTime1.SelectedTime;
                string year = dt.Substring(0, 4).ToString();
                string month = dt.Substring(4, 2).ToString();
                string ssqs = "";
                string ssqz = "";
                switch (month)
                {
                    case "01":
                    case "02":
                    case "03":
                        ssqs = year + "01";
                        ssqz = year + "0" + "3"; break;
                    case "04":
                    case "05":
                    case "06":
                        ssqs = year + "04";
                        ssqz = year + "06"; break;
                    case "07":
                    case "08":
                    case "09":
                        ssqs = year + "07";
                        ssqz = year + "09"; break;
                    case "10":
                    case "11":
                    case "12":
                        ssqs = year + "10";
                        ssqz = year + "12"; break;

                }
                // The period is parsed before the prompt, so a malformed period is reported
                // without asking.
                if (Common.ShowMsg.Show("确认清除？", MessageBoxButtons.YesNo)==DialogResult.Yes)
                {
                    // Any result of zero or more counts as done, so a quarter with no stored rows
                    // still reports "cleared" and refreshes the grid.
                    if (obj_sjdr.Delete_QYSDS_A(Common.UserInfo.str_nsrsbm, ssqs) >= 0)
                    {
                        
                        Common.ShowMsg.Show("已清除该期数据！");
                        BindData();
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Unlike save, only ex.Message is shown.
                Common.ShowMsg.Show("操作未成功: " + ex.Message);
            }
        }

        
    }
}
