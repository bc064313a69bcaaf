using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using FormControl;
using SQLDAL;
using Xunit;

namespace ALROLIO_Client.Tests
{
    /// <summary>The home page (CtlMainCX) hosted as in the main window: on a tab page of a TabControl.</summary>
    [Collection("db")]
    public class HomePageTests
    {
        public HomePageTests(DatabaseFixture db)
        {
            ImportTests.ImportDeclarations();
            Common.UserInfo.str_nsrsbm = ImportTests.Nsrsbm;
            Common.UserInfo.JS = "0";
        }

        private static int Count(string sql)
        {
            return Convert.ToInt32(SqlHelper.GetSingle(sql));
        }

        private static CtlMainCX Host(Form form)
        {
            DevComponents.DotNetBar.TabControl tabs = new DevComponents.DotNetBar.TabControl { Dock = DockStyle.Fill };
            TabControlPanel page = new TabControlPanel { Dock = DockStyle.Fill };
            TabItem item = new TabItem { Text = "首页", AttachedControl = page };
            page.TabItem = item;
            CtlMainCX ctl = new CtlMainCX { Dock = DockStyle.Fill };
            page.Controls.Add(ctl);
            tabs.Controls.Add(page);
            tabs.Tabs.Add(item);
            form.Controls.Add(tabs);
            form.Size = new System.Drawing.Size(1000, 700);
            form.Show();
            ctl.CtlInit("5199");
            return ctl;
        }

