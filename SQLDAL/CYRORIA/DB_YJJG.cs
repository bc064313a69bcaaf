/*
 * Reads and writes rows of t_alrolio_zjjg through SqlHelper. Most list queries share one shape: a
 * caller fragment is appended after fixed conditions, rows are ordered by falx, faid and ssrq_s,
 * and a 1-based xh column is added in that order. The _Trial variants return only the first two
 * rows. Several queries narrow the result to the newest batch, which is the ssrq_z of the row with
 * the latest zxsj. Other methods count results, insert a result stamped with the current time,
 * look up single ids and store HTML by zjid.
 */
using System;
using System.Data;

namespace SQLDAL.CYRORIA
{
    /// <summary>
    /// 发现的紧急情况
    /// </summary>
    public class DB_YJJG
    {
        /// <summary>
        /// 转义字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string Esc(string value)
        {
            // Doubling single quotes keeps a value inside its quoted SQL literal, so a'b becomes
            // a''b. Null returns null, and string concatenation turns that into the empty literal
            // ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 紧急情况
        /// </summary>
        /// <param name="str_where">筛选条件</param>
        /// <returns></returns>
        public DataTable Get_YJJG(string str_where)
        {
            // str_where is appended verbatim after "where 1=1", so it must begin with a connector
            // such as " and ..."; an empty string means no filter. ssrq joins the start and end
            // dates with a dash.
            string sql = @"select (ssrq_s||'-'||ssrq_z) as ssrq,a.*  from t_alrolio_zjjg a where 1=1 " + str_where + " order by falx asc,faid asc,ssrq_s asc ";

            DataTable dt = SqlHelper.Query(sql).Tables[0];
            // xh numbers the rows 1..n in the ORDER BY order. The column converts the string from
            // ToString to Int32 when it is assigned.
            DataColumn xh = new DataColumn("xh", typeof(Int32));
            dt.Columns.Add(xh);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["xh"] = (i + 1).ToString();
            }
            return dt;
        }

        /// <summary>
        /// Same query as Get_YJJG, but "first 2" keeps only the first two rows of the ordered
        /// result, so xh never exceeds 2.
        /// </summary>
        public DataTable Get_YJJG_Trial(string str_where)
        {
            string sql = @"select first 2 (ssrq_s||'-'||ssrq_z) as ssrq,a.*  from t_alrolio_zjjg a where 1=1 " + str_where + " order by falx asc,faid asc,ssrq_s asc ";

            DataTable dt = SqlHelper.Query(sql).Tables[0];
            DataColumn xh = new DataColumn("xh", typeof(Int32));
            dt.Columns.Add(xh);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["xh"] = (i + 1).ToString();
            }
            return dt;
        }

