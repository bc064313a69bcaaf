/*
 * Reads two report tables through SqlHelper.Query and returns the first table of each result; one
 * method appends a condition built by the caller, the other filters by taxpayer code and period.
 */
using Model;
using System;
using System.Data;
namespace SQLDAL.CSSZ
{
    public class DB_CSBB
    {
        public DataTable GetCsbb(string str_where)
        {
            // str_where is appended as-is after 1=1, so it must begin with a connector such as
            // "and"; an empty string returns every row.
            string strSql = string.Format("select * from T_TEMP_DM_CSBB_HC where 1=1 {0}", str_where);

            DataTable dt = SqlHelper.Query(strSql).Tables[0];

            return dt;
        }

        public DataTable GetQYSDS(string nsrsbm ,string ssqs)
        {
            // Null becomes an empty string, and each single quote is doubled so the value stays
            // inside its quoted literal.
            string safeNsrsbm = (nsrsbm ?? string.Empty).Replace("'", "''");
            string safeSsqs = (ssqs ?? string.Empty).Replace("'", "''");
            // Rows with lb=1 are labelled 本期 and all others 累计; ordering by lb puts the lb=1 row
            // before the others.
            string strSql = string.Format(" select  case when lb=1 then '本期' else '累计' end as lb,YYSR_JE,YYCB_JE, lrze_je , YNSDSE_JE ,  JMSDSE_JE ,YJSDSE_JE   ,QJSE_JE  , BQYBTSE_JE ,SNDYNSSDE_JE , BYYNSSDE_JE ,t.SL , BYYNSDSE_JE ,   BYQDYJSDSE_JE ,ZJGFTSDSE_JE  ,ZYCZJZFPSKSDSE_JE  , FZGFTSDSE_JE  ,FPBL  ,FPSDSE_JE  from T_ALROLIO_SB_QYSDS_A t   where  t.NSRSBM = '{0}'   and SSQS ='{1}'   order by  lb" ,safeNsrsbm ,safeSsqs);

            DataTable dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }


    }
}
