namespace EvnoVik.Forms
{
    partial class Frm_SBSJ_1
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.pel_tree = new System.Windows.Forms.Panel();
            this.getTime2 = new Common.GetTime();
            this.getTime1 = new Common.GetTime();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_cx = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.trvZD = new System.Windows.Forms.TreeView();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(284, 67);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(744, 679);
            this.webBrowser1.TabIndex = 46;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            this.webBrowser1.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser1_Navigated);
            // 
            // pel_tree
            // 
            this.pel_tree.Location = new System.Drawing.Point(0, 68);
            this.pel_tree.Name = "pel_tree";
            this.pel_tree.Size = new System.Drawing.Size(217, 675);
            this.pel_tree.TabIndex = 16;
            // 
            // getTime2
            // 
            this.getTime2.BackColor = System.Drawing.Color.Transparent;
            this.getTime2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.getTime2.Location = new System.Drawing.Point(728, 19);
            this.getTime2.Name = "getTime2";
            this.getTime2.SelectedTime = "201203";
            this.getTime2.Size = new System.Drawing.Size(13, 28);
            this.getTime2.TabIndex = 66;
            this.getTime2.Visible = false;
            // 
            // getTime1
            // 
            this.getTime1.BackColor = System.Drawing.Color.Transparent;
            this.getTime1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.getTime1.Location = new System.Drawing.Point(473, 20);
            this.getTime1.Name = "getTime1";
            this.getTime1.SelectedTime = "201203";
            this.getTime1.Size = new System.Drawing.Size(143, 27);
            this.getTime1.TabIndex = 65;
            this.getTime1.OnPublish += new Common.delegateChanged(this.getTime1_OnPublish);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.pel_tree);
            this.panelEx1.Controls.Add(this.getTime2);
            this.panelEx1.Controls.Add(this.getTime1);
            this.panelEx1.Controls.Add(this.btn_cx);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(284, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(744, 67);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 44;
            // 
            // btn_cx
            // 
            this.btn_cx.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_cx.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_cx.Location = new System.Drawing.Point(632, 20);
            this.btn_cx.Name = "btn_cx";
            this.btn_cx.Size = new System.Drawing.Size(78, 24);
            this.btn_cx.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_cx.TabIndex = 63;
            this.btn_cx.Text = "查询";
            this.btn_cx.ThemeAware = true;
            this.btn_cx.Click += new System.EventHandler(this.btn_cx_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(422, 22);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 61;
            this.labelX2.Text = "所属期";
            // 
            // trvZD
            // 
            this.trvZD.BackColor = System.Drawing.Color.AliceBlue;
            this.trvZD.Dock = System.Windows.Forms.DockStyle.Left;
            this.trvZD.Location = new System.Drawing.Point(0, 0);
            this.trvZD.Name = "trvZD";
            this.trvZD.Size = new System.Drawing.Size(284, 746);
            this.trvZD.TabIndex = 45;
            this.trvZD.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvZD_NodeMouseClick);
            // 
            // Frm_SBSJ
            // 
            this.ClientSize = new System.Drawing.Size(1028, 746);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.trvZD);
            this.Name = "Frm_SBSJ";
            this.Text = "申报数据";
            this.Load += new System.EventHandler(this.Frm_SBSJ_Load);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Panel pel_tree;
        private Common.GetTime getTime2;
        private Common.GetTime getTime1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btn_cx;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.TreeView trvZD;
    }
}
