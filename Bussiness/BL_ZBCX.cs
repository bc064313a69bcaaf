/*
 * Forwards indicator trend reads, inserts and deletes to one DB_ZBCX instance. Get_zbxs and
 * Get_zdxs are the only methods with their own logic. They build a WHERE fragment from taxpayer,
 * date range and id, escape each value, and hand that text to the data layer.
 */
using System;
using System.Data;
using SQLDAL.CYRORIA;

namespace Bussiness
{
    public class BL_ZBCX
    {
        private DB_ZBCX obj_DB_ZBCX = new DB_ZBCX();
        /// <summary>
        /// 获取指标走势结构表数据
        /// </summary>
        public DataTable Get_ZBCX(string str_where)
        {
            DataTable tb = obj_DB_ZBCX.Get_ZBCX(str_where);
            return tb;
        }
        public int deleZBFA(String jsrq, int zbid, string falxmc, bool flag,string nsrsbm)
        {
            return obj_DB_ZBCX.deleZBFA(jsrq, zbid, falxmc, flag, nsrsbm);
        }
        public int addZB(Int32 zbid, string zbmc, double zbz, string ksrq, string jsrq, int zb_type, string falxmc,string nsrsbm)
        {
            return obj_DB_ZBCX.addZB(zbid, zbmc, zbz, ksrq, jsrq, zb_type, falxmc,nsrsbm);
        }
        /// <summary>
        /// FA_ZBCX
        /// </summary>
        /// <param name="ksrq"></param>
        /// <param name="jsrq"></param>
        public DataTable Get_zbz(string ysdm, string ksrq, string jsrq, string nsrsbm)
        {
            return obj_DB_ZBCX.Get_zbz(ysdm, ksrq, jsrq, nsrsbm);
        }
        public DataTable Get_zdz(string zdid, string ksrq, string jsrq, string nsrsbm)
        {
            return obj_DB_ZBCX.Get_zdz(zdid, ksrq, jsrq, nsrsbm);
        }
        public int deleZBFA(String jsrq, string nsrsbm)
        {
            return obj_DB_ZBCX.deleZBFA(jsrq, nsrsbm);
        }
        public int addZBCX(DataTable tb_zb)
        {
            return obj_DB_ZBCX.addZBCX(tb_zb);
        }
        public int addZDCX(DataTable tb_zb)
        {
            return obj_DB_ZBCX.addZDCX(tb_zb);
        }
        public DataTable Get_zbxs(string ysdm, string ksrq, string jsrq, String nsrsbm)
        {
            // For nsrsbm a'b the fragment starts with and nsrsbm = 'a''b'. The id is compared as a
            // quoted string. The range keeps rows whose start is on or after ksrq and whose end is
            // on or before jsrq.
            string str_where = " and nsrsbm = '" + EscapeSql(nsrsbm) + "' and ssrq_s >='" + EscapeSql(ksrq) + "' and ssrq_z <='" + EscapeSql(jsrq) + "' and zbid = '" + EscapeSql(ysdm) + "'";
            return obj_DB_ZBCX.Get_zbxs(str_where);
        }
        public DataTable Get_zdxs(string ysdm, string ksrq, string jsrq, String nsrsbm)
        {
            // Same pattern as Get_zbxs, but the columns are ssqs, ssqz and zdid.
            string str_where = " and nsrsbm = '" + EscapeSql(nsrsbm) + "' and ssqs >='" + EscapeSql(ksrq) + "' and ssqz <='" + EscapeSql(jsrq) + "' and zdid = '" + EscapeSql(ysdm) + "'";
            return obj_DB_ZBCX.Get_zdxs(str_where);
        }
        /// <summary>
        /// Same quote doubling as in BL_FAXX: each ' becomes '' and null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
