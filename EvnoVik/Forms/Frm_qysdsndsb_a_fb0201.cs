/*
 * Loads one year's rows into the grid, keeps subtotal rows of the cumulative amount column up to
 * date while the user edits, and saves every row keyed by its row number. Loading and saving both
 * take the year from the first four characters of getTime1.SelectedTime and the taxpayer code from
 * Common.UserInfo. The grid rows are the only state shared between load, edit and save, so the
 * query must run before saving has anything to write. The recalculation expects the rows in a
 * fixed order with at least 28 of them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace EvnoVik.Forms
{
    public partial class Frm_qysdsndsb_a_fb0201 : Office2007Form
    {
        /// <summary>
        /// Used only for saving.
        /// </summary>
        BL.BL_SJDR obj_sjdr = new BL.BL_SJDR();
        /// <summary>
        /// Used only for loading the grid.
        /// </summary>
        BL.SJDR.BL_CSBB obj_csbb = new BL.SJDR.BL_CSBB();
        public Frm_qysdsndsb_a_fb0201()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_cx_Click(object sender, EventArgs e)
        {
            BindDate();
        }

        public void BindDate()
        {
            dgv_sb.AutoGenerateColumns = false;
            // The query always asks for month 01 of the chosen year; for example "201203" becomes
            // "201201".
            DataTable dt = obj_csbb.Get_CWBB_HC_QYSDSNDSBZB_f201(getTime1.SelectedTime.Substring(0, 4) + "01", Common.UserInfo.str_nsrsbm);
            dgv_sb.DataSource = dt;
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Keyed by the integer row number, so rows are passed in numeric order. A repeated
                // or non-numeric row number, or an empty cell, throws inside the loop and ends up
                // in the catch below.
                SortedList<int, Model.T_ALROLIO_t_sb_qysdsndsb_a_fb0201_C> dic_sj = new SortedList<int, Model.T_ALROLIO_t_sb_qysdsndsb_a_fb0201_C>();

                for (int i = 0; i < dgv_sb.Rows.Count; i++)
                {
                    Model.T_ALROLIO_t_sb_qysdsndsb_a_fb0201_C obj = new Model.T_ALROLIO_t_sb_qysdsndsb_a_fb0201_C();
                    obj.NSRSBM = Common.UserInfo.str_nsrsbm;
                    obj.HC = dgv_sb.Rows[i].Cells["col_hc"].Value.ToString();
                    obj.JE = Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[i].Cells["col_bnlj"].Value);
                    obj.SBRQ = Common.Data_Disposal.Get_DateYM(DateTime.Now);
                    // For "201203" the period runs from "201201" to "201212".
                    obj.SSQS = getTime1.SelectedTime.Substring(0, 4) + "01"; ;
                    obj.SSQZ = getTime1.SelectedTime.Substring(0, 4) + "12";

                    dic_sj.Add(int.Parse(obj.HC), obj);
                }

                // Any positive return counts as success.
                if (obj_sjdr.Add_fb0201(dic_sj) > 0)
                {
                    Common.ShowMsg.Show("数据保存成功!");
                }
                else
                {
                    Common.ShowMsg.Show("数据保存失败!");
                }
            }
            catch (Exception ex)
            {
                Common.ShowMsg.Show("错误：" + ex);
            }
        }
        /// <summary>
        /// Handling this event replaces the grid's default error dialog with this message for every
        /// data error.
        /// </summary>
        private void dgv_sb_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Common.ShowMsg.Show("错误:请输入正确格式的字符");
        }

        private void dgv_sb_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Column 5 is the cumulative amount column; rows 0, 1, 6, 11, 15 and 24 hold totals,
            // so editing them does not trigger a recalculation.
            if (e.ColumnIndex == 5 && e.RowIndex != 0 && e.RowIndex != 1 && e.RowIndex != 6 && e.RowIndex != 11 && e.RowIndex != 15 && e.RowIndex != 24)
            {
                // Subtotals are computed first so that row 0 sums their fresh values.
                dgv_sb.Rows[24].Cells[5].Value = (Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[25].Cells[5].Value) + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[26].Cells[5].Value) + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[27].Cells[5].Value)).ToString();
                dgv_sb.Rows[15].Cells[5].Value = (Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[16].Cells[5].Value) + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[17].Cells[5].Value) + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[18].Cells[5].Value) + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[19].Cells[5].Value) + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[20].Cells[5].Value) + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[21].Cells[5].Value) + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[22].Cells[5].Value) + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[23].Cells[5].Value)).ToString();
                dgv_sb.Rows[11].Cells[5].Value = (Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[12].Cells[5].Value) + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[13].Cells[5].Value) + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[14].Cells[5].Value)).ToString();
                dgv_sb.Rows[6].Cells[5].Value = (Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[7].Cells[5].Value) + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[8].Cells[5].Value) + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[9].Cells[5].Value) + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[10].Cells[5].Value)).ToString();
                // For example, rows 2 to 5 holding 10, 20, 30 and 40 give row 1 the value 100.
                dgv_sb.Rows[1].Cells[5].Value = (Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[2].Cells[5].Value) + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[3].Cells[5].Value) + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[4].Cells[5].Value) + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[5].Cells[5].Value)).ToString();
                // Row 0 adds only rows 1, 6 and 11; rows 15 and 24 are not included.
                dgv_sb.Rows[0].Cells[5].Value = (Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[1].Cells[5].Value) + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[6].Cells[5].Value) + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[11].Cells[5].Value)).ToString();
            }
        }
    }
}
