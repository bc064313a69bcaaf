/*
 * Reads, inserts and deletes rows of the VAT filing tables T_ALROLIO_SB_ZZS_XGM_ZB (main) and
 * T_ALROLIO_SB_ZZS_XGM_MX (detail), and of the corporate income tax prepayment tables
 * T_ALROLIO_SB_QYSDS_A, T_ALROLIO_SB_QYSDS_2012_A and T_ALROLIO_SB_QYSDS_B, on a Firebird database
 * through SqlHelper. Each insert method copies the fields of a Model object into named
 * FbParameters and runs a parameterised insert, catching any exception and returning 0.
 * Add_ZZS_XGM_ZB returns the key it assigned, which callers set as the detail object's
 * PK_ZZS_XGM_ZB before calling Add_ZZS_XGM_MX, so the main row is added first. Get and Delete
 * methods append the caller's text after 'where 1=1', so empty text matches every row.
 */
using System;
using System.Data;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using Model;

namespace SQLDAL.SJDR
{
    /// <summary>
    /// 数据层 
    /// </summary>
    public partial class DL_SBSJ
    {
        #region 增值税申报主表
        /// <summary>
        /// 添加增值税申报主表(ZB)数据
        /// </summary>
        public int Add_ZZS_XGM_ZB(Model.T_ALROLIO_SB_ZZS_XGM_ZB obj_data)
        {
            // Any exception, whether from building parameters, fetching the key or running the
            // insert, lands in the catch below, so the caller receives 0 rather than an exception.
            try
            {
                // The assignments below fill this array by index, while the insert text refers to
                // each parameter by its @name, so the array order and the column order differ. The
                // key parameter must stay at index 19 because both the key assignment and the
                // return value use that index.
                FbParameter[] parameters = new FbParameter[]{
				new FbParameter("@NSRSBM", FbDbType.VarChar,50),
				new FbParameter("@SBRQ", FbDbType.VarChar,50),
				new FbParameter("@SSQS", FbDbType.VarChar,50),
				new FbParameter("@SSQZ", FbDbType.VarChar,50),
				new FbParameter("@LB", FbDbType.Integer),
				new FbParameter("@CKDKZYFPBHS_JE", FbDbType.Decimal),
				new FbParameter("@CKMS_JE", FbDbType.Decimal),
				new FbParameter("@GDZCDKZYFPBHS_JE", FbDbType.Decimal),
				new FbParameter("@JM_SE", FbDbType.Decimal),
				new FbParameter("@MSDKZYFPBHS_JE", FbDbType.Decimal),
				new FbParameter("@MSHWLW_JE", FbDbType.Decimal),
				new FbParameter("@SKQKJPTFPBHS_JE",FbDbType.Decimal),
				new FbParameter("@XSSYGDZCBHS_JE",FbDbType.Decimal),
				new FbParameter("@YBT_SE",FbDbType.Decimal),
				new FbParameter("@YJ_SE",FbDbType.Decimal),
				new FbParameter("@YN_SE", FbDbType.Decimal),
				new FbParameter("@YNHJ_SE", FbDbType.Decimal),
				new FbParameter("@YSDKZYFPBHS_JE", FbDbType.Decimal),
				new FbParameter("@ZZSHWLW_JE", FbDbType.Decimal),
				new FbParameter("@PK_ZZS_XGM_ZB", FbDbType.Integer)};
                parameters[0].Value = obj_data.NSRSBM;
                parameters[1].Value = obj_data.SBRQ;
                parameters[2].Value = obj_data.SSQS;
                parameters[3].Value = obj_data.SSQZ;
                parameters[4].Value = obj_data.LB;
                parameters[5].Value = obj_data.CKDKZYFPBHS_JE;
                parameters[6].Value = obj_data.CKMS_JE;
                parameters[7].Value = obj_data.GDZCDKZYFPBHS_JE;
                parameters[8].Value = obj_data.JM_SE;
                parameters[9].Value = obj_data.MSDKZYFPBHS_JE;
                parameters[10].Value = obj_data.MSHWLW_JE;
                parameters[11].Value = obj_data.SKQKJPTFPBHS_JE;
                parameters[12].Value = obj_data.XSSYGDZCBHS_JE;
                parameters[13].Value = obj_data.YBT_SE;
                parameters[14].Value = obj_data.YJ_SE;
                parameters[15].Value = obj_data.YN_SE;
                parameters[16].Value = obj_data.YNHJ_SE;
                parameters[17].Value = obj_data.YSDKZYFPBHS_JE;
                parameters[18].Value = obj_data.ZZSHWLW_JE;
                // The key is obtained from SqlHelper.GetMaxID for column PK_ZZS_XGM_ZB of this
                // table before the insert runs. The insert supplies PK_ZZS_XGM_ZB itself, and the
                // same value is later returned to the caller.
                parameters[19].Value = SqlHelper.GetMaxID("PK_ZZS_XGM_ZB", "T_ALROLIO_SB_ZZS_XGM_ZB");

                //插入表 T_ALROLIO_SB_ZZS_XGM_ZB
                StringBuilder strSql = new StringBuilder(); ;
                // The column list and the values list are written in the same order. Adding a
                // column means adding it to both lists, to the parameter array and to the
                // assignments.
                strSql.Append(" insert into T_ALROLIO_SB_ZZS_XGM_ZB");
                strSql.Append(" ( PK_ZZS_XGM_ZB,NSRSBM,SBRQ,SSQS,SSQZ,LB,CKDKZYFPBHS_JE,CKMS_JE,GDZCDKZYFPBHS_JE, ");
                strSql.Append("  JM_SE,MSDKZYFPBHS_JE,MSHWLW_JE,SKQKJPTFPBHS_JE,XSSYGDZCBHS_JE, ");
                strSql.Append("  YBT_SE,YJ_SE,YN_SE,YNHJ_SE,YSDKZYFPBHS_JE,ZZSHWLW_JE) ");
                strSql.Append("values ");
                strSql.Append(" ( @PK_ZZS_XGM_ZB,@NSRSBM,@SBRQ,@SSQS,@SSQZ,@LB,@CKDKZYFPBHS_JE,@CKMS_JE,@GDZCDKZYFPBHS_JE, ");
                strSql.Append("  @JM_SE,@MSDKZYFPBHS_JE,@MSHWLW_JE,@SKQKJPTFPBHS_JE,@XSSYGDZCBHS_JE, ");
                strSql.Append("  @YBT_SE,@YJ_SE,@YN_SE,@YNHJ_SE,@YSDKZYFPBHS_JE,@ZZSHWLW_JE) ");
                // The value returned by ExecuteSql is not used here; the method treats the insert
                // as successful when no exception is thrown.
                SqlHelper.ExecuteSql(strSql.ToString(), parameters);
                // Returns the key placed in parameter 19 before the insert, so the caller can
                // write it into detail rows for Add_ZZS_XGM_MX.
                return Convert.ToInt32(parameters[19].Value);
            }
            catch
            {
                // On any failure the caller receives 0 in place of a key.
                return 0;
            }
        }
        #endregion

