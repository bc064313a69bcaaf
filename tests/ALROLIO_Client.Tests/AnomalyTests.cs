using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ALROLIO_Forms.Forms;
using FormControl;
using SQLDAL;
using ValraVik.Forms;
using Xunit;

namespace ALROLIO_Client.Tests
{
    /// <summary>The anomaly list of a home-page window (CtlMainYCCL) and the scheme detail it opens (Frm_Main_Zjjgxx).</summary>
    [Collection("db")]
    public class AnomalyTests
    {
        private const string Nsrmc = "上海示例贸易有限公司";
        private readonly DatabaseFixture db;

        public AnomalyTests(DatabaseFixture db)
        {
            this.db = db;
            ImportTests.ImportDeclarations();
            Common.UserInfo.str_nsrsbm = ImportTests.Nsrsbm;
            Common.UserInfo.str_nsrmc = Nsrmc;
            Common.UserInfo.JS = "0";
        }

        private static int Count(string sql)
        {
            return Convert.ToInt32(SqlHelper.GetSingle(sql));
        }

        private static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// Checks 202608 on the main window's home page and follows its 本月 link, which the main
        /// window (ViewDetails) opens as a new tab of its TabControl; returns that tab's list.
        /// </summary>
        private static CtlMainYCCL OpenList(Frm_Main_1 main, out DevComponents.DotNetBar.TabControl tabs)
        {
            main.Gmjjhydm = "5199";
            CtlMainCX home = Dialogs.Field<CtlMainCX>(main, "ctlMainCX1");
            home.CtlInit("5199");
            Dialogs.Field<Common.GetTime>(home, "getTime1").SelectedTime = "202608";
            using (new Dialogs(f => { if (!(f is Common.Frm_msg)) return false; f.Close(); return true; }))
            {
                Call(home, "JCSttSetUp");
                Call(home, "createThreadJc");
            }
            home.frmOpt = (formOperate)Delegate.CreateDelegate(typeof(formOperate), main,
                typeof(Frm_Main_1).GetMethod("ViewDetails", BindingFlags.NonPublic | BindingFlags.Instance));
            Call(home, "lnkYu_LinkClicked", null, EventArgs.Empty);
            tabs = Dialogs.Field<DevComponents.DotNetBar.TabControl>(main, "kn_main");
            Assert.Equal("本月异常(202608)", tabs.Tabs[1].Text);
            return (CtlMainYCCL)tabs.Tabs[1].AttachedControl;
        }

        /// <summary>The 16 values a double-click on the first row hands over.</summary>
        private static object[] DoubleClick(CtlMainYCCL list)
        {
            object[] values = null;
            list.dgvYjjgCDBK = (zjid, faid, famc, xsjg, fams, zxsj, date, str_gs, fanr, bzmrz, kssj, jssj, sd, nsrsbm, nsrmc, tabControl) =>
                values = new object[] { zjid, faid, famc, xsjg, fams, zxsj, date, str_gs, fanr, bzmrz, kssj, jssj, sd, nsrsbm, nsrmc, tabControl };
            Call(list, "dgv_yjjg_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0));
            return values;
        }

