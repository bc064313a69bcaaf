namespace ValraVik.Forms
{
    partial class Frm_BBS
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
            this.grp_list = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgv_bbs = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.col_title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_createdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_replycount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_clickcount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_view = new System.Windows.Forms.TextBox();
            this.grp_ft = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_title = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_content = new System.Windows.Forms.TextBox();
            this.btn_ft = new DevComponents.DotNetBar.ButtonX();
            this.grp_list.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_bbs)).BeginInit();
            this.grp_ft.SuspendLayout();
            this.SuspendLayout();
            // 
            // grp_list
            // 
            this.grp_list.CanvasColor = System.Drawing.SystemColors.Control;
            this.grp_list.Controls.Add(this.dgv_bbs);
            this.grp_list.Controls.Add(this.txt_view);
            this.grp_list.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_list.Location = new System.Drawing.Point(0, 0);
            this.grp_list.Name = "grp_list";
            this.grp_list.Size = new System.Drawing.Size(989, 494);
            this.grp_list.TabIndex = 0;
            this.grp_list.Text = "论坛公告";
            // 
            // dgv_bbs
            // 
            this.dgv_bbs.AllowUserToAddRows = false;
            this.dgv_bbs.AllowUserToDeleteRows = false;
            this.dgv_bbs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_bbs.BackgroundColor = System.Drawing.Color.White;
            this.dgv_bbs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_bbs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_title,
            this.col_createdate,
            this.col_replycount,
            this.col_clickcount});
            this.dgv_bbs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_bbs.Location = new System.Drawing.Point(0, 0);
            this.dgv_bbs.MultiSelect = false;
            this.dgv_bbs.Name = "dgv_bbs";
            this.dgv_bbs.ReadOnly = true;
            this.dgv_bbs.RowHeadersVisible = false;
            this.dgv_bbs.RowTemplate.Height = 23;
            this.dgv_bbs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_bbs.Size = new System.Drawing.Size(989, 364);
            this.dgv_bbs.TabIndex = 0;
            this.dgv_bbs.SelectionChanged += new System.EventHandler(this.dgv_bbs_SelectionChanged);
            // 
            // col_title
            // 
            this.col_title.DataPropertyName = "title";
            this.col_title.FillWeight = 300F;
            this.col_title.HeaderText = "标题";
            this.col_title.Name = "col_title";
            this.col_title.ReadOnly = true;
            // 
            // col_createdate
            // 
            this.col_createdate.DataPropertyName = "createdate";
            this.col_createdate.HeaderText = "发帖时间";
            this.col_createdate.Name = "col_createdate";
            this.col_createdate.ReadOnly = true;
            // 
            // col_replycount
            // 
            this.col_replycount.DataPropertyName = "replycount";
            this.col_replycount.FillWeight = 50F;
            this.col_replycount.HeaderText = "回复";
            this.col_replycount.Name = "col_replycount";
            this.col_replycount.ReadOnly = true;
            // 
            // col_clickcount
            // 
            this.col_clickcount.DataPropertyName = "clickcount";
            this.col_clickcount.FillWeight = 50F;
            this.col_clickcount.HeaderText = "点击";
            this.col_clickcount.Name = "col_clickcount";
            this.col_clickcount.ReadOnly = true;
            // 
            // txt_view
            // 
            this.txt_view.BackColor = System.Drawing.Color.White;
            this.txt_view.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_view.Location = new System.Drawing.Point(0, 364);
            this.txt_view.Multiline = true;
            this.txt_view.Name = "txt_view";
            this.txt_view.ReadOnly = true;
            this.txt_view.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_view.Size = new System.Drawing.Size(989, 110);
            this.txt_view.TabIndex = 1;
            // 
            // grp_ft
            // 
            this.grp_ft.CanvasColor = System.Drawing.SystemColors.Control;
            this.grp_ft.Controls.Add(this.label1);
            this.grp_ft.Controls.Add(this.txt_title);
            this.grp_ft.Controls.Add(this.label2);
            this.grp_ft.Controls.Add(this.txt_content);
            this.grp_ft.Controls.Add(this.btn_ft);
            this.grp_ft.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grp_ft.Location = new System.Drawing.Point(0, 494);
            this.grp_ft.Name = "grp_ft";
            this.grp_ft.Size = new System.Drawing.Size(989, 240);
            this.grp_ft.TabIndex = 1;
            this.grp_ft.Text = "我要发帖";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "标题：";
            // 
            // txt_title
            // 
            this.txt_title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_title.Location = new System.Drawing.Point(59, 30);
            this.txt_title.MaxLength = 200;
            this.txt_title.Name = "txt_title";
            this.txt_title.Size = new System.Drawing.Size(915, 21);
            this.txt_title.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "内容：";
            // 
            // txt_content
            // 
            this.txt_content.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_content.Location = new System.Drawing.Point(59, 58);
            this.txt_content.Multiline = true;
            this.txt_content.Name = "txt_content";
            this.txt_content.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_content.Size = new System.Drawing.Size(915, 134);
            this.txt_content.TabIndex = 3;
            // 
            // btn_ft
            // 
            this.btn_ft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ft.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ft.Location = new System.Drawing.Point(899, 200);
            this.btn_ft.Name = "btn_ft";
            this.btn_ft.Size = new System.Drawing.Size(75, 23);
            this.btn_ft.TabIndex = 4;
            this.btn_ft.Text = "发帖";
            this.btn_ft.Click += new System.EventHandler(this.btn_ft_Click);
            // 
            // Frm_BBS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(989, 734);
            this.Controls.Add(this.grp_list);
            this.Controls.Add(this.grp_ft);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_BBS";
            this.Text = "讨论";
            this.Load += new System.EventHandler(this.Frm_BBS_Load);
            this.grp_list.ResumeLayout(false);
            this.grp_list.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_bbs)).EndInit();
            this.grp_ft.ResumeLayout(false);
            this.grp_ft.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel grp_list;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_bbs;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_title;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_createdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_replycount;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_clickcount;
        private System.Windows.Forms.TextBox txt_view;
        private DevComponents.DotNetBar.Controls.GroupPanel grp_ft;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_title;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_content;
        private DevComponents.DotNetBar.ButtonX btn_ft;
    }
}
