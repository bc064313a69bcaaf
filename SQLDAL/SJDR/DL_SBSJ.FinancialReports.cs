/*
 * Reads, adds and deletes tax-declaration and financial-report rows in a Firebird database through
 * SqlHelper. Queries come back as DataTables and writes come back as affected-row counts. Most
 * readers and deleters build SQL by appending a caller-supplied condition fragment after "1=1" or
 * a fixed predicate, so callers pass an empty string or text beginning with " AND". Several
 * readers join a data table to t_temp_dm_csbb_hc on the row code to attach a row name, filtered by
 * an szdm value, and each has a "_temp" twin that returns the same code rows with zero amounts.
 * Get_SB_DATA unions one summary row per taxpayer and period across many report tables.
 */
using System;
using System.Data;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using Model;
namespace SQLDAL.SJDR
{
    /// <summary>
    /// 数据访问类:DL_SBSJ
    /// </summary>
    public partial class DL_SBSJ
    {

        #region  财务报表  企业所得税月(季)度纳税申报表(A类)
        /// <summary>
        /// 取得 企业所得税月(季)度纳税申报表(A类)  申报数据 正表
        /// </summary>
        public DataTable Get_CWBB_HC_QYSDSNDSBZB(string str_where)
        {
            // Returns the stored amount JE for each row code HC along with the row name mc taken
            // from the code table. Because the szdm condition sits in WHERE rather than in the
            // join, a data row whose HC has no '04_nd_a' code row is dropped from the result.
            string sql = "SELECT a.PK_QYSDS_ZB, a.NSRSBM, a.SSQS, a.SSQZ, a.HC, a.SBRQ, a.DRRQ, a.JE,h.mc";
            sql = sql + " FROM T_ALROLIO_t_sb_qysdsndsb_a_zb AS a LEFT OUTER JOIN t_temp_dm_csbb_hc AS h ON a.HC = h.hc";
            // str_where is placed between "(1 = 1)" and the szdm condition, so it must be empty or
            // a complete condition starting with " AND". An empty string returns every stored row
            // that matches the '04_nd_a' code set.
            sql = sql + " WHERE (1 = 1) " + str_where + " AND (h.szdm = '04_nd_a')";

            DataTable dt = new DataTable();
            // The single SELECT yields one result set, so Tables[0] holds all returned rows.
            dt = SqlHelper.Query(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 取得 企业所得税月(季)度纳税申报表(A类)  申报数据 正表
        /// </summary>
        public DataTable Get_CWBB_HC_QYSDSNDSBZB_temp()
        {
            // Lists every row code and name in the '04_nd_a' set with je fixed at 0.00. This gives
            // a blank copy of the declaration form to use when no stored data is wanted or
            // available.
            string sql = "SELECT mc, hc, 0.00 AS je FROM t_temp_dm_csbb_hc WHERE (szdm = '04_nd_a')";

            DataTable dt = new DataTable();
            dt = SqlHelper.Query(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 取得 企业所得税月(季)度纳税申报表(A类)  申报数据 风表101
        /// </summary>
        public DataTable Get_CWBB_HC_QYSDSNDSBZB_f101(string str_where)
        {
            // Same lookup as the main-table reader, but it reads the fb0101 schedule table and
            // exposes the code-table columns szdm, hc and mc. Here str_where is appended after the
            // szdm condition, so it still has to begin with " AND".
            string sql = "SELECT h.szdm, h.hc, h.mc, c.NSRSBM, c.SSQS, c.SSQZ, c.SBRQ,c.DRRQ, c.JE";
            sql += " FROM T_ALROLIO_qysdsndsb_a_fb0101_C AS c LEFT OUTER JOIN t_temp_dm_csbb_hc AS h ON c.HC = h.hc";
            sql = sql + " WHERE (1 = 1) AND (h.szdm = '04_nd_a_f101')" + str_where;
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 取得 企业所得税月(季)度纳税申报表(A类)  申报数据 风表101
        /// </summary>
        public DataTable Get_CWBB_HC_QYSDSNDSBZB_f101_temp()
        {
            // Blank version of the fb0101 schedule: one row per '04_nd_a_f101' code, with amount
            // 0.00.
            string sql = "SELECT mc, hc,0.00 AS je FROM t_temp_dm_csbb_hc WHERE (szdm = '04_nd_a_f101')";

            DataTable dt = new DataTable();
            dt = SqlHelper.Query(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 取得 企业所得税月(季)度纳税申报表(A类)  申报数据 风表201
        /// </summary>
        public DataTable Get_CWBB_HC_QYSDSNDSBZB_f201(string str_where)
        {
            // Reads the fb0201 schedule table, limited to '04_nd_a_f201' codes. The caller
            // fragment goes at the end of the WHERE clause, following the same " AND" rule as
            // above.
            string sql = "SELECT h.szdm, h.hc, h.mc, c.NSRSBM, c.SSQS, c.SSQZ, c.SBRQ,c.DRRQ, c.JE";
            sql += " FROM T_ALROLIO_qysdsndsb_a_fb0201_C AS c LEFT OUTER JOIN t_temp_dm_csbb_hc AS h ON c.HC = h.hc";
            sql = sql + " WHERE (1 = 1) AND (h.szdm = '04_nd_a_f201')" + str_where;
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 取得 企业所得税月(季)度纳税申报表(A类)  申报数据 风表201
        /// </summary>
        public DataTable Get_CWBB_HC_QYSDSNDSBZB_f201_temp()
        {
            // Blank version of the fb0201 schedule: one row per '04_nd_a_f201' code, with amount
            // 0.00.
            string sql = "SELECT mc, hc, 0.00 AS je FROM t_temp_dm_csbb_hc WHERE (szdm = '04_nd_a_f201')";

            DataTable dt = new DataTable();
            dt = SqlHelper.Query(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 删除 企业所得税月(季)度纳税申报表(A类)  申报数据 
        /// </summary>
        public int Delete_zb(string where)
        {
            int a;
            StringBuilder strSql = new StringBuilder();
            // Deletes from the same main table that Get_CWBB_HC_QYSDSNDSBZB reads. The result is
            // the affected-row count reported by SqlHelper.ExecuteSql.
            strSql.Append(" delete from  T_ALROLIO_t_sb_qysdsndsb_a_zb ");
            // The fragment follows "1=1" directly, so an empty string deletes every row in the
            // table. A non-empty fragment must start with a space and "AND".
            strSql.Append(" where 1=1" + where);
            a = SqlHelper.ExecuteSql(strSql.ToString());
            return a;
        }

        #endregion

        #region  增值税纳税申报表  表二
        /// <summary>
        /// 取得数据 增值税纳税申报表  表二
        /// </summary>
        public System.Data.DataTable Get_ZSS_HC_FB02(string str_where)
        {
            // The comma join with b.hc = a.hc_xh is an inner join, so only data rows whose code
            // exists under '01_zzs_fb2' are returned. Codes containing '-' are excluded, and the
            // rest are cast to integer so that '2' sorts before '10'; plain text ordering would
            // put '10' first. str_where runs straight into "order by" with no space, so it should
            // end in a space or a closing quote.
            string sql = "select mc,b.hc as HC_XH,FS,JE,SE from T_ALROLIO_SB_ZZS_FB2 a , t_temp_dm_csbb_hc b  where  b.hc = a.hc_xh and b.szdm ='01_zzs_fb2' and hc_xh not like '%-%' " + str_where + "order by cast(hc_xh as integer)";

            DataTable dt = new DataTable();
            dt = SqlHelper.Query(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 取得空白模板 增值税纳税申报表  表二
        /// </summary>
        public System.Data.DataTable Get_ZSS_HC_FB02_temp()
        {
            // Blank version of table two. It applies the same code filter and numeric ordering,
            // aliases hc as HC_XH, and gives FS 0 and JE and SE 0.00, so its column names match
            // the data query.
            string sql = "select mc,hc as HC_XH,0 as FS,0.00 as JE,0.00 as SE from t_temp_dm_csbb_hc where szdm ='01_zzs_fb2' and hc not like '%-%' order by cast(hc as integer)";
            return SqlHelper.Query(sql).Tables[0];
        }

        #endregion

        #region   会计报表  国家填写说明中小企业执行的新会计准则

        #region  利润表
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add_lrb(Model.T_ALROLIO_T_SB_HSQJ_LRB obj_data)
        {
            int k;
            try
            {
                // Values are assigned to this array by index below. The array order, the column
                // list and the placeholder list must therefore stay aligned; adding or moving a
                // column means changing all three.
                FbParameter[] parameters =  {
					new FbParameter("@NSRSBM", FbDbType.VarChar,50),
					new FbParameter("@BB_BH", FbDbType.VarChar,10),
					new FbParameter("@SSQS", FbDbType.VarChar,10),
					new FbParameter("@MC_DM", FbDbType.VarChar,10),
					new FbParameter("@MC", FbDbType.VarChar,200),
					new FbParameter("@HC_DM", FbDbType.VarChar,10),
					new FbParameter("@HC", FbDbType.VarChar,10),
					new FbParameter("@QNLJ_DM", FbDbType.VarChar,10),
					new FbParameter("@QNLJ", FbDbType.Decimal),
					new FbParameter("@BNLJ_DM", FbDbType.VarChar,10),
					new FbParameter("@BNLJ", FbDbType.Decimal)};
                parameters[0].Value = obj_data.NSRSBM;
                parameters[1].Value = obj_data.BB_BH;
                parameters[2].Value = obj_data.SSQS;
                parameters[3].Value = obj_data.MC_DM;
                parameters[4].Value = obj_data.MC;
                parameters[5].Value = obj_data.HC_DM;
                parameters[6].Value = obj_data.HC;
                parameters[7].Value = obj_data.QNLJ_DM;
                parameters[8].Value = obj_data.QNLJ;
                parameters[9].Value = obj_data.BNLJ_DM;
                parameters[10].Value = obj_data.BNLJ;

                StringBuilder strSql = new StringBuilder();
                strSql.Append(" insert into T_ALROLIO_T_SB_HSQJ_LRB");
                strSql.Append(" (NSRSBM,BB_BH,SSQS,MC_DM,MC,HC_DM,HC,QNLJ_DM,QNLJ,BNLJ_DM,BNLJ ) ");
                strSql.Append("values ");
                strSql.Append(" (@NSRSBM,@BB_BH,@SSQS,@MC_DM,@MC,@HC_DM,@HC,@QNLJ_DM,@QNLJ,@BNLJ_DM,@BNLJ ) ");
                // Any exception from building the parameters or executing the insert is caught and
                // turned into 0. A return of 0 therefore means either a failure or no row
                // inserted, and the caller cannot tell which.
                k = SqlHelper.ExecuteSql(strSql.ToString(), parameters);
                return k;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 取得利润表数据
        /// </summary>
        public System.Data.DataTable Get_LRB(string where)
        {
            // Returns every column of the profit-statement table. The fragment follows "1=1 " and
            // must be empty or begin with "AND".
            string sql = "select * from T_ALROLIO_T_SB_HSQJ_LRB where 1=1 " + where;

            DataTable dt = new DataTable();
            dt = SqlHelper.Query(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 删除利润表数据
        /// </summary>
        public int Delete_LRB(string where)
        {
            int k;
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete from T_ALROLIO_T_SB_HSQJ_LRB ");
            // Unlike Add_lrb there is no try/catch here, so database errors reach the caller. An
            // empty fragment removes every row in the table.
            strSql.Append(" where 1=1" + where);
            k = SqlHelper.ExecuteSql(strSql.ToString());
            return k;
        }


        #endregion

        #region  现金流量表
        /// <summary>
        /// 增加数据
        /// </summary>
        public int Add_xjllb(Model.T_ALROLIO_T_SB_HSQJ_XJLLB obj_data)
        {
            int k;
            try
            {
                // Same insert pattern as Add_lrb, but the two amount pairs are SNJE and BNJE, each
                // with its own _DM code column. The parameter order must match the column and
                // placeholder lists.
                FbParameter[] parameters =  {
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
                parameters[0].Value = obj_data.NSRSBM;
                parameters[1].Value = obj_data.BB_BH;
                parameters[2].Value = obj_data.SSQS;
                parameters[3].Value = obj_data.MC_DM;
                parameters[4].Value = obj_data.MC;
                parameters[5].Value = obj_data.HC_DM;
                parameters[6].Value = obj_data.HC;
                parameters[7].Value = obj_data.SNJE_DM;
                parameters[8].Value = obj_data.SNJE;
                parameters[9].Value = obj_data.BNJE_DM;
                parameters[10].Value = obj_data.BNJE;

                StringBuilder strSql = new StringBuilder();
                strSql.Append(" insert into T_ALROLIO_T_SB_HSQJ_XJLLB");
                strSql.Append(" (NSRSBM,BB_BH,SSQS,MC_DM,MC,HC_DM,HC,SNJE_DM,SNJE,BNJE_DM,BNJE ) ");
                strSql.Append("values ");
                strSql.Append(" (@NSRSBM,@BB_BH,@SSQS,@MC_DM,@MC,@HC_DM,@HC,@SNJE_DM,@SNJE,@BNJE_DM,@BNJE ) ");
                // Errors are swallowed as in Add_lrb, so 0 covers both a failed insert and no row
                // inserted.
                k = SqlHelper.ExecuteSql(strSql.ToString(), parameters);
                return k;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 取得数据
        /// </summary>
        public System.Data.DataTable Get_XJLLB(string where)
        {
            // Returns all columns of the cash-flow table, filtered by a fragment that starts with
            // "AND" or is empty.
            string sql = "select * from T_ALROLIO_T_SB_HSQJ_XJLLB where 1=1 " + where;

            DataTable dt = new DataTable();
            dt = SqlHelper.Query(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public int Delete_XJLLB(string where)
        {
            int k;
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete  from T_ALROLIO_T_SB_HSQJ_XJLLB ");
            // An empty fragment deletes the whole cash-flow table. Exceptions propagate to the
            // caller.
            strSql.Append(" where 1=1" + where);
            k = SqlHelper.ExecuteSql(strSql.ToString());
            return k;
        }

        #endregion

        #region  资产负债表

        /// <summary>
        /// 增加数据
        /// </summary>
        public int Add_zzfzb(Model.T_ALROLIO_T_SB_HSQJ_ZCFZB obj_data)
        {
            int k;
            try
            {
                // Writes to T_ALROLIO_T_SB_HSQJ_ZCFZB using the amount pairs NCS and QMS, each
                // with its own _DM code. The same index-alignment rule applies as in the other
                // inserts.
                FbParameter[] parameters =  {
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
                parameters[0].Value = obj_data.NSRSBM;
                parameters[1].Value = obj_data.BB_BH;
                parameters[2].Value = obj_data.SSQS;
                parameters[3].Value = obj_data.MC_DM;
                parameters[4].Value = obj_data.MC;
                parameters[5].Value = obj_data.HC_DM;
                parameters[6].Value = obj_data.HC;
                parameters[7].Value = obj_data.NCS_DM;
                parameters[8].Value = obj_data.NCS;
                parameters[9].Value = obj_data.QMS_DM;
                parameters[10].Value = obj_data.QMS;

                StringBuilder strSql = new StringBuilder();
                strSql.Append(" insert into T_ALROLIO_T_SB_HSQJ_ZCFZB");
                strSql.Append(" (NSRSBM,BB_BH,SSQS,MC_DM,MC,HC_DM,HC,NCS_DM,NCS,QMS_DM,QMS ) ");
                strSql.Append("values ");
                strSql.Append(" (@NSRSBM,@BB_BH,@SSQS,@MC_DM,@MC,@HC_DM,@HC,@NCS_DM,@NCS,@QMS_DM,@QMS ) ");
                // On any exception the catch returns 0, the same value as no affected rows.
                k = SqlHelper.ExecuteSql(strSql.ToString(), parameters);
                return k;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 取得数据
        /// </summary>
        public System.Data.DataTable Get_ZZFZB(string where)
        {
            // Reads from T_ALROLIO_T_SB_HSQJ_ZCFZB, the same table Add_zzfzb writes.
            string sql = "select * from T_ALROLIO_T_SB_HSQJ_ZCFZB where 1=1 " + where;

            DataTable dt = new DataTable();
            dt = SqlHelper.Query(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public int Delete_ZZFZB(string where)
        {
            int k;
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete  from T_ALROLIO_T_SB_HSQJ_ZCFZB ");
            // An empty fragment deletes every balance-sheet row. Errors are not caught here.
            strSql.Append(" where 1=1" + where);
            k = SqlHelper.ExecuteSql(strSql.ToString());
            return k;
        }


        #endregion

        #endregion

        /// <summary>
        /// 取得 报表 申报数据 含企业所得税汇算清缴
        /// </summary>
        public System.Data.DataTable Get_SB_DATA(string str_where, string str_where2, string str_where3, string str_where4)
        {
            // Each branch groups one report table by taxpayer and period, so each output row is
            // one taxpayer-and-period combination found in that table. xh numbers the report kind,
            // mc gives its display name, zt gives a status text, and type is a short key for the
            // kind. The LEFT JOIN to T_ALROLIO_NSRXX supplies nsrmc, which is null when the
            // taxpayer has no entry there.
            string sql = " SELECT 1 as xh,a.NSRSBM, n.NSRMC, '企业所得税月(季)度纳税申报表(A类)' AS mc,CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, a.SSQS, a.SSQZ,'qysdsa' AS type";
            // str_where3 filters only this first branch, which reads T_ALROLIO_SB_QYSDS_A through
            // alias a.
            sql = sql + " FROM T_ALROLIO_SB_QYSDS_A as a LEFT OUTER JOIN T_ALROLIO_NSRXX AS n ON a.NSRSBM = n.NSRSBM where 1=1 " + str_where3;
            sql += " GROUP BY a.NSRSBM, a.SSQZ, a.SSQS, n.NSRMC  ";

            // UNION requires every branch to keep the same eight columns in the same order with
            // compatible types. It also removes rows that are identical across or within branches.
            sql += " union ";
            sql += " SELECT 3 as xh,c.nsrsbm,n.nsrmc,'增值税纳税申报表（适用于小规模纳税人）' as mc ,CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, c.SSQS, c.SSQZ ,'zzsxgm' as type ";
            // str_where is reused for the branches with aliases c, d, e, f, g and J over different
            // tables. One fragment must therefore be valid against every one of those tables.
            sql = sql + " FROM T_ALROLIO_SB_ZZS_XGM_ZB as c LEFT OUTER JOIN T_ALROLIO_NSRXX AS n ON c.NSRSBM = n.NSRSBM where 1=1 " + str_where;
            sql += " GROUP BY c.NSRSBM, c.SSQZ, c.SSQS ,n.nsrmc ";
            sql += " union ";
            sql += " SELECT 4 as xh,d.nsrsbm,n.nsrmc, '损益表' as mc ,CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, d.SSQS, d.SSQZ,'lrb' as type ";
            sql = sql + " FROM  T_ALROLIO_SYB_C  as d LEFT OUTER JOIN T_ALROLIO_NSRXX AS n ON d.NSRSBM = n.NSRSBM where 1=1 " + str_where;
            sql += " GROUP BY d.NSRSBM, d.SSQZ, d.SSQS ,n.nsrmc ";
            sql += " union ";
            sql += " SELECT 5 as xh,e.nsrsbm,n.nsrmc,'营业税纳税申报表' as mc ,CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, e.SSQS, e.SSQZ,'yys' as type ";
            sql = sql + " FROM  T_ALROLIO_YYS_CZZS_C as e LEFT OUTER JOIN T_ALROLIO_NSRXX AS n ON e.NSRSBM = n.NSRSBM  where 1=1 " + str_where;
            sql += " GROUP BY e.NSRSBM, e.SSQZ, e.SSQS,n.nsrmc  ";
            sql += " union ";
            sql += " SELECT 6 as xh,f.nsrsbm,n.nsrmc,'资产负债表' as mc ,CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, f.SSQS, f.SSQZ,'zcfzb' as type ";
            sql = sql + " FROM  T_ALROLIO_ZCFZB_C as f LEFT OUTER JOIN T_ALROLIO_NSRXX AS n ON f.NSRSBM = n.NSRSBM  where 1=1 " + str_where;
            sql += " GROUP BY f.NSRSBM, f.SSQZ, f.SSQS,n.nsrmc  ";
            sql += " union ";
            sql += " SELECT 7 as xh,g.NSRSBM,n.nsrmc,'增值税纳税申报表及附列资料(适用一般纳税人)' as mc ,CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, g.SSQS, g.SSQZ,'zzs' as type ";
            sql = sql + " FROM T_ALROLIO_ZZS_ZB_C as g LEFT OUTER JOIN T_ALROLIO_NSRXX AS n ON g.NSRSBM = n.NSRSBM  where 1=1 " + str_where;
            sql += " GROUP BY g.NSRSBM, g.SSQZ, g.SSQS,n.nsrmc  ";
            sql += " union ";
            sql += " SELECT 9 as xh,J.nsrsbm,n.nsrmc,'增值税纳税申报表及附列资料(表一)' as mc , CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, J.SSQS, J.SSQZ,'01_zzs_fb1' as type ";
            sql = sql + " FROM T_ALROLIO_SB_ZZS_FB1  J LEFT OUTER JOIN T_ALROLIO_NSRXX AS n ON J.NSRSBM = n.NSRSBM where 1=1 " + str_where;
            sql += " GROUP BY J.NSRSBM,J.SSQS, J.SSQZ ,n.nsrmc ";
            sql += " union ";
            sql += " SELECT 10 as xh,J.nsrsbm,n.nsrmc,'增值税纳税申报表及附列资料(表二)' as mc , CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, J.SSQS, J.SSQZ,'01_zzs_fb2' as type ";
            sql = sql + " FROM T_ALROLIO_SB_ZZS_FB2  J LEFT OUTER JOIN T_ALROLIO_NSRXX AS n ON J.NSRSBM = n.NSRSBM where 1=1 " + str_where;
            sql += " GROUP BY J.NSRSBM,J.SSQS, J.SSQZ ,n.nsrmc ";
            sql += " union ";
            sql += " SELECT 11 as xh,J.nsrsbm,n.nsrmc,'固定资产进项税额抵扣情况表' as mc , CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, J.SSQS, J.SSQZ,'01_zzs_fb3' as type ";
            sql = sql + " FROM T_ALROLIO_SB_ZZS_FB3  J LEFT OUTER JOIN T_ALROLIO_NSRXX AS n ON J.NSRSBM = n.NSRSBM where 1=1 " + str_where;
            sql += " GROUP BY J.NSRSBM,J.SSQS, J.SSQZ ,n.nsrmc ";
            sql += " union ";
            sql += " SELECT 12 as xh,J.nsrsbm,n.nsrmc,'扣缴个人所得税报告表' as mc , CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, J.SSQS, J.SSQZ,'grsds' as type ";
            sql = sql + " FROM T_SB_GRSDS_MX  J LEFT OUTER JOIN T_ALROLIO_NSRXX AS n ON J.NSRSBM = n.NSRSBM where 1=1 " + str_where;
            sql += " GROUP BY J.NSRSBM,J.SSQS, J.SSQZ ,n.nsrmc ";
            sql += " union ";
            // For the annual statements the period end is made from the first four characters of
            // SSQS followed by '12'; for example, 'ABCD03' becomes 'ABCD12'. Because SSQZ is
            // derived this way, the branch groups by SSQS alone.
            sql += " SELECT 13 as xh,J.nsrsbm,n.nsrmc,'企业所得税汇算清缴_利润表' as mc , CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, J.SSQS, substring(J.SSQS from 1 for 4)||'12' as  SSQZ,'lrb_n' as type ";
            // str_where2 filters the four annual-settlement branches, xh 13 to 16, so it must fit
            // all four of their tables.
            sql = sql + " FROM T_ALROLIO_t_sb_hsqj_lrb  J LEFT OUTER JOIN T_ALROLIO_NSRXX AS n ON J.NSRSBM = n.NSRSBM where 1=1 " + str_where2;
            sql += " GROUP BY J.NSRSBM,J.SSQS, n.nsrmc ";
            sql += " union ";
            sql += " SELECT 14 as xh,J.nsrsbm,n.nsrmc,'企业所得税汇算清缴_资产负债表' as mc , CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, J.SSQS, substring(J.SSQS from 1 for 4)||'12' as  SSQZ,'zcfzb_n' as type ";
            sql = sql + " FROM T_ALROLIO_t_sb_hsqj_zcfzb  J LEFT OUTER JOIN T_ALROLIO_NSRXX AS n ON J.NSRSBM = n.NSRSBM where 1=1 " + str_where2;
            sql += " GROUP BY J.NSRSBM,J.SSQS ,n.nsrmc ";
            sql += " union ";
            sql += " SELECT 15 as xh,J.nsrsbm,n.nsrmc,'企业所得税汇算清缴_现金流量表' as mc , CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, J.SSQS, substring(J.SSQS from 1 for 4)||'12' as  SSQZ,'xjllb_n' as type ";
            sql = sql + " FROM T_ALROLIO_t_sb_hsqj_xjllb  J LEFT OUTER JOIN T_ALROLIO_NSRXX AS n ON J.NSRSBM = n.NSRSBM where 1=1 " + str_where2;
            sql += " GROUP BY J.NSRSBM,J.SSQS,n.nsrmc ";
            sql += " union ";
            sql += " SELECT 16 as xh,J.nsrsbm,n.nsrmc,'企业所得税汇算清缴申报数据' as mc , CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, J.SSQS, J.SSQZ,'qysdsnd' as type ";
            sql = sql + " FROM T_ALROLIO_t_sb_qysdsndsb_a_zb  J LEFT OUTER JOIN T_ALROLIO_NSRXX AS n ON J.NSRSBM = n.NSRSBM where 1=1 " + str_where2;
            sql += " GROUP BY J.NSRSBM,J.SSQS, J.SSQZ ,n.nsrmc ";
            sql += " union ";
            // Both period columns show only the first six characters of SSQS, but grouping still
            // uses the full value. For example, 'ABCDEF01' and 'ABCDEF20' produce identical output
            // rows, which UNION merges into one.
            sql += " SELECT 17 as xh,J.nsrsbm,n.nsrmc,'增值税税控开票清单' as mc , CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, substring(J.SSQS from 1 for 6) as SSQS,substring(J.SSQS from 1 for 6) as  SSQZ,'xh_zzsfp' as type ";
            // str_where4 filters only the two invoice-list branches, xh 17 and 18.
            sql = sql + " FROM T_ALROLIO_XH_FP_ZZS  J LEFT OUTER JOIN T_ALROLIO_NSRXX AS n ON J.NSRSBM = n.NSRSBM where 1=1 " + str_where4;
            sql += " GROUP BY J.NSRSBM,J.SSQS, n.nsrmc ";
            sql += " union ";
            sql += " SELECT 18 as xh,J.nsrsbm,n.nsrmc,'税控开票清单' as mc , CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, substring(J.SSQS from 1 for 6) as SSQS,substring(J.SSQS from 1 for 6) as  SSQZ,'xh_fp' as type ";
            sql = sql + " FROM T_ALROLIO_XH_FP  J LEFT OUTER JOIN T_ALROLIO_NSRXX AS n ON J.NSRSBM = n.NSRSBM where 1=1 " + str_where4;
            sql += " GROUP BY J.NSRSBM,J.SSQS, n.nsrmc ";
            sql += " union ";
            // This branch shows the full SSQS as both start and end of the period and is filtered
            // by the shared str_where.
            sql += " SELECT 19 as xh,J.nsrsbm,n.nsrmc,'开票清单' as mc , CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, J.SSQS, J.SSQS as  SSQZ,'fp' as type ";
            sql = sql + " FROM T_ALROLIO_FP  J LEFT OUTER JOIN T_ALROLIO_NSRXX AS n ON J.NSRSBM = n.NSRSBM where 1=1 " + str_where;
            sql += " GROUP BY J.NSRSBM,J.SSQS, n.nsrmc ";

            DataTable dt = new DataTable();
            // The whole union runs as one statement, so all branches come back together in the
            // first result table.
            dt = SqlHelper.Query(sql).Tables[0];
            return dt;
        }
    }
}
