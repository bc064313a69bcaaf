namespace FormControl.Network
{
    partial class Frm_QYDR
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_cx = new System.Windows.Forms.TextBox();
            this.btn_cx = new DevComponents.DotNetBar.ButtonX();
            this.dgv_qy = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.col_xz = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_nsrsbm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nsrmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.chk_all = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lbl_xz = new DevComponents.DotNetBar.LabelX();
            this.btn_ok = new DevComponents.DotNetBar.ButtonX();
            this.btn_cancel = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_qy)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.txt_cx);
            this.panelEx1.Controls.Add(this.btn_cx);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(520, 50);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(100, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "企业名称/识别号";
            // 
            // txt_cx
            // 
            this.txt_cx.Location = new System.Drawing.Point(115, 15);
            this.txt_cx.Name = "txt_cx";
            this.txt_cx.Size = new System.Drawing.Size(250, 21);
            this.txt_cx.TabIndex = 1;
            // 
            // btn_cx
            // 
            this.btn_cx.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_cx.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_cx.Location = new System.Drawing.Point(380, 13);
            this.btn_cx.Name = "btn_cx";
            this.btn_cx.Size = new System.Drawing.Size(70, 24);
            this.btn_cx.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_cx.TabIndex = 2;
            this.btn_cx.Text = "查询";
            this.btn_cx.ThemeAware = true;
            this.btn_cx.Click += new System.EventHandler(this.btn_cx_Click);
            // 
            // dgv_qy
            // 
            this.dgv_qy.AllowUserToAddRows = false;
            this.dgv_qy.AllowUserToDeleteRows = false;
            this.dgv_qy.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_qy.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_qy.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_qy.ColumnHeadersHeight = 25;
            this.dgv_qy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_xz,
            this.col_nsrsbm,
            this.col_nsrmc});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(209, 232, 254);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_qy.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_qy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_qy.GridColor = System.Drawing.Color.FromArgb(226, 231, 239);
            this.dgv_qy.Location = new System.Drawing.Point(0, 50);
            this.dgv_qy.MultiSelect = false;
            this.dgv_qy.Name = "dgv_qy";
            this.dgv_qy.PaintEnhancedSelection = false;
            this.dgv_qy.ReadOnly = true;
            this.dgv_qy.RowHeadersVisible = false;
            this.dgv_qy.RowTemplate.Height = 25;
            this.dgv_qy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_qy.Size = new System.Drawing.Size(520, 365);
            this.dgv_qy.TabIndex = 3;
            this.dgv_qy.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_qy_CellDoubleClick);
            this.dgv_qy.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_qy_CellClick);
            // 
            // col_xz
            // 
            this.col_xz.DataPropertyName = "XZ";
            this.col_xz.FillWeight = 20F;
            this.col_xz.HeaderText = "选择";
            this.col_xz.Name = "col_xz";
            // 
            // col_nsrsbm
            // 
            this.col_nsrsbm.DataPropertyName = "NSRSBM";
            this.col_nsrsbm.FillWeight = 60F;
            this.col_nsrsbm.HeaderText = "纳税人识别号";
            this.col_nsrsbm.Name = "col_nsrsbm";
            // 
            // col_nsrmc
            // 
            this.col_nsrmc.DataPropertyName = "NSRMC";
            this.col_nsrmc.HeaderText = "纳税人名称";
            this.col_nsrmc.Name = "col_nsrmc";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.chk_all);
            this.panelEx2.Controls.Add(this.lbl_xz);
            this.panelEx2.Controls.Add(this.btn_ok);
            this.panelEx2.Controls.Add(this.btn_cancel);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 415);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(520, 45);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 4;
            // 
            // chk_all
            // 
            this.chk_all.BackColor = System.Drawing.Color.Transparent;
            this.chk_all.BackgroundStyle.Class = "";
            this.chk_all.Location = new System.Drawing.Point(12, 11);
            this.chk_all.Name = "chk_all";
            this.chk_all.Size = new System.Drawing.Size(60, 23);
            this.chk_all.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_all.TabIndex = 0;
            this.chk_all.Text = "全选";
            this.chk_all.Click += new System.EventHandler(this.chk_all_Click);
            // 
            // lbl_xz
            // 
            this.lbl_xz.BackColor = System.Drawing.Color.Transparent;
            this.lbl_xz.BackgroundStyle.Class = "";
            this.lbl_xz.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_xz.Location = new System.Drawing.Point(80, 11);
            this.lbl_xz.Name = "lbl_xz";
            this.lbl_xz.Size = new System.Drawing.Size(200, 23);
            this.lbl_xz.TabIndex = 1;
            // 
            // btn_ok
            // 
            this.btn_ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ok.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_ok.Location = new System.Drawing.Point(355, 10);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(70, 26);
            this.btn_ok.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ok.TabIndex = 2;
            this.btn_ok.Text = "确定";
            this.btn_ok.ThemeAware = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(435, 10);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(70, 26);
            this.btn_cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_cancel.TabIndex = 3;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.ThemeAware = true;
            // 
            // Frm_QYDR
            // 
            this.AcceptButton = this.btn_cx;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(520, 460);
            this.Controls.Add(this.dgv_qy);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_QYDR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择企业";
            this.Load += new System.EventHandler(this.Frm_QYDR_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_qy)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.TextBox txt_cx;
        private DevComponents.DotNetBar.ButtonX btn_cx;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_qy;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_xz;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nsrsbm;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nsrmc;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_all;
        private DevComponents.DotNetBar.LabelX lbl_xz;
        private DevComponents.DotNetBar.ButtonX btn_ok;
        private DevComponents.DotNetBar.ButtonX btn_cancel;
    }
}
