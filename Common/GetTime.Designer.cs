namespace Common
{
    partial class GetTime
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.cmb_year = new System.Windows.Forms.ComboBox();
            this.cmb_month = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cmb_year
            // 
            this.cmb_year.BackColor = System.Drawing.SystemColors.Window;
            this.cmb_year.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_year.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmb_year.Location = new System.Drawing.Point(0, 3);
            this.cmb_year.MaxDropDownItems = 12;
            this.cmb_year.Name = "cmb_year";
            this.cmb_year.Size = new System.Drawing.Size(72, 20);
            this.cmb_year.TabIndex = 0;
            this.cmb_year.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // cmb_month
            // 
            this.cmb_month.BackColor = System.Drawing.SystemColors.Window;
            this.cmb_month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_month.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmb_month.Location = new System.Drawing.Point(74, 3);
            this.cmb_month.MaxDropDownItems = 12;
            this.cmb_month.Name = "cmb_month";
            this.cmb_month.Size = new System.Drawing.Size(69, 20);
            this.cmb_month.TabIndex = 1;
            this.cmb_month.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // GetTime
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.cmb_month);
            this.Controls.Add(this.cmb_year);
            this.Name = "GetTime";
            this.Size = new System.Drawing.Size(143, 27);
            this.Resize += new System.EventHandler(this.GetTime_Resize);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cmb_year;
        private System.Windows.Forms.ComboBox cmb_month;
    }
}
