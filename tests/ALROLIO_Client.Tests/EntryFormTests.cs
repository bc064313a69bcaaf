using System;
using System.Linq;
using System.Windows.Forms;
using SQLDAL;
using Xunit;

namespace ALROLIO_Client.Tests
{
    /// <summary>Manual-entry forms (the "C" edition): template lines in, typed figures saved.</summary>
    [Collection("db")]
    public class EntryFormTests
    {
        public EntryFormTests(DatabaseFixture db) { }

        private static int Count(string sql)
        {
            return Convert.ToInt32(SqlHelper.GetSingle(sql));
        }

        private static string Save(Form frm, string button)
        {
            using (Dialogs d = new Dialogs(f =>
            {
                if (!(f is Common.Frm_msg)) return false;
                f.Close();
                return true;
            }))
            {
                Dialogs.Click(frm, button);
                return string.Join("|", d.Seen);
            }
        }

        [Fact]
        public void The_annual_income_tax_form_shows_its_template_lines_and_saves_what_is_typed()
        {
            Common.UserInfo.str_nsrsbm = "310000000000077";
            string hc;
            int lines = Count("select count(*) from t_temp_dm_csbb_hc where szdm='04_nd_a'");
            Assert.True(lines > 0);
            using (Form frm = new EvnoVik.Forms.Frm_qysdsndsb_a_zb("202512"))
            {
                frm.Show();
                DataGridView grid = Dialogs.Field<DataGridView>(frm, "dgv_sb");
                Assert.Equal(lines, grid.Rows.Count);
                grid.Rows[1].Cells["col_bnlj"].Value = "1234.50";
                hc = grid.Rows[1].Cells["col_hc"].Value.ToString();
                Assert.Equal("Frm_msg:数据保存成功!", Save(frm, "btn_save"));
                Assert.Equal("Frm_msg:数据保存成功!", Save(frm, "btn_save"));
            }
            Assert.Equal(lines, Count("select count(*) from T_ALROLIO_t_sb_qysdsndsb_a_zb where nsrsbm='310000000000077' and ssqs='202501' and ssqz='202512'"));
            using (Form frm = new EvnoVik.Forms.Frm_qysdsndsb_a_zb("202506"))
            {
                frm.Show();
                DataGridView grid = Dialogs.Field<DataGridView>(frm, "dgv_sb");
                // the saved lines come back in no fixed order: the line is found by its number
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["col_hc"].Value.ToString() == hc);
                Assert.Equal(1234.50m, Convert.ToDecimal(row.Cells["col_bnlj"].Value));
            }
        }

        [Fact]
        public void A_cleared_vat_amount_counts_as_zero_in_its_totals()
        {
            Common.UserInfo.str_nsrsbm = "310000000000079";
            using (Dialogs d = new Dialogs(f => { f.Close(); return true; }))
            using (Form frm = new EvnoVik.Forms.Frm_ZZS_ZB("202603"))
            {
                frm.Show();
                DataGridView grid = Dialogs.Field<DataGridView>(frm, "dgv_sb");
                grid[2, 11].Value = "100";
                Assert.Equal(100m, Convert.ToDecimal(grid[2, 16].Value));
                grid[2, 11].Value = DBNull.Value;
                Assert.Equal(0m, Convert.ToDecimal(grid[2, 16].Value));
                Assert.Equal("1", grid.Rows[11].Cells["flag"].Value.ToString());
            }
        }

        [Fact]
        public void The_vat_attachment_3_form_starts_as_new_and_shows_a_saved_period_as_history()
        {
            Common.UserInfo.str_nsrsbm = "310000000000078";
            using (Form frm = new EvnoVik.Forms.Frm_zzs_fb03("202603"))
            {
                frm.Show();
                DataGridView grid = Dialogs.Field<DataGridView>(frm, "dgv_sb");
                Assert.Equal(Count("select count(*) from t_temp_dm_csbb_hc where szdm='01_zzs_fb3'"), grid.Rows.Count);
                Assert.Contains("新增", Dialogs.Field<Control>(frm, "lblState").Text);
                grid.Rows[0].Cells["col_gdzcjxse"].Value = "88.00";
                Assert.Equal("Frm_msg:数据保存成功!", Save(frm, "btnSave"));
            }
            using (Form frm = new EvnoVik.Forms.Frm_zzs_fb03("202603"))
            {
                frm.Show();
                Assert.Contains("历史记录", Dialogs.Field<Control>(frm, "lblState").Text);
                Assert.Equal(88m, Convert.ToDecimal(Dialogs.Field<DataGridView>(frm, "dgv_sb").Rows[0].Cells["col_gdzcjxse"].Value));
            }
        }
    }
}
