/*
 * Builds SQL text that reports whether rows exist in a set of import tables for a taxpayer code
 * and, in some methods, a period, and returns the results as DataTables. Each public method
 * escapes its string arguments with EscapeSql and splices them into a filter fragment. It appends
 * that fragment to one or more SELECT branches joined by UNION and passes the finished text to
 * objBlc.GetTable. Each branch labels its rows with a fixed number xh, a caption mc and a status
 * zt of '未导入' or '已导入'. No state is kept between calls apart from the objBlc instance, so the
 * methods may be called in any order.
 */
using System;
using System.Data;

namespace FormControl.BL
{
    class BL_MNYW
    {
        /// <summary>
        /// Helper instance through which every query in this class is run; the DataTable its
        /// GetTable returns is handed back to callers as it is.
        /// </summary>
        BL_common objBlc = new BL_common();

        /// <summary>
        /// 根据条件获取申报数据
        /// </summary>
        public DataTable Get_SB_DATA(string nsrsbh, string ssqs)
        {


            string sql_qysdsa;
            string sql_qysdsb;

            string sql_zzsxgm;
            string sql_lrb;

            string sql_yys;
            string sql_zcfzb;

            string sql_zzs;
            string sql_zzsbc;

            DataTable dt_SB;



            // Filter appended after "where 1=1" in all eight branches. The arguments are escaped
            // because they sit inside quoted literals. A null argument becomes an empty literal
            // such as nsrsbm ='', since C# string concatenation treats null as empty.
            string nsrsbm = " and nsrsbm ='" + EscapeSql(nsrsbh) + "'" + " and ssqs ='" + EscapeSql(ssqs) + "' ";




            //查询企业所得税A表
            sql_qysdsa = " SELECT 1 as xh,'企业所得税月(季)度纳税申报表(A类)' as mc , CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, SSQS, SSQZ,'qysdsa' as type ";
            // With GROUP BY, this branch yields one row per NSRSBM/SSQZ/SSQS group, so COUNT(*) is
            // at least 1 in every row it returns, and a table with no matching rows adds no row at
            // all.
            sql_qysdsa = sql_qysdsa + " FROM T_ALROLIO_SB_QYSDS_A   where 1=1 " + nsrsbm;
            sql_qysdsa = sql_qysdsa + " GROUP BY NSRSBM, SSQZ, SSQS  ";


            //查询企业所得税B表
            sql_qysdsb = " union ";
            // Each later branch starts with " union ", so every branch must keep the same six
            // columns in the same order. The different xh values stop UNION from merging rows that
            // come from different tables.
            sql_qysdsb = sql_qysdsb + " SELECT 2 as xh,'企业所得税月(季)度纳税申报表(B类)' as mc ,CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, SSQS, SSQZ,'qysdsb' as type ";
            sql_qysdsb = sql_qysdsb + " FROM T_ALROLIO_SB_QYSDS_B   where 1=1 " + nsrsbm;
            sql_qysdsb = sql_qysdsb + " GROUP BY NSRSBM, SSQZ, SSQS  ";


            //查询增值税小规模
            sql_zzsxgm = " union ";
            sql_zzsxgm = sql_zzsxgm + " SELECT 3 as xh,'增值税纳税申报表（适用于小规模纳税人）' as mc ,CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, SSQS, SSQZ ,'zzsxgm' as type ";
            sql_zzsxgm = sql_zzsxgm + " FROM T_ALROLIO_SB_ZZS_XGM_ZB   where 1=1 " + nsrsbm;
            sql_zzsxgm = sql_zzsxgm + " GROUP BY NSRSBM, SSQZ, SSQS  ";

            //查询损益表
            sql_lrb = " union ";
            sql_lrb = sql_lrb + " SELECT 4 as xh, '损益表' as mc ,CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, SSQS, SSQZ,'lrb' as type ";
            sql_lrb = sql_lrb + " FROM  T_ALROLIO_SYB_C   where 1=1 " + nsrsbm;
            sql_lrb = sql_lrb + " GROUP BY NSRSBM, SSQZ, SSQS  ";

            //查询营业税
            sql_yys = " union ";
            sql_yys = sql_yys + " SELECT 5 as xh,'营业税纳税申报表' as mc ,CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, SSQS, SSQZ,'yys' as type ";
            sql_yys = sql_yys + " FROM  T_ALROLIO_YYS_CZZS_C   where 1=1 " + nsrsbm;
            sql_yys = sql_yys + " GROUP BY NSRSBM, SSQZ, SSQS  ";

            //查询资产负债表
            sql_zcfzb = " union ";
            sql_zcfzb = sql_zcfzb + " SELECT 6 as xh,'资产负债表' as mc ,CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, SSQS, SSQZ,'zcfzb' as type ";
            sql_zcfzb = sql_zcfzb + " FROM  T_ALROLIO_ZCFZB_C   where 1=1 " + nsrsbm;
            sql_zcfzb = sql_zcfzb + " GROUP BY NSRSBM, SSQZ, SSQS  ";


            //查询增值税
            sql_zzs = " union ";
            sql_zzs = sql_zzs + " SELECT 7 as xh,'增值税纳税申报表及附列资料(适用一般纳税人)' as mc ,CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, SSQS, SSQZ,'zzs' as type ";
            sql_zzs = sql_zzs + " FROM T_ALROLIO_ZZS_ZB_C   where 1=1 " + nsrsbm;
            sql_zzs = sql_zzs + " GROUP BY NSRSBM, SSQZ, SSQS  ";



            //查询增值税一般纳税人补充数据采集表
            sql_zzsbc = " union ";
            sql_zzsbc = sql_zzsbc + " SELECT 8 as xh,'增值税一般纳税人补充数据采集表' as mc ,CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, SSQS, SSQZ,'zzsbc' as type ";
            sql_zzsbc = sql_zzsbc + " FROM T_ALROLIO_ZZSYBNSRC   where 1=1 " + nsrsbm;
            sql_zzsbc = sql_zzsbc + " GROUP BY NSRSBM, SSQZ, SSQS  ";


            // The branch without a leading " union " must come first in this concatenation, or the
            // SQL text starts with a bare union.
            string sql_resoult = sql_qysdsa + sql_qysdsb + sql_zzsxgm + sql_lrb + sql_yys + sql_zcfzb + sql_zzs + sql_zzsbc;

            dt_SB = objBlc.GetTable(sql_resoult);

            return dt_SB;

        }

