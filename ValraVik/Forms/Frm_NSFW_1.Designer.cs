namespace ValraVik.Forms
{
    partial class Frm_NSFW_1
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.ctlFxtj1 = new FormControl.CtlFxtj();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_swxc = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.col_xh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ywhj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_wt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_hd = new System.Windows.Forms.TextBox();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_xcsz = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_xchj = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_swxc)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tabControl1.ColorScheme.TabBackground = System.Drawing.Color.White;
            this.tabControl1.ColorScheme.TabItemHotText = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.tabControl1.ColorScheme.TabItemSelectedText = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabControl1.ColorScheme.TabPanelBackground = System.Drawing.Color.White;
            this.tabControl1.ColorScheme.TabPanelBackground2 = System.Drawing.Color.White;
            this.tabControl1.ColorScheme.TabPanelBorder = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(197)))), ((int)(((byte)(100)))));
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(989, 734);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.ctlFxtj1);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(197)))), ((int)(((byte)(100)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // ctlFxtj1
            // 
            this.ctlFxtj1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlFxtj1.Name = "ctlFxtj1";
            this.ctlFxtj1.TabIndex = 0;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "风险提示";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgv_swxc);
            this.tabControlPanel2.Controls.Add(this.txt_hd);
            this.tabControlPanel2.Controls.Add(this.groupPanel1);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(197)))), ((int)(((byte)(100)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // dgv_swxc
            // 
            this.dgv_swxc.AllowUserToAddRows = false;
            this.dgv_swxc.AllowUserToDeleteRows = false;
            this.dgv_swxc.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_swxc.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dgv_swxc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_swxc.ColumnHeadersHeight = 25;
            this.dgv_swxc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_xh,
            this.col_sz,
            this.col_ywhj,
            this.col_wt});
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(232)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dgv_swxc.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_swxc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_swxc.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(231)))), ((int)(((byte)(239)))));
            this.dgv_swxc.MultiSelect = false;
            this.dgv_swxc.Name = "dgv_swxc";
            this.dgv_swxc.PaintEnhancedSelection = false;
            this.dgv_swxc.ReadOnly = true;
            this.dgv_swxc.RowHeadersVisible = false;
            this.dgv_swxc.RowTemplate.Height = 26;
            this.dgv_swxc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_swxc.TabIndex = 1;
            this.dgv_swxc.SelectionChanged += new System.EventHandler(this.dgv_swxc_SelectionChanged);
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
            // col_sz
            // 
            this.col_sz.DataPropertyName = "SZ";
            this.col_sz.FillWeight = 60F;
            this.col_sz.HeaderText = "税种";
            this.col_sz.Name = "col_sz";
            this.col_sz.ReadOnly = true;
            // 
            // col_ywhj
            // 
            this.col_ywhj.DataPropertyName = "YWHJ";
            this.col_ywhj.FillWeight = 60F;
            this.col_ywhj.HeaderText = "业务环节";
            this.col_ywhj.Name = "col_ywhj";
            this.col_ywhj.ReadOnly = true;
            // 
            // col_wt
            // 
            this.col_wt.DataPropertyName = "WT";
            this.col_wt.FillWeight = 400F;
            this.col_wt.HeaderText = "问题";
            this.col_wt.Name = "col_wt";
            this.col_wt.ReadOnly = true;
            // 
            // txt_hd
            // 
            this.txt_hd.BackColor = System.Drawing.Color.White;
            this.txt_hd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_hd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_hd.Multiline = true;
            this.txt_hd.Name = "txt_hd";
            this.txt_hd.ReadOnly = true;
            this.txt_hd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_hd.Size = new System.Drawing.Size(987, 150);
            this.txt_hd.TabIndex = 2;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel1.Controls.Add(this.reflectionLabel1);
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.Controls.Add(this.cmb_xcsz);
            this.groupPanel1.Controls.Add(this.label2);
            this.groupPanel1.Controls.Add(this.cmb_xchj);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(987, 74);
            this.groupPanel1.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.TabIndex = 0;
            // 
            // reflectionLabel1
            // 
            this.reflectionLabel1.BackColor = System.Drawing.Color.Transparent;
            this.reflectionLabel1.Font = new System.Drawing.Font("华文楷体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reflectionLabel1.Location = new System.Drawing.Point(38, 30);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new System.Drawing.Size(134, 30);
            this.reflectionLabel1.TabIndex = 0;
            this.reflectionLabel1.Text = "<b><font size=\"+3\"><font color=\"#388194\">税务宣传</font></font></b>";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(221, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "选择税种";
            // 
            // cmb_xcsz
            // 
            this.cmb_xcsz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_xcsz.FormattingEnabled = true;
            this.cmb_xcsz.ItemHeight = 15;
            this.cmb_xcsz.Location = new System.Drawing.Point(291, 30);
            this.cmb_xcsz.Name = "cmb_xcsz";
            this.cmb_xcsz.Size = new System.Drawing.Size(142, 21);
            this.cmb_xcsz.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_xcsz.TabIndex = 2;
            this.cmb_xcsz.SelectedValueChanged += new System.EventHandler(this.cmb_xcsz_SelectedValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(486, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "业务环节";
            // 
            // cmb_xchj
            // 
            this.cmb_xchj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_xchj.FormattingEnabled = true;
            this.cmb_xchj.ItemHeight = 15;
            this.cmb_xchj.Location = new System.Drawing.Point(557, 30);
            this.cmb_xchj.Name = "cmb_xchj";
            this.cmb_xchj.Size = new System.Drawing.Size(142, 21);
            this.cmb_xchj.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_xchj.TabIndex = 4;
            this.cmb_xchj.SelectedValueChanged += new System.EventHandler(this.cmb_xchj_SelectedValueChanged);
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "税务宣传";
            // 
            // Frm_NSFW_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 734);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_NSFW_1";
            this.Text = "纳税服务";
            this.Load += new System.EventHandler(this.Frm_NSFW_1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_swxc)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private FormControl.CtlFxtj ctlFxtj1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_swxc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_xh;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sz;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ywhj;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_wt;
        private System.Windows.Forms.TextBox txt_hd;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_xcsz;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_xchj;
        private DevComponents.DotNetBar.TabItem tabItem2;
    }
}
