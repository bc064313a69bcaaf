using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FormControl;
using SQLDAL;
using ValraVik.Forms;
using Xunit;

namespace ALROLIO_Client.Tests
{
    /// <summary>The tax analysis, the discussion screen and the trial notice.</summary>
    [Collection("db")]
    public class AnalysisTests
    {
        public AnalysisTests(DatabaseFixture db)
        {
            ImportTests.ImportDeclarations();
            Common.UserInfo.str_nsrsbm = ImportTests.Nsrsbm;
            Common.UserInfo.str_nsrmc = "上海示例贸易有限公司";
            Common.UserInfo.JS = "0";
        }

        /// <summary>Runs the home page's one-click check of a month (its worker's body, on this thread).</summary>
        private static void Check(string month)
        {
            using (Form form = new Form())
            using (new Dialogs(f => { if (!(f is Common.Frm_msg)) return false; f.Close(); return true; }))
            {
                CtlMainCX ctl = new CtlMainCX { Dock = DockStyle.Fill };
                form.Controls.Add(ctl);
                form.Show();
                ctl.CtlInit("5199");
                Dialogs.Field<Common.GetTime>(ctl, "getTime1").SelectedTime = month;
                typeof(CtlMainCX).GetMethod("JCSttSetUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctl, null);
                typeof(CtlMainCX).GetMethod("createThreadJc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctl, null);
            }
        }

        /// <summary>Embeds a screen in the main window's panel the way Frm_Main_1 does.</summary>
        private static Form Embed(Form main, Form frm)
        {
            Panel pel_control = new Panel { Dock = DockStyle.Fill };
            main.IsMdiContainer = true;
            main.Size = new System.Drawing.Size(1000, 750);
            main.Controls.Add(pel_control);
            main.Show();
            frm.MdiParent = main;
            frm.Parent = pel_control;
            frm.Dock = DockStyle.Fill;
            frm.Show();
            return frm;
        }

        private static DataTable Grid(Form frm)
        {
            return (DataTable)Dialogs.Field<DataGridView>(frm, "dgv_swfx").DataSource;
        }

        [Fact]
        public void Tax_analysis_shows_the_schemes_indicator_per_month_with_the_result_and_a_chart()
        {
            Check("202607");
            Check("202608");
            using (Form main = new Form())
            {
                Form frm = Embed(main, new Frm_SWFX(1, "202608", ImportTests.Nsrsbm, "上海示例贸易有限公司"));
                DataTable dt = Grid(frm);
                Assert.Equal(new[] { "202607", "202608" }, new[] { dt.Rows[0]["所属期"], dt.Rows[1]["所属期"] });
                Assert.Equal("正常", dt.Rows[0]["检测结果"]);
                Assert.Equal("异常", dt.Rows[1]["检测结果"]);
                Assert.Equal(0.5, (double)dt.Rows[1]["增值税税负率(%)"]);
                ZedGraph.CurveItem curve = Dialogs.Field<ZedGraph.ZedGraphControl>(frm, "zdg_swfx").GraphPane.CurveList[0];
                Assert.Equal(0.5, curve.Points[1].Y);
            }

            // opened from the menu: the scheme and month are picked, then 查询
            using (Form main = new Form())
            {
                Form frm = Embed(main, new Frm_SWFX());
                Dialogs.Field<ComboBox>(frm, "cmb_fa").SelectedValue = 1;
                Dialogs.Field<Common.GetTime>(frm, "getTime1").SelectedTime = "202607";
                Dialogs.Handler(frm, "btn_cx_Click");
                Assert.Equal(1, Grid(frm).Rows.Count);
                Assert.Equal("202607", Grid(frm).Rows[0]["所属期"]);
            }
        }

        [Fact]
        public void A_scheme_formula_takes_the_indicator_value_of_the_asked_period()
        {
            SqlHelper.ExecuteSql("insert into T_ALROLIO_ZBXS (ZBID, ZBZ, SSRQ_S, SSRQ_Z) values (9901, 2, '202607', '202607')");
            SqlHelper.ExecuteSql("insert into T_ALROLIO_ZBXS (ZBID, ZBZ, SSRQ_S, SSRQ_Z) values (9901, 0.5, '202608', '202608')");
            Assert.Equal("异常", new DB_Common().Get_ZXJG("Z9901|>1", "202608"));
            Assert.Equal("正常", new DB_Common().Get_ZXJG("Z9901|>1", "202607"));
        }

        [Fact]
        public void The_discussion_screen_fills_a_preset_post_saves_it_and_lists_it()
        {
            Frm_BBS.title = "增值税税负率偏低";
            Frm_BBS.content = "增值税税负率 < 0.01\r\n本月增值税税负率低于标准默认值";
            using (Form main = new Form())
            {
                Form frm = Embed(main, new Frm_BBS());
                Assert.Equal(Frm_BBS.title, Dialogs.Field<TextBox>(frm, "txt_title").Text);
                Assert.Equal(Frm_BBS.content, Dialogs.Field<TextBox>(frm, "txt_content").Text);
                int before = Convert.ToInt32(SqlHelper.GetSingle("select count(*) from T_BBS_MAIN"));
                string msg = null;
                using (new Dialogs(f => { if (!(f is Common.Frm_msg)) return false; msg = Dialogs.Text(f); f.Close(); return true; }))
                {
                    Dialogs.Handler(frm, "btn_ft_Click");
                }
                Assert.Equal("发帖成功", msg);
                Assert.Equal(before + 1, Convert.ToInt32(SqlHelper.GetSingle("select count(*) from T_BBS_MAIN")));
                DataGridView grid = Dialogs.Field<DataGridView>(frm, "dgv_bbs");
                Assert.Equal("增值税税负率偏低", grid.Rows[0].Cells["col_title"].Value);
                Assert.Equal("", Dialogs.Field<TextBox>(frm, "txt_title").Text);
            }
        }

        [Fact]
        public void The_trial_notice_shows_the_days_left_and_the_telephone()
        {
            // a domain whose configuration file holds the Tel setting, as the program's App.config does
            string config = Path.Combine(Path.GetTempPath(), "alrolio_tel_" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, "<?xml version=\"1.0\"?><configuration><appSettings><add key=\"Tel\" value=\"021-00000000\" /></appSettings></configuration>");
            AppDomain domain = AppDomain.CreateDomain("trial", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                domain.DoCallBack(ShowTrialNotice);
                Assert.Contains("离到期还有" + domain.GetData("days") + "天", (string)domain.GetData("shown"));
                Assert.Contains("打电话021-00000000询问", (string)domain.GetData("shown"));
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }

        /// <summary>Shows the notice as Frm_Main_1.TRWork2 does, for a trial that began now.</summary>
        private static void ShowTrialNotice()
        {
            Common.UserInfo.banben = "T" + Guid.NewGuid().ToString("N");
            Common.LogAdminister.createLog(Common.UserInfo.banben);
            try
            {
                AppDomain.CurrentDomain.SetData("days", Common.LogAdminister.getCheckDay(3));
                using (Frm_BB_TS frm = new Frm_BB_TS())
                using (new Dialogs(f => { if (!(f is Frm_BB_TS)) return false; AppDomain.CurrentDomain.SetData("shown", Dialogs.Text(f)); Dialogs.Click(f, "btn_close"); return true; }))
                {
                    frm.ShowDialog();
                }
            }
            finally
            {
                File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ALROLIO_Client_" + Common.UserInfo.banben + ".log"));
            }
        }
    }
}
