using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Update_update.Cs;
using Update_update.Forms;
using Xunit;

namespace ALROLIO_Client.Tests
{
    /// <summary>
    /// Update check, system upgrade (Frm_Xtsj_1 → AutoUpdate.exe → ZALVAREXUpdate.exe), backup and
    /// help, each in a temporary program folder.
    /// </summary>
    [Collection("db")]
    public class UpdateTests
    {
        private static string NewFolder(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "alrolio_" + name + "_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        private static void WriteList(string folder, string version, params string[] files)
        {
            string entries = "";
            foreach (string f in files) entries += "<File Ver=\"" + version + "\" Name=\"" + f + "\" />";
            File.WriteAllText(Path.Combine(folder, "UpdateList.xml"), "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<AutoUpdater><Application applicationId=\"ALROLIO_Client\"><Version>"
                + version + "</Version></Application><Files>" + entries + "</Files></AutoUpdater>");
        }

        private static string InstalledVersion(string folder)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(Path.Combine(folder, "UpdateList.xml"));
                return doc.SelectSingleNode("AutoUpdater/Application/Version").InnerText;
            }
            catch (Exception)
            {
                return "";   // being written
            }
        }

        /// <summary>Copies the built programs named from the test's folder into a program folder.</summary>
        private static void Install(string folder, params string[] names)
        {
            foreach (string name in names)
            {
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
                if (File.Exists(file)) File.Copy(file, Path.Combine(folder, name));
            }
        }

