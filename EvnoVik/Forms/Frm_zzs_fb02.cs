/*
 * Loads one period's rows of the VAT return schedule two into a grid, relabels some line numbers
 * with their formula text, and writes edited amounts back. The constructor and the query button
 * both call BindDate, which fetches rows for the period in getTime1 and the taxpayer code in
 * UserInfo.str_nsrsbm through obj_csbb, and binds them through each column's DataPropertyName.
 * btn_save_Click rebuilds one model per grid row from the same period and taxpayer code and hands
 * the list to obj_sjdr. CellEndEdit writes subtotal cells by fixed row position, so it depends on
 * the row order the data source returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EvnoVik.BL;
using EvnoVik.BL.SJDR;
using Common;
using Model;

namespace EvnoVik.Forms
{
    /// <summary>
    /// 企业增值税申报表附表二
    /// </summary>
    public partial class Frm_zzs_fb02 : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Writer used only by btn_save_Click to store the edited rows.
        /// </summary>
        EvnoVik.BL.BL_SJDR obj_sjdr = new EvnoVik.BL.BL_SJDR();
        /// <summary>
        /// Reader used only by BindDate to fetch the rows for a period.
        /// </summary>
        BL_CSBB obj_csbb = new BL_CSBB();

        public Frm_zzs_fb02()
        {
            InitializeComponent();
            // Loads the grid at construction with whatever period getTime1 holds right after
            // InitializeComponent.
            this.BindDate();
        }
        #region 事件
        private void btn_cx_Click(object sender, EventArgs e)
        {
            // Re-queries with the period now picked and replaces the grid's DataSource, so unsaved
            // edits in the grid are dropped.
            this.BindDate();
        }

        #endregion

        #region 方法
        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindDate()
        {
            try
            {
                // Without this, binding the DataTable would add a column for each table field
                // beside the five designer columns, which bind by DataPropertyName instead.
                dgv_sb.AutoGenerateColumns = false;
                DataTable dt = obj_csbb.Get_ZZS_HC_f02(this.getTime1.SelectedTime.ToString(), UserInfo.str_nsrsbm);
                // An empty table leaves lblState with its previous text; only a non-empty result
                // updates it.
                if (dt.Rows.Count > 0)
                {
                    // A filled SSQS in the first row labels the period as a stored record, and an
                    // empty one labels it as new.
                    if (!string.IsNullOrEmpty(dt.Rows[0]["SSQS"].ToString()))
                    {
                        lblState.Text = "所属期：" + getTime1.SelectedTime + "  状态：历史记录";
                    }
                    else
                    {
                        lblState.Text = "所属期：" + getTime1.SelectedTime + "  状态：新增";
                    }
                }
                // Rows are relabelled only after binding, because the grid rows exist only once
                // the DataSource is set.
                dgv_sb.DataSource = dt;
                foreach (DataGridViewRow dr in dgv_sb.Rows)
                {
                    string str_hcxh = dr.Cells["col_hc"].Value.ToString();

                    // Each check rereads the cell, so once a row matches, its cell holds formula
                    // text such as "17=3+4+11+16" and the later comparisons for that row fail.
                    if (dr.Cells["col_hc"].Value.ToString() == "3")
                    {
                        dr.Cells["col_hc"].Value = "3=1+2";
                    }
                    if (dr.Cells["col_hc"].Value.ToString() == "4")
                    {
                        dr.Cells["col_hc"].Value = "4=5+6+7+8+9+10";
                    }
                    if (dr.Cells["col_hc"].Value.ToString() == "17")
                    {
                        dr.Cells["col_hc"].Value = "17=3+4+11+16";
                    }
                    if (dr.Cells["col_hc"].Value.ToString() == "18")
                    {
                        dr.Cells["col_hc"].Value = "18=19+20+21+22+23+24+25+28";
                    }
                    if (dr.Cells["col_hc"].Value.ToString() == "33")
                    {
                        dr.Cells["col_hc"].Value = "33=30+31-32-2";
                    }
                    if (dr.Cells["col_hc"].Value.ToString() == "38")
                    {
                        dr.Cells["col_hc"].Value = "38=35+36-37-5";
                    }
                    if (dr.Cells["col_hc"].Value.ToString() == "42")
                    {
                        dr.Cells["col_hc"].Value = "42=39+40-41-6";
                    }
                    if (dr.Cells["col_hc"].Value.ToString() == "46")
                    {
                        dr.Cells["col_hc"].Value = "46=43+44-45-7";
                    }
                    if (dr.Cells["col_hc"].Value.ToString() == "50")
                    {
                        dr.Cells["col_hc"].Value = "50=48+48-49-8";
                    }
                    if (dr.Cells["col_hc"].Value.ToString() == "54")
                    {
                        dr.Cells["col_hc"].Value = "54=51+52-53-9";
                    }
                    if (dr.Cells["col_hc"].Value.ToString() == "58")
                    {
                        dr.Cells["col_hc"].Value = "58=55+56-57-10";
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown rather than rethrown, so the form stays open with whatever was
                // bound before the failure.
                ShowMsg.Show("数据加载失败：" + ex.Message.ToString());

            }
        }

        #endregion

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // One model is built per grid row, subtotal rows included; the grid lets users
                // neither add nor delete rows.
                List<T_ALROLIO_SB_ZZS_FB2> lis = new List<T_ALROLIO_SB_ZZS_FB2>();
                for (int i = 0; i < dgv_sb.Rows.Count; i++)
                {
                    T_ALROLIO_SB_ZZS_FB2 model = new T_ALROLIO_SB_ZZS_FB2();
                    model.NSRSBM = UserInfo.str_nsrsbm;
                    // Period start and end both take the first six characters of the selected
                    // period; a shorter value throws and lands in the catch below.
                    model.SSQS = getTime1.SelectedTime.Substring(0, 6);
                    model.SSQZ = getTime1.SelectedTime.Substring(0, 6);
                    // The line number is read back from col_hc, which BindDate may have replaced
                    // with a formula label such as "3=1+2"; the part before "=" is the number.
                    model.HC_XH = Data_Disposal.Get_Int(dgv_sb.Rows[i].Cells["col_hc"].Value.ToString().Split('=')[0]);
                    model.JE = Data_Disposal.Get_Decimal(dgv_sb.Rows[i].Cells["col_je"].Value);
                    // col_fs is hidden but still bound, so its stored value is read back and saved
                    // unchanged.
                    model.FS = Data_Disposal.Get_Int(dgv_sb.Rows[i].Cells["col_fs"].Value);
                    model.SE = Data_Disposal.Get_Decimal(dgv_sb.Rows[i].Cells["col_se"].Value);
                    lis.Add(model);
                }

                // A positive return counts as success; zero or a negative value shows the failure
                // message.
                if (obj_sjdr.Add_zzs_fb02(lis) > 0)
                {
                    ShowMsg.Show("数据保存成功!");
                }
                else
                {
                    ShowMsg.Show("数据保存失败!");
                }

            }
            catch (Exception ex)
            {
                // The whole exception, not only its message, is shown.
                ShowMsg.Show("错误：" + ex);
            }
        }

        private void dgv_sb_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling this event replaces the grid's default error dialog when an entered value
            // cannot be converted or committed.
            ShowMsg.Show("错误:请输入正确格式的字符");
        }

        private void dgv_sb_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
           
        }
        //计算
        private void dgv_sb_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            //税额
            if (e.ColumnIndex == 5 && e.RowIndex != 0 && e.RowIndex != 1 && e.RowIndex != 2 && e.RowIndex != 7 && e.RowIndex != 12 && e.RowIndex != 15)
            {
                // Subtotals are filled from the leaves upward: rows 2 and 7 are recomputed before
                // row 1 reads them, and rows 1 and 12 before row 0, so each total uses fresh
                // parts. Indexes are grid positions from 0, not HC_XH numbers. Example: rows 3 to
                // 6 holding 10, 20, 0 and 5 with rows 8 to 11 empty give row 2 = 35, row 7 = 0 and
                // row 1 = 35.
                dgv_sb.Rows[16].Cells[5].Value = (Data_Disposal.Get_Decimal(dgv_sb.Rows[17].Cells[5].Value) + Data_Disposal.Get_Decimal(dgv_sb.Rows[18].Cells[5].Value) + Data_Disposal.Get_Decimal(dgv_sb.Rows[19].Cells[5].Value) + Data_Disposal.Get_Decimal(dgv_sb.Rows[20].Cells[5].Value) + Data_Disposal.Get_Decimal(dgv_sb.Rows[21].Cells[5].Value) + Data_Disposal.Get_Decimal(dgv_sb.Rows[22].Cells[5].Value) + Data_Disposal.Get_Decimal(dgv_sb.Rows[23].Cells[5].Value) + Data_Disposal.Get_Decimal(dgv_sb.Rows[24].Cells[5].Value) + Data_Disposal.Get_Decimal(dgv_sb.Rows[25].Cells[5].Value)).ToString();
                //12=13+14+15
                dgv_sb.Rows[12].Cells[5].Value = (Data_Disposal.Get_Decimal(dgv_sb.Rows[13].Cells[5].Value) + Data_Disposal.Get_Decimal(dgv_sb.Rows[14].Cells[5].Value) + Data_Disposal.Get_Decimal(dgv_sb.Rows[15].Cells[5].Value)).ToString();
                //7=8+9+10+11
                dgv_sb.Rows[7].Cells[5].Value = (Data_Disposal.Get_Decimal(dgv_sb.Rows[8].Cells[5].Value) + Data_Disposal.Get_Decimal(dgv_sb.Rows[9].Cells[5].Value) + Data_Disposal.Get_Decimal(dgv_sb.Rows[10].Cells[5].Value) + Data_Disposal.Get_Decimal(dgv_sb.Rows[11].Cells[5].Value)).ToString();
                //2=3+4+5+6
                dgv_sb.Rows[2].Cells[5].Value = (Data_Disposal.Get_Decimal(dgv_sb.Rows[3].Cells[5].Value) + Data_Disposal.Get_Decimal(dgv_sb.Rows[4].Cells[5].Value) + Data_Disposal.Get_Decimal(dgv_sb.Rows[5].Cells[5].Value) + Data_Disposal.Get_Decimal(dgv_sb.Rows[6].Cells[5].Value)).ToString();
                //1=2+7
                dgv_sb.Rows[1].Cells[5].Value = (Data_Disposal.Get_Decimal(dgv_sb.Rows[2].Cells[5].Value) + Data_Disposal.Get_Decimal(dgv_sb.Rows[7].Cells[5].Value)).ToString();
                //0=1+12
                dgv_sb.Rows[0].Cells[5].Value = (Data_Disposal.Get_Decimal(dgv_sb.Rows[1].Cells[5].Value) + Data_Disposal.Get_Decimal(dgv_sb.Rows[12].Cells[5].Value)).ToString();
            }
        }

    }
}
