using System;

namespace ALROLIO_Forms
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            ALROLIO_Start.StartLogin();
            // 嵌入式 Firebird 在 Mono 下退出时会挂住进程，登录流程结束后直接结束本进程
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }
    }
}
