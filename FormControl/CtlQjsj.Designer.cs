namespace FormControl
{
    partial class CtlQjsj
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grp_qj = new DevComponents.DotNetBar.PanelEx();
            this.getTime2 = new FormControl.GetTime();
            this.getTime1 = new FormControl.GetTime();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_hj = new DevComponents.DotNetBar.ButtonX();
            this.lnk_qj_xy = new System.Windows.Forms.LinkLabel();
            this.lnk_qj_sy = new System.Windows.Forms.LinkLabel();
            this.dgv_qj = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.col_qj_xh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_qj_mc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_qj_zt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_qj_ssrq_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_qj_ssrq_z = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sb_drrq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grp_qj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_qj)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_qj
            // 
            this.grp_qj.CanvasColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.grp_qj.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.grp_qj.Controls.Add(this.getTime2);
            this.grp_qj.Controls.Add(this.getTime1);
            this.grp_qj.Controls.Add(this.label3);
            this.grp_qj.Controls.Add(this.label4);
            this.grp_qj.Controls.Add(this.btn_hj);
            this.grp_qj.Controls.Add(this.lnk_qj_xy);
            this.grp_qj.Controls.Add(this.lnk_qj_sy);
            this.grp_qj.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp_qj.Location = new System.Drawing.Point(0, 0);
            this.grp_qj.Name = "grp_qj";
            this.grp_qj.Size = new System.Drawing.Size(987, 83);
            this.grp_qj.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.grp_qj.Style.BackColor1.Color = System.Drawing.Color.White;
            this.grp_qj.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.grp_qj.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.grp_qj.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp_qj.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp_qj.Style.GradientAngle = 90;
            this.grp_qj.TabIndex = 3;
            // 
            // getTime2
            // 
            this.getTime2.BackColor = System.Drawing.Color.Transparent;
            this.getTime2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.getTime2.Location = new System.Drawing.Point(213, 33);
            this.getTime2.Name = "getTime2";
            this.getTime2.SelectedTime = "201203";
            this.getTime2.Size = new System.Drawing.Size(80, 27);
            this.getTime2.TabIndex = 112;
            // 
            // getTime1
            // 
            this.getTime1.BackColor = System.Drawing.Color.Transparent;
            this.getTime1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.getTime1.Location = new System.Drawing.Point(108, 33);
            this.getTime1.Name = "getTime1";
            this.getTime1.SelectedTime = "201203";
            this.getTime1.Size = new System.Drawing.Size(76, 27);
            this.getTime1.TabIndex = 111;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(190, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 110;
            this.label3.Text = "--";
            this.label3.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(45, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 109;
            this.label4.Text = "所属期:";
            // 
            // btn_hj
            // 
            this.btn_hj.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_hj.AutoSize = true;
            this.btn_hj.Location = new System.Drawing.Point(308, 34);
            this.btn_hj.Name = "btn_hj";
            this.btn_hj.Size = new System.Drawing.Size(80, 26);
            this.btn_hj.TabIndex = 104;
            this.btn_hj.TabStop = false;
            this.btn_hj.Text = "查询";
            this.btn_hj.ThemeAware = true;
            this.btn_hj.Click += new System.EventHandler(this.btn_hj_Click);
            // 
            // lnk_qj_xy
            // 
            this.lnk_qj_xy.Location = new System.Drawing.Point(663, 42);
            this.lnk_qj_xy.Name = "lnk_qj_xy";
            this.lnk_qj_xy.Size = new System.Drawing.Size(51, 18);
            this.lnk_qj_xy.TabIndex = 106;
            this.lnk_qj_xy.TabStop = true;
            this.lnk_qj_xy.Text = "下一期";
            this.lnk_qj_xy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_qj_xy_LinkClicked);
            // 
            // lnk_qj_sy
            // 
            this.lnk_qj_sy.Location = new System.Drawing.Point(606, 42);
            this.lnk_qj_sy.Name = "lnk_qj_sy";
            this.lnk_qj_sy.Size = new System.Drawing.Size(51, 18);
            this.lnk_qj_sy.TabIndex = 105;
            this.lnk_qj_sy.TabStop = true;
            this.lnk_qj_sy.Text = "上一期";
            this.lnk_qj_sy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_qj_sy_LinkClicked);
            // 
            // dgv_qj
            // 
            this.dgv_qj.AllowUserToAddRows = false;
            this.dgv_qj.AllowUserToDeleteRows = false;
            this.dgv_qj.AllowUserToResizeColumns = false;
            this.dgv_qj.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_qj.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_qj.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_qj.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_qj.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_qj_xh,
            this.col_qj_mc,
            this.col_qj_zt,
            this.col_qj_ssrq_s,
            this.col_qj_ssrq_z,
            this.col_sb_drrq,
            this.Column2});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(209, 232, 254);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_qj.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_qj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_qj.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_qj.Location = new System.Drawing.Point(0, 83);
            this.dgv_qj.Name = "dgv_qj";
            this.dgv_qj.PaintEnhancedSelection = false;
            this.dgv_qj.ReadOnly = true;
            this.dgv_qj.RowTemplate.Height = 23;
            this.dgv_qj.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_qj.Size = new System.Drawing.Size(987, 623);
            this.dgv_qj.TabIndex = 4;
            this.dgv_qj.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_qj_CellDoubleClick);
            // 
            // col_qj_xh
            // 
            this.col_qj_xh.DataPropertyName = "xh";
            this.col_qj_xh.HeaderText = "序号";
            this.col_qj_xh.Name = "col_qj_xh";
            this.col_qj_xh.ReadOnly = true;
            // 
            // col_qj_mc
            // 
            this.col_qj_mc.DataPropertyName = "mc";
            this.col_qj_mc.HeaderText = "导入数据";
            this.col_qj_mc.Name = "col_qj_mc";
            this.col_qj_mc.ReadOnly = true;
            // 
            // col_qj_zt
            // 
            this.col_qj_zt.DataPropertyName = "zt";
            this.col_qj_zt.HeaderText = "导入状态";
            this.col_qj_zt.Name = "col_qj_zt";
            this.col_qj_zt.ReadOnly = true;
            // 
            // col_qj_ssrq_s
            // 
            this.col_qj_ssrq_s.DataPropertyName = "SSQS";
            this.col_qj_ssrq_s.HeaderText = "所属日期始";
            this.col_qj_ssrq_s.Name = "col_qj_ssrq_s";
            this.col_qj_ssrq_s.ReadOnly = true;
            // 
            // col_qj_ssrq_z
            // 
            this.col_qj_ssrq_z.DataPropertyName = "SSQZ";
            this.col_qj_ssrq_z.HeaderText = "所属日期止";
            this.col_qj_ssrq_z.Name = "col_qj_ssrq_z";
            this.col_qj_ssrq_z.ReadOnly = true;
            // 
            // col_sb_drrq
            // 
            this.col_sb_drrq.HeaderText = "导入日期";
            this.col_sb_drrq.Name = "col_sb_drrq";
            this.col_sb_drrq.ReadOnly = true;
            this.col_sb_drrq.Visible = false;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "type";
            this.Column2.HeaderText = "col_sb_type";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            // 
            // CtlQjsj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgv_qj);
            this.Controls.Add(this.grp_qj);
            this.Name = "CtlQjsj";
            this.Size = new System.Drawing.Size(987, 706);
            this.grp_qj.ResumeLayout(false);
            this.grp_qj.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_qj)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx grp_qj;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btn_hj;
        private System.Windows.Forms.LinkLabel lnk_qj_xy;
        private System.Windows.Forms.LinkLabel lnk_qj_sy;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_qj;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_qj_xh;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_qj_mc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_qj_zt;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_qj_ssrq_s;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_qj_ssrq_z;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sb_drrq;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private GetTime getTime2;
        private GetTime getTime1;
    }
}
