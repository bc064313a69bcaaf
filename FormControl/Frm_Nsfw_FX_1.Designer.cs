namespace FormControl
{
    partial class Frm_Nsfw_FX_1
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
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lbl_sz = new DevComponents.DotNetBar.LabelX();
            this.txt_sz = new System.Windows.Forms.TextBox();
            this.lbl_hj = new DevComponents.DotNetBar.LabelX();
            this.txt_hj = new System.Windows.Forms.TextBox();
            this.lbl_hy = new DevComponents.DotNetBar.LabelX();
            this.txt_hy = new System.Windows.Forms.TextBox();
            this.lbl_km = new DevComponents.DotNetBar.LabelX();
            this.txt_km = new System.Windows.Forms.TextBox();
            this.lbl_ts = new DevComponents.DotNetBar.LabelX();
            this.txt_ts = new System.Windows.Forms.TextBox();
            this.lbl_yj = new DevComponents.DotNetBar.LabelX();
            this.txt_yj = new System.Windows.Forms.TextBox();
            this.btn_close = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.lbl_sz);
            this.panelEx1.Controls.Add(this.txt_sz);
            this.panelEx1.Controls.Add(this.lbl_hj);
            this.panelEx1.Controls.Add(this.txt_hj);
            this.panelEx1.Controls.Add(this.lbl_hy);
            this.panelEx1.Controls.Add(this.txt_hy);
            this.panelEx1.Controls.Add(this.lbl_km);
            this.panelEx1.Controls.Add(this.txt_km);
            this.panelEx1.Controls.Add(this.lbl_ts);
            this.panelEx1.Controls.Add(this.txt_ts);
            this.panelEx1.Controls.Add(this.lbl_yj);
            this.panelEx1.Controls.Add(this.txt_yj);
            this.panelEx1.Controls.Add(this.btn_close);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(570, 435);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // lbl_sz
            // 
            this.lbl_sz.BackColor = System.Drawing.Color.Transparent;
            this.lbl_sz.BackgroundStyle.Class = "";
            this.lbl_sz.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_sz.Location = new System.Drawing.Point(15, 15);
            this.lbl_sz.Name = "lbl_sz";
            this.lbl_sz.Size = new System.Drawing.Size(85, 21);
            this.lbl_sz.TabIndex = 1;
            this.lbl_sz.Text = "税种";
            // 
            // txt_sz
            // 
            this.txt_sz.BackColor = System.Drawing.Color.White;
            this.txt_sz.Location = new System.Drawing.Point(105, 15);
            this.txt_sz.Name = "txt_sz";
            this.txt_sz.ReadOnly = true;
            this.txt_sz.Size = new System.Drawing.Size(160, 21);
            this.txt_sz.TabIndex = 2;
            // 
            // lbl_hj
            // 
            this.lbl_hj.BackColor = System.Drawing.Color.Transparent;
            this.lbl_hj.BackgroundStyle.Class = "";
            this.lbl_hj.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_hj.Location = new System.Drawing.Point(285, 15);
            this.lbl_hj.Name = "lbl_hj";
            this.lbl_hj.Size = new System.Drawing.Size(70, 21);
            this.lbl_hj.TabIndex = 3;
            this.lbl_hj.Text = "业务环节";
            // 
            // txt_hj
            // 
            this.txt_hj.BackColor = System.Drawing.Color.White;
            this.txt_hj.Location = new System.Drawing.Point(355, 15);
            this.txt_hj.Name = "txt_hj";
            this.txt_hj.ReadOnly = true;
            this.txt_hj.Size = new System.Drawing.Size(200, 21);
            this.txt_hj.TabIndex = 4;
            // 
            // lbl_hy
            // 
            this.lbl_hy.BackColor = System.Drawing.Color.Transparent;
            this.lbl_hy.BackgroundStyle.Class = "";
            this.lbl_hy.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_hy.Location = new System.Drawing.Point(15, 47);
            this.lbl_hy.Name = "lbl_hy";
            this.lbl_hy.Size = new System.Drawing.Size(85, 21);
            this.lbl_hy.TabIndex = 5;
            this.lbl_hy.Text = "行业";
            // 
            // txt_hy
            // 
            this.txt_hy.BackColor = System.Drawing.Color.White;
            this.txt_hy.Location = new System.Drawing.Point(105, 47);
            this.txt_hy.Name = "txt_hy";
            this.txt_hy.ReadOnly = true;
            this.txt_hy.Size = new System.Drawing.Size(450, 21);
            this.txt_hy.TabIndex = 6;
            // 
            // lbl_km
            // 
            this.lbl_km.BackColor = System.Drawing.Color.Transparent;
            this.lbl_km.BackgroundStyle.Class = "";
            this.lbl_km.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_km.Location = new System.Drawing.Point(15, 79);
            this.lbl_km.Name = "lbl_km";
            this.lbl_km.Size = new System.Drawing.Size(85, 21);
            this.lbl_km.TabIndex = 7;
            this.lbl_km.Text = "对应会计科目";
            // 
            // txt_km
            // 
            this.txt_km.BackColor = System.Drawing.Color.White;
            this.txt_km.Location = new System.Drawing.Point(105, 79);
            this.txt_km.Name = "txt_km";
            this.txt_km.ReadOnly = true;
            this.txt_km.Size = new System.Drawing.Size(450, 21);
            this.txt_km.TabIndex = 8;
            // 
            // lbl_ts
            // 
            this.lbl_ts.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ts.BackgroundStyle.Class = "";
            this.lbl_ts.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_ts.Location = new System.Drawing.Point(15, 111);
            this.lbl_ts.Name = "lbl_ts";
            this.lbl_ts.Size = new System.Drawing.Size(85, 21);
            this.lbl_ts.TabIndex = 9;
            this.lbl_ts.Text = "风险提示";
            // 
            // txt_ts
            // 
            this.txt_ts.BackColor = System.Drawing.Color.White;
            this.txt_ts.Location = new System.Drawing.Point(105, 111);
            this.txt_ts.Multiline = true;
            this.txt_ts.Name = "txt_ts";
            this.txt_ts.ReadOnly = true;
            this.txt_ts.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_ts.Size = new System.Drawing.Size(450, 110);
            this.txt_ts.TabIndex = 10;
            // 
            // lbl_yj
            // 
            this.lbl_yj.BackColor = System.Drawing.Color.Transparent;
            this.lbl_yj.BackgroundStyle.Class = "";
            this.lbl_yj.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_yj.Location = new System.Drawing.Point(15, 231);
            this.lbl_yj.Name = "lbl_yj";
            this.lbl_yj.Size = new System.Drawing.Size(85, 21);
            this.lbl_yj.TabIndex = 11;
            this.lbl_yj.Text = "文件依据";
            // 
            // txt_yj
            // 
            this.txt_yj.BackColor = System.Drawing.Color.White;
            this.txt_yj.Location = new System.Drawing.Point(105, 231);
            this.txt_yj.Multiline = true;
            this.txt_yj.Name = "txt_yj";
            this.txt_yj.ReadOnly = true;
            this.txt_yj.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_yj.Size = new System.Drawing.Size(450, 150);
            this.txt_yj.TabIndex = 12;
            // 
            // btn_close
            // 
            this.btn_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_close.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_close.Location = new System.Drawing.Point(480, 395);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 26);
            this.btn_close.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_close.TabIndex = 0;
            this.btn_close.Text = "关闭";
            this.btn_close.ThemeAware = true;
            // 
            // Frm_Nsfw_FX_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(570, 435);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Nsfw_FX_1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "风险提示明细";
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX lbl_sz;
        private System.Windows.Forms.TextBox txt_sz;
        private DevComponents.DotNetBar.LabelX lbl_hj;
        private System.Windows.Forms.TextBox txt_hj;
        private DevComponents.DotNetBar.LabelX lbl_hy;
        private System.Windows.Forms.TextBox txt_hy;
        private DevComponents.DotNetBar.LabelX lbl_km;
        private System.Windows.Forms.TextBox txt_km;
        private DevComponents.DotNetBar.LabelX lbl_ts;
        private System.Windows.Forms.TextBox txt_ts;
        private DevComponents.DotNetBar.LabelX lbl_yj;
        private System.Windows.Forms.TextBox txt_yj;
        private DevComponents.DotNetBar.ButtonX btn_close;
    }
}
