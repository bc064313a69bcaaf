using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml;
using ALROLIO_Forms.Forms;
using System.Windows.Forms;
using SQLDAL;
using Xunit;

namespace ALROLIO_Client.Tests
{
    /// <summary>
    /// The stand-in of the maker's web service (stubs/WebService) on a free port with a fresh data
    /// file, and the program's service URL setting pointed at it.
    /// </summary>
    public sealed class WebServer : IDisposable
    {
        public string DataFile { get; private set; }
        private readonly string folder;
        private readonly Process server;

        public WebServer()
        {
            folder = Path.Combine(Path.GetTempPath(), "alrolio_web_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            DataFile = Path.Combine(folder, "ZalvarexData.xml");
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebService.exe");
            server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " \"" + DataFile + "\"") { UseShellExecute = false });
            for (int i = 0; ; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port)) break;
                }
                catch (SocketException)
                {
                    if (i > 100) throw;
                    Thread.Sleep(100);
                }
            }
            // The proxy reads its URL from the application setting FormControl_com_zalvarex_www_ZalvarexService.
            Type settings = typeof(ALROLIO_Forms.com.zalvarex.www.ZalvarexService).Assembly.GetType("FormControl.Properties.Settings");
            object instance = settings.GetProperty("Default").GetValue(null);
            settings.GetProperty("Item", new[] { typeof(string) }).SetValue(instance, "http://127.0.0.1:" + port + "/taxglservice.asmx", new object[] { "FormControl_com_zalvarex_www_ZalvarexService" });
        }

        public XmlDocument Data()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(DataFile);
            return doc;
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
            try { Directory.Delete(folder, true); } catch { }
        }
    }

    [Collection("db")]
    public class WebServiceTests : IClassFixture<WebServer>
    {
        private readonly WebServer web;

        public WebServiceTests(DatabaseFixture db, WebServer web)
        {
            this.web = web;
            Common.UserInfo.str_nsrsbm = "310101000000009";
            Common.UserInfo.str_nsrmc = "上海样例贸易有限公司";
            Common.UserInfo.version = 0;
        }

        /// <summary>The main window whose background jobs (TRWork4, TRWork5, TRWork6) are run; it is not shown.</summary>
        private static Frm_Main_1 MainWindow()
        {
            return new Frm_Main_1();
        }

        private static int[] LocalBulletins()
        {
            DataTable dt = SqlHelper.Query("select id from T_BBS_MAIN order by id desc").Tables[0];
            return dt.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["id"])).ToArray();
        }

        [Fact]
        public void The_bulletin_sync_fetches_all_when_none_are_local_and_again_only_when_the_server_has_a_newer_one()
        {
            SqlHelper.ExecuteSql("delete from T_BBS_MAIN");
            Frm_Main_1 main = MainWindow();
            main.TRWork5();
            Assert.Equal(new[] { 3, 2, 1 }, LocalBulletins());
            Assert.Equal("增值税申报期提醒", SqlHelper.GetSingle("select title from T_BBS_MAIN where id = 2").ToString());

            // The newest is already here: nothing is fetched, so a bulletin removed here stays removed.
            SqlHelper.ExecuteSql("delete from T_BBS_MAIN where id = 1");
            main.TRWork5();
            Assert.Equal(new[] { 3, 2 }, LocalBulletins());

            // A new one on the server: the whole list comes again.
            XmlDocument data = web.Data();
            XmlElement added = data.CreateElement("bulletin");
            added.SetAttribute("id", "4");
            added.SetAttribute("title", "服务网站维护通知");
            added.SetAttribute("userid", "1");
            added.SetAttribute("createDate", "2026-04-01 09:00:00");
            added.InnerText = "服务网站将于周六停机维护。";
            data.SelectSingleNode("/ZalvarexData/bulletins").AppendChild(added);
            data.Save(web.DataFile);
            main.TRWork5();
            Assert.Equal(new[] { 4, 3, 2, 1 }, LocalBulletins());
        }

        [Fact]
        public void The_member_registration_keeps_the_id_the_service_gives_the_enterprise()
        {
            Common.UserInfo.bbs_userid = "";
            MainWindow().TRWork6();
            XmlElement member = (XmlElement)web.Data().SelectSingleNode("//member[@nsrsbm='310101000000009']");
            Assert.NotNull(member);
            Assert.True(int.Parse(member.GetAttribute("id")) > 0);
            Assert.Equal(member.GetAttribute("id"), Common.UserInfo.bbs_userid);
        }

        [Fact]
        public void The_version_report_reaches_the_service_with_the_enterprise_and_version()
        {
            ImportTests.ImportDeclarations();
            Common.UserInfo.str_nsrsbm = ImportTests.Nsrsbm;
            Common.UserInfo.banben = "1.0.0.5";
            MainWindow().TRWork4();
            XmlElement update = (XmlElement)web.Data().SelectSingleNode("//update[@nsrsbm='" + ImportTests.Nsrsbm + "']");
            Assert.NotNull(update);
            Assert.Equal("上海示例贸易有限公司", update.GetAttribute("nsrmc"));
            Assert.Equal("1.0.0.5", update.GetAttribute("banben"));
        }

        [Fact]
        public void The_registration_refuses_an_empty_code_without_asking_and_stays_a_trial_when_the_service_refuses()
        {
            int step = 0;
            bool busy = false;
            List<string> msgs = new List<string>();
            int askedAfterEmpty = -1;
            string shown = null;
            Func<int> asked = () => web.Data().SelectNodes("//registration").Count;
            using (new Dialogs(f =>
            {
                if (f is Common.Frm_msg)
                {
                    msgs.Add(Dialogs.Text(f));
                    if (step == 1) askedAfterEmpty = asked();
                    f.Close();
                    return true;
                }
                if (!(f is EvnoVik.Forms.Frm_ZC) || busy) return false;
                busy = true;
                step++;
                if (step == 1)
                {
                    shown = Dialogs.Field<TextBox>(f, "txt_nsrsbm").Text;
                    Dialogs.Field<TextBox>(f, "txt_code").Text = " ";
                }
                else if (step == 2)
                {
                    Dialogs.Field<TextBox>(f, "txt_code").Text = "ZC-2026-0001";
                }
                // Clicked from the dialog's own loop: the message it opens is then answered by
                // the next ticks.
                f.BeginInvoke((Action)(() =>
                {
                    Dialogs.Click(f, step < 3 ? "btn_zc" : "btn_close");
                    busy = false;
                }));
                return true;
            }))
            {
                // As the main window's 注册 button opens it.
                new EvnoVik.Forms.Frm_ZC().ShowDialog();
            }
            Assert.Equal(3, step);
            Assert.Equal("310101000000009", shown);
            Assert.Equal(new[] { "请输入注册码！", "注册码无效，注册失败。本产品仍为试用版。" }, msgs.ToArray());
            Assert.Equal(0, askedAfterEmpty);
            Assert.Equal("ZC-2026-0001", ((XmlElement)web.Data().SelectSingleNode("//registration")).GetAttribute("code"));
            Assert.Equal(0, Common.UserInfo.version);
        }
    }
}