        /// <summary>Runs the check of 开始检测 (its worker's body, on this thread) and returns its closing message.</summary>
        private static string Check(CtlMainCX ctl, string month)
        {
            Dialogs.Field<Common.GetTime>(ctl, "getTime1").SelectedTime = month;
            string msg = null;
            using (new Dialogs(f =>
            {
                if (!(f is Common.Frm_msg)) return false;
                msg = Dialogs.Text(f);
                f.Close();
                return true;
            }))
            {
                typeof(CtlMainCX).GetMethod("JCSttSetUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctl, null);
                typeof(CtlMainCX).GetMethod("createThreadJc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctl, null);
            }
            return msg;
        }

        private static string Text(Control ctl, string label)
        {
            return Dialogs.Field<Control>(ctl, label).Text;
        }

        [Fact]
        public void The_one_click_check_reports_the_low_vat_month_and_replaces_its_results_on_a_rerun()
        {
            using (Form form = new Form())
            {
                CtlMainCX ctl = Host(form);
                Assert.Equal("检测完成。", Check(ctl, "202608"));
                Assert.Equal("发现1个异常项", Text(ctl, "lbyichang"));
                Assert.Equal("发现1个异常项", Text(ctl, "lbyue"));
                Assert.Equal("发现1个异常项", Text(ctl, "lblSF"));
                string sql = "select count(*) from T_ALROLIO_ZJJG where nsrsbm='" + ImportTests.Nsrsbm + "' and ssrq_z='202608'";
                int rows = Count(sql);
                Assert.Equal(1, Count(sql + " and xsjg='异常'"));

                Assert.Equal("检测完成。", Check(ctl, "202607"));
                Assert.Equal("未发现异常项", Text(ctl, "lbyichang"));

                Assert.Equal("检测完成。", Check(ctl, "202608"));
                Assert.Equal(rows, Count(sql));

                Assert.Equal("该期申报数据未导入，请先导入申报数据再进行检测。", Check(ctl, "202610"));
                Assert.Equal("检测时间不能大于当前系统时间", Check(ctl, DateTime.Now.AddMonths(1).ToString("yyyyMM")));
            }
        }

        [Fact]
        public void History_chart_and_per_tax_panel_show_what_is_stored()
        {
            using (Form form = new Form())
            {
                Assert.Equal("检测完成。", Check(Host(form), "202609"));
            }
            using (Form form = new Form())
            {
                CtlMainCX ctl = Host(form);
                Assert.Equal("等待检测", Text(ctl, "lbji"));

                // 查询历史 reads the stored results of the month back
                Dialogs.Field<Common.GetTime>(ctl, "getTime1").SelectedTime = "202609";
                typeof(CtlMainCX).GetMethod("button1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctl, new object[] { null, EventArgs.Empty });
                Assert.Equal("发现1个异常项", Text(ctl, "lbji"));
                Assert.Equal("检测完成", Text(ctl, "lbyue"));

                // the 12-month chart: the month's taxes in 万元 at its place on the axis
                ZedGraph.GraphPane pane = Dialogs.Field<ZedGraph.ZedGraphControl>(ctl, "zdgTB").GraphPane;
                int x = Array.IndexOf(pane.XAxis.Scale.TextLabels, "2026\n08月");
                Assert.True(x >= 0);
                Assert.Equal(0.575, pane.CurveList[0].Points[x].Y, 3);

                // the per-tax panel starts at last month and steps with the arrows
                PictureBox left = Dialogs.Field<PictureBox>(ctl, "picLeft");
                DateTime month = DateTime.Now.AddMonths(-1);
                while (month.ToString("yyyyMM") != "202608")
                {
                    typeof(CtlMainCX).GetMethod("picLeft_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctl, new object[] { left, EventArgs.Empty });
                    month = month.AddMonths(-1);
                }
                Assert.Equal("2026年08月企业分税种信息（单位：元）", Text(ctl, "kryptonGroupBox3"));
                Assert.Equal(Common.Data_Disposal.Get_Money(5750m), Text(ctl, "lblshouyezengzhishui"));
            }
        }
    
        private static string Answer(Action act)
        {
            string msg = null;
            using (new Dialogs(f =>
            {
                if (!(f is Common.Frm_msg)) return false;
                msg = Dialogs.Text(f);
                f.Close();
                return true;
            }))
            {
                act();
            }
            return msg;
        }

        [Fact]
        public void The_tax_summary_adds_up_a_range_and_refuses_a_start_after_the_end()
        {
            using (Form form = new Form())
            {
                CtlMainFSZ ctl = new CtlMainFSZ { Dock = DockStyle.Fill };
                form.Controls.Add(ctl);
                form.Show();
                ctl.CtlInit(ImportTests.Nsrsbm, "上海示例贸易有限公司");
                Dialogs.Field<Common.GetTime>(ctl, "getTime1").SelectedTime = "202607";
                Dialogs.Field<Common.GetTime>(ctl, "getTime2").SelectedTime = "202609";
                Assert.Null(Answer(() => Dialogs.Handler(ctl, "btn_cxsz_Click")));
                Assert.Equal(Common.Data_Disposal.Get_Money(80750m), Text(ctl, "lbl_sz_zzs"));

                Dialogs.Field<Common.GetTime>(ctl, "getTime1").SelectedTime = "202609";
                Dialogs.Field<Common.GetTime>(ctl, "getTime2").SelectedTime = "202607";
                Assert.Equal("开始日期不能大于结束日期！", Answer(() => Dialogs.Handler(ctl, "btn_cxsz_Click")));
            }
        }

        [Fact]
        public void Tax_hints_are_listed_by_tax_and_a_row_opens_its_detail()
        {
            using (Form form = new Form())
            {
                CtlFxtj ctl = new CtlFxtj { Dock = DockStyle.Fill };
                form.Controls.Add(ctl);
                form.Show();
                ctl.CtlInit();
                DataGridView grid = Dialogs.Field<DataGridView>(ctl, "dgv_swfx");
                Assert.Equal(Count("select count(*) from T_ALROLIO_SSFX"), grid.Rows.Count);
                ComboBox tax = Dialogs.Field<ComboBox>(ctl, "cmb_fxsz");
                tax.SelectedIndex = tax.FindStringExact("增值税");
                ctl.Bind_SSFX();
                Assert.Equal(Count("select count(*) from T_ALROLIO_SSFX where sz='增值税'"), grid.Rows.Count);

                string shown = null;
                using (new Dialogs(f =>
                {
                    if (!(f is Frm_Nsfw_FX_1)) return false;
                    shown = Dialogs.Field<TextBox>(f, "txt_ts").Text;
                    f.Close();
                    return true;
                }))
                {
                    typeof(CtlFxtj).GetMethod("dgv_swfx_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(ctl, new object[] { grid, new DataGridViewCellEventArgs(7, 0) });
                }
                Assert.Equal(grid.Rows[0].Cells["col_fx_ts"].Value.ToString().Trim(), shown);
                Assert.NotEqual("", shown);
            }
        }

        [Fact]
        public void The_enterprise_picker_puts_the_chosen_enterprise_into_its_list()
        {
            using (Form frm = new FormControl.Network.Frm_QYDR(1))
            {
                frm.Show();
                DataGridView grid = Dialogs.Field<DataGridView>(frm, "dgv_qy");
                Assert.Equal(Count("select count(*) from T_ALROLIO_NSRXX"), grid.Rows.Count);
                grid.CurrentCell = grid.Rows[0].Cells["col_nsrmc"];
                Dialogs.Handler(frm, "btn_ok_Click");
                Assert.Equal(ImportTests.Nsrsbm, FormControl.Network.Frm_QYDR.List.Keys[0]);
                Assert.Equal("上海示例贸易有限公司", FormControl.Network.Frm_QYDR.List[ImportTests.Nsrsbm]);
            }
        }
    
        [Fact]
        public void The_declaration_list_shows_a_period_and_steps_to_the_next_and_previous_ones()
        {
            using (Form form = new Form())
            {
                CtlSbsj ctl = new CtlSbsj { Dock = DockStyle.Fill };
                form.Controls.Add(ctl);
                form.Show();
                Func<System.Data.DataRow[]> vat = () => ((System.Data.DataTable)Dialogs.Field<DataGridView>(ctl, "dgv_sb").DataSource).Select("type='zzs'");
                // a step before any query starts from the period the picker shows
                Dialogs.Field<Common.GetTime>(ctl, "getTime1").SelectedTime = "202607";
                using (Dialogs d = new Dialogs(f => { f.Close(); return true; }))
                {
                    typeof(CtlSbsj).GetMethod("lnk_sb_xy_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctl, new object[] { null, null });
                    Assert.Empty(d.Seen);
                }
                Assert.Equal("202608", vat()[0]["SSQS"].ToString());
                Dialogs.Field<Common.GetTime>(ctl, "getTime1").SelectedTime = "202608";
                Dialogs.Handler(ctl, "btn_sb_Click");
                Assert.Equal("202608", vat()[0]["SSQS"].ToString());
                Assert.Equal("已导入", vat()[0]["zt"].ToString());

                typeof(CtlSbsj).GetMethod("lnk_sb_xy_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctl, new object[] { null, null });
                Assert.Equal("202609", Dialogs.Field<Common.GetTime>(ctl, "getTime1").SelectedTime);
                Assert.Equal("202609", vat()[0]["SSQS"].ToString());
                typeof(CtlSbsj).GetMethod("lnk_sb_xy_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctl, new object[] { null, null });
                Assert.Empty(vat());
                typeof(CtlSbsj).GetMethod("lnk_sb_sy_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctl, new object[] { null, null });
                Assert.Equal("202609", vat()[0]["SSQS"].ToString());
            }
        }

        [Fact]
        public void The_annual_settlement_list_shows_the_chosen_year_and_steps_by_year()
        {
            const string nsrsbm = "310000000000088";
            foreach (string year in new[] { "2024", "2025" })
            {
                SqlHelper.ExecuteSql("insert into T_ALROLIO_T_SB_QYSDSNDSB_A_ZB (NSRSBM, SSQS, SSQZ, HC, JE) values ('" + nsrsbm + "', '" + year + "01', '" + year + "12', '1', 100)");
            }
            Common.UserInfo.str_nsrsbm = nsrsbm;
            using (Form form = new Form())
            {
                CtlQjsj ctl = new CtlQjsj { Dock = DockStyle.Fill };
                form.Controls.Add(ctl);
                form.Show();
                DataGridView grid = Dialogs.Field<DataGridView>(ctl, "dgv_qj");
                Func<string> shown = () => string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["col_qj_ssrq_s"].Value.ToString()));
                // a step before any query starts from the year the picker shows
                Dialogs.Field<Common.GetTime>(ctl, "getTime1").SelectedTime = "202601";
                using (Dialogs d = new Dialogs(f => { f.Close(); return true; }))
                {
                    typeof(CtlQjsj).GetMethod("lnk_qj_sy_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctl, new object[] { null, null });
                    Assert.Empty(d.Seen);
                }
                Assert.Equal("202501", shown());
                Dialogs.Field<Common.GetTime>(ctl, "getTime1").SelectedTime = "202401";
                Dialogs.Handler(ctl, "btn_hj_Click");
                Assert.Equal("202401", shown());
                typeof(CtlQjsj).GetMethod("lnk_qj_xy_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctl, new object[] { null, null });
                Assert.Equal("202501", shown());
            }
        }
    }
}
