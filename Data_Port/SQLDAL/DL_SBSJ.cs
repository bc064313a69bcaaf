/*
 * Reads and writes tax declaration and financial statement rows in the T_ALROLIO tables through
 * the static SqlHelper, with one method per table and operation. Insert methods for the structured
 * records bind values through FbParameter arrays and turn any exception into a return of 0. Most
 * query, update and delete methods instead take a caller-built SQL fragment that is appended after
 * "where 1=1". Values that the class itself places inside quoted literals go through EscapeSql
 * first. The status queries merge per-table groups with UNION into one list tagged by xh and type,
 * and the statement queries join stored rows onto template line tables. The class keeps no state
 * between calls.
 */
using System;
using System.Text;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using Data_Port.Model;


namespace Data_Port.SQLDAL
{
    /// <summary>
    /// 申报数据类
    /// </summary>
    public class DL_SBSJ
    {
        #region 税费种数据操作

        /// <summary>
        /// Inserts one row into T_ALROLIO_FSZ that fills a single value column plus NSRSBM and
        /// SSRQ. name goes into the column list as given, so it must be an existing column, and
        /// value is written as a numeric literal. A null nsrsbm or ssrq stays null through
        /// EscapeSql and adds nothing when concatenated, which leaves an empty quoted literal. The
        /// result is whatever SqlHelper.ExecuteSql returns.
        /// </summary>
        public int Add_FSZ(string name, decimal value, string nsrsbm, string ssrq)
        {
            int result;
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" insert into T_ALROLIO_FSZ ");
            strSql.Append(" (" + name + ",NSRSBM,SSRQ) ");
            strSql.Append(" values ");
            strSql.Append(" (" + value + ",'" + EscapeSql(nsrsbm) + "','" + EscapeSql(ssrq) + "') ");
            result = SqlHelper.ExecuteSql(strSql.ToString());

            return result;
        }

        /// <summary>
        /// Sets the column named by name to value on every FSZ row that the fragment selects. The
        /// fragment is glued directly after "where 1=1" with no space, so it must begin with a
        /// space, as in " and NSRSBM='x'". An empty or null fragment leaves the condition true and
        /// updates every row of the table.
        /// </summary>
        public int Update_FSZ(string name, decimal value, string where)
        {
            int result;
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" update T_ALROLIO_FSZ set " + name + "= " + value + "");
            strSql.Append(" where 1=1" + where);

            result = SqlHelper.ExecuteSql(strSql.ToString());