        #region 
        /// <summary>
        /// 添加增值税申报明细表(MX)数据
        /// </summary>
        public int Add_ZZS_XGM_MX(Model.T_ALROLIO_SB_ZZS_XGM_MX obj_data)
        {
            // Holds the result of ExecuteSql, which is also returned directly in the try block
            // below.
            int result = 0;
            try
            {
                // Fourteen parameters, one for each column in the insert below. The last one is
                // the main-table key, which comes from the caller and is not generated here.
                FbParameter[] parameters = new FbParameter[]{
				    new FbParameter("@NSRSBM", FbDbType.VarChar,50),
				    new FbParameter("@SBRQ", FbDbType.VarChar,50),
				    new FbParameter("@SSQS", FbDbType.VarChar,50),
				    new FbParameter("@SSQZ", FbDbType.VarChar,50),
				    new FbParameter("@LB", FbDbType.Integer),
				    new FbParameter("@JM_SE", FbDbType.Decimal),
				    new FbParameter("@JMSPZWH_XH", FbDbType.Decimal),
				    new FbParameter("@SYSL", FbDbType.Decimal),
				    new FbParameter("@XSE_JE", FbDbType.Decimal),
				    new FbParameter("@YINA_SE",FbDbType.Decimal),
				    new FbParameter("@YJ_SE", FbDbType.Decimal),
				    new FbParameter("@YN_SE", FbDbType.Decimal),
				    new FbParameter("@ZSPM_DM", FbDbType.VarChar,50),	
				    new FbParameter("@PK_ZZS_XGM_ZB", FbDbType.Integer)};
                parameters[0].Value = obj_data.NSRSBM;
                parameters[1].Value = obj_data.SBRQ;
                parameters[2].Value = obj_data.SSQS;
                parameters[3].Value = obj_data.SSQZ;
                parameters[4].Value = obj_data.LB;
                parameters[5].Value = obj_data.JM_SE;
                parameters[6].Value = obj_data.JMSPZWH_XH;
                parameters[7].Value = obj_data.SYSL;
                parameters[8].Value = obj_data.XSE_JE;
                parameters[9].Value = obj_data.YINA_SE;
                parameters[10].Value = obj_data.YJ_SE;
                parameters[11].Value = obj_data.YN_SE;
                parameters[12].Value = obj_data.ZSPM_DM;
                // The main-table key must already be set on obj_data, normally to the value
                // returned by Add_ZZS_XGM_ZB. This method neither looks the key up nor checks it.
                parameters[13].Value = obj_data.PK_ZZS_XGM_ZB;//所属主表ID;

                StringBuilder strSql = new StringBuilder();
                strSql.Append(" insert into T_ALROLIO_SB_ZZS_XGM_MX");
                strSql.Append(" ( PK_ZZS_XGM_ZB,NSRSBM,SBRQ,SSQS,SSQZ,LB,JM_SE,");
                strSql.Append(" JMSPZWH_XH,SYSL,XSE_JE,YINA_SE,YJ_SE,YN_SE,ZSPM_DM ");
                strSql.Append(" ) ");
                strSql.Append("values ");
                strSql.Append(" ( @PK_ZZS_XGM_ZB,@NSRSBM,@SBRQ,@SSQS,@SSQZ,@LB,@JM_SE,");
                strSql.Append(" @JMSPZWH_XH,@SYSL,@XSE_JE,@YINA_SE,@YJ_SE,@YN_SE,@ZSPM_DM ");
                strSql.Append(" ) ");
                // Returns whatever SqlHelper.ExecuteSql returns for this insert. Unlike
                // Add_ZZS_XGM_ZB, no key is generated or returned here.
                result = SqlHelper.ExecuteSql(strSql.ToString(), parameters);
                return result;
            }
            catch
            {
                // Any exception is swallowed and reported only as 0.
                return 0;
            }
        }
        #endregion

