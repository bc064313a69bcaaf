using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace ALROLIO_Client.Tests
{
    public class NetworkTests
    {
        [Fact]
        public void The_network_client_finds_the_data_server_and_gets_rows_for_a_select()
        {
            string dir = Path.Combine(Path.GetTempPath(), "alrolio_server_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db", "create_db.sh");
            Process.Start(new ProcessStartInfo("bash", "\"" + script + "\" \"" + dir + "\"") { UseShellExecute = false }).WaitForExit();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataServer.exe");
            Process server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" \"" + Path.Combine(dir, "ALROLIO_DB.FDB") + "\"") { UseShellExecute = false });
            try
            {
                EvnoVik.BL.BL_Common common = new EvnoVik.BL.BL_Common();
                List<string> ips = common.get_ip();
                for (int i = 0; i < 20 && ips.Count == 0; i++)
                {
                    Thread.Sleep(250);
                    ips = common.get_ip();
                }
                Assert.Equal(new[] { "127.0.0.1" }, ips.ToArray());
                Common.UserInfo.IP = ips[0];
                DataTable dt = common.GetTable("select yhmc, yhmm from T_ALROLIO_YHDL where yhmc = 'admin'");
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal("123456", dt.Rows[0]["yhmm"].ToString().Trim());
                Assert.Equal(1, common.get_sqlrows("select yhmc from T_ALROLIO_YHDL"));
                Assert.ThrowsAny<Exception>(() => common.GetTable("select * from NO_SUCH_TABLE"));
            }
            finally
            {
                server.Kill();
                server.WaitForExit();
                try { Directory.Delete(dir, true); } catch { }
            }
        }
    }
}