            return result;
        }

        /// <summary>
        /// Returns the first table of the DataSet from SqlHelper.Query. The SQL text already ends
        /// in a space after "where 1=1", so str_where may start with "and". An empty fragment
        /// returns the whole table.
        /// </summary>
        public DataTable Get_FSZ(string str_where)
        {
            string strSql = "select * from T_ALROLIO_FSZ where 1=1 " + str_where;
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }

        /// <summary>
        /// Reads the statement code table T_ALROLIO_DM_BBDM under the same fragment convention as
        /// Get_FSZ.
        /// </summary>
        public DataTable Get_BMDM(string str_where)
        {
            string strSql = "select * from T_ALROLIO_DM_BBDM where 1=1 " + str_where;
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }

        #endregion

        #region 增值税一般纳税人增值税纳税申报表附表

        /// <summary>
        /// Inserts one T_ALROLIO_ZZS_ZB_C row with the taxpayer code, period bounds, line number
        /// HC_XH and four amounts, all sent as parameters. Any exception, whether from building the
        /// parameters or from execution, is caught and reported as 0. That is the same value as an
        /// insert that changed no rows.
        /// </summary>
        public int Add_ZZS_ZB(T_ALROLIO_ZZS_ZB_C obj_data)
        {
            try
            {
                int result;
                FbParameter[] parameters = new FbParameter[]
                        {
					        new FbParameter("@NSRSBM", FbDbType.VarChar,50),
					        new FbParameter("@SSQS", FbDbType.VarChar,50),
					        new FbParameter("@SSQZ", FbDbType.VarChar,50),
					        new FbParameter("@HC_XH", FbDbType.Integer),
					        new FbParameter("@YBHWJLWBYS_JE", FbDbType.Decimal),
					        new FbParameter("@YBHWJLWBNLJ_JE", FbDbType.Decimal),
					        new FbParameter("@JZJTHWJLWBYS_JE", FbDbType.Decimal),
					        new FbParameter("@JZJTHWJLWBNLJ_JE", FbDbType.Decimal)};
                // Indices follow the array above: 0 to 2 are the identity and period strings, 3 is
                // HC_XH, and 4 to 7 are the amounts in declaration order.
                parameters[0].Value = obj_data.NSRSBM;
                parameters[1].Value = obj_data.SSQS;
                parameters[2].Value = obj_data.SSQZ;
                parameters[3].Value = obj_data.HC_XH;
                parameters[4].Value = obj_data.YBHWJLWBYS_JE;
                parameters[5].Value = obj_data.YBHWJLWBNLJ_JE;
                parameters[6].Value = obj_data.JZJTHWJLWBYS_JE;
                parameters[7].Value = obj_data.JZJTHWJLWBNLJ_JE;

                StringBuilder strSql = new StringBuilder();
                strSql.Append(" insert into T_ALROLIO_ZZS_ZB_C");
                // The column and placeholder lists order the amounts differently from the
                // parameter array. Each placeholder is tied to its parameter by name, so a new
                // column needs a parameter and a placeholder spelled the same.
                strSql.Append(" ( NSRSBM,SSQS,SSQZ,HC_XH,JZJTHWJLWBNLJ_JE,JZJTHWJLWBYS_JE,YBHWJLWBNLJ_JE,YBHWJLWBYS_JE) ");
                strSql.Append("values ");
                strSql.Append(" (@NSRSBM,@SSQS,@SSQZ,@HC_XH,@JZJTHWJLWBNLJ_JE,@JZJTHWJLWBYS_JE,@YBHWJLWBNLJ_JE,@YBHWJLWBYS_JE) ");

                result = SqlHelper.ExecuteSql(strSql.ToString(), parameters);

                return result;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Performs the same insert as the single-argument overload, with identical parameters, SQL
        /// and catch-all that returns 0.
        /// </summary>
        public int Add_ZZS_ZB(T_ALROLIO_ZZS_ZB_C obj_data, int ifEdit)
        {
            try
            {
                int result;
                FbParameter[] parameters = new FbParameter[]
                        {
					        new FbParameter("@NSRSBM", FbDbType.VarChar,50),
					        new FbParameter("@SSQS", FbDbType.VarChar,50),
					        new FbParameter("@SSQZ", FbDbType.VarChar,50),
					        new FbParameter("@HC_XH", FbDbType.Integer),
					        new FbParameter("@YBHWJLWBYS_JE", FbDbType.Decimal),
					        new FbParameter("@YBHWJLWBNLJ_JE", FbDbType.Decimal),
					        new FbParameter("@JZJTHWJLWBYS_JE", FbDbType.Decimal),
					        new FbParameter("@JZJTHWJLWBNLJ_JE", FbDbType.Decimal)};
                parameters[0].Value = obj_data.NSRSBM;
                parameters[1].Value = obj_data.SSQS;
                parameters[2].Value = obj_data.SSQZ;
                parameters[3].Value = obj_data.HC_XH;
                parameters[4].Value = obj_data.YBHWJLWBYS_JE;
                parameters[5].Value = obj_data.YBHWJLWBNLJ_JE;
                parameters[6].Value = obj_data.JZJTHWJLWBYS_JE;
                parameters[7].Value = obj_data.JZJTHWJLWBNLJ_JE;

                StringBuilder strSql = new StringBuilder();
                strSql.Append(" insert into T_ALROLIO_ZZS_ZB_C");
                strSql.Append(" ( NSRSBM,SSQS,SSQZ,HC_XH,JZJTHWJLWBNLJ_JE,JZJTHWJLWBYS_JE,YBHWJLWBNLJ_JE,YBHWJLWBYS_JE) ");
                strSql.Append("values ");
                strSql.Append(" (@NSRSBM,@SSQS,@SSQZ,@HC_XH,@JZJTHWJLWBNLJ_JE,@JZJTHWJLWBYS_JE,@YBHWJLWBNLJ_JE,@YBHWJLWBYS_JE) ");

                result = SqlHelper.ExecuteSql(strSql.ToString(), parameters);

                return result;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns every matching ZZS row. The fragment follows "where 1=1 " and should start with
        /// "and", and an empty fragment returns all rows.
        /// </summary>
        public DataTable Get_ZZS_ZB(string where)
        {
            string strSql = "select * from T_ALROLIO_ZZS_ZB_C where 1=1 " + where;
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }

        /// <summary>
        /// Starts from every template line in t_temp_dm_csbb_hc whose szdm is '01_zzs' and left
        /// joins the stored rows of one taxpayer and period on hc = hc_xh. Template lines with no
        /// stored row still appear: isnull sets their four amounts to 0.00 and ssqs to ''. flag is
        /// the constant '0', and hc is returned a second time as hc2.
        /// </summary>
        public DataTable Get_ZZS_ZB(string nsrsbm, string ssqs)
        {
            string strSql = string.Empty;
            DataTable dt = new DataTable();
            strSql = "select mc,hc,isnull(b.ybhwjlwbys_je,0.00) as ybhwjlwbys_je,isnull(b.ybhwjlwbnlj_je,0.00) as ybhwjlwbnlj_je,isnull(b.jzjthwjlwbys_je,0.00) as jzjthwjlwbys_je,isnull(b.jzjthwjlwbnlj_je,0.00) as jzjthwjlwbnlj_je,'0' as flag, isnull(b.ssqs,'') as ssqs, hc as hc2 from ( select * from  t_temp_dm_csbb_hc  where szdm = '01_zzs' ) as a";
            // The taxpayer and period filter sits inside the derived table b rather than in an
            // outer where. This keeps template lines that have no match; an outer filter on b
            // would drop them.
            strSql += " left join (select * from  T_ALROLIO_ZZS_ZB_C  where  ssqs= '" + EscapeSql(ssqs) + "' and nsrsbm='" + EscapeSql(nsrsbm) + "' ) b on a.hc=b.hc_xh ";
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }

        /// <summary>
        /// Deletes the ZZS rows chosen by the fragment. The fragment follows "where 1=1" without a
        /// space, so it must begin with one. An empty fragment deletes every row in the table.
        /// </summary>
        public int Delete_ZZS_ZB(string where)
        {
            int result;
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" delete from T_ALROLIO_ZZS_ZB_C ");
            strSql.Append(" where 1=1" + where);

            result = SqlHelper.ExecuteSql(strSql.ToString());

            return result;
        }

        /// <summary>
        /// Deletes all ZZS rows of one taxpayer for one period start. Both values are escaped and
        /// quoted here, so callers pass raw values rather than a SQL fragment.
        /// </summary>
        public int Delete_ZZS_ZB(string nsrsbm, string ssqs)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete from T_ALROLIO_ZZS_ZB_C ");
            strSql.Append(" where nsrsbm= '" + EscapeSql(nsrsbm) + "' and ssqs = '" + EscapeSql(ssqs) + "'");
            return SqlHelper.ExecuteSql(strSql.ToString());
        }

        #endregion

        #region 企业所得税(A类)

        /// <summary>
        /// Inserts one row into T_ALROLIO_SB_QYSDS_A with 25 columns, all bound as parameters and
        /// filled from the EnterpriseIncomeTaxReturn properties. Any exception is caught and
        /// returned as 0.
        /// </summary>
        public int Add_QYSDS_A(EnterpriseIncomeTaxReturn obj_data)
        {
            try
            {
                int result;
                FbParameter[] parameters = new FbParameter[]
					        {
					            new FbParameter("@NSRSBM", FbDbType.VarChar,50),
                                new FbParameter("@SBRQ",FbDbType.VarChar,50),
                                new FbParameter("@SSQS", FbDbType.VarChar,50),
                                new FbParameter("@SSQZ", FbDbType.VarChar,50),
                                new FbParameter("@BQYBTSE_JE",FbDbType.Decimal),
                                new FbParameter("@BYQDYJSDSE_JE",FbDbType.Decimal),
                                new FbParameter("@BYSL",FbDbType.Decimal),
                                new FbParameter("@BYYNSDSE_JE",FbDbType.Decimal),
                                new FbParameter("@BYYNSSDE_JE",FbDbType.Decimal),
                                new FbParameter("@FPBL",FbDbType.Decimal),
                                new FbParameter("@FPSDSE_JE",FbDbType.Decimal),
                                new FbParameter("@FZGFTSDSE_JE",FbDbType.Decimal),
                                new FbParameter("@JMSDSE_JE",FbDbType.Decimal),
                                new FbParameter("@LRZE_JE",FbDbType.Decimal),
                                new FbParameter("@QJSE_JE",FbDbType.Decimal),
                                new FbParameter("@SL",FbDbType.Decimal),
                                new FbParameter("@SNDYNSSDE_JE",FbDbType.Decimal),
                                new FbParameter("@YJSDSE_JE",FbDbType.Decimal),
                                new FbParameter("@YNSDSE_JE",FbDbType.Decimal),
                                new FbParameter("@YYCB_JE",FbDbType.Decimal),
                                new FbParameter("@YYSR_JE",FbDbType.Decimal),
                                new FbParameter("@ZJGFTSDSE_JE",FbDbType.Decimal),
                                new FbParameter("@ZSPM_DM",FbDbType.Decimal),
                                new FbParameter("@ZYCZJZFPSKSDSE_JE",FbDbType.Decimal),
                                new FbParameter("@LB",FbDbType.Integer)};


                // Each index must line up with the parameter array above. For example, index 22,
                // @ZSPM_DM, takes LevyItemCode, and index 24, @LB, takes Category. Inserting a
                // parameter in the middle of the array shifts every later index.
                parameters[0].Value = obj_data.TaxpayerId;
                parameters[1].Value = obj_data.DeclarationDate;
                parameters[2].Value = obj_data.TaxPeriodStart;
                parameters[3].Value = obj_data.TaxPeriodEnd;
                parameters[4].Value = obj_data.CurrentPeriodNetTax;
                parameters[5].Value = obj_data.CumulativePrepaidTax;
                parameters[6].Value = obj_data.BYSL;
                parameters[7].Value = obj_data.CurrentYearTaxPayable;
                parameters[8].Value = obj_data.BYYNSSDE_JE;
                parameters[9].Value = obj_data.AllocationRatio;
                parameters[10].Value = obj_data.AllocatedTax;
                parameters[11].Value = obj_data.BranchAllocatedTax;
                parameters[12].Value = obj_data.TaxReliefAmount;
                parameters[13].Value = obj_data.TotalProfit;
                parameters[14].Value = obj_data.CumulativeTaxAmount;
                parameters[15].Value = obj_data.TaxRate;
                parameters[16].Value = obj_data.SNDYNSSDE_JE;
                parameters[17].Value = obj_data.PrepaidTaxAmount;
                parameters[18].Value = obj_data.TaxPayableAmount;
                parameters[19].Value = obj_data.OperatingCost;
                parameters[20].Value = obj_data.OperatingRevenue;
                parameters[21].Value = obj_data.HeadOfficeAllocatedTax;
                parameters[22].Value = obj_data.LevyItemCode;
                parameters[23].Value = obj_data.PolicyAllocatedTax;
                parameters[24].Value = obj_data.Category;

                StringBuilder strSql = new StringBuilder();
                strSql.Append(" insert into T_ALROLIO_SB_QYSDS_A");
                // The column list and the placeholder list below are written in the same order
                // over four lines each. Keep both aligned with the parameter names when adding a
                // column.
                strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,BQYBTSE_JE,BYQDYJSDSE_JE,BYSL,BYYNSDSE_JE, ");
                strSql.Append("  BYYNSSDE_JE,FPBL,FPSDSE_JE,FZGFTSDSE_JE,JMSDSE_JE,LRZE_JE, ");
                strSql.Append("  QJSE_JE,SL,SNDYNSSDE_JE,YJSDSE_JE,YNSDSE_JE,YYCB_JE,YYSR_JE, ");
                strSql.Append("  ZJGFTSDSE_JE,ZSPM_DM,ZYCZJZFPSKSDSE_JE,LB) ");
                strSql.Append("values ");
                strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@BQYBTSE_JE,@BYQDYJSDSE_JE,@BYSL,@BYYNSDSE_JE, ");
                strSql.Append("  @BYYNSSDE_JE,@FPBL,@FPSDSE_JE,@FZGFTSDSE_JE,@JMSDSE_JE,@LRZE_JE, ");
                strSql.Append("  @QJSE_JE,@SL,@SNDYNSSDE_JE,@YJSDSE_JE,@YNSDSE_JE,@YYCB_JE,@YYSR_JE, ");
                strSql.Append("  @ZJGFTSDSE_JE,@ZSPM_DM,@ZYCZJZFPSKSDSE_JE,@LB) ");

                result = SqlHelper.ExecuteSql(strSql.ToString(), parameters);

                return result;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns matching QYSDS_A rows. The fragment follows "where 1=1 " and should start with
        /// "and", and an empty fragment returns the whole table.
        /// </summary>
        public DataTable Get_QYSDS_A(string str_where)
        {
            string strSql = "select * from T_ALROLIO_SB_QYSDS_A where 1=1 " + str_where;
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }

        /// <summary>
        /// Deletes the QYSDS_A rows chosen by the fragment. The fragment needs a leading space
        /// because none follows "1=1", and an empty fragment deletes every row.
        /// </summary>
        public int Delete_QYSDS_A(string where)
        {
            int result;
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" delete from T_ALROLIO_SB_QYSDS_A ");
            strSql.Append(" where 1=1" + where);

            result = SqlHelper.ExecuteSql(strSql.ToString());

            return result;
        }

        #endregion

        #region 资产负债表

        /// <summary>
        /// Inserts one balance sheet line: the identity and period fields, statement code BB_BH,
        /// line HC as text, and the two amounts NCS and QMS. Any exception is caught and returned
        /// as 0.
        /// </summary>
        public int Add_ZCFZB(T_ALROLIO_ZCFZB_C obj_data)
        {
            try
            {
                int result;
                FbParameter[] parameters = new FbParameter[]
					        {
					            new FbParameter("@NSRSBM", FbDbType.VarChar,50),
                                new FbParameter("@SBRQ",FbDbType.VarChar,50),
                                new FbParameter("@SSQS", FbDbType.VarChar,50),
                                new FbParameter("@SSQZ", FbDbType.VarChar,50),
                                new FbParameter("@BB_BH", FbDbType.VarChar,50),
                                new FbParameter("@HC", FbDbType.VarChar,50),
                                new FbParameter("@NCS",FbDbType.Decimal),
                                new FbParameter("@QMS",FbDbType.Decimal)};


                parameters[0].Value = obj_data.NSRSBM;
                parameters[1].Value = obj_data.SBRQ;
                parameters[2].Value = obj_data.SSQS;
                parameters[3].Value = obj_data.SSQZ;
                parameters[4].Value = obj_data.BB_BH;
                parameters[5].Value = obj_data.HC;
                parameters[6].Value = obj_data.NCS;
                parameters[7].Value = obj_data.QMS;


                StringBuilder strSql = new StringBuilder();
                strSql.Append(" insert into T_ALROLIO_ZCFZB_C");
                strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,BB_BH,HC,NCS,QMS ) ");
                strSql.Append("values ");
                strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@BB_BH,@HC,@NCS,@QMS ) ");

                result = SqlHelper.ExecuteSql(strSql.ToString(), parameters);

                return result;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns matching balance sheet rows using the same fragment convention as Get_FSZ.
        /// </summary>
        public DataTable Get_ZCFZB(string str_where)
        {
            string strSql = "select * from T_ALROLIO_ZCFZB_C where 1=1 " + str_where;
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }

        /// <summary>
        /// Deletes balance sheet rows chosen by the fragment. The fragment needs a leading space,
        /// and an empty fragment deletes every row.
        /// </summary>
        public int Delete_ZCFZB(string where)
        {
            int result;
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" delete from T_ALROLIO_ZCFZB_C ");
            strSql.Append(" where 1=1" + where);

            result = SqlHelper.ExecuteSql(strSql.ToString());

            return result;
        }

        #endregion

        #region 损益表

        /// <summary>
        /// Inserts one income statement line with the amounts BNLJS and BYS. Its parameters mirror
        /// Add_ZCFZB, and any exception is caught and returned as 0.
        /// </summary>
        public int Add_SYB(T_ALROLIO_SYB_C obj_data)
        {
            try
            {
                int result;
                FbParameter[] parameters = new FbParameter[]
					        {
					            new FbParameter("@NSRSBM", FbDbType.VarChar,50),
                                new FbParameter("@SBRQ",FbDbType.VarChar,50),
                                new FbParameter("@SSQS", FbDbType.VarChar,50),
                                new FbParameter("@SSQZ", FbDbType.VarChar,50),
                                new FbParameter("@BB_BH", FbDbType.VarChar,50),
                                new FbParameter("@HC", FbDbType.VarChar,50),
                                new FbParameter("@BNLJS",FbDbType.Decimal),
                                new FbParameter("@BYS",FbDbType.Decimal)};


                parameters[0].Value = obj_data.NSRSBM;
                parameters[1].Value = obj_data.SBRQ;
                parameters[2].Value = obj_data.SSQS;
                parameters[3].Value = obj_data.SSQZ;
                parameters[4].Value = obj_data.BB_BH;
                parameters[5].Value = obj_data.HC;
                parameters[6].Value = obj_data.BNLJS;
                parameters[7].Value = obj_data.BYS;


                StringBuilder strSql = new StringBuilder();
                strSql.Append(" insert into T_ALROLIO_SYB_C");
                strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,BB_BH,HC,BNLJS,BYS ) ");
                strSql.Append("values ");
                strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@BB_BH,@HC,@BNLJS,@BYS ) ");

                result = SqlHelper.ExecuteSql(strSql.ToString(), parameters);

                return result;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns matching income statement rows using the same fragment convention as Get_FSZ.
        /// </summary>
        public DataTable Get_SYB(string str_where)
        {
            string strSql = "select * from T_ALROLIO_SYB_C where 1=1 " + str_where;
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }

        /// <summary>
        /// Deletes income statement rows chosen by the fragment. The fragment needs a leading
        /// space, and an empty fragment deletes every row.
        /// </summary>
        public int Delete_SYB(string where)
        {
            int result;
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" delete from T_ALROLIO_SYB_C ");
            strSql.Append(" where 1=1" + where);

            result = SqlHelper.ExecuteSql(strSql.ToString());

            return result;
        }

        #endregion

        #region 获取上报数据月份

        /// <summary>
        /// Lists which of seven declaration tables hold data for each taxpayer and period. Each
        /// table has one union branch tagged with a fixed xh from 1 to 7, a display name mc and a
        /// type key. str_where3 filters only branch 1 (alias a) and str_where2 only branch 7 (alias
        /// J); str_where is reused for branches 2 to 6, so it must name columns valid in all five
        /// tables.
        /// </summary>
        public DataTable Get_SB_DATA(string str_where, string str_where2, string str_where3)
        {
            // The left outer join to T_ALROLIO_NSRXX keeps data rows whose taxpayer has no
            // registration row, with NSRMC null. Groups are formed from existing rows, so each
            // group counts at least one row.
            string strSql = " SELECT 1 as xh,a.NSRSBM, n.NSRMC, '企业所得税月(季)度纳税申报表(A类)' AS mc,CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, a.SSQS, a.SSQZ,'qysdsa' AS type";
            strSql += " FROM T_ALROLIO_SB_QYSDS_A as a LEFT OUTER JOIN T_ALROLIO_NSRXX AS n ON a.NSRSBM = n.NSRSBM where 1=1 " + str_where3;
            strSql += " GROUP BY a.NSRSBM, a.SSQZ, a.SSQS, n.NSRMC  ";
            // UNION removes duplicate result rows. Because xh and type differ per branch, only
            // identical rows within one branch can merge.
            strSql += " union ";
            strSql += " SELECT 2 as xh,d.nsrsbm,n.nsrmc, '损益表' as mc ,CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, d.SSQS, d.SSQZ,'lrb' as type ";
            strSql += " FROM  T_ALROLIO_SYB_C  as d LEFT OUTER JOIN T_ALROLIO_NSRXX AS n ON d.NSRSBM = n.NSRSBM where 1=1 " + str_where;
            strSql += " GROUP BY d.NSRSBM, d.SSQZ, d.SSQS ,n.nsrmc ";
            strSql += " union ";
            strSql += " SELECT 3 as xh,e.nsrsbm,n.nsrmc,'营业税纳税申报表' as mc ,CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, e.SSQS, e.SSQZ,'yys' as type ";
            strSql += " FROM  T_ALROLIO_YYS_CZZS_C as e LEFT OUTER JOIN T_ALROLIO_NSRXX AS n ON e.NSRSBM = n.NSRSBM  where 1=1 " + str_where;
            strSql += " GROUP BY e.NSRSBM, e.SSQZ, e.SSQS,n.nsrmc  ";
            strSql += " union ";
            strSql += " SELECT 4 as xh,f.nsrsbm,n.nsrmc,'资产负债表' as mc ,CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, f.SSQS, f.SSQZ,'zcfzb' as type ";
            strSql += " FROM  T_ALROLIO_ZCFZB_C as f LEFT OUTER JOIN T_ALROLIO_NSRXX AS n ON f.NSRSBM = n.NSRSBM  where 1=1 " + str_where;
            strSql += " GROUP BY f.NSRSBM, f.SSQZ, f.SSQS,n.nsrmc  ";
            strSql += " union ";
            strSql += " SELECT 5 as xh,g.NSRSBM,n.nsrmc,'增值税纳税申报表及附列资料(适用一般纳税人)' as mc ,CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, g.SSQS, g.SSQZ,'zzs' as type ";
            strSql += " FROM T_ALROLIO_ZZS_ZB_C as g LEFT OUTER JOIN T_ALROLIO_NSRXX AS n ON g.NSRSBM = n.NSRSBM  where 1=1 " + str_where;
            strSql += " GROUP BY g.NSRSBM, g.SSQZ, g.SSQS,n.nsrmc  ";
            strSql += " union ";
            strSql += " SELECT 6 as xh,h.nsrsbm,n.nsrmc,'增值税一般纳税人补充数据采集表' as mc ,CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, h.SSQS, h.SSQZ,'zzsbc' as type ";
            strSql += " FROM T_ALROLIO_ZZSYBNSRC as h LEFT OUTER JOIN T_ALROLIO_NSRXX AS n ON h.NSRSBM = n.NSRSBM  where 1=1 " + str_where;
            strSql += " GROUP BY h.NSRSBM, h.SSQZ, h.SSQS,n.nsrmc  ";
            strSql += " union ";
            strSql += " SELECT 7 as xh,J.nsrsbm,n.nsrmc,'企业所得税汇算清缴申报数据' as mc , CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, J.SSQS, J.SSQZ,'qysdsnd' as type ";
            strSql += " FROM T_ALROLIO_t_sb_qysdsndsb_a_zb  J LEFT OUTER JOIN T_ALROLIO_NSRXX AS n ON J.NSRSBM = n.NSRSBM where 1=1 " + str_where2;
            strSql += " GROUP BY J.NSRSBM,J.SSQS, J.SSQZ ,n.nsrmc ";

            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }

        /// <summary>
        /// Builds seven fixed rows in the same column layout as Get_SB_DATA, all marked '未导入',
        /// without reading any table. Row 1 takes its period bounds from temp and temp2, rows 2 to
        /// 6 use ssqs for both bounds, and row 7 spans the whole calendar year of ssqs.
        /// </summary>
        public DataTable Get_SB_DATA_null(string nsrsbm, string nsrmc, string ssqs, string temp, string temp2)
        {
            // All five values are escaped once, before any concatenation. A null value stays null
            // and renders as an empty literal, except ssqs, whose Substring call in row 7 then
            // throws.
            nsrsbm = EscapeSql(nsrsbm);
            nsrmc = EscapeSql(nsrmc);
            ssqs = EscapeSql(ssqs);
            temp = EscapeSql(temp);
            temp2 = EscapeSql(temp2);

            string strSql = " SELECT 1 as xh,'" + nsrsbm + "' as NSRSBM, '" + nsrmc + "' as NSRMC, '企业所得税月(季)度纳税申报表(A类)' AS mc,'未导入' AS zt, '" + temp + "' as SSQS, '" + temp2 + "' as SSQZ,'qysdsa' AS type";
            strSql += " union ";
            strSql += " SELECT 2 as xh,'" + nsrsbm + "' as NSRSBM, '" + nsrmc + "' as nsrmc, '损益表' as mc , '未导入'  AS zt, '" + ssqs + "' as SSQS, '" + ssqs + "' as SSQZ,'lrb' as type ";
            strSql += " union ";
            strSql += " SELECT 3 as xh,'" + nsrsbm + "' as NSRSBM, '" + nsrmc + "' as nsrmc,'营业税纳税申报表' as mc , '未导入'  AS zt, '" + ssqs + "' as SSQS, '" + ssqs + "' as SSQZ,'yys' as type ";
            strSql += " union ";
            strSql += " SELECT 4 as xh,'" + nsrsbm + "' as NSRSBM, '" + nsrmc + "' as nsrmc,'资产负债表' as mc , '未导入'  AS zt, '" + ssqs + "' as SSQS, '" + ssqs + "' as SSQZ,'zcfzb' as type ";
            strSql += " union ";
            strSql += " SELECT 5 as xh,'" + nsrsbm + "' as NSRSBM, '" + nsrmc + "' as nsrmc,'增值税纳税申报表及附列资料(适用一般纳税人)' as mc , '未导入'  AS zt, '" + ssqs + "' as SSQS, '" + ssqs + "' as SSQZ,'zzs' as type ";
            strSql += " union ";
            strSql += " SELECT 6 as xh,'" + nsrsbm + "' as NSRSBM, '" + nsrmc + "' as nsrmc,'增值税一般纳税人补充数据采集表' as mc , '未导入'  AS zt, '" + ssqs + "' as SSQS, '" + ssqs + "' as SSQZ,'zzsbc' as type ";
            strSql += " union ";
            // ssqs must have at least four characters, or Substring throws
            // ArgumentOutOfRangeException. For ssqs '201503', the prefix '2015' yields SSQS
            // '201501' and SSQZ '201512'.
            strSql += " SELECT 7 as xh,'" + nsrsbm + "' as NSRSBM, '" + nsrmc + "' as nsrmc,'企业所得税汇算清缴申报数据' as mc ,  '未导入'  AS zt,'" + ssqs.Substring(0, 4) + "01' as SSQS, '" + ssqs.Substring(0, 4) + "12' as SSQZ,'qysdsnd' as type ";

            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }


        #endregion

        #region 获取上报数据所属期
        public DataTable Get_QJ_DATA(string str_where)
        {
            // Returns one row per taxpayer code and period in the annual return table, numbered by
            // row_number in NSRSBM order. Rows that share an NSRSBM get numbers in no fixed order
            // among themselves. NSRSBM forms the groups but is not returned.
            string strSql = " SELECT row_number() over(order by NSRSBM) as xh,'企业所得税汇算清缴申报数据' as mc , CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt, SSQS, SSQZ";
            strSql += " FROM T_ALROLIO_t_sb_qysdsndsb_a_zb   where 1=1 " + str_where;
            strSql += " GROUP BY NSRSBM, SSQS, SSQZ  ";

            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }
        #endregion
        public DataTable Get_HD_DATA(string str_where)
        {
            // Returns one row per distinct taxpayer name in T_ALROLIO_NSRXX, numbered in name
            // order. The name is returned as mc together with the import status column.
            string strSql = " SELECT row_number() over(order by nsrmc) as xh,nsrmc as mc , CASE WHEN COUNT(*) = 0 THEN '未导入' ELSE '已导入' END AS zt ";
            strSql += " FROM T_ALROLIO_NSRXX   where 1=1 " + str_where;
            strSql += " GROUP BY nsrmc  ";

            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }
        #region 配置客户
        public System.Data.DataTable Get_nsrxx(string str_where)
        {
            // Returns every column of the matching taxpayer rows after a sequence number xh in
            // name order. xh is recomputed on each call and changes when rows are added, so it
            // cannot serve as a key.
            string strSql = " SELECT row_number() over(order by nsrmc)  as xh, * FROM T_ALROLIO_NSRXX   where 1=1 " + str_where;

            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }
        #endregion
        #region 删除配置客户信息
        /// <summary>
        /// Removes everything stored for one taxpayer code. It joins 29 delete statements over the
        /// declaration, annual return, statement, FSZ and registration tables into one batch sent
        /// through a single ExecuteSql call. The code sits alone in each IN list, so only exact
        /// matches are deleted.
        /// </summary>
        public int DeleNsrxx(string nsrsbm)
        {
            nsrsbm = EscapeSql(nsrsbm);

            // Each appended statement begins with a space, so the concatenated batch keeps the
            // statements apart.
            string strSql = " delete from T_ALROLIO_SB_QYSDS_A where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_SB_QYSDS_B where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_SB_ZZS_XGM_MX where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_SB_ZZS_XGM_ZB where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb0101_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb0102_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb0103_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb0201_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb0202_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb0203_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb03_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb04_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb05_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb06_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb07_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb08_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb09_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_jbxx_c where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_zb where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_YYS_CZZS_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_ZCFZB_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_ZZS_ZB_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_ZZSYBNSRC where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_SYB_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_ZJJG where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_ZBXS where nsrsbm in ('" + nsrsbm + "')";
            // This delete of the registration row in T_ALROLIO_NSRXX is the one statement that
            // DeleNsrxx_main does not run.
            strSql = strSql + " delete from T_ALROLIO_NSRXX where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_FSZ where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete dbo.T_ALROLIO_FAQYZT where nsrsbm in ('" + nsrsbm + "')";

            int result = SqlHelper.ExecuteSql(strSql);
            return result;
        }

        /// <summary>
        /// Runs the same 28 data-table deletes as DeleNsrxx in one batch but keeps the
        /// T_ALROLIO_NSRXX row. The taxpayer therefore stays listed by Get_nsrxx and Get_HD_DATA
        /// after its data is cleared.
        /// </summary>
        public int DeleNsrxx_main(string nsrsbm)
        {
            nsrsbm = EscapeSql(nsrsbm);

            string strSql = " delete from T_ALROLIO_SB_QYSDS_A where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_SB_QYSDS_B where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_SB_ZZS_XGM_MX where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_SB_ZZS_XGM_ZB where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb0101_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb0102_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb0103_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb0201_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb0202_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb0203_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb03_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb04_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb05_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb06_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb07_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb08_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_fb09_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_jbxx_c where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_t_sb_qysdsndsb_a_zb where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_YYS_CZZS_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_ZCFZB_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_ZZS_ZB_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_ZZSYBNSRC where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_SYB_C where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_ZJJG where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_ZBXS where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete from T_ALROLIO_FSZ where nsrsbm in ('" + nsrsbm + "')";
            strSql = strSql + " delete dbo.T_ALROLIO_FAQYZT where nsrsbm in ('" + nsrsbm + "')";

            int result = SqlHelper.ExecuteSql(strSql);
            return result;
        }

        #endregion
        #region  获取sdzsdz
        public System.Data.DataTable Get_DM_SZDZ()
        {
            // Returns the ZSXMDM column of every row in T_ALROLIO_DM_SZDZ, with no filter or
            // ordering.
            string strSql = " SELECT ZSXMDM ";
            strSql += " FROM T_ALROLIO_DM_SZDZ";

            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }
        #endregion

        #region 数据审计
        public DataTable Get_YSB(string str_where)
        {
            // Counts stored rows per period ssqs in nine declaration and statement tables and
            // labels each count with a table tag in mc. The outer query keeps rows with a positive
            // count. The same str_where goes into all nine branches, so it may reference only
            // columns every one of those tables has. Two periods stored in T_ALROLIO_SYB_C, for
            // example, produce two 'SYB' rows.
            string strSql = "select a.mc,a.c_count ,ssqs from  ("
                                                      + "  select 'ZZS_ZB' mc, count(*) c_count ,ssqs from T_ALROLIO_ZZS_ZB_C where 1=1 "
                                                       + str_where
                                             + "  group by ssqs "
              + "  union "
                                                     + "  select 'YYS' mc,count(*) c_count ,ssqs from T_ALROLIO_YYS_CZZS_C where 1=1  "
                                                      + str_where
                + "  group by ssqs"
              + "  union "
                                                + "  select 'ZZSYBNSRC'mc,count(*) c_count ,ssqs from T_ALROLIO_ZZSYBNSRC where 1=1  "
                                                 + str_where
                                              + "   group by ssqs"
              + "  union "
              + "  select 'ZZS_XGM' mc,count(*) c_count ,ssqs from T_ALROLIO_SB_ZZS_XGM_ZB where 1=1  "
                                          + str_where
              + "   group by ssqs "
              + "  union "
              + "  select 'QYSDS_A' mc,count(*) c_count ,ssqs from T_ALROLIO_SB_QYSDS_A where 1=1  "
                                            + str_where
              + "   group by ssqs "
              + "  union "
              + "  select 'QYSDS_B' mc,count(*) c_count ,ssqs from T_ALROLIO_SB_QYSDS_B where 1=1  "
                                            + str_where
              + "   group by ssqs"
              + "  union "
              + "  select 'ZCFZB' mc,count(*) c_count ,ssqs from T_ALROLIO_ZCFZB_C where 1=1  "
                                                     + str_where
              + "   group by ssqs"
              + "  union "
              + "  select 'SYB' mc,count(*) c_count ,ssqs from T_ALROLIO_SYB_C where 1=1  "
                                                       + str_where
              + "   group by ssqs"
              + "  union "
              + "  select 'qysdsndsb_a' mc,count(*) c_count ,ssqs from T_ALROLIO_t_sb_qysdsndsb_a_zb where 1=1   "
                                               + str_where
              + "  group by ssqs  "
              + "  ) a  where a.c_count >0 ";
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }

        #endregion

        #region 报表审计

        public DataTable Get_CWBB_DM(string xlmc)
        {
            // Returns the distinct BB_BH and DLMC pairs for one category name xlmc. GROUP BY
            // without aggregates acts like DISTINCT here.
            string strSql = " select   BB_BH ,DLMC from T_ALROLIO_DM_BBDM WHERE   xlmc ='" + EscapeSql(xlmc) + "' GROUP BY BB_BH ,DLMC ";
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 获取资产负债表报表代码
        /// </summary>
        /// <returns>返回报表代码</returns>
        public DataTable Get_ZCFZB_DM()
        {
            // Performs the same lookup as Get_CWBB_DM with the category fixed to '资产负债表',
            // returning only BB_BH.
            string strSql = " select   BB_BH from T_ALROLIO_DM_BBDM WHERE   xlmc ='资产负债表' GROUP BY BB_BH ";
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }

        public DataTable Get_BBDM(string bbbh)
        {
            // Returns at most one BB_DM from T_DM_CWBB whose BBMC_J begins with bbbh. With several
            // matches, top 1 without an order by may return any one of them.
            string strSql = "select top 1 BB_DM from T_DM_CWBB where BBMC_J like '" + EscapeSql(bbbh) + "%'";
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }
        public DataTable Get_CWBB_HC_ZCFZB(string bb_bh, string nsrsbm, string ssqs, string bblx)
        {
            // Returns every line of one balance sheet template from t_dm_kjbb, meaning rows whose
            // first five bbmc characters equal bb_bh and whose hc is non-empty. Each line carries
            // the stored qms for the taxpayer and period and, as new_ncs, a qms from the year-end
            // rows joined below.
            bb_bh = EscapeSql(bb_bh);
            nsrsbm = EscapeSql(nsrsbm);
            ssqs = EscapeSql(ssqs);

            string strSql = "  select  D.mc,D.xh1,D.hc_k,D.qms,D.mc,bb_dm,bb_bh,nsrsbm,ssqs,ssqz,b.qms as new_ncs from";
            strSql += " ( SELECT   z.HC AS hc_z, k.hc AS hc_k, k.mc, z.NCS, z.QMS, k.xh1, k.bb_bh, z.SSQS, z.SSQZ, z.NSRSBM, k.bb_dm";
            strSql += " FROM     dbo.T_ALROLIO_ZCFZB_C AS z RIGHT JOIN";
            // Template lines are renumbered 1, 2, 3 and so on in numeric order of hc as xh1.
            // Stored rows are matched on HC = xh1, so stored line numbers follow this sequence,
            // not the template hc. Every selected template hc must convert to int, or the query
            // fails.
            strSql += " (   select row_number() OVER (ORDER BY CONVERT(int, hc)) AS xh1, a.hc, a.mc, a.bb_bh, a.bb_dm from t_dm_kjbb a where substring(bbmc,1,5) = '" + bb_bh + "' and len(a.hc)>0  ";
            // The taxpayer and period conditions sit in the ON clause of the right join, so
            // template lines without a stored row are kept with null amounts rather than dropped.
            strSql += " ) as k  ON z.BB_BH = k.bb_bh AND z.HC = k.xh1 AND Z.NSRSBM='" + nsrsbm + "' AND SSQS ='" + ssqs + "' ";
            // b holds rows whose dbo.S_ADD_MONTHS(ssqs, 12) equals the year of the given ssqs
            // followed by '12'; for ssqs '201503' the target is '201512'. Their qms is joined to
            // each line by its sequence number xh1.
            strSql += "  ) D   left join  (select qms ,hc  from  T_ALROLIO_ZCFZB_C where 1=1  and dbo.S_ADD_MONTHS(ssqs,12) =substring('" + ssqs + "',1,4) +'12'";
            strSql += " and nsrsbm ='" + nsrsbm + "' ) as b  on D.xh1 =b.hc  ";
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }

        public DataTable Get_CWBB_HC_LRB(string bb_bh, string nsrsbm, string ssqs, string bblx)
        {
            // Works like the balance sheet query but on T_ALROLIO_SYB_C. The template hc is used
            // directly as xh1, bys comes from the stored row for the period, and njs is the
            // year-to-date sum of bys for the same line.
            bb_bh = EscapeSql(bb_bh);
            nsrsbm = EscapeSql(nsrsbm);
            ssqs = EscapeSql(ssqs);

            string strSql = "  select  D.mc,D.xh1,D.hc_k,D.bys,D.mc,bb_dm,bb_bh,nsrsbm,ssqs,ssqz,b.njs from";
            strSql += " ( SELECT   z.HC AS hc_z, k.hc AS hc_k, k.mc, z.bys,  k.xh1, k.bb_bh, z.SSQS, z.SSQZ, z.NSRSBM, k.bb_dm";
            strSql += " FROM     dbo.T_ALROLIO_SYB_C AS z RIGHT JOIN";
            strSql += " (   select a.hc AS xh1, a.hc, a.mc, a.bb_bh, a.bb_dm from t_dm_kjbb a where substring(bbmc,1,5) = '" + bb_bh + "' and len(a.hc)>0  ";
            strSql += " ) as k  ON z.BB_BH = k.bb_bh AND z.HC = k.xh1 AND Z.NSRSBM='" + nsrsbm + "' AND SSQS ='" + ssqs + "' ";
            // Months are compared as two-character strings taken from positions 5 and 6, so ssqs
            // must be zero-padded yyyyMM. For ssqs '201503', njs sums bys of 201501, 201502 and
            // 201503. A line with no stored rows gets a null njs.
            strSql += "  ) D   left join  (select sum(bys) njs ,hc  from  T_ALROLIO_SYB_C where 1=1  and substring(ssqs,5,2) <=substring('" + ssqs + "',5,2) and substring(ssqs,1,4) =substring('" + ssqs + "',1,4)";
            strSql += " and nsrsbm ='" + nsrsbm + "'    group by hc  ) as b  on D.xh1 =b.hc  ";
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }

        public DataTable Get_CWBB_LRB_Bnlj(string nsrsbm, string ssqs, string hc)
        {
            nsrsbm = EscapeSql(nsrsbm);
            ssqs = EscapeSql(ssqs);

            // Sums bys for one line and taxpayer over earlier months of the same year, using a
            // strict less-than. For '201503' it adds 201501 and 201502 and leaves out March.
            // isnull turns the empty sum into 0, so the single cell is 0 when no earlier month
            // exists.
            string strSql = "select isnull(sum(bys),0)  from  T_ALROLIO_SYB_C where nsrsbm ='" + nsrsbm + "' and substring(ssqs,1,4)=substring('" + ssqs + "',1,4) and substring(ssqs,5,2)<substring('" + ssqs + "',5,2) and hc='" + EscapeSql(hc) + "'";
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }
        #endregion

        #region 报表单元格

        /// <summary>
        /// 取得分表取值信息
        /// </summary>
        /// <param name="field">字段名</param>
        /// <param name="str_where">查询条件</param>
        /// <returns>返回分表取值信息</returns>
        public DataTable Get_Partition(string field, string str_where)
        {
            // field becomes the select list as given, so it may be one column or a comma-separated
            // list. str_where is appended straight after "1=1" and must start with a space.
            string strSql = " select " + field + " from t_alrolio_partition where 1=1" + str_where;

            return SqlHelper.Query(strSql).Tables[0];
        }

        /// <summary>
        /// 生成财务报表
        /// </summary>
        /// <returns>存储过程的返回值</returns>
        public int Get_cwbb_hc_p()
        {
            int result;

            // The procedure takes no inputs. RunProcedure must assign result through its out
            // parameter, and that value is what this method returns.
            FbParameter[] parameters = new FbParameter[]
                {};

            SqlHelper.RunProcedure("p_create_cwbb_hc", parameters, out result);
            return result;
        }

        #endregion

        /// <summary>
        /// 转义SQL字符串常量中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal; a'b
            // becomes a''b. A null value stays null and adds nothing when concatenated. This
            // helper covers quoted string values only, not column names or the raw fragments other
            // methods append.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
