namespace ValraVik.Forms {
    partial class Frm_Main_Zjjgxx {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Main_Zjjgxx));
            this.kryptonPanel = new System.Windows.Forms.Panel();
            this.kryptonGroupBox2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.showDescribe = new System.Windows.Forms.Panel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.txtDescribe = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtFamc = new Common.UserControl.MyLable(this.components);
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.kryptonButton1 = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.kryptonLabel7 = new System.Windows.Forms.Label();
            this.txtBzmrz = new Common.UserControl.MyLable(this.components);
            this.btn_print = new DevComponents.DotNetBar.ButtonX();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtSjz = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtFanr = new System.Windows.Forms.Label();
            this.kryptonLabel3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.txtQzrq = new Common.UserControl.MyLable(this.components);
            this.txtZjsj = new Common.UserControl.MyLable(this.components);
            this.kryptonLabel8 = new System.Windows.Forms.Label();
            this.kryptonLabel5 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_close = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.kryptonPanel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            this.showDescribe.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.kryptonGroupBox2);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(554, 500);
            this.kryptonPanel.TabIndex = 0;
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.AntiAlias = false;
            this.kryptonGroupBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.kryptonGroupBox2.CanvasColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.kryptonGroupBox2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.kryptonGroupBox2.Controls.Add(this.showDescribe);
            this.kryptonGroupBox2.Controls.Add(this.panel3);
            this.kryptonGroupBox2.Controls.Add(this.linkLabel1);
            this.kryptonGroupBox2.Controls.Add(this.linkLabel3);
            this.kryptonGroupBox2.Controls.Add(this.kryptonButton1);
            this.kryptonGroupBox2.Controls.Add(this.panel1);
            this.kryptonGroupBox2.Controls.Add(this.btn_print);
            this.kryptonGroupBox2.Controls.Add(this.groupBox3);
            this.kryptonGroupBox2.Controls.Add(this.groupBox2);
            this.kryptonGroupBox2.Controls.Add(this.groupBox1);
            this.kryptonGroupBox2.Controls.Add(this.reflectionLabel1);
            this.kryptonGroupBox2.Controls.Add(this.txtQzrq);
            this.kryptonGroupBox2.Controls.Add(this.txtZjsj);
            this.kryptonGroupBox2.Controls.Add(this.kryptonLabel8);
            this.kryptonGroupBox2.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox2.Controls.Add(this.pictureBox1);
            this.kryptonGroupBox2.Controls.Add(this.btn_close);
            this.kryptonGroupBox2.Controls.Add(this.pictureBox2);
            this.kryptonGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            this.kryptonGroupBox2.Size = new System.Drawing.Size(554, 500);
            // 
            // 
            // 
            this.kryptonGroupBox2.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox2.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.kryptonGroupBox2.Style.BackColorGradientAngle = 90;
            this.kryptonGroupBox2.Style.BackgroundImage = global::ValraVik.Properties.Resources.zzjgxxBK;
            this.kryptonGroupBox2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.kryptonGroupBox2.Style.BorderBottomWidth = 1;
            this.kryptonGroupBox2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.kryptonGroupBox2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.kryptonGroupBox2.Style.BorderLeftWidth = 1;
            this.kryptonGroupBox2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.kryptonGroupBox2.Style.BorderRightWidth = 1;
            this.kryptonGroupBox2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.kryptonGroupBox2.Style.BorderTopWidth = 1;
            this.kryptonGroupBox2.Style.Class = "";
            this.kryptonGroupBox2.Style.CornerDiameter = 4;
            this.kryptonGroupBox2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.kryptonGroupBox2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.kryptonGroupBox2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.kryptonGroupBox2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.kryptonGroupBox2.StyleMouseDown.Class = "";
            this.kryptonGroupBox2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.kryptonGroupBox2.StyleMouseOver.Class = "";
            this.kryptonGroupBox2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.kryptonGroupBox2.TabIndex = 35;
            // 
            // showDescribe
            // 
            this.showDescribe.BackColor = System.Drawing.Color.Transparent;
            this.showDescribe.BackgroundImage = global::ValraVik.Properties.Resources.describeBK;
            this.showDescribe.Controls.Add(this.linkLabel2);
            this.showDescribe.Controls.Add(this.txtDescribe);
            this.showDescribe.Controls.Add(this.label3);
            this.showDescribe.Location = new System.Drawing.Point(4, 10);
            this.showDescribe.Name = "showDescribe";
            this.showDescribe.Size = new System.Drawing.Size(540, 474);
            this.showDescribe.TabIndex = 103;
            this.showDescribe.Visible = false;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel2.Font = new System.Drawing.Font("楷体_GB2312", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel2.Location = new System.Drawing.Point(486, 429);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(35, 14);
            this.linkLabel2.TabIndex = 2;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "返回";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // txtDescribe
            // 
            this.txtDescribe.AllowDrop = true;
            this.txtDescribe.BackColor = System.Drawing.Color.Transparent;
            this.txtDescribe.Font = new System.Drawing.Font("楷体_GB2312", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDescribe.Location = new System.Drawing.Point(17, 65);
            this.txtDescribe.Name = "txtDescribe";
            this.txtDescribe.Size = new System.Drawing.Size(502, 354);
            this.txtDescribe.TabIndex = 1;
            this.txtDescribe.Text = "描述内容";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("楷体_GB2312", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(27, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "方案描述：";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.txtFamc);
            this.panel3.Location = new System.Drawing.Point(23, 63);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(502, 38);
            this.panel3.TabIndex = 94;
            // 
            // txtFamc
            // 
            this.txtFamc.BackColor = System.Drawing.Color.Transparent;
            this.txtFamc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.txtFamc.Font = new System.Drawing.Font("楷体_GB2312", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFamc.LineDistance = ((short)(5));
            this.txtFamc.Location = new System.Drawing.Point(3, 6);
            this.txtFamc.Name = "txtFamc";
            this.txtFamc.Size = new System.Drawing.Size(496, 25);
            this.txtFamc.TabIndex = 77;
            this.txtFamc.Text = "方案名称";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Location = new System.Drawing.Point(431, 176);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(77, 12);
            this.linkLabel1.TabIndex = 93;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "查看方案描述";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel3.Location = new System.Drawing.Point(405, 199);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(113, 12);
            this.linkLabel3.TabIndex = 101;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "将疑问发至网站求助";
            this.linkLabel3.Visible = false;
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.kryptonButton1.AutoSize = true;
            this.kryptonButton1.Location = new System.Drawing.Point(87, 449);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(77, 26);
            this.kryptonButton1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.kryptonButton1.TabIndex = 89;
            this.kryptonButton1.TabStop = false;
            this.kryptonButton1.Text = "不启用";
            this.kryptonButton1.ThemeAware = true;
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click_1);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.kryptonLabel7);
            this.panel1.Controls.Add(this.txtBzmrz);
            this.panel1.Location = new System.Drawing.Point(26, 143);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(277, 30);
            this.panel1.TabIndex = 82;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.BackColor = System.Drawing.Color.Transparent;
            this.kryptonLabel7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel7.Location = new System.Drawing.Point(3, 6);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(78, 18);
            this.kryptonLabel7.TabIndex = 56;
            this.kryptonLabel7.Text = "标准默认值";
            // 
            // txtBzmrz
            // 
            this.txtBzmrz.BackColor = System.Drawing.Color.Transparent;
            this.txtBzmrz.LineDistance = ((short)(5));
            this.txtBzmrz.Location = new System.Drawing.Point(93, 6);
            this.txtBzmrz.Name = "txtBzmrz";
            this.txtBzmrz.Size = new System.Drawing.Size(147, 20);
            this.txtBzmrz.TabIndex = 80;
            this.txtBzmrz.Text = "标准默认值";
            // 
            // btn_print
            // 
            this.btn_print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_print.AutoSize = true;
            this.btn_print.Location = new System.Drawing.Point(369, 449);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(77, 26);
            this.btn_print.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_print.TabIndex = 42;
            this.btn_print.TabStop = false;
            this.btn_print.Text = "检测报告";
            this.btn_print.ThemeAware = true;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.txtSjz);
            this.groupBox3.Location = new System.Drawing.Point(23, 176);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(337, 101);
            this.groupBox3.TabIndex = 92;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "相关指标实际检测值";
            // 
            // txtSjz
            // 
            this.txtSjz.AllowDrop = true;
            this.txtSjz.Location = new System.Drawing.Point(19, 19);
            this.txtSjz.Name = "txtSjz";
            this.txtSjz.Size = new System.Drawing.Size(301, 79);
            this.txtSjz.TabIndex = 82;
            this.txtSjz.Text = "指标列表";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.txtFanr);
            this.groupBox2.Controls.Add(this.kryptonLabel3);
            this.groupBox2.Location = new System.Drawing.Point(23, 283);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(502, 101);
            this.groupBox2.TabIndex = 91;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "异常公式";
            // 
            // txtFanr
            // 
            this.txtFanr.Location = new System.Drawing.Point(19, 19);
            this.txtFanr.Name = "txtFanr";
            this.txtFanr.Size = new System.Drawing.Size(466, 62);
            this.txtFanr.TabIndex = 83;
            this.txtFanr.Text = "label2";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.BackColor = System.Drawing.Color.Transparent;
            this.kryptonLabel3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel3.Location = new System.Drawing.Point(17, 81);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(468, 18);
            this.kryptonLabel3.TabIndex = 52;
            this.kryptonLabel3.Text = "提示：此方案符合上述异常判断公式将列为异常";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(23, 392);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(502, 49);
            this.groupBox1.TabIndex = 90;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "方案启用";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(17, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(468, 19);
            this.label1.TabIndex = 87;
            this.label1.Text = "提示：企业根据自身情况设置是否启用该方案，取消启用后该方案将不列入检测范围。";
            // 
            // reflectionLabel1
            // 
            this.reflectionLabel1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.reflectionLabel1.BackgroundStyle.Class = "";
            this.reflectionLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabel1.Font = new System.Drawing.Font("华文楷体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reflectionLabel1.Location = new System.Drawing.Point(195, 12);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new System.Drawing.Size(148, 54);
            this.reflectionLabel1.TabIndex = 85;
            this.reflectionLabel1.Text = "<b><font size=\"+8\"><font color=\"#388194\">自检结果详细</font></font></b>";
            // 
            // txtQzrq
            // 
            this.txtQzrq.BackColor = System.Drawing.Color.Transparent;
            this.txtQzrq.LineDistance = ((short)(5));
            this.txtQzrq.Location = new System.Drawing.Point(119, 125);
            this.txtQzrq.Name = "txtQzrq";
            this.txtQzrq.Size = new System.Drawing.Size(184, 20);
            this.txtQzrq.TabIndex = 79;
            this.txtQzrq.Text = "所属日期";
            // 
            // txtZjsj
            // 
            this.txtZjsj.BackColor = System.Drawing.Color.Transparent;
            this.txtZjsj.LineDistance = ((short)(5));
            this.txtZjsj.Location = new System.Drawing.Point(119, 102);
            this.txtZjsj.Name = "txtZjsj";
            this.txtZjsj.Size = new System.Drawing.Size(184, 20);
            this.txtZjsj.TabIndex = 78;
            this.txtZjsj.Text = "自检时间";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.BackColor = System.Drawing.Color.Transparent;
            this.kryptonLabel8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel8.Location = new System.Drawing.Point(30, 125);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(65, 18);
            this.kryptonLabel8.TabIndex = 55;
            this.kryptonLabel8.Text = "所属日期";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.BackColor = System.Drawing.Color.Transparent;
            this.kryptonLabel5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel5.Location = new System.Drawing.Point(30, 102);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(65, 18);
            this.kryptonLabel5.TabIndex = 50;
            this.kryptonLabel5.Text = "自检时间";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::ValraVik.Properties.Resources.zcui;
            this.pictureBox1.Location = new System.Drawing.Point(405, 101);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(120, 60);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 46;
            this.pictureBox1.TabStop = false;
            // 
            // btn_close
            // 
            this.btn_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_close.AutoSize = true;
            this.btn_close.Location = new System.Drawing.Point(226, 449);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(77, 26);
            this.btn_close.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_close.TabIndex = 41;
            this.btn_close.TabStop = false;
            this.btn_close.Text = "关闭";
            this.btn_close.ThemeAware = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBox2.Location = new System.Drawing.Point(0, 489);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(548, 5);
            this.pictureBox2.TabIndex = 29;
            this.pictureBox2.TabStop = false;
            // 
            // Frm_Main_Zjjgxx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(206)))), ((int)(((byte)(230)))));
            this.ClientSize = new System.Drawing.Size(554, 500);
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Frm_Main_Zjjgxx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自检结果详细";
            this.Load += new System.EventHandler(this.Frm_Nsfw_FX_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Main_Zjjgxx_FormClosed);
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonGroupBox2.ResumeLayout(false);
            this.kryptonGroupBox2.PerformLayout();
            this.showDescribe.ResumeLayout(false);
            this.showDescribe.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel kryptonPanel;
        private DevComponents.DotNetBar.Controls.GroupPanel kryptonGroupBox2;
        private DevComponents.DotNetBar.ButtonX btn_close;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label kryptonLabel3;
        private System.Windows.Forms.Label kryptonLabel5;
        private System.Windows.Forms.Label kryptonLabel8;
        private System.Windows.Forms.Label kryptonLabel7;
        private Common.UserControl.MyLable txtFamc;
        private Common.UserControl.MyLable txtZjsj;
        private Common.UserControl.MyLable txtBzmrz;
        private Common.UserControl.MyLable txtQzrq;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX kryptonButton1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label txtSjz;
        private DevComponents.DotNetBar.ButtonX btn_print;
        private System.Windows.Forms.Label txtFanr;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.Panel showDescribe;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Label txtDescribe;
        private System.Windows.Forms.Label label3;
    }
}
