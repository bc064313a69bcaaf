namespace FormControl
{
    partial class CtlMainYCCL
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
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lbl_ts = new System.Windows.Forms.Label();
            this.lbl_count = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_return = new DevComponents.DotNetBar.ButtonX();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.dgv_yjjg = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.col_xh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_famc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_falxmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ssrq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_xsjg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_zxsj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_swfx = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col_zjid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_faid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ssrq_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ssrq_z = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_yjjg)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel1.Controls.Add(this.lbl_ts);
            this.groupPanel1.Controls.Add(this.lbl_count);
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.Controls.Add(this.btn_return);
            this.groupPanel1.Controls.Add(this.reflectionLabel1);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(949, 64);
            this.groupPanel1.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.FromArgb(223, 237, 254);
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 10;
            // 
            // lbl_ts
            // 
            this.lbl_ts.AutoSize = true;
            this.lbl_ts.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ts.ForeColor = System.Drawing.Color.Red;
            this.lbl_ts.Location = new System.Drawing.Point(460, 40);
            this.lbl_ts.Name = "lbl_ts";
            this.lbl_ts.Size = new System.Drawing.Size(257, 12);
            this.lbl_ts.TabIndex = 34;
            this.lbl_ts.Text = "试用版只显示前两项异常，注册后可查看全部异常项。";
            this.lbl_ts.Visible = false;
            // 
            // lbl_count
            // 
            this.lbl_count.AutoSize = true;
            this.lbl_count.BackColor = System.Drawing.Color.Transparent;
            this.lbl_count.Location = new System.Drawing.Point(200, 14);
            this.lbl_count.Name = "lbl_count";
            this.lbl_count.Size = new System.Drawing.Size(0, 12);
            this.lbl_count.TabIndex = 33;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(200, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(239, 12);
            this.label1.TabIndex = 32;
            this.label1.Text = "提示：双击一行查看该方案检测结果的详细信息";
            // 
            // btn_return
            // 
            this.btn_return.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_return.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_return.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_return.Location = new System.Drawing.Point(860, 18);
            this.btn_return.Name = "btn_return";
            this.btn_return.Size = new System.Drawing.Size(64, 26);
            this.btn_return.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_return.TabIndex = 31;
            this.btn_return.Text = "返回";
            this.btn_return.Click += new System.EventHandler(this.btn_return_Click);
            // 
            // reflectionLabel1
            // 
            this.reflectionLabel1.BackColor = System.Drawing.Color.Transparent;
            this.reflectionLabel1.BackgroundStyle.Class = "";
            this.reflectionLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabel1.Font = new System.Drawing.Font("华文楷体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reflectionLabel1.Location = new System.Drawing.Point(20, 14);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new System.Drawing.Size(170, 40);
            this.reflectionLabel1.TabIndex = 30;
            this.reflectionLabel1.Text = "<b><font size=\"+3\"><font color=\"#388194\">异常项</font></font></b>";
            // 
            // dgv_yjjg
            // 
            this.dgv_yjjg.AllowUserToAddRows = false;
            this.dgv_yjjg.AllowUserToDeleteRows = false;
            this.dgv_yjjg.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_yjjg.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(223, 237, 254);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_yjjg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_yjjg.ColumnHeadersHeight = 25;
            this.dgv_yjjg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_xh,
            this.col_famc,
            this.col_falxmc,
            this.col_ssrq,
            this.col_xsjg,
            this.col_zxsj,
            this.col_swfx,
            this.col_zjid,
            this.col_faid,
            this.col_ssrq_s,
            this.col_ssrq_z});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(209, 232, 254);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_yjjg.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_yjjg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_yjjg.GridColor = System.Drawing.Color.FromArgb(226, 231, 239);
            this.dgv_yjjg.Location = new System.Drawing.Point(0, 64);
            this.dgv_yjjg.MultiSelect = false;
            this.dgv_yjjg.Name = "dgv_yjjg";
            this.dgv_yjjg.PaintEnhancedSelection = false;
            this.dgv_yjjg.ReadOnly = true;
            this.dgv_yjjg.RowHeadersVisible = false;
            this.dgv_yjjg.RowTemplate.Height = 28;
            this.dgv_yjjg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_yjjg.Size = new System.Drawing.Size(949, 238);
            this.dgv_yjjg.TabIndex = 19;
            this.dgv_yjjg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_yjjg_CellClick);
            this.dgv_yjjg.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_yjjg_CellDoubleClick);
            // 
            // col_xh
            // 
            this.col_xh.DataPropertyName = "xh";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_xh.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_xh.FillWeight = 30F;
            this.col_xh.HeaderText = "序号";
            this.col_xh.Name = "col_xh";
            this.col_xh.ReadOnly = true;
            // 
            // col_famc
            // 
            this.col_famc.DataPropertyName = "FAMC";
            this.col_famc.FillWeight = 160F;
            this.col_famc.HeaderText = "方案名称";
            this.col_famc.Name = "col_famc";
            this.col_famc.ReadOnly = true;
            // 
            // col_falxmc
            // 
            this.col_falxmc.DataPropertyName = "FALXMC";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_falxmc.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_falxmc.FillWeight = 50F;
            this.col_falxmc.HeaderText = "方案周期";
            this.col_falxmc.Name = "col_falxmc";
            this.col_falxmc.ReadOnly = true;
            // 
            // col_ssrq
            // 
            this.col_ssrq.DataPropertyName = "ssrq";
            this.col_ssrq.FillWeight = 90F;
            this.col_ssrq.HeaderText = "所属日期";
            this.col_ssrq.Name = "col_ssrq";
            this.col_ssrq.ReadOnly = true;
            // 
            // col_xsjg
            // 
            this.col_xsjg.DataPropertyName = "XSJG";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Red;
            this.col_xsjg.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_xsjg.FillWeight = 50F;
            this.col_xsjg.HeaderText = "检测结果";
            this.col_xsjg.Name = "col_xsjg";
            this.col_xsjg.ReadOnly = true;
            // 
            // col_zxsj
            // 
            this.col_zxsj.DataPropertyName = "ZXSJ";
            dataGridViewCellStyle6.Format = "yyyy-MM-dd HH:mm:ss";
            this.col_zxsj.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_zxsj.FillWeight = 100F;
            this.col_zxsj.HeaderText = "自检时间";
            this.col_zxsj.Name = "col_zxsj";
            this.col_zxsj.ReadOnly = true;
            // 
            // col_swfx
            // 
            this.col_swfx.ActiveLinkColor = System.Drawing.Color.Brown;
            this.col_swfx.DataPropertyName = "SWFX";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_swfx.DefaultCellStyle = dataGridViewCellStyle7;
            this.col_swfx.FillWeight = 60F;
            this.col_swfx.HeaderText = "税务分析";
            this.col_swfx.LinkColor = System.Drawing.Color.DarkSlateGray;
            this.col_swfx.Name = "col_swfx";
            this.col_swfx.ReadOnly = true;
            this.col_swfx.ToolTipText = "点击查看该方案的税务分析";
            // 
            // col_zjid
            // 
            this.col_zjid.DataPropertyName = "ZJID";
            this.col_zjid.HeaderText = "ZJID";
            this.col_zjid.Name = "col_zjid";
            this.col_zjid.Visible = false;
            // 
            // col_faid
            // 
            this.col_faid.DataPropertyName = "FAID";
            this.col_faid.HeaderText = "FAID";
            this.col_faid.Name = "col_faid";
            this.col_faid.Visible = false;
            // 
            // col_ssrq_s
            // 
            this.col_ssrq_s.DataPropertyName = "SSRQ_S";
            this.col_ssrq_s.HeaderText = "SSRQ_S";
            this.col_ssrq_s.Name = "col_ssrq_s";
            this.col_ssrq_s.Visible = false;
            // 
            // col_ssrq_z
            // 
            this.col_ssrq_z.DataPropertyName = "SSRQ_Z";
            this.col_ssrq_z.HeaderText = "SSRQ_Z";
            this.col_ssrq_z.Name = "col_ssrq_z";
            this.col_ssrq_z.Visible = false;
            // 
            // CtlMainYCCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgv_yjjg);
            this.Controls.Add(this.groupPanel1);
            this.Name = "CtlMainYCCL";
            this.Size = new System.Drawing.Size(949, 302);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_yjjg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private DevComponents.DotNetBar.ButtonX btn_return;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_count;
        private System.Windows.Forms.Label lbl_ts;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_yjjg;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_xh;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_famc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_falxmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ssrq;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_xsjg;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_zxsj;
        private System.Windows.Forms.DataGridViewLinkColumn col_swfx;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_zjid;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_faid;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ssrq_s;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ssrq_z;
    }
}
