/*
 * Queries T_ALROLIO_NSRXX and two code tables through SqlHelper, and records ids in
 * T_ALROLIO_YH_MACK. Methods that take a where fragment append it verbatim after a fixed
 * condition, so the fragment must start with a connector such as " and ...", and an empty fragment
 * adds no filter.
 */
using System;
using System.Data;

namespace SQLDAL.QYXX
{
    /// <summary>
    /// 企业信息类
    /// </summary>
    public class DB_QYXX
    {
        /// <summary>
        /// 转义字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string Esc(string value)
        {
            // Doubles single quotes so the value stays inside its quoted literal; null stays null
            // and becomes the empty literal '' in the concatenated SQL.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 按NSRNM查询企业信息
        /// </summary>
        /// <param name="nsrnm"></param>
        /// <returns></returns>
        public DataTable Get_QYXX(string nsrnm)
        {
            // Exact match on the escaped nsrnm; the table has no rows when nothing matches.
            string sql = @" SELECT NSRNBM, NSRNM, NSRSBM, NSRMC, DBRQ, ZGYDM, ZGYMC, SWJGDM,SWJGMC, ZTDM, ZTSM, DJLXDM, DJLXMC, GMJJHYDM, GMJJHYMC, ZZSNSLXDM,ZZSNSLXMC, ZCLXDM, ZCLXMC, FDDBR, ZYNR, SCJYDZ, ZCDZ, ZCZB, LSGXDM, LSGXMC, LRRQ, KKYH, YHZH, BBH FROM T_ALROLIO_NSRXX where nsrnm='" + Esc(nsrnm) + "'";
            DataTable dt = SqlHelper.Query(sql).Tables[0];
            return dt;
        }
        public static DataTable Get_QYXX_Info(string str_where)
        {
            string sql = @" SELECT NSRMC,NSRSBM,NSRNBM, NSRNM FROM T_ALROLIO_NSRXX where 1=1 " + str_where;
            DataTable dt = SqlHelper.Query(sql).Tables[0];
            return dt;
        }

        public DataTable Get_QY_Count(string str_where)
        {
            // Grouping by mackid yields one row per distinct id. The row count of the result is
            // therefore the number of distinct ids, however many times each one was inserted.
            string sql = @"SELECT  mackid as c FROM T_ALROLIO_YH_MACK where 1=1 " + str_where + " group by mackid ";
            DataTable dt = SqlHelper.Query(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 计数器 安装数
        /// </summary>
        /// <param name="mac"></param>
        /// <returns></returns>
        public int MAC_Add(string mac)
        {
            // Each call adds a row, even for an id already present; Get_QY_Count collapses the
            // repeats.
            string sql = "INSERT INTO T_ALROLIO_YH_MACK (mackid) VALUES ('" + Esc(mac) + "')";

            return SqlHelper.ExecuteSql(sql);
        }

        /// <summary>
        /// 国民经济行业代码表 查询
        /// </summary>
        /// <param name="where">自定义条件1=1</param>
        /// <returns></returns>
        public DataTable Get_GMJJHY(string where)
        {
            // Only rows with zfbj = 1 are returned, and any caller condition narrows them further.
            string sql = " select gmjjhydm,gmjjhymc from t_alrolio_gmjjhydm where zfbj = 1 "+where ;
            DataTable dt = SqlHelper.Query(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// NSRSXLX 查询
        /// </summary>
        /// <param name="where">自定义条件1=1</param>
        /// <returns></returns>
        public DataTable Get_ZZS_NSLX(string where)
        {
            string sql = " select zzsnslxdm, zzsnslxmc from t_alrolio_zzsnslx_dm where 1 = 1 "+where ;
            DataTable dt = SqlHelper.Query(sql).Tables[0];
            return dt;
        }
    }
}
