/*
 * Builds SQL for a Firebird database and runs it through SqlHelper. The queries show which
 * declaration and financial-report tables hold imported rows for a taxpayer, look up report code
 * tables, read balance-sheet and income-statement values laid against a line-item template, and
 * delete a taxpayer's data. Most statements are built by concatenation. Caller fragments are
 * appended after "where 1=1", so each must be empty or begin with " and ...". Text values pass
 * through Quote, while nsrsbm and hc are inserted unquoted. Readers keep only the first result
 * table, and some add a 1-based sequence column. Deletions go to SqlHelper.ExecuteSqlTran as one
 * batch, and the result is reported as 1 or 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
namespace SQLDAL.SJDR
{
    public partial class DL_SBSJ
    {

        #region 申报数据导入

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' literal, e.g. O'Neil
        /// becomes O''Neil. A null input returns null, and string concatenation then renders it as
        /// nothing, producing an empty literal ''.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns nine placeholder rows, numbered xh 1 to 9, one per report type, each with status
        /// 未导入. The constants are selected from t_alrolio_yhdl, so each branch repeats once per row
        /// of that table, and UNION folds identical rows back to one. If that table is empty, the
        /// result is empty.
        /// </summary>
        public DataTable Get_SB_DATA_null(string nsrsbm, string nsrmc, string ssqs, string temp, string temp2)
        {

            // nsrsbm is spliced in without quotes, so the caller must pass text that is valid SQL
            // in that position. Only this first row takes its period from temp and temp2; the
            // other branches use ssqs.
            string strSql = " SELECT 1 as xh," + nsrsbm + " as NSRSBM, '" + Quote(nsrmc) + "' as NSRMC, '企业所得税月(季)度纳税申报表(A类)' AS mc,'未导入' AS zt, '" + Quote(temp) + "' as SSQS, '" + Quote(temp2) + "' as SSQZ,'qysdsa' AS type from t_alrolio_yhdl";
            strSql += " union ";
            // Rows 2 to 8 put ssqs into both SSQS and SSQZ, so each covers a single period.
            strSql += " SELECT 2 as xh," + nsrsbm + " as NSRSBM, '" + Quote(nsrmc) + "' as NSRMC,'扣缴个人所得税报告表' as mc ,'未导入'  AS zt, '" + Quote(ssqs) + "' as SSQS, '" + Quote(ssqs) + "' as SSQZ,'grsds' as type  from t_alrolio_yhdl";
            strSql += " union ";
            strSql += " SELECT 3 as xh," + nsrsbm + " as NSRSBM, '" + Quote(nsrmc) + "' as nsrmc,'增值税纳税申报表（适用于小规模纳税人）' as mc ,'未导入'  AS zt,'" + Quote(ssqs) + "' as SSQS, '" + Quote(ssqs) + "' as SSQZ ,'zzsxgm' as type  from t_alrolio_yhdl";
            strSql += " union ";
            strSql += " SELECT 4 as xh," + nsrsbm + " as NSRSBM, '" + Quote(nsrmc) + "' as nsrmc, '损益表' as mc , '未导入'  AS zt, '" + Quote(ssqs) + "' as SSQS, '" + Quote(ssqs) + "' as SSQZ,'lrb' as type  from t_alrolio_yhdl";
            strSql += " union ";
            strSql += " SELECT 5 as xh," + nsrsbm + " as NSRSBM, '" + Quote(nsrmc) + "' as nsrmc,'营业税纳税申报表' as mc , '未导入'  AS zt, '" + Quote(ssqs) + "' as SSQS, '" + Quote(ssqs) + "' as SSQZ,'yys' as type  from t_alrolio_yhdl";
            strSql += " union ";
            strSql += " SELECT 6 as xh," + nsrsbm + " as NSRSBM, '" + Quote(nsrmc) + "' as nsrmc,'资产负债表' as mc , '未导入'  AS zt, '" + Quote(ssqs) + "' as SSQS, '" + Quote(ssqs) + "' as SSQZ,'zcfzb' as type  from t_alrolio_yhdl";
            strSql += " union ";
            strSql += " SELECT 7 as xh," + nsrsbm + " as NSRSBM, '" + Quote(nsrmc) + "' as nsrmc,'增值税纳税申报表及附列资料(适用一般纳税人)' as mc , '未导入'  AS zt, '" + Quote(ssqs) + "' as SSQS, '" + Quote(ssqs) + "' as SSQZ,'zzs' as type  from t_alrolio_yhdl";
            strSql += " union ";
            strSql += " SELECT 8 as xh," + nsrsbm + " as NSRSBM, '" + Quote(nsrmc) + "' as nsrmc,'增值税一般纳税人补充数据采集表' as mc , '未导入'  AS zt, '" + Quote(ssqs) + "' as SSQS, '" + Quote(ssqs) + "' as SSQZ,'zzsbc' as type  from t_alrolio_yhdl";
            strSql += " union ";
            // The annual row widens ssqs to a full year from its first four characters. For
            // example, ssqs "201703" gives SSQS "201701" and SSQZ "201712". Substring throws if
            // ssqs is null or shorter than four characters.
            strSql += " SELECT 9 as xh," + nsrsbm + " as NSRSBM, '" + Quote(nsrmc) + "' as nsrmc,'企业所得税汇算清缴申报数据' as mc ,  '未导入'  AS zt,'" + Quote(ssqs.Substring(0, 4)) + "01' as SSQS, '" + Quote(ssqs.Substring(0, 4)) + "12' as SSQZ,'qysdsnd' as type  from t_alrolio_yhdl";

            DataTable ds = new DataTable();
            // Query returns a DataSet, and its first table replaces the empty DataTable created
            // just above.
            ds = SqlHelper.Query(strSql).Tables[0];

            return ds;
        }

        /// <summary>
        /// Groups annual main-table rows by taxpayer and period. A grouped count is at least 1 for
        /// every group returned, so each returned row reads 已导入. A filter that matches nothing
        /// yields an empty table.
        /// </summary>
        public DataTable Get_QJ_DATA(string str_where)
        {

            string strSql = " SELECT 1 as xh,'企业所得税汇算清缴申报数据' as mc , CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, SSQS, SSQZ";
            strSql += " FROM T_ALROLIO_t_sb_qysdsndsb_a_zb   where 1=1 " + str_where;
            strSql += " GROUP BY NSRSBM, SSQS, SSQZ  ";
            DataTable ds = new DataTable();
            ds = SqlHelper.Query(strSql).Tables[0];
            return ds;
        }

        /// <summary>
        /// Lists matching taxpayer names, grouped so each name appears once, then numbers them in
        /// the xh column.
        /// </summary>
        public DataTable Get_HD_DATA(string str_where)
        {
            string strSql = " SELECT nsrmc as mc , CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt ";
            strSql += " FROM T_ALROLIO_NSRXX   where 1=1 " + str_where;
            strSql += " GROUP BY nsrmc  ";
            DataTable ds = new DataTable();
            ds = SqlHelper.Query(strSql).Tables[0];
            // xh is typed int, but the string form of i+1 is assigned. DataRow converts it back to
            // an int, so rows get 1, 2, 3 in the order the query returned them.
            DataColumn column = new DataColumn("xh", typeof(int));
            ds.Columns.Add(column);
            for (int i = 0; i < ds.Rows.Count; i++)
            {
                ds.Rows[i]["xh"] = (i + 1).ToString();
            }
            return ds;
        }

        /// <summary>
        /// 得到纳税人信息
        /// </summary>
        /// <returns></returns>
        public DataTable Get_nsrxx(string str_where)
        {
            // Returns every column of the matching taxpayer rows plus a 1-based xh. Columns.Add
            // would throw a DuplicateNameException if the query already returned a column named
            // xh.
            string strSql = " SELECT * FROM T_ALROLIO_NSRXX where 1=1 " + str_where;
            DataTable ds = new DataTable();
            ds = SqlHelper.Query(strSql).Tables[0];
            DataColumn column = new DataColumn("xh", typeof(int));
            ds.Columns.Add(column);
            for (int i = 0; i < ds.Rows.Count; i++)
            {
                ds.Rows[i]["xh"] = (i + 1).ToString();
            }
            return ds;
        }
        /// <summary>
        /// 删除纳税人
        /// </summary>
        /// <param name="nsrsbm"></param>
        /// <returns></returns>
        public int DeleNsrxx(String nsrsbm)
        {
            // nsrsbm goes inside "in (...)", so it can carry one value or a comma-separated list
            // in SQL form. Every statement is collected first and then handed to ExecuteSqlTran
            // together.
            List<string> strSqlList = new List<string>();
            strSqlList.Add(" delete  from  T_ALROLIO_SB_QYSDS_A where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete  from  T_ALROLIO_SB_QYSDS_B where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete  from  T_ALROLIO_SB_ZZS_XGM_MX where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from  T_ALROLIO_SB_ZZS_XGM_ZB where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from  T_ALROLIO_ZZSYBNSRC where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from  T_ALROLIO_ZZS_ZB_C where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from T_ALROLIO_SB_ZZS_FB1 where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from  T_ALROLIO_SB_ZZS_FB2  where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from T_ALROLIO_SB_ZZS_FB3 where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from  T_ALROLIO_YYS_CZZS_C where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from  T_ALROLIO_SYB_C where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from  T_ALROLIO_ZCFZB_C where nsrsbm in (" + nsrsbm + ")");

            strSqlList.Add(" delete from T_ALROLIO_FP where nsrsbm in (" + nsrsbm + ")");
            // Invoice rows are found through their JQBH values in T_ALROLIO_XH_FP_JQBH rather than
            // by nsrsbm directly.
            strSqlList.Add(" delete from  T_ALROLIO_XH_FP where JQBH in ( select JQBH from T_ALROLIO_XH_FP_JQBH where nsrsbm in (" + nsrsbm + "))");
            strSqlList.Add(" delete from T_ALROLIO_XH_FP_ZZS where nsrsbm in (" + nsrsbm + ")");

            strSqlList.Add(" delete from  T_ALROLIO_qysdsndsb_a_fb0101_C where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from  T_ALROLIO_qysdsndsb_a_fb0102_C where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from  T_ALROLIO_qysdsndsb_a_fb0103_C where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from  T_ALROLIO_qysdsndsb_a_fb0201_C where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from  T_ALROLIO_qysdsndsb_a_fb0202_C where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from  T_ALROLIO_qysdsndsb_a_fb0203_C where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from  T_ALROLIO_qysdsndsb_a_fb03_C where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from  T_ALROLIO_qysdsndsb_a_fb04_C where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from  T_ALROLIO_qysdsndsb_a_fb05_C where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from  T_ALROLIO_qysdsndsb_a_fb06_C where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from  T_ALROLIO_qysdsndsb_a_fb07_C where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from  T_ALROLIO_qysdsndsb_a_fb08_C where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from  T_ALROLIO_qysdsndsb_a_fb09_C where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from  T_ALROLIO_qysdsndsb_a_jbxx_c where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from  T_ALROLIO_t_sb_qysdsndsb_a_zb where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from T_ALROLIO_T_SB_HSQJ_LRB where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from T_ALROLIO_T_SB_HSQJ_XJLLB where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from T_ALROLIO_T_SB_HSQJ_ZCFZB where nsrsbm in (" + nsrsbm + ")");

            // Image rows are matched through zjid in T_ALROLIO_ZJJG, so this delete must come
            // before the ZJJG delete below. Once those parent rows are gone, the subquery would
            // find nothing.
            strSqlList.Add(" delete from T_ALROLIO_ZJJG_IMAGE where zjid in (select zjid from T_ALROLIO_ZJJG  where nsrsbm in (" + nsrsbm + "))");
            strSqlList.Add(" delete from  T_ALROLIO_ZJJG where nsrsbm in (" + nsrsbm + ")");

            strSqlList.Add(" delete from  T_ALROLIO_ZBXS where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from  T_ALROLIO_ZDXS where nsrsbm in (" + nsrsbm + ")");

            strSqlList.Add(" delete from  T_ALROLIO_NSRXX where nsrsbm in (" + nsrsbm + ")");//纳税人

            strSqlList.Add(" delete from  T_ALROLIO_FSZ where nsrsbm in (" + nsrsbm + ")");
            strSqlList.Add(" delete from  T_ALROLIO_FAQYZT where nsrsbm in (" + nsrsbm + ")");
            // Maps the boolean from ExecuteSqlTran to 0 for false and 1 for true.
            if (!SqlHelper.ExecuteSqlTran(strSqlList))
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// 清空纳税人的申报数据和检测结果，保留纳税人信息
        /// </summary>
        public int DeleNsrxx_main(string nsrsbm)
        {
            // The same tables are cleared for one taxpayer, except T_ALROLIO_NSRXX, which is not
            // in this list, so the taxpayer record itself stays. The list is also a subset of what
            // DeleNsrxx clears.
            string[] tables = { "T_ALROLIO_SB_QYSDS_A", "T_ALROLIO_SB_QYSDS_B", "T_ALROLIO_SB_ZZS_XGM_MX", "T_ALROLIO_SB_ZZS_XGM_ZB",
                "T_ALROLIO_qysdsndsb_a_fb0101_C", "T_ALROLIO_qysdsndsb_a_fb0102_C", "T_ALROLIO_qysdsndsb_a_fb0103_C", "T_ALROLIO_qysdsndsb_a_fb0201_C",
                "T_ALROLIO_qysdsndsb_a_fb0202_C", "T_ALROLIO_qysdsndsb_a_fb0203_C", "T_ALROLIO_qysdsndsb_a_fb03_C", "T_ALROLIO_qysdsndsb_a_fb04_C",
                "T_ALROLIO_qysdsndsb_a_fb05_C", "T_ALROLIO_qysdsndsb_a_fb06_C", "T_ALROLIO_qysdsndsb_a_fb07_C", "T_ALROLIO_qysdsndsb_a_fb08_C",
                "T_ALROLIO_qysdsndsb_a_fb09_C", "T_ALROLIO_qysdsndsb_a_jbxx_c", "T_ALROLIO_t_sb_qysdsndsb_a_zb", "T_ALROLIO_YYS_CZZS_C",
                "T_ALROLIO_ZCFZB_C", "T_ALROLIO_ZZS_ZB_C", "T_ALROLIO_ZZSYBNSRC", "T_ALROLIO_SYB_C", "T_ALROLIO_ZJJG", "T_ALROLIO_ZBXS",
                "T_ALROLIO_FSZ", "T_ALROLIO_FAQYZT" };
            List<string> strSqlList = new List<string>();
            List<FbParameter[]> parList = new List<FbParameter[]>();
            // Each statement binds nsrsbm through its own @NSRSBM parameter instead of splicing it
            // in, so here nsrsbm is a single value, not a list.
            foreach (string table in tables)
            {
                strSqlList.Add(" delete from " + table + " where nsrsbm = @NSRSBM");
                // parList is parallel to strSqlList: entry i supplies the parameters for statement
                // i, so both lists must be added to together.
                parList.Add(new FbParameter[] { new FbParameter("@NSRSBM", nsrsbm) });
            }
            return SqlHelper.ExecuteSqlTran(strSqlList, parList) ? 1 : 0;
        }

        /// <summary>
        /// 获取代码税种对照数据
        /// </summary>
        /// <returns></returns>
        public DataTable Get_DM_SZDZ()
        {

            // Reads the ZSXMDM column from every row of the mapping table, with no filter.
            string strSql = " SELECT ZSXMDM FROM T_ALROLIO_DJ_SZDZ";
            DataTable ds = new DataTable();
            ds = SqlHelper.Query(strSql).Tables[0];
            return ds;
        }
        /// <summary>
        /// 获取数据库中已有报表
        /// </summary>
        /// <param name="str_where"></param>
        /// <returns></returns>
        public DataTable Get_YSB(string str_where, string str_where2, string str_where3)
        {

            // Each branch counts rows per ssqs in one table and labels the count with a fixed mc.
            // Most branches use str_where. The two QYSDS tables use str_where3 and the annual main
            // table uses str_where2, so the three fragments can hold different conditions.
            // 'ZZS_ZB' and 'ZZS_NEW' both count T_ALROLIO_ZZS_ZB_C, so they report equal counts
            // under two labels. The labels differ between branches, so UNION does not merge rows
            // from different tables.
            string strSql = @"select a.mc,a.c_count ,ssqs from " + " "
            + " ( "
            + " select '01_zzs_fb1' mc, count(*) c_count ,ssqs from T_ALROLIO_SB_ZZS_FB1 where 1=1 " + str_where + "  group by ssqs  "
            + " union "
            + " select '01_zzs_fb2' mc, count(*) c_count ,ssqs from T_ALROLIO_SB_ZZS_FB2 where 1=1 " + str_where + "  group by ssqs  "
            + " union "
            + " select '01_zzs_fb3' mc, count(*) c_count ,ssqs from T_ALROLIO_SB_ZZS_FB3 where 1=1 " + str_where + "  group by ssqs  "
            + " union "
            + " select 'grsds' mc, count(*) c_count ,ssqs from T_SB_GRSDS_MX where 1=1 " + str_where + "  group by ssqs  "
            + " union "
            + " select 'ZZS_ZB' mc, count(*) c_count ,ssqs from T_ALROLIO_ZZS_ZB_C where 1=1 " + str_where + "  group by ssqs  "
            + " union "
            + " select 'ZZS_NEW' mc, count(*) c_count ,ssqs from T_ALROLIO_ZZS_ZB_C where 1=1 " + str_where + "  group by ssqs  "
            + " union "
            + " select 'YYS' mc,count(*) c_count ,ssqs from T_ALROLIO_YYS_CZZS_C where 1=1  " + str_where + "  group by ssqs "
            + " union "
            + " select 'ZZSYBNSRC'mc,count(*) c_count ,ssqs from T_ALROLIO_ZZSYBNSRC where 1=1  " + str_where + "   group by ssqs"
            + " union "
            + " select 'ZZS_XGM' mc,count(*) c_count ,ssqs from T_ALROLIO_SB_ZZS_XGM_ZB where 1=1  " + str_where + "   group by ssqs "
            + " union "
            + " select 'QYSDS_A' mc,count(*) c_count ,ssqs from T_ALROLIO_SB_QYSDS_A where 1=1  " + str_where3 + "   group by ssqs "
            + " union "
            + " select 'QYSDS_B' mc,count(*) c_count ,ssqs from T_ALROLIO_SB_QYSDS_B where 1=1  " + str_where3 + "   group by ssqs"
            + " union "
            + " select 'ZCFZB' mc,count(*) c_count ,ssqs from T_ALROLIO_ZCFZB_C where 1=1  " + str_where + "   group by ssqs"
            + " union "
            + " select 'SYB' mc,count(*) c_count ,ssqs from T_ALROLIO_SYB_C where 1=1  " + str_where + "   group by ssqs"
           + " union "
           + " select 'qysdsndsb_a' mc,count(*) c_count ,ssqs from T_ALROLIO_t_sb_qysdsndsb_a_zb where 1=1   " + str_where2 + "  group by ssqs  "
            + " ) a " + " where a.c_count >0 ";
            DataTable ds = new DataTable();
            ds = SqlHelper.Query(strSql).Tables[0];
            return ds;
        }

        /// <summary>
        /// 获取财务报表栏目
        /// </summary>
        /// <param name="xlmc"></param>
        /// <returns></returns>
        public DataTable Get_CWBB_DM(string xlmc)
        {

            // Returns distinct BB_BH and DLMC pairs for one category name, using GROUP BY to
            // remove repeats.
            string strSql = " select   BB_BH ,DLMC from T_ALROLIO_DM_BBDM WHERE   xlmc ='" + Quote(xlmc) + "' GROUP BY BB_BH ,DLMC ";
            DataTable ds = new DataTable();
            ds = SqlHelper.Query(strSql).Tables[0];
            return ds;
        }
        /// <summary>
        /// 获取资产负债表栏目
        /// </summary>
        /// <returns></returns>
        public DataTable Get_ZCFZB_DM()
        {

            // Same lookup as Get_CWBB_DM, fixed to the 资产负债表 category and returning only BB_BH.
            string strSql = " select   BB_BH from T_ALROLIO_DM_BBDM WHERE   xlmc ='资产负债表' GROUP BY BB_BH ";
            DataTable ds = new DataTable();
            ds = SqlHelper.Query(strSql).Tables[0];
            return ds;
        }
        /// <summary>
        /// 获取报表的对应代码
        /// </summary>
        /// <param name="bbbh"></param>
        /// <returns></returns>
        public DataTable Get_BBDM(string bbbh)
        {
            // "first 1" is Firebird's row limit, and LIKE with a trailing % makes this a prefix
            // match on BBMC_J. With no ORDER BY, which matching BB_DM comes back is not fixed.
            string strSql = "select first 1 BB_DM from T_DM_CWBB where BBMC_J like '" + Quote(bbbh) + "%'";
            DataTable ds = new DataTable();
            ds = SqlHelper.Query(strSql).Tables[0];
            return ds;
        }

        /// <summary>
        /// 获取财务报表科目行次中文小写数据
        /// </summary>
        /// <returns></returns>
        public DataTable Get_CWBB_HC_ZCFZB(string bb_bh, string nsrsbm, string ssqs, string bblx)
        {
            // Template lines come from t_dm_kjbb: those whose bbmc begins with the five characters
            // in bb_bh and whose hc is non-empty. They are right-joined to stored balance-sheet
            // rows, so every template line appears even when no value was imported. new_ncs takes
            // b.qms when the second join finds the same hc, otherwise the line's own NCS.
            string strSql = "  select  D.mc,D.hc_k,D.qms,D.mc,bb_dm,bb_bh,nsrsbm,ssqs,ssqz,coalesce(b.qms,D.NCS) as new_ncs from";
            strSql += " ( SELECT   z.HC AS hc_z, k.hc AS hc_k, k.xh1, k.mc, z.NCS, "
                 + "z.QMS,k.bb_bh, z.SSQS, z.SSQZ, z.NSRSBM, k.bb_dm"
                 + " FROM     T_ALROLIO_ZCFZB_C AS z RIGHT JOIN"
                    + " (   select a.hc AS xh1, a.hc, a.mc, a.bb_bh, a.bb_dm from t_dm_kjbb a where substring(bbmc from 1 for 5) = '" + Quote(bb_bh) + "' and CHAR_LENGTH(a.hc)>0  ";
            // The taxpayer and period conditions sit in the ON clause, not in WHERE. They only
            // decide which stored rows attach; in WHERE they would remove template lines that have
            // no data.
            strSql += " order by cast(hc as integer)) as k  ON z.BB_BH = k.bb_bh AND z.HC = k.xh1 AND Z.NSRSBM='" + Quote(nsrsbm) + @"' AND SSQS ='" + Quote(ssqs) + @"' ";
            // The b subquery keeps this taxpayer's rows whose s_add_months(ssqs,12) result equals
            // the requested year followed by "12". For example, ssqs "201703" is compared with
            // "201712".
            strSql += @"  ) D   left join  (select qms ,hc  from  T_ALROLIO_ZCFZB_C where 1=1  and (select max(output) from s_add_months(ssqs,12)) = substring('" + Quote(ssqs) + @"' from 1 for 4) ||'12'";
            strSql += " and nsrsbm ='" + Quote(nsrsbm) + @"' ) as b  on D.xh1 =b.hc  ";


            DataTable ds = new DataTable();
            ds = SqlHelper.Query(strSql).Tables[0];
            // The query does not select D.xh1, so a new int column of that name can be added. It
            // is filled 1..n in result order.
            DataColumn column = new DataColumn("xh1", typeof(int));
            ds.Columns.Add(column);
            for (int i = 0; i < ds.Rows.Count; i++)
            {
                ds.Rows[i]["xh1"] = (i + 1).ToString();
            }
            return ds;
        }
        /// <summary>
        /// 获取财务报表科目行次中文小写数据
        /// </summary>
        /// <returns></returns>
        public DataTable Get_CWBB_HC_LRB(string bb_bh, string nsrsbm, string ssqs, string bblx)
        {
            // Same template right join as the balance-sheet version, here against income-statement
            // rows. njs is the sum of bys per hc from the first month of the ssqs year up to and
            // including its month. For example, "201705" sums periods 201701 to 201705. The
            // comparison is on text, so months must be two digits.
            string strSql = "  select  D.mc,D.xh1,D.hc_k,D.bys,D.mc,bb_dm,bb_bh,nsrsbm,ssqs,ssqz,b.njs from";
            strSql += " ( SELECT   z.HC AS hc_z, k.hc AS hc_k, k.mc, z.bys, "
                 + " k.xh1, k.bb_bh, z.SSQS, z.SSQZ, z.NSRSBM, k.bb_dm"
                 + " FROM     T_ALROLIO_SYB_C AS z RIGHT JOIN"
                    + " (   select a.hc AS xh1, a.hc, a.mc, a.bb_bh, a.bb_dm from t_dm_kjbb a where substring(bbmc from 1 for 5) = '" + Quote(bb_bh) + "' and CHAR_LENGTH(a.hc)>0  ";
            strSql += @" ) as k  ON z.BB_BH = k.bb_bh AND z.HC = k.xh1 AND Z.NSRSBM='" + Quote(nsrsbm) + @"' AND SSQS ='" + Quote(ssqs) + @"' ";
            strSql += @"  ) D   left join  (select sum(bys) njs ,hc  from  T_ALROLIO_SYB_C where 1=1  and substring(ssqs from 5 for 2) <=substring('" + Quote(ssqs) + @"' from 5 for 2) and substring(ssqs from 1 for 4) =substring('" + Quote(ssqs) + @"' from 1 for 4)";
            strSql += " and nsrsbm ='" + Quote(nsrsbm) + @"'    group by hc  ) as b  on D.xh1 =b.hc  ";

            DataTable ds = new DataTable();
            ds = SqlHelper.Query(strSql).Tables[0];
            return ds;
        }
        /// <summary>
        /// Returns one value: the sum of bys for a single hc over months strictly before the ssqs
        /// month in the same year. For example, "201705" sums 201701 to 201704, and coalesce gives
        /// 0 when there are none. hc is inserted unquoted.
        /// </summary>
        public DataTable Get_CWBB_LRB_Bnlj(string nsrsbm, string ssqs, string hc)
        {

            string strSql = "select coalesce(sum(bys),0)  from  T_ALROLIO_SYB_C where nsrsbm ='" + Quote(nsrsbm) + @"' and substring(ssqs from 1 for 4)=substring('" + Quote(ssqs) + @"' from 1 for 4) and substring(ssqs from 5 for 2)<substring('" + Quote(ssqs) + @"' from 5 for 2) and hc=" + hc + "";
            DataTable ds = new DataTable();
            ds = SqlHelper.Query(strSql).Tables[0];
            return ds;
        }

        /// <summary>
        /// 获取分区数据
        /// </summary>
        /// <param name="field"></param>
        /// <param name="str_where"></param>
        /// <returns></returns>
        public DataTable Get_Partition(string field, string str_where) {
            // field goes straight into the select list, so it may be a column list or expression.
            // str_where follows "1=1" with no space, so it must begin with one.
            string strSql = " select " + field + " from t_alrolio_partition where 1=1" + str_where;
            return SqlHelper.Query(strSql).Tables[0];
        }
        /// <summary>
        /// 调用存储过程,辅助存储到财务报表 中
        /// </summary>
        /// <returns></returns>
        public int Get_cwbb_hc_p()
        {
            // Passes an empty parameter array to the stored procedure p_create_cwbb_hc and returns
            // RunProcedure's integer result unchanged.
            FbParameter[] param = new FbParameter[0];
            return SqlHelper.RunProcedure("p_create_cwbb_hc", param);
        }

        /// <summary>
        /// 获取辅助资产负债表内容
        /// </summary>
        /// <param name="str_where"></param>
        /// <returns></returns>
        public DataTable Get_cwbb_hc_zcfzb(string str_where) {
            // Reads t_alrolio_p_cwbb_hc with no table alias, so str_where must use bare or full
            // column names.
            string strSql="  select * from t_alrolio_p_cwbb_hc where 1=1 " + str_where;
            return SqlHelper.Query(strSql).Tables[0];
        }
        /// <summary>
        /// 获取辅助利润表内容
        /// </summary>
        /// <param name="str_where"></param>
        /// <returns></returns>
        public DataTable Get_cwbb_hc_lrb(string str_where)
        {
            // Same table as Get_cwbb_hc_zcfzb, but aliased e, so str_where here may qualify
            // columns as e.column.
            string strSql = "  select * from t_alrolio_p_cwbb_hc e where 1=1 " + str_where;
            return SqlHelper.Query(strSql).Tables[0];
        }
        /// <summary>
        /// 获取会计科目
        /// </summary>
        /// <param name="str_where"></param>
        /// <returns></returns>
        public DataTable Get_cwbb_hc_kjbb(string str_where)
        {
            // Reads t_dm_kjbb_zdhc, also aliased e, so the caller's fragment may refer to
            // e.column.
            string strSql = "  select * from t_dm_kjbb_zdhc e where 1=1 " + str_where;
            return SqlHelper.Query(strSql).Tables[0];
        }
        #endregion
    }
}
