using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ALROLIO_Client.Tests
{
    /// <summary>
    /// A fresh database made from the shipped schema in a temporary folder, opened the way the
    /// program opens its own (UserInfo.applicationPath + SqlHelper.IfConnect).
    /// </summary>
    public class DatabaseFixture : IDisposable
    {
        public string Folder { get; private set; }

        public DatabaseFixture()
        {
            Folder = Path.Combine(Path.GetTempPath(), "alrolio_test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db", "create_db.sh");
            Process p = Process.Start(new ProcessStartInfo("bash", "\"" + script + "\" \"" + Folder + "\"") { UseShellExecute = false });
            p.WaitForExit();
            if (p.ExitCode != 0) throw new Exception("create_db.sh failed");
            Common.UserInfo.applicationPath = Folder;
            Common.UserInfo.exe_path = Folder;
            if (!SQLDAL.SqlHelper.IfConnect(Folder)) throw new Exception("cannot open the test database");
        }

        public void Dispose()
        {
            try { Directory.Delete(Folder, true); } catch { }
        }
    }

    [CollectionDefinition("db")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture> { }
}
