namespace ValraVik.Forms
{
    partial class Frm_Xtsz_1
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
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.col_fa_xh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fa_famc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fa_falxmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fa_bzmrz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fa_fams = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fa_sfzf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_fa = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbl_fa = new System.Windows.Forms.Label();
            this.btn_fa_zf = new DevComponents.DotNetBar.ButtonX();
            this.pnl_fa = new DevComponents.DotNetBar.PanelEx();
            this.col_gl_xh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_gl_qymc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_gl_famc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_gl_fazlmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_gl_yhmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_gl = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbl_gl = new System.Windows.Forms.Label();
            this.btn_gl_qy = new DevComponents.DotNetBar.ButtonX();
            this.pnl_gl_top = new DevComponents.DotNetBar.PanelEx();
            this.pnl_gl = new System.Windows.Forms.Panel();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.col_zsxm_xh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_zsxm_dm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_zsxm_mc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_zsxm_sfzf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_zsxm = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbl_zsxmdm = new System.Windows.Forms.Label();
            this.txt_zsxmdm = new System.Windows.Forms.TextBox();
            this.lbl_zsxmmc = new System.Windows.Forms.Label();
            this.txt_zsxmmc = new System.Windows.Forms.TextBox();
            this.btn_zsxm_add = new DevComponents.DotNetBar.ButtonX();
            this.btn_zsxm_zf = new DevComponents.DotNetBar.ButtonX();
            this.pnl_zsxm = new DevComponents.DotNetBar.PanelEx();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.col_hy_xh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_hy_dm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_hy_mc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_hy_sfzf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_hy = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbl_hydm = new System.Windows.Forms.Label();
            this.txt_hydm = new System.Windows.Forms.TextBox();
            this.lbl_hymc = new System.Windows.Forms.Label();
            this.txt_hymc = new System.Windows.Forms.TextBox();
            this.btn_hy_add = new DevComponents.DotNetBar.ButtonX();
            this.btn_hy_zf = new DevComponents.DotNetBar.ButtonX();
            this.pnl_hy = new DevComponents.DotNetBar.PanelEx();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.col_zd_xh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_zd_zdmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_zd_zdlxmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_zd_zdms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_zd_sfzf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_zd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.cmb_zdlx = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbl_zdmc = new System.Windows.Forms.Label();
            this.txt_zdmc = new System.Windows.Forms.TextBox();
            this.lbl_zdlx = new System.Windows.Forms.Label();
            this.chk_zdzf = new System.Windows.Forms.CheckBox();
            this.lbl_zdms = new System.Windows.Forms.Label();
            this.txt_zdms = new System.Windows.Forms.TextBox();
            this.lbl_zdsql = new System.Windows.Forms.Label();
            this.txt_zdsql = new System.Windows.Forms.TextBox();
            this.btn_zd_add = new DevComponents.DotNetBar.ButtonX();
            this.btn_zd_xg = new DevComponents.DotNetBar.ButtonX();
            this.btn_zd_sc = new DevComponents.DotNetBar.ButtonX();
            this.pnl_zd = new DevComponents.DotNetBar.PanelEx();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem4 = new DevComponents.DotNetBar.TabItem(this.components);
            this.col_bb_bbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_bb_sjsj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_bb_ms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_bb_sjklj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_bb_cxlj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_bb_zt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_bb = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbl_bbh = new System.Windows.Forms.Label();
            this.txt_bbh = new System.Windows.Forms.TextBox();
            this.lbl_sjsj = new System.Windows.Forms.Label();
            this.txt_sjsj = new System.Windows.Forms.TextBox();
            this.chk_sfqy = new System.Windows.Forms.CheckBox();
            this.lbl_ms = new System.Windows.Forms.Label();
            this.txt_ms = new System.Windows.Forms.TextBox();
            this.lbl_sjklj = new System.Windows.Forms.Label();
            this.txt_sjklj = new System.Windows.Forms.TextBox();
            this.lbl_cxlj = new System.Windows.Forms.Label();
            this.txt_cxlj = new System.Windows.Forms.TextBox();
            this.btn_bb_add = new DevComponents.DotNetBar.ButtonX();
            this.btn_bb_xg = new DevComponents.DotNetBar.ButtonX();
            this.btn_bb_sc = new DevComponents.DotNetBar.ButtonX();
            this.pnl_bb = new DevComponents.DotNetBar.PanelEx();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem5 = new DevComponents.DotNetBar.TabItem(this.components);
            this.col_yh_xh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_yh_yhmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_yh_yhzt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_yh = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbl_yhmc = new System.Windows.Forms.Label();
            this.txt_yhmc = new System.Windows.Forms.TextBox();
            this.lbl_yhmm = new System.Windows.Forms.Label();
            this.txt_yhmm = new System.Windows.Forms.TextBox();
            this.btn_yh_add = new DevComponents.DotNetBar.ButtonX();
            this.btn_yh_sc = new DevComponents.DotNetBar.ButtonX();
            this.lbl_ymm = new System.Windows.Forms.Label();
            this.txt_ymm = new System.Windows.Forms.TextBox();
            this.lbl_xmm = new System.Windows.Forms.Label();
            this.txt_xmm = new System.Windows.Forms.TextBox();
            this.lbl_qrmm = new System.Windows.Forms.Label();
            this.txt_qrmm = new System.Windows.Forms.TextBox();
            this.btn_yh_xgmm = new DevComponents.DotNetBar.ButtonX();
            this.pnl_yh = new DevComponents.DotNetBar.PanelEx();
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem6 = new DevComponents.DotNetBar.TabItem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.pnl_fa.SuspendLayout();
            this.pnl_gl_top.SuspendLayout();
            this.pnl_gl.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.pnl_zsxm.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.pnl_hy.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.pnl_zd.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.pnl_bb.SuspendLayout();
            this.tabControlPanel5.SuspendLayout();
            this.pnl_yh.SuspendLayout();
            this.tabControlPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_fa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_gl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_zsxm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_hy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_zd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_bb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_yh)).BeginInit();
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
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Controls.Add(this.tabControlPanel5);
            this.tabControl1.Controls.Add(this.tabControlPanel6);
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
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.Tabs.Add(this.tabItem4);
            this.tabControl1.Tabs.Add(this.tabItem5);
            this.tabControl1.Tabs.Add(this.tabItem6);
            // 
            // col_fa_xh
            // 
            this.col_fa_xh.DataPropertyName = "xh";
            this.col_fa_xh.FillWeight = 30F;
            this.col_fa_xh.HeaderText = "序号";
            this.col_fa_xh.Name = "col_fa_xh";
            this.col_fa_xh.ReadOnly = true;
            // 
            // col_fa_famc
            // 
            this.col_fa_famc.DataPropertyName = "FAMC";
            this.col_fa_famc.FillWeight = 150F;
            this.col_fa_famc.HeaderText = "方案名称";
            this.col_fa_famc.Name = "col_fa_famc";
            this.col_fa_famc.ReadOnly = true;
            // 
            // col_fa_falxmc
            // 
            this.col_fa_falxmc.DataPropertyName = "FALXMC";
            this.col_fa_falxmc.FillWeight = 50F;
            this.col_fa_falxmc.HeaderText = "检查周期";
            this.col_fa_falxmc.Name = "col_fa_falxmc";
            this.col_fa_falxmc.ReadOnly = true;
            // 
            // col_fa_bzmrz
            // 
            this.col_fa_bzmrz.DataPropertyName = "BZMRZ";
            this.col_fa_bzmrz.FillWeight = 60F;
            this.col_fa_bzmrz.HeaderText = "标准默认值";
            this.col_fa_bzmrz.Name = "col_fa_bzmrz";
            this.col_fa_bzmrz.ReadOnly = true;
            // 
            // col_fa_fams
            // 
            this.col_fa_fams.DataPropertyName = "FAMS";
            this.col_fa_fams.FillWeight = 300F;
            this.col_fa_fams.HeaderText = "方案说明";
            this.col_fa_fams.Name = "col_fa_fams";
            this.col_fa_fams.ReadOnly = true;
            // 
            // col_fa_sfzf
            // 
            this.col_fa_sfzf.DataPropertyName = "SFZF";
            this.col_fa_sfzf.FillWeight = 50F;
            this.col_fa_sfzf.HeaderText = "是否作废";
            this.col_fa_sfzf.Name = "col_fa_sfzf";
            this.col_fa_sfzf.ReadOnly = true;
            // 
            // dgv_fa
            // 
            this.dgv_fa.AllowUserToAddRows = false;
            this.dgv_fa.AllowUserToDeleteRows = false;
            this.dgv_fa.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_fa.BackgroundColor = System.Drawing.Color.White;
            this.dgv_fa.ColumnHeadersHeight = 25;
            this.dgv_fa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_fa_xh,
            this.col_fa_famc,
            this.col_fa_falxmc,
            this.col_fa_bzmrz,
            this.col_fa_fams,
            this.col_fa_sfzf});
            this.dgv_fa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_fa.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(231)))), ((int)(((byte)(239)))));
            this.dgv_fa.MultiSelect = false;
            this.dgv_fa.Name = "dgv_fa";
            this.dgv_fa.PaintEnhancedSelection = false;
            this.dgv_fa.ReadOnly = true;
            this.dgv_fa.RowHeadersVisible = false;
            this.dgv_fa.RowTemplate.Height = 24;
            this.dgv_fa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_fa.TabIndex = 1;
            // 
            // lbl_fa
            // 
            this.lbl_fa.AutoSize = true;
            this.lbl_fa.BackColor = System.Drawing.Color.Transparent;
            this.lbl_fa.Location = new System.Drawing.Point(10, 12);
            this.lbl_fa.Name = "lbl_fa";
            this.lbl_fa.TabIndex = 2;
            this.lbl_fa.Text = "方案列表（作废的方案不参与检测）";
            // 
            // btn_fa_zf
            // 
            this.btn_fa_zf.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_fa_zf.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_fa_zf.Location = new System.Drawing.Point(300, 5);
            this.btn_fa_zf.Name = "btn_fa_zf";
            this.btn_fa_zf.Size = new System.Drawing.Size(90, 25);
            this.btn_fa_zf.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_fa_zf.TabIndex = 3;
            this.btn_fa_zf.Text = "作废/恢复";
            this.btn_fa_zf.Click += new System.EventHandler(this.btn_fa_zf_Click);
            // 
            // pnl_fa
            // 
            this.pnl_fa.Controls.Add(this.lbl_fa);
            this.pnl_fa.Controls.Add(this.btn_fa_zf);
            this.pnl_fa.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnl_fa.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_fa.Name = "pnl_fa";
            this.pnl_fa.Size = new System.Drawing.Size(987, 36);
            this.pnl_fa.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnl_fa.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.pnl_fa.Style.GradientAngle = 90;
            this.pnl_fa.TabIndex = 4;
            // 
            // col_gl_xh
            // 
            this.col_gl_xh.DataPropertyName = "xh";
            this.col_gl_xh.FillWeight = 30F;
            this.col_gl_xh.HeaderText = "序号";
            this.col_gl_xh.Name = "col_gl_xh";
            this.col_gl_xh.ReadOnly = true;
            // 
            // col_gl_qymc
            // 
            this.col_gl_qymc.DataPropertyName = "QYMC";
            this.col_gl_qymc.FillWeight = 150F;
            this.col_gl_qymc.HeaderText = "企业名称";
            this.col_gl_qymc.Name = "col_gl_qymc";
            this.col_gl_qymc.ReadOnly = true;
            // 
            // col_gl_famc
            // 
            this.col_gl_famc.DataPropertyName = "FAMC";
            this.col_gl_famc.FillWeight = 150F;
            this.col_gl_famc.HeaderText = "方案名称";
            this.col_gl_famc.Name = "col_gl_famc";
            this.col_gl_famc.ReadOnly = true;
            // 
            // col_gl_fazlmc
            // 
            this.col_gl_fazlmc.DataPropertyName = "FAZLMC";
            this.col_gl_fazlmc.FillWeight = 80F;
            this.col_gl_fazlmc.HeaderText = "方案种类";
            this.col_gl_fazlmc.Name = "col_gl_fazlmc";
            this.col_gl_fazlmc.ReadOnly = true;
            // 
            // col_gl_yhmc
            // 
            this.col_gl_yhmc.DataPropertyName = "YHMC";
            this.col_gl_yhmc.FillWeight = 60F;
            this.col_gl_yhmc.HeaderText = "操作用户";
            this.col_gl_yhmc.Name = "col_gl_yhmc";
            this.col_gl_yhmc.ReadOnly = true;
            // 
            // dgv_gl
            // 
            this.dgv_gl.AllowUserToAddRows = false;
            this.dgv_gl.AllowUserToDeleteRows = false;
            this.dgv_gl.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_gl.BackgroundColor = System.Drawing.Color.White;
            this.dgv_gl.ColumnHeadersHeight = 25;
            this.dgv_gl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_gl_xh,
            this.col_gl_qymc,
            this.col_gl_famc,
            this.col_gl_fazlmc,
            this.col_gl_yhmc});
            this.dgv_gl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_gl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(231)))), ((int)(((byte)(239)))));
            this.dgv_gl.MultiSelect = false;
            this.dgv_gl.Name = "dgv_gl";
            this.dgv_gl.PaintEnhancedSelection = false;
            this.dgv_gl.ReadOnly = true;
            this.dgv_gl.RowHeadersVisible = false;
            this.dgv_gl.RowTemplate.Height = 24;
            this.dgv_gl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_gl.TabIndex = 5;
            // 
            // lbl_gl
            // 
            this.lbl_gl.AutoSize = true;
            this.lbl_gl.BackColor = System.Drawing.Color.Transparent;
            this.lbl_gl.Location = new System.Drawing.Point(10, 12);
            this.lbl_gl.Name = "lbl_gl";
            this.lbl_gl.TabIndex = 6;
            this.lbl_gl.Text = "已忽略的方案（该企业检测时不参与）";
            // 
            // btn_gl_qy
            // 
            this.btn_gl_qy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_gl_qy.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_gl_qy.Location = new System.Drawing.Point(300, 5);
            this.btn_gl_qy.Name = "btn_gl_qy";
            this.btn_gl_qy.Size = new System.Drawing.Size(90, 25);
            this.btn_gl_qy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_gl_qy.TabIndex = 7;
            this.btn_gl_qy.Text = "重新启用";
            this.btn_gl_qy.Click += new System.EventHandler(this.btn_gl_qy_Click);
            // 
            // pnl_gl_top
            // 
            this.pnl_gl_top.Controls.Add(this.lbl_gl);
            this.pnl_gl_top.Controls.Add(this.btn_gl_qy);
            this.pnl_gl_top.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnl_gl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_gl_top.Name = "pnl_gl_top";
            this.pnl_gl_top.Size = new System.Drawing.Size(987, 36);
            this.pnl_gl_top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnl_gl_top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.pnl_gl_top.Style.GradientAngle = 90;
            this.pnl_gl_top.TabIndex = 8;
            // 
            // pnl_gl
            // 
            this.pnl_gl.Controls.Add(this.dgv_gl);
            this.pnl_gl.Controls.Add(this.pnl_gl_top);
            this.pnl_gl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_gl.Name = "pnl_gl";
            this.pnl_gl.Size = new System.Drawing.Size(987, 260);
            this.pnl_gl.TabIndex = 9;
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgv_fa);
            this.tabControlPanel1.Controls.Add(this.pnl_gl);
            this.tabControlPanel1.Controls.Add(this.pnl_fa);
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
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "方案设置";
            // 
            // col_zsxm_xh
            // 
            this.col_zsxm_xh.DataPropertyName = "xh";
            this.col_zsxm_xh.FillWeight = 30F;
            this.col_zsxm_xh.HeaderText = "序号";
            this.col_zsxm_xh.Name = "col_zsxm_xh";
            this.col_zsxm_xh.ReadOnly = true;
            // 
            // col_zsxm_dm
            // 
            this.col_zsxm_dm.DataPropertyName = "ZSXMDM";
            this.col_zsxm_dm.FillWeight = 80F;
            this.col_zsxm_dm.HeaderText = "征收项目代码";
            this.col_zsxm_dm.Name = "col_zsxm_dm";
            this.col_zsxm_dm.ReadOnly = true;
            // 
            // col_zsxm_mc
            // 
            this.col_zsxm_mc.DataPropertyName = "ZSXMMC";
            this.col_zsxm_mc.FillWeight = 250F;
            this.col_zsxm_mc.HeaderText = "征收项目名称";
            this.col_zsxm_mc.Name = "col_zsxm_mc";
            this.col_zsxm_mc.ReadOnly = true;
            // 
            // col_zsxm_sfzf
            // 
            this.col_zsxm_sfzf.DataPropertyName = "SFZF";
            this.col_zsxm_sfzf.FillWeight = 50F;
            this.col_zsxm_sfzf.HeaderText = "是否作废";
            this.col_zsxm_sfzf.Name = "col_zsxm_sfzf";
            this.col_zsxm_sfzf.ReadOnly = true;
            // 
            // dgv_zsxm
            // 
            this.dgv_zsxm.AllowUserToAddRows = false;
            this.dgv_zsxm.AllowUserToDeleteRows = false;
            this.dgv_zsxm.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_zsxm.BackgroundColor = System.Drawing.Color.White;
            this.dgv_zsxm.ColumnHeadersHeight = 25;
            this.dgv_zsxm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_zsxm_xh,
            this.col_zsxm_dm,
            this.col_zsxm_mc,
            this.col_zsxm_sfzf});
            this.dgv_zsxm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_zsxm.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(231)))), ((int)(((byte)(239)))));
            this.dgv_zsxm.MultiSelect = false;
            this.dgv_zsxm.Name = "dgv_zsxm";
            this.dgv_zsxm.PaintEnhancedSelection = false;
            this.dgv_zsxm.ReadOnly = true;
            this.dgv_zsxm.RowHeadersVisible = false;
            this.dgv_zsxm.RowTemplate.Height = 24;
            this.dgv_zsxm.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_zsxm.TabIndex = 10;
            // 
            // lbl_zsxmdm
            // 
            this.lbl_zsxmdm.AutoSize = true;
            this.lbl_zsxmdm.BackColor = System.Drawing.Color.Transparent;
            this.lbl_zsxmdm.Location = new System.Drawing.Point(10, 13);
            this.lbl_zsxmdm.Name = "lbl_zsxmdm";
            this.lbl_zsxmdm.TabIndex = 11;
            this.lbl_zsxmdm.Text = "代码";
            // 
            // txt_zsxmdm
            // 
            this.txt_zsxmdm.Location = new System.Drawing.Point(50, 9);
            this.txt_zsxmdm.Name = "txt_zsxmdm";
            this.txt_zsxmdm.Size = new System.Drawing.Size(100, 21);
            this.txt_zsxmdm.TabIndex = 12;
            this.txt_zsxmdm.MaxLength = 50;
            // 
            // lbl_zsxmmc
            // 
            this.lbl_zsxmmc.AutoSize = true;
            this.lbl_zsxmmc.BackColor = System.Drawing.Color.Transparent;
            this.lbl_zsxmmc.Location = new System.Drawing.Point(170, 13);
            this.lbl_zsxmmc.Name = "lbl_zsxmmc";
            this.lbl_zsxmmc.TabIndex = 13;
            this.lbl_zsxmmc.Text = "名称";
            // 
            // txt_zsxmmc
            // 
            this.txt_zsxmmc.Location = new System.Drawing.Point(210, 9);
            this.txt_zsxmmc.Name = "txt_zsxmmc";
            this.txt_zsxmmc.Size = new System.Drawing.Size(200, 21);
            this.txt_zsxmmc.TabIndex = 14;
            this.txt_zsxmmc.MaxLength = 200;
            // 
            // btn_zsxm_add
            // 
            this.btn_zsxm_add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_zsxm_add.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_zsxm_add.Location = new System.Drawing.Point(430, 7);
            this.btn_zsxm_add.Name = "btn_zsxm_add";
            this.btn_zsxm_add.Size = new System.Drawing.Size(75, 25);
            this.btn_zsxm_add.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_zsxm_add.TabIndex = 15;
            this.btn_zsxm_add.Text = "新增";
            this.btn_zsxm_add.Click += new System.EventHandler(this.btn_zsxm_add_Click);
            // 
            // btn_zsxm_zf
            // 
            this.btn_zsxm_zf.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_zsxm_zf.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_zsxm_zf.Location = new System.Drawing.Point(520, 7);
            this.btn_zsxm_zf.Name = "btn_zsxm_zf";
            this.btn_zsxm_zf.Size = new System.Drawing.Size(75, 25);
            this.btn_zsxm_zf.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_zsxm_zf.TabIndex = 16;
            this.btn_zsxm_zf.Text = "作废";
            this.btn_zsxm_zf.Click += new System.EventHandler(this.btn_zsxm_zf_Click);
            // 
            // pnl_zsxm
            // 
            this.pnl_zsxm.Controls.Add(this.lbl_zsxmdm);
            this.pnl_zsxm.Controls.Add(this.txt_zsxmdm);
            this.pnl_zsxm.Controls.Add(this.lbl_zsxmmc);
            this.pnl_zsxm.Controls.Add(this.txt_zsxmmc);
            this.pnl_zsxm.Controls.Add(this.btn_zsxm_add);
            this.pnl_zsxm.Controls.Add(this.btn_zsxm_zf);
            this.pnl_zsxm.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnl_zsxm.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_zsxm.Name = "pnl_zsxm";
            this.pnl_zsxm.Size = new System.Drawing.Size(987, 40);
            this.pnl_zsxm.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnl_zsxm.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.pnl_zsxm.Style.GradientAngle = 90;
            this.pnl_zsxm.TabIndex = 17;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgv_zsxm);
            this.tabControlPanel2.Controls.Add(this.pnl_zsxm);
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
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "征收项目";
            // 
            // col_hy_xh
            // 
            this.col_hy_xh.DataPropertyName = "xh";
            this.col_hy_xh.FillWeight = 30F;
            this.col_hy_xh.HeaderText = "序号";
            this.col_hy_xh.Name = "col_hy_xh";
            this.col_hy_xh.ReadOnly = true;
            // 
            // col_hy_dm
            // 
            this.col_hy_dm.DataPropertyName = "GMJJHYDM";
            this.col_hy_dm.FillWeight = 80F;
            this.col_hy_dm.HeaderText = "行业代码";
            this.col_hy_dm.Name = "col_hy_dm";
            this.col_hy_dm.ReadOnly = true;
            // 
            // col_hy_mc
            // 
            this.col_hy_mc.DataPropertyName = "GMJJHYMC";
            this.col_hy_mc.FillWeight = 250F;
            this.col_hy_mc.HeaderText = "行业名称";
            this.col_hy_mc.Name = "col_hy_mc";
            this.col_hy_mc.ReadOnly = true;
            // 
            // col_hy_sfzf
            // 
            this.col_hy_sfzf.DataPropertyName = "SFZF";
            this.col_hy_sfzf.FillWeight = 50F;
            this.col_hy_sfzf.HeaderText = "是否作废";
            this.col_hy_sfzf.Name = "col_hy_sfzf";
            this.col_hy_sfzf.ReadOnly = true;
            // 
            // dgv_hy
            // 
            this.dgv_hy.AllowUserToAddRows = false;
            this.dgv_hy.AllowUserToDeleteRows = false;
            this.dgv_hy.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_hy.BackgroundColor = System.Drawing.Color.White;
            this.dgv_hy.ColumnHeadersHeight = 25;
            this.dgv_hy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_hy_xh,
            this.col_hy_dm,
            this.col_hy_mc,
            this.col_hy_sfzf});
            this.dgv_hy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_hy.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(231)))), ((int)(((byte)(239)))));
            this.dgv_hy.MultiSelect = false;
            this.dgv_hy.Name = "dgv_hy";
            this.dgv_hy.PaintEnhancedSelection = false;
            this.dgv_hy.ReadOnly = true;
            this.dgv_hy.RowHeadersVisible = false;
            this.dgv_hy.RowTemplate.Height = 24;
            this.dgv_hy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_hy.TabIndex = 18;
            // 
            // lbl_hydm
            // 
            this.lbl_hydm.AutoSize = true;
            this.lbl_hydm.BackColor = System.Drawing.Color.Transparent;
            this.lbl_hydm.Location = new System.Drawing.Point(10, 13);
            this.lbl_hydm.Name = "lbl_hydm";
            this.lbl_hydm.TabIndex = 19;
            this.lbl_hydm.Text = "代码";
            // 
            // txt_hydm
            // 
            this.txt_hydm.Location = new System.Drawing.Point(50, 9);
            this.txt_hydm.Name = "txt_hydm";
            this.txt_hydm.Size = new System.Drawing.Size(100, 21);
            this.txt_hydm.TabIndex = 20;
            this.txt_hydm.MaxLength = 10;
            // 
            // lbl_hymc
            // 
            this.lbl_hymc.AutoSize = true;
            this.lbl_hymc.BackColor = System.Drawing.Color.Transparent;
            this.lbl_hymc.Location = new System.Drawing.Point(170, 13);
            this.lbl_hymc.Name = "lbl_hymc";
            this.lbl_hymc.TabIndex = 21;
            this.lbl_hymc.Text = "名称";
            // 
            // txt_hymc
            // 
            this.txt_hymc.Location = new System.Drawing.Point(210, 9);
            this.txt_hymc.Name = "txt_hymc";
            this.txt_hymc.Size = new System.Drawing.Size(200, 21);
            this.txt_hymc.TabIndex = 22;
            this.txt_hymc.MaxLength = 200;
            // 
            // btn_hy_add
            // 
            this.btn_hy_add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_hy_add.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_hy_add.Location = new System.Drawing.Point(430, 7);
            this.btn_hy_add.Name = "btn_hy_add";
            this.btn_hy_add.Size = new System.Drawing.Size(75, 25);
            this.btn_hy_add.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_hy_add.TabIndex = 23;
            this.btn_hy_add.Text = "新增";
            this.btn_hy_add.Click += new System.EventHandler(this.btn_hy_add_Click);
            // 
            // btn_hy_zf
            // 
            this.btn_hy_zf.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_hy_zf.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_hy_zf.Location = new System.Drawing.Point(520, 7);
            this.btn_hy_zf.Name = "btn_hy_zf";
            this.btn_hy_zf.Size = new System.Drawing.Size(75, 25);
            this.btn_hy_zf.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_hy_zf.TabIndex = 24;
            this.btn_hy_zf.Text = "作废";
            this.btn_hy_zf.Click += new System.EventHandler(this.btn_hy_zf_Click);
            // 
            // pnl_hy
            // 
            this.pnl_hy.Controls.Add(this.lbl_hydm);
            this.pnl_hy.Controls.Add(this.txt_hydm);
            this.pnl_hy.Controls.Add(this.lbl_hymc);
            this.pnl_hy.Controls.Add(this.txt_hymc);
            this.pnl_hy.Controls.Add(this.btn_hy_add);
            this.pnl_hy.Controls.Add(this.btn_hy_zf);
            this.pnl_hy.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnl_hy.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_hy.Name = "pnl_hy";
            this.pnl_hy.Size = new System.Drawing.Size(987, 40);
            this.pnl_hy.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnl_hy.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.pnl_hy.Style.GradientAngle = 90;
            this.pnl_hy.TabIndex = 25;
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.dgv_hy);
            this.tabControlPanel3.Controls.Add(this.pnl_hy);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(197)))), ((int)(((byte)(100)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "国民经济行业";
            // 
            // col_zd_xh
            // 
            this.col_zd_xh.DataPropertyName = "xh";
            this.col_zd_xh.FillWeight = 30F;
            this.col_zd_xh.HeaderText = "序号";
            this.col_zd_xh.Name = "col_zd_xh";
            this.col_zd_xh.ReadOnly = true;
            // 
            // col_zd_zdmc
            // 
            this.col_zd_zdmc.DataPropertyName = "ZDMC";
            this.col_zd_zdmc.FillWeight = 150F;
            this.col_zd_zdmc.HeaderText = "字段名称";
            this.col_zd_zdmc.Name = "col_zd_zdmc";
            this.col_zd_zdmc.ReadOnly = true;
            // 
            // col_zd_zdlxmc
            // 
            this.col_zd_zdlxmc.DataPropertyName = "ZDLXMC";
            this.col_zd_zdlxmc.FillWeight = 40F;
            this.col_zd_zdlxmc.HeaderText = "类型";
            this.col_zd_zdlxmc.Name = "col_zd_zdlxmc";
            this.col_zd_zdlxmc.ReadOnly = true;
            // 
            // col_zd_zdms
            // 
            this.col_zd_zdms.DataPropertyName = "ZDMS";
            this.col_zd_zdms.FillWeight = 300F;
            this.col_zd_zdms.HeaderText = "说明";
            this.col_zd_zdms.Name = "col_zd_zdms";
            this.col_zd_zdms.ReadOnly = true;
            // 
            // col_zd_sfzf
            // 
            this.col_zd_sfzf.DataPropertyName = "SFZF";
            this.col_zd_sfzf.FillWeight = 50F;
            this.col_zd_sfzf.HeaderText = "是否作废";
            this.col_zd_sfzf.Name = "col_zd_sfzf";
            this.col_zd_sfzf.ReadOnly = true;
            // 
            // dgv_zd
            // 
            this.dgv_zd.AllowUserToAddRows = false;
            this.dgv_zd.AllowUserToDeleteRows = false;
            this.dgv_zd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_zd.BackgroundColor = System.Drawing.Color.White;
            this.dgv_zd.ColumnHeadersHeight = 25;
            this.dgv_zd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_zd_xh,
            this.col_zd_zdmc,
            this.col_zd_zdlxmc,
            this.col_zd_zdms,
            this.col_zd_sfzf});
            this.dgv_zd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_zd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(231)))), ((int)(((byte)(239)))));
            this.dgv_zd.MultiSelect = false;
            this.dgv_zd.Name = "dgv_zd";
            this.dgv_zd.PaintEnhancedSelection = false;
            this.dgv_zd.ReadOnly = true;
            this.dgv_zd.RowHeadersVisible = false;
            this.dgv_zd.RowTemplate.Height = 24;
            this.dgv_zd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_zd.TabIndex = 26;
            this.dgv_zd.SelectionChanged += new System.EventHandler(this.dgv_zd_SelectionChanged);
            // 
            // cmb_zdlx
            // 
            this.cmb_zdlx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_zdlx.FormattingEnabled = true;
            this.cmb_zdlx.Items.AddRange(new object[] {
            "变量",
            "定量"});
            this.cmb_zdlx.Location = new System.Drawing.Point(330, 9);
            this.cmb_zdlx.Name = "cmb_zdlx";
            this.cmb_zdlx.Size = new System.Drawing.Size(80, 21);
            this.cmb_zdlx.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_zdlx.TabIndex = 27;
            // 
            // lbl_zdmc
            // 
            this.lbl_zdmc.AutoSize = true;
            this.lbl_zdmc.BackColor = System.Drawing.Color.Transparent;
            this.lbl_zdmc.Location = new System.Drawing.Point(10, 13);
            this.lbl_zdmc.Name = "lbl_zdmc";
            this.lbl_zdmc.TabIndex = 28;
            this.lbl_zdmc.Text = "名称";
            // 
            // txt_zdmc
            // 
            this.txt_zdmc.Location = new System.Drawing.Point(60, 9);
            this.txt_zdmc.Name = "txt_zdmc";
            this.txt_zdmc.Size = new System.Drawing.Size(200, 21);
            this.txt_zdmc.TabIndex = 29;
            this.txt_zdmc.MaxLength = 50;
            // 
            // lbl_zdlx
            // 
            this.lbl_zdlx.AutoSize = true;
            this.lbl_zdlx.BackColor = System.Drawing.Color.Transparent;
            this.lbl_zdlx.Location = new System.Drawing.Point(290, 13);
            this.lbl_zdlx.Name = "lbl_zdlx";
            this.lbl_zdlx.TabIndex = 30;
            this.lbl_zdlx.Text = "类型";
            // 
            // chk_zdzf
            // 
            this.chk_zdzf.AutoSize = true;
            this.chk_zdzf.BackColor = System.Drawing.Color.Transparent;
            this.chk_zdzf.Location = new System.Drawing.Point(430, 12);
            this.chk_zdzf.Name = "chk_zdzf";
            this.chk_zdzf.TabIndex = 31;
            this.chk_zdzf.Text = "作废";
            this.chk_zdzf.UseVisualStyleBackColor = false;
            // 
            // lbl_zdms
            // 
            this.lbl_zdms.AutoSize = true;
            this.lbl_zdms.BackColor = System.Drawing.Color.Transparent;
            this.lbl_zdms.Location = new System.Drawing.Point(10, 43);
            this.lbl_zdms.Name = "lbl_zdms";
            this.lbl_zdms.TabIndex = 32;
            this.lbl_zdms.Text = "说明";
            // 
            // txt_zdms
            // 
            this.txt_zdms.Location = new System.Drawing.Point(60, 39);
            this.txt_zdms.Name = "txt_zdms";
            this.txt_zdms.Size = new System.Drawing.Size(600, 21);
            this.txt_zdms.TabIndex = 33;
            this.txt_zdms.MaxLength = 200;
            // 
            // lbl_zdsql
            // 
            this.lbl_zdsql.AutoSize = true;
            this.lbl_zdsql.BackColor = System.Drawing.Color.Transparent;
            this.lbl_zdsql.Location = new System.Drawing.Point(10, 73);
            this.lbl_zdsql.Name = "lbl_zdsql";
            this.lbl_zdsql.TabIndex = 34;
            this.lbl_zdsql.Text = "SQL";
            // 
            // txt_zdsql
            // 
            this.txt_zdsql.Location = new System.Drawing.Point(60, 69);
            this.txt_zdsql.Name = "txt_zdsql";
            this.txt_zdsql.Size = new System.Drawing.Size(600, 90);
            this.txt_zdsql.TabIndex = 35;
            this.txt_zdsql.MaxLength = 4000;
            this.txt_zdsql.Multiline = true;
            this.txt_zdsql.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // btn_zd_add
            // 
            this.btn_zd_add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_zd_add.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_zd_add.Location = new System.Drawing.Point(690, 9);
            this.btn_zd_add.Name = "btn_zd_add";
            this.btn_zd_add.Size = new System.Drawing.Size(75, 25);
            this.btn_zd_add.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_zd_add.TabIndex = 36;
            this.btn_zd_add.Text = "新增";
            this.btn_zd_add.Click += new System.EventHandler(this.btn_zd_add_Click);
            // 
            // btn_zd_xg
            // 
            this.btn_zd_xg.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_zd_xg.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_zd_xg.Location = new System.Drawing.Point(690, 39);
            this.btn_zd_xg.Name = "btn_zd_xg";
            this.btn_zd_xg.Size = new System.Drawing.Size(75, 25);
            this.btn_zd_xg.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_zd_xg.TabIndex = 37;
            this.btn_zd_xg.Text = "修改";
            this.btn_zd_xg.Click += new System.EventHandler(this.btn_zd_xg_Click);
            // 
            // btn_zd_sc
            // 
            this.btn_zd_sc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_zd_sc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_zd_sc.Location = new System.Drawing.Point(690, 69);
            this.btn_zd_sc.Name = "btn_zd_sc";
            this.btn_zd_sc.Size = new System.Drawing.Size(75, 25);
            this.btn_zd_sc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_zd_sc.TabIndex = 38;
            this.btn_zd_sc.Text = "删除";
            this.btn_zd_sc.Click += new System.EventHandler(this.btn_zd_sc_Click);
            // 
            // pnl_zd
            // 
            this.pnl_zd.Controls.Add(this.lbl_zdmc);
            this.pnl_zd.Controls.Add(this.txt_zdmc);
            this.pnl_zd.Controls.Add(this.lbl_zdlx);
            this.pnl_zd.Controls.Add(this.cmb_zdlx);
            this.pnl_zd.Controls.Add(this.chk_zdzf);
            this.pnl_zd.Controls.Add(this.lbl_zdms);
            this.pnl_zd.Controls.Add(this.txt_zdms);
            this.pnl_zd.Controls.Add(this.lbl_zdsql);
            this.pnl_zd.Controls.Add(this.txt_zdsql);
            this.pnl_zd.Controls.Add(this.btn_zd_add);
            this.pnl_zd.Controls.Add(this.btn_zd_xg);
            this.pnl_zd.Controls.Add(this.btn_zd_sc);
            this.pnl_zd.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnl_zd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_zd.Name = "pnl_zd";
            this.pnl_zd.Size = new System.Drawing.Size(987, 170);
            this.pnl_zd.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnl_zd.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.pnl_zd.Style.GradientAngle = 90;
            this.pnl_zd.TabIndex = 39;
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.dgv_zd);
            this.tabControlPanel4.Controls.Add(this.pnl_zd);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(197)))), ((int)(((byte)(100)))));
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.tabItem4;
            // 
            // tabItem4
            // 
            this.tabItem4.AttachedControl = this.tabControlPanel4;
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "字段设置";
            // 
            // col_bb_bbh
            // 
            this.col_bb_bbh.DataPropertyName = "BBH";
            this.col_bb_bbh.FillWeight = 40F;
            this.col_bb_bbh.HeaderText = "版本号";
            this.col_bb_bbh.Name = "col_bb_bbh";
            this.col_bb_bbh.ReadOnly = true;
            // 
            // col_bb_sjsj
            // 
            this.col_bb_sjsj.DataPropertyName = "SJSJ";
            this.col_bb_sjsj.FillWeight = 100F;
            this.col_bb_sjsj.HeaderText = "升级时间";
            this.col_bb_sjsj.Name = "col_bb_sjsj";
            this.col_bb_sjsj.ReadOnly = true;
            // 
            // col_bb_ms
            // 
            this.col_bb_ms.DataPropertyName = "MS";
            this.col_bb_ms.FillWeight = 200F;
            this.col_bb_ms.HeaderText = "说明";
            this.col_bb_ms.Name = "col_bb_ms";
            this.col_bb_ms.ReadOnly = true;
            // 
            // col_bb_sjklj
            // 
            this.col_bb_sjklj.DataPropertyName = "SJKLJ";
            this.col_bb_sjklj.FillWeight = 120F;
            this.col_bb_sjklj.HeaderText = "数据库路径";
            this.col_bb_sjklj.Name = "col_bb_sjklj";
            this.col_bb_sjklj.ReadOnly = true;
            // 
            // col_bb_cxlj
            // 
            this.col_bb_cxlj.DataPropertyName = "CXLJ";
            this.col_bb_cxlj.FillWeight = 120F;
            this.col_bb_cxlj.HeaderText = "程序路径";
            this.col_bb_cxlj.Name = "col_bb_cxlj";
            this.col_bb_cxlj.ReadOnly = true;
            // 
            // col_bb_zt
            // 
            this.col_bb_zt.DataPropertyName = "IS_USING";
            this.col_bb_zt.FillWeight = 40F;
            this.col_bb_zt.HeaderText = "状态";
            this.col_bb_zt.Name = "col_bb_zt";
            this.col_bb_zt.ReadOnly = true;
            // 
            // dgv_bb
            // 
            this.dgv_bb.AllowUserToAddRows = false;
            this.dgv_bb.AllowUserToDeleteRows = false;
            this.dgv_bb.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_bb.BackgroundColor = System.Drawing.Color.White;
            this.dgv_bb.ColumnHeadersHeight = 25;
            this.dgv_bb.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_bb_bbh,
            this.col_bb_sjsj,
            this.col_bb_ms,
            this.col_bb_sjklj,
            this.col_bb_cxlj,
            this.col_bb_zt});
            this.dgv_bb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_bb.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(231)))), ((int)(((byte)(239)))));
            this.dgv_bb.MultiSelect = false;
            this.dgv_bb.Name = "dgv_bb";
            this.dgv_bb.PaintEnhancedSelection = false;
            this.dgv_bb.ReadOnly = true;
            this.dgv_bb.RowHeadersVisible = false;
            this.dgv_bb.RowTemplate.Height = 24;
            this.dgv_bb.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_bb.TabIndex = 40;
            this.dgv_bb.SelectionChanged += new System.EventHandler(this.dgv_bb_SelectionChanged);
            // 
            // lbl_bbh
            // 
            this.lbl_bbh.AutoSize = true;
            this.lbl_bbh.BackColor = System.Drawing.Color.Transparent;
            this.lbl_bbh.Location = new System.Drawing.Point(10, 13);
            this.lbl_bbh.Name = "lbl_bbh";
            this.lbl_bbh.TabIndex = 41;
            this.lbl_bbh.Text = "版本号";
            // 
            // txt_bbh
            // 
            this.txt_bbh.Location = new System.Drawing.Point(70, 9);
            this.txt_bbh.Name = "txt_bbh";
            this.txt_bbh.Size = new System.Drawing.Size(80, 21);
            this.txt_bbh.TabIndex = 42;
            // 
            // lbl_sjsj
            // 
            this.lbl_sjsj.AutoSize = true;
            this.lbl_sjsj.BackColor = System.Drawing.Color.Transparent;
            this.lbl_sjsj.Location = new System.Drawing.Point(170, 13);
            this.lbl_sjsj.Name = "lbl_sjsj";
            this.lbl_sjsj.TabIndex = 43;
            this.lbl_sjsj.Text = "升级时间";
            // 
            // txt_sjsj
            // 
            this.txt_sjsj.Location = new System.Drawing.Point(230, 9);
            this.txt_sjsj.Name = "txt_sjsj";
            this.txt_sjsj.Size = new System.Drawing.Size(150, 21);
            this.txt_sjsj.TabIndex = 44;
            // 
            // chk_sfqy
            // 
            this.chk_sfqy.AutoSize = true;
            this.chk_sfqy.BackColor = System.Drawing.Color.Transparent;
            this.chk_sfqy.Location = new System.Drawing.Point(400, 12);
            this.chk_sfqy.Name = "chk_sfqy";
            this.chk_sfqy.TabIndex = 45;
            this.chk_sfqy.Text = "启用";
            this.chk_sfqy.UseVisualStyleBackColor = false;
            // 
            // lbl_ms
            // 
            this.lbl_ms.AutoSize = true;
            this.lbl_ms.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ms.Location = new System.Drawing.Point(10, 43);
            this.lbl_ms.Name = "lbl_ms";
            this.lbl_ms.TabIndex = 46;
            this.lbl_ms.Text = "说明";
            // 
            // txt_ms
            // 
            this.txt_ms.Location = new System.Drawing.Point(70, 39);
            this.txt_ms.Name = "txt_ms";
            this.txt_ms.Size = new System.Drawing.Size(310, 21);
            this.txt_ms.TabIndex = 47;
            this.txt_ms.MaxLength = 200;
            // 
            // lbl_sjklj
            // 
            this.lbl_sjklj.AutoSize = true;
            this.lbl_sjklj.BackColor = System.Drawing.Color.Transparent;
            this.lbl_sjklj.Location = new System.Drawing.Point(10, 73);
            this.lbl_sjklj.Name = "lbl_sjklj";
            this.lbl_sjklj.TabIndex = 48;
            this.lbl_sjklj.Text = "数据库路径";
            // 
            // txt_sjklj
            // 
            this.txt_sjklj.Location = new System.Drawing.Point(70, 69);
            this.txt_sjklj.Name = "txt_sjklj";
            this.txt_sjklj.Size = new System.Drawing.Size(200, 21);
            this.txt_sjklj.TabIndex = 49;
            this.txt_sjklj.MaxLength = 200;
            // 
            // lbl_cxlj
            // 
            this.lbl_cxlj.AutoSize = true;
            this.lbl_cxlj.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cxlj.Location = new System.Drawing.Point(290, 73);
            this.lbl_cxlj.Name = "lbl_cxlj";
            this.lbl_cxlj.TabIndex = 50;
            this.lbl_cxlj.Text = "程序路径";
            // 
            // txt_cxlj
            // 
            this.txt_cxlj.Location = new System.Drawing.Point(350, 69);
            this.txt_cxlj.Name = "txt_cxlj";
            this.txt_cxlj.Size = new System.Drawing.Size(200, 21);
            this.txt_cxlj.TabIndex = 51;
            this.txt_cxlj.MaxLength = 200;
            // 
            // btn_bb_add
            // 
            this.btn_bb_add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_bb_add.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_bb_add.Location = new System.Drawing.Point(600, 9);
            this.btn_bb_add.Name = "btn_bb_add";
            this.btn_bb_add.Size = new System.Drawing.Size(75, 25);
            this.btn_bb_add.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_bb_add.TabIndex = 52;
            this.btn_bb_add.Text = "新增";
            this.btn_bb_add.Click += new System.EventHandler(this.btn_bb_add_Click);
            // 
            // btn_bb_xg
            // 
            this.btn_bb_xg.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_bb_xg.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_bb_xg.Location = new System.Drawing.Point(600, 39);
            this.btn_bb_xg.Name = "btn_bb_xg";
            this.btn_bb_xg.Size = new System.Drawing.Size(75, 25);
            this.btn_bb_xg.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_bb_xg.TabIndex = 53;
            this.btn_bb_xg.Text = "修改";
            this.btn_bb_xg.Click += new System.EventHandler(this.btn_bb_xg_Click);
            // 
            // btn_bb_sc
            // 
            this.btn_bb_sc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_bb_sc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_bb_sc.Location = new System.Drawing.Point(600, 69);
            this.btn_bb_sc.Name = "btn_bb_sc";
            this.btn_bb_sc.Size = new System.Drawing.Size(75, 25);
            this.btn_bb_sc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_bb_sc.TabIndex = 54;
            this.btn_bb_sc.Text = "删除";
            this.btn_bb_sc.Click += new System.EventHandler(this.btn_bb_sc_Click);
            // 
            // pnl_bb
            // 
            this.pnl_bb.Controls.Add(this.lbl_bbh);
            this.pnl_bb.Controls.Add(this.txt_bbh);
            this.pnl_bb.Controls.Add(this.lbl_sjsj);
            this.pnl_bb.Controls.Add(this.txt_sjsj);
            this.pnl_bb.Controls.Add(this.chk_sfqy);
            this.pnl_bb.Controls.Add(this.lbl_ms);
            this.pnl_bb.Controls.Add(this.txt_ms);
            this.pnl_bb.Controls.Add(this.lbl_sjklj);
            this.pnl_bb.Controls.Add(this.txt_sjklj);
            this.pnl_bb.Controls.Add(this.lbl_cxlj);
            this.pnl_bb.Controls.Add(this.txt_cxlj);
            this.pnl_bb.Controls.Add(this.btn_bb_add);
            this.pnl_bb.Controls.Add(this.btn_bb_xg);
            this.pnl_bb.Controls.Add(this.btn_bb_sc);
            this.pnl_bb.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnl_bb.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bb.Name = "pnl_bb";
            this.pnl_bb.Size = new System.Drawing.Size(987, 100);
            this.pnl_bb.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnl_bb.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.pnl_bb.Style.GradientAngle = 90;
            this.pnl_bb.TabIndex = 55;
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.dgv_bb);
            this.tabControlPanel5.Controls.Add(this.pnl_bb);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(197)))), ((int)(((byte)(100)))));
            this.tabControlPanel5.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 5;
            this.tabControlPanel5.TabItem = this.tabItem5;
            // 
            // tabItem5
            // 
            this.tabItem5.AttachedControl = this.tabControlPanel5;
            this.tabItem5.Name = "tabItem5";
            this.tabItem5.Text = "版本信息";
            // 
            // col_yh_xh
            // 
            this.col_yh_xh.DataPropertyName = "xh";
            this.col_yh_xh.FillWeight = 30F;
            this.col_yh_xh.HeaderText = "序号";
            this.col_yh_xh.Name = "col_yh_xh";
            this.col_yh_xh.ReadOnly = true;
            // 
            // col_yh_yhmc
            // 
            this.col_yh_yhmc.DataPropertyName = "YHMC";
            this.col_yh_yhmc.FillWeight = 150F;
            this.col_yh_yhmc.HeaderText = "用户名";
            this.col_yh_yhmc.Name = "col_yh_yhmc";
            this.col_yh_yhmc.ReadOnly = true;
            // 
            // col_yh_yhzt
            // 
            this.col_yh_yhzt.DataPropertyName = "YHZT";
            this.col_yh_yhzt.FillWeight = 60F;
            this.col_yh_yhzt.HeaderText = "状态";
            this.col_yh_yhzt.Name = "col_yh_yhzt";
            this.col_yh_yhzt.ReadOnly = true;
            // 
            // dgv_yh
            // 
            this.dgv_yh.AllowUserToAddRows = false;
            this.dgv_yh.AllowUserToDeleteRows = false;
            this.dgv_yh.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_yh.BackgroundColor = System.Drawing.Color.White;
            this.dgv_yh.ColumnHeadersHeight = 25;
            this.dgv_yh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_yh_xh,
            this.col_yh_yhmc,
            this.col_yh_yhzt});
            this.dgv_yh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_yh.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(231)))), ((int)(((byte)(239)))));
            this.dgv_yh.MultiSelect = false;
            this.dgv_yh.Name = "dgv_yh";
            this.dgv_yh.PaintEnhancedSelection = false;
            this.dgv_yh.ReadOnly = true;
            this.dgv_yh.RowHeadersVisible = false;
            this.dgv_yh.RowTemplate.Height = 24;
            this.dgv_yh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_yh.TabIndex = 56;
            // 
            // lbl_yhmc
            // 
            this.lbl_yhmc.AutoSize = true;
            this.lbl_yhmc.BackColor = System.Drawing.Color.Transparent;
            this.lbl_yhmc.Location = new System.Drawing.Point(10, 13);
            this.lbl_yhmc.Name = "lbl_yhmc";
            this.lbl_yhmc.TabIndex = 57;
            this.lbl_yhmc.Text = "用户名";
            // 
            // txt_yhmc
            // 
            this.txt_yhmc.Location = new System.Drawing.Point(70, 9);
            this.txt_yhmc.Name = "txt_yhmc";
            this.txt_yhmc.Size = new System.Drawing.Size(120, 21);
            this.txt_yhmc.TabIndex = 58;
            this.txt_yhmc.MaxLength = 20;
            // 
            // lbl_yhmm
            // 
            this.lbl_yhmm.AutoSize = true;
            this.lbl_yhmm.BackColor = System.Drawing.Color.Transparent;
            this.lbl_yhmm.Location = new System.Drawing.Point(210, 13);
            this.lbl_yhmm.Name = "lbl_yhmm";
            this.lbl_yhmm.TabIndex = 59;
            this.lbl_yhmm.Text = "密码";
            // 
            // txt_yhmm
            // 
            this.txt_yhmm.Location = new System.Drawing.Point(250, 9);
            this.txt_yhmm.Name = "txt_yhmm";
            this.txt_yhmm.Size = new System.Drawing.Size(120, 21);
            this.txt_yhmm.TabIndex = 60;
            this.txt_yhmm.MaxLength = 8;
            this.txt_yhmm.PasswordChar = '*';
            // 
            // btn_yh_add
            // 
            this.btn_yh_add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_yh_add.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_yh_add.Location = new System.Drawing.Point(400, 7);
            this.btn_yh_add.Name = "btn_yh_add";
            this.btn_yh_add.Size = new System.Drawing.Size(90, 25);
            this.btn_yh_add.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_yh_add.TabIndex = 61;
            this.btn_yh_add.Text = "新增用户";
            this.btn_yh_add.Click += new System.EventHandler(this.btn_yh_add_Click);
            // 
            // btn_yh_sc
            // 
            this.btn_yh_sc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_yh_sc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_yh_sc.Location = new System.Drawing.Point(500, 7);
            this.btn_yh_sc.Name = "btn_yh_sc";
            this.btn_yh_sc.Size = new System.Drawing.Size(90, 25);
            this.btn_yh_sc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_yh_sc.TabIndex = 62;
            this.btn_yh_sc.Text = "删除用户";
            this.btn_yh_sc.Click += new System.EventHandler(this.btn_yh_sc_Click);
            // 
            // lbl_ymm
            // 
            this.lbl_ymm.AutoSize = true;
            this.lbl_ymm.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ymm.Location = new System.Drawing.Point(10, 48);
            this.lbl_ymm.Name = "lbl_ymm";
            this.lbl_ymm.TabIndex = 63;
            this.lbl_ymm.Text = "原密码";
            // 
            // txt_ymm
            // 
            this.txt_ymm.Location = new System.Drawing.Point(70, 44);
            this.txt_ymm.Name = "txt_ymm";
            this.txt_ymm.Size = new System.Drawing.Size(120, 21);
            this.txt_ymm.TabIndex = 64;
            this.txt_ymm.MaxLength = 50;
            this.txt_ymm.PasswordChar = '*';
            // 
            // lbl_xmm
            // 
            this.lbl_xmm.AutoSize = true;
            this.lbl_xmm.BackColor = System.Drawing.Color.Transparent;
            this.lbl_xmm.Location = new System.Drawing.Point(210, 48);
            this.lbl_xmm.Name = "lbl_xmm";
            this.lbl_xmm.TabIndex = 65;
            this.lbl_xmm.Text = "新密码";
            // 
            // txt_xmm
            // 
            this.txt_xmm.Location = new System.Drawing.Point(260, 44);
            this.txt_xmm.Name = "txt_xmm";
            this.txt_xmm.Size = new System.Drawing.Size(110, 21);
            this.txt_xmm.TabIndex = 66;
            this.txt_xmm.MaxLength = 8;
            this.txt_xmm.PasswordChar = '*';
            // 
            // lbl_qrmm
            // 
            this.lbl_qrmm.AutoSize = true;
            this.lbl_qrmm.BackColor = System.Drawing.Color.Transparent;
            this.lbl_qrmm.Location = new System.Drawing.Point(385, 48);
            this.lbl_qrmm.Name = "lbl_qrmm";
            this.lbl_qrmm.TabIndex = 67;
            this.lbl_qrmm.Text = "确认密码";
            // 
            // txt_qrmm
            // 
            this.txt_qrmm.Location = new System.Drawing.Point(445, 44);
            this.txt_qrmm.Name = "txt_qrmm";
            this.txt_qrmm.Size = new System.Drawing.Size(110, 21);
            this.txt_qrmm.TabIndex = 68;
            this.txt_qrmm.MaxLength = 8;
            this.txt_qrmm.PasswordChar = '*';
            // 
            // btn_yh_xgmm
            // 
            this.btn_yh_xgmm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_yh_xgmm.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_yh_xgmm.Location = new System.Drawing.Point(570, 42);
            this.btn_yh_xgmm.Name = "btn_yh_xgmm";
            this.btn_yh_xgmm.Size = new System.Drawing.Size(90, 25);
            this.btn_yh_xgmm.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_yh_xgmm.TabIndex = 69;
            this.btn_yh_xgmm.Text = "修改密码";
            this.btn_yh_xgmm.Click += new System.EventHandler(this.btn_yh_xgmm_Click);
            // 
            // pnl_yh
            // 
            this.pnl_yh.Controls.Add(this.lbl_yhmc);
            this.pnl_yh.Controls.Add(this.txt_yhmc);
            this.pnl_yh.Controls.Add(this.lbl_yhmm);
            this.pnl_yh.Controls.Add(this.txt_yhmm);
            this.pnl_yh.Controls.Add(this.btn_yh_add);
            this.pnl_yh.Controls.Add(this.btn_yh_sc);
            this.pnl_yh.Controls.Add(this.lbl_ymm);
            this.pnl_yh.Controls.Add(this.txt_ymm);
            this.pnl_yh.Controls.Add(this.lbl_xmm);
            this.pnl_yh.Controls.Add(this.txt_xmm);
            this.pnl_yh.Controls.Add(this.lbl_qrmm);
            this.pnl_yh.Controls.Add(this.txt_qrmm);
            this.pnl_yh.Controls.Add(this.btn_yh_xgmm);
            this.pnl_yh.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnl_yh.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_yh.Name = "pnl_yh";
            this.pnl_yh.Size = new System.Drawing.Size(987, 80);
            this.pnl_yh.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnl_yh.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.pnl_yh.Style.GradientAngle = 90;
            this.pnl_yh.TabIndex = 70;
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Controls.Add(this.dgv_yh);
            this.tabControlPanel6.Controls.Add(this.pnl_yh);
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel6.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tabControlPanel6.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel6.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(197)))), ((int)(((byte)(100)))));
            this.tabControlPanel6.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel6.Style.GradientAngle = 90;
            this.tabControlPanel6.TabIndex = 6;
            this.tabControlPanel6.TabItem = this.tabItem6;
            // 
            // tabItem6
            // 
            this.tabItem6.AttachedControl = this.tabControlPanel6;
            this.tabItem6.Name = "tabItem6";
            this.tabItem6.Text = "用户管理";
            // 
            // Frm_Xtsz_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 734);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_Xtsz_1";
            this.Text = "系统设置";
            this.Load += new System.EventHandler(this.Frm_Xtsz_1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.pnl_fa.ResumeLayout(false);
            this.pnl_fa.PerformLayout();
            this.pnl_gl_top.ResumeLayout(false);
            this.pnl_gl_top.PerformLayout();
            this.pnl_gl.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.pnl_zsxm.ResumeLayout(false);
            this.pnl_zsxm.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.pnl_hy.ResumeLayout(false);
            this.pnl_hy.PerformLayout();
            this.tabControlPanel3.ResumeLayout(false);
            this.pnl_zd.ResumeLayout(false);
            this.pnl_zd.PerformLayout();
            this.tabControlPanel4.ResumeLayout(false);
            this.pnl_bb.ResumeLayout(false);
            this.pnl_bb.PerformLayout();
            this.tabControlPanel5.ResumeLayout(false);
            this.pnl_yh.ResumeLayout(false);
            this.pnl_yh.PerformLayout();
            this.tabControlPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_fa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_gl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_zsxm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_hy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_zd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_bb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_yh)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.TabControl tabControl1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fa_xh;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fa_famc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fa_falxmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fa_bzmrz;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fa_fams;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fa_sfzf;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_fa;
        private System.Windows.Forms.Label lbl_fa;
        private DevComponents.DotNetBar.ButtonX btn_fa_zf;
        private DevComponents.DotNetBar.PanelEx pnl_fa;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_gl_xh;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_gl_qymc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_gl_famc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_gl_fazlmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_gl_yhmc;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_gl;
        private System.Windows.Forms.Label lbl_gl;
        private DevComponents.DotNetBar.ButtonX btn_gl_qy;
        private DevComponents.DotNetBar.PanelEx pnl_gl_top;
        private System.Windows.Forms.Panel pnl_gl;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_zsxm_xh;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_zsxm_dm;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_zsxm_mc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_zsxm_sfzf;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_zsxm;
        private System.Windows.Forms.Label lbl_zsxmdm;
        private System.Windows.Forms.TextBox txt_zsxmdm;
        private System.Windows.Forms.Label lbl_zsxmmc;
        private System.Windows.Forms.TextBox txt_zsxmmc;
        private DevComponents.DotNetBar.ButtonX btn_zsxm_add;
        private DevComponents.DotNetBar.ButtonX btn_zsxm_zf;
        private DevComponents.DotNetBar.PanelEx pnl_zsxm;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_hy_xh;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_hy_dm;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_hy_mc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_hy_sfzf;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_hy;
        private System.Windows.Forms.Label lbl_hydm;
        private System.Windows.Forms.TextBox txt_hydm;
        private System.Windows.Forms.Label lbl_hymc;
        private System.Windows.Forms.TextBox txt_hymc;
        private DevComponents.DotNetBar.ButtonX btn_hy_add;
        private DevComponents.DotNetBar.ButtonX btn_hy_zf;
        private DevComponents.DotNetBar.PanelEx pnl_hy;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_zd_xh;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_zd_zdmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_zd_zdlxmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_zd_zdms;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_zd_sfzf;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_zd;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_zdlx;
        private System.Windows.Forms.Label lbl_zdmc;
        private System.Windows.Forms.TextBox txt_zdmc;
        private System.Windows.Forms.Label lbl_zdlx;
        private System.Windows.Forms.CheckBox chk_zdzf;
        private System.Windows.Forms.Label lbl_zdms;
        private System.Windows.Forms.TextBox txt_zdms;
        private System.Windows.Forms.Label lbl_zdsql;
        private System.Windows.Forms.TextBox txt_zdsql;
        private DevComponents.DotNetBar.ButtonX btn_zd_add;
        private DevComponents.DotNetBar.ButtonX btn_zd_xg;
        private DevComponents.DotNetBar.ButtonX btn_zd_sc;
        private DevComponents.DotNetBar.PanelEx pnl_zd;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_bb_bbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_bb_sjsj;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_bb_ms;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_bb_sjklj;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_bb_cxlj;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_bb_zt;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_bb;
        private System.Windows.Forms.Label lbl_bbh;
        private System.Windows.Forms.TextBox txt_bbh;
        private System.Windows.Forms.Label lbl_sjsj;
        private System.Windows.Forms.TextBox txt_sjsj;
        private System.Windows.Forms.CheckBox chk_sfqy;
        private System.Windows.Forms.Label lbl_ms;
        private System.Windows.Forms.TextBox txt_ms;
        private System.Windows.Forms.Label lbl_sjklj;
        private System.Windows.Forms.TextBox txt_sjklj;
        private System.Windows.Forms.Label lbl_cxlj;
        private System.Windows.Forms.TextBox txt_cxlj;
        private DevComponents.DotNetBar.ButtonX btn_bb_add;
        private DevComponents.DotNetBar.ButtonX btn_bb_xg;
        private DevComponents.DotNetBar.ButtonX btn_bb_sc;
        private DevComponents.DotNetBar.PanelEx pnl_bb;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem5;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_yh_xh;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_yh_yhmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_yh_yhzt;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_yh;
        private System.Windows.Forms.Label lbl_yhmc;
        private System.Windows.Forms.TextBox txt_yhmc;
        private System.Windows.Forms.Label lbl_yhmm;
        private System.Windows.Forms.TextBox txt_yhmm;
        private DevComponents.DotNetBar.ButtonX btn_yh_add;
        private DevComponents.DotNetBar.ButtonX btn_yh_sc;
        private System.Windows.Forms.Label lbl_ymm;
        private System.Windows.Forms.TextBox txt_ymm;
        private System.Windows.Forms.Label lbl_xmm;
        private System.Windows.Forms.TextBox txt_xmm;
        private System.Windows.Forms.Label lbl_qrmm;
        private System.Windows.Forms.TextBox txt_qrmm;
        private DevComponents.DotNetBar.ButtonX btn_yh_xgmm;
        private DevComponents.DotNetBar.PanelEx pnl_yh;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem6;
    }
}
