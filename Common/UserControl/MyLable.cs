using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common.UserControl
{
    /// <summary>
    /// 可设行距的标签：文字按控件宽度自动换行，行与行之间加 LineDistance 像素
    /// </summary>
    public class MyLable : Label
    {
        private short lineDistance;

        public MyLable()
        {
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public MyLable(IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// 行距（像素）
        /// </summary>
        [DefaultValue(typeof(short), "0")]
        public short LineDistance
        {
            get { return lineDistance; }
            set
            {
                lineDistance = value;
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The background is painted by OnPaintBackground; the text is drawn here line by line.
            Rectangle area = new Rectangle(this.Padding.Left, this.Padding.Top,
                this.ClientSize.Width - this.Padding.Horizontal, this.ClientSize.Height - this.Padding.Vertical);
            Color color = this.Enabled ? this.ForeColor : SystemColors.GrayText;
            int lineHeight = this.Font.Height;
            int y = area.Top;
            foreach (string line in SplitLines(e.Graphics, this.Text, area.Width))
            {
                if (y >= area.Bottom)
                {
                    break;
                }
                TextRenderer.DrawText(e.Graphics, line, this.Font, new Point(area.Left, y), color, TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding);
                y += lineHeight + lineDistance;
            }
        }

        /// <summary>
        /// 按宽度把文字分成行；原有的换行保留，一行放不下时在放不下的字前换行
        /// </summary>
        private List<string> SplitLines(Graphics g, string text, int width)
        {
            List<string> lines = new List<string>();
            string[] paragraphs = (text ?? "").Replace("\r\n", "\n").Split('\n');
            foreach (string paragraph in paragraphs)
            {
                int start = 0;
                while (start < paragraph.Length)
                {
                    int length = 1;
                    while (start + length < paragraph.Length && MeasureWidth(g, paragraph.Substring(start, length + 1)) <= width)
                    {
                        length++;
                    }
                    lines.Add(paragraph.Substring(start, length));
                    start += length;
                }
                if (paragraph.Length == 0)
                {
                    lines.Add("");
                }
            }
            return lines;
        }

        private int MeasureWidth(Graphics g, string text)
        {
            return TextRenderer.MeasureText(g, text, this.Font, new Size(int.MaxValue, int.MaxValue), TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding).Width;
        }
    }
}