        [Fact]
        public void The_month_window_lists_the_low_vat_burden_and_a_row_hands_over_its_scheme()
        {
            using (Frm_Main_1 main = new Frm_Main_1())
            {
                DevComponents.DotNetBar.TabControl tabs;
                CtlMainYCCL list = OpenList(main, out tabs);
                DataGridView grid = Dialogs.Field<DataGridView>(list, "dgv_yjjg");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("增值税税负率偏低", grid.Rows[0].Cells["col_famc"].Value);

                object[] click = null;
                list.dgvYjjgCCK = (faid, date, nsrsbm, nsrmc) => click = new object[] { faid, date, nsrsbm, nsrmc };
                Call(list, "dgv_yjjg_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["col_swfx"].Index, 0));
                Assert.Equal(new object[] { 1, "202608", ImportTests.Nsrsbm, Nsrmc }, click);

                object[] v = DoubleClick(list);
                string zjid = SqlHelper.GetSingle("select zjid from T_ALROLIO_ZJJG where nsrsbm='" + ImportTests.Nsrsbm + "' and ssrq_z='202608' and xsjg='异常'").ToString();
                Assert.Equal(new object[] { zjid, 1, "增值税税负率偏低", "异常" }, new[] { v[0], v[1], v[2], v[3] });
                Assert.StartsWith("本月增值税税负率低于标准默认值", (string)v[4]);
                Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$", (string)v[5]);
                Assert.Equal(new object[] { "202608-202608", "增值税税负率：0.50%", "增值税税负率 < 标准默认值", "0.01", "202608", "202608" },
                    new[] { v[6], v[7], v[8], v[9], v[10], v[11] });
                SortedList<string, string> sd = (SortedList<string, string>)v[12];
                Assert.Equal(5750, Common.Data_Disposal.Get_Double(sd["增值税应纳税额合计"]));
                Assert.Equal(1150000, Common.Data_Disposal.Get_Double(sd["增值税销售额"]));
                Assert.Equal(new object[] { ImportTests.Nsrsbm, Nsrmc, tabs }, new[] { v[13], v[14], v[15] });
            }
        }

        [Fact]
        public void The_scheme_detail_disables_and_enables_the_scheme_and_writes_the_report_that_opens()
        {
            string isolated = "select count(*) from T_ALROLIO_FAQYZT where faid=1 and nsrsbm='" + ImportTests.Nsrsbm + "'";
            try
            {
                using (Frm_Main_1 main = new Frm_Main_1())
                {
                    DevComponents.DotNetBar.TabControl tabs;
                    CtlMainYCCL list = OpenList(main, out tabs);
                    DataGridView grid = Dialogs.Field<DataGridView>(list, "dgv_yjjg");
                    object[] v = DoubleClick(list);
                    using (Frm_Main_Zjjgxx frm = new Frm_Main_Zjjgxx((string)v[0], (int)v[1], (string)v[2], (string)v[3], (string)v[4], (string)v[5], (string)v[6],
                        (string)v[7], (string)v[8], (string)v[9], (string)v[10], (string)v[11], (SortedList<string, string>)v[12], (string)v[13], (string)v[14], (DevComponents.DotNetBar.TabControl)v[15]))
                    {
                        frm.Show();
                        Button toggle = Dialogs.Field<Button>(frm, "kryptonButton1");
                        Assert.Equal("不启用", toggle.Text);
                        List<string> seen = new List<string>();
                        string html = null;
                        using (new Dialogs(f =>
                        {
                            if (f is Common.Frm_msg)
                            {
                                seen.Add(Dialogs.Text(f));
                                f.DialogResult = DialogResult.OK;
                                return true;
                            }
                            if (!(f is Frm_WJDY)) return false;
                            html = Dialogs.Field<string>(f, "_html");
                            f.Close();
                            return true;
                        }))
                        {
                            Call(frm, "kryptonButton1_Click_1", null, EventArgs.Empty);
                            Assert.Equal(1, Count(isolated));
                            Assert.Equal(0, grid.Rows.Count);
                            Call(frm, "kryptonButton1_Click_1", null, EventArgs.Empty);
                            Assert.Equal(0, Count(isolated));
                            Assert.Equal(1, grid.Rows.Count);
                            Assert.Equal("该方案已经被启用，您可在系统设置中重新忽略该方案。", seen[3]);

                            // 检测报告: the page is written to TEMP, recorded against the result, and opened
                            Call(frm, "btn_print_Click", null, EventArgs.Empty);
                        }
                        Assert.Equal(4, seen.Count);
                        string name = SqlHelper.GetSingle("select html from T_ALROLIO_ZJJG where zjid=" + v[0]).ToString();
                        Assert.StartsWith("方案检测报告", name);
                        Assert.Equal(File.ReadAllText(Path.Combine(db.Folder, "TEMP", name)), html);
                        Assert.Contains("增值税税负率偏低", html);
                        Assert.Contains("增值税税负率：0.50%", html);
                    }
                }
            }
            finally
            {
                SqlHelper.ExecuteSql("delete from T_ALROLIO_FAQYZT");
            }
        }
    }
}
