using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EvnoVik.Forms;
using ValraVik.Forms;
using Xunit;

namespace ALROLIO_Client.Tests
{
    /// <summary>The declaration data screen (申报数据, Frm_Ljsz_single) embedded in a panel as Frm_Main_1 opens it.</summary>
    [Collection("db")]
    public class DeclarationScreenTests
    {
        public DeclarationScreenTests(DatabaseFixture db)
        {
            ImportTests.ImportDeclarations();
            Common.UserInfo.str_nsrsbm = ImportTests.Nsrsbm;
            Common.UserInfo.str_nsrmc = "上海示例贸易有限公司";
            Common.UserInfo.userType = 0;
        }

        private static Frm_Ljsz_single Open(Form main)
        {
            main.IsMdiContainer = true;
            main.Size = new System.Drawing.Size(1100, 750);
            Panel panel = new Panel { Dock = DockStyle.Fill };
            main.Controls.Add(panel);
            main.Show();
            Frm_Ljsz_single frm = new Frm_Ljsz_single();
            frm.MdiParent = main;
            frm.Parent = panel;
            frm.Dock = DockStyle.Fill;
            frm.Show();
            return frm;
        }

        private static void Run(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(o, args);
        }

        private static void SelectTab(Frm_Ljsz_single frm, string item)
        {
            DevComponents.DotNetBar.TabControl tabs = Dialogs.Field<DevComponents.DotNetBar.TabControl>(frm, "tabControl1");
            tabs.SelectedTabIndex = tabs.Tabs.IndexOf(Dialogs.Field<TabItem>(frm, item));
        }

        /// <summary>Messages the screen shows while act runs (closed as they come).</summary>
        private static string Messages(Action act)
        {
            using (Dialogs d = new Dialogs(f =>
            {
                if (!(f is Common.Frm_msg)) return false;
                f.Close();
                return true;
            }))
            {
                act();
                return string.Join("|", d.Seen);
            }
        }

        /// <summary>Row of the period list with the given type (the query pads the type).</summary>
        private static int Row(DataGridView grid, string type)
        {
            foreach (DataGridViewRow r in grid.Rows)
            {
                if (r.Cells["col_sb_type"].Value.ToString().Trim() == type) return r.Index;
            }
            return -1;
        }

        /// <summary>A mouse click on the text of a cell, through the grid's own mouse handling.</summary>
        private static void ClickCell(DataGridView grid, string column, int row)
        {
            System.Drawing.Rectangle r = grid.GetCellDisplayRectangle(grid.Columns[column].Index, row, false);
            System.Drawing.Rectangle text = grid.Rows[row].Cells[column].GetContentBounds(row);
            MouseEventArgs m = new MouseEventArgs(MouseButtons.Left, 1, r.X + text.X + text.Width / 2, r.Y + text.Y + text.Height / 2, 0);
            Run(grid, "OnMouseDown", m);
            Run(grid, "OnMouseUp", m);
            Run(grid, "OnMouseClick", m);
        }

        [Fact]
        public void The_overview_marks_the_imported_months_and_the_enterprise_tab_lists_the_enterprise()
        {
            using (Form main = new Form())
            {
                Frm_Ljsz_single frm = null;
                Assert.Equal("", Messages(() => frm = Open(main)));
                Dialogs.Field<Common.GetTime>(frm, "getTime1").SelectedTime = "202601";
                Assert.Equal("", Messages(() => Dialogs.Handler(frm, "buttonX4_Click")));
                for (int month = 1; month <= 12; month++)
                {
                    Assert.Equal(month >= 7 && month <= 9 ? "正常" : "异常", Dialogs.Field<Label>(frm, "lblResult" + month).Text);
                }
                // its enterprise-information check is for the enterprise asked, a code alone or quoted in a list
                EvnoVik.BL.SJDR.BL_SJDR sjdr = new EvnoVik.BL.SJDR.BL_SJDR();
                Assert.Equal(1, sjdr.Get_HD_DATA("'" + ImportTests.Nsrsbm + "'").Rows.Count);
                Assert.Equal(0, sjdr.Get_HD_DATA("310101000000999").Rows.Count);

                SelectTab(frm, "tabItem4");
                DataGridView hd = Dialogs.Field<DataGridView>(frm, "dgv_hd");
                Assert.Equal(1, hd.Rows.Count);
                Assert.Equal(ImportTests.Nsrsbm, hd.Rows[0].Cells["col_nsrsbm"].Value.ToString());
                Assert.Equal("共加载企业数： 1家", Dialogs.Field<Label>(frm, "label8").Text);
            }
        }

