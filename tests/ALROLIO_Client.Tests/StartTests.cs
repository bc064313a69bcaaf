using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ALROLIO_Forms.Forms;
using FirebirdSql.Data.FirebirdClient;
using SQLDAL;
using Xunit;

namespace ALROLIO_Client.Tests
{
    /// <summary>The start's windows: login, first-run setup (edition "C"), data server choice (network edition).</summary>
    [Collection("db")]
    public class StartTests
    {
        public StartTests(DatabaseFixture db) { }

        /// <summary>Answers every message window, keeping its text.</summary>
        private static Dialogs Messages(List<string> seen)
        {
            return new Dialogs(f =>
            {
                if (!(f is Common.Frm_msg)) return false;
                seen.Add(Dialogs.Text(f));
                f.Close();
                return true;
            });
        }

        /// <summary>The login with the main window held back: its Load starts threads that open modal windows of their own later, which stall the next tests' dialogs under Mono.</summary>
        private class LoginHeld : Frm_Login
        {
            public Frm_Main_1 Main;

            protected override void OpenMain(Frm_Main_1 frm)
            {
                Main = frm;
            }
        }

        [Fact]
        public void Login_refuses_an_empty_or_wrong_password_and_opens_the_main_window_for_the_right_one()
        {
            ImportTests.ImportDeclarations();
            List<string> seen = new List<string>();
            using (LoginHeld login = new LoginHeld())
            using (Messages(seen))
            {
                login.Show();
                login.Controls["txt_yhmc"].Text = "admin";
                Control pwd = login.Controls["txt_yhmm"];
                Button ok = (Button)login.Controls["btn_login"];
                ok.PerformClick();
                pwd.Text = "654321";
                ok.PerformClick();
                Assert.Equal(new[] { "请输入密码！", "用户名或密码错误，请重新输入！" }, seen.ToArray());
                Assert.Null(login.Main);

                pwd.Text = "123456";
                ok.PerformClick();
                Assert.Equal(2, seen.Count);
                using (Frm_Main_1 main = login.Main)
                {
                    Assert.Equal("企业税务风险管理系统 - 上海示例贸易有限公司", main.Text);
                    Assert.Equal("5199", main.Gmjjhydm);
                    Assert.Equal(ImportTests.Nsrsbm, Common.UserInfo.str_nsrsbm);
                }
            }
        }

