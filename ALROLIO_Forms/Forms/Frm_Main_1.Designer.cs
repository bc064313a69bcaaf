namespace ALROLIO_Forms.Forms
{
    partial class Frm_Main_1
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Main_1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pel_Top = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.bubbleBar1 = new DevComponents.DotNetBar.BubbleBar();
            this.bubbleBarTab1 = new DevComponents.DotNetBar.BubbleBarTab(this.components);
            this.meu_JC = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton1 = new DevComponents.DotNetBar.BubbleButton();
            this.meu_SBSJ = new DevComponents.DotNetBar.BubbleButton();
            this.meu_SFBD = new DevComponents.DotNetBar.BubbleButton();
            this.meu_XTSJ = new DevComponents.DotNetBar.BubbleButton();
            this.meu_XTRZ = new DevComponents.DotNetBar.BubbleButton();
            this.meu_XTSZ = new DevComponents.DotNetBar.BubbleButton();
            this.meu_BF = new DevComponents.DotNetBar.BubbleButton();
            this.meu_BBS = new DevComponents.DotNetBar.BubbleButton();
            this.meu_Help = new DevComponents.DotNetBar.BubbleButton();
            this.meu_close = new DevComponents.DotNetBar.BubbleButton();
            this.meu_register = new DevComponents.DotNetBar.BubbleButton();
            this.kn_main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.ctlMainCX1 = new FormControl.CtlMainCX();
            this.ctlMainYCCL1 = new FormControl.CtlMainYCCL();
            this.dgv_sfxc = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.XH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_xc_sz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_xc_hj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_xc_wt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_xc_yj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_name = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col_mx_xc = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.pel_control = new System.Windows.Forms.Panel();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.ctlMainFSZ1 = new FormControl.CtlMainFSZ();
            this.dgv_swfx = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pel_main = new System.Windows.Forms.Panel();
            this.col_mx_fx = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col_fxname = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col_fx_yj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fx_km = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fx_ts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fx_hj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fx_sz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fx_hy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XH1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonPanel1 = new System.Windows.Forms.Panel();
            this.labvision = new System.Windows.Forms.Label();
            this.lbl_statu = new System.Windows.Forms.Label();
            this.pel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bubbleBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kn_main)).BeginInit();
            this.kn_main.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sfxc)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_swfx)).BeginInit();
            this.pel_main.SuspendLayout();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pel_Top
            // 
            this.pel_Top.BackColor = System.Drawing.Color.AliceBlue;
            this.pel_Top.Controls.Add(this.pictureBox3);
            this.pel_Top.Controls.Add(this.bubbleBar1);
            this.pel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pel_Top.Location = new System.Drawing.Point(0, 0);
            this.pel_Top.Name = "pel_Top";
            this.pel_Top.Size = new System.Drawing.Size(942, 110);
            this.pel_Top.TabIndex = 2;
            this.pel_Top.Tag = "查询帮助";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox3.Image = global::ALROLIO_Forms.Properties.Resources.logo5;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(100, 110);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 18;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Tag = "";
            this.pictureBox3.MouseLeave += new System.EventHandler(this.pictureBox3_MouseLeave);
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            this.pictureBox3.MouseHover += new System.EventHandler(this.pictureBox3_MouseHover);
            // 
            // bubbleBar1
            // 
            this.bubbleBar1.Alignment = DevComponents.DotNetBar.eBubbleButtonAlignment.Bottom;
            this.bubbleBar1.AntiAlias = true;
            this.bubbleBar1.BackColor = System.Drawing.Color.Transparent;
            this.bubbleBar1.BackgroundImage = global::ALROLIO_Forms.Properties.Resources.BKtitle;
            this.bubbleBar1.BackgroundStyle.Class = "";
            this.bubbleBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bubbleBar1.ButtonBackAreaStyle.BackColor = System.Drawing.Color.Transparent;
            this.bubbleBar1.ButtonBackAreaStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bubbleBar1.ButtonBackAreaStyle.BorderBottomWidth = 1;
            this.bubbleBar1.ButtonBackAreaStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(227)))), ((int)(((byte)(231)))));
            this.bubbleBar1.ButtonBackAreaStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bubbleBar1.ButtonBackAreaStyle.BorderLeftWidth = 1;
            this.bubbleBar1.ButtonBackAreaStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bubbleBar1.ButtonBackAreaStyle.BorderRightWidth = 1;
            this.bubbleBar1.ButtonBackAreaStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bubbleBar1.ButtonBackAreaStyle.BorderTopWidth = 1;
            this.bubbleBar1.ButtonBackAreaStyle.Class = "";
            this.bubbleBar1.ButtonBackAreaStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bubbleBar1.ButtonBackAreaStyle.PaddingBottom = 3;
            this.bubbleBar1.ButtonBackAreaStyle.PaddingLeft = 3;
            this.bubbleBar1.ButtonBackAreaStyle.PaddingRight = 3;
            this.bubbleBar1.ButtonBackAreaStyle.PaddingTop = 3;
            this.bubbleBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bubbleBar1.ImageSizeLarge = new System.Drawing.Size(90, 90);
            this.bubbleBar1.ImageSizeNormal = new System.Drawing.Size(60, 60);
            this.bubbleBar1.Location = new System.Drawing.Point(0, 0);
            this.bubbleBar1.MouseOverTabColors.BorderColor = System.Drawing.SystemColors.Highlight;
            this.bubbleBar1.Name = "bubbleBar1";
            this.bubbleBar1.SelectedTab = this.bubbleBarTab1;
            this.bubbleBar1.SelectedTabColors.BorderColor = System.Drawing.Color.Black;
            this.bubbleBar1.Size = new System.Drawing.Size(942, 110);
            this.bubbleBar1.TabIndex = 0;
            this.bubbleBar1.Tabs.Add(this.bubbleBarTab1);
            this.bubbleBar1.TabsVisible = false;
            this.bubbleBar1.Text = "bubbleBar1";
            // 
            // bubbleBarTab1
            // 
            this.bubbleBarTab1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bubbleBarTab1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.bubbleBarTab1.Buttons.AddRange(new DevComponents.DotNetBar.BubbleButton[] {
            this.meu_JC,
            this.bubbleButton1,
            this.meu_SBSJ,
            this.meu_SFBD,
            this.meu_XTSJ,
            this.meu_XTRZ,
            this.meu_XTSZ,
            this.meu_BF,
            this.meu_BBS,
            this.meu_Help,
            this.meu_close,
            this.meu_register});
            this.bubbleBarTab1.DarkBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.bubbleBarTab1.LightBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bubbleBarTab1.Name = "bubbleBarTab1";
            this.bubbleBarTab1.Text = "系\u3000统\u3000菜\u3000单";
            this.bubbleBarTab1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            // 
            // meu_JC
            // 
            this.meu_JC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.meu_JC.Image = global::ALROLIO_Forms.Properties.Resources.jc_h;
            this.meu_JC.ImageLarge = global::ALROLIO_Forms.Properties.Resources.jc;
            this.meu_JC.Name = "meu_JC";
            this.meu_JC.Click += new DevComponents.DotNetBar.ClickEventHandler(this.meu_JC_Click);
            // 
            // bubbleButton1
            // 
            this.bubbleButton1.Image = global::ALROLIO_Forms.Properties.Resources.swfx_h;
            this.bubbleButton1.ImageLarge = global::ALROLIO_Forms.Properties.Resources.swfx;
            this.bubbleButton1.Name = "bubbleButton1";
            this.bubbleButton1.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton1_Click);
            // 
            // meu_SBSJ
            // 
            this.meu_SBSJ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.meu_SBSJ.Image = global::ALROLIO_Forms.Properties.Resources.sbsj_h;
            this.meu_SBSJ.ImageLarge = global::ALROLIO_Forms.Properties.Resources.sbsj;
            this.meu_SBSJ.Name = "meu_SBSJ";
            this.meu_SBSJ.Click += new DevComponents.DotNetBar.ClickEventHandler(this.meu_SBSJ_Click);
            // 
            // meu_SFBD
            // 
            this.meu_SFBD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.meu_SFBD.Image = global::ALROLIO_Forms.Properties.Resources.swzn_h;
            this.meu_SFBD.ImageLarge = global::ALROLIO_Forms.Properties.Resources.swzn;
            this.meu_SFBD.Name = "meu_SFBD";
            this.meu_SFBD.Click += new DevComponents.DotNetBar.ClickEventHandler(this.meu_SFBD_Click);
            // 
            // meu_XTSJ
            // 
            this.meu_XTSJ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.meu_XTSJ.Image = global::ALROLIO_Forms.Properties.Resources.xtsj_h;
            this.meu_XTSJ.ImageLarge = global::ALROLIO_Forms.Properties.Resources.xtsj;
            this.meu_XTSJ.Name = "meu_XTSJ";
            this.meu_XTSJ.Click += new DevComponents.DotNetBar.ClickEventHandler(this.meu_XTSJ_Click);
            // 
            // meu_XTRZ
            // 
            this.meu_XTRZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.meu_XTRZ.Image = global::ALROLIO_Forms.Properties.Resources.xtrz_h;
            this.meu_XTRZ.ImageLarge = global::ALROLIO_Forms.Properties.Resources.xtrz;
            this.meu_XTRZ.Name = "meu_XTRZ";
            this.meu_XTRZ.Visible = false;
            this.meu_XTRZ.Click += new DevComponents.DotNetBar.ClickEventHandler(this.meu_XTRZ_Click);
            // 
            // meu_XTSZ
            // 
            this.meu_XTSZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.meu_XTSZ.Image = global::ALROLIO_Forms.Properties.Resources.xtsz_h;
            this.meu_XTSZ.ImageLarge = global::ALROLIO_Forms.Properties.Resources.xtsz;
            this.meu_XTSZ.Name = "meu_XTSZ";
            this.meu_XTSZ.Click += new DevComponents.DotNetBar.ClickEventHandler(this.meu_XTSZ_Click);
            // 
            // meu_BF
            // 
            this.meu_BF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.meu_BF.Image = global::ALROLIO_Forms.Properties.Resources.db_h;
            this.meu_BF.ImageLarge = global::ALROLIO_Forms.Properties.Resources.db;
            this.meu_BF.Name = "meu_BF";
            this.meu_BF.Click += new DevComponents.DotNetBar.ClickEventHandler(this.meu_BF_Click);
            // 
            // meu_BBS
            // 
            this.meu_BBS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.meu_BBS.Image = ((System.Drawing.Image)(resources.GetObject("meu_BBS.Image")));
            this.meu_BBS.ImageLarge = ((System.Drawing.Image)(resources.GetObject("meu_BBS.ImageLarge")));
            this.meu_BBS.Name = "meu_BBS";
            this.meu_BBS.Visible = false;
            this.meu_BBS.Click += new DevComponents.DotNetBar.ClickEventHandler(this.meu_BBS_Click);
            // 
            // meu_Help
            // 
            this.meu_Help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.meu_Help.Image = global::ALROLIO_Forms.Properties.Resources.help_h;
            this.meu_Help.ImageLarge = global::ALROLIO_Forms.Properties.Resources.help;
            this.meu_Help.Name = "meu_Help";
            this.meu_Help.Click += new DevComponents.DotNetBar.ClickEventHandler(this.meu_Help_Click);
            // 
            // meu_close
            // 
            this.meu_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.meu_close.Image = global::ALROLIO_Forms.Properties.Resources.exit_h;
            this.meu_close.ImageLarge = global::ALROLIO_Forms.Properties.Resources.Exit;
            this.meu_close.Name = "meu_close";
            this.meu_close.Click += new DevComponents.DotNetBar.ClickEventHandler(this.meu_close_Click);
            // 
            // meu_register
            // 
            this.meu_register.Cursor = System.Windows.Forms.Cursors.Hand;
            this.meu_register.Image = global::ALROLIO_Forms.Properties.Resources.register_h;
            this.meu_register.ImageLarge = global::ALROLIO_Forms.Properties.Resources.register;
            this.meu_register.Name = "meu_register";
            this.meu_register.Click += new DevComponents.DotNetBar.ClickEventHandler(this.meu_register_Click);
            // 
            // kn_main
            // 
            this.kn_main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.kn_main.CanReorderTabs = true;
            this.kn_main.ColorScheme.TabBackground = System.Drawing.Color.White;
            this.kn_main.ColorScheme.TabItemBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(230)))), ((int)(((byte)(249))))), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(220)))), ((int)(((byte)(248))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(208)))), ((int)(((byte)(245))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247))))), 1F)});
            this.kn_main.ColorScheme.TabItemBorder = System.Drawing.Color.White;
            this.kn_main.ColorScheme.TabItemBorderDark = System.Drawing.Color.White;
            this.kn_main.ColorScheme.TabItemHotBackground = System.Drawing.Color.White;
            this.kn_main.ColorScheme.TabItemHotBackground2 = System.Drawing.Color.White;
            this.kn_main.ColorScheme.TabItemHotBorder = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.kn_main.ColorScheme.TabItemHotBorderDark = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.kn_main.ColorScheme.TabItemHotBorderLight = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.kn_main.ColorScheme.TabItemHotText = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.kn_main.ColorScheme.TabItemSelectedBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.White, 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254))))), 1F)});
            this.kn_main.ColorScheme.TabItemSelectedBorder = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.kn_main.ColorScheme.TabItemSelectedBorderDark = System.Drawing.SystemColors.GrayText;
            this.kn_main.ColorScheme.TabItemSelectedText = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.kn_main.ColorScheme.TabPanelBackground = System.Drawing.Color.White;
            this.kn_main.ColorScheme.TabPanelBackground2 = System.Drawing.Color.White;
            this.kn_main.ColorScheme.TabPanelBorder = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(197)))), ((int)(((byte)(100)))));
            this.kn_main.Controls.Add(this.tabControlPanel1);
            this.kn_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kn_main.Location = new System.Drawing.Point(0, 0);
            this.kn_main.Name = "kn_main";
            this.kn_main.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.kn_main.SelectedTabIndex = 0;
            this.kn_main.Size = new System.Drawing.Size(939, 395);
            this.kn_main.TabIndex = 18;
            this.kn_main.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.kn_main.Tabs.Add(this.tabItem1);
            this.kn_main.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.ctlMainCX1);
            this.tabControlPanel1.Controls.Add(this.ctlMainYCCL1);
            this.tabControlPanel1.Controls.Add(this.dgv_sfxc);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(939, 369);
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
            // ctlMainCX1
            // 
            this.ctlMainCX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlMainCX1.Location = new System.Drawing.Point(1, 1);
            this.ctlMainCX1.Name = "ctlMainCX1";
            this.ctlMainCX1.Size = new System.Drawing.Size(937, 367);
            this.ctlMainCX1.TabIndex = 20;
            // 
            // ctlMainYCCL1
            // 
            this.ctlMainYCCL1.Location = new System.Drawing.Point(0, 20);
            this.ctlMainYCCL1.Name = "ctlMainYCCL1";
            this.ctlMainYCCL1.Size = new System.Drawing.Size(949, 302);
            this.ctlMainYCCL1.TabIndex = 19;
            // 
            // dgv_sfxc
            // 
            this.dgv_sfxc.AllowUserToAddRows = false;
            this.dgv_sfxc.AllowUserToDeleteRows = false;
            this.dgv_sfxc.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_sfxc.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgv_sfxc.BackgroundColor = System.Drawing.Color.White;
            this.dgv_sfxc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv_sfxc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PaleTurquoise;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_sfxc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_sfxc.ColumnHeadersHeight = 25;
            this.dgv_sfxc.ColumnHeadersVisible = false;
            this.dgv_sfxc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.XH,
            this.col_xc_sz,
            this.col_xc_hj,
            this.col_xc_wt,
            this.col_xc_yj,
            this.col_name,
            this.col_mx_xc});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_sfxc.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_sfxc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_sfxc.EnableHeadersVisualStyles = false;
            this.dgv_sfxc.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(231)))), ((int)(((byte)(239)))));
            this.dgv_sfxc.Location = new System.Drawing.Point(1, 1);
            this.dgv_sfxc.Name = "dgv_sfxc";
            this.dgv_sfxc.PaintEnhancedSelection = false;
            this.dgv_sfxc.ReadOnly = true;
            this.dgv_sfxc.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_sfxc.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_sfxc.RowHeadersVisible = false;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(5);
            this.dgv_sfxc.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_sfxc.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(232)))), ((int)(((byte)(254)))));
            this.dgv_sfxc.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dgv_sfxc.RowTemplate.Height = 45;
            this.dgv_sfxc.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_sfxc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_sfxc.Size = new System.Drawing.Size(937, 367);
            this.dgv_sfxc.TabIndex = 17;
            // 
            // XH
            // 
            this.XH.DataPropertyName = "XH";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.XH.DefaultCellStyle = dataGridViewCellStyle5;
            this.XH.FillWeight = 30F;
            this.XH.HeaderText = "序号";
            this.XH.Name = "XH";
            this.XH.ReadOnly = true;
            this.XH.ToolTipText = "点击查看";
            this.XH.Visible = false;
            // 
            // col_xc_sz
            // 
            this.col_xc_sz.DataPropertyName = "SZ";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_xc_sz.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_xc_sz.FillWeight = 77.31853F;
            this.col_xc_sz.HeaderText = "税种";
            this.col_xc_sz.Name = "col_xc_sz";
            this.col_xc_sz.ReadOnly = true;
            this.col_xc_sz.Visible = false;
            // 
            // col_xc_hj
            // 
            this.col_xc_hj.DataPropertyName = "YWHJ";
            this.col_xc_hj.HeaderText = "业务环节";
            this.col_xc_hj.Name = "col_xc_hj";
            this.col_xc_hj.ReadOnly = true;
            this.col_xc_hj.Visible = false;
            // 
            // col_xc_wt
            // 
            this.col_xc_wt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_xc_wt.DataPropertyName = "WT";
            this.col_xc_wt.FillWeight = 150F;
            this.col_xc_wt.HeaderText = "税务常见问题";
            this.col_xc_wt.Name = "col_xc_wt";
            this.col_xc_wt.ReadOnly = true;
            this.col_xc_wt.Visible = false;
            // 
            // col_xc_yj
            // 
            this.col_xc_yj.DataPropertyName = "HD";
            this.col_xc_yj.FillWeight = 150F;
            this.col_xc_yj.HeaderText = "回复意见";
            this.col_xc_yj.Name = "col_xc_yj";
            this.col_xc_yj.ReadOnly = true;
            this.col_xc_yj.Visible = false;
            // 
            // col_name
            // 
            this.col_name.ActiveLinkColor = System.Drawing.Color.Brown;
            this.col_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_name.DataPropertyName = "WT";
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.col_name.DefaultCellStyle = dataGridViewCellStyle7;
            this.col_name.FillWeight = 600F;
            this.col_name.HeaderText = "税务常见问题";
            this.col_name.LinkColor = System.Drawing.Color.DarkSlateGray;
            this.col_name.Name = "col_name";
            this.col_name.ReadOnly = true;
            this.col_name.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // col_mx_xc
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.NullValue = "查看";
            this.col_mx_xc.DefaultCellStyle = dataGridViewCellStyle8;
            this.col_mx_xc.FillWeight = 50F;
            this.col_mx_xc.HeaderText = "明细";
            this.col_mx_xc.Name = "col_mx_xc";
            this.col_mx_xc.ReadOnly = true;
            this.col_mx_xc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_mx_xc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_mx_xc.Visible = false;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "首页";
            // 
            // pel_control
            // 
            this.pel_control.BackColor = System.Drawing.Color.AliceBlue;
            this.pel_control.Location = new System.Drawing.Point(684, 586);
            this.pel_control.Name = "pel_control";
            this.pel_control.Size = new System.Drawing.Size(0, 0);
            this.pel_control.TabIndex = 21;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "税务分析";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.ctlMainFSZ1);
            this.tabControlPanel2.Controls.Add(this.dgv_swfx);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(939, 369);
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
            // ctlMainFSZ1
            // 
            this.ctlMainFSZ1.BackColor = System.Drawing.Color.Transparent;
            this.ctlMainFSZ1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlMainFSZ1.Location = new System.Drawing.Point(1, 1);
            this.ctlMainFSZ1.Name = "ctlMainFSZ1";
            this.ctlMainFSZ1.Size = new System.Drawing.Size(937, 367);
            this.ctlMainFSZ1.TabIndex = 19;
            // 
            // dgv_swfx
            // 
            this.dgv_swfx.AllowUserToAddRows = false;
            this.dgv_swfx.AllowUserToDeleteRows = false;
            this.dgv_swfx.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_swfx.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgv_swfx.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_swfx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv_swfx.ColumnHeadersHeight = 25;
            this.dgv_swfx.ColumnHeadersVisible = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_swfx.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgv_swfx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_swfx.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(231)))), ((int)(((byte)(239)))));
            this.dgv_swfx.Location = new System.Drawing.Point(1, 1);
            this.dgv_swfx.Name = "dgv_swfx";
            this.dgv_swfx.PaintEnhancedSelection = false;
            this.dgv_swfx.ReadOnly = true;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_swfx.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgv_swfx.RowHeadersVisible = false;
            dataGridViewCellStyle12.Padding = new System.Windows.Forms.Padding(5);
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(232)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dgv_swfx.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgv_swfx.RowTemplate.Height = 30;
            this.dgv_swfx.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_swfx.Size = new System.Drawing.Size(937, 367);
            this.dgv_swfx.TabIndex = 18;
            // 
            // pel_main
            // 
            this.pel_main.Controls.Add(this.kn_main);
            this.pel_main.Location = new System.Drawing.Point(0, 110);
            this.pel_main.Name = "pel_main";
            this.pel_main.Size = new System.Drawing.Size(939, 395);
            this.pel_main.TabIndex = 19;
            // 
            // col_mx_fx
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.NullValue = "查看";
            this.col_mx_fx.DefaultCellStyle = dataGridViewCellStyle13;
            this.col_mx_fx.FillWeight = 50F;
            this.col_mx_fx.HeaderText = "明细";
            this.col_mx_fx.Name = "col_mx_fx";
            this.col_mx_fx.ReadOnly = true;
            this.col_mx_fx.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_mx_fx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_mx_fx.Visible = false;
            // 
            // col_fxname
            // 
            this.col_fxname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_fxname.DataPropertyName = "SSFXD";
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.col_fxname.DefaultCellStyle = dataGridViewCellStyle14;
            this.col_fxname.FillWeight = 600F;
            this.col_fxname.HeaderText = "风险提示";
            this.col_fxname.Name = "col_fxname";
            this.col_fxname.ReadOnly = true;
            this.col_fxname.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_fxname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_fxname.ToolTipText = "点击查看";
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
            // col_fx_km
            // 
            this.col_fx_km.DataPropertyName = "KJKM";
            this.col_fx_km.FillWeight = 72.737F;
            this.col_fx_km.HeaderText = "对应会计科目";
            this.col_fx_km.Name = "col_fx_km";
            this.col_fx_km.ReadOnly = true;
            this.col_fx_km.Visible = false;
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
            // col_fx_hj
            // 
            this.col_fx_hj.DataPropertyName = "YWHJ1";
            this.col_fx_hj.FillWeight = 72.737F;
            this.col_fx_hj.HeaderText = "业务环节";
            this.col_fx_hj.Name = "col_fx_hj";
            this.col_fx_hj.ReadOnly = true;
            this.col_fx_hj.Visible = false;
            // 
            // col_fx_sz
            // 
            this.col_fx_sz.DataPropertyName = "SZ1";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_fx_sz.DefaultCellStyle = dataGridViewCellStyle15;
            this.col_fx_sz.FillWeight = 70F;
            this.col_fx_sz.HeaderText = "税种";
            this.col_fx_sz.Name = "col_fx_sz";
            this.col_fx_sz.ReadOnly = true;
            this.col_fx_sz.Visible = false;
            // 
            // col_fx_hy
            // 
            this.col_fx_hy.DataPropertyName = "SYHY";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_fx_hy.DefaultCellStyle = dataGridViewCellStyle16;
            this.col_fx_hy.FillWeight = 60F;
            this.col_fx_hy.HeaderText = "行业";
            this.col_fx_hy.Name = "col_fx_hy";
            this.col_fx_hy.ReadOnly = true;
            this.col_fx_hy.Visible = false;
            // 
            // XH1
            // 
            this.XH1.DataPropertyName = "XH1";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.XH1.DefaultCellStyle = dataGridViewCellStyle17;
            this.XH1.FillWeight = 30.66982F;
            this.XH1.HeaderText = "序号";
            this.XH1.Name = "XH1";
            this.XH1.ReadOnly = true;
            this.XH1.Visible = false;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.BackgroundImage = global::ALROLIO_Forms.Properties.Resources.buttom;
            this.kryptonPanel1.Controls.Add(this.labvision);
            this.kryptonPanel1.Controls.Add(this.lbl_statu);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 586);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(942, 30);
            this.kryptonPanel1.TabIndex = 17;
            // 
            // labvision
            // 
            this.labvision.AutoSize = true;
            this.labvision.BackColor = System.Drawing.Color.Transparent;
            this.labvision.Location = new System.Drawing.Point(543, 9);
            this.labvision.Name = "labvision";
            this.labvision.Size = new System.Drawing.Size(0, 12);
            this.labvision.TabIndex = 14;
            // 
            // lbl_statu
            // 
            this.lbl_statu.AutoSize = true;
            this.lbl_statu.BackColor = System.Drawing.Color.Transparent;
            this.lbl_statu.ForeColor = System.Drawing.Color.Black;
            this.lbl_statu.Location = new System.Drawing.Point(76, 9);
            this.lbl_statu.Name = "lbl_statu";
            this.lbl_statu.Size = new System.Drawing.Size(461, 12);
            this.lbl_statu.TabIndex = 13;
            this.lbl_statu.Text = "   公司网址： www.zalvarex.example        Email:  info@zalvarex.example       版本号;";
            // 
            // Frm_Main_1
            // 
            this.ClientSize = new System.Drawing.Size(942, 616);
            this.Controls.Add(this.pel_control);
            this.Controls.Add(this.pel_main);
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.pel_Top);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "Frm_Main_1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_Main_1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Main_1_FormClosing);
            this.pel_Top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bubbleBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kn_main)).EndInit();
            this.kn_main.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sfxc)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_swfx)).EndInit();
            this.pel_main.ResumeLayout(false);
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pel_Top;
        private System.Windows.Forms.Panel kryptonPanel1;
        private System.Windows.Forms.Label lbl_statu;
        private DevComponents.DotNetBar.TabControl kn_main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_sfxc;
        private System.Windows.Forms.DataGridViewTextBoxColumn XH;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_xc_sz;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_xc_hj;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_xc_wt;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_xc_yj;
        private System.Windows.Forms.DataGridViewLinkColumn col_name;
        private System.Windows.Forms.DataGridViewLinkColumn col_mx_xc;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.BubbleBar bubbleBar1;
        private DevComponents.DotNetBar.BubbleBarTab bubbleBarTab1;
        private DevComponents.DotNetBar.BubbleButton meu_JC;
        private DevComponents.DotNetBar.BubbleButton meu_SFBD;
        private DevComponents.DotNetBar.BubbleButton meu_SBSJ;
        private DevComponents.DotNetBar.BubbleButton meu_XTSJ;
        private DevComponents.DotNetBar.BubbleButton meu_XTRZ;
        private DevComponents.DotNetBar.BubbleButton meu_XTSZ;
        private DevComponents.DotNetBar.BubbleButton meu_BF;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevComponents.DotNetBar.BubbleButton meu_Help;
        private DevComponents.DotNetBar.BubbleButton meu_close;
        public DevComponents.DotNetBar.BubbleButton meu_register;
        private System.Windows.Forms.Panel pel_main;
        private FormControl.CtlMainYCCL ctlMainYCCL1;
        private FormControl.CtlMainCX ctlMainCX1;
        private System.Windows.Forms.Panel pel_control;
        private DevComponents.DotNetBar.BubbleButton bubbleButton1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private FormControl.CtlMainFSZ ctlMainFSZ1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_swfx;
        private System.Windows.Forms.DataGridViewLinkColumn col_mx_fx;
        private System.Windows.Forms.DataGridViewLinkColumn col_fxname;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fx_yj;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fx_km;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fx_ts;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fx_hj;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fx_sz;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fx_hy;
        private System.Windows.Forms.DataGridViewTextBoxColumn XH1;
        private System.Windows.Forms.Label labvision;
        private DevComponents.DotNetBar.BubbleButton meu_BBS;
    }
}
