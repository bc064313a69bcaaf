/*
 * Lets the user view, edit, save and clear one month of profit-and-loss lines for the current
 * taxpayer in a grid. Every grid load goes through BindData, which uses the report type chosen in
 * cmb_bblx and the period string from getTime1. Editing a cell recomputes that row's year-to-date
 * figure from a stored value, and three grid handlers keep the cell colours in step. Saving turns
 * every row into a record keyed by line number and passes them all to obj_sjdr in one call.
 * Clearing deletes the period's rows and then reloads the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EvnoVik.BL;
using Model;
using System.Collections.Generic;
using Common;

namespace EvnoVik.Forms
{
    public class Frm_SYB : Office2007Form
    {

        /// <summary>
        /// One data-access instance serves every load, year-to-date lookup, save and delete in this
        /// form.
        /// </summary>
        BL_SJDR obj_sjdr = new BL_SJDR();
        /// <summary>
        /// Holds the period passed to the second constructor and is read only there.
        /// </summary>
        private string date;

        public Frm_SYB()
        {
            // This constructor leaves the period at the value InitializeComponent gives getTime1.
            InitializeComponent();
        }

        public Frm_SYB(String datetime)
        {
            InitializeComponent();
            date = datetime;
            // The period must be set before Load, because Load's first grid load reads it.
            getTime1.SelectedTime = date;
        }


        private void Frm_SYB_Load(object sender, EventArgs e)
        {
            // The designer caption "损益表" is kept, and the user value is appended after a
            // separator.
            this.Text = this.Text + " -- " + Common.UserInfo.str_nsrmc;
            // Binding the data source selects the first report type, which raises
            // SelectedIndexChanged and loads the grid at once.
            this.cmb_bblx.DataSource = obj_sjdr.Get_BMDM("'利润表','损益表'");
        }


        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            // Without this the grid would add a column for each field of the returned table, next
            // to the seven designer columns that map fields through DataPropertyName.
            this.dgv_sb.AutoGenerateColumns = false;
            // BindData needs a selected report type, because SelectedValue is read here and again
            // on save. Replacing the data source drops any unsaved edits and highlight colours.
            dgv_sb.DataSource = obj_sjdr.Get_CWBB_HC("1", cmb_bblx.SelectedValue.ToString(), getTime1.SelectedTime, Common.UserInfo.str_nsrsbm);

            // The label shows the period that was actually queried, which may differ from what
            // getTime1 shows after the user changes it without querying.
            lblState.Text = "所属期：" + getTime1.SelectedTime;
        }


        //增加保存报表信息
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Each visible row becomes one record, including rows the user did not edit.
                SortedList<int, T_ALROLIO_SYB_C> t = new SortedList<int, T_ALROLIO_SYB_C>();
                // AllowUserToAddRows is false, so Rows holds only data rows, and no empty new-row
                // placeholder reaches the line-number parse.
                for (int i = 0; i < dgv_sb.Rows.Count; i++)
                {
                    T_ALROLIO_SYB_C sb = new T_ALROLIO_SYB_C();
                    sb.BYS = Data_Disposal.Get_Decimal(this.dgv_sb.Rows[i].Cells["col_by"].Value);
                    sb.BNLJS = Data_Disposal.Get_Decimal(this.dgv_sb.Rows[i].Cells["col_bnlj"].Value);
                    // The value comes from the read-only line-number column, which is bound to the
                    // xh1 field.
                    sb.HC = this.dgv_sb.Rows[i].Cells["col_hc"].Value.ToString();
                    sb.BB_BH = cmb_bblx.SelectedValue.ToString();
                    sb.NSRSBM = Common.UserInfo.str_nsrsbm;
                    // The save date is the current month. Start and end of the period are both the
                    // selected month, so each save covers a single month.
                    sb.SBRQ = Data_Disposal.Get_DateYM(DateTime.Now);
                    sb.SSQS = this.getTime1.SelectedTime;
                    sb.SSQZ = this.getTime1.SelectedTime;
                    // SortedList keys the rows by line number, so they reach Add_SYB in ascending
                    // line order. A line number that is not an integer, or one that repeats,
                    // throws here. The catch below then reports it, and nothing is saved.
                    t.Add(int.Parse(sb.HC), sb);
                }

                // Only a positive count from Add_SYB is reported as saved.
                if (obj_sjdr.Add_SYB(t) > 0)
                {
                    Common.ShowMsg.Show("数据保存成功!");
                }
                else
                {
                    Common.ShowMsg.Show("数据保存失败!");
                }
            }
            catch (Exception MyEx)
            {
                Common.ShowMsg.Show("数据保存异常: " + MyEx.Message);
            }
        }


        private void cmb_bblx_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This runs on a user change and also when Load binds the list, so either way the grid
            // is reloaded for the current period.
            this.BindData();
        }

        //查询
        private void btn_cx_Click(object sender, EventArgs e)
        {
            // getTime1 has no handler here, so a changed period takes effect only when this button
            // is clicked.
            this.BindData();
        }

        //错误提示
        private void dgv_sb_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError replaces the grid's default exception dialog with this message
            // when typed text does not fit the cell.
            Common.ShowMsg.Show("数据输入格式有误！");
        }

        /// <summary>
        /// 更新单元格时计算利润
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_sb_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The blank check makes sure the decimal sum below and a later save read a number
            // rather than an empty cell.
            if (string.IsNullOrEmpty(dgv_sb[e.ColumnIndex, e.RowIndex].Value.ToString()))
            {
                dgv_sb[e.ColumnIndex, e.RowIndex].Value = "0";  //因出现一次窜行把数据，故用上面方式解决了问题。。
            }

            // The recomputation runs after editing any cell, so a year-to-date value typed by hand
            // is replaced by this month plus the stored figure.
            string ssqs = getTime1.SelectedTime;
            string hc = dgv_sb.Rows[e.RowIndex].Cells["col_hc"].Value.ToString().Trim();
            // The stored figure is looked up by taxpayer code, selected period and trimmed line
            // number. Only the first column of the first returned row is used.
            DataTable dt = obj_sjdr.Get_CWBB_LRB_Bnlj(Common.UserInfo.str_nsrsbm, ssqs, hc);
            decimal bnlj = 0;
            if (dt.Rows.Count > 0)
            {
                bnlj = Data_Disposal.Get_Decimal(dt.Rows[0][0]);
            }

            // The year-to-date figure is this month's amount plus the stored figure for the same
            // line. For example, 500 entered with 1200 stored gives 1700. With no stored row, bnlj
            // stays 0 and year-to-date equals this month.
            dgv_sb.Rows[e.RowIndex].Cells["col_bnlj"].Value = (Data_Disposal.Get_Decimal(dgv_sb.Rows[e.RowIndex].Cells["col_by"].Value) + bnlj).ToString(); ;

        }


        //清除该期数据
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is deleted unless the user answers Yes.
                if (Common.ShowMsg.Show("确认清除？", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Any non-negative result counts as success, including zero rows removed. The
                    // grid is then reloaded for the same period.
                    if (obj_sjdr.Delete_SYB(Common.UserInfo.str_nsrsbm, getTime1.SelectedTime) >= 0)
                    {
                        Common.ShowMsg.Show("已清除该期数据！");
                        BindData();
                    }
                }
            }
            catch (Exception MyEx)
            {
                Common.ShowMsg.Show("操作未成功: " + MyEx.Message);
            }
        }

        /// <summary>
        /// 设置值改变单元格的背景色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_sb_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only columns from index 4 on are highlighted: this month, year-to-date and the
            // hidden period column. Writing the year-to-date cell in CellEndEdit therefore turns
            // it yellow as well.
            if (dgv_sb.Rows.Count > 0 && e.ColumnIndex > 3)
            {
                dgv_sb[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// 设置表格中所有的编辑框的颜色
        /// </summary>
        private void ChangeBgColor()
        {
            // This loop covers every row each time an edit begins, not just the edited row.
            foreach (DataGridViewRow r in dgv_sb.Rows)
            {

                // Columns 2 to 5 are reset on every edit start, so yellow shows only the latest
                // edit and its year-to-date cell. This also paints the line-number column
                // GhostWhite over its FloralWhite default.
                for (int i = 2; i < 6; i++)
                {
                    dgv_sb[i, r.Index].Style.BackColor = Color.GhostWhite;
                }
            }
        }


        /// <summary>
        /// 进入单元格编辑模式时修改其单元格的底色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_sb_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Colours are reset before editing, and CellValueChanged then marks the cells that
            // this edit changes.
            this.ChangeBgColor();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Columns bind to the data fields bys, njs, xh1, mc, bb_bh, bb_dm and
        /// ssqs. The item and line-number columns are read-only. The grid's four handlers, the
        /// three button handlers, the combo handler and Load are all wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_SYB));
            this.dgv_sb = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.col_bb_bh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_bb_dm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_mc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_hc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_by = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_bnlj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ssq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_cx = new DevComponents.DotNetBar.ButtonX();
            this.btn_save = new DevComponents.DotNetBar.ButtonX();
            this.grp_sb = new DevComponents.DotNetBar.PanelEx();
            this.getTime1 = new Common.GetTime();
            this.lblState = new System.Windows.Forms.Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.cmb_bblx = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sb)).BeginInit();
            this.grp_sb.SuspendLayout();
            this.SuspendLayout();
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
            this.col_bb_bh,
            this.col_bb_dm,
            this.col_mc,
            this.col_hc,
            this.col_by,
            this.col_bnlj,
            this.col_ssq});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_sb.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_sb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_sb.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_sb.Location = new System.Drawing.Point(0, 56);
            this.dgv_sb.Name = "dgv_sb";
            this.dgv_sb.PaintEnhancedSelection = false;
            this.dgv_sb.RowHeadersVisible = false;
            this.dgv_sb.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(232)))), ((int)(((byte)(254)))));
            this.dgv_sb.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dgv_sb.RowTemplate.Height = 23;
            this.dgv_sb.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_sb.Size = new System.Drawing.Size(887, 499);
            this.dgv_sb.TabIndex = 23;
            this.dgv_sb.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_sb_CellValueChanged);
            this.dgv_sb.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgv_sb_CellBeginEdit);
            this.dgv_sb.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_sb_CellEndEdit);
            this.dgv_sb.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_sb_DataError);
            // 
            // col_bb_bh
            // 
            this.col_bb_bh.DataPropertyName = "bb_bh";
            this.col_bb_bh.HeaderText = "报表编号";
            this.col_bb_bh.Name = "col_bb_bh";
            this.col_bb_bh.Visible = false;
            // 
            // col_bb_dm
            // 
            this.col_bb_dm.DataPropertyName = "bb_dm";
            this.col_bb_dm.HeaderText = "报表类别";
            this.col_bb_dm.Name = "col_bb_dm";
            this.col_bb_dm.Visible = false;
            // 
            // col_mc
            // 
            this.col_mc.DataPropertyName = "mc";
            this.col_mc.HeaderText = "项目";
            this.col_mc.Name = "col_mc";
            this.col_mc.ReadOnly = true;
            // 
            // col_hc
            // 
            this.col_hc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.col_hc.DataPropertyName = "xh1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FloralWhite;
            this.col_hc.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_hc.HeaderText = "行次";
            this.col_hc.Name = "col_hc";
            this.col_hc.ReadOnly = true;
            this.col_hc.Width = 52;
            // 
            // col_by
            // 
            this.col_by.DataPropertyName = "bys";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.GhostWhite;
            this.col_by.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_by.HeaderText = "本月";
            this.col_by.Name = "col_by";
            // 
            // col_bnlj
            // 
            this.col_bnlj.DataPropertyName = "njs";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.GhostWhite;
            this.col_bnlj.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_bnlj.HeaderText = "本年累计";
            this.col_bnlj.Name = "col_bnlj";
            // 
            // col_ssq
            // 
            this.col_ssq.DataPropertyName = "ssqs";
            this.col_ssq.HeaderText = "ssqs";
            this.col_ssq.Name = "col_ssq";
            this.col_ssq.Visible = false;
            // 
            // btn_cx
            // 
            this.btn_cx.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_cx.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cx.Location = new System.Drawing.Point(454, 19);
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
            this.btn_save.Location = new System.Drawing.Point(532, 19);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(72, 25);
            this.btn_save.TabIndex = 105;
            this.btn_save.Tag = "";
            this.btn_save.Text = "保存";
            this.btn_save.ThemeAware = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // grp_sb
            // 
            this.grp_sb.CanvasColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.grp_sb.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.grp_sb.Controls.Add(this.getTime1);
            this.grp_sb.Controls.Add(this.lblState);
            this.grp_sb.Controls.Add(this.buttonX1);
            this.grp_sb.Controls.Add(this.btn_cx);
            this.grp_sb.Controls.Add(this.btn_save);
            this.grp_sb.Controls.Add(this.cmb_bblx);
            this.grp_sb.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp_sb.Location = new System.Drawing.Point(0, 0);
            this.grp_sb.Name = "grp_sb";
            this.grp_sb.Size = new System.Drawing.Size(887, 56);
            this.grp_sb.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.grp_sb.Style.BackColor1.Color = System.Drawing.Color.White;
            this.grp_sb.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.grp_sb.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.grp_sb.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp_sb.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp_sb.Style.GradientAngle = 90;
            this.grp_sb.TabIndex = 22;
            // 
            // getTime1
            // 
            this.getTime1.BackColor = System.Drawing.Color.Transparent;
            this.getTime1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.getTime1.Location = new System.Drawing.Point(51, 17);
            this.getTime1.Name = "getTime1";
            this.getTime1.SelectedTime = "201203";
            this.getTime1.Size = new System.Drawing.Size(143, 27);
            this.getTime1.TabIndex = 110;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(737, 29);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(29, 12);
            this.lblState.TabIndex = 109;
            this.lblState.Text = "状态";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX1.Location = new System.Drawing.Point(610, 19);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(101, 25);
            this.buttonX1.TabIndex = 107;
            this.buttonX1.Tag = "";
            this.buttonX1.Text = "清除该期数据";
            this.buttonX1.ThemeAware = true;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // cmb_bblx
            // 
            this.cmb_bblx.DisplayMember = "BBMC";
            this.cmb_bblx.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_bblx.FocusHighlightColor = System.Drawing.Color.Empty;
            this.cmb_bblx.FocusHighlightEnabled = true;
            this.cmb_bblx.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmb_bblx.FormattingEnabled = true;
            this.cmb_bblx.ItemHeight = 15;
            this.cmb_bblx.Location = new System.Drawing.Point(201, 20);
            this.cmb_bblx.Name = "cmb_bblx";
            this.cmb_bblx.Size = new System.Drawing.Size(235, 21);
            this.cmb_bblx.TabIndex = 101;
            this.cmb_bblx.ValueMember = "BB_BH";
            this.cmb_bblx.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.cmb_bblx.SelectedIndexChanged += new System.EventHandler(this.cmb_bblx_SelectedIndexChanged);
            // 
            // Frm_SYB
            // 
            this.ClientSize = new System.Drawing.Size(887, 555);
            this.Controls.Add(this.dgv_sb);
            this.Controls.Add(this.grp_sb);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm_SYB";
            this.Text = "损益表";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_SYB_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sb)).EndInit();
            this.grp_sb.ResumeLayout(false);
            this.grp_sb.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_sb;
        private DevComponents.DotNetBar.ButtonX btn_cx;
        private DevComponents.DotNetBar.ButtonX btn_save;
        private DevComponents.DotNetBar.PanelEx grp_sb;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_bblx;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_bb_bh;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_bb_dm;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_mc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_hc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_by;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_bnlj;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ssq;
        /// <summary>
        /// Its SelectedTime string is the period used by every query, year-to-date lookup, save and
        /// delete in this form.
        /// </summary>
        private Common.GetTime getTime1;
    }
}
