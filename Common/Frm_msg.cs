using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 提示信息窗口
    /// </summary>
    public partial class Frm_msg : Form
    {
        /// <summary>
        /// 提示图标类型
        /// </summary>
        public enum imgType
        {
            /// <summary>信息</summary>
            Information,
            /// <summary>询问</summary>
            Question,
            /// <summary>警告</summary>
            Warning
        }

        /// <summary>
        /// 提示内容的最大宽度，超出后自动换行
        /// </summary>
        private const int MAX_TEXT_WIDTH = 420;

        public Frm_msg(string msg, MessageBoxButtons buttons, imgType img)
        {
            InitializeComponent();
            switch (img)
            {
                case imgType.Warning:
                    this.Text = "警告";
                    pic_img.Image = SystemIcons.Warning.ToBitmap();
                    break;
                case imgType.Question:
                    this.Text = "提示";
                    pic_img.Image = SystemIcons.Question.ToBitmap();
                    break;
                default:
                    this.Text = "提示";
                    pic_img.Image = SystemIcons.Information.ToBitmap();
                    break;
            }
            AddButtons(buttons);

            // The label grows with the text; the window grows with the label.
            lbl_msg.Text = msg;
            Size text = TextRenderer.MeasureText(msg ?? "", lbl_msg.Font, new Size(MAX_TEXT_WIDTH, 0), TextFormatFlags.WordBreak);
            int width = Math.Max(text.Width + 4, 200);
            int height = Math.Max(text.Height + 4, pic_img.Height);
            lbl_msg.Size = new Size(width, height);
            this.ClientSize = new Size(lbl_msg.Left + width + 24, lbl_msg.Top + height + 20 + pel_btn.Height);
        }

        /// <summary>
        /// 按 MessageBoxButtons 放置按钮，从右到左排列
        /// </summary>
        private void AddButtons(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel:
                    AddButtons(DialogResult.OK, DialogResult.Cancel);
                    break;
                case MessageBoxButtons.YesNo:
                    AddButtons(DialogResult.Yes, DialogResult.No);
                    break;
                case MessageBoxButtons.YesNoCancel:
                    AddButtons(DialogResult.Yes, DialogResult.No, DialogResult.Cancel);
                    break;
                case MessageBoxButtons.RetryCancel:
                    AddButtons(DialogResult.Retry, DialogResult.Cancel);
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    AddButtons(DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore);
                    break;
                default:
                    AddButtons(DialogResult.OK);
                    break;
            }
        }

        private void AddButtons(params DialogResult[] results)
        {
            // The flow runs right to left, so the last button is added first.
            for (int i = results.Length - 1; i >= 0; i--)
            {
                Button btn = new Button();
                btn.Text = GetButtonText(results[i]);
                btn.DialogResult = results[i];
                btn.Size = new Size(75, 25);
                btn.BackColor = SystemColors.Control;
                btn.UseVisualStyleBackColor = true;
                pel_btn.Controls.Add(btn);
                if (i == 0)
                {
                    this.AcceptButton = btn;
                    btn.TabIndex = 0;
                }
                // Esc answers with the last button (取消/否), or 确定 when it stands alone.
                if (i == results.Length - 1)
                {
                    this.CancelButton = btn;
                }
            }
        }

        private static string GetButtonText(DialogResult result)
        {
            switch (result)
            {
                case DialogResult.OK: return "确定";
                case DialogResult.Cancel: return "取消";
                case DialogResult.Yes: return "是";
                case DialogResult.No: return "否";
                case DialogResult.Retry: return "重试";
                case DialogResult.Abort: return "中止";
                default: return "忽略";
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (this.AcceptButton is Button)
            {
                ((Button)this.AcceptButton).Focus();
            }
        }
    }
}
