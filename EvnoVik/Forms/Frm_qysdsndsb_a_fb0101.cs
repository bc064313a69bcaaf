/*
 * Loads one year's line items for the taxpayer in Common.UserInfo.str_nsrsbm into an editable
 * grid, then writes the year-to-date column back. BindDate fills the grid through BL_CSBB.
 * dgv_sb_CellEndEdit keeps the subtotal rows current by fixed row index. btn_save_Click sends
 * every grid row to BL_SJDR. The recalculation reads rows 0 to 25, so the loaded table must have
 * at least 26 rows in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common;
using Model;
using EvnoVik.BL;
using EvnoVik.BL.SJDR;

namespace EvnoVik.Forms
{
    public partial class Frm_qysdsndsb_a_fb0101 : DevComponents.DotNetBar.Office2007Form
    {
        public Frm_qysdsndsb_a_fb0101()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Used only for saving. obj_csbb below is used only for loading.
        /// </summary>
        EvnoVik.BL.BL_SJDR obj_sjdr = new EvnoVik.BL.BL_SJDR();
        BL_CSBB obj_csbb = new BL_CSBB();
        private void btn_cx_Click(object sender, EventArgs e)
        {
            BindDate();
        }
        public void BindDate()
        {
            dgv_sb.AutoGenerateColumns = false;
           // Takes the first four characters of SelectedTime as the year and appends "01", so any
           // month chosen in a year loads that year's data.
           DataTable dt= obj_csbb.Get_CWBB_HC_QYSDSNDSBZB_f101(this.getTime1.SelectedTime.Substring(0, 4) + "01", Common.UserInfo.str_nsrsbm);
           dgv_sb.DataSource = dt;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Keyed by the parsed row number. A duplicate or non-numeric row number, or an
                // empty row-number cell, throws. The catch below reports it, and nothing is saved.
                SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0101_C> list = new SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0101_C>();
                for (int i = 0; i < dgv_sb.Rows.Count; i++)
                {
                    T_ALROLIO_t_sb_qysdsndsb_a_fb0101_C obj_m = new T_ALROLIO_t_sb_qysdsndsb_a_fb0101_C();
                    obj_m.NSRSBM = Common.UserInfo.str_nsrsbm;
                    obj_m.HC = dgv_sb.Rows[i].Cells["col_hc"].Value.ToString();
                    obj_m.JE = Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[i].Cells["col_bnlj"].Value);
                    // The filing date comes from the clock. The period always spans months 01 to
                    // 12 of the selected year.
                    obj_m.SBRQ = Data_Disposal.Get_DateYM(DateTime.Now);
                    obj_m.SSQS = getTime1.SelectedTime.Substring(0, 4) + "01";
                    obj_m.SSQZ = getTime1.SelectedTime.Substring(0, 4) + "12";
                    list.Add(int.Parse(obj_m.HC), obj_m);
                }
                // Any positive count from Add_fb0101 counts as success.
                if (obj_sjdr.Add_fb0101(list) > 0)
                {
                    ShowMsg.Show("数据保存成功!");
                }
                else
                    ShowMsg.Show("数据保存失败!");
            }
            catch (Exception ex)
            {
                ShowMsg.Show("错误：" + ex);
            }
        }

        /// <summary>
        /// Handling DataError replaces the grid's default error dialog when a typed cell rejects
        /// the input.
        /// </summary>
        private void dgv_sb_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            ShowMsg.Show("错误:请输入正确格式的字符");
        }

        private void dgv_sb_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgv_sb_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Column 5 is col_bnlj (sixth in the designer's column order); editing it in any row
            // other than the subtotal rows 0, 1, 2, 7, 12 and 16 triggers a recalculation. Row 15
            // feeds row 12.
            if (e.ColumnIndex == 5&&e.RowIndex!=0&&e.RowIndex!=1&&e.RowIndex!=2&&e.RowIndex!=7&&e.RowIndex!=12&&e.RowIndex!=16)
            {
                // Assignments run from the leaves upward. Rows 2, 7 and 12 must be current before
                // row 1 and row 0 read them. For example, if rows 3–6 hold 1, 2, 3 and 4, row 2
                // becomes 10. Row 16 sums rows 17–25 and feeds no other subtotal. Writing Value
                // from code does not raise CellEndEdit again, so this does not recurse.
                dgv_sb.Rows[16].Cells[5].Value = (Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[17].Cells[5].Value)
                    + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[18].Cells[5].Value)
                    + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[19].Cells[5].Value)
                    + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[20].Cells[5].Value)
                    + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[21].Cells[5].Value)
                    + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[22].Cells[5].Value)
                    + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[23].Cells[5].Value)
                    + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[24].Cells[5].Value)
                    + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[25].Cells[5].Value)
                    ).ToString();

                dgv_sb.Rows[12].Cells[5].Value = (Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[13].Cells[5].Value)
                    + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[14].Cells[5].Value)
                    + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[15].Cells[5].Value)
                    ).ToString();
                dgv_sb.Rows[7].Cells[5].Value = (Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[8].Cells[5].Value)
                    + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[9].Cells[5].Value)
                    + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[10].Cells[5].Value)
                    + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[11].Cells[5].Value)
                    ).ToString();

                dgv_sb.Rows[2].Cells[5].Value = (Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[3].Cells[5].Value)
                    + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[4].Cells[5].Value)
                    + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[5].Cells[5].Value)
                    + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[6].Cells[5].Value)
                    ).ToString();
                // Uses the row 2 and row 7 totals that were just written above.
                dgv_sb.Rows[1].Cells[5].Value = (Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[2].Cells[5].Value)
                    + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[7].Cells[5].Value)
                    ).ToString();
                // The grand total combines row 1 and row 12. Results are stored as strings, and
                // Get_Decimal reads them back.
                dgv_sb.Rows[0].Cells[5].Value = (Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[1].Cells[5].Value)
                   + Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[12].Cells[5].Value)
                   ).ToString();
            }
        }
    }
}
