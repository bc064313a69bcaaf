using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 圆角面板：按圆角裁剪外形并画出圆角边框
    /// </summary>
    public class RoundedPanel : Panel
    {
        private int roundRadius = 20;

        public RoundedPanel()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public RoundedPanel(IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// 圆角大小：每个圆角所在正方形的边长（像素）
        /// </summary>
        [DefaultValue(20)]
        public int _setRoundRadius
        {
            get { return roundRadius; }
            set
            {
                roundRadius = Math.Max(0, value);
                UpdateRegion();
                this.Invalidate();
            }
        }

        /// <summary>
        /// 圆角边框的颜色
        /// </summary>
        private static readonly Color BorderColor = Color.FromArgb(160, 190, 220);

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateRegion();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath path = CreatePath(new Rectangle(0, 0, this.Width - 1, this.Height - 1)))
            using (Pen pen = new Pen(BorderColor))
            {
                e.Graphics.DrawPath(pen, path);
            }
        }

        /// <summary>
        /// 面板外形按圆角裁剪，角外露出父控件
        /// </summary>
        private void UpdateRegion()
        {
            if (this.Width <= 0 || this.Height <= 0)
            {
                return;
            }
            using (GraphicsPath path = CreatePath(new Rectangle(0, 0, this.Width, this.Height)))
            {
                Region old = this.Region;
                this.Region = new Region(path);
                if (old != null)
                {
                    old.Dispose();
                }
            }
        }

        private GraphicsPath CreatePath(Rectangle rect)
        {
            GraphicsPath path = new GraphicsPath();
            int d = Math.Min(roundRadius, Math.Min(rect.Width, rect.Height));
            if (d <= 0)
            {
                path.AddRectangle(rect);
                return path;
            }
            path.AddArc(rect.X, rect.Y, d, d, 180, 90);
            path.AddArc(rect.Right - d, rect.Y, d, d, 270, 90);
            path.AddArc(rect.Right - d, rect.Bottom - d, d, d, 0, 90);
            path.AddArc(rect.X, rect.Bottom - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
