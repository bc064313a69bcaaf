/*
 * Shows one tax-return form as a grid for the current taxpayer and the period in the time picker,
 * and lets the user edit, save or clear it. BindData loads the rows through the shared data-access
 * object and replaces line numbers with their formulas. Each edit to an amount cell raises
 * CellValueChanged, which normalises the value and calls ChangeCell for the rows that depend on
 * it. Each write raises the event again, so the recalculation spreads down the chain. Save deletes
 * the stored rows for the taxpayer and period, then inserts every grid row. Clear deletes the
 * period and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Common;
using Model;
using System.Data.OleDb;

namespace EvnoVik.Forms
{
    public class Frm_ZZS_ZB : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Period passed to the second constructor and copied into the time picker.
        /// </summary>
        private string date;
        /// <summary>
        /// Passed unchanged as the second argument of every Add_ZZS_ZB call made by save.
        /// </summary>
        private int edit;
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx grp_sb;
        private DevComponents.DotNetBar.ButtonX btn_cx;
        private DevComponents.DotNetBar.ButtonX btn_save;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_sb;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_mc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_hc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_by;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_bnlj;
        private System.Windows.Forms.DataGridViewTextBoxColumn jzjtbys;
        private System.Windows.Forms.DataGridViewTextBoxColumn jzjtbnlj;
        private System.Windows.Forms.DataGridViewTextBoxColumn flag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ssqs;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc2;
        private Common.GetTime getTime1;
        /// <summary>
        /// Data-access object shared by load, save and clear, so all reads and writes for this form
        /// go through one instance.
        /// </summary>
        private SQLDAL.SJDR.DL_SBSJ obj_sbsj = new SQLDAL.SJDR.DL_SBSJ();
        /// <summary>
        /// Loads with whatever period the time picker holds after InitializeComponent.
        /// </summary>
        public Frm_ZZS_ZB()
        {
            // InitializeComponent must run first, because BindData uses getTime1, lblState and
            // dgv_sb, which are created there.
            InitializeComponent();
            BindData();
        }
        public Frm_ZZS_ZB(string datetime)
        {
            InitializeComponent();
            date = datetime;
            // The period must be set before BindData, because the query reads it from the time
            // picker.
            getTime1.SelectedTime = date;
            BindData();
        }

        //加载数据。
        public void BindData()
        {
            try
            {
                // The rows are keyed by the logged-in taxpayer number and the selected period.
                // ChangeCell addresses rows by index, so the grid relies on this table listing
                // return lines in order, one per row.
                DataTable dt = obj_sbsj.Get_ZZS_ZB(Common.UserInfo.str_nsrsbm, getTime1.SelectedTime);
                // A non-empty SSQS in the first row means the rows came from a saved record; an
                // empty one means a blank template for a new period. When no rows come back, the
                // label keeps its previous text.
                if (dt.Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(dt.Rows[0]["SSQS"].ToString()))
                    {
                        lblState.Text = "所属期：" + getTime1.SelectedTime + "  状态：历史记录";
                    }
                    else
                    {
                        lblState.Text = "所属期：" + getTime1.SelectedTime + "  状态：新增";
                    }
                }
                // Replacing the data source rebinds the grid, so any unsaved edits from the
                // previous load are discarded.
                dgv_sb.DataSource = dt;
                foreach (DataGridViewRow dr in this.dgv_sb.Rows)
                {
                    // The line-number text is replaced with its formula for display only. Save
                    // reads the hidden hc2 column, so that column must keep the plain number.
                    string cshenum = dr.Cells["col_hc"].Value.ToString();
                    //计算行的公式让其显示
                    if (dr.Cells["col_hc"].Value.ToString() == "17")
                    {
                        // Only nine line numbers (17, 18, 19, 20, 24, 27, 32, 34 and 38) get
                        // formula text. Every other row keeps its plain number.
                        dr.Cells["col_hc"].Value = "17=12+13-14-15+16";
                    }
                    if (dr.Cells["col_hc"].Value.ToString() == "18")
                    {
                        dr.Cells["col_hc"].Value = "18(如17<11,则为17,否则为11)";
                    }
                    if (dr.Cells["col_hc"].Value.ToString() == "19")
                    {
                        dr.Cells["col_hc"].Value = "19=11-18";
                    }
                    if (dr.Cells["col_hc"].Value.ToString() == "20")
                    {
                        dr.Cells["col_hc"].Value = "20=17-18";
                    }
                    if (dr.Cells["col_hc"].Value.ToString() == "24")
                    {
                        dr.Cells["col_hc"].Value = "24=19+21-23";
                    }
                    if (dr.Cells["col_hc"].Value.ToString() == "27")
                    {
                        dr.Cells["col_hc"].Value = "27=28+29+30+31";
                    }
                    if (dr.Cells["col_hc"].Value.ToString() == "32")
                    {
                        dr.Cells["col_hc"].Value = "32=24+25+26-27";
                    }
                    if (dr.Cells["col_hc"].Value.ToString() == "34")
                    {
                        dr.Cells["col_hc"].Value = "34=24-28-29";
                    }
                    if (dr.Cells["col_hc"].Value.ToString() == "38")
                    {
                        dr.Cells["col_hc"].Value = "38=16+22+36-37";
                    }
                }
            }
            catch (Exception ex)
            {
                // If the query throws before the data source is assigned, the grid keeps its
                // previous rows.
                Common.ShowMsg.Show("数据加载失败：" + ex.Message);
            }
        }
        //查询
        private void btn_cx_Click(object sender, EventArgs e)
        {
            // Reloads for the period now in the picker, so choosing another period and querying
            // switches the grid.
            BindData();
        }

        //cell的value改变时
        private void dgv_sb_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Columns 2 to 5 are the four amount columns; row indices are zero-based, so row
                // index 16 holds return line 17. Assigning a value here raises this event again,
                // so each recomputed row cascades into the rows that depend on it. Editing row
                // index 11 recomputes 16, whose change then recomputes 17, 18 and 19, and so on
                // down the chain.
                if (dgv_sb.Rows.Count > 0 && e.ColumnIndex > 1 && e.ColumnIndex < 6)
                {
                    // Yellow marks the edited cell. CellBeginEdit resets the colours before the
                    // next edit.
                    dgv_sb[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Yellow;
                    //判断cell输入的值格式
                    string val = dgv_sb[e.ColumnIndex, e.RowIndex].Value.ToString().Trim();
                    if (string.IsNullOrEmpty(val))
                    {
                        val = "0";
                    }
                    // Non-numeric text such as "12a" makes Parse throw, which leads to the catch.
                    // The following write-back happens only when the cell does not already hold an
                    // equal decimal. For example, the text "12" is replaced by the decimal 12, and
                    // the event that write raises finds them equal and stops, so the handler does
                    // not recurse endlessly.
                    Decimal d = Decimal.Parse(val);
                    //赋值转换后的格式
                    if (!d.Equals(dgv_sb[e.ColumnIndex, e.RowIndex].Value))
                        dgv_sb[e.ColumnIndex, e.RowIndex].Value = d;

                    //自动改变yellow色行
                    if (e.RowIndex == 11 || e.RowIndex == 12 || e.RowIndex == 13 || e.RowIndex == 14 || e.RowIndex == 15)
                        ChangeCell(16, e.ColumnIndex);
                    // With nested events some targets are computed more than once. Editing row
                    // index 10 calls ChangeCell(17), whose own event recomputes 18 and 19, and
                    // then this handler calls ChangeCell(17) again. The repeats read the same
                    // latest values, so the result does not change.
                    if (e.RowIndex == 10 || e.RowIndex == 16)
                        ChangeCell(17, e.ColumnIndex);
                    if (e.RowIndex == 10 || e.RowIndex == 17)
                        ChangeCell(18, e.ColumnIndex);
                    if (e.RowIndex == 16 || e.RowIndex == 17)
                        ChangeCell(19, e.ColumnIndex);
                    if (e.RowIndex == 18 || e.RowIndex == 20 || e.RowIndex == 22)
                        ChangeCell(23, e.ColumnIndex);
                    if (e.RowIndex == 27 || e.RowIndex == 28 || e.RowIndex == 29 || e.RowIndex == 30)
                        ChangeCell(26, e.ColumnIndex);
                    if (e.RowIndex == 23 || e.RowIndex == 24 || e.RowIndex == 25 || e.RowIndex == 26)
                        ChangeCell(31, e.ColumnIndex);
                    if (e.RowIndex == 23 || e.RowIndex == 27 || e.RowIndex == 28)
                        ChangeCell(33, e.ColumnIndex);
                    if (e.RowIndex == 15 || e.RowIndex == 21 || e.RowIndex == 35 || e.RowIndex == 36)
                        ChangeCell(37, e.ColumnIndex);
                    // The row is marked "1" only when parsing and every recalculation finish
                    // without throwing; any exception marks it "0" instead.
                    dgv_sb.Rows[e.RowIndex].Cells["flag"].Value = "1";
           
                }
            }
            catch (Exception)
            {
                // Exceptions thrown inside a nested event are caught by that event's own handler
                // and flag that row instead. Only failures in this frame, including GetCellValue
                // calls made by ChangeCell, mark the edited row "0".
                dgv_sb.Rows[e.RowIndex].Cells["flag"].Value = "0";
            }

        }
        //给dgv的cell赋值
        protected void ChangeCell(int row, int cell)
        {
            // The target cell is marked yellow even when the row has no branch below, in which
            // case its value is left unchanged.
            dgv_sb[cell, row].Style.BackColor = Color.Yellow;
            // Each branch applies the formula shown in the line-number column, shifted down by one
            // for zero-based indexing. For example, line 17 = 12+13-14-15+16 reads indices 11 to
            // 15: 100 + 20 - 10 - 5 + 0 = 105.
            if (row == 16)
            {
                dgv_sb[cell, row].Value = GetCellValue(cell, 11) + GetCellValue(cell, 12) - GetCellValue(cell, 13) - GetCellValue(cell, 14) + GetCellValue(cell, 15);
            }
            else if (row == 17)
            {
                // Line 18 takes the smaller of line 17 and line 11. It starts with line 11's value
                // and switches to line 17's only when that is strictly lower: with 80 against 100
                // it is 80, and when the two are equal it keeps line 11.
                dgv_sb[cell, row].Value = dgv_sb[cell, 10].Value;
                if (GetCellValue(cell, 16) < GetCellValue(cell, 10))
                {
                    dgv_sb[cell, row].Value = (Decimal)dgv_sb[cell, 16].Value;
                }
            }
            else if (row == 18)
            {
                // Line 19 = 11 - 18. Because line 18 is never above line 11, this is never
                // negative; with 100 and 80 it gives 20.
                dgv_sb[cell, row].Value = GetCellValue(cell, 10) - GetCellValue(cell, 17);
            }
            else if (row == 19)
            {
                // Line 20 = 17 - 18. This is the part of line 17 left over after the line 11 cap;
                // with 80 and 80 it gives 0.
                dgv_sb[cell, row].Value = GetCellValue(cell, 16) - GetCellValue(cell, 17);
            }
            else if (row == 23)
            {
                dgv_sb[cell, row].Value = GetCellValue(cell, 18) + GetCellValue(cell, 20) - GetCellValue(cell, 22);
            }
            else if (row == 26)
            {
                dgv_sb[cell, row].Value = GetCellValue(cell, 27) + GetCellValue(cell, 28) + GetCellValue(cell, 29) + GetCellValue(cell, 30);
            }
            else if (row == 31)
            {
                dgv_sb[cell, row].Value = GetCellValue(cell, 23) + GetCellValue(cell, 24) + GetCellValue(cell, 25) - GetCellValue(cell, 26);
            }
            else if (row == 33)
            {
                dgv_sb[cell, row].Value = GetCellValue(cell, 23) - GetCellValue(cell, 27) - GetCellValue(cell, 28);
            }
            else if (row == 37)
            {
                dgv_sb[cell, row].Value = GetCellValue(cell, 15) + GetCellValue(cell, 21) + GetCellValue(cell, 35) - GetCellValue(cell, 36);
            }
        }

        //改变行的颜色
        private void ChangeBgColor()
        {
            // Only columns 2 to 5 are repainted, back to the GhostWhite default that the designer
            // gives the four amount columns.
            foreach (DataGridViewRow dr in dgv_sb.Rows)
            {
                for (int i = 2; i < 6; i++)
                {
                    dgv_sb[i, dr.Index].Style.BackColor = Color.GhostWhite;
                }
            }
        }
        //获取行的值
        protected Decimal GetCellValue(int cell, int row)
        {
            // The arguments are column then row, the reverse of ChangeCell's (row, cell) order.
            // The text conversion is done by Data_Disposal.Get_Decimal.
            return Data_Disposal.Get_Decimal(dgv_sb[cell, row].Value.ToString());
        }
        //报error时触发
        private void dgv_sb_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Raised when the grid cannot commit or format a cell value. The handler only shows a
            // message.
            ShowMsg.Show("数值为空或格式不正确");
        }
        //保存修改值
        private void btnSave_Click(object sender, EventArgs e)
        {
            int j = 0;//总数
            int i = 0;//成功数
            try
            {
                //SSQS的值取的是税金期至
                string ssqs = getTime1.SelectedTime;
                // The stored period is read from row index 1, so the grid must have at least two
                // rows. When that cell is empty, the selected time is used instead.
                if (!string.IsNullOrEmpty(dgv_sb.Rows[1].Cells["ssqs"].Value.ToString()))
                {
                    ssqs = dgv_sb.Rows[1].Cells["ssqs"].Value.ToString();
                }
                //根据企业税号与税费两种信息删除表中数据
                string wherestr = " and nsrsbm = '" + EscapeSql(Common.UserInfo.str_nsrsbm) + "' and SSQS = '" + EscapeSql(ssqs) + "'";
                // The delete runs before any insert, so saving replaces the whole period. If an
                // insert fails later, the deleted rows are not restored here.
                obj_sbsj.Delete_ZZS_ZB(wherestr);
                foreach (DataGridViewRow dr in dgv_sb.Rows)
                {
                    T_ALROLIO_ZZS_ZB_C obj = new T_ALROLIO_ZZS_ZB_C();
                    // Reads the hidden plain line number, not the display column that may hold
                    // formula text. int.Parse throws on non-numeric text, which ends the save in
                    // the catch.
                    obj.HC_XH = int.Parse(dr.Cells["hc2"].Value.ToString());
                    obj.NSRSBM = Common.UserInfo.str_nsrsbm;
                    obj.JZJTHWJLWBNLJ_JE = Common.Data_Disposal.Get_Decimal(dr.Cells["jzjtbnlj"].Value.ToString());
                    obj.JZJTHWJLWBYS_JE = Common.Data_Disposal.Get_Decimal(dr.Cells["jzjtbys"].Value.ToString());
                    obj.YBHWJLWBNLJ_JE = Common.Data_Disposal.Get_Decimal(dr.Cells["col_bnlj"].Value.ToString());
                    obj.YBHWJLWBYS_JE = Common.Data_Disposal.Get_Decimal(dr.Cells["col_by"].Value.ToString());
                    //SSQS=SSQZ
                    if (string.IsNullOrEmpty(dr.Cells["ssqs"].Value.ToString()))
                    {
                        // A blank stored period means a new record, which is saved under the
                        // picker's period as both start and end.
                        obj.SSQS = getTime1.SelectedTime;
                        obj.SSQZ = getTime1.SelectedTime;
                    }
                    else
                    {
                        obj.SSQS = dr.Cells["ssqs"].Value.ToString();
                        obj.SSQZ = dr.Cells["ssqs"].Value.ToString();
                    }
                    j++;
                    // A positive return counts as one inserted row. Zero or a negative value
                    // leaves i behind j.
                    if (obj_sbsj.Add_ZZS_ZB(obj, edit) > 0)
                    {
                        i++;
                    }
                }
                // Success is reported only when every insert returned a positive count. Rows that
                // were inserted before a failure stay in the table.
                if (j == i)
                {
                    Common.ShowMsg.Show("操作已成功！");
                }
                else
                {
                    Common.ShowMsg.Show("执行意外终止，请重试！");
                }
            }
            catch (Exception ex)
            {
                // An exception stops the loop partway, so any rows already inserted remain and the
                // counts are not reported.
                Common.ShowMsg.Show("操作未成功: " + ex.Message);
            }
        }
        //转义SQL字符串中的单引号
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value stays inside the quoted literal, for example
            // O'B becomes O''B. Null is passed through unchanged.
            return value == null ? value : value.Replace("'", "''");
        }
        //清除该期数据
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is deleted unless the user answers Yes.
                if (Common.ShowMsg.Show("确认清除？", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Any non-negative result counts as cleared, including zero rows deleted. The
                    // grid is then reloaded for the same period.
                    if (obj_sbsj.Delete_ZZS_ZB(Common.UserInfo.str_nsrsbm, getTime1.SelectedTime) >= 0)
                    {
                        Common.ShowMsg.Show("已清除该期数据！");
                        BindData();
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowMsg.Show("操作未成功: " + ex.Message);
            }
        }
        private void dgv_sb_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Resets all amount cells to the default colour before each edit, so yellow marks only
            // the cells touched by the latest edit and its recalculations.
            ChangeBgColor();
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar panel and the grid. The AddRange order fixes the column indices 0 to
        /// 8, so indices 2 to 5 used by the edit handlers are the four amount columns. Each
        /// column's Name is the key used in cell lookups, and its DataPropertyName binds it to a
        /// field in the loaded table. The hidden flag, ssqs and hc2 columns carry data that save
        /// reads back.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ZZS_ZB));
            this.grp_sb = new DevComponents.DotNetBar.PanelEx();
            this.getTime1 = new Common.GetTime();
            this.lblState = new System.Windows.Forms.Label();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btn_cx = new DevComponents.DotNetBar.ButtonX();
            this.btn_save = new DevComponents.DotNetBar.ButtonX();
            this.dgv_sb = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.col_mc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_hc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_by = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_bnlj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jzjtbys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jzjtbnlj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ssqs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hc2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grp_sb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sb)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_sb
            // 
            this.grp_sb.CanvasColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.grp_sb.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.grp_sb.Controls.Add(this.getTime1);
            this.grp_sb.Controls.Add(this.lblState);
            this.grp_sb.Controls.Add(this.btnSave);
            this.grp_sb.Controls.Add(this.btn_cx);
            this.grp_sb.Controls.Add(this.btn_save);
            this.grp_sb.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp_sb.Location = new System.Drawing.Point(0, 0);
            this.grp_sb.Name = "grp_sb";
            this.grp_sb.Size = new System.Drawing.Size(792, 56);
            this.grp_sb.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.grp_sb.Style.BackColor1.Color = System.Drawing.Color.White;
            this.grp_sb.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.grp_sb.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.grp_sb.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp_sb.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp_sb.Style.GradientAngle = 90;
            this.grp_sb.TabIndex = 23;
            // 
            // getTime1
            // 
            this.getTime1.BackColor = System.Drawing.Color.Transparent;
            this.getTime1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.getTime1.Location = new System.Drawing.Point(62, 22);
            this.getTime1.Name = "getTime1";
            this.getTime1.SelectedTime = "201203";
            this.getTime1.Size = new System.Drawing.Size(143, 27);
            this.getTime1.TabIndex = 109;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(536, 35);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(29, 12);
            this.lblState.TabIndex = 108;
            this.lblState.Text = "状态";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSave.Location = new System.Drawing.Point(311, 22);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 25);
            this.btnSave.TabIndex = 107;
            this.btnSave.Tag = "";
            this.btnSave.Text = "保存";
            this.btnSave.ThemeAware = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btn_cx
            // 
            this.btn_cx.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_cx.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cx.Location = new System.Drawing.Point(231, 22);
            this.btn_cx.Name = "btn_cx";
            this.btn_cx.Size = new System.Drawing.Size(72, 25);
            this.btn_cx.TabIndex = 106;
            this.btn_cx.Tag = "";
            this.btn_cx.Text = "查询";
            this.btn_cx.ThemeAware = true;
            this.btn_cx.Click += new System.EventHandler(this.btn_cx_Click);
            // 
            // btn_save
            // 
            this.btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_save.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_save.Location = new System.Drawing.Point(391, 22);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(101, 25);
            this.btn_save.TabIndex = 105;
            this.btn_save.Tag = "";
            this.btn_save.Text = "清除该期数据";
            this.btn_save.ThemeAware = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // dgv_sb
            // 
            this.dgv_sb.AllowUserToAddRows = false;
            this.dgv_sb.AllowUserToDeleteRows = false;
            this.dgv_sb.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_sb.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_sb.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_sb.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_sb.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_mc,
            this.col_hc,
            this.col_by,
            this.col_bnlj,
            this.jzjtbys,
            this.jzjtbnlj,
            this.flag,
            this.ssqs,
            this.hc2});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_sb.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_sb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_sb.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_sb.Location = new System.Drawing.Point(0, 56);
            this.dgv_sb.Name = "dgv_sb";
            this.dgv_sb.PaintEnhancedSelection = false;
            this.dgv_sb.RowHeadersVisible = false;
            this.dgv_sb.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(209, 232, 254);
            this.dgv_sb.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.dgv_sb.RowTemplate.Height = 23;
            this.dgv_sb.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_sb.Size = new System.Drawing.Size(792, 388);
            this.dgv_sb.TabIndex = 24;
            this.dgv_sb.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_sb_CellValueChanged);
            this.dgv_sb.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgv_sb_CellBeginEdit);
            this.dgv_sb.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_sb_DataError);
            // 
            // col_mc
            // 
            this.col_mc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.col_mc.DataPropertyName = "mc";
            this.col_mc.HeaderText = "项目";
            this.col_mc.Name = "col_mc";
            this.col_mc.ReadOnly = true;
            this.col_mc.Width = 49;
            // 
            // col_hc
            // 
            this.col_hc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.col_hc.DataPropertyName = "hc";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FloralWhite;
            this.col_hc.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_hc.HeaderText = "行次";
            this.col_hc.Name = "col_hc";
            this.col_hc.ReadOnly = true;
            this.col_hc.Width = 49;
            // 
            // col_by
            // 
            this.col_by.DataPropertyName = "YBHWJLWBYS_JE";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.GhostWhite;
            this.col_by.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_by.FillWeight = 5.010352F;
            this.col_by.HeaderText = "一般货物及劳务本月数";
            this.col_by.Name = "col_by";
            // 
            // col_bnlj
            // 
            this.col_bnlj.DataPropertyName = "YBHWJLWBNLJ_JE";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.GhostWhite;
            this.col_bnlj.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_bnlj.FillWeight = 5.010352F;
            this.col_bnlj.HeaderText = "一般货物及劳务本年累计";
            this.col_bnlj.Name = "col_bnlj";
            // 
            // jzjtbys
            // 
            this.jzjtbys.DataPropertyName = "JZJTHWJLWBYS_JE";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.GhostWhite;
            this.jzjtbys.DefaultCellStyle = dataGridViewCellStyle6;
            this.jzjtbys.FillWeight = 5.010352F;
            this.jzjtbys.HeaderText = "即增即退货物及劳务本月数";
            this.jzjtbys.Name = "jzjtbys";
            // 
            // jzjtbnlj
            // 
            this.jzjtbnlj.DataPropertyName = "JZJTHWJLWBNLJ_JE";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.GhostWhite;
            this.jzjtbnlj.DefaultCellStyle = dataGridViewCellStyle7;
            this.jzjtbnlj.FillWeight = 5.010352F;
            this.jzjtbnlj.HeaderText = "即增即退货物及劳务本年累计数";
            this.jzjtbnlj.Name = "jzjtbnlj";
            // 
            // flag
            // 
            this.flag.DataPropertyName = "flag";
            this.flag.HeaderText = "标识";
            this.flag.Name = "flag";
            this.flag.Visible = false;
            // 
            // ssqs
            // 
            this.ssqs.DataPropertyName = "ssqs";
            this.ssqs.HeaderText = "ssqs";
            this.ssqs.Name = "ssqs";
            this.ssqs.Visible = false;
            // 
            // hc2
            // 
            this.hc2.DataPropertyName = "hc2";
            this.hc2.HeaderText = "hc";
            this.hc2.Name = "hc2";
            this.hc2.Visible = false;
            // 
            // Frm_ZZS_ZB
            // 
            this.ClientSize = new System.Drawing.Size(792, 444);
            this.Controls.Add(this.dgv_sb);
            this.Controls.Add(this.grp_sb);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm_ZZS_ZB";
            this.Text = "增值税纳税申报表（适用增值税一般纳税人）";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.grp_sb.ResumeLayout(false);
            this.grp_sb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sb)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
