namespace Update_update.Forms
{
    partial class Frm_Xtsj_1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pel_bb = new DevComponents.DotNetBar.PanelEx();
            this.lab_dqbb = new DevComponents.DotNetBar.LabelX();
            this.lab_dqbb_v = new DevComponents.DotNetBar.LabelX();
            this.lab_zxbb = new DevComponents.DotNetBar.LabelX();
            this.lab_zxbb_v = new DevComponents.DotNetBar.LabelX();
            this.lab_zt = new DevComponents.DotNetBar.LabelX();
            this.btn_check = new DevComponents.DotNetBar.ButtonX();
            this.btn_sj = new DevComponents.DotNetBar.ButtonX();
            this.grp_wj = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgv_files = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pel_bb.SuspendLayout();
            this.grp_wj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_files)).BeginInit();
            this.SuspendLayout();
            // 
            // pel_bb
            // 
            this.pel_bb.CanvasColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.pel_bb.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pel_bb.Controls.Add(this.btn_sj);
            this.pel_bb.Controls.Add(this.btn_check);
            this.pel_bb.Controls.Add(this.lab_zt);
            this.pel_bb.Controls.Add(this.lab_zxbb_v);
            this.pel_bb.Controls.Add(this.lab_zxbb);
            this.pel_bb.Controls.Add(this.lab_dqbb_v);
            this.pel_bb.Controls.Add(this.lab_dqbb);
            this.pel_bb.Dock = System.Windows.Forms.DockStyle.Top;
            this.pel_bb.Location = new System.Drawing.Point(0, 0);
            this.pel_bb.Name = "pel_bb";
            this.pel_bb.Size = new System.Drawing.Size(989, 110);
            this.pel_bb.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pel_bb.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pel_bb.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.pel_bb.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pel_bb.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pel_bb.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pel_bb.Style.GradientAngle = 90;
            this.pel_bb.TabIndex = 0;
            // 
            // lab_dqbb
            // 
            this.lab_dqbb.BackColor = System.Drawing.Color.Transparent;
            this.lab_dqbb.BackgroundStyle.Class = "";
            this.lab_dqbb.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_dqbb.Location = new System.Drawing.Point(30, 15);
            this.lab_dqbb.Name = "lab_dqbb";
            this.lab_dqbb.Size = new System.Drawing.Size(80, 23);
            this.lab_dqbb.TabIndex = 0;
            this.lab_dqbb.Text = "当前版本：";
            // 
            // lab_dqbb_v
            // 
            this.lab_dqbb_v.BackColor = System.Drawing.Color.Transparent;
            this.lab_dqbb_v.BackgroundStyle.Class = "";
            this.lab_dqbb_v.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_dqbb_v.Location = new System.Drawing.Point(110, 15);
            this.lab_dqbb_v.Name = "lab_dqbb_v";
            this.lab_dqbb_v.Size = new System.Drawing.Size(150, 23);
            this.lab_dqbb_v.TabIndex = 1;
            // 
            // lab_zxbb
            // 
            this.lab_zxbb.BackColor = System.Drawing.Color.Transparent;
            this.lab_zxbb.BackgroundStyle.Class = "";
            this.lab_zxbb.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_zxbb.Location = new System.Drawing.Point(30, 45);
            this.lab_zxbb.Name = "lab_zxbb";
            this.lab_zxbb.Size = new System.Drawing.Size(80, 23);
            this.lab_zxbb.TabIndex = 2;
            this.lab_zxbb.Text = "最新版本：";
            // 
            // lab_zxbb_v
            // 
            this.lab_zxbb_v.BackColor = System.Drawing.Color.Transparent;
            this.lab_zxbb_v.BackgroundStyle.Class = "";
            this.lab_zxbb_v.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_zxbb_v.Location = new System.Drawing.Point(110, 45);
            this.lab_zxbb_v.Name = "lab_zxbb_v";
            this.lab_zxbb_v.Size = new System.Drawing.Size(150, 23);
            this.lab_zxbb_v.TabIndex = 3;
            // 
            // lab_zt
            // 
            this.lab_zt.BackColor = System.Drawing.Color.Transparent;
            this.lab_zt.BackgroundStyle.Class = "";
            this.lab_zt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_zt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(188)))));
            this.lab_zt.Location = new System.Drawing.Point(30, 75);
            this.lab_zt.Name = "lab_zt";
            this.lab_zt.Size = new System.Drawing.Size(600, 23);
            this.lab_zt.TabIndex = 4;
            // 
            // btn_check
            // 
            this.btn_check.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_check.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_check.Location = new System.Drawing.Point(300, 15);
            this.btn_check.Name = "btn_check";
            this.btn_check.Size = new System.Drawing.Size(80, 26);
            this.btn_check.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_check.TabIndex = 5;
            this.btn_check.Text = "检查更新";
            this.btn_check.ThemeAware = true;
            this.btn_check.Click += new System.EventHandler(this.btn_check_Click);
            // 
            // btn_sj
            // 
            this.btn_sj.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_sj.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_sj.Enabled = false;
            this.btn_sj.Location = new System.Drawing.Point(300, 45);
            this.btn_sj.Name = "btn_sj";
            this.btn_sj.Size = new System.Drawing.Size(80, 26);
            this.btn_sj.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_sj.TabIndex = 6;
            this.btn_sj.Text = "升级";
            this.btn_sj.ThemeAware = true;
            this.btn_sj.Click += new System.EventHandler(this.btn_sj_Click);
            // 
            // grp_wj
            // 
            this.grp_wj.AntiAlias = false;
            this.grp_wj.CanvasColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.grp_wj.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.grp_wj.Controls.Add(this.dgv_files);
            this.grp_wj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_wj.Location = new System.Drawing.Point(0, 110);
            this.grp_wj.Name = "grp_wj";
            this.grp_wj.Size = new System.Drawing.Size(989, 624);
            this.grp_wj.Style.BackColor = System.Drawing.Color.White;
            this.grp_wj.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.grp_wj.Style.BackColorGradientAngle = 90;
            this.grp_wj.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_wj.Style.BorderBottomWidth = 1;
            this.grp_wj.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp_wj.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_wj.Style.BorderLeftWidth = 1;
            this.grp_wj.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_wj.Style.BorderRightWidth = 1;
            this.grp_wj.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_wj.Style.BorderTopWidth = 1;
            this.grp_wj.Style.Class = "";
            this.grp_wj.Style.CornerDiameter = 4;
            this.grp_wj.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grp_wj.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grp_wj.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp_wj.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grp_wj.StyleMouseDown.Class = "";
            this.grp_wj.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp_wj.StyleMouseOver.Class = "";
            this.grp_wj.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp_wj.TabIndex = 1;
            this.grp_wj.Text = "升级文件";
            // 
            // dgv_files
            // 
            this.dgv_files.AllowUserToAddRows = false;
            this.dgv_files.AllowUserToDeleteRows = false;
            this.dgv_files.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_files.BackgroundColor = System.Drawing.Color.White;
            this.dgv_files.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_files.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_files.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_files.Location = new System.Drawing.Point(0, 0);
            this.dgv_files.Name = "dgv_files";
            this.dgv_files.PaintEnhancedSelection = false;
            this.dgv_files.ReadOnly = true;
            this.dgv_files.RowHeadersVisible = false;
            this.dgv_files.RowTemplate.Height = 23;
            this.dgv_files.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_files.Size = new System.Drawing.Size(983, 598);
            this.dgv_files.TabIndex = 0;
            // 
            // Frm_Xtsj_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(989, 734);
            this.Controls.Add(this.grp_wj);
            this.Controls.Add(this.pel_bb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_Xtsj_1";
            this.Text = "系统升级";
            this.Load += new System.EventHandler(this.Frm_Xtsj_1_Load);
            this.pel_bb.ResumeLayout(false);
            this.grp_wj.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_files)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx pel_bb;
        private DevComponents.DotNetBar.LabelX lab_dqbb;
        private DevComponents.DotNetBar.LabelX lab_dqbb_v;
        private DevComponents.DotNetBar.LabelX lab_zxbb;
        private DevComponents.DotNetBar.LabelX lab_zxbb_v;
        private DevComponents.DotNetBar.LabelX lab_zt;
        private DevComponents.DotNetBar.ButtonX btn_check;
        private DevComponents.DotNetBar.ButtonX btn_sj;
        private DevComponents.DotNetBar.Controls.GroupPanel grp_wj;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_files;
    }
}