        /// <summary>
        /// 获取期间数据(征收月)
        /// </summary>
        public DataTable Get_QJ_DATA_ZL(string nsrsbh, string ssqs)
        {
            // Here the ssqs argument is compared with the first four characters of what
            // dbo.S_ADD_MONTHS returns for the stored ssqs and 12. A row matches only when the
            // argument equals that four-character prefix, so an argument of any other length never
            // matches.
            string nsrsbm = " and nsrsbm ='" + EscapeSql(nsrsbh) + "'" + " and SUBSTRING(dbo.S_ADD_MONTHS(ssqs, 12), 1, 4) ='" + EscapeSql(ssqs) + "' ";


            //查询企业所得税汇算清缴申报数据
            string sql_qysdsa = " SELECT 1 as xh,'企业所得税汇算清缴申报数据' as mc , CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, SSQS, SSQZ ";
            sql_qysdsa = sql_qysdsa + " FROM T_ALROLIO_t_sb_qysdsndsb_a_zb   where 1=1 " + nsrsbm;
            // Grouped by period, so the result has one row per distinct SSQS/SSQZ pair of the
            // taxpayer and is empty when there is none.
            sql_qysdsa = sql_qysdsa + " GROUP BY NSRSBM, SSQS, SSQZ  ";

            string sql_resoult = sql_qysdsa;

            DataTable dt_SB = new DataTable();

            dt_SB = objBlc.GetTable(sql_resoult);

            return dt_SB;

        }

        /// <summary>
        /// 获取征收项目代码表行数
        /// </summary>
        public int Get_DM_SZDZ_CNT()
        {
            string sql_resoult = " SELECT ZSXMDM ";
            sql_resoult += " FROM T_ALROLIO_DM_SZDZ";

            DataTable dt_dm_szdz = new DataTable();
            dt_dm_szdz = objBlc.GetTable(sql_resoult);

            // Every code row is loaded only to be counted; an empty table gives 0.
            return dt_dm_szdz.Rows.Count;

        }



        /// <summary>
        /// 获取期间资料
        /// </summary>
        public DataTable Get_QJ_DATA(string nsrsbh)
        {

            // Same query as Get_QJ_DATA_ZL but without a period condition, so all periods stored
            // for the taxpayer are listed.
            string nsrsbm = " and nsrsbm ='" + EscapeSql(nsrsbh) + "'";


            //查询企业所得税汇算清缴申报数据
            string sql_qysdsa = " SELECT 1 as xh,'企业所得税汇算清缴申报数据' as mc , CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, SSQS, SSQZ ";
            sql_qysdsa = sql_qysdsa + " FROM T_ALROLIO_t_sb_qysdsndsb_a_zb   where 1=1 " + nsrsbm;
            sql_qysdsa = sql_qysdsa + " GROUP BY NSRSBM, SSQS, SSQZ  ";

            string sql_resoult = sql_qysdsa;

            DataTable dt_SB = new DataTable();

            dt_SB = objBlc.GetTable(sql_resoult);

            return dt_SB;

        }


        /// <summary>
        /// 获取纳税人、征收项目代码
        /// </summary>
        public DataTable Get_HD_DATA(string nsrsbh)
        {

            string nsrsbm = " and nsrsbm ='" + EscapeSql(nsrsbh) + "'"+" ";


            //查询纳税人基本信息
            string sql_qysdsa = " SELECT 1 as xh,'纳税人基本信息' as mc , CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt ";
            sql_qysdsa = sql_qysdsa + " FROM T_ALROLIO_NSRXX   where 1=1 " + nsrsbm;
            // Grouped by NSRSBM, so this branch gives one row when the taxpayer has rows in
            // T_ALROLIO_NSRXX and none otherwise. Together with the ungrouped branch below, the
            // result holds one or two rows of three columns.
            sql_qysdsa = sql_qysdsa + " GROUP BY NSRSBM  ";


            //查询税种登记信息
            string  sql_qysdsb = " union ";
            // This branch has no filter and no GROUP BY, so it always returns exactly one row,
            // whatever nsrsbh is. It shows '未导入' only when T_ALROLIO_DM_SZDZ is empty.
            sql_qysdsb = sql_qysdsb + " SELECT 2 as xh,'税种登记信息' as mc , CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt ";
            sql_qysdsb = sql_qysdsb + " FROM T_ALROLIO_DM_SZDZ ";

            
            string sql_resoult = sql_qysdsa + sql_qysdsb ;

            DataTable dt_SB = new DataTable();

            dt_SB = objBlc.GetTable(sql_resoult);

            return dt_SB;

        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, for example
        /// O'B becomes O''B. Null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }


    }
}