        #region
        /// <summary>
        /// 查询增值税申报主表(ZB)数据
        /// </summary>
        public DataTable Get_XGM_ZB(string str_where)
        { 
            // str_where is appended verbatim after 'where 1=1 ', so a condition must begin with a
            // joiner. For example, ' and LB=1' produces 'select * from T_ALROLIO_SB_ZZS_XGM_ZB
            // where 1=1  and LB=1'. An empty string returns every row.
            string sql_Get_ZZS_XGM_ZB = "select * from T_ALROLIO_SB_ZZS_XGM_ZB where 1=1 " + str_where;
            DataTable obj_dt_ZZS_XGM_ZB = new DataTable();
            // Only the first table of the DataSet from SqlHelper.Query is returned; the DataTable
            // created on the line above is simply replaced. Exceptions are not caught in this
            // method.
            obj_dt_ZZS_XGM_ZB = SqlHelper.Query(sql_Get_ZZS_XGM_ZB).Tables[0];
            return obj_dt_ZZS_XGM_ZB;
        }
        #endregion

        #region 删除增值税申报主表数据
        /// <summary>
        /// 删除符合条件的主表数据
        /// </summary>
        public int Delete_XGM_ZB(string where)
        {
            int result = 0;
            //删除主表的数据
            StringBuilder strSql_ZB = new StringBuilder();
            strSql_ZB.Append(" delete  from  T_ALROLIO_SB_ZZS_XGM_ZB ");
            // No space follows '1=1', so the condition must start with one. For example, ' and
            // LB=1' gives 'where 1=1 and LB=1'. An empty string deletes every row of the main
            // table.
            strSql_ZB.Append(" where 1=1" + where);
            // Only rows of T_ALROLIO_SB_ZZS_XGM_ZB are deleted; this statement does not touch
            // detail rows in T_ALROLIO_SB_ZZS_XGM_MX. The result of ExecuteSql is returned as is,
            // and exceptions propagate to the caller.
            result = SqlHelper.ExecuteSql(strSql_ZB.ToString());
            return result;
        }
        #endregion

