using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using ALROLIO_Forms.Forms;
using SQLDAL;
using ValraVik.Forms;
using Xunit;

namespace ALROLIO_Client.Tests
{
    /// <summary>The tax-service and settings screens, opened from the main window's menu into its panel.</summary>
    [Collection("db")]
    public class SettingsTests
    {
        public SettingsTests(DatabaseFixture db)
        {
            ImportTests.ImportDeclarations();
            Common.UserInfo.str_nsrsbm = ImportTests.Nsrsbm;
            Common.UserInfo.user_name = "admin";
        }

        private static int Count(string sql)
        {
            return Convert.ToInt32(SqlHelper.GetSingle(sql));
        }

        /// <summary>
        /// Shows the main window without its start-up work (trial notice, update threads) and runs
        /// a menu handler, which embeds the screen in pel_control.
        /// </summary>
        private static Form Open(Frm_Main_1 main, string menu)
        {
            MethodInfo load = typeof(Frm_Main_1).GetMethod("Frm_Main_1_Load", BindingFlags.NonPublic | BindingFlags.Instance);
            main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, load);
            main.Show();
            typeof(Frm_Main_1).GetMethod(menu, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, null });
            Control panel = Dialogs.Field<Control>(main, "pel_control");
            Form frm = (Form)panel.Controls[0];
            Assert.True(frm.Visible);
            Assert.Equal(panel.ClientSize, frm.Size);
            return frm;
        }

        /// <summary>Runs a handler, confirming every question; returns the last message shown.</summary>
        private static string Answer(object frm, string handler)
        {
            string msg = null;
            using (new Dialogs(f =>
            {
                if (!(f is Common.Frm_msg)) return false;
                msg = Dialogs.Text(f);
                f.DialogResult = DialogResult.OK;
                return true;
            }))
            {
                Dialogs.Handler(frm, handler);
            }
            return msg;
        }

        private static DataGridView Grid(object frm, string name)
        {
            return Dialogs.Field<DataGridView>(frm, name);
        }

        [Fact]
        public void The_tax_service_screen_lists_the_hints_and_the_questions_of_a_chosen_tax()
        {
            using (Frm_Main_1 main = new Frm_Main_1())
            {
                Form frm = Open(main, "meu_SFBD_Click");
                FormControl.CtlFxtj hints = Dialogs.Field<FormControl.CtlFxtj>(frm, "ctlFxtj1");
                Assert.Equal(Count("select count(*) from T_ALROLIO_SSFX"), Grid(hints, "dgv_swfx").Rows.Count);

                DataGridView questions = Grid(frm, "dgv_swxc");
                Assert.Equal(Count("select count(*) from T_ALROLIO_SFXC"), questions.Rows.Count);
                ComboBox tax = Dialogs.Field<ComboBox>(frm, "cmb_xcsz");
                tax.SelectedIndex = tax.FindStringExact("企业所得税");
                Assert.Equal(Count("select count(*) from T_ALROLIO_SFXC where sz='企业所得税'"), questions.Rows.Count);
                questions.CurrentCell = questions.Rows[1].Cells["col_wt"];
                string answer = SqlHelper.GetSingle("select hd from T_ALROLIO_SFXC where wt='" + questions.Rows[1].Cells["col_wt"].Value + "'").ToString();
                Assert.EndsWith("答：" + answer, Dialogs.Field<TextBox>(frm, "txt_hd").Text);
            }
        }

        [Fact]
        public void Settings_list_their_tables_and_re_enable_an_isolated_scheme()
        {
            Assert.Equal(1, new Bussiness.BL_FAXX().Isolate_FA(1, ImportTests.Nsrsbm, "admin"));
            using (Frm_Main_1 main = new Frm_Main_1())
            {
                Form frm = Open(main, "meu_XTSZ_Click");
                Assert.Equal(Count("select count(*) from T_ALROLIO_FA"), Grid(frm, "dgv_fa").Rows.Count);
                Assert.Equal(Count("select count(*) from T_ALROLIO_ZSXM"), Grid(frm, "dgv_zsxm").Rows.Count);
                Assert.Equal(Count("select count(*) from T_ALROLIO_GMJJHYDM"), Grid(frm, "dgv_hy").Rows.Count);
                Assert.Equal(Count("select count(*) from T_ALROLIO_ZDB"), Grid(frm, "dgv_zd").Rows.Count);
                Assert.Equal(Count("select count(*) from T_ALROLIO_XMBB"), Grid(frm, "dgv_bb").Rows.Count);
                Assert.Equal(Count("select count(*) from T_ALROLIO_YHDL"), Grid(frm, "dgv_yh").Rows.Count);

                DataGridView isolated = Grid(frm, "dgv_gl");
                Assert.Equal(1, isolated.Rows.Count);
                Assert.Equal("增值税税负率偏低", isolated.Rows[0].Cells["col_gl_famc"].Value);
                Assert.Equal("该方案已经被启用。", Answer(frm, "btn_gl_qy_Click"));
                Assert.Equal(0, isolated.Rows.Count);
                Assert.Equal(0, Count("select count(*) from T_ALROLIO_FAQYZT"));
            }
        }

        [Fact]
        public void A_new_user_changes_the_password_and_logs_in_with_the_new_one()
        {
            DB_Common common = new DB_Common();
            using (Frm_Main_1 main = new Frm_Main_1())
            {
                Form frm = Open(main, "meu_XTSZ_Click");
                Func<string, TextBox> box = name => Dialogs.Field<TextBox>(frm, name);
                box("txt_yhmc").Text = "cw01";
                box("txt_yhmm").Text = "111111";
                Assert.Null(Answer(frm, "btn_yh_add_Click"));

                DataGridView users = Grid(frm, "dgv_yh");
                foreach (DataGridViewRow row in users.Rows)
                {
                    if (row.Cells["col_yh_yhmc"].Value.ToString() == "cw01") users.CurrentCell = row.Cells["col_yh_yhmc"];
                }
                box("txt_ymm").Text = "654321";
                box("txt_xmm").Text = "abcd1234";
                box("txt_qrmm").Text = "abcd1234";
                Assert.Equal("原密码不正确！", Answer(frm, "btn_yh_xgmm_Click"));
                box("txt_ymm").Text = "111111";
                Assert.Equal("密码修改成功！", Answer(frm, "btn_yh_xgmm_Click"));

                DataTable user = common.GetUser("cw01", "abcd1234");
                Assert.Equal(1, user.Rows.Count);
                Assert.Equal(ImportTests.Nsrsbm, user.Rows[0]["NSRSBM"].ToString());
                Assert.Equal(0, common.GetUser("cw01", "111111").Rows.Count);

                Assert.Equal("是否确定要删除用户“cw01”？", Answer(frm, "btn_yh_sc_Click"));
                Assert.Equal(0, Count("select count(*) from T_ALROLIO_YHDL where yhmc='cw01'"));
            }
        }
    }
}
