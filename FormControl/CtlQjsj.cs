/*
 * Lists imported period data for the current taxpayer in a read-only grid, filtered by the one
 * period held in qj_sy. The query button and the previous and next links each set qj_sy and then
 * call BindQJ, which reloads the grid from BL_SJDR with that period and
 * Common.UserInfo.str_nsrsbm. The links shift qj_sy by a year through
 * Common.Data_Disposal.ADD_Year and copy the result into both pickers, so the pickers show the
 * period that was loaded. Double-clicking a row opens Frm_SBSJ_1 modally with that row's start and
 * end dates. Each handler logs enter and leave; on an exception it logs the error and shows a
 * message instead of rethrowing.
 */
using System;
using System.Windows.Forms;
using EvnoVik.BL.SJDR;

namespace FormControl
{
    public partial class CtlQjsj : UserControl
    {
        #region 定义变量
        //数据导入类
        BL_SJDR obj_sjdr = new BL_SJDR();

        //模拟业务类
        FormControl.BL.BL_MNYW obj_BL_MNYW = new FormControl.BL.BL_MNYW();
        /// <summary>
        /// Holds the period that the previous and next links step from. Until a query or link click
        /// sets it, they step from the period the picker shows.
        /// </summary>
        private string qj_sy;
        #endregion

        #region 数据导入区域
        public CtlQjsj()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 汇算清缴查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_hj_Click(object sender, EventArgs e)
        {
            try
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.enter, Common.LogAdminister.LOG_ELEMENT_QYSDSCX);
                string s_time = getTime1.SelectedTime;
                // Only the first six characters of the picker value are kept. A value shorter than
                // six characters makes Substring throw ArgumentOutOfRangeException, which the
                // catch below logs and reports.
                qj_sy = s_time.Substring(0, 6);
                BindQJ();
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.leave, Common.LogAdminister.LOG_ELEMENT_QYSDSCX);
            }
            catch (Exception ex)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.error, Common.LogAdminister.LOG_ELEMENT_QYSDSCX, ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }


        /// <summary>
        /// 绑定前期数据
        /// </summary>
        public void BindQJ()
        {
            // Reads qj_sy as it stands. If this runs before any query or link click, qj_sy is
            // still null and is passed on as null.
            dgv_qj.DataSource = obj_sjdr.Get_QJ_DATA_ZL_single(Common.UserInfo.str_nsrsbm, qj_sy);
        }


        /// <summary>
        /// 上一年数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnk_qj_sy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.enter, Common.LogAdminister.LOG_ELEMENT_QYSJSQ);
                // When qj_sy is null, the step starts from getTime1's full value, not from a
                // six-character prefix as the query uses. The returned value's ToString becomes
                // the new period.
                qj_sy = Common.Data_Disposal.ADD_Year(qj_sy ?? getTime1.SelectedTime, -1).ToString();
                // Both pickers get the new period, so a later query, which reads getTime1, starts
                // from the period now on screen.
                getTime1.SelectedTime = qj_sy;
                getTime2.SelectedTime = qj_sy;
                BindQJ();
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.leave, Common.LogAdminister.LOG_ELEMENT_QYSJSQ);
            }
            catch (Exception ex)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.error, Common.LogAdminister.LOG_ELEMENT_QYSJSQ, ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        /// <summary>
        /// 下一年数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnk_qj_xy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.enter, Common.LogAdminister.LOG_ELEMENT_QYSJXQ);
                // Mirrors the previous-period handler with a step of +1. qj_sy is kept between
                // clicks, so repeated clicks keep moving from the last result.
                qj_sy = Common.Data_Disposal.ADD_Year(qj_sy ?? getTime1.SelectedTime, 1).ToString();
                getTime1.SelectedTime = qj_sy;
                getTime2.SelectedTime = qj_sy;
                BindQJ();
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.leave, Common.LogAdminister.LOG_ELEMENT_QYSJXQ);
            }
            catch (Exception ex)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.error, Common.LogAdminister.LOG_ELEMENT_QYSJXQ, ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }


        /// <summary>
        /// 双击修改企业所得税数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_qj_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.enter, Common.LogAdminister.LOG_ELEMENT_QYSDSDC);
                // A RowIndex of -1 means the column header was double-clicked; nothing opens, but
                // the leave entry is still logged.
                if (e.RowIndex > -1)
                {
                    string _sjlx = "qysdsnd";
                    // Cells are looked up by column name. A null Value in either date column
                    // throws NullReferenceException on ToString, which the catch handles.
                    string _hssj = dgv_qj.Rows[e.RowIndex].Cells["col_qj_ssrq_s"].Value.ToString();
                    string _qjsj = dgv_qj.Rows[e.RowIndex].Cells["col_qj_ssrq_z"].Value.ToString();
                    EvnoVik.Forms.Frm_SBSJ_1 f = new EvnoVik.Forms.Frm_SBSJ_1(_sjlx, _hssj, _qjsj);
                    // ShowDialog blocks until the form closes, and the grid is not rebound
                    // afterwards.
                    f.ShowDialog();
                }
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.leave, Common.LogAdminister.LOG_ELEMENT_QYSDSDC);
            }
            catch (Exception ex)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.error, Common.LogAdminister.LOG_ELEMENT_QYSDSDC, ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }
        #endregion

    }

}