        /// <summary>
        /// 按方案类型筛选 紧急情况
        /// </summary>
        /// <param name="str_where"></param>
        /// <returns></returns>
        public DataTable Get_YJJGBYFALX(string str_where)
        {
            // The left join to T_ALROLIO_FAJCLX_GXB adds no columns but lets str_where filter on
            // alias b. A result row with several matching b rows appears once per match, and each
            // copy gets its own xh.
            string sql = @"select (ssrq_s||'-'||ssrq_z) as ssrq,a.ZJID,a.FAID,a.FAMC,a.XSJG,a.FALXMC,a.ZXSJ,a.SSRQ_S,a.SSRQ_Z,a.YJJB,a.FALX,a.NSRSBM  from t_alrolio_zjjg a left join T_ALROLIO_FAJCLX_GXB b on a.faid = b.faid  where 1=1 " + str_where + " order by falx asc,faid asc,ssrq_s asc ";

            DataTable dt = SqlHelper.Query(sql).Tables[0];
            DataColumn xh = new DataColumn("xh", typeof(Int32));
            dt.Columns.Add(xh);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["xh"] = (i + 1).ToString();
            }
            return dt;
        }
        /// <summary>
        /// 获得评估批次号
        /// </summary>
        /// <returns></returns>
        public DataTable Get_ZJJGTimes()
        {
            // Returns each distinct ssrq_z ordered by zxsj descending, while Get_ZJJGTimes2 orders
            // by ssrq_z itself.
            string sql = @" select distinct(ssrq_z) from t_alrolio_zjjg order by zxsj desc ";
            DataTable dt = SqlHelper.Query(sql).Tables[0];
            return dt;
        }
        public DataTable Get_ZJJGTimes2()
        {
            string sql = @" select distinct(ssrq_z) from t_alrolio_zjjg order by ssrq_z desc ";
            DataTable dt = SqlHelper.Query(sql).Tables[0];
            return dt;
        }
        public DataTable Get_YJJGBYFALX_Trial(string str_where)
        {
            string sql = @"select first 2 (ssrq_s||'-'||ssrq_z) as ssrq,a.ZJID,a.FAID,a.FAMC,a.XSJG,a.FALXMC,a.ZXSJ,a.SSRQ_S,a.SSRQ_Z,a.YJJB,a.FALX,a.NSRSBM  from t_alrolio_zjjg a left join T_ALROLIO_FAJCLX_GXB b on a.faid = b.faid  where 1=1 " + str_where + " order by falx asc,faid asc,ssrq_s asc ";

            DataTable dt = SqlHelper.Query(sql).Tables[0];
            DataColumn xh = new DataColumn("xh", typeof(Int32));
            dt.Columns.Add(xh);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["xh"] = (i + 1).ToString();
            }
            return dt;
        }
        public DataTable Get_ZJJG(string str_where)
        {
            // The subquery picks the ssrq_z of the single row with the latest zxsj, so only the
            // newest batch is returned. str_where follows directly and must start with " and ...".
            string sql = @"select (ssrq_s||'-'||ssrq_z) as ssrq,a.*  from t_alrolio_zjjg a where ssrq_z = (select first 1 ssrq_z from t_alrolio_zjjg order by zxsj desc) " + str_where + " order by falx asc,faid asc,ssrq_s asc ";

            DataTable dt = SqlHelper.Query(sql).Tables[0];
            DataColumn xh = new DataColumn("xh", typeof(Int32));
            dt.Columns.Add(xh);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["xh"] = (i + 1).ToString();
            }
            return dt;
        }
        public DataTable Get_ZJJG(string nsrsbm, string ksrq, string jsrq)
        {
            // Keeps only rows for the given nsrsbm whose xsjg is '异常', whose ssrq_s is on or after
            // ksrq and whose ssrq_z is on or before jsrq. The join to t_alrolio_fa supplies
            // fanrdm. No xh column is added and no order is set.
            string sql = string.Format(@"select a.faid,a.famc,a.falxmc,fanrdm,a.xsjg,a.ssrq_s,a.ssrq_z from t_alrolio_zjjg a left join t_alrolio_fa b on a.faid=b.faid where xsjg='异常' and ssrq_s>='{0}' and ssrq_z<='{1}' and nsrsbm='{2}'", Esc(ksrq), Esc(jsrq), Esc(nsrsbm));

            DataTable dt = SqlHelper.Query(sql).Tables[0];

            return dt;
        }

        public DataTable Get_ZJJG_Trial(string str_where)
        {
            string sql = @"select first 2 (ssrq_s||'-'||ssrq_z) as ssrq,a.*  from t_alrolio_zjjg a where ssrq_z = (select first 1 ssrq_z from t_alrolio_zjjg order by zxsj desc) " + str_where + " order by falx asc,faid asc,ssrq_s asc ";

            DataTable dt = SqlHelper.Query(sql).Tables[0];
            DataColumn xh = new DataColumn("xh", typeof(Int32));
            dt.Columns.Add(xh);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["xh"] = (i + 1).ToString();
            }
            return dt;
        }
        /// <summary>
        /// 获取发现的紧急情况中的时间 及评估结果中的方案数
        /// </summary>
        /// <returns></returns>
        public DataTable Get_LastTimeInfo()
        {
            // Each derived table yields one row, so the cross join returns a single row. yc and zc
            // count '异常' and '正常' results, and yue, ji, nian and lei count '异常' results by falxmc;
            // all of these use the newest batch and FALX other than '00'. qb adds qbzb, the count
            // of T_ALROLIO_ZBXS rows in that table's own newest batch, so yc 3, zc 5 and qbzb 10
            // give qb 18. ZXSJ is the largest zxsj. When T_ALROLIO_ZJJG is empty, subquery c has
            // no row and the whole result is empty.
            string sql = @"SELECT a.yc, b.zc, h.yue, i.ji, j.nian, k.lei, a.yc + b.zc + e.qbzb AS qb, c.ZXSJ
FROM (SELECT COUNT(*) AS yc
FROM T_ALROLIO_ZJJG
WHERE (XSJG = '异常') AND (FALX <> '00')
AND (SSRQ_Z =
(SELECT FIRST 1 SSRQ_Z
FROM T_ALROLIO_ZJJG AS T_ALROLIO_ZJJG_4
ORDER BY ZXSJ DESC))) AS a CROSS JOIN
(SELECT COUNT(*) AS zc
FROM T_ALROLIO_ZJJG AS T_ALROLIO_ZJJG_3
WHERE (XSJG = '正常') AND (FALX <> '00')
AND (SSRQ_Z =
(SELECT FIRST 1 SSRQ_Z
FROM T_ALROLIO_ZJJG AS T_ALROLIO_ZJJG_2
ORDER BY ZXSJ DESC))) AS b CROSS JOIN
(SELECT COUNT(*) AS yue
FROM T_ALROLIO_ZJJG AS T_ALROLIO_ZJJG_3
WHERE (FALXMC = '月') AND (FALX <> '00') AND (XSJG = '异常') AND
(SSRQ_Z =
(SELECT FIRST 1 SSRQ_Z
FROM T_ALROLIO_ZJJG AS T_ALROLIO_ZJJG_5
ORDER BY ZXSJ DESC))) AS h CROSS JOIN
(SELECT COUNT(*) AS ji
FROM T_ALROLIO_ZJJG AS T_ALROLIO_ZJJG_3
WHERE (FALXMC = '季') AND (FALX <> '00') AND (XSJG = '异常') AND
(SSRQ_Z =
(SELECT FIRST 1 SSRQ_Z
FROM T_ALROLIO_ZJJG AS T_ALROLIO_ZJJG_6
ORDER BY ZXSJ DESC))) AS i CROSS JOIN
(SELECT COUNT(*) AS nian
FROM T_ALROLIO_ZJJG AS T_ALROLIO_ZJJG_3
WHERE (FALXMC = '年') AND (FALX <> '00') AND (XSJG = '异常') AND
(SSRQ_Z =
(SELECT FIRST 1 SSRQ_Z
FROM T_ALROLIO_ZJJG AS T_ALROLIO_ZJJG_7
ORDER BY ZXSJ DESC))) AS j CROSS JOIN
(SELECT COUNT(*) AS lei
FROM T_ALROLIO_ZJJG AS T_ALROLIO_ZJJG_3
WHERE (FALXMC = '年累计') AND (FALX <> '00') AND (XSJG = '异常') AND
(SSRQ_Z =
(SELECT FIRST 1 SSRQ_Z
FROM T_ALROLIO_ZJJG AS T_ALROLIO_ZJJG_8
ORDER BY ZXSJ DESC))) AS k CROSS JOIN
(SELECT FIRST 1 ZXSJ
FROM T_ALROLIO_ZJJG AS T_ALROLIO_ZJJG_1
ORDER BY ZXSJ DESC) AS c CROSS JOIN
(SELECT COUNT(*) AS qbzb
FROM T_ALROLIO_ZBXS
WHERE (SSRQ_Z =
(SELECT FIRST 1 SSRQ_Z
FROM T_ALROLIO_ZBXS AS T_ALROLIO_ZBXS_1
ORDER BY ZXSJ DESC))) AS e";

            DataTable dt = SqlHelper.Query(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 插入评估结果
        /// </summary>
        /// <param name="faid"></param>
        /// <param name="famc"></param>
        /// <param name="xsjg"></param>
        /// <param name="ssrq_s"></param>
        /// <param name="ssrq_z"></param>
        /// <param name="falxmc"></param>
        /// <param name="falx"></param>
        /// <returns></returns>
        public int addZJJG(int faid, string famc, string xsjg, string ssrq_s, string ssrq_z, string falxmc, string falx,string NSRSBM)
        {
            // zxsj is taken from DateTime.Now on this machine, formatted as yyyy-MM-dd HH:mm:ss.
            // faid goes in unquoted, and every text argument passes through Esc.
            string sql = "insert into T_ALROLIO_ZJJG(faid,famc,xsjg,zxsj,ssrq_s,ssrq_z,falxmc,falx,NSRSBM)values(" + faid + ",'" + Esc(famc) + "','" + Esc(xsjg) + "','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + Esc(ssrq_s) + "','" + Esc(ssrq_z) + "','" + Esc(falxmc) + "','" + Esc(falx) + "','"+Esc(NSRSBM) +"')";
            return SqlHelper.ExecuteSql(sql.ToString());
        }
        /// <summary>
        /// 根据方案名字获取方案ID
        /// </summary>
        /// <param name="mc">方案名字</param>
        /// <returns></returns>
        public int GetFaidByMc(string mc)
        {
            // Takes faid from the first row whose famc matches exactly. With no match, Rows[0]
            // throws; a null faid gives an empty string, which int.Parse rejects.
            string sql = string.Format("select first 1 faid from T_ALROLIO_ZJJG where famc='{0}'", Esc(mc));
            DataTable dt = SqlHelper.Query(sql).Tables[0];
            int id = int.Parse(dt.Rows[0][0].ToString());
            return id;

        }
        /// <summary>
        /// 根据faid获取该条方案的作废标记（0--作废）
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int GetZfbjById(int id)
        {
            // Same lookup pattern on T_ALROLIO_FA by faid; a missing faid throws at Rows[0].
            string sql = string.Format("select first 1 zfbj from T_ALROLIO_FA where faid={0}", id);
            DataTable dt = SqlHelper.Query(sql).Tables[0];
            int zfbj = int.Parse(dt.Rows[0][0].ToString());
            return zfbj;
        }
        /// <summary>
        /// 查询带方案检查类型的评估结果并集成方案生成报告
        /// </summary>
        /// <param name="str">查询条件</param>
        /// <returns></returns>
        public DataTable GetYJJGFACJLX(string str)
        {
            // The inner join drops results that have no T_ALROLIO_FAJCLX_GXB row and repeats a
            // result once per FAJCLX. str is appended verbatim after "where 1=1".
            string sql = string.Format(@"SELECT T_ALROLIO_ZJJG.ZJID, T_ALROLIO_ZJJG.FAID, T_ALROLIO_ZJJG.FAMC, T_ALROLIO_ZJJG.XSJG,T_ALROLIO_ZJJG.FALXMC, T_ALROLIO_ZJJG.ZXSJ, T_ALROLIO_ZJJG.SSRQ_S,T_ALROLIO_ZJJG.SSRQ_Z, T_ALROLIO_ZJJG.YJJB, T_ALROLIO_ZJJG.FALX,T_ALROLIO_FAJCLX_GXB.FAJCLX FROM T_ALROLIO_ZJJG INNER JOIN T_ALROLIO_FAJCLX_GXB ON T_ALROLIO_ZJJG.FAID = T_ALROLIO_FAJCLX_GXB.FAID where 1=1 {0}", str);
            DataTable dt = SqlHelper.Query(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// HTML
        /// </summary>
        /// <param name="html"></param>
        /// <param name="zjid"></param>
        /// <returns></returns>
        public int InsertHtml(string html, string zjid)
        {
            // zjid is written unquoted, so it must be numeric text, while the HTML is escaped.
            string sql = string.Format(@"update T_ALROLIO_ZJJG set html='{0}' where zjid={1}", Esc(html), zjid);
            int i = SqlHelper.ExecuteSql(sql);
            return i;
        }
        /// <summary>
        /// 获取正反的评级统计
        /// </summary>
        /// <param name="str_where"></param>
        /// <returns></returns>
        public DataTable Get_JG_COUNT_ZQ(string str_where)
        {
            // "where 1=1" has no trailing space, so str_where must begin with a space. The result
            // has one row per falx, with its count in c_count.
            string sql = @"select z.falx,count(z.falx) c_count  from t_alrolio_zjjg z  where 1=1" + str_where + " group by z.falx  ";
            DataTable dt = SqlHelper.Query( sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 获取事中的评级统计
        /// </summary>
        /// <param name="str_where"></param>
        /// <returns></returns>
        public DataTable Get_JG_COUNT_SZ(string str_where)
        {
            // Rows are joined through T_alrolio_fa_sbb to T_alrolio_fa_szlx, so a result linked to
            // several sbb_dm or szlx_dm codes is counted once per link in c_count.
            string sql = @"select s.szlx_dm,count(s.szlx_dm) c_count  from t_alrolio_zjjg z,T_alrolio_fa_sbb b ,T_alrolio_fa_szlx s  where z.faid=b.faid and b.sbb_dm = s.sbb_dm " + str_where + " group by s.szlx_dm  ";
            DataTable dt = SqlHelper.Query( sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 获取风险通知书数据
        /// </summary>
        /// <param name="str_where"></param>
        /// <returns></returns>
        public DataTable Get_JG_INFO( string str_where)
        {
            // Grouping on every selected column removes the duplicates that the same join creates.
            // str_where sits right before "group by", so a non-empty fragment must end with a
            // space.
            string sql = @"select z.faid ,z.famc,z.falxmc,z.ssrq_s,z.ssrq_z,z.xsjg,z.zjid  from t_alrolio_zjjg z,T_alrolio_fa_sbb b ,T_alrolio_fa_szlx s where z.faid=b.faid and b.sbb_dm = s.sbb_dm    " + str_where + "group by  z.faid ,z.famc,z.falxmc,z.ssrq_s,z.ssrq_z,z.xsjg,z.zjid " ;
            DataTable dt = SqlHelper.Query( sql).Tables[0];
            return dt;
        }
    }
}
