namespace ValraVik.Forms
{
    partial class Frm_SWFX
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
            this.components = new System.ComponentModel.Container();
            this.pel_top = new DevComponents.DotNetBar.PanelEx();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_fa = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.getTime1 = new Common.GetTime();
            this.btn_cx = new DevComponents.DotNetBar.ButtonX();
            this.lbl_fa = new System.Windows.Forms.Label();
            this.lbl_fams = new System.Windows.Forms.Label();
            this.spt_main = new System.Windows.Forms.SplitContainer();
            this.dgv_swfx = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.zdg_swfx = new ZedGraph.ZedGraphControl();
            this.pel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spt_main)).BeginInit();
            this.spt_main.Panel1.SuspendLayout();
            this.spt_main.Panel2.SuspendLayout();
            this.spt_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_swfx)).BeginInit();
            this.SuspendLayout();
            // 
            // pel_top
            // 
            this.pel_top.CanvasColor = System.Drawing.SystemColors.Control;
            this.pel_top.Controls.Add(this.label1);
            this.pel_top.Controls.Add(this.cmb_fa);
            this.pel_top.Controls.Add(this.label2);
            this.pel_top.Controls.Add(this.getTime1);
            this.pel_top.Controls.Add(this.btn_cx);
            this.pel_top.Controls.Add(this.lbl_fa);
            this.pel_top.Controls.Add(this.lbl_fams);
            this.pel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pel_top.Location = new System.Drawing.Point(0, 0);
            this.pel_top.Name = "pel_top";
            this.pel_top.Size = new System.Drawing.Size(989, 96);
            this.pel_top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pel_top.Style.BackColor2.Color = System.Drawing.Color.AliceBlue;
            this.pel_top.Style.GradientAngle = 90;
            this.pel_top.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "方案：";
            // 
            // cmb_fa
            // 
            this.cmb_fa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_fa.FormattingEnabled = true;
            this.cmb_fa.Location = new System.Drawing.Point(59, 11);
            this.cmb_fa.Name = "cmb_fa";
            this.cmb_fa.Size = new System.Drawing.Size(260, 22);
            this.cmb_fa.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(337, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "所属期：";
            // 
            // getTime1
            // 
            this.getTime1.BackColor = System.Drawing.Color.Transparent;
            this.getTime1.Location = new System.Drawing.Point(396, 8);
            this.getTime1.Name = "getTime1";
            this.getTime1.Size = new System.Drawing.Size(150, 27);
            this.getTime1.TabIndex = 3;
            // 
            // btn_cx
            // 
            this.btn_cx.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_cx.Location = new System.Drawing.Point(564, 10);
            this.btn_cx.Name = "btn_cx";
            this.btn_cx.Size = new System.Drawing.Size(75, 23);
            this.btn_cx.TabIndex = 4;
            this.btn_cx.Text = "查询";
            this.btn_cx.Click += new System.EventHandler(this.btn_cx_Click);
            // 
            // lbl_fa
            // 
            this.lbl_fa.AutoSize = true;
            this.lbl_fa.BackColor = System.Drawing.Color.Transparent;
            this.lbl_fa.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.lbl_fa.Location = new System.Drawing.Point(12, 44);
            this.lbl_fa.Name = "lbl_fa";
            this.lbl_fa.Size = new System.Drawing.Size(0, 14);
            this.lbl_fa.TabIndex = 5;
            // 
            // lbl_fams
            // 
            this.lbl_fams.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_fams.BackColor = System.Drawing.Color.Transparent;
            this.lbl_fams.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_fams.Location = new System.Drawing.Point(12, 66);
            this.lbl_fams.Name = "lbl_fams";
            this.lbl_fams.Size = new System.Drawing.Size(965, 26);
            this.lbl_fams.TabIndex = 6;
            // 
            // spt_main
            // 
            this.spt_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spt_main.Location = new System.Drawing.Point(0, 96);
            this.spt_main.Name = "spt_main";
            this.spt_main.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spt_main.Panel1
            // 
            this.spt_main.Panel1.Controls.Add(this.dgv_swfx);
            // 
            // spt_main.Panel2
            // 
            this.spt_main.Panel2.Controls.Add(this.zdg_swfx);
            this.spt_main.Size = new System.Drawing.Size(989, 638);
            this.spt_main.SplitterDistance = 250;
            this.spt_main.TabIndex = 1;
            // 
            // dgv_swfx
            // 
            this.dgv_swfx.AllowUserToAddRows = false;
            this.dgv_swfx.AllowUserToDeleteRows = false;
            this.dgv_swfx.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_swfx.BackgroundColor = System.Drawing.Color.White;
            this.dgv_swfx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_swfx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_swfx.Location = new System.Drawing.Point(0, 0);
            this.dgv_swfx.Name = "dgv_swfx";
            this.dgv_swfx.ReadOnly = true;
            this.dgv_swfx.RowHeadersVisible = false;
            this.dgv_swfx.RowTemplate.Height = 23;
            this.dgv_swfx.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_swfx.Size = new System.Drawing.Size(989, 250);
            this.dgv_swfx.TabIndex = 0;
            // 
            // zdg_swfx
            // 
            this.zdg_swfx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zdg_swfx.Location = new System.Drawing.Point(0, 0);
            this.zdg_swfx.Name = "zdg_swfx";
            this.zdg_swfx.ScrollGrace = 0D;
            this.zdg_swfx.ScrollMaxX = 0D;
            this.zdg_swfx.ScrollMaxY = 0D;
            this.zdg_swfx.ScrollMaxY2 = 0D;
            this.zdg_swfx.ScrollMinX = 0D;
            this.zdg_swfx.ScrollMinY = 0D;
            this.zdg_swfx.ScrollMinY2 = 0D;
            this.zdg_swfx.Size = new System.Drawing.Size(989, 384);
            this.zdg_swfx.TabIndex = 0;
            // 
            // Frm_SWFX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(989, 734);
            this.Controls.Add(this.spt_main);
            this.Controls.Add(this.pel_top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_SWFX";
            this.Text = "税务分析";
            this.Load += new System.EventHandler(this.Frm_SWFX_Load);
            this.pel_top.ResumeLayout(false);
            this.pel_top.PerformLayout();
            this.spt_main.Panel1.ResumeLayout(false);
            this.spt_main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spt_main)).EndInit();
            this.spt_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_swfx)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx pel_top;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_fa;
        private System.Windows.Forms.Label label2;
        private Common.GetTime getTime1;
        private DevComponents.DotNetBar.ButtonX btn_cx;
        private System.Windows.Forms.Label lbl_fa;
        private System.Windows.Forms.Label lbl_fams;
        private System.Windows.Forms.SplitContainer spt_main;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_swfx;
        private ZedGraph.ZedGraphControl zdg_swfx;
    }
}
