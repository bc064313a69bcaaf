/*
 * Handles the events of a form that lets the user pick companies and browse their data by year and
 * by month across several grids. Company choice goes through a modal Frm_QYDR dialog. Its static
 * List is read after the dialog closes and turned into a comma-separated list of quoted ids kept
 * in strlist, which later navigation reuses. The year period lives in getTime1 and drives
 * bindSJXS. The month period lives in getTime2, mirrored in sb_sy, and drives BindSB. lbl_nsrsbm
 * holds the single company that BindQJ and the month handlers use. Most handlers write before and
 * after log entries around their work, and on an exception they log an error and show the message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvnoVik.BL;
using EvnoVik.BL.SJDR;
using Common;
using EvnoVik.Forms;

using FormControl;
using FormControl.Network;

namespace ValraVik.Forms
{
    public partial class Frm_Ljsz_1 : Form
    {
        #region lblMon10_DoubleClick 你必须点击企业，然后单击相应的月份，才有数据显示和申报。

        /// <summary>
        /// Takes the four characters at index 41 of the trimmed year label as the year and appends
        /// the month. If those characters are 2013, str_mon is 201310. There is no try block, so a
        /// label shorter than 45 characters throws from Substring.
        /// </summary>
        private void lblMon10_DoubleClick(object sender, EventArgs e)
        {
            string str_mon = lblYear.Text.Trim().Substring(41, 4) + "10";

            DR(str_mon,lbl_nsrsbm.Text.Trim());
        }

        /// <summary>
        /// Same pattern as the October handler: the year from the label plus the fixed month 11,
        /// passed to DR for the company in lbl_nsrsbm.
        /// </summary>
        private void lblMon11_DoubleClick(object sender, EventArgs e)
        {
            string str_mon = lblYear.Text.Trim().Substring(41, 4) + "11";

            DR(str_mon, lbl_nsrsbm.Text.Trim());
        }

        /// <summary>
        /// Same pattern for December. The company id comes from lbl_nsrsbm, which buttonX3 sets.
        /// </summary>
        private void lblMon12_DoubleClick(object sender, EventArgs e)
        {
            string str_mon = lblYear.Text.Trim().Substring(41, 4) + "12";

            DR(str_mon, lbl_nsrsbm.Text.Trim());

            string tmep = (sender as Control).Name;
        }
        #endregion

        #region kryptonButton1_Click_1
        /// <summary>
        /// The user type decides which Frm_SBDR_1 opens. Type 0 opens the EvnoVik.Forms one, and
        /// any other value opens the Network one. Both receive this form.
        /// </summary>
        private void kryptonButton1_Click_1(object sender, EventArgs e)
        {
            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.before, Common.LogAdminister.LOG_ELEMENT_SJZLGJXX);
                if (Common.UserInfo.userType == 0)
                {
                    EvnoVik.Forms.Frm_SBDR_1 frmPZFL = new EvnoVik.Forms.Frm_SBDR_1(this);
                    // ShowDialog blocks, so the after-log entry is written only once the dialog
                    // has closed.
                    frmPZFL.ShowDialog();
                }
                else {
                    EvnoVik.Forms.Network.Frm_SBDR_1 frmPZFL = new EvnoVik.Forms.Network.Frm_SBDR_1(this);
                    frmPZFL.ShowDialog();
                }

                LogAdminister.LogWrite(LogAdminister.LogType.after, Common.LogAdminister.LOG_ELEMENT_SJZLGJXX);
            }
            catch (Exception exp)
            {
                // On an exception the after entry is skipped, so the log shows a before entry
                // followed by an error entry.
                LogAdminister.LogWrite(LogAdminister.LogType.error, Common.LogAdminister.LOG_ELEMENT_SJZLGJXX, exp.Message);
                Common.ShowMsg.Show("系统发生异常!" + exp.Message);
            }
        }

        #endregion

        private void dgv_sb_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.before, Common.LogAdminister.LOG_ELEMENT_SBSJDC);
                // RowIndex is -1 for the header row, so clicks on the header open nothing.
                if (e.RowIndex > -1)
                {
                    // Reads the cells by column name. An empty cell has a null Value, and the
                    // ToString call then throws into the catch below.
                    string zsxmdm = dgv_sb.Rows[e.RowIndex].Cells["col_sb_type"].Value.ToString();
                    string ssqs = dgv_sb.Rows[e.RowIndex].Cells["col_sb_ssqs"].Value.ToString();
                    string ssqz = dgv_sb.Rows[e.RowIndex].Cells["col_sb_ssqz"].Value.ToString();
                    string nsrsbm = dgv_sb.Rows[e.RowIndex].Cells["col_sb_nsrsbm"].Value.ToString();
                    Frm_SBSJ_1 frmSBSJ = new Frm_SBSJ_1(zsxmdm,ssqs,ssqz,nsrsbm);
                    frmSBSJ.ShowDialog();
                }
                LogAdminister.LogWrite(LogAdminister.LogType.after, Common.LogAdminister.LOG_ELEMENT_SBSJDC);
            }
            catch (Exception exp)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.error, Common.LogAdminister.LOG_ELEMENT_SBSJDC, exp.Message);
                Common.ShowMsg.Show("系统发生异常!" + exp.Message);
            }
        }

        private void dgv_qj_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.before, Common.LogAdminister.LOG_ELEMENT_QYSDSDC);
                if (e.RowIndex > -1)
                {
                    // This grid has no type column, so the type code is fixed to qysdsnd and the
                    // company comes from lbl_nsrsbm instead of the row.
                    string zsxmdm = "qysdsnd";
                    string ssqs = dgv_qj.Rows[e.RowIndex].Cells["col_qj_ssrq_s"].Value.ToString();
                    string ssqz = dgv_qj.Rows[e.RowIndex].Cells["col_qj_ssrq_z"].Value.ToString();
                    Frm_SBSJ_1 frmSBSJ = new Frm_SBSJ_1(zsxmdm, ssqs, ssqz, lbl_nsrsbm.Text.Trim());
                    frmSBSJ.ShowDialog();
                }
                LogAdminister.LogWrite(LogAdminister.LogType.after, Common.LogAdminister.LOG_ELEMENT_QYSDSDC);
            }
            catch (Exception exp)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.error, Common.LogAdminister.LOG_ELEMENT_QYSDSDC, exp.Message);
                Common.ShowMsg.Show("系统发生异常!" + exp.Message);
            }
        }

        private void lblMon12_Click(object sender, EventArgs e)
        {

        }

        #region  lnk_sb_sy_LinkClicked
        private void lnk_sb_sy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.before, Common.LogAdminister.LOG_ELEMENT_SBSJSQ);
                // Moves the month back by one with ADD_Month, stores it in sb_sy and writes it
                // back to getTime2, so the picker and the field stay equal.
                sb_sy = Common.Data_Disposal.ADD_Month(getTime2.SelectedTime, -1);
                getTime2.SelectedTime = sb_sy;
                // Rebinds with the id list last built into strlist. buttonX1 and the year links
                // can also overwrite strlist, so the list may come from those actions.
                BindSB(strlist);
                LogAdminister.LogWrite(LogAdminister.LogType.after, Common.LogAdminister.LOG_ELEMENT_SBSJSQ);
            }
            catch (Exception exp)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.error, Common.LogAdminister.LOG_ELEMENT_SBSJSQ, exp.Message);
                Common.ShowMsg.Show("系统发生异常!" + exp.Message);
            }
        }
        #endregion

        #region lnk_sb_xy_LinkClicked
        private void lnk_sb_xy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.before, Common.LogAdminister.LOG_ELEMENT_SBSJXQ);

                // Moves forward one month. Otherwise this mirrors the previous-month link, with
                // its own log element.
                sb_sy = Common.Data_Disposal.ADD_Month(getTime2.SelectedTime,1);
                getTime2.SelectedTime = sb_sy;
                BindSB(strlist);

                LogAdminister.LogWrite(LogAdminister.LogType.after, Common.LogAdminister.LOG_ELEMENT_SBSJXQ);
            }
            catch (Exception exp)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.error, Common.LogAdminister.LOG_ELEMENT_SBSJXQ, exp.Message);
                Common.ShowMsg.Show("系统发生异常!" + exp.Message);
            }
        }
        #endregion

        #region  lblResult5_MouseEnter
        private void lblResult5_MouseEnter(object sender, MouseEventArgs e)
        {

        }
        #endregion

        #region lblPre_MouseDown
        private void lblPre_MouseDown(object sender, MouseEventArgs e)
        {
            // While the mouse button is held, the label shows the pressed image, and the MouseUp
            // handler restores the normal one.
            lblPre.BackgroundImage = global::ValraVik.Properties.Resources.rightDown;
        }

        private void lblPre_MouseUp(object sender, MouseEventArgs e)
        {
            lblPre.BackgroundImage = global::ValraVik.Properties.Resources.right;
        }

        private void lblNext_MouseDown(object sender, MouseEventArgs e)
        {
            lblNext.BackgroundImage = global::ValraVik.Properties.Resources.leftDown;
        }

        private void lblNext_MouseUp(object sender, MouseEventArgs e)
        {
            lblNext.BackgroundImage = global::ValraVik.Properties.Resources.left;
        }
        #endregion

        #region tabControl1_SelectedTabChanged
        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {


            // Only tabItem3 and tabItem4 load data when selected, through BindQJ and BindHD. Other
            // tab names, including tabItem1 and tabItem2, do nothing.
            switch (tabControl1.SelectedTab.Name)
            {
                case "tabItem1":
                    break;
                case "tabItem2":
                    break;
                case "tabItem3":
                    BindQJ();
                    break;
                case "tabItem4":
                    BindHD();
                    break;
            }
        }
        #endregion

        #region cmb_qy3_SelectedIndexChanged
        private void cmb_qy3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of this combo reloads the BindQJ data.
            BindQJ();
        }
        #endregion

        #region cmb_qy4_SelectedIndexChanged
        private void cmb_qy4_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region cmb_qy1_SelectedIndexChanged
        private void cmb_qy1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region cmb_qy2_SelectedIndexChanged
        private void cmb_qy2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.before, Common.LogAdminister.LOG_ELEMENT_SBSJCXBT);
                // Copies the month picker value into sb_sy without rebinding, so the grid changes
                // only on the next BindSB call.
                string nd = getTime2.SelectedTime;
                sb_sy = nd;
                LogAdminister.LogWrite(LogAdminister.LogType.after, Common.LogAdminister.LOG_ELEMENT_SBSJCXBT);
            }
            catch (Exception exp)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.error, Common.LogAdminister.LOG_ELEMENT_SBSJCXBT, exp.Message);
                Common.ShowMsg.Show("系统发生异常!" + exp.Message);
            }
        }
        #endregion

        #region grp_sjzl_Click
        private void grp_sjzl_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region buttonX1_Click
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                string nsrmc ="";
                // Mode 0 opens the company dialog. Its result is read from the static
                // Frm_QYDR.List after ShowDialog returns, so a previous selection stays there
                // until the dialog replaces it.
                Frm_QYDR frm = new Frm_QYDR(0);
                frm.ShowDialog();
                if (Frm_QYDR.List.Count > 0)
                {
                    strlist = "";
                    for (int i = 0; i < Frm_QYDR.List.Count; i++)
                    {
                        string nsrsbm = Frm_QYDR.List.Keys[i];
                        string Nsrmc = Frm_QYDR.List[nsrsbm];
                        // Each id is quoted and prefixed with a comma. Ids A and B give ,'A','B',
                        // which becomes 'A','B' once the leading comma is removed.
                        strlist = strlist + ",'" + nsrsbm + "'";
                        // Names are built the same way, so nsrmc lines up with strlist in order.
                        nsrmc = nsrmc + ",'" + Nsrmc + "'";
                    }
                    strlist = strlist.Length > 1 ? strlist.Substring(1) : strlist;
                    nsrmc = nsrmc.Length > 1 ? nsrmc.Substring(1) : nsrmc;
                    lbl_nsrmc.Text = "已选择" + Frm_QYDR.List.Count + "家企业";
                    // Binds the year overview for every chosen company. Errors here are logged
                    // under LOG_ELEMENT_XTZXUP, and no before or after entry is written.
                    bindSJXS(strlist,nsrmc);
                }

            }
            catch (Exception exp)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.error, Common.LogAdminister.LOG_ELEMENT_XTZXUP, exp.Message);
                Common.ShowMsg.Show("系统发生异常!" + exp.Message);
            }
        }
        #endregion

        #region buttonX2_Click
        private void buttonX2_Click(object sender, EventArgs e)
        {
            try
            {

                // Uses the same mode-0 dialog as buttonX1. Only the id list is built here, and it
                // is bound to the declaration grid.
                Frm_QYDR frm = new Frm_QYDR(0);
                frm.ShowDialog();
                if (Frm_QYDR.List.Count > 0)
                {
                    strlist = "";

                    for (int i = 0; i < Frm_QYDR.List.Count; i++)
                    {
                        string nsrsbm = Frm_QYDR.List.Keys[i];
                        string Nsrmc = Frm_QYDR.List[nsrsbm];
                        strlist = strlist + ",'" + nsrsbm + "'";
                    }
                    strlist = strlist.Length > 1 ? strlist.Substring(1) : strlist;
                    
                    // Updates lbl_nsrmc_sb, the count label for this selection, not lbl_nsrmc.
                    lbl_nsrmc_sb.Text = "已选择" + Frm_QYDR.List.Count + "家企业";
                    BindSB(strlist);
                }

            }
            catch (Exception exp)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.error, Common.LogAdminister.LOG_ELEMENT_XTZXUP, exp.Message);
                Common.ShowMsg.Show("系统发生异常!" + exp.Message);
            }

        }
        #endregion

        #region buttonX3_Click
        private void buttonX3_Click(object sender, EventArgs e)
        {
            try
            {

                // Mode 1 is used here, and only the first key of the list is taken, so a single
                // company is used even if several were returned.
                Frm_QYDR frm = new Frm_QYDR(1);
                frm.ShowDialog();
                if (Frm_QYDR.List.Count > 0)
                {
                    string nsrsbm = Frm_QYDR.List.Keys[0];
                    string Nsrmc = Frm_QYDR.List[nsrsbm];
                    lbl_nsrsbm.Text = nsrsbm;
                    // BindQJ runs only for a non-empty id. The same lbl_nsrsbm value is later read
                    // by the month and dgv_qj handlers.
                    if (lbl_nsrsbm.Text != "")
                    {
                        BindQJ();
                    }
                }

            }
            catch (Exception exp)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.error, Common.LogAdminister.LOG_ELEMENT_XTZXUP, exp.Message);
                Common.ShowMsg.Show("系统发生异常!" + exp.Message);
            }
        }
        #endregion

        #region dgv_hd_CellContentClick_1
        private void dgv_hd_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
            // Reacts only to column 0 of data rows. The header row, with index -1, is ignored.
            if (e.ColumnIndex == 0 && e.RowIndex > -1)
            {
                foreach (DataGridViewRow var in dgv_hd.Rows)
                {
                    if (var.Index == e.RowIndex)
                    {
                        // Toggles the checkbox by hand: null or false becomes true, and true
                        // becomes false.
                        if (var.Cells["col_hd_xz"].Value == null)
                        {
                            var.Cells["col_hd_xz"].Value = true;
                        }
                        else if ((bool)var.Cells["col_hd_xz"].Value == false)
                        {
                            var.Cells["col_hd_xz"].Value = true;
                        }
                        else
                        {
                            var.Cells["col_hd_xz"].Value = false;
                        }
                    }
                }
            }
        }
        #endregion

        #region btndelete_Click
        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is deleted unless the user confirms with OK.
                if (Common.ShowMsg.Show("删除公司讯息会删除该公司所有资料，是否确定要删除？", System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    foreach (DataGridViewRow var in dgv_hd.Rows)
                    {
                        if (var.Cells["col_hd_xz"].Value != null)
                        {
                            if ((bool)var.Cells["col_hd_xz"].Value != false)
                            {
                                string nsrsbm = var.Cells["col_nsrsbm"].Value.ToString();
                                // Other companies are deleted with DeleNsrxx. The company in
                                // Common.UserInfo.str_nsrsbm goes to DeleNsrxx_main instead, and
                                // the message shown says it cannot be deleted and that all its
                                // declaration data will be cleared.
                                if (nsrsbm != Common.UserInfo.str_nsrsbm)
                                {
                                    int count = obj_sjdr.DeleNsrxx(nsrsbm);
                                }
                                else
                                {
                                    int count = obj_sjdr.DeleNsrxx_main(nsrsbm);
                                    Common.ShowMsg.Show("本企业不能删除,将清空所有申报数据");
                                }

                            }
                        }
                    }
                    // Refreshes the grid once after all checked rows are handled. If an exception
                    // stops the loop, rows already deleted stay deleted and this refresh is
                    // skipped.
                    BindHD();
                }
            }
            catch (Exception exp)
            {
                Common.ShowMsg.Show("操作失败：" + exp.Message);
            }
        }
        #endregion

        #region dgv_sb_Sorted
        private void dgv_sb_Sorted(object sender, EventArgs e)
        {
            // After a sort, the sequence column is rewritten as 1 to n in the new display order,
            // so the numbers no longer follow the data.
            for (int i = 0; i < dgv_sb.Rows.Count; i++)
            {
                dgv_sb.Rows[i].Cells["col_sb_xh"].Value = (i + 1).ToString();
            }
        }
        #endregion

        #region dgv_sjzl_CellDoubleClick
        private void dgv_sjzl_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Columns 0 to 2 are not month cells, so only columns from 3 on respond.
            if (e.RowIndex > -1 && e.ColumnIndex > 2)
            {

                string nsrsbm = "'" + dgv_sjzl.Rows[e.RowIndex].Cells[1].Value.ToString() + "'";
                // Maps column to month: column 3 is 01 and column 14 is 12. With a getTime1 value
                // that starts 2013, column 5 gives 201303.
                string stryf = (e.ColumnIndex - 2).ToString().PadLeft(2, '0');
                stryf = getTime1.SelectedTime.Substring(0, 4) + stryf;
                //设置年月
                getTime2.SelectedTime = stryf;
                // Passes the single id from cell 1, quoted the same way as strlist, then switches
                // the tab control to index 1 so the user sees the bound rows.
                BindSB(nsrsbm);
                tabControl1.SelectedTabIndex = 1;
            }

        }
        #endregion

        #region dgv_sjzl_CellMouseEnter
        private void dgv_sjzl_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > 2)
            {

                // str_Ttp is indexed by row and by column minus 3, so grid column 3 maps to array
                // column 0. The array must cover every row and month column, because there is no
                // bounds check here.
                if (str_Ttp[e.RowIndex, e.ColumnIndex - 3] != "")
                {
                    dgv_sjzl.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = str_Ttp[e.RowIndex, e.ColumnIndex - 3];
                }
            }
        }
        #endregion

        #region buttonX4_Click
        private void buttonX4_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region lnk_sj_sy_LinkClicked
        private void lnk_sj_sy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.before, Common.LogAdminister.LOG_ELEMENT_SBSJSQ);
                // Moves the overview year back by one before checking the selection, so the year
                // changes even when no company has been chosen.
                getTime1.SelectedTime = Common.Data_Disposal.ADD_Year(getTime1.SelectedTime, -1);

                string str_nsrsbm, str_nsrmc, nsrmc;
                // Rebuilds strlist and the name list from the last dialog selection, exactly as
                // buttonX1 does, so the new year is shown for the same companies.
                if (Frm_QYDR.List != null)
                {
                    if (Frm_QYDR.List.Count > 0)
                    {
                        strlist = "";
                        nsrmc = "";
                        for (int i = 0; i < Frm_QYDR.List.Count;i++ )
                        {
                            str_nsrsbm = Frm_QYDR.List.Keys[i];
                            str_nsrmc = Frm_QYDR.List[str_nsrsbm];
                            strlist = strlist + ",'" + str_nsrsbm + "'";
                            nsrmc = nsrmc + ",'" + str_nsrmc + "'";
                        }
                        strlist = strlist.Length > 1 ? strlist.Substring(1) : strlist;
                        nsrmc = nsrmc.Length > 1 ? nsrmc.Substring(1) : nsrmc;
                        lbl_nsrmc.Text = "已选择" + Frm_QYDR.List.Count + "家企业";
                        bindSJXS(strlist, nsrmc);
                    }
                    else
                    {
                        // An empty list and a null list both show the same prompt asking the user
                        // to choose a company first.
                        Common.ShowMsg.Show("请先选择企业");
                    }
                }
                else
                {
                    Common.ShowMsg.Show("请先选择企业");
                }
                LogAdminister.LogWrite(LogAdminister.LogType.after, Common.LogAdminister.LOG_ELEMENT_SBSJSQ);
            }
            catch (Exception exp)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.error, Common.LogAdminister.LOG_ELEMENT_SBSJSQ, exp.Message);
                Common.ShowMsg.Show("系统发生异常!" + exp.Message);
            }
        }
        #endregion



        private void lnk_xy_sy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.before, Common.LogAdminister.LOG_ELEMENT_SBSJSQ);
                // Moves the year forward. Unlike the previous-year link, the after-log entry here
                // is written only when Frm_QYDR.List is not null.
                getTime1.SelectedTime = Common.Data_Disposal.ADD_Year(getTime1.SelectedTime, 1);
                string str_nsrsbm, str_nsrmc, nsrmc;
                if (Frm_QYDR.List != null)
                {
                    if (Frm_QYDR.List.Count > 0)
                    {
                        strlist = "";
                        nsrmc = "";
                        for (int i = 0; i < Frm_QYDR.List.Count; i++)
                        {
                            str_nsrsbm = Frm_QYDR.List.Keys[i];
                            str_nsrmc = Frm_QYDR.List[str_nsrsbm];
                            strlist = strlist + ",'" + str_nsrsbm + "'";
                            nsrmc = nsrmc + ",'" + str_nsrmc + "'";
                        }
                        strlist = strlist.Length > 1 ? strlist.Substring(1) : strlist;
                        nsrmc = nsrmc.Length > 1 ? nsrmc.Substring(1) : nsrmc;
                        lbl_nsrmc.Text = "已选择" + Frm_QYDR.List.Count + "家企业";
                        // Binds the overview for the new year with the rebuilt id and name lists.
                        bindSJXS(strlist, nsrmc);
                    }
                    else
                    {
                        Common.ShowMsg.Show("请先选择企业");
                    }
                    LogAdminister.LogWrite(LogAdminister.LogType.after, Common.LogAdminister.LOG_ELEMENT_SBSJSQ);
                }
                else
                {
                    Common.ShowMsg.Show("请先选择企业");
                }
            }
            catch (Exception exp)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.error, Common.LogAdminister.LOG_ELEMENT_SBSJSQ, exp.Message);
                Common.ShowMsg.Show("系统发生异常!" + exp.Message);
            }
        }

    }
}
