using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FormControl
{
    public class CtlSjzl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.getTime1 = new GetTime();
            this.kryptonButton1 = new DevComponents.DotNetBar.ButtonX();
            this.btnSJXS = new DevComponents.DotNetBar.ButtonX();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblYear = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.lblNext = new DevComponents.DotNetBar.LabelX();
            this.pnlJD1 = new Common.RoundedPanel(this.components);
            this.pnlResult3 = new System.Windows.Forms.Panel();
            this.lblResult3 = new System.Windows.Forms.Label();
            this.pnlMon3 = new System.Windows.Forms.Panel();
            this.lblMon3 = new System.Windows.Forms.Label();
            this.pnlResult2 = new System.Windows.Forms.Panel();
            this.lblResult2 = new System.Windows.Forms.Label();
            this.pnlMon2 = new System.Windows.Forms.Panel();
            this.lblMon2 = new System.Windows.Forms.Label();
            this.pnlResult1 = new System.Windows.Forms.Panel();
            this.lblResult1 = new System.Windows.Forms.Label();
            this.pnlMon1 = new System.Windows.Forms.Panel();
            this.lblMon1 = new System.Windows.Forms.Label();
            this.lblQuarter1 = new System.Windows.Forms.Label();
            this.lblPre = new DevComponents.DotNetBar.LabelX();
            this.pnlJD2 = new Common.RoundedPanel(this.components);
            this.pnlResult6 = new System.Windows.Forms.Panel();
            this.lblResult6 = new System.Windows.Forms.Label();
            this.pnlResult5 = new System.Windows.Forms.Panel();
            this.lblResult5 = new System.Windows.Forms.Label();
            this.pnlResult4 = new System.Windows.Forms.Panel();
            this.lblResult4 = new System.Windows.Forms.Label();
            this.pnlMon6 = new System.Windows.Forms.Panel();
            this.lblMon6 = new System.Windows.Forms.Label();
            this.pnlMon5 = new System.Windows.Forms.Panel();
            this.lblMon5 = new System.Windows.Forms.Label();
            this.pnlMon4 = new System.Windows.Forms.Panel();
            this.lblMon4 = new System.Windows.Forms.Label();
            this.lblQuarter2 = new System.Windows.Forms.Label();
            this.pnlJD3 = new Common.RoundedPanel(this.components);
            this.pnlResult9 = new System.Windows.Forms.Panel();
            this.lblResult9 = new System.Windows.Forms.Label();
            this.pnlResult8 = new System.Windows.Forms.Panel();
            this.lblResult8 = new System.Windows.Forms.Label();
            this.pnlResult7 = new System.Windows.Forms.Panel();
            this.lblResult7 = new System.Windows.Forms.Label();
            this.pnlMon9 = new System.Windows.Forms.Panel();
            this.lblMon9 = new System.Windows.Forms.Label();
            this.pnlMon8 = new System.Windows.Forms.Panel();
            this.lblMon8 = new System.Windows.Forms.Label();
            this.pnlMon7 = new System.Windows.Forms.Panel();
            this.lblMon7 = new System.Windows.Forms.Label();
            this.lblQuarter3 = new System.Windows.Forms.Label();
            this.pnlJD4 = new Common.RoundedPanel(this.components);
            this.pnlResult12 = new System.Windows.Forms.Panel();
            this.lblResult12 = new System.Windows.Forms.Label();
            this.pnlResult11 = new System.Windows.Forms.Panel();
            this.lblResult11 = new System.Windows.Forms.Label();
            this.pnlResult10 = new System.Windows.Forms.Panel();
            this.lblResult10 = new System.Windows.Forms.Label();
            this.pnlMon12 = new System.Windows.Forms.Panel();
            this.lblMon12 = new System.Windows.Forms.Label();
            this.pnlMon11 = new System.Windows.Forms.Panel();
            this.lblMon11 = new System.Windows.Forms.Label();
            this.pnlMon10 = new System.Windows.Forms.Panel();
            this.lblMon10 = new System.Windows.Forms.Label();
            this.lblQuarter4 = new System.Windows.Forms.Label();
            this.panelEx1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.pnlJD1.SuspendLayout();
            this.pnlResult3.SuspendLayout();
            this.pnlMon3.SuspendLayout();
            this.pnlResult2.SuspendLayout();
            this.pnlMon2.SuspendLayout();
            this.pnlResult1.SuspendLayout();
            this.pnlMon1.SuspendLayout();
            this.pnlJD2.SuspendLayout();
            this.pnlResult6.SuspendLayout();
            this.pnlResult5.SuspendLayout();
            this.pnlResult4.SuspendLayout();
            this.pnlMon6.SuspendLayout();
            this.pnlMon5.SuspendLayout();
            this.pnlMon4.SuspendLayout();
            this.pnlJD3.SuspendLayout();
            this.pnlResult9.SuspendLayout();
            this.pnlResult8.SuspendLayout();
            this.pnlResult7.SuspendLayout();
            this.pnlMon9.SuspendLayout();
            this.pnlMon8.SuspendLayout();
            this.pnlMon7.SuspendLayout();
            this.pnlJD4.SuspendLayout();
            this.pnlResult12.SuspendLayout();
            this.pnlResult11.SuspendLayout();
            this.pnlResult10.SuspendLayout();
            this.pnlMon12.SuspendLayout();
            this.pnlMon11.SuspendLayout();
            this.pnlMon10.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.getTime1);
            this.panelEx1.Controls.Add(this.kryptonButton1);
            this.panelEx1.Controls.Add(this.btnSJXS);
            this.panelEx1.Controls.Add(this.label7);
            this.panelEx1.Controls.Add(this.label6);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(989, 82);
            // 
            // 
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 3;
            // 
            // getTime1
            // 
            this.getTime1.BackColor = System.Drawing.Color.Transparent;
            this.getTime1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.getTime1.Location = new System.Drawing.Point(115, 18);
            this.getTime1.Name = "getTime1";
            this.getTime1.SelectedTime = "201203";
            this.getTime1.Size = new System.Drawing.Size(76, 27);
            this.getTime1.TabIndex = 104;
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.kryptonButton1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.kryptonButton1.Location = new System.Drawing.Point(547, 18);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(80, 24);
            this.kryptonButton1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.kryptonButton1.TabIndex = 0;
            this.kryptonButton1.Text = "数据导入";
            this.kryptonButton1.ThemeAware = true;
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // btnSJXS
            // 
            this.btnSJXS.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSJXS.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSJXS.Location = new System.Drawing.Point(446, 18);
            this.btnSJXS.Name = "btnSJXS";
            this.btnSJXS.Size = new System.Drawing.Size(80, 24);
            this.btnSJXS.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSJXS.TabIndex = 103;
            this.btnSJXS.Text = "数据显示";
            this.btnSJXS.ThemeAware = true;
            this.btnSJXS.Click += new System.EventHandler(this.btnSJXS_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(48, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(593, 12);
            this.label7.TabIndex = 8;
            this.label7.Text = "双击日历控件，可导入当月的申报数据，如果未安装eTax@SH网上报税系统,可通过高级选项进行指定路径导入。";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(48, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "所属期:";
            // 
            // groupPanel1
            // 
            this.groupPanel1.AntiAlias = false;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel1.Controls.Add(this.lblYear);
            this.groupPanel1.Controls.Add(this.lblNext);
            this.groupPanel1.Controls.Add(this.pnlJD1);
            this.groupPanel1.Controls.Add(this.lblPre);
            this.groupPanel1.Controls.Add(this.pnlJD2);
            this.groupPanel1.Controls.Add(this.pnlJD3);
            this.groupPanel1.Controls.Add(this.pnlJD4);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 82);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(989, 626);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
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
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 11;
            // 
            // lblYear
            // 
            this.lblYear.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblYear.BackgroundStyle.Class = "";
            this.lblYear.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblYear.Font = new System.Drawing.Font("华文楷体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblYear.Location = new System.Drawing.Point(404, 30);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(74, 29);
            this.lblYear.TabIndex = 30;
            this.lblYear.Text = "<b><font size=\"+8\"><font color=\"#388194\">2001年</font></font></b>";
            // 
            // lblNext
            // 
            this.lblNext.BackColor = System.Drawing.Color.Transparent;
            this.lblNext.BackgroundImage = global::FormControl.Properties.Resources.left;
            this.lblNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // 
            // 
            // 
            this.lblNext.BackgroundStyle.Class = "";
            this.lblNext.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNext.Location = new System.Drawing.Point(730, 190);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(32, 40);
            this.lblNext.TabIndex = 12;
            this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
            this.lblNext.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNext_MouseDown);
            this.lblNext.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblNext_MouseUp);
            // 
            // pnlJD1
            // 
            this.pnlJD1._setRoundRadius = 50;
            this.pnlJD1.BackColor = System.Drawing.Color.White;
            this.pnlJD1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlJD1.Controls.Add(this.pnlResult3);
            this.pnlJD1.Controls.Add(this.pnlMon3);
            this.pnlJD1.Controls.Add(this.pnlResult2);
            this.pnlJD1.Controls.Add(this.pnlMon2);
            this.pnlJD1.Controls.Add(this.pnlResult1);
            this.pnlJD1.Controls.Add(this.pnlMon1);
            this.pnlJD1.Controls.Add(this.lblQuarter1);
            this.pnlJD1.Location = new System.Drawing.Point(213, 65);
            this.pnlJD1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlJD1.Name = "pnlJD1";
            this.pnlJD1.Size = new System.Drawing.Size(213, 134);
            this.pnlJD1.TabIndex = 7;
            // 
            // pnlResult3
            // 
            this.pnlResult3.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlResult3.Controls.Add(this.lblResult3);
            this.pnlResult3.Location = new System.Drawing.Point(142, 88);
            this.pnlResult3.Name = "pnlResult3";
            this.pnlResult3.Size = new System.Drawing.Size(71, 46);
            this.pnlResult3.TabIndex = 12;
            // 
            // lblResult3
            // 
            this.lblResult3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult3.Location = new System.Drawing.Point(18, 12);
            this.lblResult3.Name = "lblResult3";
            this.lblResult3.Size = new System.Drawing.Size(35, 20);
            this.lblResult3.TabIndex = 6;
            this.lblResult3.Text = "正常";
            // 
            // pnlMon3
            // 
            this.pnlMon3.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlMon3.Controls.Add(this.lblMon3);
            this.pnlMon3.Location = new System.Drawing.Point(142, 42);
            this.pnlMon3.Name = "pnlMon3";
            this.pnlMon3.Size = new System.Drawing.Size(71, 46);
            this.pnlMon3.TabIndex = 11;
            // 
            // lblMon3
            // 
            this.lblMon3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMon3.Location = new System.Drawing.Point(17, 12);
            this.lblMon3.Name = "lblMon3";
            this.lblMon3.Size = new System.Drawing.Size(35, 20);
            this.lblMon3.TabIndex = 3;
            this.lblMon3.Text = "三月";
            this.lblMon3.DoubleClick += new System.EventHandler(this.lblMon3_DoubleClick);
            // 
            // pnlResult2
            // 
            this.pnlResult2.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlResult2.Controls.Add(this.lblResult2);
            this.pnlResult2.Location = new System.Drawing.Point(71, 88);
            this.pnlResult2.Name = "pnlResult2";
            this.pnlResult2.Size = new System.Drawing.Size(71, 46);
            this.pnlResult2.TabIndex = 10;
            // 
            // lblResult2
            // 
            this.lblResult2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult2.ForeColor = System.Drawing.Color.Black;
            this.lblResult2.Location = new System.Drawing.Point(18, 12);
            this.lblResult2.Name = "lblResult2";
            this.lblResult2.Size = new System.Drawing.Size(35, 20);
            this.lblResult2.TabIndex = 5;
            this.lblResult2.Text = "正常";
            // 
            // pnlMon2
            // 
            this.pnlMon2.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlMon2.Controls.Add(this.lblMon2);
            this.pnlMon2.Location = new System.Drawing.Point(71, 42);
            this.pnlMon2.Name = "pnlMon2";
            this.pnlMon2.Size = new System.Drawing.Size(71, 46);
            this.pnlMon2.TabIndex = 9;
            // 
            // lblMon2
            // 
            this.lblMon2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMon2.Location = new System.Drawing.Point(18, 12);
            this.lblMon2.Name = "lblMon2";
            this.lblMon2.Size = new System.Drawing.Size(35, 20);
            this.lblMon2.TabIndex = 2;
            this.lblMon2.Text = "二月";
            this.lblMon2.DoubleClick += new System.EventHandler(this.lblMon2_DoubleClick);
            // 
            // pnlResult1
            // 
            this.pnlResult1.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlResult1.Controls.Add(this.lblResult1);
            this.pnlResult1.Location = new System.Drawing.Point(0, 88);
            this.pnlResult1.Name = "pnlResult1";
            this.pnlResult1.Size = new System.Drawing.Size(71, 46);
            this.pnlResult1.TabIndex = 8;
            // 
            // lblResult1
            // 
            this.lblResult1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult1.Location = new System.Drawing.Point(18, 12);
            this.lblResult1.Name = "lblResult1";
            this.lblResult1.Size = new System.Drawing.Size(35, 20);
            this.lblResult1.TabIndex = 4;
            this.lblResult1.Text = "正常";
            this.lblResult1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlMon1
            // 
            this.pnlMon1.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlMon1.Controls.Add(this.lblMon1);
            this.pnlMon1.Location = new System.Drawing.Point(0, 42);
            this.pnlMon1.Name = "pnlMon1";
            this.pnlMon1.Size = new System.Drawing.Size(71, 46);
            this.pnlMon1.TabIndex = 7;
            // 
            // lblMon1
            // 
            this.lblMon1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMon1.Location = new System.Drawing.Point(18, 12);
            this.lblMon1.Name = "lblMon1";
            this.lblMon1.Size = new System.Drawing.Size(35, 20);
            this.lblMon1.TabIndex = 1;
            this.lblMon1.Text = "一月";
            this.lblMon1.DoubleClick += new System.EventHandler(this.lblMon1_DoubleClick);
            // 
            // lblQuarter1
            // 
            this.lblQuarter1.BackColor = System.Drawing.Color.Transparent;
            this.lblQuarter1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQuarter1.Location = new System.Drawing.Point(66, 12);
            this.lblQuarter1.Name = "lblQuarter1";
            this.lblQuarter1.Size = new System.Drawing.Size(85, 20);
            this.lblQuarter1.TabIndex = 0;
            this.lblQuarter1.Text = "第一季度数据";
            // 
            // lblPre
            // 
            this.lblPre.BackColor = System.Drawing.Color.Transparent;
            this.lblPre.BackgroundImage = global::FormControl.Properties.Resources.right;
            // 
            // 
            // 
            this.lblPre.BackgroundStyle.Class = "";
            this.lblPre.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPre.Location = new System.Drawing.Point(112, 190);
            this.lblPre.Name = "lblPre";
            this.lblPre.Size = new System.Drawing.Size(32, 40);
            this.lblPre.TabIndex = 11;
            this.lblPre.Click += new System.EventHandler(this.lblPre_Click);
            this.lblPre.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblPre_MouseDown);
            this.lblPre.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblPre_MouseUp);
            // 
            // pnlJD2
            // 
            this.pnlJD2._setRoundRadius = 50;
            this.pnlJD2.BackColor = System.Drawing.Color.White;
            this.pnlJD2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlJD2.Controls.Add(this.pnlResult6);
            this.pnlJD2.Controls.Add(this.pnlResult5);
            this.pnlJD2.Controls.Add(this.pnlResult4);
            this.pnlJD2.Controls.Add(this.pnlMon6);
            this.pnlJD2.Controls.Add(this.pnlMon5);
            this.pnlJD2.Controls.Add(this.pnlMon4);
            this.pnlJD2.Controls.Add(this.lblQuarter2);
            this.pnlJD2.Location = new System.Drawing.Point(451, 65);
            this.pnlJD2.Margin = new System.Windows.Forms.Padding(0);
            this.pnlJD2.Name = "pnlJD2";
            this.pnlJD2.Size = new System.Drawing.Size(214, 134);
            this.pnlJD2.TabIndex = 8;
            // 
            // pnlResult6
            // 
            this.pnlResult6.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlResult6.Controls.Add(this.lblResult6);
            this.pnlResult6.Location = new System.Drawing.Point(142, 88);
            this.pnlResult6.Name = "pnlResult6";
            this.pnlResult6.Size = new System.Drawing.Size(71, 46);
            this.pnlResult6.TabIndex = 12;
            // 
            // lblResult6
            // 
            this.lblResult6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult6.Location = new System.Drawing.Point(18, 12);
            this.lblResult6.Name = "lblResult6";
            this.lblResult6.Size = new System.Drawing.Size(35, 20);
            this.lblResult6.TabIndex = 5;
            this.lblResult6.Text = "正常";
            // 
            // pnlResult5
            // 
            this.pnlResult5.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlResult5.Controls.Add(this.lblResult5);
            this.pnlResult5.Location = new System.Drawing.Point(71, 88);
            this.pnlResult5.Name = "pnlResult5";
            this.pnlResult5.Size = new System.Drawing.Size(71, 46);
            this.pnlResult5.TabIndex = 11;
            // 
            // lblResult5
            // 
            this.lblResult5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult5.Location = new System.Drawing.Point(18, 12);
            this.lblResult5.Name = "lblResult5";
            this.lblResult5.Size = new System.Drawing.Size(35, 20);
            this.lblResult5.TabIndex = 6;
            this.lblResult5.Text = "正常";
            // 
            // pnlResult4
            // 
            this.pnlResult4.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlResult4.Controls.Add(this.lblResult4);
            this.pnlResult4.Location = new System.Drawing.Point(0, 88);
            this.pnlResult4.Name = "pnlResult4";
            this.pnlResult4.Size = new System.Drawing.Size(71, 46);
            this.pnlResult4.TabIndex = 10;
            // 
            // lblResult4
            // 
            this.lblResult4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult4.Location = new System.Drawing.Point(18, 12);
            this.lblResult4.Name = "lblResult4";
            this.lblResult4.Size = new System.Drawing.Size(35, 20);
            this.lblResult4.TabIndex = 4;
            this.lblResult4.Text = "正常";
            // 
            // pnlMon6
            // 
            this.pnlMon6.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlMon6.Controls.Add(this.lblMon6);
            this.pnlMon6.Location = new System.Drawing.Point(142, 42);
            this.pnlMon6.Name = "pnlMon6";
            this.pnlMon6.Size = new System.Drawing.Size(71, 46);
            this.pnlMon6.TabIndex = 9;
            // 
            // lblMon6
            // 
            this.lblMon6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMon6.Location = new System.Drawing.Point(18, 12);
            this.lblMon6.Name = "lblMon6";
            this.lblMon6.Size = new System.Drawing.Size(35, 20);
            this.lblMon6.TabIndex = 3;
            this.lblMon6.Text = "六月";
            this.lblMon6.DoubleClick += new System.EventHandler(this.lblMon6_DoubleClick);
            // 
            // pnlMon5
            // 
            this.pnlMon5.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlMon5.Controls.Add(this.lblMon5);
            this.pnlMon5.Location = new System.Drawing.Point(71, 42);
            this.pnlMon5.Name = "pnlMon5";
            this.pnlMon5.Size = new System.Drawing.Size(71, 46);
            this.pnlMon5.TabIndex = 8;
            // 
            // lblMon5
            // 
            this.lblMon5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMon5.Location = new System.Drawing.Point(18, 12);
            this.lblMon5.Name = "lblMon5";
            this.lblMon5.Size = new System.Drawing.Size(35, 20);
            this.lblMon5.TabIndex = 2;
            this.lblMon5.Text = "五月";
            this.lblMon5.DoubleClick += new System.EventHandler(this.lblMon5_DoubleClick);
            // 
            // pnlMon4
            // 
            this.pnlMon4.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlMon4.Controls.Add(this.lblMon4);
            this.pnlMon4.Location = new System.Drawing.Point(0, 42);
            this.pnlMon4.Name = "pnlMon4";
            this.pnlMon4.Size = new System.Drawing.Size(71, 46);
            this.pnlMon4.TabIndex = 7;
            // 
            // lblMon4
            // 
            this.lblMon4.BackColor = System.Drawing.Color.Gainsboro;
            this.lblMon4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMon4.Location = new System.Drawing.Point(18, 12);
            this.lblMon4.Name = "lblMon4";
            this.lblMon4.Size = new System.Drawing.Size(35, 20);
            this.lblMon4.TabIndex = 1;
            this.lblMon4.Text = "四月";
            this.lblMon4.DoubleClick += new System.EventHandler(this.lblMon4_DoubleClick);
            // 
            // lblQuarter2
            // 
            this.lblQuarter2.BackColor = System.Drawing.Color.Transparent;
            this.lblQuarter2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQuarter2.Location = new System.Drawing.Point(66, 12);
            this.lblQuarter2.Name = "lblQuarter2";
            this.lblQuarter2.Size = new System.Drawing.Size(85, 20);
            this.lblQuarter2.TabIndex = 0;
            this.lblQuarter2.Text = "第二季度数据";
            // 
            // pnlJD3
            // 
            this.pnlJD3._setRoundRadius = 50;
            this.pnlJD3.BackColor = System.Drawing.Color.White;
            this.pnlJD3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlJD3.Controls.Add(this.pnlResult9);
            this.pnlJD3.Controls.Add(this.pnlResult8);
            this.pnlJD3.Controls.Add(this.pnlResult7);
            this.pnlJD3.Controls.Add(this.pnlMon9);
            this.pnlJD3.Controls.Add(this.pnlMon8);
            this.pnlJD3.Controls.Add(this.pnlMon7);
            this.pnlJD3.Controls.Add(this.lblQuarter3);
            this.pnlJD3.Location = new System.Drawing.Point(212, 213);
            this.pnlJD3.Margin = new System.Windows.Forms.Padding(0);
            this.pnlJD3.Name = "pnlJD3";
            this.pnlJD3.Size = new System.Drawing.Size(214, 134);
            this.pnlJD3.TabIndex = 10;
            // 
            // pnlResult9
            // 
            this.pnlResult9.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlResult9.Controls.Add(this.lblResult9);
            this.pnlResult9.Location = new System.Drawing.Point(142, 88);
            this.pnlResult9.Name = "pnlResult9";
            this.pnlResult9.Size = new System.Drawing.Size(71, 46);
            this.pnlResult9.TabIndex = 12;
            // 
            // lblResult9
            // 
            this.lblResult9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult9.Location = new System.Drawing.Point(18, 12);
            this.lblResult9.Name = "lblResult9";
            this.lblResult9.Size = new System.Drawing.Size(35, 20);
            this.lblResult9.TabIndex = 6;
            this.lblResult9.Text = "正常";
            // 
            // pnlResult8
            // 
            this.pnlResult8.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlResult8.Controls.Add(this.lblResult8);
            this.pnlResult8.Location = new System.Drawing.Point(71, 88);
            this.pnlResult8.Name = "pnlResult8";
            this.pnlResult8.Size = new System.Drawing.Size(71, 46);
            this.pnlResult8.TabIndex = 11;
            // 
            // lblResult8
            // 
            this.lblResult8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult8.Location = new System.Drawing.Point(18, 12);
            this.lblResult8.Name = "lblResult8";
            this.lblResult8.Size = new System.Drawing.Size(35, 20);
            this.lblResult8.TabIndex = 5;
            this.lblResult8.Text = "正常";
            // 
            // pnlResult7
            // 
            this.pnlResult7.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlResult7.Controls.Add(this.lblResult7);
            this.pnlResult7.Location = new System.Drawing.Point(0, 88);
            this.pnlResult7.Name = "pnlResult7";
            this.pnlResult7.Size = new System.Drawing.Size(71, 46);
            this.pnlResult7.TabIndex = 10;
            // 
            // lblResult7
            // 
            this.lblResult7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult7.Location = new System.Drawing.Point(18, 12);
            this.lblResult7.Name = "lblResult7";
            this.lblResult7.Size = new System.Drawing.Size(35, 20);
            this.lblResult7.TabIndex = 4;
            this.lblResult7.Text = "正常";
            // 
            // pnlMon9
            // 
            this.pnlMon9.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlMon9.Controls.Add(this.lblMon9);
            this.pnlMon9.Location = new System.Drawing.Point(142, 42);
            this.pnlMon9.Name = "pnlMon9";
            this.pnlMon9.Size = new System.Drawing.Size(71, 46);
            this.pnlMon9.TabIndex = 9;
            // 
            // lblMon9
            // 
            this.lblMon9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMon9.Location = new System.Drawing.Point(18, 12);
            this.lblMon9.Name = "lblMon9";
            this.lblMon9.Size = new System.Drawing.Size(35, 20);
            this.lblMon9.TabIndex = 3;
            this.lblMon9.Text = "九月";
            this.lblMon9.DoubleClick += new System.EventHandler(this.lblMon9_DoubleClick);
            // 
            // pnlMon8
            // 
            this.pnlMon8.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlMon8.Controls.Add(this.lblMon8);
            this.pnlMon8.Location = new System.Drawing.Point(71, 42);
            this.pnlMon8.Name = "pnlMon8";
            this.pnlMon8.Size = new System.Drawing.Size(71, 46);
            this.pnlMon8.TabIndex = 8;
            // 
            // lblMon8
            // 
            this.lblMon8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMon8.Location = new System.Drawing.Point(18, 12);
            this.lblMon8.Name = "lblMon8";
            this.lblMon8.Size = new System.Drawing.Size(35, 20);
            this.lblMon8.TabIndex = 2;
            this.lblMon8.Text = "八月";
            this.lblMon8.DoubleClick += new System.EventHandler(this.lblMon8_DoubleClick);
            // 
            // pnlMon7
            // 
            this.pnlMon7.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlMon7.Controls.Add(this.lblMon7);
            this.pnlMon7.Location = new System.Drawing.Point(0, 42);
            this.pnlMon7.Name = "pnlMon7";
            this.pnlMon7.Size = new System.Drawing.Size(71, 46);
            this.pnlMon7.TabIndex = 7;
            // 
            // lblMon7
            // 
            this.lblMon7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMon7.Location = new System.Drawing.Point(18, 12);
            this.lblMon7.Name = "lblMon7";
            this.lblMon7.Size = new System.Drawing.Size(35, 20);
            this.lblMon7.TabIndex = 1;
            this.lblMon7.Text = "七月";
            this.lblMon7.DoubleClick += new System.EventHandler(this.lblMon7_DoubleClick);
            // 
            // lblQuarter3
            // 
            this.lblQuarter3.BackColor = System.Drawing.Color.Transparent;
            this.lblQuarter3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQuarter3.Location = new System.Drawing.Point(66, 12);
            this.lblQuarter3.Name = "lblQuarter3";
            this.lblQuarter3.Size = new System.Drawing.Size(85, 20);
            this.lblQuarter3.TabIndex = 0;
            this.lblQuarter3.Text = "第三季度数据";
            // 
            // pnlJD4
            // 
            this.pnlJD4._setRoundRadius = 50;
            this.pnlJD4.BackColor = System.Drawing.Color.White;
            this.pnlJD4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlJD4.Controls.Add(this.pnlResult12);
            this.pnlJD4.Controls.Add(this.pnlResult11);
            this.pnlJD4.Controls.Add(this.pnlResult10);
            this.pnlJD4.Controls.Add(this.pnlMon12);
            this.pnlJD4.Controls.Add(this.pnlMon11);
            this.pnlJD4.Controls.Add(this.pnlMon10);
            this.pnlJD4.Controls.Add(this.lblQuarter4);
            this.pnlJD4.Location = new System.Drawing.Point(451, 213);
            this.pnlJD4.Margin = new System.Windows.Forms.Padding(0);
            this.pnlJD4.Name = "pnlJD4";
            this.pnlJD4.Size = new System.Drawing.Size(214, 134);
            this.pnlJD4.TabIndex = 9;
            // 
            // pnlResult12
            // 
            this.pnlResult12.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlResult12.Controls.Add(this.lblResult12);
            this.pnlResult12.Location = new System.Drawing.Point(142, 88);
            this.pnlResult12.Name = "pnlResult12";
            this.pnlResult12.Size = new System.Drawing.Size(71, 46);
            this.pnlResult12.TabIndex = 12;
            // 
            // lblResult12
            // 
            this.lblResult12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult12.Location = new System.Drawing.Point(18, 12);
            this.lblResult12.Name = "lblResult12";
            this.lblResult12.Size = new System.Drawing.Size(35, 20);
            this.lblResult12.TabIndex = 6;
            this.lblResult12.Text = "正常";
            // 
            // pnlResult11
            // 
            this.pnlResult11.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlResult11.Controls.Add(this.lblResult11);
            this.pnlResult11.Location = new System.Drawing.Point(71, 88);
            this.pnlResult11.Name = "pnlResult11";
            this.pnlResult11.Size = new System.Drawing.Size(71, 46);
            this.pnlResult11.TabIndex = 11;
            // 
            // lblResult11
            // 
            this.lblResult11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult11.Location = new System.Drawing.Point(18, 12);
            this.lblResult11.Name = "lblResult11";
            this.lblResult11.Size = new System.Drawing.Size(35, 20);
            this.lblResult11.TabIndex = 5;
            this.lblResult11.Text = "正常";
            // 
            // pnlResult10
            // 
            this.pnlResult10.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlResult10.Controls.Add(this.lblResult10);
            this.pnlResult10.Location = new System.Drawing.Point(0, 88);
            this.pnlResult10.Name = "pnlResult10";
            this.pnlResult10.Size = new System.Drawing.Size(71, 46);
            this.pnlResult10.TabIndex = 10;
            // 
            // lblResult10
            // 
            this.lblResult10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult10.Location = new System.Drawing.Point(18, 12);
            this.lblResult10.Name = "lblResult10";
            this.lblResult10.Size = new System.Drawing.Size(35, 20);
            this.lblResult10.TabIndex = 4;
            this.lblResult10.Text = "正常";
            // 
            // pnlMon12
            // 
            this.pnlMon12.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlMon12.Controls.Add(this.lblMon12);
            this.pnlMon12.Location = new System.Drawing.Point(142, 42);
            this.pnlMon12.Name = "pnlMon12";
            this.pnlMon12.Size = new System.Drawing.Size(71, 46);
            this.pnlMon12.TabIndex = 9;
            // 
            // lblMon12
            // 
            this.lblMon12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMon12.Location = new System.Drawing.Point(12, 12);
            this.lblMon12.Name = "lblMon12";
            this.lblMon12.Size = new System.Drawing.Size(48, 20);
            this.lblMon12.TabIndex = 3;
            this.lblMon12.Text = "十二月";
            this.lblMon12.DoubleClick += new System.EventHandler(this.lblMon12_DoubleClick);
            // 
            // pnlMon11
            // 
            this.pnlMon11.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlMon11.Controls.Add(this.lblMon11);
            this.pnlMon11.Location = new System.Drawing.Point(71, 42);
            this.pnlMon11.Name = "pnlMon11";
            this.pnlMon11.Size = new System.Drawing.Size(71, 46);
            this.pnlMon11.TabIndex = 8;
            // 
            // lblMon11
            // 
            this.lblMon11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMon11.Location = new System.Drawing.Point(12, 12);
            this.lblMon11.Name = "lblMon11";
            this.lblMon11.Size = new System.Drawing.Size(48, 20);
            this.lblMon11.TabIndex = 2;
            this.lblMon11.Text = "十一月";
            this.lblMon11.DoubleClick += new System.EventHandler(this.lblMon11_DoubleClick);
            // 
            // pnlMon10
            // 
            this.pnlMon10.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlMon10.Controls.Add(this.lblMon10);
            this.pnlMon10.Location = new System.Drawing.Point(0, 42);
            this.pnlMon10.Name = "pnlMon10";
            this.pnlMon10.Size = new System.Drawing.Size(71, 46);
            this.pnlMon10.TabIndex = 7;
            // 
            // lblMon10
            // 
            this.lblMon10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMon10.Location = new System.Drawing.Point(18, 12);
            this.lblMon10.Name = "lblMon10";
            this.lblMon10.Size = new System.Drawing.Size(35, 20);
            this.lblMon10.TabIndex = 1;
            this.lblMon10.Text = "十月";
            this.lblMon10.DoubleClick += new System.EventHandler(this.lblMon10_DoubleClick);
            // 
            // lblQuarter4
            // 
            this.lblQuarter4.BackColor = System.Drawing.Color.Transparent;
            this.lblQuarter4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQuarter4.Location = new System.Drawing.Point(66, 12);
            this.lblQuarter4.Name = "lblQuarter4";
            this.lblQuarter4.Size = new System.Drawing.Size(85, 20);
            this.lblQuarter4.TabIndex = 0;
            this.lblQuarter4.Text = "第四季度数据";
            // 
            // CtlSjzl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.panelEx1);
            this.Name = "CtlSjzl";
            this.Size = new System.Drawing.Size(989, 708);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.pnlJD1.ResumeLayout(false);
            this.pnlResult3.ResumeLayout(false);
            this.pnlMon3.ResumeLayout(false);
            this.pnlResult2.ResumeLayout(false);
            this.pnlMon2.ResumeLayout(false);
            this.pnlResult1.ResumeLayout(false);
            this.pnlMon1.ResumeLayout(false);
            this.pnlJD2.ResumeLayout(false);
            this.pnlResult6.ResumeLayout(false);
            this.pnlResult5.ResumeLayout(false);
            this.pnlResult4.ResumeLayout(false);
            this.pnlMon6.ResumeLayout(false);
            this.pnlMon5.ResumeLayout(false);
            this.pnlMon4.ResumeLayout(false);
            this.pnlJD3.ResumeLayout(false);
            this.pnlResult9.ResumeLayout(false);
            this.pnlResult8.ResumeLayout(false);
            this.pnlResult7.ResumeLayout(false);
            this.pnlMon9.ResumeLayout(false);
            this.pnlMon8.ResumeLayout(false);
            this.pnlMon7.ResumeLayout(false);
            this.pnlJD4.ResumeLayout(false);
            this.pnlResult12.ResumeLayout(false);
            this.pnlResult11.ResumeLayout(false);
            this.pnlResult10.ResumeLayout(false);
            this.pnlMon12.ResumeLayout(false);
            this.pnlMon11.ResumeLayout(false);
            this.pnlMon10.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX kryptonButton1;
        private DevComponents.DotNetBar.ButtonX btnSJXS;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.ReflectionLabel lblYear;
        private DevComponents.DotNetBar.LabelX lblNext;
        private Common.RoundedPanel pnlJD1;
        private System.Windows.Forms.Panel pnlResult3;
        private System.Windows.Forms.Label lblResult3;
        private System.Windows.Forms.Panel pnlMon3;
        private System.Windows.Forms.Label lblMon3;
        private System.Windows.Forms.Panel pnlResult2;
        private System.Windows.Forms.Label lblResult2;
        private System.Windows.Forms.Panel pnlMon2;
        private System.Windows.Forms.Label lblMon2;
        private System.Windows.Forms.Panel pnlResult1;
        private System.Windows.Forms.Label lblResult1;
        private System.Windows.Forms.Panel pnlMon1;
        private System.Windows.Forms.Label lblMon1;
        private System.Windows.Forms.Label lblQuarter1;
        private DevComponents.DotNetBar.LabelX lblPre;
        private Common.RoundedPanel pnlJD2;
        private System.Windows.Forms.Panel pnlResult6;
        private System.Windows.Forms.Label lblResult6;
        private System.Windows.Forms.Panel pnlResult5;
        private System.Windows.Forms.Label lblResult5;
        private System.Windows.Forms.Panel pnlResult4;
        private System.Windows.Forms.Label lblResult4;
        private System.Windows.Forms.Panel pnlMon6;
        private System.Windows.Forms.Label lblMon6;
        private System.Windows.Forms.Panel pnlMon5;
        private System.Windows.Forms.Label lblMon5;
        private System.Windows.Forms.Panel pnlMon4;
        private System.Windows.Forms.Label lblMon4;
        private System.Windows.Forms.Label lblQuarter2;
        private Common.RoundedPanel pnlJD3;
        private System.Windows.Forms.Panel pnlResult9;
        private System.Windows.Forms.Label lblResult9;
        private System.Windows.Forms.Panel pnlResult8;
        private System.Windows.Forms.Label lblResult8;
        private System.Windows.Forms.Panel pnlResult7;
        private System.Windows.Forms.Label lblResult7;
        private System.Windows.Forms.Panel pnlMon9;
        private System.Windows.Forms.Label lblMon9;
        private System.Windows.Forms.Panel pnlMon8;
        private System.Windows.Forms.Label lblMon8;
        private System.Windows.Forms.Panel pnlMon7;
        private System.Windows.Forms.Label lblMon7;
        private System.Windows.Forms.Label lblQuarter3;
        private Common.RoundedPanel pnlJD4;
        private System.Windows.Forms.Panel pnlResult12;
        private System.Windows.Forms.Label lblResult12;
        private System.Windows.Forms.Panel pnlResult11;
        private System.Windows.Forms.Label lblResult11;
        private System.Windows.Forms.Panel pnlResult10;
        private System.Windows.Forms.Label lblResult10;
        private System.Windows.Forms.Panel pnlMon12;
        private System.Windows.Forms.Label lblMon12;
        private System.Windows.Forms.Panel pnlMon11;
        private System.Windows.Forms.Label lblMon11;
        private System.Windows.Forms.Panel pnlMon10;
        private System.Windows.Forms.Label lblMon10;
        private System.Windows.Forms.Label lblQuarter4;

        private EvnoVik.BL.SJDR.BL_SJDR obj_sjdr = new EvnoVik.BL.SJDR.BL_SJDR();
        private FormControl.BL.BL_MNYW obj_BL_MNYW = new FormControl.BL.BL_MNYW();
        string[] strTtp = new string[12];
        bool[] blnResult = new bool[12];
       
        public CtlSjzl()
        {
            InitializeComponent();

        
        }


        #region "事件"
        //年份往前回溯
        private void lblPre_Click(object sender, EventArgs e)
        {
            try
            {
                //添加日志
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LogEvent, Common.LogAdminister.LOG_ELEMENT_SJZLSQ);

                zl_sy = (int.Parse(zl_sy) - 1).ToString();
                zl_sy.PadLeft(4, '0');
                getDataforSJZL();

                //添加日志
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.OperAfter, Common.LogAdminister.LOG_ELEMENT_SJZLSQ);
            }
            catch (Exception ex)
            {
                //添加日志
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LogError, Common.LogAdminister.LOG_ELEMENT_SJZLSQ, ex.Message);

                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }

        }

        //年份往后查询
        private void lblNext_Click(object sender, EventArgs e)
        {
            try
            {
                //添加日志
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LogEvent, Common.LogAdminister.LOG_ELEMENT_SJZLXQ);

                if ((int.Parse(zl_sy) + 1) > DateTime.Now.Year)
                {
                    Common.ShowMsg.Show("检索数据日期不得大于当前年份!");
                    return;
                }

                zl_sy = (int.Parse(zl_sy) + 1).ToString();
                zl_sy.PadLeft(4, '0');
                getDataforSJZL();

                //添加日志
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.OperAfter, Common.LogAdminister.LOG_ELEMENT_SJZLXQ);
            }
            catch (Exception ex)
            {
                //添加日志
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LogError, Common.LogAdminister.LOG_ELEMENT_SJZLXQ);

                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }
        #endregion

        #region "方法"
        //获取数据
        private void getDataforSJZL()
        {
            for (int ii = 0; ii < 12; ii++)
            {
                strTtp[ii] = "";
                blnResult[ii] = false;
            }
            lblYear.Text = "<b><font size='+8'><font color='#388194'>" + zl_sy + "年</font></font></b>";

            //获取申报表数据
            getDataforSB();

            //获取年汇算清缴数据
            getQJ();

            //获取核定码对应表数据
            getHdsj();

            Label lblRes = null;
            for (int i = 0; i < 12; i++)
            {

                switch (i)
                {
                    case 0:
                        lblRes = lblResult1;
                        break;
                    case 1:
                        lblRes = lblResult2;
                        break;
                    case 2:
                        lblRes = lblResult3;
                        break;
                    case 3:
                        lblRes = lblResult4;
                        break;
                    case 4:
                        lblRes = lblResult5;
                        break;
                    case 5:
                        lblRes = lblResult6;
                        break;
                    case 6:
                        lblRes = lblResult7;
                        break;
                    case 7:
                        lblRes = lblResult8;
                        break;
                    case 8:
                        lblRes = lblResult9;
                        break;
                    case 9:
                        lblRes = lblResult10;
                        break;
                    case 10:
                        lblRes = lblResult11;
                        break;
                    case 11:
                        lblRes = lblResult12;
                        break;
                }

                if (strTtp[i] == "")
                {
                    lblRes.Text = "";
                }
                else
                {
                    if (blnResult[i])
                    {
                        lblRes.Text = "正常";
                        lblRes.ForeColor = Color.Black;
                    }
                    else
                    {
                        lblRes.Text = "异常";
                        lblRes.ForeColor = Color.Red;
                    }
                }
            }
        }

        //获取数据（申报表数据）
        private void getDataforSB()
        {
            DataTable dt = null;
            int i = 0;
            if (zl_sy.Equals(DateTime.Now.Year.ToString()))
            {
                i = DateTime.Now.Month - 1;
            }
            else
            {
                i = 12;
            }

            for (int k = 1; k <= i; k++)
            {
                dt = obj_sjdr.Get_SB_DATA(Common.UserInfo.str_nsrsbm, zl_sy + k.ToString().PadLeft(2, '0'));
                setDataforSB(dt, k - 1);
                dt.Clear();
            }
        }

        //获取数据（汇算清缴）
        private void getQJ()
        {
            string zl_Month = System.Configuration.ConfigurationSettings.AppSettings["Month"];
            if (strTtp[int.Parse(zl_Month) - 1] != "")
            {
                DataTable dt = obj_sjdr.Get_QJ_DATA_ZL(Common.UserInfo.str_nsrsbm, zl_sy);

                strTtp[int.Parse(zl_Month) - 1] = strTtp[int.Parse(zl_Month) - 1] + "企业所得税汇算清缴申报数据";
                if (dt.Rows.Count > 0)
                {
                    strTtp[int.Parse(zl_Month) - 1] = strTtp[int.Parse(zl_Month) - 1] + "\t已导入\n";
                }
                else
                {
                    strTtp[int.Parse(zl_Month) - 1] = strTtp[int.Parse(zl_Month) - 1] + "\t未导入\n";
                    blnResult[int.Parse(zl_Month) - 1] = false;
                }
            }
        }

        //获取数据（核定数据）
        private void getHdsj()
        {
            int intHd = 0;
            intHd = obj_sjdr.Get_DM_SZDZ_CNT();
            string strHd = "";
            if (intHd > 0)
            {
                strHd = "已导入";
            }
            else
            {
                for (int i = 0; i < 12; i++)
                {
                    blnResult[i] = false;
                }
                strHd = "未导入";
            }

            for (int i = 0; i < 12; i++)
            {
                if (strTtp[i] != "")
                {
                    strTtp[i] = strTtp[i] + "核定数据表\t" + strHd + "\n";
                }
            }
        }

        //根据申报表处理数据
        private void setDataforSB(System.Data.DataTable dt, int intMonNum)
        {
            bool[] blnVal = new bool[8];

            for (int ii = 0; ii < dt.Rows.Count; ii++)
            {

                blnVal[(int)dt.Rows[ii]["xh"] - 1] = true;

            }
            for (int i = 0; i < 8; i++)
            {
                if (i == 0 && blnVal[0] == false && blnVal[1] == true)
                    continue;
                if (i == 1 && blnVal[0] == true)
                    continue;
                if (i == 2 && blnVal[2] == false && blnVal[6] == true)
                    continue;
                if (i == 6 && blnVal[2] == true)
                    continue;

                switch (i)
                {
                    case 0:
                        strTtp[intMonNum] = strTtp[intMonNum] + "企业所得税月(季)度纳税申报表(A类)";
                        break;
                    case 1:
                        strTtp[intMonNum] = strTtp[intMonNum] + "企业所得税月(季)度纳税申报表(B类)";
                        break;
                    case 2:
                        strTtp[intMonNum] = strTtp[intMonNum] + "增值税纳税申报表（适用于小规模纳税人）";
                        break;
                    case 3:
                        strTtp[intMonNum] = strTtp[intMonNum] + "损益表";
                        break;
                    case 4:
                        strTtp[intMonNum] = strTtp[intMonNum] + "营业税纳税申报表";
                        break;
                    case 5:
                        strTtp[intMonNum] = strTtp[intMonNum] + "资产负债表";
                        break;
                    case 6:
                        strTtp[intMonNum] = strTtp[intMonNum] + "增值税纳税申报表及附列资料(适用一般纳税人)";
                        break;
                    case 7:
                        strTtp[intMonNum] = strTtp[intMonNum] + "增值税一般纳税人补充数据采集表";
                        break;
                }
                strTtp[intMonNum] = strTtp[intMonNum] + "\t";
                if (blnVal[i])
                {
                    blnResult[intMonNum] = true;
                    strTtp[intMonNum] = strTtp[intMonNum] + "已导入";
                }
                else
                {
                    strTtp[intMonNum] = strTtp[intMonNum] + "未导入";
                }
                strTtp[intMonNum] = strTtp[intMonNum] + "\n";

            }
        }

        //高级选项-数据显示
        private void btnSJXS_Click(object sender, EventArgs e)
        {
            try
            {
                //添加日志
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LogEvent, Common.LogAdminister.LOG_ELEMENT_SJZLSJXS);

                bindSJXS();

                //添加日志
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.OperAfter, Common.LogAdminister.LOG_ELEMENT_SJZLSJXS);
            }
            catch (Exception ex)
            {
                //添加日志
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LogError, Common.LogAdminister.LOG_ELEMENT_SJZLSJXS, ex.Message);

                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        private void lblMon1_DoubleClick(object sender, EventArgs e)
        {
            DR(lblYear.Text.Trim().Substring(41, 4) + "01");
        }

        private void lblMon2_DoubleClick(object sender, EventArgs e)
        {
            DR(lblYear.Text.Trim().Substring(41, 4) + "02");
        }

        private void lblMon3_DoubleClick(object sender, EventArgs e)
        {
            DR(lblYear.Text.Trim().Substring(41, 4) + "03");
        }

        private void lblMon4_DoubleClick(object sender, EventArgs e)
        {
            DR(lblYear.Text.Trim().Substring(41, 4) + "04");
        }

        private void lblMon5_DoubleClick(object sender, EventArgs e)
        {
            DR(lblYear.Text.Trim().Substring(41, 4) + "05");
        }

        private void lblMon6_DoubleClick(object sender, EventArgs e)
        {
            DR(lblYear.Text.Trim().Substring(41, 4) + "06");
        }

        private void lblMon7_DoubleClick(object sender, EventArgs e)
        {
            DR(lblYear.Text.Trim().Substring(41, 4) + "07");
        }

        private void lblMon8_DoubleClick(object sender, EventArgs e)
        {
            DR(lblYear.Text.Trim().Substring(41, 4) + "08");
        }

        private void lblMon9_DoubleClick(object sender, EventArgs e)
        {
            DR(lblYear.Text.Trim().Substring(41, 4) + "09");
        }

        private void lblMon10_DoubleClick(object sender, EventArgs e)
        {
            DR(lblYear.Text.Trim().Substring(41, 4) + "10");
        }

        private void lblMon11_DoubleClick(object sender, EventArgs e)
        {
            DR(lblYear.Text.Trim().Substring(41, 4) + "11");
        }

        private void lblMon12_DoubleClick(object sender, EventArgs e)
        {
            DR(lblYear.Text.Trim().Substring(41, 4) + "12");
        }

        //高级选项-数据导入
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            try
            {
                //添加日志
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LogEvent, Common.LogAdminister.LOG_ELEMENT_SJZLGJXX);

                EvnoVik.Forms.Frm_SBDR_1 frm = new EvnoVik.Forms.Frm_SBDR_1();
                frm.ShowDialog();
                bindSJXS();
                getDataforSJZL();

                //添加日志
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.OperAfter, Common.LogAdminister.LOG_ELEMENT_SJZLGJXX);
            }
            catch (Exception ex)
            {
                //添加日志
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LogError, Common.LogAdminister.LOG_ELEMENT_SJZLGJXX, ex.Message);

                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        public void bindSJXS()
        {
            if (int.Parse(getTime1.SelectedTime.Substring(0, 4)) > DateTime.Now.Year)
            {
                Common.ShowMsg.Show("检索数据日期不得大于当前年份!");
                return;
            }
            zl_sy = getTime1.SelectedTime.Substring(0, 4);
            getDataforSJZL();
        }

        public void DR(string t1)
        {
            try
            {
                //添加日志
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LogEvent, Common.LogAdminister.LOG_ELEMENT_SJZLKSDL);

                if (strTtp[int.Parse(t1.Substring(4, 2)) - 1].Equals(""))
                {
                    return;
                }

                //判断是否已安装eTax@SH网上报税系统
                if (Common.UserInfo.eTaxPath.Substring(Common.UserInfo.eTaxPath.Length - 13) != "DefaultGroup\\")
                {
                    Common.ShowMsg.Show("未找到申报数据,请确认是否已经安装eTax@SH网上报税系统。");
                    return;
                }
                EvnoVik.BL.Start_DR sdr = new EvnoVik.BL.Start_DR();
                int intRes = 0;
                sdr.start(t1, t1, Common.UserInfo.eTaxPath, "0", 0, out intRes, null, this.FindForm(), Common.UserInfo.str_nsrsbm);

                //添加日志
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.OperBefore, intRes.ToString());

                if (intRes == 0)
                {
                    Common.ShowMsg.Show("未搜索到" + t1 + "时候段内的申报数据!");
                }
                else
                {
                    Common.ShowMsg.Show("已成功导入" + intRes + "个报表!");
                }
                getDataforSJZL();

                //添加日志
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.OperAfter, Common.LogAdminister.LOG_ELEMENT_SJZLKSDL);
            }
            catch (Exception ex)
            {
                //添加日志
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LogError, Common.LogAdminister.LOG_ELEMENT_SJZLKSDL, ex.Message);

                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }
        #region "按钮触碰效果"
        private void lblPre_MouseDown(object sender, MouseEventArgs e)
        {
            lblPre.BackgroundImage = global::FormControl.Properties.Resources.rightDown;
        }

        private void lblPre_MouseUp(object sender, MouseEventArgs e)
        {
            lblPre.BackgroundImage = global::FormControl.Properties.Resources.right;
        }

        private void lblNext_MouseDown(object sender, MouseEventArgs e)
        {
            lblNext.BackgroundImage = global::FormControl.Properties.Resources.leftDown;
        }

        private void lblNext_MouseUp(object sender, MouseEventArgs e)
        {
            lblNext.BackgroundImage = global::FormControl.Properties.Resources.left;
        }
        #endregion
        #endregion

        #region 声明
        //声明用户控件
        private GetTime getTime1;
        //当前展示年
        private string zl_sy;
        #endregion


    }
}