        [Fact]
        public void The_period_list_steps_to_the_next_and_previous_period_and_details_open_the_report_viewer()
        {
            using (Form main = new Form())
            {
                Frm_Ljsz_single frm = Open(main);
                SelectTab(frm, "tabItem2");
                DataGridView grid = Dialogs.Field<DataGridView>(frm, "dgv_sb");
                Dialogs.Field<Common.GetTime>(frm, "getTime2").SelectedTime = "202608";
                Assert.Equal("", Messages(() => Dialogs.Handler(frm, "btn_sb_Click")));
                Assert.True(Row(grid, "zzs") >= 0);
                Assert.Equal("202608", grid.Rows[Row(grid, "zzs")].Cells["col_sb_ssqs"].Value.ToString());

                Run(frm, "lnk_sb_xy_LinkClicked", null, null);
                Assert.Equal("202609", grid.Rows[Row(grid, "zzs")].Cells["col_sb_ssqs"].Value.ToString());
                Run(frm, "lnk_sb_xy_LinkClicked", null, null);
                Assert.Equal(-1, Row(grid, "zzs"));
                Run(frm, "lnk_sb_sy_LinkClicked", null, null);
                Run(frm, "lnk_sb_sy_LinkClicked", null, null);
                Assert.Equal("202608", Dialogs.Field<Common.GetTime>(frm, "getTime2").SelectedTime);

                // 详细 (column 9) opens the report viewer on the row's report and period
                string shown = null;
                using (new Dialogs(f =>
                {
                    if (!(f is Frm_SBSJ_1)) return false;
                    shown = Dialogs.Field<string>(f, "_type") + " " + Dialogs.Field<Common.GetTime>(f, "getTime1").SelectedTime;
                    f.Close();
                    return true;
                }))
                {
                    ClickCell(grid, "Column1", Row(grid, "zzs"));
                }
                Assert.Equal("zzs 202608", shown);
                Assert.Equal("详细", grid.Rows[Row(grid, "zzs")].Cells["Column1"].FormattedValue);
            }
        }

        [Fact]
        public void In_the_manual_entry_edition_the_list_offers_the_forms_of_a_period_without_data_and_edit_opens_and_saves_them()
        {
            string edition = Path.Combine(Common.UserInfo.applicationPath, "CUpdateList.xml");
            File.WriteAllText(edition, "<?xml version=\"1.0\" encoding=\"utf-8\"?><AutoUpdater />");
            try
            {
                using (Form main = new Form())
                {
                    Frm_Ljsz_single frm = Open(main);
                    SelectTab(frm, "tabItem2");
                    DataGridView grid = Dialogs.Field<DataGridView>(frm, "dgv_sb");
                    Assert.True(grid.Columns["col_daoru"].Visible);
                    Assert.False(grid.Columns["Column1"].Visible);
                    Assert.False(Dialogs.Field<Control>(frm, "kryptonButton1").Visible);

                    Dialogs.Field<Common.GetTime>(frm, "getTime2").SelectedTime = "202611";
                    Dialogs.Handler(frm, "btn_sb_Click");
                    string[] forms = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["col_sb_mc"].Value.ToString().Trim() + ":" + r.Cells["col_sb_zt"].Value.ToString().Trim()).ToArray();
                    Assert.Equal(new[] { "企业所得税月(季)度纳税申报表(A类):未导入", "损益表:未导入", "营业税纳税申报表:未导入", "资产负债表:未导入",
                        "增值税纳税申报表及附列资料(适用一般纳税人):未导入", "企业所得税汇算清缴申报数据:未导入" }, forms);

                    Assert.Equal("", Messages(() => ClickCell(grid, "col_daoru", Row(grid, "qysdsa"))));
                    Form entry = Application.OpenForms.OfType<Frm_SB_QYSDS_A>().Single();
                    DataGridView figures = Dialogs.Field<DataGridView>(entry, "dgv_sb");
                    figures.Rows[0].Cells[4].Value = 100000;
                    figures.Rows[1].Cells[4].Value = 60000;
                    Assert.Equal("Frm_msg:数据保存成功!", Messages(() => Dialogs.Click(entry, "btn_save")));
                    entry.Close();

                    Dialogs.Handler(frm, "btn_sb_Click");
                    Assert.Equal("已导入", grid.Rows[Row(grid, "qysdsa")].Cells["col_sb_zt"].Value.ToString().Trim());
                    Assert.Equal("未导入", grid.Rows[Row(grid, "lrb")].Cells["col_sb_zt"].Value.ToString().Trim());
                }
            }
            finally
            {
                File.Delete(edition);
                new EvnoVik.BL.BL_SJDR().Delete_QYSDS_A(Common.UserInfo.str_nsrsbm, "202610");
            }
        }

        /// <summary>
        /// 数据导入: the dialog of the edition (userType 0 the local one, else the network one) imports
        /// the period again after the question about periods already imported.
        /// </summary>
        private static string Import(Frm_Ljsz_single frm, Func<Form, bool> fill)
        {
            string result = null;
            System.Collections.Generic.HashSet<Form> answered = new System.Collections.Generic.HashSet<Form>();
            using (new Dialogs(f =>
            {
                // a window is answered once, also while a window it opened is up
                if (!answered.Add(f)) return false;
                if (f is Frm_YSB_1)
                {
                    Dialogs.Field<CheckBox>(f, "chk_all").Checked = true;
                    Dialogs.Click(f, "btn_OK");
                    return true;
                }
                if (f is Common.Frm_msg)
                {
                    result = Dialogs.Text(f);
                    f.Close();
                    return true;
                }
                if (fill(f)) return true;
                answered.Remove(f);
                return false;
            }))
            {
                Dialogs.Handler(frm, "kryptonButton1_Click_1");
            }
            return result;
        }

