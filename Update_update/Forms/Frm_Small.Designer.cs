namespace Update_update.Forms
{
    partial class Frm_Small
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
            this.lab_msg = new DevComponents.DotNetBar.LabelX();
            this.btn_sj = new DevComponents.DotNetBar.ButtonX();
            this.btn_close = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lab_msg
            // 
            this.lab_msg.BackColor = System.Drawing.Color.Transparent;
            this.lab_msg.BackgroundStyle.Class = "";
            this.lab_msg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_msg.Location = new System.Drawing.Point(20, 15);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new System.Drawing.Size(360, 70);
            this.lab_msg.TabIndex = 0;
            // 
            // btn_sj
            // 
            this.btn_sj.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_sj.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_sj.Location = new System.Drawing.Point(210, 95);
            this.btn_sj.Name = "btn_sj";
            this.btn_sj.Size = new System.Drawing.Size(80, 26);
            this.btn_sj.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_sj.TabIndex = 1;
            this.btn_sj.Text = "立即升级";
            this.btn_sj.ThemeAware = true;
            this.btn_sj.Click += new System.EventHandler(this.btn_sj_Click);
            // 
            // btn_close
            // 
            this.btn_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_close.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_close.Location = new System.Drawing.Point(300, 95);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(80, 26);
            this.btn_close.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_close.TabIndex = 2;
            this.btn_close.Text = "以后再说";
            this.btn_close.ThemeAware = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // Frm_Small
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(400, 136);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_sj);
            this.Controls.Add(this.lab_msg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Small";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统升级";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm_Small_Load);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX lab_msg;
        private DevComponents.DotNetBar.ButtonX btn_sj;
        private DevComponents.DotNetBar.ButtonX btn_close;
    }
}