        [Fact]
        public void The_start_closes_its_splash_by_the_time_its_first_window_shows()
        {
            ImportTests.ImportDeclarations();
            string edition = Path.Combine(Common.UserInfo.applicationPath, "UpdateList.xml");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdateList.xml"), edition, true);
            string[] besideLogin = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Frm_Login login = Application.OpenForms.OfType<Frm_Login>().FirstOrDefault(f => f.Visible);
                    if (login == null) return;
                    timer.Stop();
                    // looked at when the login's loop is next idle, as a user first sees it
                    EventHandler idle = null;
                    idle = (s2, e2) =>
                    {
                        Application.Idle -= idle;
                        besideLogin = Application.OpenForms.Cast<Form>().Where(f => f != login).Select(f => f.GetType().Name).ToArray();
                        login.Close();
                    };
                    Application.Idle += idle;
                };
                timer.Start();
                try
                {
                    ALROLIO_Forms.ALROLIO_Start.StartLogin();
                }
                finally
                {
                    File.Delete(edition);
                }
            }
            Assert.Equal(new string[0], besideLogin);
        }

        [Fact]
        public void First_run_setup_saves_the_enterprise_and_ties_the_admin_account_to_it()
        {
            const string nsrsbm = "91310000TEST0001X";
            DB_Common common = new DB_Common();
            DataRow before = common.GetUser("admin", "123456").Rows[0];
            List<string> seen = new List<string>();
            try
            {
                bool entered = false;
                using (Messages(seen))
                using (new Dialogs(f =>
                {
                    if (!(f is EvnoVik.Forms.Edit.Frm_NSRXX) || entered) return false;
                    entered = true;
                    Dialogs.Field<TextBox>(f, "txt_nsrsbm").Text = nsrsbm;
                    Dialogs.Click(f, "btn_save");
                    Assert.Equal(new[] { "请输入纳税人名称！" }, seen.ToArray());
                    Dialogs.Field<TextBox>(f, "txt_nsrmc").Text = "上海录入测试有限公司";
                    Dialogs.Field<ComboBox>(f, "cmb_gmjjhy").SelectedValue = "6510";
                    Dialogs.Click(f, "btn_save");
                    return true;
                }))
                {
                    // opened as the start opens it
                    Assert.Equal(DialogResult.OK, new EvnoVik.Forms.Edit.Frm_NSRXX(0, "admin").ShowDialog());
                }
                Assert.Equal("保存成功！", seen.Last());
                DataTable user = common.GetUser("admin", "123456");
                Assert.Equal(nsrsbm, user.Rows[0]["NSRSBM"].ToString());
                Assert.Equal("上海录入测试有限公司", user.Rows[0]["NSRMC"].ToString());
                Assert.Equal("6510", user.Rows[0]["GMJJHYDM"].ToString());
            }
            finally
            {
                // the shared database goes back to the enterprise and account the other tests know
                SqlHelper.ExecuteSql("delete from T_ALROLIO_NSRXX where nsrsbm = @nsrsbm", new FbParameter("@nsrsbm", nsrsbm));
                SqlHelper.ExecuteSql("update T_ALROLIO_YHDL set nsrnm = @nsrnm, nsrsbm = @nsrsbm where yhmc = 'admin'",
                    new FbParameter("@nsrnm", before["NSRNM"]), new FbParameter("@nsrsbm", before["NSRSBM"]));
            }
        }

        /// <summary>Starts the data server on a fresh database; again while another test's server holds the port.</summary>
        private static Process StartServer(string dir)
        {
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db", "create_db.sh");
            Process.Start(new ProcessStartInfo("bash", "\"" + script + "\" \"" + dir + "\"") { UseShellExecute = false }).WaitForExit();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataServer.exe");
            for (int attempt = 0; ; attempt++)
            {
                Process server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" \"" + Path.Combine(dir, "ALROLIO_DB.FDB") + "\"") { UseShellExecute = false });
                for (int i = 0; i < 20 && !server.HasExited; i++)
                {
                    if (new EvnoVik.BL.BL_Common().get_ip().Count > 0 && !server.WaitForExit(1000)) return server;
                }
                if (!server.HasExited) server.Kill();
                if (attempt == 10) throw new Exception("the data server did not start");
                Thread.Sleep(1000);
            }
        }

        [Fact]
        public void The_server_choice_lists_the_data_server_and_goes_on_to_the_login_of_the_manager_edition()
        {
            string dir = Path.Combine(Path.GetTempPath(), "alrolio_server_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Process server = StartServer(dir);
            try
            {
                Common.UserInfo.IP = null;
                using (Frm_IP frm = new Frm_IP())
                {
                    frm.Show();
                    DataGridView grid = Dialogs.Field<DataGridView>(frm, "dgv_ip");
                    Assert.Equal(new object[] { "127.0.0.1" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).ToArray());
                    Dialogs.Click(frm, "btn_ok");
                    Assert.Equal("127.0.0.1", Common.UserInfo.IP);
                    Assert.Equal(1, Common.UserInfo.userType);
                    Frm_Login login = Application.OpenForms.OfType<Frm_Login>().Single();
                    Assert.True(login.Visible);
                    Assert.False(frm.Visible);
                    login.Close();
                    Assert.True(frm.IsDisposed);
                }
            }
            finally
            {
                Common.UserInfo.userType = 0;
                server.Kill();
                server.WaitForExit();
                try { Directory.Delete(dir, true); } catch { }
            }
        }
    }
}
