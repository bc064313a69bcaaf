// Stand-in for EvnoVikStart.exe, the maker's backup helper that the 数据备份 menu starts (by name,
// from the program folder) just before the program ends. It waits until the program has ended
// (at most 30 seconds), then copies the database ALROLIO_DB.FDB beside it to
// backup\ALROLIO_DB_<yyyyMMddHHmmss>.FDB beside it and prints the backup's path.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace EvnoVikStart
{
    class Program
    {
        static int Main()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            try
            {
                // The embedded database is copied only once no client holds it open.
                for (int i = 0; i < 60 && Process.GetProcessesByName("ALROLIO_Client").Length > 0; i++)
                {
                    Thread.Sleep(500);
                }
                if (Process.GetProcessesByName("ALROLIO_Client").Length > 0)
                {
                    throw new Exception("系统仍在运行，未备份。请退出系统后重新备份。");
                }
                string db = Path.Combine(dir, "ALROLIO_DB.FDB");
                string folder = Path.Combine(dir, "backup");
                Directory.CreateDirectory(folder);
                string backup = Path.Combine(folder, "ALROLIO_DB_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".FDB");
                File.Copy(db, backup, true);
                Console.WriteLine("数据备份完毕：" + backup);
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("数据备份失败：" + ex.Message);
                return 1;
            }
        }
    }
}
