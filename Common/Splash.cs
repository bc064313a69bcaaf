using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 启动画面：在启动的线程上显示（另开界面线程会使 Mono 的 X11 驱动死锁），
    /// 程序的第一个窗口显示后、该线程第一次空闲时关闭
    /// </summary>
    public static class Splash
    {
        /// <summary>
        /// 显示中的启动画面，未显示时为 null
        /// </summary>
        private static Frm_Splash frm;

        /// <summary>
        /// 显示启动画面，立即返回
        /// </summary>
        public static void Show()
        {
            if (frm != null)
            {
                return;
            }
            frm = new Frm_Splash();
            frm.Show();
            // Painted now: the start keeps its thread busy until its first window.
            Application.DoEvents();
            Application.Idle += new EventHandler(Application_Idle);
        }

        /// <summary>
        /// 关闭启动画面
        /// </summary>
        public static void Close()
        {
            if (frm == null)
            {
                return;
            }
            Application.Idle -= new EventHandler(Application_Idle);
            // Disposed, not closed: Close does nothing while a modal window of the program has it disabled.
            frm.Dispose();
            frm = null;
        }

        /// <summary>
        /// The start never closes the splash on its normal way to its first window, so it closes
        /// here once another window of the program shows.
        /// </summary>
        private static void Application_Idle(object sender, EventArgs e)
        {
            foreach (Form other in Application.OpenForms)
            {
                if (other != frm && other.Visible)
                {
                    Close();
                    return;
                }
            }
        }

        /// <summary>
        /// 启动画面窗口
        /// </summary>
        private class Frm_Splash : Form
        {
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
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                e.Graphics.DrawRectangle(Pens.White, 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
            }
        }
    }
}
