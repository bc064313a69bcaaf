namespace EvnoVik.Forms.Network
{
    partial class Frm_SBDR_1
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lbl_path = new DevComponents.DotNetBar.LabelX();
            this.txt_path = new System.Windows.Forms.TextBox();
            this.btn_path = new DevComponents.DotNetBar.ButtonX();
            this.lbl_nsr = new DevComponents.DotNetBar.LabelX();
            this.lbx_qy = new System.Windows.Forms.ListBox();
            this.btn_qy = new DevComponents.DotNetBar.ButtonX();
            this.lbl_xz = new DevComponents.DotNetBar.LabelX();
            this.lbl_ssq = new DevComponents.DotNetBar.LabelX();
            this.getTime_ks = new Common.GetTime();
            this.lbl_z = new DevComponents.DotNetBar.LabelX();
            this.getTime_js = new Common.GetTime();
            this.pbx_dr = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.btn_dr = new DevComponents.DotNetBar.ButtonX();
            this.btn_close = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.lbl_path);
            this.panelEx1.Controls.Add(this.txt_path);
            this.panelEx1.Controls.Add(this.btn_path);
            this.panelEx1.Controls.Add(this.lbl_nsr);
            this.panelEx1.Controls.Add(this.lbx_qy);
            this.panelEx1.Controls.Add(this.btn_qy);
            this.panelEx1.Controls.Add(this.lbl_xz);
            this.panelEx1.Controls.Add(this.lbl_ssq);
            this.panelEx1.Controls.Add(this.getTime_ks);
            this.panelEx1.Controls.Add(this.lbl_z);
            this.panelEx1.Controls.Add(this.getTime_js);
            this.panelEx1.Controls.Add(this.pbx_dr);
            this.panelEx1.Controls.Add(this.btn_dr);
            this.panelEx1.Controls.Add(this.btn_close);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(474, 284);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // lbl_path
            // 
            this.lbl_path.BackColor = System.Drawing.Color.Transparent;
            this.lbl_path.BackgroundStyle.Class = "";
            this.lbl_path.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_path.Location = new System.Drawing.Point(20, 22);
            this.lbl_path.Name = "lbl_path";
            this.lbl_path.Size = new System.Drawing.Size(70, 23);
            this.lbl_path.TabIndex = 0;
            this.lbl_path.Text = "数据目录";
            // 
            // txt_path
            // 
            this.txt_path.BackColor = System.Drawing.Color.White;
            this.txt_path.Location = new System.Drawing.Point(95, 23);
            this.txt_path.Name = "txt_path";
            this.txt_path.ReadOnly = true;
            this.txt_path.Size = new System.Drawing.Size(272, 21);
            this.txt_path.TabIndex = 1;
            this.txt_path.TabStop = false;
            // 
            // btn_path
            // 
            this.btn_path.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_path.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_path.Location = new System.Drawing.Point(375, 22);
            this.btn_path.Name = "btn_path";
            this.btn_path.Size = new System.Drawing.Size(78, 24);
            this.btn_path.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_path.TabIndex = 2;
            this.btn_path.Text = "浏览...";
            this.btn_path.ThemeAware = true;
            this.btn_path.Click += new System.EventHandler(this.btn_path_Click);
            // 
            // lbl_nsr
            // 
            this.lbl_nsr.BackColor = System.Drawing.Color.Transparent;
            this.lbl_nsr.BackgroundStyle.Class = "";
            this.lbl_nsr.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_nsr.Location = new System.Drawing.Point(20, 62);
            this.lbl_nsr.Name = "lbl_nsr";
            this.lbl_nsr.Size = new System.Drawing.Size(70, 23);
            this.lbl_nsr.TabIndex = 3;
            this.lbl_nsr.Text = "选择企业";
            // 
            // lbx_qy
            // 
            this.lbx_qy.FormattingEnabled = true;
            this.lbx_qy.ItemHeight = 12;
            this.lbx_qy.Location = new System.Drawing.Point(95, 62);
            this.lbx_qy.Name = "lbx_qy";
            this.lbx_qy.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lbx_qy.Size = new System.Drawing.Size(272, 64);
            this.lbx_qy.TabIndex = 4;
            // 
            // btn_qy
            // 
            this.btn_qy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_qy.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_qy.Location = new System.Drawing.Point(375, 62);
            this.btn_qy.Name = "btn_qy";
            this.btn_qy.Size = new System.Drawing.Size(78, 24);
            this.btn_qy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_qy.TabIndex = 5;
            this.btn_qy.Text = "选择...";
            this.btn_qy.ThemeAware = true;
            this.btn_qy.Click += new System.EventHandler(this.btn_qy_Click);
            // 
            // lbl_xz
            // 
            this.lbl_xz.BackColor = System.Drawing.Color.Transparent;
            this.lbl_xz.BackgroundStyle.Class = "";
            this.lbl_xz.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_xz.Location = new System.Drawing.Point(95, 130);
            this.lbl_xz.Name = "lbl_xz";
            this.lbl_xz.Size = new System.Drawing.Size(272, 20);
            this.lbl_xz.TabIndex = 6;
            this.lbl_xz.Text = "已选择0家企业";
            // 
            // lbl_ssq
            // 
            this.lbl_ssq.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ssq.BackgroundStyle.Class = "";
            this.lbl_ssq.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_ssq.Location = new System.Drawing.Point(20, 160);
            this.lbl_ssq.Name = "lbl_ssq";
            this.lbl_ssq.Size = new System.Drawing.Size(70, 23);
            this.lbl_ssq.TabIndex = 7;
            this.lbl_ssq.Text = "所属期";
            // 
            // getTime_ks
            // 
            this.getTime_ks.BackColor = System.Drawing.Color.Transparent;
            this.getTime_ks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.getTime_ks.Location = new System.Drawing.Point(95, 158);
            this.getTime_ks.Name = "getTime_ks";
            this.getTime_ks.Size = new System.Drawing.Size(150, 27);
            this.getTime_ks.TabIndex = 8;
            // 
            // lbl_z
            // 
            this.lbl_z.BackColor = System.Drawing.Color.Transparent;
            this.lbl_z.BackgroundStyle.Class = "";
            this.lbl_z.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_z.Location = new System.Drawing.Point(261, 160);
            this.lbl_z.Name = "lbl_z";
            this.lbl_z.Size = new System.Drawing.Size(26, 23);
            this.lbl_z.TabIndex = 9;
            this.lbl_z.Text = "至";
            // 
            // getTime_js
            // 
            this.getTime_js.BackColor = System.Drawing.Color.Transparent;
            this.getTime_js.ForeColor = System.Drawing.SystemColors.WindowText;
            this.getTime_js.Location = new System.Drawing.Point(303, 158);
            this.getTime_js.Name = "getTime_js";
            this.getTime_js.Size = new System.Drawing.Size(150, 27);
            this.getTime_js.TabIndex = 10;
            // 
            // pbx_dr
            // 
            this.pbx_dr.BackgroundStyle.Class = "";
            this.pbx_dr.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pbx_dr.Location = new System.Drawing.Point(20, 200);
            this.pbx_dr.Name = "pbx_dr";
            this.pbx_dr.Size = new System.Drawing.Size(433, 18);
            this.pbx_dr.TabIndex = 11;
            // 
            // btn_dr
            // 
            this.btn_dr.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_dr.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_dr.Location = new System.Drawing.Point(269, 238);
            this.btn_dr.Name = "btn_dr";
            this.btn_dr.Size = new System.Drawing.Size(96, 24);
            this.btn_dr.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_dr.TabIndex = 12;
            this.btn_dr.Text = "导入";
            this.btn_dr.ThemeAware = true;
            this.btn_dr.Click += new System.EventHandler(this.btn_dr_Click);
            // 
            // btn_close
            // 
            this.btn_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_close.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_close.Location = new System.Drawing.Point(375, 238);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(78, 24);
            this.btn_close.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_close.TabIndex = 13;
            this.btn_close.Text = "关闭";
            this.btn_close.ThemeAware = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // Frm_SBDR_1
            // 
            this.ClientSize = new System.Drawing.Size(474, 284);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_SBDR_1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "申报数据导入";
            this.Load += new System.EventHandler(this.Frm_SBDR_1_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX lbl_path;
        private System.Windows.Forms.TextBox txt_path;
        private DevComponents.DotNetBar.ButtonX btn_path;
        private DevComponents.DotNetBar.LabelX lbl_nsr;
        private System.Windows.Forms.ListBox lbx_qy;
        private DevComponents.DotNetBar.ButtonX btn_qy;
        private DevComponents.DotNetBar.LabelX lbl_xz;
        private DevComponents.DotNetBar.LabelX lbl_ssq;
        private Common.GetTime getTime_ks;
        private DevComponents.DotNetBar.LabelX lbl_z;
        private Common.GetTime getTime_js;
        private DevComponents.DotNetBar.Controls.ProgressBarX pbx_dr;
        private DevComponents.DotNetBar.ButtonX btn_dr;
        private DevComponents.DotNetBar.ButtonX btn_close;
    }
}
