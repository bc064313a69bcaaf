using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using EvnoVik.BL;
using EvnoVik.BL.SJDR;
using SQLDAL;
using Xunit;

namespace ALROLIO_Client.Tests
{
    [Collection("db")]
    public class ImportTests
    {
        public const string Nsrsbm = "310101000000001";
        public static readonly string ETax = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "eTax", "DefaultGroup") + "\\";

        public ImportTests(DatabaseFixture db) { }

        private static int Count(string sql)
        {
            return Convert.ToInt32(SqlHelper.GetSingle(sql));
        }

        [Fact]
        public void Enterprise_info_import_fills_NSRXX_and_ties_the_admin_account()
        {
            Assert.True(BL_Common.GetFiles_hd(ETax));
            BL_HDSJ.path = ETax;
            BL_HDSJ hdsj = new BL_HDSJ();
            Assert.Equal(1, hdsj.DR_nsrxx("admin", 0));
            Assert.Equal(2, hdsj.DR_szhd());
            Assert.Equal(2, hdsj.DR_szhd());
            DataTable user = new DB_Common().GetUser("admin", "123456");
            Assert.Equal(Nsrsbm, user.Rows[0]["NSRSBM"].ToString());
            Assert.Equal("上海示例贸易有限公司", user.Rows[0]["NSRMC"].ToString());
            Assert.Equal(1, new EvnoVik.BL.BL_SJDR().Get_NSRXX().Rows.Count);
            // a second import replaces the registrations instead of adding them again
            Assert.Equal(4, Count("select count(*) from T_ALROLIO_DJ_SZDZ where nsrsbm='" + Nsrsbm + "'"));
            Assert.Equal(4, Count("select count(*) from T_ALROLIO_DJ_SZPM where nsrsbm='" + Nsrsbm + "'"));
        }

        /// <summary>Imports the sample enterprise and its declarations of 2026-07..09 (once, for the tests that need them).</summary>
        internal static void ImportDeclarations()
        {
            if (Count("select count(*) from T_ALROLIO_ZZS_ZB_C where nsrsbm='" + Nsrsbm + "'") > 0) return;
            BL_HDSJ.path = ETax;
            new BL_HDSJ().DR_nsrxx("admin", 0);
            int files;
            using (Form host = new Form())
            {
                Assert.True(new Start_DR().start("202607", "202609", ETax, "0", 0, out files, null, host, Nsrsbm));
            }
            Assert.Equal(4, files);
        }

        [Fact]
        public void Declaration_import_writes_the_tables_and_asks_before_importing_a_period_again()
        {
            ImportDeclarations();
            Assert.Equal(3, Count("select count(distinct ssqs) from T_ALROLIO_ZZS_ZB_C where nsrsbm='" + Nsrsbm + "'"));
            Assert.Equal(2, Count("select count(*) from T_ALROLIO_SB_QYSDS_A where nsrsbm='" + Nsrsbm + "'"));
            Assert.Equal(3, Count("select count(*) from T_ALROLIO_FSZ where nsrsbm='" + Nsrsbm + "'"));
            int rows = Count("select count(*) from T_ALROLIO_SB_ZZS_FB1 where nsrsbm='" + Nsrsbm + "'");

            int listed = -1, files;
            using (Form host = new Form())
            using (new Dialogs(f =>
            {
                if (!(f is EvnoVik.Forms.Frm_YSB_1)) return false;
                listed = Dialogs.Field<DataGridView>(f, "dgv_data").Rows.Count;
                Dialogs.Click(f, "btn_no");
                return true;
            }))
            {
                Assert.True(new Start_DR().start("202608", "202608", ETax, "0", 0, out files, null, host, Nsrsbm));
            }
            Assert.Equal(1, listed);
            Assert.Equal(0, files);
            Assert.Equal(rows, Count("select count(*) from T_ALROLIO_SB_ZZS_FB1 where nsrsbm='" + Nsrsbm + "'"));

            using (Form host = new Form())
            {
                Assert.True(new Start_DR().start("202501", "202501", ETax, "0", 0, out files, null, host, Nsrsbm));
            }
            Assert.Equal(0, files);
        }
    
        [Fact]
        public void The_report_page_of_an_imported_vat_return_lists_its_lines_with_the_figures()
        {
            ImportDeclarations();
            Type mclass = typeof(EvnoVik.Forms.Frm_SBSJ_1).Assembly.GetType("EvnoVik.MClass3");
            object report = Activator.CreateInstance(mclass);
            string html = (string)mclass.GetMethod("CreatHtml_zzs").Invoke(report, new object[] { Nsrsbm, "202608", "202608" });
            Assert.Contains("所属期间 202608--202608", html);
            Assert.Contains("<td class='td_2'>1</td><td class='td_3'>1150000</td>", html);
            Assert.Contains("<td class='td_2'>34</td><td class='td_3'>5750</td>", html);

            // the invoice page shows each summary's own invoice type
            new SQLDAL.SJDR.DL_SBSJ().Add_XH_FP_ZZS(new System.Collections.Generic.List<Model.T_ALROLIO_XH_FP_ZZS> { new Model.T_ALROLIO_XH_FP_ZZS
                { NSRSBM = Nsrsbm, CGBJ = "报税成功", SSQS = "20260801", SSQZ = "20260831", FPLB = "增值税普通发票" } });
            html = (string)mclass.GetMethod("CreatHtml_zzsfp").Invoke(report, new object[] { Nsrsbm, "202608", "202608" });
            Assert.Contains("<td class='td_2'  >报税成功</td><td class='td_2'  >增值税普通发票</td>", html);
        }

        [Fact]
        public void A_new_format_vat_return_imported_again_replaces_its_attachment_rows()
        {
            const string nsrsbm = "310000000000099";
            var zb = new System.Collections.Generic.List<Model.T_ALROLIO_ZZS_ZB_C> { new Model.T_ALROLIO_ZZS_ZB_C { NSRSBM = nsrsbm, SSQS = "202605", SSQZ = "202605" } };
            var fb1 = new System.Collections.Generic.List<Model.T_ALROLIO_SB_ZZS_SG_FB1> { new Model.T_ALROLIO_SB_ZZS_SG_FB1 { NSRSBM = nsrsbm, SSQS = "202605", SSQZ = "202605", HC_XH = "1" } };
            for (int i = 0; i < 2; i++)
            {
                Assert.Equal(1, new EvnoVik.BL.BL_SJDR().Add_ZZS_NEW(zb, fb1, new System.Collections.Generic.List<Model.T_ALROLIO_SB_ZZS_FB2>(), new System.Collections.Generic.List<Model.T_ALROLIO_SB_ZZS_FB3>()));
            }
            Assert.Equal(1, Count("select count(*) from T_ALROLIO_ZZS_ZB_C where nsrsbm='" + nsrsbm + "'"));
            Assert.Equal(1, Count("select count(*) from T_ALROLIO_SB_ZZS_SG_FB1 where nsrsbm='" + nsrsbm + "'"));
        }
    }
}
