namespace ValraVik.Forms
{
    partial class FrmKeyPath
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKeyPath));
            this.txt_file = new System.Windows.Forms.TextBox();
            this.lnk_file = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.btn_Ok = new DevComponents.DotNetBar.ButtonX();
            this.btn_Exit = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // txt_file
            // 
            this.txt_file.Location = new System.Drawing.Point(27, 27);
            this.txt_file.Name = "txt_file";
            this.txt_file.Size = new System.Drawing.Size(362, 21);
            this.txt_file.TabIndex = 116;
            // 
            // lnk_file
            // 
            this.lnk_file.BackColor = System.Drawing.Color.Transparent;
            this.lnk_file.BackgroundStyle.Class = "";
            this.lnk_file.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lnk_file.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnk_file.Font = new System.Drawing.Font("华文楷体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnk_file.Location = new System.Drawing.Point(395, 27);
            this.lnk_file.Name = "lnk_file";
            this.lnk_file.Size = new System.Drawing.Size(34, 27);
            this.lnk_file.TabIndex = 134;
            this.lnk_file.Text = "<b><font size=\"+3\"><font color=\"#0072BC\"><u>浏览</u></font>\r\n</font></b>";
            this.lnk_file.Click += new System.EventHandler(this.lnk_file_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Ok.AutoSize = true;
            this.btn_Ok.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_Ok.Enabled = false;
            this.btn_Ok.Location = new System.Drawing.Point(294, 60);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(59, 26);
            this.btn_Ok.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Ok.TabIndex = 135;
            this.btn_Ok.TabStop = false;
            this.btn_Ok.Text = "确定";
            this.btn_Ok.ThemeAware = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Exit.AutoSize = true;
            this.btn_Exit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_Exit.Location = new System.Drawing.Point(370, 60);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(59, 26);
            this.btn_Exit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Exit.TabIndex = 136;
            this.btn_Exit.TabStop = false;
            this.btn_Exit.Text = "跳过";
            this.btn_Exit.ThemeAware = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmKeyPath
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(460, 98);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.lnk_file);
            this.Controls.Add(this.txt_file);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmKeyPath";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "注册码路径";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txt_file;
        private DevComponents.DotNetBar.Controls.ReflectionLabel lnk_file;
        private DevComponents.DotNetBar.ButtonX btn_Ok;
        private DevComponents.DotNetBar.ButtonX btn_Exit;
    }
}
