/*
 * Persists and reads tax-return rows in Firebird tables through SqlHelper, with FbParameter arrays
 * carrying the values. Batch inserters build one SQL string per input row plus a matching
 * parameter array at the same index, then submit both lists in one ExecuteSqlTran call and map its
 * bool to 1 or 0. Single-row inserters call SqlHelper.ExecuteSql and return its row count. Readers
 * and deleters append a caller-supplied SQL fragment after "where 1=1", so with an empty fragment
 * they touch every row of their table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using FirebirdSql.Data.FirebirdClient;
using Model;
namespace SQLDAL.SJDR
{
    public partial class DL_SBSJ
    {
        #region --企业所得税A类-财务指标情况表 2019-11-18
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add_hj_zcfzb(SortedList<int, T_ALROLIO_T_SB_HSQJ_ZCFZB> obj_data)
        {
            // Any exception raised while building the batch or inside ExecuteSqlTran is swallowed
            // and reported as 0, the same value as a false result, so callers cannot tell the two
            // apart.
            try
            {
                // list_cmd and list_Sql are filled in lockstep, so statement n in list_Sql always
                // sits at the same index as its parameter array in list_cmd.
                List<FbParameter[]> list_cmd = new List<FbParameter[]>();
                List<string> list_Sql = new List<string>();
                for (int i = 0; i < obj_data.Count; i++)
                {
                    // Walking Keys by position visits entries in ascending key order, e.g. keys
                    // {7, 2, 5} are inserted as 2, 5, 7; the key is then used to fetch the row
                    // object.
                    int key = obj_data.Keys[i];
                    // A fresh array is built on each pass because each statement keeps its own
                    // array in list_cmd; reusing one array would leave every queued statement with
                    // the last row's values.
                    FbParameter[] parameters = {
					new FbParameter("@NSRSBM", FbDbType.VarChar,50),
					new FbParameter("@BB_BH", FbDbType.VarChar,10),
					new FbParameter("@SSQS", FbDbType.VarChar,10),
					new FbParameter("@MC_DM", FbDbType.VarChar,10),
					new FbParameter("@MC", FbDbType.VarChar,200),
					new FbParameter("@HC_DM", FbDbType.VarChar,10),
					new FbParameter("@HC", FbDbType.VarChar,10),
					new FbParameter("@NCS_DM", FbDbType.VarChar,10),
					new FbParameter("@NCS", FbDbType.Decimal),
					new FbParameter("@QMS_DM", FbDbType.VarChar,10),
					new FbParameter("@QMS", FbDbType.Decimal)};
                    // Each index must match its declared parameter position: index 8 is the NCS
                    // decimal and index 10 is the QMS decimal, so reordering either list silently
                    // shifts values into the wrong columns.
                    parameters[0].Value = obj_data[key].NSRSBM;
                    parameters[1].Value = obj_data[key].BB_BH;
                    parameters[2].Value = obj_data[key].SSQS;
                    parameters[3].Value = obj_data[key].MC_DM;
                    parameters[4].Value = obj_data[key].MC;
                    parameters[5].Value = obj_data[key].HC_DM;
                    parameters[6].Value = obj_data[key].HC;
                    parameters[7].Value = obj_data[key].NCS_DM;
                    parameters[8].Value = obj_data[key].NCS;
                    parameters[9].Value = obj_data[key].QMS_DM;
                    parameters[10].Value = obj_data[key].QMS;
                    // The SQL text is identical on every iteration; only the bound values differ
                    // between rows.
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append(" insert into T_ALROLIO_T_SB_HSQJ_ZCFZB");
                    strSql.Append(" (NSRSBM,BB_BH,SSQS,MC_DM,MC,HC_DM,HC,NCS_DM,NCS,QMS_DM,QMS ) ");
                    strSql.Append("values ");
                    strSql.Append(" (@NSRSBM,@BB_BH,@SSQS,@MC_DM,@MC,@HC_DM,@HC,@NCS_DM,@NCS,@QMS_DM,@QMS ) ");
                    list_cmd.Add(parameters);
                    list_Sql.Add(strSql.ToString());
                }
                // With an empty SortedList both lists are empty and the result depends only on
                // what ExecuteSqlTran returns for no statements.
                return SqlHelper.ExecuteSqlTran(list_Sql, list_cmd) == true ? 1 : 0;
            }
            catch
            {
                // Returning 0 here means no partial count is ever reported; the method yields only
                // 1 or 0.
                return 0;
            }
        }
        #endregion

        #region --企业所得税A类-现金流量表 2019-11-18
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add_hj_xjllb(SortedList<int, T_ALROLIO_T_SB_HSQJ_XJLLB> obj_data)
        {
            try
            {
                // Same lockstep pairing as Add_hj_zcfzb: one insert string and one parameter array
                // per row, at matching indexes.
                List<FbParameter[]> list_cmd = new List<FbParameter[]>();
                List<string> list_Sql = new List<string>();
                for (int i = 0; i < obj_data.Count; i++)
                {
                    // Positional access to Keys gives ascending key order regardless of the order
                    // rows were added.
                    int key = obj_data.Keys[i];
                    FbParameter[] parameters = {
					new FbParameter("@NSRSBM", FbDbType.VarChar,50),
					new FbParameter("@BB_BH", FbDbType.VarChar,10),
					new FbParameter("@SSQS", FbDbType.VarChar,10),
					new FbParameter("@MC_DM", FbDbType.VarChar,10),
					new FbParameter("@MC", FbDbType.VarChar,200),
					new FbParameter("@HC_DM", FbDbType.VarChar,10),
					new FbParameter("@HC", FbDbType.VarChar,10),
					new FbParameter("@SNJE_DM", FbDbType.VarChar,10),
					new FbParameter("@SNJE", FbDbType.Decimal),
					new FbParameter("@BNJE_DM", FbDbType.VarChar,10),
					new FbParameter("@BNJE", FbDbType.Decimal)};
                    // Indexes 7 to 10 carry SNJE_DM, SNJE, BNJE_DM and BNJE, matching the
                    // parameter declarations above; the decimals sit at 8 and 10.
                    parameters[0].Value = obj_data[key].NSRSBM;
                    parameters[1].Value = obj_data[key].BB_BH;
                    parameters[2].Value = obj_data[key].SSQS;
                    parameters[3].Value = obj_data[key].MC_DM;
                    parameters[4].Value = obj_data[key].MC;
                    parameters[5].Value = obj_data[key].HC_DM;
                    parameters[6].Value = obj_data[key].HC;
                    parameters[7].Value = obj_data[key].SNJE_DM;
                    parameters[8].Value = obj_data[key].SNJE;
                    parameters[9].Value = obj_data[key].BNJE_DM;
                    parameters[10].Value = obj_data[key].BNJE;
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append(" insert into T_ALROLIO_T_SB_HSQJ_XJLLB");
                    strSql.Append(" (NSRSBM,BB_BH,SSQS,MC_DM,MC,HC_DM,HC,SNJE_DM,SNJE,BNJE_DM,BNJE ) ");
                    strSql.Append("values ");
                    strSql.Append(" (@NSRSBM,@BB_BH,@SSQS,@MC_DM,@MC,@HC_DM,@HC,@SNJE_DM,@SNJE,@BNJE_DM,@BNJE ) ");
                    list_cmd.Add(parameters);
                    list_Sql.Add(strSql.ToString());
                }
                // true from ExecuteSqlTran becomes 1 and false becomes 0; exceptions also become 0
                // in the catch below.
                return SqlHelper.ExecuteSqlTran(list_Sql, list_cmd) == true ? 1 : 0;
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region 发票数

        #region --企业所得税A类-发票数 2019-11-18
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add_FSZ(string name, decimal value, string nsrsbm, string ssrq)
        {
            // Unlike the batch methods this one has no try block, so a failure inside ExecuteSql
            // reaches the caller as an exception.
            int rows = default(int);
            FbParameter[] parameters = {
					new FbParameter("@VALUE", FbDbType.Decimal),
					new FbParameter("@NSRSBM", FbDbType.VarChar),
					new FbParameter("@SSRQ", FbDbType.VarChar)};
            parameters[0].Value = value;
            // Null taxpayer or period arguments are stored as empty strings instead of database
            // nulls.
            parameters[1].Value = nsrsbm ?? string.Empty;
            parameters[2].Value = ssrq ?? string.Empty;
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" insert into T_ALROLIO_FSZ ");
            // The target column comes from the name argument, while the amount always binds to
            // @VALUE; e.g. name "A1" yields "(A1,NSRSBM,SSRQ)" paired with
            // "(@VALUE,@NSRSBM,@SSRQ)".
            strSql.Append(" (" + name + ",NSRSBM,SSRQ) ");
            strSql.Append(" values ");
            strSql.Append(" (@VALUE,@NSRSBM,@SSRQ) ");
            // Returns the affected-row count from ExecuteSql, normally 1 for a successful insert.
            rows = SqlHelper.ExecuteSql(strSql.ToString(), parameters);
            return rows;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update_FSZ(string name, decimal value, string where)
        {
            // Sets a single column, chosen by name, to value on every row that the where fragment
            // selects.
            int rows = default(int);
            FbParameter[] parameters = {
					new FbParameter("@VALUE", FbDbType.Decimal)};
            parameters[0].Value = value;
            StringBuilder strSql = new StringBuilder();
            // The column name is spliced into the SET clause, so it must be a real column of
            // T_ALROLIO_FSZ or the statement fails.
            strSql.Append(" update T_ALROLIO_FSZ set " + name + "= @VALUE");
            // The fragment is appended with no separating space, so it must start with one, e.g. "
            // and NSRSBM=..." gives "where 1=1 and NSRSBM=..."; an empty fragment updates every
            // row.
            strSql.Append(" where 1=1" + where);
            rows = SqlHelper.ExecuteSql(strSql.ToString(), parameters);
            return rows;
        }
        /// <summary>
        /// 根据条件查询记录
        /// </summary>
        public DataTable Get_FSZ(string str_where)
        {
            // str_where follows "1=1 " and should begin with "and", e.g. "and SSRQ=..."; an empty
            // string returns the whole table.
            string strSql = "select * from T_ALROLIO_FSZ where 1=1 " + str_where + "";
            DataTable dt = new DataTable();
            // Only the first table of the returned DataSet is used.
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }
        #endregion

        #endregion

        #region ==国税通字段代码 2019-6-25==
        public DataTable Get_BMDM(string str_where)
        {
            // Same pattern as Get_FSZ: the fragment narrows a select on T_ALROLIO_DM_BBDM, and an
            // empty one returns all rows.
            string strSql = "select * from T_ALROLIO_DM_BBDM where 1=1 " + str_where + "";
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }

        #endregion
        #region 个税减免税申报 2017-8-15
        #region --个体工商户-新增 2017-8-15
        /// <summary>
        /// Inserts one detail row and returns the affected-row count, or 0 if anything throws.
        /// </summary>
        public int Add_GRSDS_SB(T_SB_GRSDS_MX obj_data)
        {
            int result = default(int);
            try
            {
                // Size limits here are given to the provider, e.g. SFZMLB_DM is one character,
                // GJDQ_DM three and SBMX_XH six.
                FbParameter[] parameters = {
					new FbParameter("@SBMX_XH", FbDbType.VarChar,6),
					new FbParameter("@NSRSBM", FbDbType.VarChar,50),
					new FbParameter("@ZSPM_DM", FbDbType.VarChar,6),
					new FbParameter("@ZSXM_DM", FbDbType.VarChar,6),
					new FbParameter("@SSQS", FbDbType.VarChar,20),
					new FbParameter("@SSQZ", FbDbType.VarChar,20),
					new FbParameter("@SFZMLB_DM", FbDbType.VarChar,1),
					new FbParameter("@SFZHM", FbDbType.VarChar,60),
					new FbParameter("@XM", FbDbType.VarChar,50),
					new FbParameter("@RMB_JE", FbDbType.Decimal),
					new FbParameter("@ZHRMB_JE", FbDbType.Decimal),
					new FbParameter("@RMBHJ_JE", FbDbType.Decimal),
					new FbParameter("@JFYE_JE", FbDbType.Decimal),
					new FbParameter("@SL", FbDbType.Decimal),
					new FbParameter("@SSKCS_JE", FbDbType.Decimal),
					new FbParameter("@YINGNSE_JE", FbDbType.Decimal),
					new FbParameter("@KDMWGSE_JE", FbDbType.Decimal),
					new FbParameter("@YINSE_JE", FbDbType.Decimal),
					new FbParameter("@JM_JE", FbDbType.Decimal),
					new FbParameter("@BQYBTSE_JE", FbDbType.Decimal),
					new FbParameter("@RS", FbDbType.Decimal),
					new FbParameter("@GJDQ_DM", FbDbType.VarChar,3)
                                        };

                // All 22 assignments follow the parameter order above; the column list and the
                // placeholder list in the SQL use that same order.
                parameters[0].Value = obj_data.SBMX_XH;
                parameters[1].Value = obj_data.NSRSBM;
                parameters[2].Value = obj_data.ZSPM_DM;
                parameters[3].Value = obj_data.ZSXM_DM;
                parameters[4].Value = obj_data.SSQS;
                parameters[5].Value = obj_data.SSQZ;
                parameters[6].Value = obj_data.SFZMLB_DM;
                parameters[7].Value = obj_data.SFZHM;
                parameters[8].Value = obj_data.XM;
                parameters[9].Value = obj_data.RMB_JE;
                parameters[10].Value = obj_data.ZHRMB_JE;
                parameters[11].Value = obj_data.RMBHJ_JE;
                parameters[12].Value = obj_data.JFYE_JE;
                parameters[13].Value = obj_data.SL;
                parameters[14].Value = obj_data.SSKCS_JE;
                parameters[15].Value = obj_data.YINGNSE_JE;
                parameters[16].Value = obj_data.KDMWGSE_JE;
                parameters[17].Value = obj_data.YINSE_JE;
                parameters[18].Value = obj_data.JM_JE;
                parameters[19].Value = obj_data.BQYBTSE_JE;
                parameters[20].Value = obj_data.RS;
                parameters[21].Value = obj_data.GJDQ_DM;

                StringBuilder strSql = new StringBuilder();
                strSql.Append(" insert into T_SB_GRSDS_MX ");
                strSql.Append(" (SBMX_XH,NSRSBM,ZSPM_DM,ZSXM_DM,SSQS,SSQZ,SFZMLB_DM,SFZHM,XM,RMB_JE, ");
                strSql.Append("  ZHRMB_JE,RMBHJ_JE,JFYE_JE,SL,SSKCS_JE,YINGNSE_JE,KDMWGSE_JE,YINSE_JE,");
                strSql.Append("  JM_JE,BQYBTSE_JE,RS,GJDQ_DM )");
                strSql.Append("values ");
                strSql.Append(" (@SBMX_XH,@NSRSBM,@ZSPM_DM,@ZSXM_DM,@SSQS,@SSQZ,@SFZMLB_DM,@SFZHM,@XM,@RMB_JE, ");
                strSql.Append("  @ZHRMB_JE,@RMBHJ_JE,@JFYE_JE,@SL,@SSKCS_JE,@YINGNSE_JE,@KDMWGSE_JE,@YINSE_JE,");
                strSql.Append("  @JM_JE,@BQYBTSE_JE,@RS,@GJDQ_DM )");
                // The statement is parameterised and runs on its own, not inside a batch.
                int rows = SqlHelper.ExecuteSql(strSql.ToString(), parameters);
                result = rows;
            }
            catch
            {
                // Exceptions, including provider errors about values that are too long for a
                // field, end up here and yield 0.
                result = 0;
            }
            return result;
        }
        #endregion
        /// <summary>
        /// 个人所得税明细
        /// </summary>
        public DataTable Get_GRSDS(string str_where)
        {
            // Fragment rules match Get_FSZ: it must start with "and", and an empty string returns
            // every detail row.
            string strSql = "select * from T_SB_GRSDS_MX where 1=1 " + str_where + "";
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete_GRSDS(string where)
        {
            // Deletes every T_SB_GRSDS_MX row matched by the fragment and returns the count from
            // ExecuteSql.
            int rows = default(int);
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete from T_SB_GRSDS_MX ");
            // No space is inserted before the fragment, so it must begin with one; an empty
            // fragment deletes all rows of the table.
            strSql.Append(" where 1=1" + where);
            rows = SqlHelper.ExecuteSql(strSql.ToString());
            return rows;
        }
        #endregion

        #region --增值税--
        #region --增值税附表1--
        #region --增值税--附表1  2017-8-15
        /// <summary>
        /// Inserts one attachment-1 row and returns rows affected, or 0 on any exception.
        /// </summary>
        public int Add_ZZS_FB1(T_ALROLIO_SB_ZZS_FB1 obj_data)
        {
            int result = default(int);
            try
            {
                // NSRSBM, SSQS and SSQZ share a 50-character size here, unlike the 10-character
                // period fields in the batch tables above.
                FbParameter[] parameters = {
					new FbParameter("@NSRSBM", FbDbType.VarChar,50),
					new FbParameter("@SSQS", FbDbType.VarChar,50),
					new FbParameter("@SSQZ", FbDbType.VarChar,50),
					new FbParameter("@HC_XH", FbDbType.VarChar,20),
					new FbParameter("@ZSPM_DM", FbDbType.VarChar,20),
					new FbParameter("@ZSXM_DM", FbDbType.VarChar,20),
					new FbParameter("@FWSKZZSZYFP", FbDbType.Decimal),
					new FbParameter("@SKSKJPTFP", FbDbType.Decimal),
					new FbParameter("@QTPTFP", FbDbType.Decimal),
					new FbParameter("@WKJFP", FbDbType.Decimal),
					new FbParameter("@XJ", FbDbType.Decimal),
					new FbParameter("@NSJCTZ", FbDbType.Decimal),
					new FbParameter("@TZYQND", FbDbType.Decimal),
					new FbParameter("@HJ", FbDbType.Decimal)};
                // Index order must stay aligned with the parameter declarations and the column
                // list; XJ, NSJCTZ, TZYQND and HJ take indexes 10 to 13.
                parameters[0].Value = obj_data.NSRSBM;
                parameters[1].Value = obj_data.SSQS;
                parameters[2].Value = obj_data.SSQZ;
                parameters[3].Value = obj_data.HC_XH;
                parameters[4].Value = obj_data.ZSPM_DM;
                parameters[5].Value = obj_data.ZSXM_DM;
                parameters[6].Value = obj_data.FWSKZZSZYFP;
                parameters[7].Value = obj_data.SKSKJPTFP;
                parameters[8].Value = obj_data.QTPTFP;
                parameters[9].Value = obj_data.WKJFP;
                parameters[10].Value = obj_data.XJ;
                parameters[11].Value = obj_data.NSJCTZ;
                parameters[12].Value = obj_data.TZYQND;
                parameters[13].Value = obj_data.HJ;

                StringBuilder strSql = new StringBuilder();
                strSql.Append(" insert into T_ALROLIO_SB_ZZS_FB1 ");
                strSql.Append(" (NSRSBM,SSQS,SSQZ,HC_XH,ZSPM_DM,ZSXM_DM,FWSKZZSZYFP, ");
                strSql.Append("  SKSKJPTFP,QTPTFP,WKJFP,XJ,NSJCTZ,TZYQND,HJ )");
                strSql.Append("values ");
                strSql.Append(" (@NSRSBM,@SSQS,@SSQZ,@HC_XH,@ZSPM_DM,@ZSXM_DM,@FWSKZZSZYFP, ");
                strSql.Append("  @SKSKJPTFP,@QTPTFP,@WKJFP,@XJ,@NSJCTZ,@TZYQND,@HJ) ");
                // Each call writes one row; callers adding many rows call this repeatedly, and a
                // failure partway leaves the rows written so far in place.
                int rows = SqlHelper.ExecuteSql(strSql.ToString(), parameters);
                result = rows;
            }
            catch
            {
                result = 0;
            }
            return result;
        }
        #endregion

        #region --增值税附表1-查询 2017-8-15
        /// <summary>
        /// 查询纳税人发票信息
        /// </summary>
        public DataTable Get_ZZS_FBXX1(string str_where)
        {
            // Returns rows of T_ALROLIO_SB_ZZS_FB1 matching the fragment, which must begin with
            // "and"; an empty one returns all.
            string strSql = "select * from T_ALROLIO_SB_ZZS_FB1 where 1=1 " + str_where + "";
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }
        /// <summary>
        ///  根据查询条件，删除规则内容
        /// </summary>
        public int Delete_ZZS_FBXX1(string where)
        {
            // Removes T_ALROLIO_SB_ZZS_FB1 rows matched by the fragment; calling it before
            // Add_ZZS_FB1 lets a period be rewritten without duplicate rows.
            int rows = default(int);
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete  from T_ALROLIO_SB_ZZS_FB1 ");
            // The fragment needs a leading space, since it is glued straight onto "1=1".
            strSql.Append(" where 1=1" + where);
            rows = SqlHelper.ExecuteSql(strSql.ToString());
            return rows;
        }
        #endregion
        #endregion

        #region --增值税附表2--
        #region --增值税附表2-查询 2017-8-15
        /// <summary>
        /// 查询纳税人发票信息
        /// </summary>
        public DataTable Get_ZZS_FBXX2(string str_where)
        {
            // Same query pattern over T_ALROLIO_SB_ZZS_FB2; the first DataSet table is returned.
            string strSql = "select * from T_ALROLIO_SB_ZZS_FB2 where 1=1 " + str_where + "";
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }
        /// <summary>
        ///  根据查询条件，删除规则内容
        /// </summary>
        public int Delete_ZZS_FBXX2(string where)
        {
            // Deletes T_ALROLIO_SB_ZZS_FB2 rows matched by the fragment and returns the affected
            // count.
            int rows = default(int);
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete from T_ALROLIO_SB_ZZS_FB2 ");
            // An empty fragment leaves just "where 1=1", which removes every row.
            strSql.Append(" where 1=1" + where);
            rows = SqlHelper.ExecuteSql(strSql.ToString());
            return rows;
        }
        #endregion
        #endregion

        #region --增值税附表3--
        #region --增值税附表3-查询 2017-8-15
        /// <summary>
        /// 查询纳税人发票信息
        /// </summary>
        public DataTable Get_ZZS_FBXX3(string str_where)
        {
            // Same query pattern over T_ALROLIO_SB_ZZS_FB3; an empty fragment returns all rows.
            string strSql = "select * from T_ALROLIO_SB_ZZS_FB3 where 1=1 " + str_where + "";
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }
        /// <summary>
        ///  根据查询条件，删除规则内容
        /// </summary>
        public int Delete_ZZS_FBXX3(string where)
        {
            // Deletes T_ALROLIO_SB_ZZS_FB3 rows matched by the fragment; the fragment needs a
            // leading space.
            int rows = default(int);
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete from T_ALROLIO_SB_ZZS_FB3 ");
            strSql.Append(" where 1=1" + where);
            rows = SqlHelper.ExecuteSql(strSql.ToString());
            return rows;
        }
        #endregion
        #endregion
        #endregion
        #region 税控发票信息
        /// <summary>
        /// For each item, queues a delete of rows with the same JQBH and SZ followed by an insert,
        /// so each pair ends up stored once with the newest values.
        /// </summary>
        public int Add_XH_FP_JQBH(List<T_ALROLIO_XH_FP_JQBH> obj_data)
        {
            try
            {
                List<FbParameter[]> list_cmd = new List<FbParameter[]>();
                List<string> list_Sql = new List<string>();
                for (int i = 0; i < obj_data.Count; i++)
                {
                    // Every field binds as VarChar(50); the array is shared by the delete and the
                    // insert for the same item.
                    FbParameter[] parameters = {
					new FbParameter("@NSRSBM", FbDbType.VarChar,50),
					new FbParameter("@JQBH", FbDbType.VarChar,50),
					new FbParameter("@SKKH", FbDbType.VarChar,50),
					new FbParameter("@JJLX", FbDbType.VarChar,50),
					new FbParameter("@BB", FbDbType.VarChar,50),
					new FbParameter("@SZ", FbDbType.VarChar,50)};
                    parameters[0].Value = obj_data[i].NSRSBM;
                    parameters[1].Value = obj_data[i].JQBH;
                    parameters[2].Value = obj_data[i].SKKH;
                    parameters[3].Value = obj_data[i].JJLX;
                    parameters[4].Value = obj_data[i].BB;
                    parameters[5].Value = obj_data[i].SZ;
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append(" insert into T_ALROLIO_XH_FP_JQBH ");
                    strSql.Append(" (NSRSBM,JQBH,SKKH,JJLX,BB,SZ )");
                    strSql.Append("values ");
                    strSql.Append(" (@NSRSBM,@JQBH,@SKKH,@JJLX,@BB,@SZ) ");
                    // The delete reads only @JQBH and @SZ from the shared array, and it is queued
                    // ahead of the insert for that item.
                    list_Sql.Add(" delete from T_ALROLIO_XH_FP_JQBH where " + " JQBH =@JQBH and SZ =@SZ  " + "");
                    // The array is added twice so list_cmd stays index-aligned with list_Sql,
                    // which gets two statements per item; e.g. 3 items give 6 statements and 6
                    // arrays.
                    list_cmd.Add(parameters);     
                    list_cmd.Add(parameters);    
                    list_Sql.Add(strSql.ToString());
                }
                // An empty list submits no statements; otherwise true from ExecuteSqlTran maps to
                // 1 and false to 0.
                return SqlHelper.ExecuteSqlTran(list_Sql, list_cmd) == true ? 1 : 0;
            }
            catch
            {
                // Any exception during building or execution is reported as 0.
                return 0;
            }
        }
        #endregion

    }
}