        private const string Second = "310101000000002";

        /// <summary>
        /// An eTax folder holding the sample enterprise and a second one made from it, the second also
        /// known to the database (纳税人信息) as the manager edition's enterprises are.
        /// </summary>
        private static string TwoEnterprises()
        {
            string root = Path.Combine(Path.GetTempPath(), "alrolio_etax_" + Guid.NewGuid().ToString("N"));
            string from = ImportTests.ETax.TrimEnd('\\');
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                string rel = file.Substring(from.Length + 1);
                foreach (string nsrsbm in new[] { ImportTests.Nsrsbm, Second })
                {
                    string to = Path.Combine(root, "DefaultGroup", rel.Replace(ImportTests.Nsrsbm, nsrsbm));
                    Directory.CreateDirectory(Path.GetDirectoryName(to));
                    File.WriteAllText(to, File.ReadAllText(file).Replace(ImportTests.Nsrsbm, nsrsbm));
                }
            }
            SQLDAL.SqlHelper.ExecuteSql("insert into T_ALROLIO_NSRXX (nsrsbm, nsrmc, gmjjhydm, zzsnslxdm) select @nsrsbm, '上海第二贸易有限公司', gmjjhydm, zzsnslxdm from T_ALROLIO_NSRXX where nsrsbm = @from",
                new FirebirdSql.Data.FirebirdClient.FbParameter("@nsrsbm", Second), new FirebirdSql.Data.FirebirdClient.FbParameter("@from", ImportTests.Nsrsbm));
            return Path.Combine(root, "DefaultGroup") + "\\";
        }

        /// <summary>Runs a step that opens windows of its own once the timer's answer has returned.</summary>
        private static bool Later(Form f, Action step)
        {
            f.BeginInvoke((MethodInvoker)(() => step()));
            return true;
        }

        [Fact]
        public void Data_import_imports_a_period_through_the_local_and_the_network_dialog()
        {
            Common.UserInfo.eTaxPath = ImportTests.ETax;
            using (Form main = new Form())
            {
                Frm_Ljsz_single frm = Open(main);
                Assert.Equal("导入成功，共导入1个文件。", Import(frm, f =>
                {
                    if (!(f is EvnoVik.Forms.Frm_SBDR_1)) return false;
                    Dialogs.Field<Common.GetTime>(f, "getTime_ks").SelectedTime = "202608";
                    Dialogs.Field<Common.GetTime>(f, "getTime_js").SelectedTime = "202608";
                    return Later(f, () => Dialogs.Click(f, "btn_dr"));
                }));

                // the manager edition: two enterprises are chosen with the picker, each one's folder imported
                Common.UserInfo.userType = 1;
                Common.UserInfo.eTaxPath = TwoEnterprises();
                string chosen = null;
                try
                {
                    Assert.Equal("导入成功，共导入4个文件。\n上海示例贸易有限公司：导入2个文件。\n上海第二贸易有限公司：导入2个文件。", Import(frm, f =>
                    {
                        if (f is FormControl.Network.Frm_QYDR)
                        {
                            Run(f, "dgv_qy_CellClick", null, new DataGridViewCellEventArgs(0, 0));
                            Run(f, "dgv_qy_CellClick", null, new DataGridViewCellEventArgs(0, 1));
                            Dialogs.Handler(f, "btn_ok_Click");
                            return true;
                        }
                        if (!(f is EvnoVik.Forms.Network.Frm_SBDR_1)) return false;
                        Dialogs.Field<Common.GetTime>(f, "getTime_ks").SelectedTime = "202609";
                        Dialogs.Field<Common.GetTime>(f, "getTime_js").SelectedTime = "202609";
                        return Later(f, () =>
                        {
                            Dialogs.Handler(f, "btn_qy_Click");
                            chosen = Dialogs.Field<Control>(f, "lbl_xz").Text;
                            Dialogs.Click(f, "btn_dr");
                        });
                    }));
                    Assert.Equal("已选择2家企业", chosen);
                    Assert.Equal(2, Convert.ToInt32(SQLDAL.SqlHelper.GetSingle("select count(distinct nsrsbm) from T_ALROLIO_SB_ZZS_FB2 where ssqs = '202609'")));
                }
                finally
                {
                    Common.UserInfo.eTaxPath = ImportTests.ETax;
                    // the second enterprise leaves every table the other tests read
                    foreach (DataRow table in SQLDAL.SqlHelper.Query("select f.rdb$relation_name from rdb$relation_fields f join rdb$relations r on r.rdb$relation_name = f.rdb$relation_name where f.rdb$field_name = 'NSRSBM' and r.rdb$view_blr is null").Tables[0].Rows)
                    {
                        SQLDAL.SqlHelper.ExecuteSql("delete from " + table[0].ToString().Trim() + " where nsrsbm = @nsrsbm", new FirebirdSql.Data.FirebirdClient.FbParameter("@nsrsbm", Second));
                    }
                }
            }
        }
    }
}
