namespace EvnoVik.Forms
{
    partial class Frm_qysdsndsb_a_fb0101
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_qysdsndsb_a_fb0101));
            this.grp_sb = new DevComponents.DotNetBar.PanelEx();
            this.getTime1 = new Common.GetTime();
            this.lblState = new System.Windows.Forms.Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btn_cx = new DevComponents.DotNetBar.ButtonX();
            this.btn_save = new DevComponents.DotNetBar.ButtonX();
            this.dgv_sb = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.col_bb_bh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_bb_dm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_mc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_hc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_by = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_bnlj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grp_sb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sb)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_sb
            // 
            this.grp_sb.CanvasColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.grp_sb.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grp_sb.Controls.Add(this.getTime1);
            this.grp_sb.Controls.Add(this.lblState);
            this.grp_sb.Controls.Add(this.buttonX1);
            this.grp_sb.Controls.Add(this.btn_cx);
            this.grp_sb.Controls.Add(this.btn_save);
            this.grp_sb.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp_sb.Location = new System.Drawing.Point(0, 0);
            this.grp_sb.Name = "grp_sb";
            this.grp_sb.Size = new System.Drawing.Size(851, 62);
            this.grp_sb.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.grp_sb.Style.BackColor1.Color = System.Drawing.Color.White;
            this.grp_sb.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.grp_sb.Style.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.grp_sb.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp_sb.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.grp_sb.Style.GradientAngle = 90;
            this.grp_sb.TabIndex = 24;
            // 
            // getTime1
            // 
            this.getTime1.BackColor = System.Drawing.Color.Transparent;
            this.getTime1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.getTime1.Location = new System.Drawing.Point(83, 16);
            this.getTime1.Name = "getTime1";
            this.getTime1.SelectedTime = "201203";
            this.getTime1.Size = new System.Drawing.Size(77, 27);
            this.getTime1.TabIndex = 111;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(514, 29);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(29, 12);
            this.lblState.TabIndex = 110;
            this.lblState.Text = "状态";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX1.Location = new System.Drawing.Point(369, 16);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(101, 25);
            this.buttonX1.TabIndex = 109;
            this.buttonX1.Tag = "";
            this.buttonX1.Text = "清除该期数据";
            this.buttonX1.ThemeAware = true;
            // 
            // btn_cx
            // 
            this.btn_cx.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_cx.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cx.Location = new System.Drawing.Point(211, 15);
            this.btn_cx.Name = "btn_cx";
            this.btn_cx.Size = new System.Drawing.Size(72, 25);
            this.btn_cx.TabIndex = 106;
            this.btn_cx.Tag = "";
            this.btn_cx.Text = "查询";
            this.btn_cx.ThemeAware = true;
            this.btn_cx.Click += new System.EventHandler(this.btn_cx_Click);
            // 
            // btn_save
            // 
            this.btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_save.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_save.Location = new System.Drawing.Point(291, 15);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(72, 25);
            this.btn_save.TabIndex = 105;
            this.btn_save.Tag = "";
            this.btn_save.Text = "保存";
            this.btn_save.ThemeAware = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // dgv_sb
            // 
            this.dgv_sb.AllowUserToAddRows = false;
            this.dgv_sb.AllowUserToDeleteRows = false;
            this.dgv_sb.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_sb.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_sb.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_sb.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_sb.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_bb_bh,
            this.col_bb_dm,
            this.col_mc,
            this.col_hc,
            this.col_by,
            this.col_bnlj});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_sb.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_sb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_sb.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_sb.Location = new System.Drawing.Point(0, 62);
            this.dgv_sb.Name = "dgv_sb";
            this.dgv_sb.PaintEnhancedSelection = false;
            this.dgv_sb.RowHeadersVisible = false;
            this.dgv_sb.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(232)))), ((int)(((byte)(254)))));
            this.dgv_sb.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dgv_sb.RowTemplate.Height = 23;
            this.dgv_sb.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_sb.Size = new System.Drawing.Size(851, 493);
            this.dgv_sb.TabIndex = 25;
            this.dgv_sb.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_sb_CellValueChanged);
            this.dgv_sb.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_sb_CellEndEdit);
            this.dgv_sb.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_sb_DataError);
            // 
            // col_bb_bh
            // 
            this.col_bb_bh.DataPropertyName = "bb_bh";
            this.col_bb_bh.HeaderText = "报表编号";
            this.col_bb_bh.Name = "col_bb_bh";
            this.col_bb_bh.Visible = false;
            // 
            // col_bb_dm
            // 
            this.col_bb_dm.DataPropertyName = "zdmc";
            this.col_bb_dm.HeaderText = "报表类别";
            this.col_bb_dm.Name = "col_bb_dm";
            this.col_bb_dm.Visible = false;
            // 
            // col_mc
            // 
            this.col_mc.DataPropertyName = "mc";
            this.col_mc.HeaderText = "项目";
            this.col_mc.Name = "col_mc";
            // 
            // col_hc
            // 
            this.col_hc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.col_hc.DataPropertyName = "hc";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FloralWhite;
            this.col_hc.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_hc.HeaderText = "行次";
            this.col_hc.Name = "col_hc";
            this.col_hc.Width = 52;
            // 
            // col_by
            // 
            this.col_by.DataPropertyName = "bys";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.GhostWhite;
            this.col_by.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_by.HeaderText = "本月";
            this.col_by.Name = "col_by";
            this.col_by.Visible = false;
            // 
            // col_bnlj
            // 
            this.col_bnlj.DataPropertyName = "je";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.GhostWhite;
            this.col_bnlj.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_bnlj.HeaderText = "本年累计";
            this.col_bnlj.Name = "col_bnlj";
            // 
            // Frm_qysdsndsb_a_fb0101
            // 
            this.ClientSize = new System.Drawing.Size(851, 555);
            this.Controls.Add(this.dgv_sb);
            this.Controls.Add(this.grp_sb);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm_qysdsndsb_a_fb0101";
            this.Text = "企业所得税年度纳税申报表附表一";
            this.grp_sb.ResumeLayout(false);
            this.grp_sb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sb)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx grp_sb;
        private DevComponents.DotNetBar.ButtonX btn_cx;
        private DevComponents.DotNetBar.ButtonX btn_save;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_sb;
        private System.Windows.Forms.Label lblState;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_bb_bh;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_bb_dm;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_mc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_hc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_by;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_bnlj;
        private Common.GetTime getTime1;
    }
}
