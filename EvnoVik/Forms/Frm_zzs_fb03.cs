/*
 * Shows, saves and clears one taxpayer's VAT schedule-three rows for the period chosen in
 * getTime1. BindData loads the rows for Common.UserInfo.str_nsrsbm and that period into the grid.
 * The save button turns each grid row back into a model and passes the list to Add_zzs_fb03. The
 * clear button deletes the period's rows and then reloads. All three read the period and taxpayer
 * id at click time, so picking another period and querying again switches the data being edited.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;

using System.Drawing.Printing;
using Common;
using EvnoVik.BL;
using Model;

namespace EvnoVik.Forms
{
    /// <summary>
    /// 以网格形式查询显示电子申报附表三
    /// </summary>	
    public partial class Frm_zzs_fb03 : DevComponents.DotNetBar.Office2007Form
    {
        string date;
        int edit;  

        public Frm_zzs_fb03()
        {
            InitializeComponent();
            
            BindData();
        }

        public Frm_zzs_fb03(string datetime)
        {
            InitializeComponent();
            // The period is set before BindData so that the first load already uses the caller's
            // period.
            this.getTime1.SelectedTime = datetime;
           
            BindData();
        } 


        #region 事件
        public void BindData()
        {
            try
            {
                this.dgv_sb.AutoGenerateColumns = false;
                DataTable dt = obj_sbsj.Get_ZZS_FB03(Common.UserInfo.str_nsrsbm, getTime1.SelectedTime);
                if (dt.Rows.Count > 0)
                {
                    // A non-empty SSQS in the first row marks the period as already stored;
                    // otherwise the label says new. When no rows come back, the label keeps its
                    // previous text.
                    if (!string.IsNullOrEmpty(dt.Rows[0]["SSQS"].ToString()))
                    {
                        this.lblState.Text = "所属期：" + getTime1.SelectedTime + "  状态：历史记录";
                    }
                    else
                    { this.lblState.Text = "所属期：" + getTime1.SelectedTime + "  状态：新增"; }
                }
                this.dgv_sb.DataSource = dt;              
            }
            catch (Exception ex)
            {
                ShowMsg.Show("数据加载失败：" + ex.Message );
            }
        }

        
        /// <summary>
        /// 查询按钮事件
        /// </summary>    
        private void btn_cx_Click(object sender, EventArgs e)
        {
            BindData();
        }


        private void dgv_sb_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            ShowMsg.Show("数值为空或格式不正确");
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                List<T_ALROLIO_SB_ZZS_FB3> list = new List<T_ALROLIO_SB_ZZS_FB3>();
                for (int i = 0; i < dgv_sb.Rows.Count; i++)
                {
                    T_ALROLIO_SB_ZZS_FB3 model = new T_ALROLIO_SB_ZZS_FB3();
                    model.NSRSBM = Common.UserInfo.str_nsrsbm;
                    // Both period start and end take the first six characters of the picker value,
                    // so they are always the same period. A value shorter than six characters
                    // throws and lands in the catch below.
                    model.SSQS = this.getTime1.SelectedTime.Substring(0, 6);
                    model.SSQZ = this.getTime1.SelectedTime.Substring(0, 6);
                    // HC_XH is read back from the grid, so each saved model keeps the row number
                    // it was loaded with.
                    model.HC_XH = Common.Data_Disposal.Get_Int(dgv_sb.Rows[i].Cells["col_hc"].Value);
                    model.DQSBDKGDZCJXSE = Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[i].Cells["col_gdzcjxse"].Value);
                    model.DQSBDKGDZCJXSELJ = Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[i].Cells["col_gxselj"].Value);
                    list.Add(model);
                }

                // Only a positive result from Add_zzs_fb03 counts as saved; zero or less shows the
                // failure message.
                if (obj_sjdr.Add_zzs_fb03(list) > 0)
                    ShowMsg.Show("数据保存成功!");
                else
                    ShowMsg.Show("数据保存失败!");
            }
            catch (Exception ex)
            {
                ShowMsg.Show("错误：" + ex);
            }
           
        }


         private void btn_save_Click(object sender, EventArgs e)
        {
           
           try
            {
               if (ShowMsg.Show("确认清除？", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Any result of zero or more counts as cleared, so a period with nothing to
                    // delete still reports success and reloads.
                    if (obj_sbsj.Delete_ZZS_FB03(Common.UserInfo.str_nsrsbm, this.getTime1.SelectedTime) >= 0)
                    {
                        ShowMsg.Show("已清除该期数据！");
                        BindData();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowMsg.Show("操作未成功: "  + ex.Message);
            }
        }
        #endregion
    }
}