        private static bool WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 120 && !done(); i++) Thread.Sleep(500);
            return done();
        }

        [Fact]
        public void The_update_check_finds_a_newer_version_in_the_update_source_but_not_the_same_one()
        {
            string prog = NewFolder("prog"), source = NewFolder("source");
            string oldPath = Common.UserInfo.applicationPath, oldSource = CheckUpdate.UpdatePath;
            try
            {
                Common.UserInfo.applicationPath = prog;
                CheckUpdate.UpdatePath = source;
                WriteList(prog, "1.0.10.0");
                WriteList(source, "1.1.0.0", "changes.txt");
                Assert.True(new CheckUpdate().Check() > 0);
                WriteList(source, "1.0.10.0", "changes.txt");
                Assert.Equal(0, new CheckUpdate().Check());
            }
            finally
            {
                Common.UserInfo.applicationPath = oldPath;
                CheckUpdate.UpdatePath = oldSource;
                Directory.Delete(prog, true);
                Directory.Delete(source, true);
            }
        }

        [Fact]
        public void The_upgrade_screen_hands_over_to_AutoUpdate_which_installs_the_offered_version()
        {
            string prog = NewFolder("prog"), source = NewFolder("source");
            string oldPath = Common.UserInfo.applicationPath, oldSource = CheckUpdate.UpdatePath;
            Process client = null;
            try
            {
                Install(prog, "AutoUpdate.exe", "ZALVAREXUpdate.exe", "ALROLIO_Client.exe", "ALROLIO_Client.dll");
                WriteList(prog, "1.0.0.0");
                File.WriteAllText(Path.Combine(prog, "ALROLIO_Client.exe.config"),
                    "<configuration><appSettings><add key=\"UpdatePath\" value=\"" + source + "\" /></appSettings></configuration>");
                WriteList(source, "1.0.1.0", "changes.txt");
                File.WriteAllText(Path.Combine(source, "changes.txt"), "1.0.1.0 升级说明");
                Common.UserInfo.applicationPath = prog;
                CheckUpdate.UpdatePath = source;

                using (Form main = new Form { IsMdiContainer = true, Size = new System.Drawing.Size(1000, 700) })
                {
                    Panel pel_control = new Panel { Dock = DockStyle.Fill };
                    main.Controls.Add(pel_control);
                    main.Show();
                    Frm_Xtsj_1 frm = new Frm_Xtsj_1();
                    frm.MdiParent = main;
                    frm.Parent = pel_control;
                    frm.Dock = DockStyle.Fill;
                    frm.Show();
                    Assert.Equal("1.0.0.0", Dialogs.Field<Control>(frm, "lab_dqbb_v").Text);
                    Assert.Equal("1.0.1.0", Dialogs.Field<Control>(frm, "lab_zxbb_v").Text);
                    Assert.Equal("changes.txt", Dialogs.Field<DataGridView>(frm, "dgv_files").Rows[0].Cells[0].Value);

                    // AutoUpdate.exe closes the running client before it updates: one run as Mono runs it
                    client = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ALROLIO_Client.exe") + "\"")
                        { UseShellExecute = false, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory });
                    Assert.False(client.WaitForExit(3000), "the client did not stay up");
                    using (new Dialogs(f =>
                    {
                        if (!(f is Common.Frm_msg)) return false;
                        f.DialogResult = DialogResult.OK;
                        return true;
                    }))
                    {
                        Dialogs.Click(frm, "btn_sj");
                    }
                    Assert.True(client.WaitForExit(60000), "the running client was not closed");
                }
                Assert.True(WaitFor(() => InstalledVersion(prog) == "1.0.1.0"), "not upgraded");
                Assert.Equal("1.0.1.0 升级说明", File.ReadAllText(Path.Combine(prog, "changes.txt")));
            }
            finally
            {
                Common.UserInfo.applicationPath = oldPath;
                CheckUpdate.UpdatePath = oldSource;
                if (client != null && !client.HasExited) client.Kill();
                // AutoUpdate.exe ends with its 完成 message, which nobody answers here.
                foreach (Process p in Process.GetProcessesByName("AutoUpdate"))
                {
                    string cmd = "";
                    try { cmd = File.ReadAllText("/proc/" + p.Id + "/cmdline"); } catch (Exception) { }
                    if (cmd.Contains(prog)) p.Kill();
                }
                Directory.Delete(prog, true);
                Directory.Delete(source, true);
            }
        }

        /// <summary>Starts a helper the way Frm_Main_1 does: by name, from the current folder.</summary>
        private static void RunIn(string folder, Action start)
        {
            string cwd = Environment.CurrentDirectory;
            try
            {
                Environment.CurrentDirectory = folder;
                start();
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
        }

        [Fact]
        public void The_backup_helper_copies_the_database_into_the_backup_folder()
        {
            string prog = NewFolder("prog");
            try
            {
                Install(prog, "EvnoVikStart.exe");
                File.WriteAllText(Path.Combine(prog, "ALROLIO_DB.FDB"), "database");
                Process proc = new Process();
                RunIn(prog, () =>
                {
                    proc.StartInfo.FileName = "EvnoVikStart.exe";
                    proc.StartInfo.WorkingDirectory = Environment.CurrentDirectory;
                    proc.Start();
                });
                Assert.True(proc.WaitForExit(60000));
                string[] backups = Directory.GetFiles(Path.Combine(prog, "backup"), "ALROLIO_DB_*.FDB");
                Assert.Single(backups);
                Assert.Equal("database", File.ReadAllText(backups[0]));
            }
            finally
            {
                Directory.Delete(prog, true);
            }
        }

        [Fact]
        public void The_help_menu_opens_the_product_site_through_explorer()
        {
            string prog = NewFolder("prog");
            try
            {
                Install(prog, "explorer.exe");
                using (ALROLIO_Forms.Forms.Frm_Main_1 main = new ALROLIO_Forms.Forms.Frm_Main_1())
                {
                    RunIn(prog, () => typeof(ALROLIO_Forms.Forms.Frm_Main_1)
                        .GetMethod("meu_Help_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(main, new object[] { null, null }));
                }
                string log = Path.Combine(prog, "explorer.log");
                Assert.True(WaitFor(() => File.Exists(log) && File.ReadAllText(log).Length > 0), "explorer.exe not run");
                Assert.Equal(new[] { "http://www.zalvarex.example/" }, File.ReadAllLines(log));
            }
            finally
            {
                Directory.Delete(prog, true);
            }
        }
    }
}
