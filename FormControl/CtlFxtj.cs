/*
 * Builds a risk-prompt list control whose grid is filled from obj_BL_NSFW and can be filtered by
 * two combo boxes, tax type and business stage. CtlInit must be called after construction:
 * DataInit fills both combos, each with an extra "全 部" row at index 0, and then Bind_SSFX loads
 * the grid. Bind_SSFX first asks FX_Where to rebuild the shared str_where from the current combo
 * selections, then queries with it. Changing either combo reloads the grid the same way. Clicking
 * a risk-prompt link opens a modal detail form built from that row's hidden cells.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Common;
using System.Data;

using DevComponents.DotNetBar;
using FormControl.BL;
using FormControl.BL.NSFW;

namespace FormControl
{
    /// <summary>
    /// 风险提示
    /// </summary>
    public partial class CtlFxtj : System.Windows.Forms.UserControl
    {
        //数据库访问对象
        private BL_NSFW obj_BL_NSFW = new BL_NSFW();
        
        private BL_MNYW obj_BL_MNYW = new BL_MNYW();
        /// <summary>
        /// 重置绑定条件
        /// </summary>
        public string str_where = "";

        /// <summary>
        /// Stays 0 until DataInit has bound both combos, so selection-change events raised while
        /// their data sources are assigned do not start a query; after that it is 1 and every
        /// selection change reloads the grid.
        /// </summary>
        private int flag = 0;

        #region WIN窗体初始化

        public CtlFxtj()
        {
            InitializeComponent();
        }
          
        /// <summary>
        /// 本窗体的初始化函数
        /// </summary>
        public void CtlInit()
        {
            // Errors from DataInit or Bind_SSFX are logged and shown to the user here rather than
            // passed to the caller.
            try
            {
                #region 系统业务日志
                LogAdminister.LogWrite(LogAdminister.LogType.start,
                    new string[]{
                            LogAdminister.LOG_ELEMENT_FWLOAD});
                #endregion

                // The grid's columns are declared in the designer and mapped by DataPropertyName,
                // so only those columns appear, whatever else the query returns.
                this.dgv_swfx.AutoGenerateColumns = false;
                
                // The combos must be filled before Bind_SSFX, because FX_Where reads their
                // SelectedIndex and Text.
                DataInit();   
                Bind_SSFX();

                #region 系统业务日志
                LogAdminister.LogWrite(LogAdminister.LogType.end,
                    new string[]{
                            LogAdminister.LOG_ELEMENT_FWLOAD});
                #endregion

            }
            catch (Exception ex)
            {
                #region 系统业务日志
                LogAdminister.LogWrite(LogAdminister.LogType.error,
                     new string[]{
                            LogAdminister.LOG_ELEMENT_FWLOAD, ex.Message});
                #endregion
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }
        #endregion


        #region 管理窗体内数据初始绑定
        /// <summary>
        /// 数据初始化绑定
        /// </summary>
        public void DataInit()
        {
            //选择税种
            this.cmb_fxsz.DataSource = this.BindCombox(3);
            this.cmb_fxsz.DisplayMember = "SZ"; 
            //业务环节
            this.cmb_fxhj.DataSource = this.BindCombox(4);
            this.cmb_fxhj.DisplayMember = "YWHJ";
            flag = 1;
        }

        /// <summary>
        /// 绑定ComboText 税种信息
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable BindCombox(int type)
        {
            // The row placed at index 0 stands for "all": it gets "全 部" in its first column, which
            // FX_Where treats as no filter.
            DataTable dt = obj_BL_NSFW.GetInfo(type);
            DataRow dr = dt.NewRow();
            dr[0] = "全 部";

            // Inserting at position 0 rather than appending keeps the "all" row as the default
            // first selection.
            dt.Rows.InsertAt(dr, 0);
            return dt;
        }  

        /// <summary>
        /// 绑定明细表信息
        /// </summary>
        public void Bind_SSFX()
        {
            try
            {
                // FX_Where rewrites the public str_where on each call, so any value set from
                // outside is replaced before the query.
                FX_Where();
                DataTable dt_mx = obj_BL_NSFW.Get_SFFX(str_where);
                this.dgv_swfx.DataSource = dt_mx;
            }
            catch (Exception ex)
            {
                // Only the message is carried on; the event handlers and CtlInit catch it and show
                // it.
                throw new Exception(ex.Message);
            }          
        }

        /// <summary>
        /// 风险提示查询条件
        /// </summary>
        public void FX_Where()
        {
            // Builds one fragment per combo that has a real selection. For example, the stage
            // combo at index 0 and the tax-type combo at index 2 with text "增值税" give " and SZ
            // ='增值税'". With both combos at index 0, the result is empty.
            str_where = "";
            // Index 0 is the "all" row added by BindCombox, so only indexes above 0 add a filter.
            // Single quotes in the text are doubled so the value stays inside its quoted literal.
            if (this.cmb_fxhj.SelectedIndex > 0)
            {
                str_where += " and YWHJ ='" + this.cmb_fxhj.Text.Trim().Replace("'", "''") + "'";                
            }
            if (this.cmb_fxsz.SelectedIndex > 0)
            {
                str_where += " and SZ ='" + this.cmb_fxsz.Text.Trim().Replace("'", "''") + "'";
            }
        }
        #endregion

        #region dgv_swfx 填充数据处理
        #region dgv_swfx_CellContentClick

        private void dgv_swfx_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                #region 系统业务日志
                LogAdminister.LogWrite(LogAdminister.LogType.start,
                    new string[]{
                            LogAdminister.LOG_ELEMENT_SWFXXX});
                #endregion

                // A row index of -1 is the header row, which has no data to open.
                if (e.RowIndex > -1)
                {
                    // Index 7 is col_fxname, the eighth column added to the grid and the only
                    // visible link column. Clicks in any other column only write the start and end
                    // log entries.
                    if (e.ColumnIndex == 7)
                    {                        
                        // These six values come from hidden columns of the clicked row. They are
                        // trimmed and passed to the detail form in this order: tax type, industry,
                        // stage, prompt, account, basis.
                        string sz = this.dgv_swfx.Rows[e.RowIndex].Cells["col_fx_sz"].Value.ToString().Trim();
                        string hy = this.dgv_swfx.Rows[e.RowIndex].Cells["col_fx_hy"].Value.ToString().Trim();
                        string hj = this.dgv_swfx.Rows[e.RowIndex].Cells["col_fx_hj"].Value.ToString().Trim();
                        string ts = this.dgv_swfx.Rows[e.RowIndex].Cells["col_fx_ts"].Value.ToString().Trim();
                        string km = this.dgv_swfx.Rows[e.RowIndex].Cells["col_fx_km"].Value.ToString().Trim();
                        string yj = this.dgv_swfx.Rows[e.RowIndex].Cells["col_fx_yj"].Value.ToString().Trim();
                        //明细查询
                        Frm_Nsfw_FX_1 frm=new Frm_Nsfw_FX_1(sz,hy,hj,ts, km,yj);
                        // The detail form is modal, so the list waits until it is closed.
                        frm.ShowDialog();
                    }
                }

                #region 系统业务日志
                LogAdminister.LogWrite(LogAdminister.LogType.end,
                    new string[]{
                            LogAdminister.LOG_ELEMENT_SWFXXX});
                #endregion
            }
            catch (Exception ex)
            {
                #region 系统业务日志
                LogAdminister.LogWrite(LogAdminister.LogType.error,
                     new string[]{
                            LogAdminister.LOG_ELEMENT_SWFXXX, ex.Message});
                #endregion
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// 选择税种
        /// </summary>
        private void cmb_fxsz_SelectedValueChanged(object sender, EventArgs e)
        {
            // Selections made while flag is still 0, during DataInit, are ignored.
            if (flag == 1)
            {
                try
                {
                    #region 系统业务日志

                    LogAdminister.LogWrite(LogAdminister.LogType.start,
                        new string[]{
                            LogAdminister.LOG_ELEMENT_SWFXSZ});

                    #endregion

                    // Reloading applies the current selections of both combos, not only the one
                    // that changed.
                    Bind_SSFX();

                    #region 系统业务日志

                    LogAdminister.LogWrite(LogAdminister.LogType.end,
                        new string[]{
                            LogAdminister.LOG_ELEMENT_SWFXSZ});

                    #endregion
                }
                catch (Exception ex)
                {
                    #region 系统业务日志

                    LogAdminister.LogWrite(LogAdminister.LogType.error,
                        new string[]{
                            LogAdminister.LOG_ELEMENT_SWFXSZ,ex.Message});

                    #endregion
                    Common.ShowMsg.Show("系统发生异常!" + ex.Message);                }
                            }
        }

        /// <summary>
        /// 选择业务环节
        /// </summary>
        private void cmb_fxhj_SelectedValueChanged(object sender, EventArgs e)
        {
            if (flag == 1)
            {
                try
                {
                    #region 系统业务日志
                    LogAdminister.LogWrite(LogAdminister.LogType.start,
                        new string[]{
                            LogAdminister.LOG_ELEMENT_SWFXHJ});
                    #endregion


                    Bind_SSFX();
                    
                    #region 系统业务日志
                    LogAdminister.LogWrite(LogAdminister.LogType.end,
                        new string[]{
                            LogAdminister.LOG_ELEMENT_SWFXHJ});
                    #endregion

                }
                catch (Exception ex)
                {
                    #region 系统业务日志
                    LogAdminister.LogWrite(LogAdminister.LogType.error,
                        new string[]{
                            LogAdminister.LOG_ELEMENT_SWFXHJ, ex.Message});
                    #endregion
                    Common.ShowMsg.Show("系统发生异常!" + ex.Message);
                }
            }
        }

    }
}
