namespace EvnoVik.Forms
{
    partial class Frm_ZC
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
            this.lbl_nsrsbm = new DevComponents.DotNetBar.LabelX();
            this.txt_nsrsbm = new System.Windows.Forms.TextBox();
            this.lbl_nsrmc = new DevComponents.DotNetBar.LabelX();
            this.txt_nsrmc = new System.Windows.Forms.TextBox();
            this.lbl_code = new DevComponents.DotNetBar.LabelX();
            this.txt_code = new System.Windows.Forms.TextBox();
            this.lbl_zt = new DevComponents.DotNetBar.LabelX();
            this.btn_zc = new DevComponents.DotNetBar.ButtonX();
            this.btn_close = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.lbl_nsrsbm);
            this.panelEx1.Controls.Add(this.txt_nsrsbm);
            this.panelEx1.Controls.Add(this.lbl_nsrmc);
            this.panelEx1.Controls.Add(this.txt_nsrmc);
            this.panelEx1.Controls.Add(this.lbl_code);
            this.panelEx1.Controls.Add(this.txt_code);
            this.panelEx1.Controls.Add(this.lbl_zt);
            this.panelEx1.Controls.Add(this.btn_zc);
            this.panelEx1.Controls.Add(this.btn_close);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(394, 212);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // lbl_nsrsbm
            // 
            this.lbl_nsrsbm.BackColor = System.Drawing.Color.Transparent;
            this.lbl_nsrsbm.BackgroundStyle.Class = "";
            this.lbl_nsrsbm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_nsrsbm.Location = new System.Drawing.Point(20, 22);
            this.lbl_nsrsbm.Name = "lbl_nsrsbm";
            this.lbl_nsrsbm.Size = new System.Drawing.Size(90, 23);
            this.lbl_nsrsbm.TabIndex = 0;
            this.lbl_nsrsbm.Text = "纳税人识别号";
            // 
            // txt_nsrsbm
            // 
            this.txt_nsrsbm.BackColor = System.Drawing.Color.White;
            this.txt_nsrsbm.Location = new System.Drawing.Point(120, 23);
            this.txt_nsrsbm.Name = "txt_nsrsbm";
            this.txt_nsrsbm.ReadOnly = true;
            this.txt_nsrsbm.Size = new System.Drawing.Size(250, 21);
            this.txt_nsrsbm.TabIndex = 1;
            this.txt_nsrsbm.TabStop = false;
            // 
            // lbl_nsrmc
            // 
            this.lbl_nsrmc.BackColor = System.Drawing.Color.Transparent;
            this.lbl_nsrmc.BackgroundStyle.Class = "";
            this.lbl_nsrmc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_nsrmc.Location = new System.Drawing.Point(20, 57);
            this.lbl_nsrmc.Name = "lbl_nsrmc";
            this.lbl_nsrmc.Size = new System.Drawing.Size(90, 23);
            this.lbl_nsrmc.TabIndex = 2;
            this.lbl_nsrmc.Text = "纳税人名称";
            // 
            // txt_nsrmc
            // 
            this.txt_nsrmc.BackColor = System.Drawing.Color.White;
            this.txt_nsrmc.Location = new System.Drawing.Point(120, 58);
            this.txt_nsrmc.Name = "txt_nsrmc";
            this.txt_nsrmc.ReadOnly = true;
            this.txt_nsrmc.Size = new System.Drawing.Size(250, 21);
            this.txt_nsrmc.TabIndex = 3;
            this.txt_nsrmc.TabStop = false;
            // 
            // lbl_code
            // 
            this.lbl_code.BackColor = System.Drawing.Color.Transparent;
            this.lbl_code.BackgroundStyle.Class = "";
            this.lbl_code.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_code.Location = new System.Drawing.Point(20, 92);
            this.lbl_code.Name = "lbl_code";
            this.lbl_code.Size = new System.Drawing.Size(90, 23);
            this.lbl_code.TabIndex = 4;
            this.lbl_code.Text = "注册码";
            // 
            // txt_code
            // 
            this.txt_code.BackColor = System.Drawing.Color.White;
            this.txt_code.Location = new System.Drawing.Point(120, 93);
            this.txt_code.Name = "txt_code";
            this.txt_code.Size = new System.Drawing.Size(250, 21);
            this.txt_code.TabIndex = 5;
            // 
            // lbl_zt
            // 
            this.lbl_zt.BackColor = System.Drawing.Color.Transparent;
            this.lbl_zt.BackgroundStyle.Class = "";
            this.lbl_zt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_zt.Location = new System.Drawing.Point(20, 128);
            this.lbl_zt.Name = "lbl_zt";
            this.lbl_zt.Size = new System.Drawing.Size(350, 23);
            this.lbl_zt.TabIndex = 6;
            this.lbl_zt.Text = "当前版本：试用版";
            // 
            // btn_zc
            // 
            this.btn_zc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_zc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_zc.Location = new System.Drawing.Point(196, 166);
            this.btn_zc.Name = "btn_zc";
            this.btn_zc.Size = new System.Drawing.Size(78, 24);
            this.btn_zc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_zc.TabIndex = 7;
            this.btn_zc.Text = "注册";
            this.btn_zc.ThemeAware = true;
            this.btn_zc.Click += new System.EventHandler(this.btn_zc_Click);
            // 
            // btn_close
            // 
            this.btn_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_close.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_close.Location = new System.Drawing.Point(292, 166);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(78, 24);
            this.btn_close.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_close.TabIndex = 8;
            this.btn_close.Text = "关闭";
            this.btn_close.ThemeAware = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // Frm_ZC
            // 
            this.AcceptButton = this.btn_zc;
            this.ClientSize = new System.Drawing.Size(394, 212);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ZC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统注册";
            this.Load += new System.EventHandler(this.Frm_ZC_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX lbl_nsrsbm;
        private System.Windows.Forms.TextBox txt_nsrsbm;
        private DevComponents.DotNetBar.LabelX lbl_nsrmc;
        private System.Windows.Forms.TextBox txt_nsrmc;
        private DevComponents.DotNetBar.LabelX lbl_code;
        private System.Windows.Forms.TextBox txt_code;
        private DevComponents.DotNetBar.LabelX lbl_zt;
        private DevComponents.DotNetBar.ButtonX btn_zc;
        private DevComponents.DotNetBar.ButtonX btn_close;
    }
}
