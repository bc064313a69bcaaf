/*
 * Builds SQL text by string concatenation, runs it through SqlHelper.Query or
 * SqlHelper.ExecuteSql, and returns the first DataTable of the result or the insert's count. Most
 * lookups take a caller-written fragment appended after "where 1=1", so an empty fragment returns
 * every row. Get_GS_SJ and Get_ZXJG form a second path. They split a '|'-separated formula,
 * replace each token starting with 'Z' by a value looked up in the database, and let the database
 * evaluate the assembled text against T_ALROLIO_TEST. Quote prepares values placed inside
 * single-quoted literals, while numeric ids and where fragments are concatenated as given.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SQLDAL
{
    public class DB_Common
    {

        /// <summary>
        /// Doubles each single quote so the value can sit between single quotes in SQL text, e.g.
        /// O'Neil becomes O''Neil; null stays null, which concatenates as empty text.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public DataTable GetXTCD(string str_where)
        {
            DataTable dt = new DataTable();
            // str_where is appended raw after "1=1 ", so it must begin with a conjunction such as
            // "and ..."; an empty string returns the whole table.
            string LogCh = "select * from T_ALROLIO_XTCD where 1=1 "+str_where+"";
            dt = SqlHelper.Query(LogCh).Tables[0];
            return dt;
        }

        public DataTable GetBBCD(string str_where)
        {
            DataTable dt = new DataTable();
            // Same query as GetXTCD apart from the letter case of the table name.
            string LogCh = "select * from t_alrolio_xtcd where 1=1 " + str_where + "";
            dt = SqlHelper.Query(LogCh).Tables[0];
            return dt;
        }

        public DataTable GetUser(string name, string pwd)
        {
            DataTable dt = new DataTable();
            // Name and password must match exactly after quoting; the left join keeps a user row
            // even without a T_ALROLIO_NSRXX row sharing its nsrsbm, leaving nsrmc and gmjjhydm
            // null.
            string LogCh = "select a.*, b.nsrmc,b.gmjjhydm from T_ALROLIO_YHDL a left join T_ALROLIO_NSRXX b on a.nsrsbm = b.nsrsbm where yhmc ='" + Quote(name) + "' and yhmm ='" + Quote(pwd) + "'";
            dt = SqlHelper.Query(LogCh).Tables[0];
            return dt;
        }

        /// <summary>
        /// 判断用户表是否有数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetUserCount()
        {
            DataTable dt = new DataTable();
            // Yields one row per T_ALROLIO_YHDL row named admin, each with its YHMM and CNT, the
            // count of all rows; with no admin row the result is empty even if other users exist.
            string LogCh = "SELECT YHMM,(SELECT COUNT(YHMC) AS Expr1 FROM T_ALROLIO_YHDL) AS CNT FROM T_ALROLIO_YHDL AS T_ALROLIO_YHDL_1 WHERE (YHMC = 'admin')";
            dt = SqlHelper.Query(LogCh).Tables[0];
            return dt;
        }

        /// <summary>
        /// 获取公司信息
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public DataTable GetCompany(string condition)
        {
            DataTable dt = new DataTable();
            string str="select nsrmc,nsrsbm from T_ALROLIO_NSRXX where 1=1 ";
            // A null or empty condition returns every company; otherwise the quoted text is
            // matched as a substring of nsrmc or nsrsbm, e.g. abc becomes like '%abc%'.
            if (!string.IsNullOrEmpty(condition))
            {
                str += " and nsrmc like '%" + Quote(condition) + "%' or nsrsbm like '%" + Quote(condition) + "%'";
            }
            dt = SqlHelper.Query(str).Tables[0];
            return dt;
        }
        /// <summary>
        /// 根据条件获取公司信息
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataTable GetCompanyByWhere(string strWhere)
        {
            DataTable dt = new DataTable();
            // No space follows 1=1 here, so strWhere must start with one, as in " and nsrsbm='x'".
            string str = "select nsrmc,nsrsbm from T_ALROLIO_NSRXX WHERE 1=1" + strWhere + "";
            dt = SqlHelper.Query(str).Tables[0];
            return dt;
        }

        public DataTable GetNsrmcbyNsrsbm(string nsrsbm)
        {
            // No matching nsrsbm gives an empty table.
            string LogCh = string.Format("select nsrmc,GMJJHYDM from T_ALROLIO_NSRXX where nsrsbm='{0}'", Quote(nsrsbm));
            DataTable dt = SqlHelper.Query(LogCh).Tables[0];
            return dt;
        }

        public DataTable GetTree(int fjd)
        {
            string str_sql = "select * from T_ALROLIO_XTCD";
            // fjd is an int and goes in unquoted; matching rows come back sorted by cdpxh.
            str_sql = str_sql + " where fcdid =" + fjd + " ORDER BY cdpxh ";

            DataTable dt = new DataTable();
            dt = SqlHelper.Query(str_sql).Tables[0];
            return dt;
        }

        public DataTable GetTree_Node(int fjd)
        {
            string str_sql = "select * from T_ALROLIO_XTCD";
            // Filters on f_cdid and sorts by cd_order, column names that differ from GetTree.
            str_sql = str_sql + " where f_cdid =" + fjd + " order by cd_order ";

            DataTable dt = new DataTable();
            dt = SqlHelper.Query(str_sql).Tables[0];
            return dt;
        }

        public DataTable GetTree_BZ(int cdid)
        {
            string str_sql = "select * from T_ALROLIO_XTCD";
            // Returns rows whose cdid equals the argument, in no set order.
            str_sql = str_sql + " where cdid ="+ cdid;

            DataTable dt = new DataTable();
            dt = SqlHelper.Query(str_sql).Tables[0];
            return dt;
        }

        public DataTable GetZbxx()
        {
            DataTable dt = new DataTable();
            dt = SqlHelper.Query("select * from T_ALROLIO_zb").Tables[0];
            return dt;
        }

        public DataTable GetZbxx(string str_where)
        {
            DataTable dt = new DataTable();
            // The parameterless overload above returns all of T_ALROLIO_zb; this one narrows it
            // with a raw fragment after 1=1.
            dt = SqlHelper.Query("select * from T_ALROLIO_zb where 1=1 " + str_where).Tables[0];
            return dt;
        }

        public DataTable GetZdxx(string str_where)
        {
            DataTable dt = new DataTable();
            dt = SqlHelper.Query("select * from T_ALROLIO_zdb where 1=1 " + str_where).Tables[0];
            return dt;
        }

        public DataTable GetJCJGZD(string str)
        {
            string str_sql = "select * from T_ALROLIO_ZDXS where 1=1 "+str;

            DataTable dt = new DataTable();
            dt = SqlHelper.Query(str_sql).Tables[0];
            return dt;
        }

        public DataTable GetFaxx()
        {
            DataTable dt = new DataTable();
            dt = SqlHelper.Query("select * from T_ALROLIO_fa").Tables[0];
            return dt;
        }

        public DataTable GetFaxx(string str_where)
        {
            DataTable dt = new DataTable();
            dt = SqlHelper.Query("select * from T_ALROLIO_fa where 1=1 " + str_where).Tables[0];
            return dt;
        }

        #region

        public int TEST(int zbid, string zbmc, double zbz, string ssrq_s, string ssrq_z)
        {
            string SQLString;

            // Numbers are concatenated bare and strings quoted; zxsj is the current local time
            // from DateTime.ToString, so its text follows the current culture.
            SQLString = "insert into T_ALROLIO_ZBXS_TEST(zbid,zbmc,zbz,zxsj,ssrq_s,ssrq_z)values(" + zbid + ",'" + Quote(zbmc) + "'," + zbz + ",'" + DateTime.Now.ToString() + "','" + Quote(ssrq_s) + "','" + Quote(ssrq_z) + "')";

            // Returns whatever count SqlHelper.ExecuteSql reports for the insert.
            return SqlHelper.ExecuteSql(SQLString.ToString());

        }

        public int TEST_ZJJG(int faid, string famc, string xsjg, string ssrq_s, string ssrq_z)
        {
            string SQLString;

            // Same pattern as TEST for T_ALROLIO_ZJJG_TEST, with the text xsjg quoted where TEST
            // has a number.
            SQLString = "insert into T_ALROLIO_ZJJG_TEST(faid,famc,xsjg,zxsj,ssrq_s,ssrq_z)values(" + faid + ",'" + Quote(famc) + "','"+Quote(xsjg)+"','" + DateTime.Now.ToString() + "','" + Quote(ssrq_s) + "','" + Quote(ssrq_z) + "')";

            return SqlHelper.ExecuteSql(SQLString.ToString());
        }

        #endregion
        public DataTable ExecuteSQL(string str_sql)
        {
            DataTable dt = new DataTable();
            // Runs str_sql exactly as given; Get_SQL uses this for both of its queries.
            dt = SqlHelper.Query(str_sql).Tables[0];
            return dt;
        }

        public double Get_GS_SJ(string gsdm, string str_nsrnm,string str_ssq)
        {
            try
            {
                string str_temp = "";
                // Empty tokens are skipped, 'Z' tokens become looked-up values and others are
                // copied, e.g. "Z12|+|Z7|*|2" with 100 for zdid 12 and no row for 7 gives
                // "100+0*2".
                foreach (string k in gsdm.Split('|'))
                {
                    if (k.Length > 0)
                    {
                        if (k[0] == 'Z')
                        {
                            DataTable dt = Get_SQL(k.Substring(1), str_nsrnm, str_ssq);
                            if (dt.Rows.Count > 0)
                            {
                                str_temp = str_temp + dt.Rows[0][0].ToString() + "";
                            }
                            else
                            {
                                // A lookup with no rows contributes 0 so the expression stays
                                // well-formed.
                                str_temp = str_temp + "0";
                            }
                        }
                        else
                        {
                            str_temp = str_temp + k;
                        }
                    }
                }

                DataTable dt0 = Get_ExecuteGS(str_temp);

                if (dt0.Rows.Count > 0)
                {
                    // The rounded first cell is the result, 100 in the example above.
                    return Convert.ToDouble(dt0.Rows[0][0]);
                }
                else
                {
                    return 0;
                }
            }
            catch
            {
                return 0;
            }
        }

        #region
        public DataTable Get_ExecuteGS(string str_gs)
        {
            // The expression is evaluated once per T_ALROLIO_TEST row and rounded to two decimals;
            // callers read only the first row, so an empty T_ALROLIO_TEST gives no value.
            string str_sql = " select ROUND(" + str_gs + ", 2) from T_ALROLIO_TEST ";

            DataTable dt = new DataTable();
            dt = SqlHelper.Query(str_sql).Tables[0];
            return dt;
        }

        public DataTable Get_SQL(string ysdm, string str_nsrnm, string str_ssq)
        {
            // ysdm is the token text after 'Z' and goes in unquoted, so it must be numeric text.
            string str_sql = " select * from T_ALROLIO_ZDB where zdid = " + ysdm + " ";
            DataTable dt = ExecuteSQL(str_sql);
            DataTable dt_return = new DataTable();

            // Without a matching zdid the empty table is returned, which the formula callers turn
            // into 0.
            if (dt.Rows.Count > 0)
            {
                // zdsql holds stored SQL text that runs once its placeholder is filled.
                string str_zdsql = dt.Rows[0]["zdsql"].ToString();
                str_zdsql = ReplaceParam(str_zdsql, str_nsrnm, str_ssq);
                dt_return = ExecuteSQL(str_zdsql);
            }

            return dt_return;
        }

        public string ReplaceParam(string str_temp, string str_nsrnm, string str_ssq)
        {
            // Every @nsrnbm is replaced as plain text, so the stored SQL must put quotes around
            // the placeholder where a string literal is needed.
            str_temp = str_temp.Replace("@nsrnbm", Quote(str_nsrnm));
            return str_temp;
        }

        public string Get_ZXJG(string gsdm, string str_ssq)
        {
            try
            {
                string str_temp = "";
                foreach (string k in gsdm.Split('|'))
                {
                    if (k.Length > 0)
                    {
                        // Tokens are assembled as in Get_GS_SJ, but 'Z' values come from Get_zbz
                        // for the period str_ssq.
                        if (k[0] == 'Z')
                        {
                            DataTable dt = Get_zbz(k.Substring(1), str_ssq);
                            if (dt.Rows.Count > 0)
                            {
                                str_temp = str_temp + dt.Rows[0][0].ToString() + "";
                            }
                            else
                            {
                                str_temp = str_temp + "0";
                            }
                        }
                        else
                        {
                            str_temp = str_temp + k;
                        }
                    }
                }

                // The assembled text becomes a where condition, e.g. "Z3|>|50" with zbz 80 gives
                // "where 80>50", which returns rows when T_ALROLIO_TEST is not empty.
                DataTable dt0 = Get_ExecuteCount(str_temp);

                if (dt0.Rows.Count > 0)
                {
                    // Any returned row counts as normal; no rows or any exception gives the
                    // abnormal text.
                    return "正常";
                }
                else
                {
                    return "异常";
                }
            }
            catch
            {
                return "异常";
            }
        }

        public DataTable Get_zbz(string ysdm, string str_ssq)
        {
            // ssq is bound as a Firebird parameter and must fall between ssrq_s and ssrq_z
            // inclusive, while zbid is concatenated; if several rows match, the caller uses the
            // first.
            string str_sql = " select zbz from T_ALROLIO_ZBXS where zbid = " + ysdm + " and ssrq_s <= @ssq and ssrq_z >= @ssq ";
            DataTable dt = SqlHelper.Query(str_sql, new FirebirdSql.Data.FirebirdClient.FbParameter("@ssq", str_ssq)).Tables[0];
            return dt;
        }

        public DataTable Get_ExecuteCount(string str_gs)
        {
            // str_gs is the whole where clause, so the result is either every row of
            // T_ALROLIO_TEST or none.
            string str_sql = " select * from T_ALROLIO_TEST where " + str_gs + " ";

            DataTable dt = new DataTable();
            dt = SqlHelper.Query(str_sql).Tables[0];
            return dt;
        }
        #endregion

        public DataTable GetSqlDataTable(string str_sql)
        {
            DataTable dt = new DataTable();
            // Same behaviour as ExecuteSQL: the given text runs unchanged and the first table is
            // returned.
            dt = SqlHelper.Query(str_sql).Tables[0];
            return dt;
        }
    }
}
