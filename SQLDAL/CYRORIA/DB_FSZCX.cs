/*
 * Queries T_ALROLIO_FSZ. Get_FSZCX totals each tax column over the rows that match a filter. The
 * other three methods sort by ssrq, newest first, and return the latest row's date value, the
 * latest matching row, or all matching rows. Every filter string is appended after "where 1=1".
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using Common;
//***主表、从表 [ t_FSZ ]*************
namespace SQLDAL.CYRORIA
{
    public class DB_FSZCX
    {
        #region 获取防伪指数
        /// <summary>
        /// 获取防伪指数
        /// </summary>
        public DataTable Get_FSZCX(string str_where)
        {
            // With no GROUP BY the sums come back as a single row. When no row matches, that row
            // holds nulls.
            string sqlExec="SELECT SUM(ZZS) AS ZZS, SUM(YYS) AS YYS, SUM(XFS) AS XFS, SUM(QYSDS) AS QYSDS, SUM(WQSDS) AS WQSDS, "+
"SUM(GRSDS) AS GRSDS, SUM(FCS) AS FCS,"+
"SUM(CCS) AS CCS, SUM(YHS) AS YHS, SUM(ZQJYYHS) AS ZQJYYHS,"+
"SUM(CZTDSYS) AS CZTDSYS, SUM(TDZZS) AS TDZZS, SUM(CJS) AS CJS, SUM(CGS)  AS CGS, SUM(HJ) AS HJ "+
"FROM T_ALROLIO_FSZ where 1=1 " + str_where;
            DataTable tb = SqlHelper.Query(sqlExec).Tables[0];
            return tb;
        }
        /// <summary>
        /// Returns the 18th column (index 17) of the newest row by ssrq, read by position, so it
        /// depends on the table's column order. An empty table yields "".
        /// </summary>
        public string Get_FSZCX_date()
        {
            string sqlExec = "select first 1 * from t_alrolio_fsz order by ssrq desc";
            DataTable tb = SqlHelper.Query(sqlExec).Tables[0];
            String date = "";
            if (tb.Rows.Count > 0)
            {
                date = tb.Rows[0].ItemArray[17].ToString();
            }
            return date;
        }
        public DataTable Get_FSZCX_new(string str_where)
        {
            // "first 1" is Firebird's row limit, so only the newest matching row is returned.
            string sqlExec = "select first 1 * from t_alrolio_fsz where 1=1 " + str_where ;
            sqlExec+=" order by ssrq desc";
            DataTable tb = SqlHelper.Query(sqlExec).Tables[0];
            return tb;
        }
        
        public DataTable Get_FSZCX_new2(string str_where)
        {
            string sqlExec = "select * from t_alrolio_fsz where 1=1 "+ str_where ;
            sqlExec += " order by ssrq desc";
            DataTable tb = SqlHelper.Query(sqlExec).Tables[0];
            return tb;
        }
        #endregion
    }
}
