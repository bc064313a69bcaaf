namespace FormControl
{
    partial class CtlFxtj
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.reflectionLabel2 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.cmb_fxhj = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmb_fxsz = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dgv_swfx = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.XH1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fx_hy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fx_sz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fx_hj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fx_ts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fx_km = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fx_yj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fxname = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col_mx_fx = new System.Windows.Forms.DataGridViewLinkColumn();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_swfx)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel2.Controls.Add(this.reflectionLabel2);
            this.groupPanel2.Controls.Add(this.cmb_fxhj);
            this.groupPanel2.Controls.Add(this.label1);
            this.groupPanel2.Controls.Add(this.label4);
            this.groupPanel2.Controls.Add(this.cmb_fxsz);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel2.Location = new System.Drawing.Point(0, 0);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(989, 74);
            this.groupPanel2.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel2.Style.BackColor2 = System.Drawing.Color.FromArgb(223, 237, 254);
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.Class = "";
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 10;
            // 
            // reflectionLabel2
            // 
            this.reflectionLabel2.BackColor = System.Drawing.Color.Transparent;
            this.reflectionLabel2.BackgroundStyle.Class = "";
            this.reflectionLabel2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabel2.Font = new System.Drawing.Font("华文楷体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reflectionLabel2.Location = new System.Drawing.Point(38, 41);
            this.reflectionLabel2.Name = "reflectionLabel2";
            this.reflectionLabel2.Size = new System.Drawing.Size(134, 30);
            this.reflectionLabel2.TabIndex = 30;
            this.reflectionLabel2.Text = "<b><font size=\"+3\"><font color=\"#388194\">风险提示</font></font></b>";
            // 
            // cmb_fxhj
            // 
            this.cmb_fxhj.DisplayMember = "Text";
            this.cmb_fxhj.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_fxhj.FormattingEnabled = true;
            this.cmb_fxhj.ItemHeight = 15;
            this.cmb_fxhj.Location = new System.Drawing.Point(557, 30);
            this.cmb_fxhj.Name = "cmb_fxhj";
            this.cmb_fxhj.Size = new System.Drawing.Size(142, 21);
            this.cmb_fxhj.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_fxhj.TabIndex = 29;
            this.cmb_fxhj.Visible = false;
            this.cmb_fxhj.SelectedValueChanged += new System.EventHandler(this.cmb_fxhj_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(486, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 28;
            this.label1.Text = "业务环节";
            this.label1.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(221, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 27;
            this.label4.Text = "选择税种";
            // 
            // cmb_fxsz
            // 
            this.cmb_fxsz.DisplayMember = "Text";
            this.cmb_fxsz.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_fxsz.FormattingEnabled = true;
            this.cmb_fxsz.ItemHeight = 15;
            this.cmb_fxsz.Location = new System.Drawing.Point(291, 30);
            this.cmb_fxsz.Name = "cmb_fxsz";
            this.cmb_fxsz.Size = new System.Drawing.Size(142, 21);
            this.cmb_fxsz.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_fxsz.TabIndex = 6;
            this.cmb_fxsz.SelectedValueChanged += new System.EventHandler(this.cmb_fxsz_SelectedValueChanged);
            // 
            // dgv_swfx
            // 
            this.dgv_swfx.AllowUserToAddRows = false;
            this.dgv_swfx.AllowUserToDeleteRows = false;
            this.dgv_swfx.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_swfx.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgv_swfx.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_swfx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_swfx.ColumnHeadersHeight = 25;
            this.dgv_swfx.ColumnHeadersVisible = false;
            this.dgv_swfx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.XH1,
            this.col_fx_hy,
            this.col_fx_sz,
            this.col_fx_hj,
            this.col_fx_ts,
            this.col_fx_km,
            this.col_fx_yj,
            this.col_fxname,
            this.col_mx_fx});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_swfx.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_swfx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_swfx.GridColor = System.Drawing.Color.FromArgb(226, 231, 239);
            this.dgv_swfx.Location = new System.Drawing.Point(0, 74);
            this.dgv_swfx.Name = "dgv_swfx";
            this.dgv_swfx.PaintEnhancedSelection = false;
            this.dgv_swfx.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_swfx.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_swfx.RowHeadersVisible = false;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(5);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(209, 232, 254);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.dgv_swfx.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_swfx.RowTemplate.Height = 30;
            this.dgv_swfx.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_swfx.Size = new System.Drawing.Size(989, 632);
            this.dgv_swfx.TabIndex = 19;
            this.dgv_swfx.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_swfx_CellContentClick);
            // 
            // XH1
            // 
            this.XH1.DataPropertyName = "XH1";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.XH1.DefaultCellStyle = dataGridViewCellStyle5;
            this.XH1.FillWeight = 30.66982F;
            this.XH1.HeaderText = "序号";
            this.XH1.Name = "XH1";
            this.XH1.ReadOnly = true;
            this.XH1.Visible = false;
            // 
            // col_fx_hy
            // 
            this.col_fx_hy.DataPropertyName = "SYHY";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_fx_hy.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_fx_hy.FillWeight = 60F;
            this.col_fx_hy.HeaderText = "行业";
            this.col_fx_hy.Name = "col_fx_hy";
            this.col_fx_hy.ReadOnly = true;
            this.col_fx_hy.Visible = false;
            // 
            // col_fx_sz
            // 
            this.col_fx_sz.DataPropertyName = "SZ1";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_fx_sz.DefaultCellStyle = dataGridViewCellStyle7;
            this.col_fx_sz.FillWeight = 70F;
            this.col_fx_sz.HeaderText = "税种";
            this.col_fx_sz.Name = "col_fx_sz";
            this.col_fx_sz.ReadOnly = true;
            this.col_fx_sz.Visible = false;
            // 
            // col_fx_hj
            // 
            this.col_fx_hj.DataPropertyName = "YWHJ1";
            this.col_fx_hj.FillWeight = 72.737F;
            this.col_fx_hj.HeaderText = "业务环节";
            this.col_fx_hj.Name = "col_fx_hj";
            this.col_fx_hj.ReadOnly = true;
            this.col_fx_hj.Visible = false;
            // 
            // col_fx_ts
            // 
            this.col_fx_ts.DataPropertyName = "SSFXD";
            this.col_fx_ts.FillWeight = 72.737F;
            this.col_fx_ts.HeaderText = "风险提示";
            this.col_fx_ts.Name = "col_fx_ts";
            this.col_fx_ts.ReadOnly = true;
            this.col_fx_ts.Visible = false;
            // 
            // col_fx_km
            // 
            this.col_fx_km.DataPropertyName = "KJKM";
            this.col_fx_km.FillWeight = 72.737F;
            this.col_fx_km.HeaderText = "对应会计科目";
            this.col_fx_km.Name = "col_fx_km";
            this.col_fx_km.ReadOnly = true;
            this.col_fx_km.Visible = false;
            // 
            // col_fx_yj
            // 
            this.col_fx_yj.DataPropertyName = "ZCYJ";
            this.col_fx_yj.FillWeight = 72.737F;
            this.col_fx_yj.HeaderText = "文件依据";
            this.col_fx_yj.Name = "col_fx_yj";
            this.col_fx_yj.ReadOnly = true;
            this.col_fx_yj.Visible = false;
            // 
            // col_fxname
            // 
            this.col_fxname.ActiveLinkColor = System.Drawing.Color.Brown;
            this.col_fxname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_fxname.DataPropertyName = "SSFXD";
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(64, 0, 0, 0);
            this.col_fxname.DefaultCellStyle = dataGridViewCellStyle8;
            this.col_fxname.FillWeight = 600F;
            this.col_fxname.HeaderText = "风险提示";
            this.col_fxname.LinkColor = System.Drawing.Color.DarkSlateGray;
            this.col_fxname.Name = "col_fxname";
            this.col_fxname.ReadOnly = true;
            this.col_fxname.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_fxname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_fxname.ToolTipText = "点击查看";
            // 
            // col_mx_fx
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.NullValue = "查看";
            this.col_mx_fx.DefaultCellStyle = dataGridViewCellStyle9;
            this.col_mx_fx.FillWeight = 50F;
            this.col_mx_fx.HeaderText = "明细";
            this.col_mx_fx.Name = "col_mx_fx";
            this.col_mx_fx.ReadOnly = true;
            this.col_mx_fx.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_mx_fx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_mx_fx.Visible = false;
            // 
            // CtlFxtj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgv_swfx);
            this.Controls.Add(this.groupPanel2);
            this.Name = "CtlFxtj";
            this.Size = new System.Drawing.Size(989, 706);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_swfx)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_fxhj;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_fxsz;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_swfx;
        private System.Windows.Forms.DataGridViewTextBoxColumn XH1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fx_hy;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fx_sz;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fx_hj;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fx_ts;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fx_km;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fx_yj;
        private System.Windows.Forms.DataGridViewLinkColumn col_fxname;
        private System.Windows.Forms.DataGridViewLinkColumn col_mx_fx;
    }
}
