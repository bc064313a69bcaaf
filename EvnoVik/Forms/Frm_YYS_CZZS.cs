/*
 * Shows one taxpayer's business-tax declaration rows for a chosen period in an editable grid,
 * recalculates derived columns as cells change, and saves or clears the period through obj_sbsj.
 * BindData queries rows for Common.UserInfo.str_nsrsbm and the period in getTime1, puts a
 * read-only label row at index 0 and binds the table, so every handler treats row 0 as labels and
 * rows from 1 as data. Edits flow through dgv_sb_CellValueChanged, which validates the number and
 * calls ChangeValue for each dependent column; because ChangeValue writes a cell, the event fires
 * again and the recalculation cascades. Saving runs Check, deletes the period's stored rows, then
 * inserts one model per data row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace EvnoVik.Forms
{
    public partial class Frm_YYS_CZZS : DevComponents.DotNetBar.Office2007Form
    {
        #region===变量===
        /// <summary>
        /// Data access object used here for loading, deleting and inserting this form's rows.
        /// </summary>
        SQLDAL.SJDR.DL_SBSJ obj_sbsj = new SQLDAL.SJDR.DL_SBSJ();
        private string date;
        /// <summary>
        /// Passed as the second argument of Add_YYS_CZZS for every row saved.
        /// </summary>
        private int edit;
        #endregion

        public Frm_YYS_CZZS()
        {
            // Loads with whatever period getTime1 holds after InitializeComponent.
            InitializeComponent();
            BindData();
        }

        public Frm_YYS_CZZS(string datetime)
        {
            InitializeComponent();
            this.date = datetime;

            // The period must be in getTime1 before BindData runs, because BindData reads the
            // period only from getTime1.SelectedTime.
            this.getTime1.SelectedTime = date;

            BindData();
        }

        #region === 页面初始化 ===
        /// <summary>
        /// 页面初始化
        /// </summary>
        private void BindData()
        {
            DataTable tb = obj_sbsj.Get_YYS_CZZS(Common.UserInfo.str_nsrsbm, getTime1.SelectedTime);
            // With no rows lblState keeps its current text; the label row is still inserted, so
            // the grid always has a row 0.
            if (tb.Rows.Count > 0)
            {
                // State is judged from the first row's SSQS only: non-empty means a saved history
                // record, empty means a new one.
                if (!string.IsNullOrEmpty(tb.Rows[0]["SSQS"].ToString()))
                    lblState.Text = "所属期：" + getTime1.SelectedTime + "  状态：历史记录";
                else
                    lblState.Text = "所属期：" + getTime1.SelectedTime + "  状态：新增";
            }

            //添加栏次行
            DataRow dr = tb.NewRow();
            // One label per column, the first two blank for MC and hc; each label number is the
            // grid column index minus one, e.g. "7=1-6" sits in column 8, which ChangeValue fills
            // as column 2 minus column 7. This relies on the query returning its columns in the
            // grid's order.
            object[] obj = {"", "","1","2=3+4+5", "3", "4", "5","6","7=1-6","8","9","10=11+12","11=7*9","12=8*9","13","14=2*9","15=16*17*18",
                            "16","17","18","19=20+21","20=11-14-16-17","21=13-18"};

            dr.ItemArray = obj;
            // Inserting at index 0 puts the labels above the data; Check, saving and the edit
            // handler all skip index 0.
            tb.Rows.InsertAt(dr, 0);

            this.dgv_sb.DataSource = tb;
        }
        #endregion

        #region === 数据绑定完成 ===
        /// <summary>
        /// 数据绑定完成后,设置首行(栏次行)只读及颜色
        /// </summary>
        private void dgv_sb_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every bind, so the label row is locked again after each query or clear.
            this.dgv_sb.Rows[0].ReadOnly = true;
            this.dgv_sb.Rows[0].DefaultCellStyle.BackColor = Color.FloralWhite;
            this.dgv_sb.Rows[0].Cells[0].Style.BackColor = Color.White;
            this.dgv_sb.Rows[0].Cells[1].Style.BackColor = Color.White;
        }

        #endregion

        #region === 查询 ===
        private void btn_cx_Click(object sender, EventArgs e)
        {
            this.BindData();
        }
        #endregion

        #region===修改值后计算===
        private void dgv_sb_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv_sb.Rows.Count > 0)
            {
                // Row 0 is the label row and columns 0 and 1 hold the read-only name and line
                // number, so only data cells are checked and recalculated.
                if (e.RowIndex > 0)
                {
                    if (e.ColumnIndex > 1)
                    {
                        //值修改过的高亮
                        this.dgv_sb[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Yellow;

                        string value = this.dgv_sb[e.ColumnIndex, e.RowIndex].Value.ToString().Trim();
                        #region===格式检测===
                        try
                        {
                            // Mapping empty text to "a" forces decimal.Parse to fail, so empty and
                            // malformed input take the same path: a message and return, leaving
                            // the yellow mark and skipping recalculation.
                            if (string.IsNullOrEmpty(value))
                            { value = "a"; }
                            decimal.Parse(value);
                        }
                        catch
                        {
                            Common.ShowMsg.Show("数值为空或格式不正确");
                            return;
                        }
                        // Writing back the trimmed text raises this event again for the same cell,
                        // which then runs the check and recalculation on the trimmed value.
                        if (value != this.dgv_sb[e.ColumnIndex, e.RowIndex].Value.ToString())
                            this.dgv_sb[e.ColumnIndex, e.RowIndex].Value = value;
                        #endregion

                        #region===净值计算===
                        // Each block below maps an edited column to a column whose formula reads
                        // it; writing that column re-enters this handler and refreshes its own
                        // dependents in turn.
                        if (e.ColumnIndex == 4 || e.ColumnIndex == 5 || e.ColumnIndex == 6)
                        {
                            ChangeValue(3, e.RowIndex);
                        }

                        // Example: column 2 = 1000 and column 7 = 200 give column 8 = 800; that
                        // write re-enters here for column 8 and recomputes column 12 as 800 ×
                        // column 10, which with 0.05 gives 40, and that write then updates columns
                        // 11 and 21.
                        if (e.ColumnIndex == 2 || e.ColumnIndex == 7)
                        {
                            ChangeValue(8, e.RowIndex);
                        }

                        if (e.ColumnIndex == 12 || e.ColumnIndex == 13)
                        {
                            ChangeValue(11, e.RowIndex);
                        }

                        // Column 10 is the rate, so changing it refreshes columns 12, 13 and 15
                        // through this and the next two blocks.
                        if (e.ColumnIndex == 8 || e.ColumnIndex == 10)
                        {
                            ChangeValue(12, e.RowIndex);
                        }

                        if (e.ColumnIndex == 9 || e.ColumnIndex == 10)
                        {
                            ChangeValue(13, e.RowIndex);
                        }

                        if (e.ColumnIndex == 3 || e.ColumnIndex == 10)
                        {
                            ChangeValue(15, e.RowIndex);
                        }

                        if (e.ColumnIndex == 17 || e.ColumnIndex == 18 || e.ColumnIndex == 19)
                        {
                            ChangeValue(16, e.RowIndex);
                        }

                        if (e.ColumnIndex == 21 || e.ColumnIndex == 22)
                        {
                            ChangeValue(20, e.RowIndex);
                        }

                        // Column 21 reads two computed columns (12 and 15) and two entered ones,
                        // so one edit can recompute it more than once through different paths.
                        if (e.ColumnIndex == 12 || e.ColumnIndex == 15 || e.ColumnIndex == 17 || e.ColumnIndex == 18)
                        {
                            ChangeValue(21, e.RowIndex);
                        }

                        if (e.ColumnIndex == 14 || e.ColumnIndex == 19)
                        {
                            ChangeValue(22, e.RowIndex);
                        }
                        #endregion
                    }
                }
            }
        }
        /// <summary>
        /// 根据索引，修改相应位置的值(cell单元格索引,row行索引)
        /// </summary>
        /// <param name="cell">单元格索引</param>
        /// <param name="row">行索引</param>
        private void ChangeValue(int cell, int row)
        {
            // Any index not listed below is only highlighted; for listed ones, setting Value
            // raises CellValueChanged for the target, which drives the cascade.
            this.dgv_sb[cell, row].Style.BackColor = Color.Yellow;

            if (cell == 3)
            {
                this.dgv_sb[cell, row].Value = GetCellValue(4, row)
                    + GetCellValue(5, row)
                     + GetCellValue(6, row);
            }

            if (cell == 8)
            {
                this.dgv_sb[cell, row].Value = GetCellValue(2, row)
                    - GetCellValue(7, row);
            }

            if (cell == 11)
            {
                this.dgv_sb[cell, row].Value = GetCellValue(12, row)
                    + GetCellValue(13, row);
            }

            if (cell == 12)
            {
                this.dgv_sb[cell, row].Value = GetCellValue(8, row)
                    * GetCellValue(10, row);
            }

            if (cell == 13)
            {
                this.dgv_sb[cell, row].Value = GetCellValue(9, row)
                    * GetCellValue(10, row);
            }

            if (cell == 15)
            {
                this.dgv_sb[cell, row].Value = GetCellValue(3, row)
                    * GetCellValue(10, row);
            }

            // Column 16 is the product of columns 17, 18 and 19, matching its label "15=16*17*18".
            if (cell == 16)
            {
                this.dgv_sb[cell, row].Value = GetCellValue(17, row)
                    * GetCellValue(18, row)
                        * GetCellValue(19, row);
            }

            if (cell == 20)
            {
                this.dgv_sb[cell, row].Value = GetCellValue(21, row)
                    + GetCellValue(22, row);
            }

            if (cell == 21)
            {
                this.dgv_sb[cell, row].Value = GetCellValue(12, row)
                    - GetCellValue(15, row)
                    - GetCellValue(17, row)
                     - GetCellValue(18, row);
            }

            if (cell == 22)
            {
                this.dgv_sb[cell, row].Value = GetCellValue(14, row)
                    - GetCellValue(19, row);
            }
        }

        /// <summary>
        /// 获取单元格的值
        /// </summary>
        /// <param name="cell">单元格索引</param>
        /// <param name="row">行索引</param>
        /// <returns>值</returns>
        protected decimal GetCellValue(int cell, int row)
        {
            // The cell is read as text and converted by Common.Data_Disposal.Get_Decimal; a DBNull
            // cell's ToString gives an empty string.
            return Common.Data_Disposal.Get_Decimal(this.dgv_sb[cell, row].Value.ToString());
        }

        /// <summary>
        /// 修改后恢复默认色(去除高亮)
        /// </summary>
        private void ChangeBgColor()
        {
            // Resets columns 2 through 21 of every row, the label row included; column 22 is
            // outside the loop.
            foreach (DataGridViewRow var in this.dgv_sb.Rows)
            {
                for (int i = 2; i < 22; i++)
                {
                    this.dgv_sb[i, var.Index].Style.BackColor = Color.GhostWhite;
                }
            }
        }
        #endregion

        #region === 开始编辑 ===
        private void dgv_sb_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Clearing at edit start means the yellow marks from the previous edit and its cascade
            // stay visible until the next edit begins.
            ChangeBgColor();
        }
        #endregion

        #region === 保存 ===
        /// <summary>
        /// 申报
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Validates every data cell before anything is deleted, so a bad cell leaves stored
            // data untouched.
            if (!Check())
            {
                Common.ShowMsg.Show("申报数据含空或格式不正确");
                return;
            }

            int count = 0;
            int countS = 0;

            try
            {
                #region==保存到数据库==
                string ssqs = getTime1.SelectedTime;
                // Rows[1] is the first data row; with only the label row present it throws and the
                // catch below reports it. A stored row's SSQS takes precedence over the picker, so
                // re-saving history targets that row's period.
                if (!string.IsNullOrEmpty(this.dgv_sb.Rows[1].Cells["ssqs"].Value.ToString()))
                {
                    ssqs = this.dgv_sb.Rows[1].Cells["ssqs"].Value.ToString();
                }
                // EscapeSql doubles single quotes so both values can sit inside the quoted
                // literals of this WHERE fragment.
                string SQLWhere = " and nsrsbm = '" + EscapeSql(Common.UserInfo.str_nsrsbm) + "' and SSQS = '" + EscapeSql(ssqs) + "'";

                // The period's existing rows for this taxpayer are removed first, so saving
                // replaces the period instead of adding to it.
                obj_sbsj.Delete_YYS_CZZS(SQLWhere);

                foreach (DataGridViewRow dgvRow in this.dgv_sb.Rows)
                {
                    if (dgvRow.Index > 0)
                    {
                        Model.T_ALROLIO_YYS_CZZS_C mot_sb = new Model.T_ALROLIO_YYS_CZZS_C();
                        mot_sb.BQQMYJQJSE_JE = Common.Data_Disposal.Get_Decimal(dgvRow.Cells["BQQMYJQJSE_JE"].Value.ToString());
                        mot_sb.BQQMYJSE_JE = Common.Data_Disposal.Get_Decimal(dgvRow.Cells["BQQMYJSE_JE"].Value.ToString());
                        mot_sb.BQSEXJ_JE = Common.Data_Disposal.Get_Decimal(dgvRow.Cells["BQSEXJ_JE"].Value.ToString());
                        mot_sb.BQYBKJSE_JE = Common.Data_Disposal.Get_Decimal(dgvRow.Cells["BQYBKJSE_JE"].Value.ToString());
                        mot_sb.BQYINJSEXJ_JE = Common.Data_Disposal.Get_Decimal(dgvRow.Cells["BQYINJSEXJ_JE"].Value.ToString());
                        mot_sb.BQYJQJSE_JE = Common.Data_Disposal.Get_Decimal(dgvRow.Cells["BQYJQJSE_JE"].Value.ToString());
                        mot_sb.BQYJSEXJ_JE = Common.Data_Disposal.Get_Decimal(dgvRow.Cells["BQYJSEXJ_JE"].Value.ToString());
                        mot_sb.BQYJYNSE_JE = Common.Data_Disposal.Get_Decimal(dgvRow.Cells["BQYJYNSE_JE"].Value.ToString());
                        mot_sb.BQYNSE_JE = Common.Data_Disposal.Get_Decimal(dgvRow.Cells["BQYNSE_JE"].Value.ToString());
                        // int.Parse throws on an empty or non-integer line number or key; the
                        // catch reports it and the loop stops, after the delete above has already
                        // run.
                        mot_sb.HC = int.Parse(dgvRow.Cells["hc"].Value.ToString());
                        mot_sb.MJSE_JE = Common.Data_Disposal.Get_Decimal(dgvRow.Cells["mjse_je"].Value.ToString());
                        mot_sb.MSSR_JE = Common.Data_Disposal.Get_Decimal(dgvRow.Cells["MSSR_JE"].Value.ToString());
                        mot_sb.NSRSBM = Common.UserInfo.str_nsrsbm;
                        mot_sb.PK_YYS_CZZS = int.Parse(dgvRow.Cells["PK_YYS_CZZS"].Value.ToString());
                        mot_sb.QCQJSE_JE = Common.Data_Disposal.Get_Decimal(dgvRow.Cells["QCQJSE_JE"].Value.ToString());
                        mot_sb.QJDJSE_JE = Common.Data_Disposal.Get_Decimal(dgvRow.Cells["QJDJSE_JE"].Value.ToString());
                        mot_sb.QQDJXMYYEXJ_JE = Common.Data_Disposal.Get_Decimal(dgvRow.Cells["QQDJXMYYEXJ_JE"].Value.ToString());
                        mot_sb.QTDJXM_JE = Common.Data_Disposal.Get_Decimal(dgvRow.Cells["QTDJXM_JE"].Value.ToString());
                        mot_sb.SHSPJM_JE = Common.Data_Disposal.Get_Decimal(dgvRow.Cells["SHSPJM_JE"].Value.ToString());
                        mot_sb.SL = Common.Data_Disposal.Get_Decimal(dgvRow.Cells["sl"].Value.ToString());
                        mot_sb.YSJCXM_JE = Common.Data_Disposal.Get_Decimal(dgvRow.Cells["YSJCXM_JE"].Value.ToString());
                        mot_sb.YSSR_JE = Common.Data_Disposal.Get_Decimal(dgvRow.Cells["YSSR_JE"].Value.ToString());
                        mot_sb.YSYYE_JE = Common.Data_Disposal.Get_Decimal(dgvRow.Cells["YSYYE_JE"].Value.ToString());
                        mot_sb.YYECJ_JE = Common.Data_Disposal.Get_Decimal(dgvRow.Cells["YYECJ_JE"].Value.ToString());

                        // Builds a year followed by a two-digit month, e.g. month 3 is padded to
                        // "03".
                        mot_sb.SBRQ = DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0');

                        // Rows without a stored period take the picker's period for both start and
                        // end.
                        if (string.IsNullOrEmpty(dgvRow.Cells["ssqs"].Value.ToString()))
                        {
                            mot_sb.SSQS = getTime1.SelectedTime;
                            mot_sb.SSQZ = getTime1.SelectedTime;
                        }
                        else
                        {
                            mot_sb.SSQS = dgvRow.Cells["ssqs"].Value.ToString();
                            mot_sb.SSQZ = dgvRow.Cells["ssqs"].Value.ToString();
                        }

                        // count tracks attempted inserts and countS those Add_YYS_CZZS reports as
                        // more than zero; any mismatch gives the retry message.
                        count++;

                        if (obj_sbsj.Add_YYS_CZZS(mot_sb, edit) > 0)
                        {
                            countS++;
                        }
                    }
                }

                if (count == countS)
                {
                    Common.ShowMsg.Show("操作已成功！");
                }
                else
                {
                    Common.ShowMsg.Show("执行意外终止，请重试！");
                }

                #endregion
            }
            catch (Exception ex)
            {
                Common.ShowMsg.Show("操作未成功: " + ex.Message);
            }
        }

        /// <summary>
        /// SQL字符串转义(单引号)
        /// </summary>
        private static string EscapeSql(string value)
        {
            // For example "a'b" becomes "a''b"; null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 数据格式检测
        /// </summary>
        /// <returns>若有违反格式的,返回false,如没有,返回true</returns>
        private bool Check()
        {
            foreach (DataGridViewRow dgvRow in this.dgv_sb.Rows)
            {
                if (dgvRow.Index > 0)
                {
                    // Cells.Count - 2 leaves out the last two columns, the hidden key and period;
                    // with 25 columns this checks indexes 2 through 22.
                    for (int i = 2; i < dgvRow.Cells.Count - 2; i++)
                    {
                        string str = dgvRow.Cells[i].Value.ToString();

                        #region === 空值 ===
                        if (string.IsNullOrEmpty(str))
                        {
                            dgvRow.Cells[i].Style.BackColor = Color.Yellow;
                            // Stops at the first failing cell, so only that one is marked yellow.
                            return false;
                        }
                        #endregion

                        #region === 格式 ===
                        decimal val = new decimal();
                        if (!decimal.TryParse(str, out val))
                        {
                            dgvRow.Cells[i].Style.BackColor = Color.Yellow;
                            return false;
                        }
                        #endregion
                    }
                }
            }

            return true;
        }
        #endregion

        #region===清除该期数据===
        /// <summary>
        /// 清除该期数据
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                if (Common.ShowMsg.Show("确认清除？", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Deletes by taxpayer and the picker's period, not a row's SSQS; any
                    // non-negative result, including zero rows removed, counts as success and
                    // reloads the grid.
                    if (obj_sbsj.Delete_YYS_CZZS( Common.UserInfo.str_nsrsbm,getTime1.SelectedTime) >= 0)
                    {
                        Common.ShowMsg.Show("已清除该期数据！");
                        this.BindData();
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowMsg.Show("操作未成功: " + ex.Message);
            }
        }
        #endregion
    }
}
