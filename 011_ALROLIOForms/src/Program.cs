using System;
using System.Runtime.InteropServices;

namespace ALROLIO_Forms
{
    static class Program
    {
        [DllImport("libX11.so.6")]
        private static extern int XInitThreads();

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // 在 Mono/X11 下，后台线程也会打开窗口（版本提示、试用提示），Xlib 须先设为多线程可用
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                XInitThreads();
            }
            ALROLIO_Start.StartLogin();
            // 嵌入式 Firebird 在 Mono 下退出时会挂住进程，登录流程结束后直接结束本进程
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }
    }
}
