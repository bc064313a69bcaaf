/*
 * Loads, edits, saves and clears one period of report rows for the current user. On load the combo
 * is filled with report types from obj_sjdr, and BindData fetches the rows for the selected
 * report, the period in getTime1 and the user's code into dgv_sb. The query button and combo
 * changes rebind the grid. Save turns each grid row into a model object keyed by its row number
 * and hands the set to Add_ZCFZB. The clear button deletes the period's data after confirmation
 * and then rebinds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EvnoVik.BL;
using Model;
using Common;
namespace EvnoVik.Forms
{
    public partial class Frm_ZCFZB : DevComponents.DotNetBar.Office2007Form
    {
        private EvnoVik.BL.BL_SJDR obj_sjdr = new BL.BL_SJDR();

        private string date;

        public Frm_ZCFZB()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Preselects the period shown in getTime1, so the first bind reads that period.
        /// </summary>
        public Frm_ZCFZB(string datetime)
        {
            InitializeComponent();
            date = datetime;
            getTime1.SelectedTime = date;
        }

        private void Frm_ZCFZB_Load(object sender, EventArgs e)
        {
            this.Text += " -- " + Common.UserInfo.str_nsrmc;
            this.cmb_bblx.DataSource = obj_sjdr.Get_BMDM("'资产负债表'");
            this.BindData();
        }

        private void BindData()
        {
            this.dgv_sb.AutoGenerateColumns = false;
            // With AutoGenerateColumns off, only the designer columns are shown, filled through
            // their DataPropertyName. SelectedValue must not be null here, or ToString throws.
            this.dgv_sb.DataSource = obj_sjdr.Get_CWBB_HC("0", this.cmb_bblx.SelectedValue.ToString(),getTime1.SelectedTime,Common.UserInfo.str_nsrsbm );
              this.lblState.Text = "所属期：" + getTime1.SelectedTime;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows are keyed by row number, so two grid rows with the same col_hc value make
                // Add throw; the catch below reports it as a save exception.
                SortedList<string, Model.T_ALROLIO_ZCFZB_C> sl_datacw = new SortedList<string, T_ALROLIO_ZCFZB_C>();
                for (int i = 0; i < this.dgv_sb.Rows.Count; i++)
                {
                    T_ALROLIO_ZCFZB_C obj = new T_ALROLIO_ZCFZB_C();
                    obj.NCS = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[i].Cells["col_nc"].Value);
                    obj.QMS = Common.Data_Disposal.Get_Decimal(this.dgv_sb.Rows[i].Cells["col_qm"].Value);
                    obj.HC = this.dgv_sb.Rows[i].Cells["col_hc"].Value.ToString();
                    obj.BB_BH = this.cmb_bblx.SelectedValue.ToString();
                    obj.NSRSBM =Common.UserInfo.str_nsrsbm;
                    obj.SBRQ = Common.Data_Disposal.Get_DateYM(DateTime.Now);
                    // Start and end of the period are both the single selected period.
                    obj.SSQS = this.getTime1.SelectedTime;
                    obj.SSQZ = this.getTime1.SelectedTime;

                    sl_datacw.Add(obj.HC, obj);
                }
                // Any positive return counts as success; zero or less shows the failure message.
                if (this.obj_sjdr.Add_ZCFZB(sl_datacw) > 0)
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
                Common.ShowMsg.Show("数据保存异常: " + ex.Message);
            }
        }


        private void cmb_bblx_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void btn_cx_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void dgv_sb_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // A cell left empty is reset to "0" so that a later save reads a number rather than a
            // blank.
            if (string.IsNullOrEmpty(this.dgv_sb[e.ColumnIndex, e.RowIndex].Value.ToString()))
            {
                this.dgv_sb[e.ColumnIndex, e.RowIndex].Value = "0";
            }
        }

        private void dgv_sb_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Common.ShowMsg.Show("数据输入格式有误！");
        }

      

        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                // The && short-circuits, so the delete runs only after the user answers Yes; any
                // non-negative result, including 0, counts as cleared.
                if (Common.ShowMsg.Show("确认清除？", MessageBoxButtons.YesNo) == DialogResult.Yes && obj_sjdr.Delete_ZCFZB(Common.UserInfo.str_nsrsbm,getTime1.SelectedTime )>=0)
                {
                    Common.ShowMsg.Show("已清除该期数据！");
                    BindData();
                }
            }
            catch (Exception ex)
            {
                Common.ShowMsg.Show("操作未成功: " + ex.Message);
            }
        }

        private void dgv_sb_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void ChangeBgColor()
        {
            foreach (DataGridViewRow dgvRow in this.dgv_sb.Rows)
            {
                // Indexes 2 to 5 are the name, row-number, opening and closing columns in designer
                // order.
                for (int j = 2; j < 6; j++)
                {
                    this.dgv_sb[j, dgvRow.Index].Style.BackColor = Color.GhostWhite;
                }
            }
        }

     

        private void dgv_sb_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
        }
    }
}
