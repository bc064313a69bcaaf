using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 启动画面：在独立的界面线程上显示，启动过程不必为它让出时间
    /// </summary>
    public static class Splash
    {
        private static readonly object locker = new object();

        /// <summary>
        /// 显示启动画面的线程，未显示时为 null
        /// </summary>
        private static Thread thread;

        /// <summary>
        /// 已要求关闭
        /// </summary>
        private static volatile bool closing;

        /// <summary>
        /// 显示启动画面，立即返回
        /// </summary>
        public static void Show()
        {
            lock (locker)
            {
                if (thread != null)
                {
                    return;
                }
                closing = false;
                thread = new Thread(Run);
                thread.Name = "Splash";
                thread.IsBackground = true;
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
            }
        }

        /// <summary>
        /// 关闭启动画面，可在任意线程调用
        /// </summary>
        public static void Close()
        {
            // The splash thread's own timer sees the flag and closes the window there.
            closing = true;
        }

        private static void Run()
        {
            try
            {
                using (Frm_Splash frm = new Frm_Splash())
                {
                    Application.Run(frm);
                }
            }
            finally
            {
                lock (locker)
                {
                    thread = null;
                }
            }
        }

        /// <summary>
        /// 启动画面窗口
        /// </summary>
        private class Frm_Splash : Form
        {
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

            public Frm_Splash()
            {
                this.FormBorderStyle = FormBorderStyle.None;
                this.StartPosition = FormStartPosition.CenterScreen;
                this.ShowInTaskbar = false;
                this.TopMost = true;
                this.ClientSize = new Size(380, 150);
                this.BackColor = Color.FromArgb(56, 129, 148);
                this.Text = "企业税务风险管理系统";

                Label lbl_name = new Label();
                lbl_name.Text = "企业税务风险管理系统";
                lbl_name.Font = new Font("宋体", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                lbl_name.ForeColor = Color.White;
                lbl_name.TextAlign = ContentAlignment.MiddleCenter;
                lbl_name.SetBounds(0, 30, 380, 50);

                Label lbl_state = new Label();
                lbl_state.Text = "正在启动…";
                lbl_state.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                lbl_state.ForeColor = Color.White;
                lbl_state.TextAlign = ContentAlignment.MiddleCenter;
                lbl_state.SetBounds(0, 90, 380, 30);

                this.Controls.Add(lbl_name);
                this.Controls.Add(lbl_state);

                timer.Interval = 100;
                timer.Tick += new EventHandler(timer_Tick);
            }

            protected override void OnShown(EventArgs e)
            {
                base.OnShown(e);
                timer.Start();
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                e.Graphics.DrawRectangle(Pens.White, 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
            }

            /// <summary>
            /// Closes the splash when Close was called, or as soon as the program shows a window
            /// of its own (the start never closes the splash on its normal way to the login).
            /// </summary>
            private void timer_Tick(object sender, EventArgs e)
            {
                if (closing || OtherFormShown())
                {
                    timer.Stop();
                    this.Close();
                }
            }

            private bool OtherFormShown()
            {
                try
                {
                    foreach (Form frm in Application.OpenForms)
                    {
                        if (frm != this && frm.Visible)
                        {
                            return true;
                        }
                    }
                }
                catch (InvalidOperationException)
                {
                    // Another thread opened or closed a form during the walk; look again next tick.
                }
                return false;
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    timer.Dispose();
                }
                base.Dispose(disposing);
            }
        }
    }
}