        #region 添加企业所得税月(季)度预缴纳税申报表2008的数据
        /// <summary>
        /// 添加2008
        /// </summary>
        public int Add_QYSDS_A(Model.T_ALROLIO_SB_QYSDS_A obj_data)
        {
            int result = 0;
            // As in the other insert methods, any exception leads to a return of 0.
            try
            {
                // Twenty-five parameters, one for each column in the insert. The assignments below
                // depend on this index order, and LB is last at index 24.
                FbParameter[] parameters = new FbParameter[]{
				    new FbParameter("@NSRSBM", FbDbType.VarChar,50),
				    new FbParameter("@SBRQ", FbDbType.VarChar,50),
				    new FbParameter("@SSQS", FbDbType.VarChar,50),
				    new FbParameter("@SSQZ", FbDbType.VarChar,50),
				    new FbParameter("@BQYBTSE_JE", FbDbType.Decimal),
				    new FbParameter("@BYQDYJSDSE_JE", FbDbType.Decimal),
				    new FbParameter("@BYSL", FbDbType.Decimal),
				    new FbParameter("@BYYNSDSE_JE", FbDbType.Decimal),
				    new FbParameter("@BYYNSSDE_JE", FbDbType.Decimal),
				    new FbParameter("@FPBL", FbDbType.Decimal),
				    new FbParameter("@FPSDSE_JE", FbDbType.Decimal),
				    new FbParameter("@FZGFTSDSE_JE", FbDbType.Decimal),
				    new FbParameter("@JMSDSE_JE", FbDbType.Decimal),
				    new FbParameter("@LRZE_JE", FbDbType.Decimal),
				    new FbParameter("@QJSE_JE", FbDbType.Decimal),
				    new FbParameter("@SL", FbDbType.Decimal),
				    new FbParameter("@SNDYNSSDE_JE", FbDbType.Decimal),
				    new FbParameter("@YJSDSE_JE", FbDbType.Decimal),
				    new FbParameter("@YNSDSE_JE", FbDbType.Decimal),
				    new FbParameter("@YYCB_JE", FbDbType.Decimal),
				    new FbParameter("@YYSR_JE", FbDbType.Decimal),
				    new FbParameter("@ZJGFTSDSE_JE", FbDbType.Decimal),
				    new FbParameter("@ZSPM_DM", FbDbType.Decimal),	
				    new FbParameter("@ZYCZJZFPSKSDSE_JE",FbDbType.Decimal),
				    new FbParameter("@LB", FbDbType.Integer)};
                parameters[0].Value = obj_data.NSRSBM;
                parameters[1].Value = obj_data.SBRQ;
                parameters[2].Value = obj_data.SSQS;
                parameters[3].Value = obj_data.SSQZ;
                parameters[4].Value = obj_data.BQYBTSE_JE;
                parameters[5].Value = obj_data.BYQDYJSDSE_JE;
                parameters[6].Value = obj_data.BYSL;
                parameters[7].Value = obj_data.BYYNSDSE_JE;
                parameters[8].Value = obj_data.BYYNSSDE_JE;
                parameters[9].Value = obj_data.FPBL;
                parameters[10].Value = obj_data.FPSDSE_JE;
                parameters[11].Value = obj_data.FZGFTSDSE_JE;
                parameters[12].Value = obj_data.JMSDSE_JE;
                parameters[13].Value = obj_data.LRZE_JE;
                parameters[14].Value = obj_data.QJSE_JE;
                parameters[15].Value = obj_data.SL;
                parameters[16].Value = obj_data.SNDYNSSDE_JE;
                parameters[17].Value = obj_data.YJSDSE_JE;
                parameters[18].Value = obj_data.YNSDSE_JE;
                parameters[19].Value = obj_data.YYCB_JE;
                parameters[20].Value = obj_data.YYSR_JE;
                parameters[21].Value = obj_data.ZJGFTSDSE_JE;
                parameters[22].Value = obj_data.ZSPM_DM;
                parameters[23].Value = obj_data.ZYCZJZFPSKSDSE_JE;
                // LB is placed last here, while in the VAT tables it sits after SSQZ. Index
                // positions are local to each method's array.
                parameters[24].Value = obj_data.LB;
                StringBuilder strSql = new StringBuilder();
                // No key column appears in the column list, so this method supplies no key and
                // returns the ExecuteSql result instead of a key.
                strSql.Append(" insert into T_ALROLIO_SB_QYSDS_A");
                strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,BQYBTSE_JE,BYQDYJSDSE_JE,BYSL,BYYNSDSE_JE, ");
                strSql.Append("  BYYNSSDE_JE,FPBL,FPSDSE_JE,FZGFTSDSE_JE,JMSDSE_JE,LRZE_JE, ");
                strSql.Append("  QJSE_JE,SL,SNDYNSSDE_JE,YJSDSE_JE,YNSDSE_JE,YYCB_JE,YYSR_JE, ");
                strSql.Append("  ZJGFTSDSE_JE,ZSPM_DM,ZYCZJZFPSKSDSE_JE,LB) ");
                strSql.Append("values ");
                strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@BQYBTSE_JE,@BYQDYJSDSE_JE,@BYSL,@BYYNSDSE_JE, ");
                strSql.Append("  @BYYNSSDE_JE,@FPBL,@FPSDSE_JE,@FZGFTSDSE_JE,@JMSDSE_JE,@LRZE_JE, ");
                strSql.Append("  @QJSE_JE,@SL,@SNDYNSSDE_JE,@YJSDSE_JE,@YNSDSE_JE,@YYCB_JE,@YYSR_JE, ");
                strSql.Append("  @ZJGFTSDSE_JE,@ZSPM_DM,@ZYCZJZFPSKSDSE_JE,@LB) ");
                // Returns whatever SqlHelper.ExecuteSql reports, or 0 through the catch if the
                // insert throws.
                result = SqlHelper.ExecuteSql(strSql.ToString(), parameters);
                return result;
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region
        /// <summary>
        /// 企业所得税月(季)度预缴纳税申报表2008
        /// </summary>
        public DataTable Get_QYSDS_A(string str_where)
        {
            // The caller's condition follows 'where 1=1 ' unchanged, so it must begin with 'and'
            // or another joiner; an empty string selects every row of T_ALROLIO_SB_QYSDS_A.
            string sql_Get_T_ALROLIO_SB_QYSDS_A = "select * from T_ALROLIO_SB_QYSDS_A where 1=1 " + str_where;
            DataTable obj_dt_T_ALROLIO_SB_QYSDS_A = new DataTable();
            // Only the first table of the returned DataSet is used, and errors from Query are not
            // caught here.
            obj_dt_T_ALROLIO_SB_QYSDS_A = SqlHelper.Query(sql_Get_T_ALROLIO_SB_QYSDS_A).Tables[0];
            return obj_dt_T_ALROLIO_SB_QYSDS_A;
        }
        #endregion

        #region 删除（企业所得税2008勾兑数据）
        /// <summary>
        /// 删除符合条件的数据
        /// </summary>
        public int Delete_QYSDS_A(string where)
        {
            int result = 0;
            //删除表中的数据
            StringBuilder strSql_mx = new StringBuilder();
            strSql_mx.Append(" delete  from  T_ALROLIO_SB_QYSDS_A ");
            // The condition must begin with a space because none follows '1=1'; an empty string
            // deletes all rows of T_ALROLIO_SB_QYSDS_A.
            strSql_mx.Append(" where 1=1" + where);
            result = SqlHelper.ExecuteSql(strSql_mx.ToString());
            return result;
        }
        #endregion
        /// <summary>
        /// 企业所得税月(季)度预缴纳税申报表A类2012的数据
        /// </summary>
        public DataTable Get_QYSDS_2012_A(string str_where)
        {
            // Reads T_ALROLIO_SB_QYSDS_2012_A with the same rule: str_where must start with a
            // joiner such as ' and ', and an empty string returns all rows.
            string sql_Get_QYSDS_2012_A = "select * from T_ALROLIO_SB_QYSDS_2012_A where 1=1 " + str_where;
            DataTable obj_dt_Get_QYSDS_2012_A = new DataTable();
            // As in the other readers, the first table of the DataSet from Query replaces the
            // DataTable created just above.
            obj_dt_Get_QYSDS_2012_A = SqlHelper.Query(sql_Get_QYSDS_2012_A).Tables[0];
            return obj_dt_Get_QYSDS_2012_A;
        }

        #region 删除（企业所得税2012勾兑数据）
        /// <summary>
        /// 删除符合条件的数据
        /// </summary>
        public int Delete_QYSDS_2012_A(string where)
        {
            int result = 0;

            //删除表中的数据
            StringBuilder strSql_mx = new StringBuilder();
            strSql_mx.Append(" delete  from  T_ALROLIO_SB_QYSDS_2012_A ");
            // The condition is appended directly after '1=1', so it needs a leading space; an
            // empty string clears T_ALROLIO_SB_QYSDS_2012_A entirely.
            strSql_mx.Append(" where 1=1" + where);
            result = SqlHelper.ExecuteSql(strSql_mx.ToString());
            return result;
        }
        #endregion

        #region 添加企业所得税月(季)度预缴纳税申报表2012B的数据
        /// <summary>
        /// 添加2012B
        /// </summary>
        public int Add_QYSDS_B(Model.T_ALROLIO_SB_QYSDS_B obj_data)
        {
            int result = 0;
            // Any exception below is turned into a return value of 0.
            try
            {
                // Twenty-one parameters with no LB and no key. ZSPM_DM is at index 4 here, so the
                // index-based assignments below follow this array's own order.
                FbParameter[] parameters = new FbParameter[]{
				    new FbParameter("@NSRSBM", FbDbType.VarChar,50),
				    new FbParameter("@SBRQ", FbDbType.VarChar,50),
				    new FbParameter("@SSQS", FbDbType.VarChar,50),
				    new FbParameter("@SSQZ", FbDbType.VarChar,50),
                    new FbParameter("@ZSPM_DM", FbDbType.Decimal),
				    new FbParameter("@CBFYZE_JE", FbDbType.Decimal),
				    new FbParameter("@CBYNSSDE_JE", FbDbType.Decimal),
				    new FbParameter("@CBYSSDL", FbDbType.Decimal),
				    new FbParameter("@HSSR_JE", FbDbType.Decimal),
				    new FbParameter("@JFYSSDL", FbDbType.Decimal),
				    new FbParameter("@JFZCZE_JE", FbDbType.Decimal),
				    new FbParameter("@JMSDSE_JE", FbDbType.Decimal),
				    new FbParameter("@QJSE_JE", FbDbType.Decimal),
				    new FbParameter("@SL", FbDbType.Decimal),
				    new FbParameter("@SRYNSSDE_JE", FbDbType.Decimal),
				    new FbParameter("@SRYSSDL", FbDbType.Decimal),
				    new FbParameter("@SRZE_JE", FbDbType.Decimal),
				    new FbParameter("@YBTSE_JE", FbDbType.Decimal),
				    new FbParameter("@YJSDSE_JE", FbDbType.Decimal),
				    new FbParameter("@YNSDSE_JE", FbDbType.Decimal),
                    new FbParameter("@YNSSDE_JE", FbDbType.Decimal)
            
                    };
                parameters[0].Value = obj_data.NSRSBM;
                parameters[1].Value = obj_data.SBRQ;
                parameters[2].Value = obj_data.SSQS;
                parameters[3].Value = obj_data.SSQZ;
                parameters[4].Value = obj_data.ZSPM_DM;
                parameters[5].Value = obj_data.CBFYZE_JE;
                parameters[6].Value = obj_data.CBYNSSDE_JE;
                parameters[7].Value = obj_data.CBYSSDL;
                parameters[8].Value = obj_data.HSSR_JE;
                parameters[9].Value = obj_data.JFYSSDL;
                parameters[10].Value = obj_data.JFZCZE_JE;
                parameters[11].Value = obj_data.JMSDSE_JE;
                parameters[12].Value = obj_data.QJSE_JE;
                parameters[13].Value = obj_data.SL;
                parameters[14].Value = obj_data.SRYNSSDE_JE;
                parameters[15].Value = obj_data.SRYSSDL;
                parameters[16].Value = obj_data.SRZE_JE;
                parameters[17].Value = obj_data.YBTSE_JE;
                parameters[18].Value = obj_data.YJSDSE_JE;
                parameters[19].Value = obj_data.YNSDSE_JE;
                parameters[20].Value = obj_data.YNSSDE_JE;
           
                StringBuilder strSql = new StringBuilder();
                // The column list matches the parameter order one for one; a new column must be
                // added to the array, the assignments and both lists.
                strSql.Append(" insert into T_ALROLIO_SB_QYSDS_B");
                strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,ZSPM_DM,CBFYZE_JE,CBYNSSDE_JE,CBYSSDL, ");
                strSql.Append("  HSSR_JE,JFYSSDL,JFZCZE_JE,JMSDSE_JE,QJSE_JE,SL,SRYNSSDE_JE, ");
                strSql.Append("  SRYSSDL,SRZE_JE,YBTSE_JE,YJSDSE_JE,YNSDSE_JE,YNSSDE_JE) ");
                strSql.Append("values ");
                strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@ZSPM_DM,@CBFYZE_JE,@CBYNSSDE_JE,@CBYSSDL, ");
                strSql.Append("  @HSSR_JE,@JFYSSDL,@JFZCZE_JE,@JMSDSE_JE,@QJSE_JE,@SL,@SRYNSSDE_JE, ");
                strSql.Append("  @SRYSSDL,@SRZE_JE,@YBTSE_JE,@YJSDSE_JE,@YNSDSE_JE,@YNSSDE_JE) ");
                // Returns the ExecuteSql result, or 0 when the insert throws.
                result = SqlHelper.ExecuteSql(strSql.ToString(), parameters);
                return result;
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region
        /// <summary>
        /// 企业所得税月(季)度预缴纳税申报表2012B
        /// </summary>
        public DataTable Get_QYSDS_B(string str_where)
        {
            // str_where is appended after 'where 1=1 ' as given; empty text returns every row of
            // T_ALROLIO_SB_QYSDS_B.
            string sql_Get_T_ALROLIO_SB_QYSDS_B = "select * from T_ALROLIO_SB_QYSDS_B where 1=1 " + str_where;
            DataTable obj_dt_T_ALROLIO_SB_QYSDS_B = new DataTable();
            // Only the first table of the DataSet is returned, and exceptions propagate to the
            // caller.
            obj_dt_T_ALROLIO_SB_QYSDS_B = SqlHelper.Query(sql_Get_T_ALROLIO_SB_QYSDS_B).Tables[0];
            return obj_dt_T_ALROLIO_SB_QYSDS_B;
        }
        #endregion

        #region 删除（企业所得税2012B勾兑数据）
        /// <summary>
        /// 删除符合条件的数据
        /// </summary>
        public int Delete_QYSDS_B(string where)
        {
            int result = 0;

            //删除表中的数据
            StringBuilder strSql_mx = new StringBuilder();
            strSql_mx.Append(" delete  from  T_ALROLIO_SB_QYSDS_B ");
            // Without a leading space in the condition, the SQL text runs together with '1=1'.
            // With an empty condition, every row of T_ALROLIO_SB_QYSDS_B is deleted.
            strSql_mx.Append(" where 1=1" + where);
            result = SqlHelper.ExecuteSql(strSql_mx.ToString());
            return result;
        }
        #endregion
    }
}
