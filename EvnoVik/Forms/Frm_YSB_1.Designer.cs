namespace EvnoVik.Forms
{
    partial class Frm_YSB_1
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_YSB_1));
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_no = new DevComponents.DotNetBar.ButtonX();
            this.btn_OK = new DevComponents.DotNetBar.ButtonX();
            this.chk_all = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dgv_data = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.col_chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_sz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_file = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_mc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ssq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_data)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(317, 12);
            this.label2.TabIndex = 28;
            this.label2.Text = "导入数据时发现以下数据已经存在，请确认是否需要覆盖。";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.AliceBlue;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(444, 58);
            this.panel1.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(317, 12);
            this.label1.TabIndex = 27;
            this.label1.Text = "导入数据时发现以下数据已经存在，请确认是否需要覆盖。";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.AliceBlue;
            this.panel2.Controls.Add(this.btn_no);
            this.panel2.Controls.Add(this.btn_OK);
            this.panel2.Controls.Add(this.chk_all);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 318);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(444, 58);
            this.panel2.TabIndex = 30;
            // 
            // btn_no
            // 
            this.btn_no.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_no.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_no.Location = new System.Drawing.Point(332, 21);
            this.btn_no.Name = "btn_no";
            this.btn_no.Size = new System.Drawing.Size(75, 23);
            this.btn_no.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_no.TabIndex = 33;
            this.btn_no.Text = "跳过";
            this.btn_no.ThemeAware = true;
            this.btn_no.Click += new System.EventHandler(this.btn_no_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_OK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_OK.Location = new System.Drawing.Point(242, 21);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(77, 25);
            this.btn_OK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_OK.TabIndex = 32;
            this.btn_OK.Text = "覆盖";
            this.btn_OK.ThemeAware = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // chk_all
            // 
            this.chk_all.BackgroundStyle.Class = "";
            this.chk_all.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_all.Location = new System.Drawing.Point(51, 21);
            this.chk_all.Name = "chk_all";
            this.chk_all.Size = new System.Drawing.Size(57, 23);
            this.chk_all.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chk_all.TabIndex = 31;
            this.chk_all.Text = "全选";
            this.chk_all.CheckedChanged += new System.EventHandler(this.chk_all_CheckedChanged);
            // 
            // dgv_data
            // 
            this.dgv_data.AllowUserToAddRows = false;
            this.dgv_data.AllowUserToDeleteRows = false;
            this.dgv_data.BackgroundColor = System.Drawing.Color.White;
            this.dgv_data.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_data.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_chk,
            this.col_sz,
            this.col_file,
            this.col_mc,
            this.col_ssq});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_data.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_data.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_data.Location = new System.Drawing.Point(0, 58);
            this.dgv_data.Name = "dgv_data";
            this.dgv_data.RowHeadersVisible = false;
            this.dgv_data.RowTemplate.Height = 23;
            this.dgv_data.Size = new System.Drawing.Size(444, 260);
            this.dgv_data.TabIndex = 28;
            // 
            // col_chk
            // 
            this.col_chk.HeaderText = "选择";
            this.col_chk.Name = "col_chk";
            this.col_chk.Width = 86;
            // 
            // col_sz
            // 
            this.col_sz.DataPropertyName = "SZ";
            this.col_sz.HeaderText = "col_sz";
            this.col_sz.Name = "col_sz";
            this.col_sz.Visible = false;
            // 
            // col_file
            // 
            this.col_file.DataPropertyName = "filename";
            this.col_file.HeaderText = "Column1";
            this.col_file.Name = "col_file";
            this.col_file.Visible = false;
            // 
            // col_mc
            // 
            this.col_mc.DataPropertyName = "mc";
            this.col_mc.HeaderText = "数据";
            this.col_mc.Name = "col_mc";
            this.col_mc.Width = 286;
            // 
            // col_ssq
            // 
            this.col_ssq.DataPropertyName = "SSQS";
            this.col_ssq.HeaderText = "所属期";
            this.col_ssq.Name = "col_ssq";
            this.col_ssq.Width = 72;
            // 
            // Frm_YSB_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(444, 376);
            this.Controls.Add(this.dgv_data);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm_YSB_1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据导入";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm_YSB_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_YSB_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_data)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_data;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_all;
        private DevComponents.DotNetBar.ButtonX btn_no;
        private DevComponents.DotNetBar.ButtonX btn_OK;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sz;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_file;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_mc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ssq;




    }
}
