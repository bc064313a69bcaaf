/*
 * Stores and reads result rows per taxpayer number (nsrsbm) and period in T_ALROLIO_ZBXS and
 * T_ALROLIO_ZDXS, and clears T_ALROLIO_ZJJG alongside them. Rows are added singly with addZB or in
 * batches from a DataTable with addZBCX and addZDCX. They are read back by exact period or by a
 * free filter, and removed per end date with the deleZBFA overloads. Batch inserts and period
 * deletes go to SqlHelper.ExecuteSqlTran as one list, and those methods map its result to 1 or 0.
 * String values spliced into SQL text go through SqlText first.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Collections.Generic;
using Common;
namespace SQLDAL.CYRORIA
{
    public class DB_ZBCX
    {
        #region 获取指标分析
        /// <summary>
        /// 获取指标分析
        /// </summary>
        public DataTable Get_ZBCX(string str_where)
        {
            // zb_type 0 shows zbz as plain text. Any other type shows zbz times 100 followed by
            // '%', so 0.25 is shown as 0.25*100 with '%'. Rows are sorted by newest ssrq_z first,
            // then by zbid.
            string sqlExec = "select case when zb_type=0 then cast(zbz as varchar(20)) else cast(zbz*100 as varchar(20))||'%' end as zb, a.* from t_alrolio_zbxs a where 1=1 " + str_where + " order by ssrq_z desc,zbid ";
            DataTable tb = SqlHelper.Query(sqlExec).Tables[0];
            //给DataTable增加序号字段
            DataColumn dtc = new DataColumn("xh", typeof(int));
            tb.Columns.Add(dtc);
            // xh numbers the sorted rows starting at 1.
            for (int i = 0; i < tb.Rows.Count; ++i)
            {
                tb.Rows[i]["xh"] = (i + 1).ToString();
            }
            return tb;
        }
        #endregion
        #region 删除指标分析方案
        /// <summary>
        /// 删除指标分析方案
        /// </summary>
        public int deleZBFA(string jsrq, int zbid, string falxmc,bool flag, string nsrsbm)
        {
            int ret = 0;
            // With flag set, every row for this taxpayer and end date is deleted from all three
            // tables as one list, and zbid and falxmc are ignored. T_ALROLIO_ZDXS names its
            // end-date column ssqz.
            if (flag)
            {
                List<string> strSqlList = new List<string>();
                strSqlList.Add("delete from T_ALROLIO_ZBXS where nsrsbm = '" + SqlText(nsrsbm) + "' and ssrq_z='" + SqlText(jsrq) + "';");
                strSqlList.Add("delete from T_ALROLIO_ZJJG where nsrsbm = '" + SqlText(nsrsbm) + "' and ssrq_z='" + SqlText(jsrq) + "';");
                strSqlList.Add("delete from T_ALROLIO_ZDXS where nsrsbm = '" + SqlText(nsrsbm) + "' and ssqz = '" + SqlText(jsrq) + "';");
                // ret becomes 1 only when ExecuteSqlTran returns true; otherwise it stays 0.
                if (SqlHelper.ExecuteSqlTran(strSqlList))
                {
                    ret = 1;
                }
            }
            else
            {
                // Without flag, only T_ALROLIO_ZBXS rows matching taxpayer, end date, zbid and
                // falxmc are deleted. ret is the count returned by SqlHelper.ExecuteSql.
                string sqlDelete = "delete from T_ALROLIO_ZBXS where nsrsbm = @NSRSBM and ssrq_z='" + SqlText(jsrq) + "' and ZBID = " + zbid + " and falxmc = @FALXMC;";
                FbParameter[] parameters = {
                                        new FbParameter("@NSRSBM", nsrsbm),
                                        new FbParameter("@FALXMC", falxmc)
                                            };
                ret = SqlHelper.ExecuteSql(sqlDelete, parameters);
            }
            return ret;

        }
        #endregion

        /// <summary>
        /// 增加指标
        /// </summary>
        /// <param name="zbid">指标id</param>
        /// <param name="zbmc">指标名称</param>
        /// <param name="zbz">指标值</param>
        /// <param name="ksrq">开始时间</param>
        /// <param name="jsrq">结束时间</param>
        /// <param name="zb_type">指标值类型</param>
        /// <param name="falxmc">方案类型</param>
        /// <param name="nsrsbm">纳税人识别号</param>
        public int addZB(int zbid, string zbmc, double zbz, string ksrq, string jsrq, int zb_type, String falxmc, String nsrsbm)
        {
            // zxsj is stamped with the local clock as yyyy-MM-dd HH:mm:ss, and ksrq and jsrq fill
            // ssrq_s and ssrq_z. zbid, zbz and zb_type are written into the text as numbers, while
            // name, plan type and taxpayer go as parameters.
            string sqlInsert = "insert into T_ALROLIO_ZBXS(zbid,zbmc,zbz,zxsj,ssrq_s,ssrq_z,zb_type,falxmc,nsrsbm)"
                + "values(" + zbid + ",@ZBMC," + zbz + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + SqlText(ksrq) + "','" + SqlText(jsrq) + "'," + zb_type + ",@FALXMC,@NSRSBM)";
            FbParameter[] parameters = {
                                        new FbParameter("@ZBMC", zbmc),
                                        new FbParameter("@FALXMC", falxmc),
                                        new FbParameter("@NSRSBM", nsrsbm)
                                            };
            return SqlHelper.ExecuteSql(sqlInsert, parameters);
        }

        /// <summary>
        /// 获取指标值
        /// </summary>
        /// <param name="ysdm">要素代码</param>
        /// <param name="ksrq">开始时间</param>
        /// <param name="jsrq">结束时间</param>
        /// <param name="nsrsbm">纳税人识别号</param>
        public DataTable Get_zbz(string ysdm, string ksrq, string jsrq, string nsrsbm)
        {
            // long.Parse throws if ysdm is not a whole number. The period must equal both ssrq_s
            // and ssrq_z exactly. The left join keeps rows whose zbid has no T_ALROLIO_ZB entry,
            // leaving zbmc and jsgsdm null.
            string sqlExec = " select a.zbz, b.zbmc, b.jsgsdm " +
                "from T_ALROLIO_ZBXS a " + 
                " left join  T_ALROLIO_ZB b on a.zbid=b.zbid " + 
                " where nsrsbm = '" + SqlText(nsrsbm) + "' and ssrq_z='" + SqlText(jsrq) + "' and ssrq_s='" + SqlText(ksrq) + "' and a.zbid = " + long.Parse(ysdm) + "";
            return SqlHelper.Query(sqlExec).Tables[0];
        }

        /// <summary>
        /// 获取指定代码名称
        /// </summary>
        public DataTable Get_zdz(string zdid, string ksrq, string jsrq, string nsrsbm)
        {
            // Same lookup against t_alrolio_zdxs, whose period columns are ssqs and ssqz. zdid
            // goes through long.Parse.
            string sqlExec = string.Format("select jcz,b.zdmc from t_alrolio_zdxs a " +
                " left join  T_ALROLIO_ZDB b on a.zdid=b.zdid " +
                " where nsrsbm='{0}' and ssqz='{1}' and ssqs='{2}' and a.zdid={3}", SqlText(nsrsbm), SqlText(jsrq), SqlText(ksrq), long.Parse(zdid));
            return SqlHelper.Query(sqlExec).Tables[0];
        }
        
        /// <summary>
        /// 获取指标详细信息
        /// </summary>
        public DataTable Get_zbxs(String str)
        {
            // str is placed right after "where 1=1", so it must be empty or begin with " and ";
            // the same holds for Get_zdxs.
            string sqlExec = "select * from T_ALROLIO_ZBXS where 1=1 " + str + "";
            return SqlHelper.Query(sqlExec).Tables[0];
        }

        /// <summary>
        /// 获取指标详细信息
        /// </summary>
        public DataTable Get_zdxs(String str)
        {
            string sqlExec = "select * from t_alrolio_zdxs where 1=1 " + str + "";
            return SqlHelper.Query(sqlExec).Tables[0];
        }

        /// <summary>
        /// 删除指标方案
        /// </summary>
        public int deleZBFA(string jsrq, string nsrsbm)
        {
            // Same three deletes as deleZBFA with flag true, sent as one list to ExecuteSqlTran.
            List<string> strSqlList = new List<string>();
            strSqlList.Add("delete from T_ALROLIO_ZBXS where nsrsbm ='" + SqlText(nsrsbm) + "' and ssrq_z='" + SqlText(jsrq) + "';");
            strSqlList.Add("delete from T_ALROLIO_ZJJG where nsrsbm ='" + SqlText(nsrsbm) + "'  and ssrq_z='" + SqlText(jsrq) + "';");
            strSqlList.Add("delete from T_ALROLIO_ZDXS where nsrsbm ='" + SqlText(nsrsbm) + "'  and ssqz = '" + SqlText(jsrq) + "';");
            if (SqlHelper.ExecuteSqlTran(strSqlList))
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 增加指标
        /// </summary>
        public int addZBCX(DataTable tb_zb)
        {
            List<string> strSqlList = new List<string>();
            // Each row must have the columns id, value, ssqs, ssqz and nsrsbm. All the inserts are
            // collected first and sent together.
            for (int i = 0; i < tb_zb.Rows.Count; i++)
            {
                string id = tb_zb.Rows[i]["id"].ToString();
                // The first character of id is dropped to get zbid, so id "a17" gives 17, and an
                // empty id makes Substring throw. value goes in unquoted as a number.
                strSqlList.Add("insert into T_ALROLIO_ZBXS(zbid,zbz,zxsj,ssrq_s,ssrq_z,nsrsbm)values("
                    + id.Substring(1) + "," + tb_zb.Rows[i]["value"].ToString() + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + SqlText(tb_zb.Rows[i]["ssqs"].ToString()) + "','"
                    + SqlText(tb_zb.Rows[i]["ssqz"].ToString()) + "','" + SqlText(tb_zb.Rows[i]["nsrsbm"].ToString()) + "')");
            }
            if (SqlHelper.ExecuteSqlTran(strSqlList))
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 增加指标
        /// </summary>
        public int addZDCX(DataTable tb_zb)
        {
            List<string> strSqlList = new List<string>();
            for (int i = 0; i < tb_zb.Rows.Count; i++)
            {
                string id = tb_zb.Rows[i]["id"].ToString();
                // Same as addZBCX but into T_ALROLIO_ZDXS: id without its first character becomes
                // zdid, value becomes jcz, and jcsj gets the current time.
                strSqlList.Add("insert into T_ALROLIO_ZDXS(zdid,jcz,jcsj,ssqs,ssqz,nsrsbm)values("
                    + id.Substring(1) + "," + tb_zb.Rows[i]["value"].ToString() + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + SqlText(tb_zb.Rows[i]["ssqs"].ToString()) + "','"
                    + SqlText(tb_zb.Rows[i]["ssqz"].ToString()) + "','" + SqlText(tb_zb.Rows[i]["nsrsbm"].ToString()) + "')");
            }
            if (SqlHelper.ExecuteSqlTran(strSqlList))
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns "" for null and doubles each single quote, turning a'b into a''b, so the value
        /// can sit inside a quoted SQL literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
    }
}
