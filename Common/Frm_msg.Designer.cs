namespace Common
{
    partial class Frm_msg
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.pic_img = new System.Windows.Forms.PictureBox();
            this.lbl_msg = new System.Windows.Forms.Label();
            this.pel_btn = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pic_img)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_img
            // 
            this.pic_img.Location = new System.Drawing.Point(20, 20);
            this.pic_img.Name = "pic_img";
            this.pic_img.Size = new System.Drawing.Size(32, 32);
            this.pic_img.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_img.TabIndex = 0;
            this.pic_img.TabStop = false;
            // 
            // lbl_msg
            // 
            this.lbl_msg.Location = new System.Drawing.Point(66, 20);
            this.lbl_msg.Name = "lbl_msg";
            this.lbl_msg.Size = new System.Drawing.Size(260, 32);
            this.lbl_msg.TabIndex = 1;
            this.lbl_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pel_btn
            // 
            this.pel_btn.BackColor = System.Drawing.SystemColors.Control;
            this.pel_btn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pel_btn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pel_btn.Location = new System.Drawing.Point(0, 72);
            this.pel_btn.Name = "pel_btn";
            this.pel_btn.Padding = new System.Windows.Forms.Padding(0, 8, 10, 0);
            this.pel_btn.Size = new System.Drawing.Size(346, 44);
            this.pel_btn.TabIndex = 2;
            // 
            // Frm_msg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(346, 116);
            this.Controls.Add(this.pel_btn);
            this.Controls.Add(this.lbl_msg);
            this.Controls.Add(this.pic_img);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_msg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "提示";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pic_img)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pic_img;
        private System.Windows.Forms.Label lbl_msg;
        private System.Windows.Forms.FlowLayoutPanel pel_btn;
    }
}
