using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Model;
using SQLDAL;
using SQLDAL.SJDR;
using Xunit;

namespace ALROLIO_Client.Tests
{
    [Collection("db")]
    public class BaseTests
    {
        public BaseTests(DatabaseFixture db) { }

        [Fact]
        public void Login_lookup_accepts_the_default_account_and_refuses_a_wrong_password()
        {
            DB_Common common = new DB_Common();
            DataTable ok = common.GetUser("admin", "123456");
            Assert.Equal(1, ok.Rows.Count);
            Assert.Equal("1", ok.Rows[0]["SFQY"].ToString());
            Assert.Equal(0, common.GetUser("admin", "654321").Rows.Count);
            Assert.Equal(0, common.GetUser("admin' or '1'='1", "x").Rows.Count);
        }

        [Fact]
        public void A_vat_declaration_is_written_read_back_and_deleted_through_the_DAL()
        {
            DL_SBSJ dal = new DL_SBSJ();
            SortedList<int, T_ALROLIO_ZZS_ZB_C> rows = new SortedList<int, T_ALROLIO_ZZS_ZB_C>();
            for (int hc = 1; hc <= 2; hc++)
            {
                rows.Add(hc, new T_ALROLIO_ZZS_ZB_C { NSRSBM = "310000000000009", SSQS = "2026-07-01", SSQZ = "2026-07-31", HC_XH = hc, YBHWJLWBYS_JE = 1000.5m * hc });
            }
            Assert.Equal(1, dal.Add_ZZS_ZB(rows));
            DataTable dt = dal.Get_ZZS_ZB(" and nsrsbm='310000000000009' order by hc_xh");
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(2001.0m, Convert.ToDecimal(dt.Rows[1]["YBHWJLWBYS_JE"]));
            Assert.Equal(2, dal.Delete_ZZS_ZB("310000000000009", "2026-07-01"));
            Assert.Equal(0, dal.Get_ZZS_ZB(" and nsrsbm='310000000000009'").Rows.Count);
        }

        [Fact]
        public void The_log_of_a_month_is_written_read_back_and_deleted()
        {
            string month = DateTime.Now.ToString("yyyyMM");
            Common.UserInfo.user_name = "admin";
            Common.LogAdminister.LogDelByMonth(month, month);
            Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.start, "a");
            Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.LOG_ERR, "b");
            Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.report, "c");
            List<Common.LogAdminister.LogStruct> list = Common.LogAdminister.GetLogList(month, month);
            Assert.Equal(new[] { "0", "1", "2" }, list.ConvertAll(l => l.mark).ToArray());
            Assert.Equal("admin", list[0].user);
            Assert.Empty(Common.LogAdminister.GetLogList(month, "000001"));
            Common.LogAdminister.LogDelByMonth(month, month);
            Assert.Empty(Common.LogAdminister.GetLogList(month, month));
        }
    }
}
